/*
 * Collects buzzer state, colour and time, and writes them as one string to the shared static field
 * Form1.strDlg. Cancel writes an empty string.
 */
namespace quaraVik
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	// In this dlg form, we only require buzzer state, color selection and time value
	//
	public class DlgSetFgColor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ListBox listBoxLEDcolor;
		private System.Windows.Forms.TextBox textBoxTime;
		private System.Windows.Forms.Label labelTime;
		private System.Windows.Forms.CheckBox checkBoxBuzzer;
        private System.ComponentModel.IContainer components = null;

		public DlgSetFgColor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// populate listBoxLEDcolor with defined colors
			
			listBoxLEDcolor.Items.Add("OFF");
			// The order of these items matters, because the selected index, not the text, becomes
			// the colour digit in the result.
			listBoxLEDcolor.Items.Add("GREEN");
			listBoxLEDcolor.Items.Add("RED");
			listBoxLEDcolor.Items.Add("AMBER");

			// select from list
			listBoxLEDcolor.SelectedIndex = 1;
			// enter in default value
			textBoxTime.Text = "0005";
			
		}

		/// <summary>
		/// Concatenates buzzer flag, colour index and time text. For example, buzzer off, GREEN
		/// selected and "0005" gives "0" + "1" + "0005" = "010005". The time text is not validated,
		/// so the result length follows whatever was typed.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// get selected color, combine with entered time value
			string shortString = listBoxLEDcolor.SelectedIndex.ToString() + textBoxTime.Text;

			string beepString = "0";
			if(true == checkBoxBuzzer.Checked)
				beepString = "1";
				
			Form1.strDlg = beepString + shortString;
			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// An empty string marks cancel, as in the other dialogs.
			Form1.strDlg = "";
			Close();
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
            this.SuspendLayout();

            //
            // 
            // buttonOK
            // 
            this.buttonOK = new System.Windows.Forms.Button();
			this.buttonOK.Location = new System.Drawing.Point(225, 13);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);

            //
            // 
            // buttonCancel
            //
            this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonCancel.Location = new System.Drawing.Point(225, 42);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

            //
            // 
            // listBoxLEDcolor
            // 
            this.listBoxLEDcolor = new System.Windows.Forms.ListBox();
			this.listBoxLEDcolor.FormattingEnabled = true;
			this.listBoxLEDcolor.Location = new System.Drawing.Point(13, 13);
			this.listBoxLEDcolor.Name = "listBoxLEDcolor";
			this.listBoxLEDcolor.Size = new System.Drawing.Size(120, 95);
			this.listBoxLEDcolor.TabIndex = 2;

            //
            // 
            // textBoxTime
            // 
            this.textBoxTime = new System.Windows.Forms.TextBox();
			this.textBoxTime.Location = new System.Drawing.Point(12, 139);
			this.textBoxTime.Name = "textBoxTime";
			this.textBoxTime.Size = new System.Drawing.Size(100, 20);
			this.textBoxTime.TabIndex = 3;

            //
            // 
            // labelTime
            // 
            this.labelTime = new System.Windows.Forms.Label();
            this.labelTime.AutoSize = true;
			this.labelTime.Location = new System.Drawing.Point(12, 123);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(80, 13);
			this.labelTime.TabIndex = 4;
			this.labelTime.Text = "Activation Time";

            //
            // 
            // checkBoxBuzzer
            // 
            this.checkBoxBuzzer = new System.Windows.Forms.CheckBox();
			this.checkBoxBuzzer.AutoSize = true;
			this.checkBoxBuzzer.Location = new System.Drawing.Point(168, 90);
			this.checkBoxBuzzer.Name = "checkBoxBuzzer";
			this.checkBoxBuzzer.Size = new System.Drawing.Size(100, 17);
			this.checkBoxBuzzer.TabIndex = 5;
			this.checkBoxBuzzer.Text = "Turn On Buzzer";
			this.checkBoxBuzzer.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(312, 171);
            //
            // DlgSetFgColor
            // 
            this.Controls.Add(this.checkBoxBuzzer);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.textBoxTime);
            this.Controls.Add(this.listBoxLEDcolor);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Name = "DlgSetFgColor";
			this.Text = "Set Foreground Color";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
