/*
 * Drives MainForm through its private controls, reached by reflection through Helpers.Field, to
 * check the state after start and a full read from the simulated probe. The read test sets a
 * Windows Forms synchronization context before creating the form, so reports from the background
 * read come back through the message loop that Helpers.PumpUntil runs. It then waits until the
 * checksum box is filled. The expected texts follow from the defaults of Helpers.Image.
 */
using System.Threading;
using System.Windows.Forms;
using USBDM_Pelvatra_Utility.Forms;
using Xunit;

namespace USBDMPelvatraUtility.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsVersionTitleAndEnablesDatabaseMenuOnlyOnDatabaseTab()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                TabControl tabs = Helpers.Field<TabControl>(form, "mainTabControl");
                ToolStripMenuItem databaseMenu = Helpers.Field<ToolStripMenuItem>(form, "databaseMenu");

                Assert.Equal("USBDM Pelvatra Utility v1.0 Demo", form.Text);
                Assert.False(databaseMenu.Enabled);
                // Index 2 enables the database menu and index 1 disables it again, so the menu is
                // checked in both directions.
                tabs.SelectedIndex = 2;
                Assert.True(databaseMenu.Enabled);
                tabs.SelectedIndex = 1;
                Assert.False(databaseMenu.Enabled);
            }
        }

        [Fact]
        public void ReadMenuFillsDeviceAndConfigurationFromProbe()
        {
            Helpers.Probe(Helpers.Image());
            // A plain test thread has no Windows Forms context; without this one, progress and
            // completion of the read would not be handed to this thread's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (MainForm form = new MainForm())
            {
                form.Show();
                Label progress = Helpers.Field<Label>(form, "progressLbl");
                TextBox checksum = Helpers.Field<TextBox>(form, "txtChecksum");

                ToolStripMenuItem readMenu = Helpers.Field<ToolStripMenuItem>(form, "operationsReadMenu");

                // The read runs in the background, so right after the click the menu must already
                // be disabled.
                readMenu.PerformClick();
                // No second read can start while this one runs.
                Assert.False(readMenu.Enabled);
                // The test waits for the checksum box because it is filled last. PumpUntil also
                // returns when another form, such as a message box, opens, and then the assertions
                // below fail.
                Helpers.PumpUntil(form, () => checksum.Text != "");

                // After the read ends, the progress label is expected to be back at this text.
                Assert.Equal("Ожидание", progress.Text);
                Assert.Equal("Wm Pelvatra", Helpers.Field<TextBox>(form, "txtAppType").Text);
                Assert.Equal("Freescale GB60 GB60A", Helpers.Field<TextBox>(form, "txtMcuType").Text);
                Assert.Equal("01.04.02", Helpers.Field<TextBox>(form, "txtSwVersion").Text);
                // The default size code 0x78 from Helpers.Image is shown as 8 kb.
                Assert.Equal("8 kb", Helpers.Field<TextBox>(form, "txtConfigSize").Text);
                Assert.Equal("WMP-1200", Helpers.Field<TextBox>(form, "txtModel").Text);
                Assert.Equal("PV-552-0104", Helpers.Field<TextBox>(form, "txtProduct").Text);
                Assert.Equal("SN0012345", Helpers.Field<TextBox>(form, "txtSerial").Text);
                // The stored checksum 0x1A2B and the computed one are shown in that order. They
                // differ, and the form still fills the box.
                Assert.Equal("0x1A2B / 0x3CB0", checksum.Text);
                // After completion the read menu is usable again.
                Assert.True(readMenu.Enabled);
            }
        }
    }
}
