namespace quaraVik
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for DlgUponCardRead.
    /// </summary>
	public class DlgUponCardRead : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBoxActRelay;
		private System.Windows.Forms.CheckBox checkBoxActOut1;
		private System.Windows.Forms.CheckBox checkBoxActOut2;
		private System.Windows.Forms.ListBox listBoxColor;
		private System.Windows.Forms.Label labelColor;
		private System.Windows.Forms.TextBox textBoxRelayActTm;
		private System.Windows.Forms.Label labelRelayActTm;
		private System.Windows.Forms.TextBox textBoxOut1ActTm;
		private System.Windows.Forms.Label labelOut1ActTm;
		private System.Windows.Forms.TextBox textBoxOut2ActTm;
		private System.Windows.Forms.Label labelOut2ActTm;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
        private System.ComponentModel.IContainer components = null;

		public DlgUponCardRead()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// populate listBoxColor with defined colors
			
			listBoxColor.Items.Add("OFF");
			// The list order fixes the colour code: OFF=0, GREEN=1, RED=2, AMBER=3. The selected
			// index is ORed into the low bits of cf1, so reordering or inserting items changes the
			// command sent.
			listBoxColor.Items.Add("GREEN");
			listBoxColor.Items.Add("RED");
			listBoxColor.Items.Add("AMBER");

			// select from list
			listBoxColor.SelectedIndex = 1;
			// enter in default value
			textBoxRelayActTm.Text = "05";
			textBoxOut1ActTm.Text = "05";
			textBoxOut2ActTm.Text = "05";
			
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// cf1 layout: bit 7 = relay, bit 6 = output 1, bit 5 = output 2, low bits = colour
			// index. The colour index must stay below 0x20 or it would overlap the output flags.
			int cf1 = 0;
			if(true == checkBoxActRelay.Checked)
				cf1 |= 0x80;
			if(true == checkBoxActOut1.Checked)
				cf1 |= 0x40;
			if(true == checkBoxActOut2.Checked)
				cf1 |= 0x20;

			cf1 |= listBoxColor.SelectedIndex;
			
			// ConvertIntToAsciiHex always returns two characters, high nibble first, so this
			// length check cannot fail as the code stands. Example: relay and output 2 on with RED
			// gives 0x80 | 0x20 | 2 = 0xA2, sent as "A2".
			string strCf1 = ConvertIntToAsciiHex(cf1);
			// Each time field must be exactly two characters. The text is passed through as typed,
			// without checking that it is numeric. Any failed check returns early, which leaves
			// Form1.strDlg untouched and the dialog open.
			string strRlyActTm = "00";
			string strOut1ActTm = "00";
			string strOut2ActTm = "00";

			// get cf1
			if(2 != strCf1.Length)
			{
				labelStatus.Text = "Error: strCf1.Length != 2";
				return;
			}
			
			// fetch relay action time in seconds
			if(2 == textBoxRelayActTm.Text.Length)
			{
				strRlyActTm = textBoxRelayActTm.Text;
			}
			else
			{
				labelStatus.Text = "Error: textBoxRelayActTm.Text.Length != 2";
				return;
			}

			// fetch out1 action time in seconds
			if(2 == textBoxOut1ActTm.Text.Length)
			{
				strOut1ActTm = textBoxOut1ActTm.Text;
			}
			else
			{
				labelStatus.Text = "Error: textBoxOut1ActTm.Text.Length != 2";
				return;
			}

			// fetch out2 action time in seconds
			if(2 == textBoxOut2ActTm.Text.Length)
			{
				strOut2ActTm = textBoxOut2ActTm.Text;
			}
			else
			{
				labelStatus.Text = "Error: textBoxOut2ActTm.Text.Length != 2";
				return;
			}

			// cf1 is 2 chars + relay action time is 2 chars + output action time is 2 chars + output2 action time is 2 chars for a total of 8 chars
			Form1.strDlg = strCf1 + strRlyActTm + strOut1ActTm + strOut2ActTm;
			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// An empty string tells the caller that the dialog was cancelled.
			Form1.strDlg = "";
			Close();
		}

		// In a two-char section
		//    Create the high nibble
		//    Create the low nibble
		// 
		// Return a string to the caller that represents the combination

		private string ConvertIntToAsciiHex(int cf1)
		{
			// Encodes the low byte of cf1 as two uppercase hex digits. Bits above 0xFF are dropped
			// by the nibble mask, so 0x1C1 also gives "C1".
			return ConvertNibbleToAsciiHex(cf1 >> 4) + ConvertNibbleToAsciiHex(cf1);
		}

		private string ConvertNibbleToAsciiHex(int nibble)
		{
			string[] asciiHex  ={"0",
                                 "1",
								 "2",
								 "3",
								 "4",
								 "5",
								 "6",
								 "7",
								 "8",
								 "9",
								 "A",
								 "B",
								 "C",
								 "D",
								 "E",
								 "F"};
			
			// The mask keeps the index within 0..15 for any int, including negative values.
			return asciiHex[nibble & 0x0F];

		}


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


		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			//
			// Create Checkboxes
			//
			this.checkBoxActRelay = new System.Windows.Forms.CheckBox();
			this.checkBoxActOut1 = new System.Windows.Forms.CheckBox();
			this.checkBoxActOut2 = new System.Windows.Forms.CheckBox();

			//
			// Create Listbox...for alarm color
			//
			this.listBoxColor = new System.Windows.Forms.ListBox();
			this.labelColor = new Label();

			//
			// Create Text Boxes...for relay action time, output 1 action time, output 2 action time
			//
			this.textBoxRelayActTm = new System.Windows.Forms.TextBox();
			this.labelRelayActTm = new System.Windows.Forms.Label();

			this.textBoxOut1ActTm = new System.Windows.Forms.TextBox();
			this.labelOut1ActTm = new Label();

			this.textBoxOut2ActTm = new System.Windows.Forms.TextBox();
			this.labelOut2ActTm = new Label();
			
			//
			// Create Label...for status (error, success)
			//
			this.labelStatus = new Label();

			//
			// Create buttons
			//
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();

			//
			// Set position for checkboxes
			//
			checkBoxActRelay.AutoSize = true;
			checkBoxActRelay.Location = new Point(13,13);
			checkBoxActRelay.Name = "checkBoxActRelay";
			checkBoxActRelay.Size = new Size(178,17);
			checkBoxActRelay.TabIndex = 0;
			checkBoxActRelay.Text = "Activate Relay Upon Card Read";
			checkBoxActRelay.UseVisualStyleBackColor = true;
			
			checkBoxActOut1.AutoSize = true;
			checkBoxActOut1.Location = new Point(13,37);
			checkBoxActOut1.Name = "checkBoxActOut1";
			checkBoxActOut1.Size = new Size(192,17);
			checkBoxActOut1.TabIndex = 1;
			checkBoxActOut1.Text = "Activate Output 1 Upon Card Read";
			checkBoxActOut1.UseVisualStyleBackColor = true;

			checkBoxActOut2.AutoSize = true;
			checkBoxActOut2.Location = new Point(13,61);
			checkBoxActOut2.Name = "checkBoxActOut2";
			checkBoxActOut2.Size = new Size(192,17);
			checkBoxActOut2.TabIndex = 2;
			checkBoxActOut2.Text = "Activate Output 2 Upon Card Read";
			checkBoxActOut2.UseVisualStyleBackColor = true;

			//
			// Set position for listbox and its label
			//
			this.listBoxColor.FormattingEnabled = true;
			this.listBoxColor.Location = new Point(13,85);
			this.listBoxColor.Name = "listBoxColor";
			this.listBoxColor.Size = new Size(120,95);
			this.listBoxColor.TabIndex = 3;

			this.labelColor.AutoSize = true;
			this.labelColor.Location = new Point(140,85);
			this.labelColor.Name = "labelColor";
			this.labelColor.Size = new Size(146,13);
			this.labelColor.TabIndex = 4;
			this.labelColor.Text = "Select Card Read Flash Color";
			
			//
			// Set position for textboxes and its labels
			//
			this.textBoxRelayActTm.Location = new Point(13,187);
			this.textBoxRelayActTm.Name = "textBoxRelayActTm";
			this.textBoxRelayActTm.Size = new Size(100,20);
			this.textBoxRelayActTm.TabIndex = 5;
			//
			this.labelRelayActTm.AutoSize = true;
			this.labelRelayActTm.Location = new Point(146,187);
			this.labelRelayActTm.Name = "labelRelayActTm";
			this.labelRelayActTm.Size = new Size(110,13);
			this.labelRelayActTm.TabIndex = 6;
			this.labelRelayActTm.Text = "Relay Activation Time";

			this.textBoxOut1ActTm.Location = new Point(13,214);
			this.textBoxOut1ActTm.Name = "textBoxOut1ActTm";
			this.textBoxOut1ActTm.Size = new Size(100,20);
			this.textBoxOut1ActTm.TabIndex = 7;
			//
			this.labelOut1ActTm.AutoSize = true;
			this.labelOut1ActTm.Location = new Point(146,214);
			this.labelOut1ActTm.Name = "labelOut1ActTm";
			this.labelOut1ActTm.Size = new Size(124,13);
			this.labelOut1ActTm.TabIndex = 8;
			this.labelOut1ActTm.Text = "Output 1 Activation Time";

			this.textBoxOut2ActTm.Location = new Point(13,241);
			this.textBoxOut2ActTm.Name = "textBoxOut2ActTm";
			this.textBoxOut2ActTm.Size = new Size(100,20);
			this.textBoxOut2ActTm.TabIndex = 9;
			//
			this.labelOut2ActTm.AutoSize = true;
			this.labelOut2ActTm.Location = new Point(146,241);
			this.labelOut2ActTm.Name = "labelOut2ActTm";
			this.labelOut2ActTm.Size = new Size(124,13);
			this.labelOut2ActTm.TabIndex = 10;
			this.labelOut2ActTm.Text = "Output 2 Activation Time";

			// set position for label for status:
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new Point(13,274);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new Size(37,13);
			this.labelStatus.TabIndex = 11;
			this.labelStatus.Text = "Status";

			// set position for buttons:
			this.buttonOk.Location = new Point(378,13);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75,23);
			this.buttonOk.TabIndex = 12;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);


			this.buttonCancel.Location = new Point(378,43);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75,23);
			this.buttonCancel.TabIndex = 13;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

			this.AutoScaleDimensions = new SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(495,299);

			// add buttons
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);

			// add label for status:
			this.Controls.Add(this.labelStatus);

			// add textboxes + their labels to form
			this.Controls.Add(this.labelOut2ActTm);
			this.Controls.Add(this.textBoxOut2ActTm);

			this.Controls.Add(this.labelOut1ActTm);
			this.Controls.Add(this.textBoxOut1ActTm);

			this.Controls.Add(this.labelRelayActTm);
			this.Controls.Add(this.textBoxRelayActTm);

			// add listbox and its label to form
			this.Controls.Add(this.labelColor);
			this.Controls.Add(this.listBoxColor);

			// add checkbox controls to form
			this.Controls.Add(this.checkBoxActOut2);
			this.Controls.Add(this.checkBoxActOut1);
			this.Controls.Add(this.checkBoxActRelay);

			this.Name = "DlgUponCardRead";
			this.Text = "Set Card Read Behavior";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
