namespace USBDM_Pelvatra_Utility.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSwFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSwFileMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSwFileMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCfgFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCfgFileMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCfgFileMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.exitFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.operationsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.operationsSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.operationsReadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseSwFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseSwFileMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseCfgFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseCfgFileMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseCfgFileMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.infoTabPage = new System.Windows.Forms.TabPage();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.progressLbl = new System.Windows.Forms.Label();
            this.infoConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.txtChecksum = new System.Windows.Forms.TextBox();
            this.txtProduct = new System.Windows.Forms.TextBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoApplianceGroupBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAppType = new System.Windows.Forms.TextBox();
            this.txtMcuType = new System.Windows.Forms.TextBox();
            this.txtSwVersion = new System.Windows.Forms.TextBox();
            this.txtConfigSize = new System.Windows.Forms.TextBox();
            this.statisticTabPage = new System.Windows.Forms.TabPage();
            this.errorTreeView2 = new System.Windows.Forms.TreeView();
            this.errorTreeView1 = new System.Windows.Forms.TreeView();
            this.databaseTabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.configurationTreeView = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.softwareTreeView = new System.Windows.Forms.TreeView();
            this.mainMenu.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.infoTabPage.SuspendLayout();
            this.infoConfigurationGroupBox.SuspendLayout();
            this.infoApplianceGroupBox.SuspendLayout();
            this.statisticTabPage.SuspendLayout();
            this.databaseTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.operationsMenu,
            this.databaseMenu,
            this.aboutMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(349, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileSwFileMenu,
            this.fileCfgFileMenu,
            this.exitFileMenu});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(45, 20);
            this.fileMenu.Text = "Файл";
            // 
            // fileSwFileMenu
            // 
            this.fileSwFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileSwFileMenuOpen,
            this.fileSwFileMenuSave});
            this.fileSwFileMenu.Name = "fileSwFileMenu";
            this.fileSwFileMenu.Size = new System.Drawing.Size(187, 22);
            this.fileSwFileMenu.Text = "Файл ПО";
            // 
            // fileSwFileMenuOpen
            // 
            this.fileSwFileMenuOpen.Name = "fileSwFileMenuOpen";
            this.fileSwFileMenuOpen.Size = new System.Drawing.Size(140, 22);
            this.fileSwFileMenuOpen.Text = "Открыть";
            // 
            // fileSwFileMenuSave
            // 
            this.fileSwFileMenuSave.Name = "fileSwFileMenuSave";
            this.fileSwFileMenuSave.Size = new System.Drawing.Size(140, 22);
            this.fileSwFileMenuSave.Text = "Сохранить";
            // 
            // fileCfgFileMenu
            // 
            this.fileCfgFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileCfgFileMenuOpen,
            this.fileCfgFileMenuSave});
            this.fileCfgFileMenu.Name = "fileCfgFileMenu";
            this.fileCfgFileMenu.Size = new System.Drawing.Size(187, 22);
            this.fileCfgFileMenu.Text = "Файл конфигурации";
            // 
            // fileCfgFileMenuOpen
            // 
            this.fileCfgFileMenuOpen.Name = "fileCfgFileMenuOpen";
            this.fileCfgFileMenuOpen.Size = new System.Drawing.Size(140, 22);
            this.fileCfgFileMenuOpen.Text = "Открыть";
            // 
            // fileCfgFileMenuSave
            // 
            this.fileCfgFileMenuSave.Name = "fileCfgFileMenuSave";
            this.fileCfgFileMenuSave.Size = new System.Drawing.Size(140, 22);
            this.fileCfgFileMenuSave.Text = "Сохранить";
            // 
            // exitFileMenu
            // 
            this.exitFileMenu.Name = "exitFileMenu";
            this.exitFileMenu.Size = new System.Drawing.Size(187, 22);
            this.exitFileMenu.Text = "Выход";
            // 
            // operationsMenu
            // 
            this.operationsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.operationsSettingsMenu,
            this.operationsReadMenu});
            this.operationsMenu.Name = "operationsMenu";
            this.operationsMenu.Size = new System.Drawing.Size(69, 20);
            this.operationsMenu.Text = "Операции";
            // 
            // operationsSettingsMenu
            // 
            this.operationsSettingsMenu.Name = "operationsSettingsMenu";
            this.operationsSettingsMenu.Size = new System.Drawing.Size(200, 22);
            this.operationsSettingsMenu.Text = "Настройки устройства";
            // 
            // operationsReadMenu
            // 
            this.operationsReadMenu.Name = "operationsReadMenu";
            this.operationsReadMenu.Size = new System.Drawing.Size(200, 22);
            this.operationsReadMenu.Text = "Считать ПО";
            // 
            // databaseMenu
            // 
            this.databaseMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseSwFileMenu,
            this.databaseCfgFileMenu});
            this.databaseMenu.Name = "databaseMenu";
            this.databaseMenu.Size = new System.Drawing.Size(84, 20);
            this.databaseMenu.Text = "База данных";
            // 
            // databaseSwFileMenu
            // 
            this.databaseSwFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseSwFileMenuSave});
            this.databaseSwFileMenu.Name = "databaseSwFileMenu";
            this.databaseSwFileMenu.Size = new System.Drawing.Size(187, 22);
            this.databaseSwFileMenu.Text = "Файл ПО";
            // 
            // databaseSwFileMenuSave
            // 
            this.databaseSwFileMenuSave.Name = "databaseSwFileMenuSave";
            this.databaseSwFileMenuSave.Size = new System.Drawing.Size(140, 22);
            this.databaseSwFileMenuSave.Text = "Сохранить";
            // 
            // databaseCfgFileMenu
            // 
            this.databaseCfgFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseCfgFileMenuSave,
            this.databaseCfgFileMenuAdd});
            this.databaseCfgFileMenu.Name = "databaseCfgFileMenu";
            this.databaseCfgFileMenu.Size = new System.Drawing.Size(187, 22);
            this.databaseCfgFileMenu.Text = "Файл конфигурации";
            // 
            // databaseCfgFileMenuSave
            // 
            this.databaseCfgFileMenuSave.Name = "databaseCfgFileMenuSave";
            this.databaseCfgFileMenuSave.Size = new System.Drawing.Size(140, 22);
            this.databaseCfgFileMenuSave.Text = "Сохранить";
            // 
            // databaseCfgFileMenuAdd
            // 
            this.databaseCfgFileMenuAdd.Name = "databaseCfgFileMenuAdd";
            this.databaseCfgFileMenuAdd.Size = new System.Drawing.Size(140, 22);
            this.databaseCfgFileMenuAdd.Text = "Добавить";
            // 
            // aboutMenu
            // 
            this.aboutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutHelpMenu,
            this.aboutAboutMenu});
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(62, 20);
            this.aboutMenu.Text = "Справка";
            // 
            // aboutHelpMenu
            // 
            this.aboutHelpMenu.Name = "aboutHelpMenu";
            this.aboutHelpMenu.Size = new System.Drawing.Size(211, 22);
            this.aboutHelpMenu.Text = "Справочная информация";
            // 
            // aboutAboutMenu
            // 
            this.aboutAboutMenu.Name = "aboutAboutMenu";
            this.aboutAboutMenu.Size = new System.Drawing.Size(211, 22);
            this.aboutAboutMenu.Text = "О программе";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.infoTabPage);
            this.mainTabControl.Controls.Add(this.statisticTabPage);
            this.mainTabControl.Controls.Add(this.databaseTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 24);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(349, 338);
            this.mainTabControl.TabIndex = 1;
            // 
            // infoTabPage
            // 
            this.infoTabPage.Controls.Add(this.progressBar);
            this.infoTabPage.Controls.Add(this.progressLbl);
            this.infoTabPage.Controls.Add(this.infoConfigurationGroupBox);
            this.infoTabPage.Controls.Add(this.infoApplianceGroupBox);
            this.infoTabPage.Location = new System.Drawing.Point(4, 24);
            this.infoTabPage.Name = "infoTabPage";
            this.infoTabPage.Size = new System.Drawing.Size(341, 310);
            this.infoTabPage.TabIndex = 0;
            this.infoTabPage.Text = "Информация";
            this.infoTabPage.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(8, 287);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(325, 15);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // progressLbl
            // 
            this.progressLbl.AutoSize = true;
            this.progressLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progressLbl.Location = new System.Drawing.Point(131, 269);
            this.progressLbl.Name = "progressLbl";
            this.progressLbl.Size = new System.Drawing.Size(75, 15);
            this.progressLbl.TabIndex = 1;
            this.progressLbl.Text = "Ожидание";
            // 
            // infoConfigurationGroupBox
            // 
            this.infoConfigurationGroupBox.Controls.Add(this.txtSerial);
            this.infoConfigurationGroupBox.Controls.Add(this.txtChecksum);
            this.infoConfigurationGroupBox.Controls.Add(this.txtProduct);
            this.infoConfigurationGroupBox.Controls.Add(this.txtModel);
            this.infoConfigurationGroupBox.Controls.Add(this.label8);
            this.infoConfigurationGroupBox.Controls.Add(this.label7);
            this.infoConfigurationGroupBox.Controls.Add(this.label6);
            this.infoConfigurationGroupBox.Controls.Add(this.label5);
            this.infoConfigurationGroupBox.Location = new System.Drawing.Point(8, 133);
            this.infoConfigurationGroupBox.Name = "infoConfigurationGroupBox";
            this.infoConfigurationGroupBox.Size = new System.Drawing.Size(325, 133);
            this.infoConfigurationGroupBox.TabIndex = 0;
            this.infoConfigurationGroupBox.TabStop = false;
            this.infoConfigurationGroupBox.Text = "Конфигурация";
            // 
            // txtSerial
            // 
            this.txtSerial.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerial.Location = new System.Drawing.Point(152, 74);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Size = new System.Drawing.Size(163, 21);
            this.txtSerial.TabIndex = 7;
            // 
            // txtChecksum
            // 
            this.txtChecksum.BackColor = System.Drawing.SystemColors.Window;
            this.txtChecksum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChecksum.Location = new System.Drawing.Point(152, 101);
            this.txtChecksum.Name = "txtChecksum";
            this.txtChecksum.ReadOnly = true;
            this.txtChecksum.Size = new System.Drawing.Size(163, 21);
            this.txtChecksum.TabIndex = 6;
            // 
            // txtProduct
            // 
            this.txtProduct.BackColor = System.Drawing.SystemColors.Window;
            this.txtProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProduct.Location = new System.Drawing.Point(152, 47);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(163, 21);
            this.txtProduct.TabIndex = 5;
            // 
            // txtModel
            // 
            this.txtModel.BackColor = System.Drawing.SystemColors.Window;
            this.txtModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtModel.Location = new System.Drawing.Point(152, 20);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(163, 21);
            this.txtModel.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "Код прошивки:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 15);
            this.label7.TabIndex = 2;
            this.label7.Text = "Контрольные суммы:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = "Серийный номер:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Модель:";
            // 
            // infoApplianceGroupBox
            // 
            this.infoApplianceGroupBox.Controls.Add(this.label4);
            this.infoApplianceGroupBox.Controls.Add(this.label3);
            this.infoApplianceGroupBox.Controls.Add(this.label2);
            this.infoApplianceGroupBox.Controls.Add(this.label1);
            this.infoApplianceGroupBox.Controls.Add(this.txtAppType);
            this.infoApplianceGroupBox.Controls.Add(this.txtMcuType);
            this.infoApplianceGroupBox.Controls.Add(this.txtSwVersion);
            this.infoApplianceGroupBox.Controls.Add(this.txtConfigSize);
            this.infoApplianceGroupBox.Location = new System.Drawing.Point(8, 3);
            this.infoApplianceGroupBox.Name = "infoApplianceGroupBox";
            this.infoApplianceGroupBox.Size = new System.Drawing.Size(325, 124);
            this.infoApplianceGroupBox.TabIndex = 0;
            this.infoApplianceGroupBox.TabStop = false;
            this.infoApplianceGroupBox.Text = "Устройство";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Размер конфигурации:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Версия ПО:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Тип МК:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Тип устройства:";
            // 
            // txtAppType
            // 
            this.txtAppType.BackColor = System.Drawing.SystemColors.Window;
            this.txtAppType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppType.Location = new System.Drawing.Point(152, 11);
            this.txtAppType.Name = "txtAppType";
            this.txtAppType.ReadOnly = true;
            this.txtAppType.Size = new System.Drawing.Size(163, 21);
            this.txtAppType.TabIndex = 3;
            // 
            // txtMcuType
            // 
            this.txtMcuType.BackColor = System.Drawing.SystemColors.Window;
            this.txtMcuType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMcuType.Location = new System.Drawing.Point(152, 38);
            this.txtMcuType.Name = "txtMcuType";
            this.txtMcuType.ReadOnly = true;
            this.txtMcuType.Size = new System.Drawing.Size(163, 21);
            this.txtMcuType.TabIndex = 2;
            // 
            // txtSwVersion
            // 
            this.txtSwVersion.BackColor = System.Drawing.SystemColors.Window;
            this.txtSwVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSwVersion.Location = new System.Drawing.Point(152, 65);
            this.txtSwVersion.Name = "txtSwVersion";
            this.txtSwVersion.ReadOnly = true;
            this.txtSwVersion.Size = new System.Drawing.Size(163, 21);
            this.txtSwVersion.TabIndex = 1;
            // 
            // txtConfigSize
            // 
            this.txtConfigSize.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfigSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfigSize.Location = new System.Drawing.Point(152, 92);
            this.txtConfigSize.Name = "txtConfigSize";
            this.txtConfigSize.ReadOnly = true;
            this.txtConfigSize.Size = new System.Drawing.Size(163, 21);
            this.txtConfigSize.TabIndex = 0;
            // 
            // statisticTabPage
            // 
            this.statisticTabPage.Controls.Add(this.errorTreeView2);
            this.statisticTabPage.Controls.Add(this.errorTreeView1);
            this.statisticTabPage.Location = new System.Drawing.Point(4, 24);
            this.statisticTabPage.Name = "statisticTabPage";
            this.statisticTabPage.Size = new System.Drawing.Size(341, 310);
            this.statisticTabPage.TabIndex = 1;
            this.statisticTabPage.Text = "Статистика";
            this.statisticTabPage.UseVisualStyleBackColor = true;
            // 
            // errorTreeView2
            // 
            this.errorTreeView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorTreeView2.Location = new System.Drawing.Point(8, 163);
            this.errorTreeView2.Name = "errorTreeView2";
            this.errorTreeView2.Size = new System.Drawing.Size(321, 139);
            this.errorTreeView2.TabIndex = 1;
            // 
            // errorTreeView1
            // 
            this.errorTreeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorTreeView1.Location = new System.Drawing.Point(8, 12);
            this.errorTreeView1.Name = "errorTreeView1";
            this.errorTreeView1.Size = new System.Drawing.Size(321, 145);
            this.errorTreeView1.TabIndex = 0;
            // 
            // databaseTabPage
            // 
            this.databaseTabPage.Controls.Add(this.groupBox2);
            this.databaseTabPage.Controls.Add(this.groupBox1);
            this.databaseTabPage.Location = new System.Drawing.Point(4, 24);
            this.databaseTabPage.Name = "databaseTabPage";
            this.databaseTabPage.Size = new System.Drawing.Size(341, 310);
            this.databaseTabPage.TabIndex = 2;
            this.databaseTabPage.Text = "База данных";
            this.databaseTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.configurationTreeView);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(331, 196);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Файлы конфигурации";
            // 
            // configurationTreeView
            // 
            this.configurationTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configurationTreeView.HideSelection = false;
            this.configurationTreeView.Location = new System.Drawing.Point(3, 17);
            this.configurationTreeView.Name = "configurationTreeView";
            this.configurationTreeView.Size = new System.Drawing.Size(325, 176);
            this.configurationTreeView.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.softwareTreeView);
            this.groupBox1.Location = new System.Drawing.Point(3, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(331, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Файлы ПО";
            // 
            // softwareTreeView
            // 
            this.softwareTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.softwareTreeView.HideSelection = false;
            this.softwareTreeView.Location = new System.Drawing.Point(3, 17);
            this.softwareTreeView.Name = "softwareTreeView";
            this.softwareTreeView.Size = new System.Drawing.Size(325, 80);
            this.softwareTreeView.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(349, 362);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.mainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.infoTabPage.ResumeLayout(false);
            this.infoTabPage.PerformLayout();
            this.infoConfigurationGroupBox.ResumeLayout(false);
            this.infoConfigurationGroupBox.PerformLayout();
            this.infoApplianceGroupBox.ResumeLayout(false);
            this.infoApplianceGroupBox.PerformLayout();
            this.statisticTabPage.ResumeLayout(false);
            this.databaseTabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage infoTabPage;
        private System.Windows.Forms.TabPage statisticTabPage;
        private System.Windows.Forms.TabPage databaseTabPage;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem fileSwFileMenu;
        private System.Windows.Forms.ToolStripMenuItem fileSwFileMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem fileSwFileMenuSave;
        private System.Windows.Forms.ToolStripMenuItem fileCfgFileMenu;
        private System.Windows.Forms.ToolStripMenuItem fileCfgFileMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem fileCfgFileMenuSave;
        private System.Windows.Forms.ToolStripMenuItem operationsMenu;
        private System.Windows.Forms.ToolStripMenuItem databaseMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        private System.Windows.Forms.ToolStripMenuItem databaseSwFileMenu;
        private System.Windows.Forms.ToolStripMenuItem databaseCfgFileMenu;
        private System.Windows.Forms.ToolStripMenuItem databaseSwFileMenuSave;
        private System.Windows.Forms.ToolStripMenuItem databaseCfgFileMenuSave;
        private System.Windows.Forms.ToolStripMenuItem databaseCfgFileMenuAdd;
        private System.Windows.Forms.ToolStripMenuItem operationsSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem operationsReadMenu;
        private System.Windows.Forms.GroupBox infoConfigurationGroupBox;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.TextBox txtChecksum;
        private System.Windows.Forms.TextBox txtProduct;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox infoApplianceGroupBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAppType;
        private System.Windows.Forms.TextBox txtMcuType;
        private System.Windows.Forms.TextBox txtSwVersion;
        private System.Windows.Forms.TextBox txtConfigSize;
        private System.Windows.Forms.Label progressLbl;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TreeView softwareTreeView;
        private System.Windows.Forms.TreeView configurationTreeView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView errorTreeView1;
        private System.Windows.Forms.TreeView errorTreeView2;
        private System.Windows.Forms.ToolStripMenuItem exitFileMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutHelpMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutAboutMenu;
    }
}
