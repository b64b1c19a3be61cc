/*
 * Checks that OptionsForm shows the probe information and, when OK is clicked, writes the chosen
 * supply into the shared OptionsSinglet. Each test first seeds TargetVdd, so the form starts from
 * a known stored value, and reads the value back after the form is disposed.
 */
using System.Linq;
using System.Windows.Forms;
using USBDM_Pelvatra_Utility.Common;
using USBDM_Pelvatra_Utility.Forms;
using usbdmdotNet;
using Xunit;

namespace USBDMPelvatraUtility.Tests
{
    public class OptionsFormTests
    {
        [Fact]
        public void WithProbeShowsInfoAndStoresChosenSupply()
        {
            Helpers.Probe(Helpers.Image());
            OptionsSinglet.Instance.TargetVdd = TargetVddSelect_t.BDM_TARGET_VDD_3V3;
            using (OptionsForm form = new OptionsForm())
            {
                form.Show();
                string info = Helpers.Field<Label>(form, "lblBdmInfo").Text;

                // 4.10.3 is the stub's version 0x040A03 printed as three decimal bytes. The stub
                // reports the same value as the firmware version, so both lines match.
                Assert.Contains("BDM Firmware version: 4.10.3", info);
                Assert.Contains("DLL Version: 4.10.3", info);
                // The radio button starts at the supply stored in the options.
                Assert.True(Helpers.Field<RadioButton>(form, "rbVdd3_3V").Checked);

                Helpers.Field<RadioButton>(form, "rbVdd5V").Checked = true;
                Helpers.Field<Button>(form, "btnOk").PerformClick();
            }
            Assert.Equal(TargetVddSelect_t.BDM_TARGET_VDD_5V, OptionsSinglet.Instance.TargetVdd);
        }

        [Fact]
        public void WithoutProbeShowsErrorDisablesSupplyAndStoresOff()
        {
            Helpers.Probe(null);
            // 5V is seeded so the test shows that, without a probe, OK stores OFF instead of
            // keeping the old value.
            OptionsSinglet.Instance.TargetVdd = TargetVddSelect_t.BDM_TARGET_VDD_5V;
            using (OptionsForm form = new OptionsForm())
            {
                form.Show();

                Assert.Contains("No USBDM device found", Helpers.Field<Label>(form, "lblBdmInfo").Text);
                // Every supply radio button in the group must be disabled when no probe is found.
                Assert.All(Helpers.Field<GroupBox>(form, "bdmVddGroupBox").Controls.OfType<RadioButton>(), b => Assert.False(b.Enabled));

                Helpers.Field<Button>(form, "btnOk").PerformClick();
            }
            Assert.Equal(TargetVddSelect_t.BDM_TARGET_VDD_OFF, OptionsSinglet.Instance.TargetVdd);
        }
    }
}
