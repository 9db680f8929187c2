/*
 * Collects four on/off RSVP options as check boxes and returns them to Form1 through the static
 * Form1.strDlg as two hex characters. Ok packs the boxes into a bit mask and converts it with
 * ConvertOptToAsciiHex. Cancel sets strDlg to empty. The CheckedChanged handlers only relabel each
 * box as Enabled or Disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quaraVik
{
	/// <summary>
	/// Dialog for choosing the RSVP options.
	/// </summary>
	public class DlgRsvpOptions : Form
	{

		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelRSVPoptions;
		private System.Windows.Forms.CheckBox checkBoxTimeOut;
		private System.Windows.Forms.CheckBox checkBoxActRelay;
		private System.Windows.Forms.CheckBox checkBoxGreenLED;
		private System.Windows.Forms.CheckBox checkBoxRedLED;


		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Maps a value from 0 to 15 to its upper-case hex digit, and is indexed by
		/// ConvertOptToAsciiHex.
		/// </summary>
		private string[] CharToHexStr = new string[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F"};

		public DlgRsvpOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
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
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelRSVPoptions = new System.Windows.Forms.Label();
			this.checkBoxTimeOut = new System.Windows.Forms.CheckBox();
			this.checkBoxActRelay = new System.Windows.Forms.CheckBox();
			this.checkBoxGreenLED = new System.Windows.Forms.CheckBox();
			this.checkBoxRedLED = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(290, 12);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(290, 42);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelRSVPoptions
			// 
			this.labelRSVPoptions.AutoSize = true;
			this.labelRSVPoptions.Location = new System.Drawing.Point(13, 21);
			this.labelRSVPoptions.Name = "labelRSVPoptions";
			this.labelRSVPoptions.Size = new System.Drawing.Size(73, 13);
			this.labelRSVPoptions.TabIndex = 2;
			this.labelRSVPoptions.Text = "RSVP options";
			// 
			// checkBoxTimeOut
			// 
			this.checkBoxTimeOut.AutoSize = true;
			this.checkBoxTimeOut.Checked = true;
			this.checkBoxTimeOut.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTimeOut.Location = new System.Drawing.Point(13, 47);
			this.checkBoxTimeOut.Name = "checkBoxTimeOut";
			this.checkBoxTimeOut.Size = new System.Drawing.Size(138, 17);
			this.checkBoxTimeOut.TabIndex = 3;
			this.checkBoxTimeOut.Text = "Timeout RSVP Enabled";
			this.checkBoxTimeOut.UseVisualStyleBackColor = true;
			this.checkBoxTimeOut.CheckedChanged += new System.EventHandler(this.checkBoxTimeOut_CheckedChanged);
			// 
			// checkBoxActRelay
			// 
			this.checkBoxActRelay.AutoSize = true;
			this.checkBoxActRelay.Checked = true;
			this.checkBoxActRelay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxActRelay.Location = new System.Drawing.Point(13, 80);
			this.checkBoxActRelay.Name = "checkBoxActRelay";
			this.checkBoxActRelay.Size = new System.Drawing.Size(169, 17);
			this.checkBoxActRelay.TabIndex = 4;
			this.checkBoxActRelay.Text = "Activate Relay RSVP Enabled";
			this.checkBoxActRelay.UseVisualStyleBackColor = true;
			this.checkBoxActRelay.CheckedChanged += new System.EventHandler(this.checkBoxActRelay_CheckedChanged);
			// 
			// checkBoxGreenLED
			// 
			this.checkBoxGreenLED.AutoSize = true;
			this.checkBoxGreenLED.Checked = true;
			this.checkBoxGreenLED.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxGreenLED.Location = new System.Drawing.Point(13, 116);
			this.checkBoxGreenLED.Name = "checkBoxGreenLED";
			this.checkBoxGreenLED.Size = new System.Drawing.Size(153, 17);
			this.checkBoxGreenLED.TabIndex = 5;
			this.checkBoxGreenLED.Text = "Green LED RSVP Enabled";
			this.checkBoxGreenLED.UseVisualStyleBackColor = true;
			this.checkBoxGreenLED.CheckedChanged += new System.EventHandler(this.checkBoxGreenLED_CheckedChanged);
			// 
			// checkBoxRedLED
			// 
			this.checkBoxRedLED.AutoSize = true;
			this.checkBoxRedLED.Checked = true;
			this.checkBoxRedLED.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRedLED.Location = new System.Drawing.Point(13, 157);
			this.checkBoxRedLED.Name = "checkBoxRedLED";
			this.checkBoxRedLED.Size = new System.Drawing.Size(144, 17);
			this.checkBoxRedLED.TabIndex = 6;
			this.checkBoxRedLED.Text = "Red LED RSVP Enabled";
			this.checkBoxRedLED.UseVisualStyleBackColor = true;
			this.checkBoxRedLED.CheckedChanged += new System.EventHandler(this.checkBoxRedLED_CheckedChanged);
			// 
			// DlgRsvpOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(389, 261);
			this.Controls.Add(this.checkBoxRedLED);
			this.Controls.Add(this.checkBoxGreenLED);
			this.Controls.Add(this.checkBoxActRelay);
			this.Controls.Add(this.checkBoxTimeOut);
			this.Controls.Add(this.labelRSVPoptions);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Name = "DlgRsvpOptions";
			this.Text = "DlgRsvpOptions";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Each box sets one bit: timeout 0x01, relay 0x02, green LED 0x04 and red LED 0x08. With
		/// all four checked, which is the designer default, n is 0x0F.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			int n = 0;

			if (checkBoxTimeOut.Checked)
			{
				n = n | 0x01;
			}
			if (checkBoxActRelay.Checked)
			{
				n = n | 0x02;
			}
			if (checkBoxGreenLED.Checked)
			{
				n = n | 0x04;
			}
			if (checkBoxRedLED.Checked)
			{
				n = n | 0x08;
			}

			// For example, timeout and green LED alone give 0x05, which is sent as "05".
			Form1.strDlg = ConvertOptToAsciiHex(n);

			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Form1.strDlg = "";
			this.Close();
		}

		private void checkBoxTimeOut_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxTimeOut.Checked)
			{
				checkBoxTimeOut.Text = "Timeout RSVP Enabled";
			}
			else
			{
				checkBoxTimeOut.Text = "Timeout RSVP Disabled";
			}
		}

		private void checkBoxActRelay_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxActRelay.Checked)
			{
				checkBoxActRelay.Text = "Activate Relay RSVP Enabled";
			}
			else
			{
				checkBoxActRelay.Text = "Activate Relay RSVP Disabled";
			}
		}

		private void checkBoxGreenLED_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxGreenLED.Checked)
			{
				checkBoxGreenLED.Text = "Green LED RSVP Enabled";
			}
			else
			{
				checkBoxGreenLED.Text = "Green LED RSVP Disabled";
			}
		}

		private void checkBoxRedLED_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxRedLED.Checked)
			{
				checkBoxRedLED.Text = "Red LED RSVP Enabled";
			}
			else
			{
				checkBoxRedLED.Text = "Red LED RSVP Disabled";
			}
		}

		/// <summary>
		/// Its only caller passes masks up to 0x0F, so the leading digit is "0" and the result is
		/// two characters; masking with 0x0F keeps the index within the 16-entry table.
		/// </summary>
		private string ConvertOptToAsciiHex(int options)
		{
			return "0" + CharToHexStr[options & 0x0F];		      // low nibble
		}



	}
}
