/*
 * Shows the probe's details and DLL version, and lets the user pick the target supply voltage kept
 * in the shared options singleton. On load it queries the probe and checks the radio button
 * matching the stored Vdd. If the query throws, the error text is shown instead and the voltage
 * choices are disabled. OK maps the checked button's text back to a Vdd value and closes.
 */
using System;
using System.Windows.Forms;
using System.Text;
using USBDM_Pelvatra_Utility.Readers;
using USBDM_Pelvatra_Utility.Common;
using System.Linq;
using usbdmdotNet;

namespace USBDM_Pelvatra_Utility.Forms
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
            : base()
        {
            InitializeComponent();
            Load += new EventHandler(BdmOptionsForm_Load);
            btnOk.Click += new EventHandler(btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            OptionsSinglet options = OptionsSinglet.Instance;
            // Radio buttons in one group are mutually exclusive, so at most one matches; with none
            // checked, Vdd falls back to OFF.
            RadioButton vdd = bdmVddGroupBox.Controls.OfType<RadioButton>().Where(n => n.Checked).FirstOrDefault();
            if (vdd == null)
            {
                options.TargetVdd = TargetVddSelect_t.BDM_TARGET_VDD_OFF;
                Close();
                return;
            }
            // Matching is by the buttons' Text, so these strings must stay equal to the designer
            // labels; any other text maps to OFF.
            switch (vdd.Text)
            {
                case "Vdd 3.3v":
                    options.TargetVdd = TargetVddSelect_t.BDM_TARGET_VDD_3V3;
                    break;
                case "Vdd 5v":
                    options.TargetVdd = TargetVddSelect_t.BDM_TARGET_VDD_5V;
                    break;
                default: options.TargetVdd = TargetVddSelect_t.BDM_TARGET_VDD_OFF;
                    break;
            }
            Close();
        }

        private void BdmOptionsForm_Load(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            OptionsSinglet options = OptionsSinglet.Instance;
            try
            {
                sb.AppendLine(UsbdmReader.FindUSBDMDevices());
                sb.AppendFormat("DLL Version: {0}", UsbdmReader.GetDllVersionString());
                // Reached only if both probe queries succeed; a stored value outside the three
                // cases leaves no button checked.
                switch (options.TargetVdd)
                {
                    case TargetVddSelect_t.BDM_TARGET_VDD_3V3: rbVdd3_3V.Checked = true;
                        break;
                    case TargetVddSelect_t.BDM_TARGET_VDD_5V:
                        rbVdd5V.Checked = true;
                        break;
                    case TargetVddSelect_t.BDM_TARGET_VDD_OFF: rbVddOFF.Checked = true;
                        break;
                    default: break;
                }
            }
            catch(Exception exception)
            {
                sb.AppendLine(exception.Message);
                foreach (Control c in bdmVddGroupBox.Controls)
                {
                    c.Enabled = false;
                }
            }
            lblBdmInfo.Text = sb.ToString();
        }
    }
}
