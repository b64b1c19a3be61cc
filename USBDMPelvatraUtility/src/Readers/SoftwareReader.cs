/*
 * Parses a 0x10000-byte image. It locates a header by searching for a known three-byte version
 * followed by a known configuration address, then decodes version, MCU type, appliance type and
 * block sizes from that header. The configuration and error blocks are copied into the shared
 * options singleton, so ParseSoftware changes both the passed model and global state. Lookup
 * tables are filled once in the type initializer, and any parsing failure surfaces as one
 * SoftwareException.
 */
using System;
using modelslib;
using System.Collections.Generic;
using USBDM_Pelvatra_Utility.Common;
using USBDM_Pelvatra_Utility.Exceptions;
using System.Linq;

namespace USBDM_Pelvatra_Utility.Readers
{
    public class SoftwareReader
    {
        /// <summary>
        /// A version's error model picks which header word gives the error block start, and its
        /// integer value is used as the error block length.
        /// </summary>
        private static Dictionary<String, ErrorModelType> Versions;
        /// <summary>
        /// Only the keys are read, as the accepted configuration start addresses; the text values
        /// are never used.
        /// </summary>
        private static Dictionary<int,String> Addresses;
        /// <summary>
        /// Maps header byte 12 to the configuration block length; unlisted codes fall back to 8192.
        /// </summary>
        private static Dictionary<int,int> Sizes;
        static SoftwareReader()
        {
            Versions = new Dictionary<string,ErrorModelType>();
            Addresses = new Dictionary<int, string>();
            Sizes = new Dictionary<int, int>();
            FillDictionaries();
        }
        private static void FillDictionaries()
        {
            Versions.Add("01.03.02", ErrorModelType.ErrorModel16);
            Versions.Add("01.03.09", ErrorModelType.ErrorModel15);
            Versions.Add("01.04.02", ErrorModelType.ErrorModel32);
            Versions.Add("01.04.03", ErrorModelType.ErrorModel32);
            Versions.Add("01.04.09", ErrorModelType.ErrorModel32);
            Versions.Add("01.04.13", ErrorModelType.ErrorModel32);
            Versions.Add("02.00.10", ErrorModelType.ErrorModel32);
            Versions.Add("02.05.00", ErrorModelType.ErrorModel16);
            Versions.Add("02.06.03", ErrorModelType.ErrorModel16);
            Versions.Add("02.06.04", ErrorModelType.ErrorModel16);
            Versions.Add("03.06.00", ErrorModelType.ErrorModel16);
            Versions.Add("03.06.05", ErrorModelType.ErrorModel16);
            Versions.Add("03.07.05", ErrorModelType.ErrorModel16);
            Versions.Add("03.08.08", ErrorModelType.ErrorModel16);
            Versions.Add("16.00.11", ErrorModelType.ErrorModel32);
            Versions.Add("16.00.13", ErrorModelType.ErrorModel32);
            Versions.Add("16.01.08", ErrorModelType.ErrorModel32);
            Versions.Add("46.02.05", ErrorModelType.ErrorModel32);
            Versions.Add("11.00.08", ErrorModelType.ErrorModel16);

            //Адреса блоков памяти в различных контроллерах
            Addresses.Add(0x1000, "Renesas");
            Addresses.Add(0x1A00, "Freescale");

            Sizes.Add(0x38, 4096);
            Sizes.Add(0x48, 5120);
            Sizes.Add(0x58, 6144);
            Sizes.Add(0x68, 7168);
            Sizes.Add(0x78, 8192);
            Sizes.Add(0x98, 10240);
            Sizes.Add(0x05, 0x4000);
        }
        public void ParseSoftware(SoftwareModel software)
        {
            OptionsSinglet options = OptionsSinglet.Instance;
            //Проверка на размер считанных данных
            try
            {
                // Every offset below is absolute within this fixed-size image.
                if (software.Data.Count != 0x10000)
                {
                    throw new SoftwareException("WRONG SOFTWARE SIZE!");
                }
                int startIndex = GetDatablockIndex(software.Data);
                if (startIndex == -1)
                {
                    throw new SoftwareException("WRONG SOFTWARE CONTENT!");
                }
                // A header starting before index 0 or running past the end makes GetRange throw,
                // which the catch reports as a data error.
                List<Byte> header = software.Data.GetRange(startIndex, 30);
                // Bytes 3–5 are the ones GetDatablockIndex matched, so they format back to a
                // Versions key: 0x01, 0x04, 0x02 gives "01-04-02", then "01.04.02".
                software.Version = BitConverter.ToString(header.GetRange(3, 3).ToArray()).Replace("-", ".");
                software.McuType = Enum.IsDefined(typeof(McuType), (int)header[0]) ? (McuType)header[0] : McuType.Unknown_Mcu_Type;
                software.ConfigSize = Sizes.ContainsKey(header[12]) ? Sizes[header[12]] : 8192;
                // Big-endian word: header bytes 0x12 and 0x34 give 0x1234; values outside
                // ApplianceType become unknown.
                int appType = (header[1] << 8) + header[2];
                software.AppType = Enum.IsDefined(typeof(ApplianceType), appType) ? (ApplianceType)appType : ApplianceType.Unknown_Appliance_Type;
                // This is the same word GetDatablockIndex checked against Addresses, so it is one
                // of those keys.
                int configStart = (header[8] << 8) + header[9];
                options.Configuration.Data = software.Data.GetRange(configStart, software.ConfigSize);
                // ErrorModel16 takes the start from header bytes 28–29; every other model takes it
                // from bytes 26–27.
                int errorStart = Versions[software.Version] == ErrorModelType.ErrorModel16 ? (header[28] << 8) + header[29] : (header[26] << 8) + header[27];
                options.Error.Data = software.Data.GetRange(errorStart, (int)Versions[software.Version]);
                options.Error.Type = Versions[software.Version];
                // The word at config+0x0E counts 16-bit words: 0x0100 means 0x200 bytes past
                // configStart. Values above 0x4000 bytes fall back to the configuration size. That
                // many bytes following the configuration block are appended to it.
                int cfmProtStart = ((software.Data[configStart + 0x0E] << 8) + software.Data[configStart + 0x0F]) * 2 + configStart;
                if ((cfmProtStart - configStart) > 0x4000) cfmProtStart = configStart + software.ConfigSize;
                options.Configuration.Data.AddRange(software.Data.GetRange(configStart + software.ConfigSize, cfmProtStart - configStart));
            }
            catch
            {
                // Every failure, including the two messages thrown above, is replaced by this one
                // message.
                throw new SoftwareException("SOFTWARE DATA ERROR");
            }
        }
        /// <summary>
        /// Searches for each known version's three bytes. A hit counts only when the word five
        /// bytes later lies in the image and is a known address. Returns the header start (hit
        /// minus 3), otherwise -1.
        /// </summary>
        private int GetDatablockIndex(List<Byte> software)
        {
            int index = 0;
            foreach (String swVer in Versions.Keys)
            {
                index = 0;
                int start = 0;
                // The key's dot-separated parts are parsed as hex bytes, so "01.04.02" becomes
                // 0x01, 0x04, 0x02.
                String[] strArr = swVer.Split(new string[] { @"." }, StringSplitOptions.RemoveEmptyEntries);
                byte[] swBytes = strArr.Select(s => Byte.Parse(s, System.Globalization.NumberStyles.HexNumber)).ToArray();
                while (index != -1)
                {
                    // Scans for the first byte only, then compares the next two and requires
                    // header bytes 8–9 to exist; start moves one past each hit, so later
                    // candidates are still tried.
                    index = software.FindIndex(start, b => b == swBytes[0]);
                    start = index + 1;
                    if (index != -1 && index + 6 < software.Count && software[index + 1] == swBytes[1] && software[index + 2] == swBytes[2])
                    {
                        int configStart = (software[index + 5] << 8) + software[index + 6];
                        if (Addresses.ContainsKey(configStart))
                        {
                            return index - 3;
                        }
                    }
                }
            }
            // Each while loop ends only with index at -1, so reaching here returns -1.
            return index;
        }
    }
}
