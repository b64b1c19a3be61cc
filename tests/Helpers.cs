using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

// The stand-in probe reads its image path from the environment and the options are one object for
// the whole program, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USBDMPelvatraUtility.Tests
{
    static class Helpers
    {
        public const int HeaderAt = 0x8000;
        public const int ConfigAt = 0x1A00;
        public const int ErrorAt = 0x4000;
        public const int Error16At = 0x5000;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// A 64 KiB image with one header at HeaderAt pointing at a configuration block at
        /// ConfigAt and at error blocks marked 0xA5 (ErrorAt) and 0x5A (Error16At).
        /// </summary>
        public static byte[] Image(byte mcu = 0x00, int appliance = 552, string version = "01.04.02", byte sizeCode = 0x78, int word0E = 0)
        {
            byte[] image = new byte[0x10000];
            string[] parts = version.Split('.');
            byte[] header = {
                mcu, (byte)(appliance >> 8), (byte)appliance,
                Convert.ToByte(parts[0], 16), Convert.ToByte(parts[1], 16), Convert.ToByte(parts[2], 16),
                0, 0, ConfigAt >> 8, ConfigAt & 0xFF, 0, 0, sizeCode };
            header.CopyTo(image, HeaderAt);
            image[HeaderAt + 26] = ErrorAt >> 8;
            image[HeaderAt + 28] = Error16At >> 8;
            for (int i = 0; i < 32; i++)
            {
                image[ErrorAt + i] = 0xA5;
                image[Error16At + i] = 0x5A;
            }
            Configuration().CopyTo(image, ConfigAt);
            image[ConfigAt + 0x0E] = (byte)(word0E >> 8);
            image[ConfigAt + 0x0F] = (byte)word0E;
            return image;
        }

        /// <summary>
        /// A configuration block with stored checksum 0x1A2B, model, firmware code and serial.
        /// </summary>
        public static byte[] Configuration()
        {
            byte[] block = new byte[0x30];
            block[0] = 0x1A;
            block[1] = 0x2B;
            Encoding.ASCII.GetBytes("WMP-1200    ").CopyTo(block, 0x02);
            Encoding.ASCII.GetBytes("PV-552-0104").CopyTo(block, 0x10);
            Encoding.ASCII.GetBytes("SN0012345").CopyTo(block, 0x20);
            return block;
        }

        /// <summary>
        /// Points the stand-in probe at a file holding image, or at no probe when image is null.
        /// </summary>
        public static void Probe(byte[] image)
        {
            string path = null;
            if (image != null)
            {
                path = Path.Combine(Path.GetTempPath(), "usbdm-test-image.bin");
                File.WriteAllBytes(path, image);
            }
            Environment.SetEnvironmentVariable("USBDM_IMAGE", path);
        }

        /// <summary>
        /// Runs the message loop until done holds or the time runs out. A message box would block
        /// the loop, so other open forms are closed and end the wait.
        /// </summary>
        public static void PumpUntil(Form form, Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            bool blocked = false;
            using (Timer timer = new Timer() { Interval = 500 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        blocked = true;
                        other.Close();
                    }
                };
                timer.Start();
                while (!done() && !blocked && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            }
        }
    }
}
