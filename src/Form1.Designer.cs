namespace quaraVik
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.buttonCommPort = new System.Windows.Forms.Button();
            this.buttonSetSerialNumber = new System.Windows.Forms.Button();
            this.buttonRsvpOptions = new System.Windows.Forms.Button();
            this.buttonConfig = new System.Windows.Forms.Button();
            this.buttonSetFgColor = new System.Windows.Forms.Button();
            this.buttonUponCardRead = new System.Windows.Forms.Button();
            this.buttonMsg16 = new System.Windows.Forms.Button();
            this.buttonAddBlkDataToUID = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // buttonCommPort
            // 
            this.buttonCommPort.Location = new System.Drawing.Point(13, 13);
            this.buttonCommPort.Name = "buttonCommPort";
            this.buttonCommPort.Size = new System.Drawing.Size(150, 23);
            this.buttonCommPort.TabIndex = 0;
            this.buttonCommPort.Text = "Comm Port";
            this.buttonCommPort.UseVisualStyleBackColor = true;
            this.buttonCommPort.Click += new System.EventHandler(this.buttonCommPort_Click);
            // 
            // buttonSetSerialNumber
            // 
            this.buttonSetSerialNumber.Location = new System.Drawing.Point(13, 42);
            this.buttonSetSerialNumber.Name = "buttonSetSerialNumber";
            this.buttonSetSerialNumber.Size = new System.Drawing.Size(150, 23);
            this.buttonSetSerialNumber.TabIndex = 1;
            this.buttonSetSerialNumber.Text = "Set Serial Number";
            this.buttonSetSerialNumber.UseVisualStyleBackColor = true;
            this.buttonSetSerialNumber.Click += new System.EventHandler(this.buttonSetSerialNumber_Click);
            // 
            // buttonRsvpOptions
            // 
            this.buttonRsvpOptions.Location = new System.Drawing.Point(13, 71);
            this.buttonRsvpOptions.Name = "buttonRsvpOptions";
            this.buttonRsvpOptions.Size = new System.Drawing.Size(150, 23);
            this.buttonRsvpOptions.TabIndex = 2;
            this.buttonRsvpOptions.Text = "RSVP Options";
            this.buttonRsvpOptions.UseVisualStyleBackColor = true;
            this.buttonRsvpOptions.Click += new System.EventHandler(this.buttonRsvpOptions_Click);
            // 
            // buttonConfig
            // 
            this.buttonConfig.Location = new System.Drawing.Point(13, 100);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(150, 23);
            this.buttonConfig.TabIndex = 3;
            this.buttonConfig.Text = "Cmd 13";
            this.buttonConfig.UseVisualStyleBackColor = true;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // buttonSetFgColor
            // 
            this.buttonSetFgColor.Location = new System.Drawing.Point(13, 129);
            this.buttonSetFgColor.Name = "buttonSetFgColor";
            this.buttonSetFgColor.Size = new System.Drawing.Size(150, 23);
            this.buttonSetFgColor.TabIndex = 4;
            this.buttonSetFgColor.Text = "Set Foreground Color";
            this.buttonSetFgColor.UseVisualStyleBackColor = true;
            this.buttonSetFgColor.Click += new System.EventHandler(this.buttonSetFgColor_Click);
            // 
            // buttonUponCardRead
            // 
            this.buttonUponCardRead.Location = new System.Drawing.Point(13, 158);
            this.buttonUponCardRead.Name = "buttonUponCardRead";
            this.buttonUponCardRead.Size = new System.Drawing.Size(150, 23);
            this.buttonUponCardRead.TabIndex = 5;
            this.buttonUponCardRead.Text = "Card Read Behavior";
            this.buttonUponCardRead.UseVisualStyleBackColor = true;
            this.buttonUponCardRead.Click += new System.EventHandler(this.buttonUponCardRead_Click);
            // 
            // buttonMsg16
            // 
            this.buttonMsg16.Location = new System.Drawing.Point(13, 187);
            this.buttonMsg16.Name = "buttonMsg16";
            this.buttonMsg16.Size = new System.Drawing.Size(150, 23);
            this.buttonMsg16.TabIndex = 6;
            this.buttonMsg16.Text = "Msg 16";
            this.buttonMsg16.UseVisualStyleBackColor = true;
            this.buttonMsg16.Click += new System.EventHandler(this.buttonMsg16_Click);
            // 
            // buttonAddBlkDataToUID
            // 
            this.buttonAddBlkDataToUID.Location = new System.Drawing.Point(13, 216);
            this.buttonAddBlkDataToUID.Name = "buttonAddBlkDataToUID";
            this.buttonAddBlkDataToUID.Size = new System.Drawing.Size(150, 23);
            this.buttonAddBlkDataToUID.TabIndex = 7;
            this.buttonAddBlkDataToUID.Text = "Add Block Data to UID";
            this.buttonAddBlkDataToUID.UseVisualStyleBackColor = true;
            this.buttonAddBlkDataToUID.Click += new System.EventHandler(this.buttonAddBlkDataToUID_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(180, 13);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(300, 226);
            this.textBoxLog.TabIndex = 8;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(13, 252);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(37, 13);
            this.labelStatus.TabIndex = 9;
            this.labelStatus.Text = "Status";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 278);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.buttonAddBlkDataToUID);
            this.Controls.Add(this.buttonMsg16);
            this.Controls.Add(this.buttonUponCardRead);
            this.Controls.Add(this.buttonSetFgColor);
            this.Controls.Add(this.buttonConfig);
            this.Controls.Add(this.buttonRsvpOptions);
            this.Controls.Add(this.buttonSetSerialNumber);
            this.Controls.Add(this.buttonCommPort);
            this.Name = "Form1";
            this.Text = "quaraVik";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonCommPort;
        private System.Windows.Forms.Button buttonSetSerialNumber;
        private System.Windows.Forms.Button buttonRsvpOptions;
        private System.Windows.Forms.Button buttonConfig;
        private System.Windows.Forms.Button buttonSetFgColor;
        private System.Windows.Forms.Button buttonUponCardRead;
        private System.Windows.Forms.Button buttonMsg16;
        private System.Windows.Forms.Button buttonAddBlkDataToUID;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Label labelStatus;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
