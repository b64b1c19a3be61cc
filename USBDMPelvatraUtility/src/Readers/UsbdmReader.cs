/*
 * Drives a USBDM probe through the usbdmdotNet imports. As a BackgroundWorker, it opens the first
 * probe, configures target type and Vdd, connects, and reads two memory ranges in 15-byte chunks
 * into one list, reporting progress and honouring cancellation. Static helpers query probe details
 * and the DLL version for display. CHECK turns every non-OK return code into an Exception carrying
 * the library's error text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

using usbdmdotNet;

namespace USBDM_Pelvatra_Utility.Readers
{
    public class UsbdmReader: BackgroundWorker
    {
        private DeviceDescription deviceDescription;
        public UsbdmReader(DeviceDescription description)
            : base()
        {
            deviceDescription = description;
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            try{
                InitDevice();
                List<Byte> data = new List<byte>();
                // Zero padding before range 0 and between the ranges makes each list index equal
                // its target address. Example: ranges 0x1000–0x1FFF and 0x4000–0xFFFF give 0x1000
                // leading zeros and a 0x2000 gap, 0x10000 bytes in all.
                int pre_constant_data_size = (int)(deviceDescription.ranges[0].start);
                int post_constant_data_size = (int)(deviceDescription.ranges[1].start - deviceDescription.ranges[0].end) - 1;
                data.AddRange(new byte[pre_constant_data_size]);
                ReadMemoryRange(deviceDescription.ranges[0], data,e);
                data.AddRange(new byte[post_constant_data_size]);
                // After a cancellation this call returns at once too, since CancellationPending
                // stays set, so the list is partial.
                ReadMemoryRange(deviceDescription.ranges[1], data,e);
                e.Result = data;
            }finally{
                // Runs even when InitDevice or a read throws; the exception still reaches the
                // worker's completion.
                usbdm_Imports.USBDM_Close();
                usbdm_Imports.USBDM_Exit();
            }
        }
        /// <summary>
        /// Each step is checked in turn, so the first failing call throws and skips the rest. The
        /// found-device count is unused; the probe at index 0 is opened.
        /// </summary>
        private void InitDevice()
        {
            CHECK(usbdm_Imports.USBDM_Init());
            uint numDevices = 0;
            CHECK(usbdm_Imports.USBDM_FindDevices(ref numDevices));
            CHECK(usbdm_Imports.USBDM_Open(0));
            CHECK(usbdm_Imports.USBDM_SetTargetType(deviceDescription.targetType));
            CHECK(usbdm_Imports.USBDM_TargetReset(TargetMode_t.RESET_NORMAL));
            CHECK(usbdm_Imports.USBDM_SetTargetVdd(deviceDescription.targetVdd));
            uint pinLevel = 0;
            CHECK(usbdm_Imports.USBDM_ControlPins(PinLevelMasks_t.PIN_RESET_LOW, ref pinLevel));
            CHECK(usbdm_Imports.USBDM_ControlPins(PinLevelMasks_t.PIN_BKGD_LOW, ref pinLevel));
            CHECK(usbdm_Imports.USBDM_ControlPins(PinLevelMasks_t.PIN_BKGD_HIGH, ref pinLevel));
            CHECK(usbdm_Imports.USBDM_Connect());
            CHECK(CheckApiVersion());
        }

        /// <summary>
        /// The percent argument of ReportProgress carries byte counts: READ_RANGE gets the range
        /// length, each STEP the chunk size, RESET zero. Example: a 40-byte range reads 15, 15,
        /// then 10 bytes.
        /// </summary>
        private void ReadMemoryRange(MemRange memoryRange, List<byte> data,DoWorkEventArgs e)
        {
            uint memSize = (uint)(memoryRange.end-memoryRange.start+1);
            uint address = memoryRange.start;
            ReportProgress((int)memSize, ProgressState.READ_RANGE);
            while (memSize > 0)
            {
                if (CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                uint count = 15;
                if (memSize < count) count = memSize;
                Byte[] data_array = new byte[count];

                CHECK(usbdm_Imports.USBDM_ReadMemory(1, count, address, data_array));
                data.AddRange(data_array);
                ReportProgress((int)count, ProgressState.STEP);
                memSize -= count;
                address += count;
            }
            ReportProgress(0, ProgressState.RESET);
        }
        /// <summary>
        /// Lists firmware version, description and serial of the first probe, then closes and exits
        /// the library, also when a call fails.
        /// </summary>
        public static String FindUSBDMDevices()
        {
            StringBuilder sb = new StringBuilder();
            // Init runs before the try, so if it fails nothing is closed or exited.
            CHECK(usbdm_Imports.USBDM_Init());
            try
            {
                uint numDevices = 0;
                CHECK(usbdm_Imports.USBDM_FindDevices(ref numDevices));
                CHECK(usbdm_Imports.USBDM_Open(0));
                USBDM_bdmInformation_t info = new USBDM_bdmInformation_t();
                // The size field is set to the marshalled struct size before the library fills the
                // struct.
                info.size = Marshal.SizeOf(typeof(USBDM_bdmInformation_t));
                CHECK(usbdm_Imports.USBDM_GetBdmInformation(ref info));
                Int32 BDMsoftwareVersion = info.BDMsoftwareVersion;
                // The version is packed as three bytes with the major part in bits 16–23: 0x010203
                // prints as 1.2.3.
                sb.AppendLine(String.Format("BDM Firmware version: {0}.{1}.{2}",
                    (BDMsoftwareVersion >> 16) & 0xFF, (BDMsoftwareVersion >> 8) & 0xFF, BDMsoftwareVersion & 0xFF));
                IntPtr description = IntPtr.Zero;
                CHECK(usbdm_Imports.USBDM_GetBDMDescription(ref description));
                sb.AppendLine(Marshal.PtrToStringAuto(description));
                IntPtr serial = IntPtr.Zero;
                CHECK(usbdm_Imports.USBDM_GetBDMSerialNumber(ref serial));
                sb.AppendLine(Marshal.PtrToStringAuto(serial));
                CHECK(usbdm_Imports.USBDM_Close());
                CHECK(usbdm_Imports.USBDM_Exit());
                return sb.ToString();
            }
            catch
            {
                // A failed call still closes and exits the library, as the read does.
                usbdm_Imports.USBDM_Close();
                usbdm_Imports.USBDM_Exit();
                throw;
            }
        }
        private static void CHECK(USBDM_ErrorCode code)
        {
            if (code != USBDM_ErrorCode.BDM_RC_OK)
            {
                throw new Exception(usbdm_Imports.USBDM_GetErrorString(code));
            }
        }
        private static USBDM_ErrorCode CheckApiVersion()
        {
            uint dllVersion = usbdm_Imports.USBDM_DLLVersion();
            // CHECK turns the returned code into an exception, so InitDevice fails when the DLL
            // reports a lower version.
            if (dllVersion < 0x040A03)
            {
                return USBDM_ErrorCode.BDM_RC_WRONG_DLL_REVISION;
            }
            return USBDM_ErrorCode.BDM_RC_OK;
        }
        public static String GetDllVersionString()
        {
            IntPtr dllVersionStr = usbdm_Imports.USBDM_DLLVersionString();
            if (dllVersionStr == IntPtr.Zero)
            {
                return "Unknown Dll Version";
            }
            return Marshal.PtrToStringAnsi(dllVersionStr);
        }
    }
}
