using System;
using System.Collections.Generic;
using System.Text;
using USBDM_Pelvatra_Utility.Exceptions;

namespace USBDM_Pelvatra_Utility.Readers
{
    /// <summary>
    /// Reads the configuration block that SoftwareReader copies into the shared options. It holds
    /// the stored checksum at 0x00-0x01 (big-endian), the model at 0x02-0x0D, the word SoftwareReader
    /// reads at 0x0E-0x0F, the firmware code at 0x10-0x1F and the serial at 0x20-0x2F; text is
    /// ASCII padded with zeros or spaces. The computed checksum is CRC-16/CCITT (polynomial 0x1021,
    /// initial 0xFFFF) over every byte from 0x02 to the end of the block.
    /// </summary>
    public class ConfigurationReader
    {
        private const int CrcOffset = 0x00;
        private const int ModelOffset = 0x02;
        private const int ModelLength = 12;
        private const int ProductOffset = 0x10;
        private const int ProductLength = 16;
        private const int SerialOffset = 0x20;
        private const int SerialLength = 16;
        private const int MinimumLength = SerialOffset + SerialLength;
        private const UInt16 CrcPolynomial = 0x1021;
        private const UInt16 CrcInitial = 0xFFFF;

        public String Model { get; private set; }
        public String Product { get; private set; }
        public String Serial { get; private set; }
        public UInt16 CRCFile { get; private set; }
        public UInt16 CRCReal { get; private set; }

        public void ParseConfiguration(List<Byte> data)
        {
            if (data == null || data.Count < MinimumLength)
            {
                throw new ConfigurationException("CONFIGURATION DATA ERROR");
            }
            byte[] block = data.ToArray();
            Model = ReadText(block, ModelOffset, ModelLength);
            Product = ReadText(block, ProductOffset, ProductLength);
            Serial = ReadText(block, SerialOffset, SerialLength);
            CRCFile = (UInt16)((block[CrcOffset] << 8) + block[CrcOffset + 1]);
            UInt16 crc = CrcInitial;
            for (int i = ModelOffset; i < block.Length; i++)
            {
                crc ^= (UInt16)(block[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (UInt16)((crc << 1) ^ CrcPolynomial) : (UInt16)(crc << 1);
                }
            }
            CRCReal = crc;
        }

        private static String ReadText(byte[] block, int offset, int length)
        {
            return Encoding.ASCII.GetString(block, offset, length).Trim('\0', ' ');
        }
    }
}
