using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using USBDM_Pelvatra_Utility.Common;
using USBDM_Pelvatra_Utility.Readers;
using USBDM_Pelvatra_Utility.Exceptions;
using modelslib;
using usbdmdotNet;

namespace USBDM_Pelvatra_Utility.Forms
{
    /// <summary>
    /// Main application form
    /// </summary>
    public partial class MainForm : Form
    {
        //
        // Control OnEventHandlers
        //

        #region Controls Events
        /// <summary>
        /// Exit from application
        /// </summary>
        /// <param name="sender">Raising object</param>
        /// <param name="e">Event parameters</param>
        private void ExitClick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Set configuration USBDM and appliance
        /// </summary>
        /// <param name="sender">Raising object</param>
        /// <param name="e">Event parameters</param>
        private void CheckDevice(object sender, EventArgs e)
        {
            // The options dialog is shown modally and disposed when it closes. Any settings it
            // changes are read later through OptionsSinglet.
            using (OptionsForm form = new OptionsForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Read the software from appliance
        /// </summary>
        /// <param name="sender">Raising object</param>
        /// <param name="e">Event parameters</param>
        private void ReadDevice(object sender, EventArgs e)
        {
            mainTabControl.SelectTab(infoTabPage);

            // TargetVdd is taken at the moment the read starts, so a later change in the options
            // applies only to the next read.
            var options = OptionsSinglet.Instance;
            
            // The two ranges leave out 0x1800 to 0x182B. Only 0x0080 to 0x17FF and 0x182C to
            // 0xFFFF are read from the target.
            var dev = new DeviceDescription()
            {
                name = "MC9S08GB60",
                targetType = TargetType_t.T_HCS08,
                interfaceSpeed = 0,              
                numRanges = 2,
                ranges = new MemRange[] {
                   new MemRange(){ start = 0x0080, end = 0x17FF },
                   new MemRange(){ start = 0x182C, end = 0xFFFF }
                },
                targetVdd = options.TargetVdd
            };

            var worker = new UsbdmReader(dev);

            worker.ProgressChanged += ReadDeviceProgress;
            worker.RunWorkerCompleted += ReadDeviceCompleted;
            // A new worker is created for every read. The read menu stays disabled until it
            // completes, so a second read cannot start while one is still running.
            operationsReadMenu.Enabled = false;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Read operation completed
        /// </summary>
        /// <param name="sender">Raising object</param>
        /// <param name="e">Event parameters</param>
        private void ReadDeviceCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            operationsReadMenu.Enabled = true;

            // The checks run in this order because RunWorkerCompletedEventArgs.Result throws when
            // the work was cancelled or failed, so Result is read only after both cases return.
            if (e.Cancelled)
            {
                ResetProgress();
                return;
            }

            if (e.Error != null)
            {
                ResetProgress();
                MessageBox.Show(e.Error.Message, "Ошибка");
                return;
            }

            // A null Result with no error or cancel leaves the progress view as it was and keeps
            // the previous data.
            if (e.Result != null)
            {
                ResetProgress();
                
                var options = OptionsSinglet.Instance;

                // The worker's Result must be a List<byte>, or this cast throws on the UI thread.
                options.Software.Data = (System.Collections.Generic.List<byte>)e.Result;

                ParseSoftwareCompleted(options.Software);
            }
        }

        /// <summary>
        /// Delegeted to parse operation completed
        /// </summary>
        /// <param name="softwareModel">Software model data</param>
        private void ParseSoftwareCompleted(SoftwareModel softwareModel)
        {
            // The views are cleared before parsing, so a failed parse leaves empty fields instead
            // of values from the last read.
            ResetAllViews();

            var options = OptionsSinglet.Instance;

            StringBuilder report = new StringBuilder("Ошибки при проверке данных:");
            report.AppendLine();

            bool failed = false;

            try
            {
                // Parse downloaded software data
                ParseSoftware(softwareModel);

                // Parse software default configuration
                ParseConfiguration(options.Configuration);

                mainTabControl.SelectTab(infoTabPage);
            }
            catch (SoftwareException ex)
            {
                // Each failure type clears only the model it belongs to. Any other exception
                // resets every model through ResetSinglet.
                options.Software.Data.Clear();

                report.AppendLine(ex.Message);

                failed = true;
            }
            catch (ConfigurationException ex)
            {
                options.Configuration.Data.Clear();

                report.AppendLine(ex.Message);

                failed = true;
            }
            catch (Exception ex)
            {
                ResetSinglet();

                report.AppendLine(ex.Message);

                failed = true;
            }

            // The report already holds a header line, so it is shown only when something was
            // caught.
            if (failed)
            {
                MessageBox.Show(report.ToString(), "Информация");
            }
        }

        /// <summary>
        /// Operation progress changed
        /// </summary>
        /// <param name="sender">Raising object</param>
        /// <param name="e">Event parameters</param>
        private void ReadDeviceProgress(object sender, ProgressChangedEventArgs e)
        {
            ProgressState state = (ProgressState)e.UserState;

            switch (state)
            {
                case ProgressState.READ_RANGE:
                    progressLbl.Text = "Чтение";
                    progressLbl.ForeColor = System.Drawing.Color.Green;
                    progressBar.Visible = true;
                    // A READ_RANGE report carries the total amount to read in ProgressPercentage
                    // rather than a percentage, so it becomes the bar's Maximum and later STEP
                    // values are added toward it.
                    progressBar.Maximum = e.ProgressPercentage;
                    progressBar.Minimum = 0;
                    break;

                case ProgressState.WRITE_RANGE:
                    break;

                case ProgressState.RESET:
                    // Maximum is lowered before Value is zeroed. If Maximum became smaller than
                    // the current Value, the ProgressBar would pull Value down to match.
                    progressBar.Maximum = 0;
                    progressBar.Value = 0;
                    break;

                case ProgressState.STEP:
                    // STEP adds to the current Value, so the sum of all steps must not pass the
                    // Maximum set by READ_RANGE, or setting Value throws.
                    progressBar.Value += e.ProgressPercentage;
                    break;

                default:
                    break;
            }
        }
        #endregion controls

        //
        // Helpers
        //

        #region Helpers
        /// <summary>
        /// Parse the downloaded software
        /// </summary>
        /// <param name="softwareModel">Software model data</param>
        private void ParseSoftware(SoftwareModel softwareModel)
        {
            SoftwareReader reader = new SoftwareReader();

            // Parse software data
            reader.ParseSoftware(softwareModel);

            this.txtAppType.Text = softwareModel.AppType.ToString().Replace("_", " ");
            this.txtMcuType.Text = softwareModel.McuType.ToString().Replace("_", " ");
            this.txtSwVersion.Text = softwareModel.Version;
            // Integer division rounds down, so a 1536-byte configuration is shown as "1 kb" and
            // anything under 1024 bytes as "0 kb".
            this.txtConfigSize.Text = string.Format("{0} kb", softwareModel.ConfigSize / 1024);
        }

        /// <summary>
        /// Parse the default configuration from software
        /// </summary>
        /// <param name="configuration">Configuration model data</param>
        private void ParseConfiguration(ConfigurationModel configuration)
        {
            ConfigurationReader reader = new ConfigurationReader();

            // Parse configuration data
            reader.ParseConfiguration(configuration.Data);

            // Parsed values are copied into the shared configuration model before the text boxes
            // are filled, so other code reads them from the model.
            configuration.Model = reader.Model;
            configuration.Product = reader.Product;
            configuration.Serial = reader.Serial;
            configuration.CRCFile = reader.CRCFile;
            configuration.CRCReal = reader.CRCReal;

            this.txtModel.Text = configuration.Model;
            this.txtProduct.Text = configuration.Product;
            this.txtSerial.Text = configuration.Serial;
            // The first value is the checksum stored in the data and the second is the one
            // computed from it. Both are shown as four hex digits, for example 0x1A2B / 0x1A2B.
            this.txtChecksum.Text = string.Format("0x{0:X4} / 0x{1:X4}", configuration.CRCFile, configuration.CRCReal);
        }

        /// <summary>
        /// Reset progress to default state
        /// </summary>
        private void ResetProgress()
        {
            progressLbl.Text = "Ожидание";
            progressLbl.ForeColor = System.Drawing.Color.Black;
            progressBar.Visible = false;

            mainTabControl.SelectTab(infoTabPage);
        }

        /// <summary>
        /// Reset all views on default state
        /// </summary>
        private void ResetAllViews()
        {
            ResetApplianceView();
            ResetConfigurationView();
            ResetErrorView();
        }

        /// <summary>
        /// Reset appliance view to default state
        /// </summary>
        private void ResetApplianceView()
        {
            // Only TextBox children are cleared, so the labels in the group keep their captions.
            foreach (TextBox item in this.infoApplianceGroupBox.Controls.OfType<TextBox>())
            {
                item.Clear();
            }
        }

        /// <summary>
        /// Reset configuration view to default state
        /// </summary>
        private void ResetConfigurationView()
        {
            foreach (TextBox item in this.infoConfigurationGroupBox.Controls.OfType<TextBox>())
            {
                item.Clear();
            }
        }

        /// <summary>
        /// Reset error statistics view to default state
        /// </summary>
        private void ResetErrorView()
        {
            this.errorTreeView1.Nodes.Clear();
            this.errorTreeView2.Nodes.Clear();
        }

        /// <summary>
        /// Reset single state
        /// </summary>
        private void ResetSinglet()
        {
            var options = OptionsSinglet.Instance;

            // Reset all data models
            options.Software.Data.Clear();
            options.Configuration.Data.Clear();
            options.Error.Data.Clear();
        }
        #endregion helpers

        public MainForm()
        {
            InitializeComponent();

            this.Load += MainForm_Load;

            this.exitFileMenu.Click += ExitClick;

            this.operationsReadMenu.Click += ReadDevice;
            this.operationsSettingsMenu.Click += CheckDevice;

            this.mainTabControl.SelectedIndexChanged += TabControlChanges;

            this.aboutHelpMenu.Click += aboutHelpMenu_Click;
            this.aboutAboutMenu.Click += aboutAboutMenu_Click;
        }

        void aboutAboutMenu_Click(object sender, EventArgs e)
        {
            using (AboutForm form = new AboutForm())
            {
                form.ShowDialog();
            }
        }

        void aboutHelpMenu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Active tab changed
        /// </summary>
        /// <param name="sender">Raising object</param>
        /// <param name="e">Event parameters</param>
        private void TabControlChanges(object sender, EventArgs e)
        {
            // The database menu is enabled only while the database tab is active.
            this.databaseMenu.Enabled = (((TabControl)sender).SelectedTab == databaseTabPage);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Read assembly version
            var information = Assembly.GetExecutingAssembly();

            this.Text = string.Format("USBDM Pelvatra Utility v{0}.{1} Demo", information.GetName().Version.Major, information.GetName().Version.Minor);

            // The database menu starts disabled because the form opens on the information tab,
            // and SelectedIndexChanged does not fire for that first tab.
            this.databaseMenu.Enabled = false;
        }
    }
}
