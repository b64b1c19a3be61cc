// Stand-in for the USBDM probe and its native library: no probe or target is driven. It simulates
// one probe whose target memory is the memory image file named by the environment variable
// USBDM_IMAGE; without that variable or file no probe is found. Only members the program calls.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace usbdmdotNet
{
    public enum TargetType_t { T_HCS08 = 0 }

    public enum TargetMode_t { RESET_NORMAL = 0 }

    public enum TargetVddSelect_t { BDM_TARGET_VDD_OFF = 0, BDM_TARGET_VDD_3V3 = 1, BDM_TARGET_VDD_5V = 2 }

    public enum PinLevelMasks_t { PIN_RESET_LOW = 0x01, PIN_BKGD_LOW = 0x02, PIN_BKGD_HIGH = 0x04 }

    public enum USBDM_ErrorCode
    {
        BDM_RC_OK = 0,
        BDM_RC_WRONG_DLL_REVISION,
        BDM_RC_NO_USBDM_DEVICE,
        BDM_RC_DEVICE_NOT_OPEN,
        BDM_RC_ILLEGAL_PARAMS,
    }

    public struct MemRange
    {
        public uint start;
        public uint end;
    }

    public struct DeviceDescription
    {
        public string name;
        public TargetType_t targetType;
        public int interfaceSpeed;
        public int numRanges;
        public MemRange[] ranges;
        public TargetVddSelect_t targetVdd;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct USBDM_bdmInformation_t
    {
        public int size;
        public int BDMsoftwareVersion;
    }

    public static class usbdm_Imports
    {
        private const uint Version = 0x040A03;
        private static readonly IntPtr versionString = Marshal.StringToHGlobalAnsi(
            String.Format("{0}.{1}.{2}", (Version >> 16) & 0xFF, (Version >> 8) & 0xFF, Version & 0xFF));
        private static byte[] image;
        private static string imagePath;
        private static bool open;
        private static IntPtr description = IntPtr.Zero;
        private static IntPtr serial = IntPtr.Zero;

        public static USBDM_ErrorCode USBDM_Init()
        {
            image = null;
            open = false;
            return USBDM_ErrorCode.BDM_RC_OK;
        }

        public static USBDM_ErrorCode USBDM_Exit()
        {
            return USBDM_Init();
        }

        public static USBDM_ErrorCode USBDM_FindDevices(ref uint deviceCount)
        {
            imagePath = Environment.GetEnvironmentVariable("USBDM_IMAGE");
            image = File.Exists(imagePath) ? File.ReadAllBytes(imagePath) : null;
            deviceCount = image == null ? 0u : 1u;
            return image == null ? USBDM_ErrorCode.BDM_RC_NO_USBDM_DEVICE : USBDM_ErrorCode.BDM_RC_OK;
        }

        public static USBDM_ErrorCode USBDM_Open(uint deviceNo)
        {
            if (image == null || deviceNo != 0)
            {
                return USBDM_ErrorCode.BDM_RC_NO_USBDM_DEVICE;
            }
            open = true;
            return USBDM_ErrorCode.BDM_RC_OK;
        }

        public static USBDM_ErrorCode USBDM_Close()
        {
            USBDM_ErrorCode code = Opened();
            open = false;
            return code;
        }

        /// <summary>
        /// Unlike the USBDM library, which acts on the target, these four calls ignore their
        /// argument and only report whether the probe was opened.
        /// </summary>
        public static USBDM_ErrorCode USBDM_SetTargetType(TargetType_t targetType) { return Opened(); }

        public static USBDM_ErrorCode USBDM_TargetReset(TargetMode_t targetMode) { return Opened(); }

        public static USBDM_ErrorCode USBDM_SetTargetVdd(TargetVddSelect_t targetVdd) { return Opened(); }

        public static USBDM_ErrorCode USBDM_Connect() { return Opened(); }

        /// <summary>
        /// The real call reports the sensed pin levels, while here status just echoes the requested
        /// mask.
        /// </summary>
        public static USBDM_ErrorCode USBDM_ControlPins(PinLevelMasks_t control, ref uint status)
        {
            status = (uint)control;
            return Opened();
        }

        /// <summary>
        /// Copies count bytes of the image from address into data.
        /// </summary>
        public static USBDM_ErrorCode USBDM_ReadMemory(uint elementSize, uint count, uint address, byte[] data)
        {
            if (!open)
            {
                return USBDM_ErrorCode.BDM_RC_DEVICE_NOT_OPEN;
            }
            if ((ulong)address + count > (ulong)image.Length)
            {
                return USBDM_ErrorCode.BDM_RC_ILLEGAL_PARAMS;
            }
            // elementSize is ignored here, whereas the library uses it as the access width, so
            // bytes are copied the same way for any width.
            Array.Copy(image, address, data, 0, count);
            return USBDM_ErrorCode.BDM_RC_OK;
        }

        public static USBDM_ErrorCode USBDM_GetBdmInformation(ref USBDM_bdmInformation_t info)
        {
            // A real probe reports its own firmware version and checks the structure size. Here
            // the DLL version constant is always returned.
            info.BDMsoftwareVersion = (int)Version;
            return Opened();
        }

        public static USBDM_ErrorCode USBDM_GetBDMDescription(ref IntPtr text)
        {
            text = Replace(ref description, "USBDM stand-in probe (memory image)");
            return Opened();
        }

        public static USBDM_ErrorCode USBDM_GetBDMSerialNumber(ref IntPtr text)
        {
            text = Replace(ref serial, Path.GetFileName(imagePath));
            return Opened();
        }

        public static string USBDM_GetErrorString(USBDM_ErrorCode code)
        {
            switch (code)
            {
                case USBDM_ErrorCode.BDM_RC_OK: return "No error";
                case USBDM_ErrorCode.BDM_RC_WRONG_DLL_REVISION: return "Wrong USBDM DLL revision";
                case USBDM_ErrorCode.BDM_RC_NO_USBDM_DEVICE: return "No USBDM device found";
                case USBDM_ErrorCode.BDM_RC_DEVICE_NOT_OPEN: return "USBDM device not open";
                case USBDM_ErrorCode.BDM_RC_ILLEGAL_PARAMS: return "Address range outside the target memory";
                default: return "Unknown error " + (int)code;
            }
        }

        public static uint USBDM_DLLVersion()
        {
            return Version;
        }

        public static IntPtr USBDM_DLLVersionString()
        {
            return versionString;
        }

        private static USBDM_ErrorCode Opened()
        {
            return open ? USBDM_ErrorCode.BDM_RC_OK : USBDM_ErrorCode.BDM_RC_DEVICE_NOT_OPEN;
        }

        /// <summary>
        /// Callers read the text with Marshal.PtrToStringAuto, so it is written in the same
        /// platform encoding; the previous copy is freed.
        /// </summary>
        private static IntPtr Replace(ref IntPtr slot, string text)
        {
            if (slot != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(slot);
            }
            slot = Marshal.StringToHGlobalAuto(text);
            return slot;
        }
    }
}
