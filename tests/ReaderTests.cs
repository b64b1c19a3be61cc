/*
 * Unit tests for three readers. SoftwareReader runs on images from Helpers.Image.
 * ConfigurationReader runs on the bare 0x30-byte block. UsbdmReader runs synchronously without a
 * probe. SoftwareReader writes its results into OptionsSinglet's Error and Configuration models as
 * well as into the SoftwareModel it is given, so tests read them there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using modelslib;
using usbdmdotNet;
using USBDM_Pelvatra_Utility.Common;
using USBDM_Pelvatra_Utility.Exceptions;
using USBDM_Pelvatra_Utility.Readers;
using Xunit;

namespace USBDMPelvatraUtility.Tests
{
    public class SoftwareReaderTests
    {
        private static SoftwareModel Parse(byte[] image)
        {
            SoftwareModel software = new SoftwareModel() { Data = new List<byte>(image) };
            new SoftwareReader().ParseSoftware(software);
            return software;
        }

        [Fact]
        public void UnknownCodesFallBack()
        {
            // The MCU code 0x33, appliance 999 and size code 0x11 are not recognised. The size
            // falls back to 8192.
            SoftwareModel software = Parse(Helpers.Image(mcu: 0x33, appliance: 999, sizeCode: 0x11));

            Assert.Equal(McuType.Unknown_Mcu_Type, software.McuType);
            Assert.Equal(ApplianceType.Unknown_Appliance_Type, software.AppType);
            Assert.Equal(8192, software.ConfigSize);
        }

        /// <summary>
        /// The version picks the error block. 01.03.02 reads the block at Error16At, which is
        /// marked 0x5A. 01.03.09 and 01.04.02 read the block at ErrorAt, which is marked 0xA5.
        /// </summary>
        [Theory]
        [InlineData("01.03.02", ErrorModelType.ErrorModel16, 0x5A)]
        [InlineData("01.03.09", ErrorModelType.ErrorModel15, 0xA5)]
        [InlineData("01.04.02", ErrorModelType.ErrorModel32, 0xA5)]
        public void ErrorBlockStartAndLengthFollowVersion(string version, ErrorModelType type, byte marker)
        {
            Parse(Helpers.Image(version: version));
            ErrorModel error = OptionsSinglet.Instance.Error;

            Assert.Equal(type, error.Type);
            // Each ErrorModelType's numeric value is the expected byte count of the error data.
            Assert.Equal((int)type, error.Data.Count);
            Assert.All(error.Data, b => Assert.Equal(marker, b));
        }

        /// <summary>
        /// The word at 0x0E of the configuration block lengthens the data read. 0x0100 adds 0x200
        /// bytes to 8192. 0x2001 adds 8192, so the total reaches 0x4000.
        /// </summary>
        [Theory]
        [InlineData(0x0100, 8192 + 0x200)]
        [InlineData(0x2001, 8192 + 8192)]
        public void ProtectedWordExtendsConfigurationUpTo0x4000(int word, int length)
        {
            byte[] image = Helpers.Image(word0E: word);
            Parse(image);

            Assert.Equal(image.Skip(Helpers.ConfigAt).Take(length), OptionsSinglet.Instance.Configuration.Data);
        }

        /// <summary>
        /// A 0x01 written into the very last byte must not be taken for a header. The version still
        /// comes from the header at HeaderAt.
        /// </summary>
        [Fact]
        public void VersionByteAtImageEndIsNoHit()
        {
            byte[] image = Helpers.Image();
            image[0xFFFF] = 0x01;

            Assert.Equal("01.04.02", Parse(image).Version);
        }

        /// <summary>
        /// 0x100 bytes is too short, and 0x10000 zero bytes hold no header. Both give the same
        /// message.
        /// </summary>
        [Theory]
        [InlineData(0x100)]
        [InlineData(0x10000)]
        public void WrongSizeOrNoHeaderThrows(int size)
        {
            SoftwareException ex = Assert.Throws<SoftwareException>(() => Parse(new byte[size]));

            Assert.Equal("SOFTWARE DATA ERROR", ex.Message);
        }
    }

    public class ConfigurationReaderTests
    {
        [Fact]
        public void ReadsFieldsAndKeepsMismatchedChecksums()
        {
            ConfigurationReader reader = new ConfigurationReader();
            // The stored checksum 0x1A2B and the computed 0xA46F differ, yet parsing does not
            // throw, because the parser only records both values.
            reader.ParseConfiguration(Helpers.Configuration().ToList());

            Assert.Equal("WMP-1200", reader.Model);
            Assert.Equal("PV-552-0104", reader.Product);
            Assert.Equal("SN0012345", reader.Serial);
            Assert.Equal(0x1A2B, reader.CRCFile);
            Assert.Equal(0xA46F, reader.CRCReal);
        }

        /// <summary>
        /// 0x2F is one byte short of the 0x30 bytes that end with the serial field.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(0x2F)]
        public void ShortDataThrows(int size)
        {
            Assert.Throws<ConfigurationException>(() => new ConfigurationReader().ParseConfiguration(new List<byte>(new byte[size])));
        }
    }

    public class UsbdmReaderTests
    {
        /// <summary>
        /// Calling OnDoWork directly runs the work on the test thread, so an exception reaches
        /// Assert.Throws instead of being caught by BackgroundWorker and delivered with completion.
        /// </summary>
        private class DirectReader : UsbdmReader
        {
            public DirectReader() : base(new DeviceDescription() { ranges = new MemRange[2] }) { }
            public void Run() { OnDoWork(new DoWorkEventArgs(null)); }
        }

        [Fact]
        public void WithoutProbeReadFailsWithProbeError()
        {
            Helpers.Probe(null);

            Exception ex = Assert.Throws<Exception>(() => new DirectReader().Run());

            // The message is the stub's text for BDM_RC_NO_USBDM_DEVICE, passed through unchanged
            // by UsbdmReader.
            Assert.Equal("No USBDM device found", ex.Message);
        }
    }
}
