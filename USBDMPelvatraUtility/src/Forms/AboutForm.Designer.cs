namespace USBDM_Pelvatra_Utility.Forms
{
    partial class AboutForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.aboutGroupBox = new System.Windows.Forms.GroupBox();
            this.lbxAbout = new System.Windows.Forms.ListBox();
            this.aboutGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // aboutGroupBox
            // 
            this.aboutGroupBox.Controls.Add(this.lbxAbout);
            this.aboutGroupBox.Location = new System.Drawing.Point(12, 12);
            this.aboutGroupBox.Name = "aboutGroupBox";
            this.aboutGroupBox.Size = new System.Drawing.Size(325, 283);
            this.aboutGroupBox.TabIndex = 0;
            this.aboutGroupBox.TabStop = false;
            this.aboutGroupBox.Text = "Краткая информация";
            // 
            // lbxAbout
            // 
            this.lbxAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxAbout.FormattingEnabled = true;
            this.lbxAbout.ItemHeight = 15;
            this.lbxAbout.Location = new System.Drawing.Point(3, 17);
            this.lbxAbout.Name = "lbxAbout";
            this.lbxAbout.Size = new System.Drawing.Size(319, 263);
            this.lbxAbout.TabIndex = 0;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(349, 307);
            this.Controls.Add(this.aboutGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.Text = "О программе";
            this.aboutGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox aboutGroupBox;
        private System.Windows.Forms.ListBox lbxAbout;
    }
}
