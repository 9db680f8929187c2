namespace quaraVik
{
    partial class DlgConfig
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
            this.checkBoxI4OR = new System.Windows.Forms.CheckBox();
            this.checkBoxI3OR = new System.Windows.Forms.CheckBox();
            this.checkBoxI2OR = new System.Windows.Forms.CheckBox();
            this.checkBoxI1OR = new System.Windows.Forms.CheckBox();
            this.checkBoxI4AR = new System.Windows.Forms.CheckBox();
            this.checkBoxI3AR = new System.Windows.Forms.CheckBox();
            this.checkBoxI2AR = new System.Windows.Forms.CheckBox();
            this.checkBoxI1AR = new System.Windows.Forms.CheckBox();
            this.checkBoxRelayPol = new System.Windows.Forms.CheckBox();
            this.checkBoxSecRelay = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzLatch = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzTm = new System.Windows.Forms.CheckBox();
            this.checkBoxLEDLatch = new System.Windows.Forms.CheckBox();
            this.checkBoxLEDTm = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.textBoxLedOnTm = new System.Windows.Forms.TextBox();
            this.labelLedOnTm = new System.Windows.Forms.Label();
            this.textBoxRelayActTm = new System.Windows.Forms.TextBox();
            this.labelRelayActTm = new System.Windows.Forms.Label();
            this.labelOutActTm = new System.Windows.Forms.Label();
            this.listBoxColor = new System.Windows.Forms.ListBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxOutputActTm = new System.Windows.Forms.TextBox();
            this.labelOutputActTm = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBoxI4OR
            // 
            this.checkBoxI4OR.AutoSize = true;
            this.checkBoxI4OR.Location = new System.Drawing.Point(13, 13);
            this.checkBoxI4OR.Name = "checkBoxI4OR";
            this.checkBoxI4OR.Size = new System.Drawing.Size(51, 17);
            this.checkBoxI4OR.TabIndex = 0;
            this.checkBoxI4OR.Text = "I4OR";
            this.checkBoxI4OR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI3OR
            // 
            this.checkBoxI3OR.AutoSize = true;
            this.checkBoxI3OR.Location = new System.Drawing.Point(13, 37);
            this.checkBoxI3OR.Name = "checkBoxI3OR";
            this.checkBoxI3OR.Size = new System.Drawing.Size(51, 17);
            this.checkBoxI3OR.TabIndex = 1;
            this.checkBoxI3OR.Text = "I3OR";
            this.checkBoxI3OR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI2OR
            // 
            this.checkBoxI2OR.AutoSize = true;
            this.checkBoxI2OR.Location = new System.Drawing.Point(13, 61);
            this.checkBoxI2OR.Name = "checkBoxI2OR";
            this.checkBoxI2OR.Size = new System.Drawing.Size(51, 17);
            this.checkBoxI2OR.TabIndex = 2;
            this.checkBoxI2OR.Text = "I2OR";
            this.checkBoxI2OR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI1OR
            // 
            this.checkBoxI1OR.AutoSize = true;
            this.checkBoxI1OR.Location = new System.Drawing.Point(13, 85);
            this.checkBoxI1OR.Name = "checkBoxI1OR";
            this.checkBoxI1OR.Size = new System.Drawing.Size(51, 17);
            this.checkBoxI1OR.TabIndex = 3;
            this.checkBoxI1OR.Text = "I1OR";
            this.checkBoxI1OR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI4AR
            // 
            this.checkBoxI4AR.AutoSize = true;
            this.checkBoxI4AR.Location = new System.Drawing.Point(13, 109);
            this.checkBoxI4AR.Name = "checkBoxI4AR";
            this.checkBoxI4AR.Size = new System.Drawing.Size(50, 17);
            this.checkBoxI4AR.TabIndex = 4;
            this.checkBoxI4AR.Text = "I4AR";
            this.checkBoxI4AR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI3AR
            // 
            this.checkBoxI3AR.AutoSize = true;
            this.checkBoxI3AR.Location = new System.Drawing.Point(13, 133);
            this.checkBoxI3AR.Name = "checkBoxI3AR";
            this.checkBoxI3AR.Size = new System.Drawing.Size(50, 17);
            this.checkBoxI3AR.TabIndex = 5;
            this.checkBoxI3AR.Text = "I3AR";
            this.checkBoxI3AR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI2AR
            // 
            this.checkBoxI2AR.AutoSize = true;
            this.checkBoxI2AR.Location = new System.Drawing.Point(13, 157);
            this.checkBoxI2AR.Name = "checkBoxI2AR";
            this.checkBoxI2AR.Size = new System.Drawing.Size(50, 17);
            this.checkBoxI2AR.TabIndex = 6;
            this.checkBoxI2AR.Text = "I2AR";
            this.checkBoxI2AR.UseVisualStyleBackColor = true;
            // 
            // checkBoxI1AR
            // 
            this.checkBoxI1AR.AutoSize = true;
            this.checkBoxI1AR.Location = new System.Drawing.Point(13, 181);
            this.checkBoxI1AR.Name = "checkBoxI1AR";
            this.checkBoxI1AR.Size = new System.Drawing.Size(50, 17);
            this.checkBoxI1AR.TabIndex = 7;
            this.checkBoxI1AR.Text = "I1AR";
            this.checkBoxI1AR.UseVisualStyleBackColor = true;
            // 
            // checkBoxRelayPol
            // 
            this.checkBoxRelayPol.AutoSize = true;
            this.checkBoxRelayPol.Location = new System.Drawing.Point(116, 13);
            this.checkBoxRelayPol.Name = "checkBoxRelayPol";
            this.checkBoxRelayPol.Size = new System.Drawing.Size(90, 17);
            this.checkBoxRelayPol.TabIndex = 8;
            this.checkBoxRelayPol.Text = "Relay Polarity";
            this.checkBoxRelayPol.UseVisualStyleBackColor = true;
            // 
            // checkBoxSecRelay
            // 
            this.checkBoxSecRelay.AutoSize = true;
            this.checkBoxSecRelay.Location = new System.Drawing.Point(116, 37);
            this.checkBoxSecRelay.Name = "checkBoxSecRelay";
            this.checkBoxSecRelay.Size = new System.Drawing.Size(114, 17);
            this.checkBoxSecRelay.TabIndex = 9;
            this.checkBoxSecRelay.Text = "SecuRelay Enable";
            this.checkBoxSecRelay.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzLatch
            // 
            this.checkBoxBuzzLatch.AutoSize = true;
            this.checkBoxBuzzLatch.Location = new System.Drawing.Point(116, 61);
            this.checkBoxBuzzLatch.Name = "checkBoxBuzzLatch";
            this.checkBoxBuzzLatch.Size = new System.Drawing.Size(136, 17);
            this.checkBoxBuzzLatch.TabIndex = 10;
            this.checkBoxBuzzLatch.Text = "Buzz for Latched Relay";
            this.checkBoxBuzzLatch.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzTm
            // 
            this.checkBoxBuzzTm.AutoSize = true;
            this.checkBoxBuzzTm.Location = new System.Drawing.Point(116, 85);
            this.checkBoxBuzzTm.Name = "checkBoxBuzzTm";
            this.checkBoxBuzzTm.Size = new System.Drawing.Size(126, 17);
            this.checkBoxBuzzTm.TabIndex = 11;
            this.checkBoxBuzzTm.Text = "Buzz for Timed Relay";
            this.checkBoxBuzzTm.UseVisualStyleBackColor = true;
            // 
            // checkBoxLEDLatch
            // 
            this.checkBoxLEDLatch.AutoSize = true;
            this.checkBoxLEDLatch.Location = new System.Drawing.Point(116, 109);
            this.checkBoxLEDLatch.Name = "checkBoxLEDLatch";
            this.checkBoxLEDLatch.Size = new System.Drawing.Size(134, 17);
            this.checkBoxLEDLatch.TabIndex = 12;
            this.checkBoxLEDLatch.Text = "LED for Latched Relay";
            this.checkBoxLEDLatch.UseVisualStyleBackColor = true;
            // 
            // checkBoxLEDTm
            // 
            this.checkBoxLEDTm.AutoSize = true;
            this.checkBoxLEDTm.Location = new System.Drawing.Point(116, 133);
            this.checkBoxLEDTm.Name = "checkBoxLEDTm";
            this.checkBoxLEDTm.Size = new System.Drawing.Size(124, 17);
            this.checkBoxLEDTm.TabIndex = 13;
            this.checkBoxLEDTm.Text = "LED for Timed Relay";
            this.checkBoxLEDTm.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(502, 12);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 14;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(502, 41);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 15;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // textBoxLedOnTm
            // 
            this.textBoxLedOnTm.Location = new System.Drawing.Point(287, 130);
            this.textBoxLedOnTm.Name = "textBoxLedOnTm";
            this.textBoxLedOnTm.Size = new System.Drawing.Size(100, 20);
            this.textBoxLedOnTm.TabIndex = 16;
            // 
            // labelLedOnTm
            // 
            this.labelLedOnTm.AutoSize = true;
            this.labelLedOnTm.Location = new System.Drawing.Point(411, 137);
            this.labelLedOnTm.Name = "labelLedOnTm";
            this.labelLedOnTm.Size = new System.Drawing.Size(68, 13);
            this.labelLedOnTm.TabIndex = 17;
            this.labelLedOnTm.Text = "Led On-Time";
            // 
            // textBoxRelayActTm
            // 
            this.textBoxRelayActTm.Location = new System.Drawing.Point(287, 157);
            this.textBoxRelayActTm.Name = "textBoxRelayActTm";
            this.textBoxRelayActTm.Size = new System.Drawing.Size(100, 20);
            this.textBoxRelayActTm.TabIndex = 18;
            // 
            // labelRelayActTm
            // 
            this.labelRelayActTm.AutoSize = true;
            this.labelRelayActTm.Location = new System.Drawing.Point(411, 161);
            this.labelRelayActTm.Name = "labelRelayActTm";
            this.labelRelayActTm.Size = new System.Drawing.Size(110, 13);
            this.labelRelayActTm.TabIndex = 19;
            this.labelRelayActTm.Text = "Relay Activation Time";
            // 
            // labelOutActTm
            // 
            this.labelOutActTm.AutoSize = true;
            this.labelOutActTm.Location = new System.Drawing.Point(411, 188);
            this.labelOutActTm.Name = "labelOutActTm";
            this.labelOutActTm.Size = new System.Drawing.Size(0, 13);
            this.labelOutActTm.TabIndex = 21;
            // 
            // listBoxColor
            // 
            this.listBoxColor.FormattingEnabled = true;
            this.listBoxColor.Location = new System.Drawing.Point(287, 13);
            this.listBoxColor.Name = "listBoxColor";
            this.listBoxColor.Size = new System.Drawing.Size(120, 95);
            this.listBoxColor.TabIndex = 22;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(424, 13);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(55, 13);
            this.labelColor.TabIndex = 23;
            this.labelColor.Text = "LED Color";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(113, 214);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(37, 13);
            this.labelStatus.TabIndex = 24;
            this.labelStatus.Text = "Status";
            // 
            // textBoxOutputActTm
            // 
            this.textBoxOutputActTm.Location = new System.Drawing.Point(287, 188);
            this.textBoxOutputActTm.Name = "textBoxOutputActTm";
            this.textBoxOutputActTm.Size = new System.Drawing.Size(100, 20);
            this.textBoxOutputActTm.TabIndex = 25;
            // 
            // labelOutputActTm
            // 
            this.labelOutputActTm.AutoSize = true;
            this.labelOutputActTm.Location = new System.Drawing.Point(414, 188);
            this.labelOutputActTm.Name = "labelOutputActTm";
            this.labelOutputActTm.Size = new System.Drawing.Size(115, 13);
            this.labelOutputActTm.TabIndex = 26;
            this.labelOutputActTm.Text = "Output Activation Time";
            // 
            // DlgConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 236);
            this.Controls.Add(this.labelOutputActTm);
            this.Controls.Add(this.textBoxOutputActTm);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelColor);
            this.Controls.Add(this.listBoxColor);
            this.Controls.Add(this.labelOutActTm);
            this.Controls.Add(this.labelRelayActTm);
            this.Controls.Add(this.textBoxRelayActTm);
            this.Controls.Add(this.labelLedOnTm);
            this.Controls.Add(this.textBoxLedOnTm);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.checkBoxLEDTm);
            this.Controls.Add(this.checkBoxLEDLatch);
            this.Controls.Add(this.checkBoxBuzzTm);
            this.Controls.Add(this.checkBoxBuzzLatch);
            this.Controls.Add(this.checkBoxSecRelay);
            this.Controls.Add(this.checkBoxRelayPol);
            this.Controls.Add(this.checkBoxI1AR);
            this.Controls.Add(this.checkBoxI2AR);
            this.Controls.Add(this.checkBoxI3AR);
            this.Controls.Add(this.checkBoxI4AR);
            this.Controls.Add(this.checkBoxI1OR);
            this.Controls.Add(this.checkBoxI2OR);
            this.Controls.Add(this.checkBoxI3OR);
            this.Controls.Add(this.checkBoxI4OR);
            this.Name = "DlgConfig";
            this.Text = "Cmd 13";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxI4OR;
        private System.Windows.Forms.CheckBox checkBoxI3OR;
        private System.Windows.Forms.CheckBox checkBoxI2OR;
        private System.Windows.Forms.CheckBox checkBoxI1OR;
        private System.Windows.Forms.CheckBox checkBoxI4AR;
        private System.Windows.Forms.CheckBox checkBoxI3AR;
        private System.Windows.Forms.CheckBox checkBoxI2AR;
        private System.Windows.Forms.CheckBox checkBoxI1AR;
        private System.Windows.Forms.CheckBox checkBoxRelayPol;
        private System.Windows.Forms.CheckBox checkBoxSecRelay;
        private System.Windows.Forms.CheckBox checkBoxBuzzLatch;
        private System.Windows.Forms.CheckBox checkBoxBuzzTm;
        private System.Windows.Forms.CheckBox checkBoxLEDLatch;
        private System.Windows.Forms.CheckBox checkBoxLEDTm;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TextBox textBoxLedOnTm;
        private System.Windows.Forms.Label labelLedOnTm;
        private System.Windows.Forms.TextBox textBoxRelayActTm;
        private System.Windows.Forms.Label labelRelayActTm;
        private System.Windows.Forms.Label labelOutActTm;
        private System.Windows.Forms.ListBox listBoxColor;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.TextBox textBoxOutputActTm;
        private System.Windows.Forms.Label labelOutputActTm;
    }
}
