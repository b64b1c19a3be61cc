namespace USBDM_Pelvatra_Utility.Forms
{
    partial class OptionsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.bdmInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.lblBdmInfo = new System.Windows.Forms.Label();
            this.bdmVddGroupBox = new System.Windows.Forms.GroupBox();
            this.rbVdd5V = new System.Windows.Forms.RadioButton();
            this.rbVdd3_3V = new System.Windows.Forms.RadioButton();
            this.rbVddOFF = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.bdmInfoGroupBox.SuspendLayout();
            this.bdmVddGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // bdmInfoGroupBox
            // 
            this.bdmInfoGroupBox.Controls.Add(this.lblBdmInfo);
            this.bdmInfoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.bdmInfoGroupBox.Name = "bdmInfoGroupBox";
            this.bdmInfoGroupBox.Size = new System.Drawing.Size(324, 111);
            this.bdmInfoGroupBox.TabIndex = 0;
            this.bdmInfoGroupBox.TabStop = false;
            this.bdmInfoGroupBox.Text = "Информация об устройстве";
            // 
            // lblBdmInfo
            // 
            this.lblBdmInfo.AutoSize = true;
            this.lblBdmInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBdmInfo.Location = new System.Drawing.Point(3, 17);
            this.lblBdmInfo.Name = "lblBdmInfo";
            this.lblBdmInfo.Size = new System.Drawing.Size(41, 15);
            this.lblBdmInfo.TabIndex = 0;
            this.lblBdmInfo.Text = "label1";
            // 
            // bdmVddGroupBox
            // 
            this.bdmVddGroupBox.Controls.Add(this.rbVdd5V);
            this.bdmVddGroupBox.Controls.Add(this.rbVdd3_3V);
            this.bdmVddGroupBox.Controls.Add(this.rbVddOFF);
            this.bdmVddGroupBox.Location = new System.Drawing.Point(12, 129);
            this.bdmVddGroupBox.Name = "bdmVddGroupBox";
            this.bdmVddGroupBox.Size = new System.Drawing.Size(324, 47);
            this.bdmVddGroupBox.TabIndex = 1;
            this.bdmVddGroupBox.TabStop = false;
            this.bdmVddGroupBox.Text = "Выбор питания";
            // 
            // rbVdd5V
            // 
            this.rbVdd5V.AutoSize = true;
            this.rbVdd5V.Location = new System.Drawing.Point(257, 17);
            this.rbVdd5V.Name = "rbVdd5V";
            this.rbVdd5V.Size = new System.Drawing.Size(59, 17);
            this.rbVdd5V.TabIndex = 2;
            this.rbVdd5V.TabStop = true;
            this.rbVdd5V.Text = "Vdd 5v";
            this.rbVdd5V.UseVisualStyleBackColor = true;
            // 
            // rbVdd3_3V
            // 
            this.rbVdd3_3V.AutoSize = true;
            this.rbVdd3_3V.Location = new System.Drawing.Point(132, 17);
            this.rbVdd3_3V.Name = "rbVdd3_3V";
            this.rbVdd3_3V.Size = new System.Drawing.Size(68, 17);
            this.rbVdd3_3V.TabIndex = 1;
            this.rbVdd3_3V.TabStop = true;
            this.rbVdd3_3V.Text = "Vdd 3.3v";
            this.rbVdd3_3V.UseVisualStyleBackColor = true;
            // 
            // rbVddOFF
            // 
            this.rbVddOFF.AutoSize = true;
            this.rbVddOFF.Location = new System.Drawing.Point(6, 17);
            this.rbVddOFF.Name = "rbVddOFF";
            this.rbVddOFF.Size = new System.Drawing.Size(67, 17);
            this.rbVddOFF.TabIndex = 0;
            this.rbVddOFF.TabStop = true;
            this.rbVddOFF.Text = "Vdd OFF";
            this.rbVddOFF.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(137, 182);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(349, 212);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.bdmVddGroupBox);
            this.Controls.Add(this.bdmInfoGroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.Text = "Настройки USBDM";
            this.bdmInfoGroupBox.ResumeLayout(false);
            this.bdmInfoGroupBox.PerformLayout();
            this.bdmVddGroupBox.ResumeLayout(false);
            this.bdmVddGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox bdmInfoGroupBox;
        private System.Windows.Forms.GroupBox bdmVddGroupBox;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblBdmInfo;
        private System.Windows.Forms.RadioButton rbVdd5V;
        private System.Windows.Forms.RadioButton rbVdd3_3V;
        private System.Windows.Forms.RadioButton rbVddOFF;
    }
}
