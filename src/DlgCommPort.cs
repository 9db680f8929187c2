/*
 * Lets the user pick a comm port and baud rate, and exchanges them with Form1 through the shared
 * static string Form1.strDlg. The constructor reads strDlg as "port,baud" (for example "3,19200")
 * and preselects the matching list entries. If either part is not recognised, it falls back to
 * port 1 and 57600. Ok writes the choice back in the same format. Cancel, or choosing entry 0,
 * leaves strDlg empty, so the caller must treat an empty string as no new setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quaraVik
{
	/// <summary>
	/// Dialog for choosing the comm port and baud rate.
	/// </summary>
	public class DlgCommPort : Form
	{
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ListBox listBoxCommPort;
		private System.Windows.Forms.ListBox listBoxBaudRate;
		private System.Windows.Forms.Label labelCommPort;
		private System.Windows.Forms.Label labelBaudRate;

		/// <summary>
		/// This stays null in this form because InitializeComponent never assigns it, so Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DlgCommPort()
		{
			InitializeComponent();

			int i;

			// Fills entries 0 to 9 so that each list index equals the port number; index 0 is the
			// no-output choice handled in buttonOk_Click.
			for (i=0; i<10; i++) listBoxCommPort.Items.Add("COM " + i.ToString());

			int index1;
			string str1, str2;

			// Splits the incoming text at the first comma: "4,38400" gives str1 "4" and str2
			// "38400".
			index1 = Form1.strDlg.IndexOf(',');
			str1 = Form1.strDlg.Substring(0, index1);
			str2 = Form1.strDlg.Substring(index1 + 1);

			// Only the digits 1 to 9 select their own entry; any other port text, including "0",
			// lands on entry 1.
			switch (str1)
			{
				case "1":
					listBoxCommPort.SelectedIndex = 1;
					break;
				case "2":
					listBoxCommPort.SelectedIndex = 2;
					break;
				case "3":
					listBoxCommPort.SelectedIndex = 3;
					break;
				case "4":
					listBoxCommPort.SelectedIndex = 4;
					break;
				case "5":
					listBoxCommPort.SelectedIndex = 5;
					break;
				case "6":
					listBoxCommPort.SelectedIndex = 6;
					break;
				case "7":
					listBoxCommPort.SelectedIndex = 7;
					break;
				case "8":
					listBoxCommPort.SelectedIndex = 8;
					break;
				case "9":
					listBoxCommPort.SelectedIndex = 9;
					break;
				default:
					listBoxCommPort.SelectedIndex = 1;  // default to comm port 1
					break;
			}



			listBoxBaudRate.Items.Add("9600");
			listBoxBaudRate.Items.Add("14400");
			listBoxBaudRate.Items.Add("19200");
			listBoxBaudRate.Items.Add("28800");
			listBoxBaudRate.Items.Add("38400");
			listBoxBaudRate.Items.Add("57600");
			// The seventh rate is held as the text "115k", and the same text is matched below and
			// written back by buttonOk_Click, so these strings must stay in step.
			listBoxBaudRate.Items.Add("115k");

			// Rate text not in the list falls back to index 5, the 57600 entry.
			switch (str2)
			{
				case "9600":
					listBoxBaudRate.SelectedIndex = 0;
					break;
				case "14400":
					listBoxBaudRate.SelectedIndex = 1;
					break;
				case "19200":
					listBoxBaudRate.SelectedIndex = 2;
					break;
				case "28800":
					listBoxBaudRate.SelectedIndex = 3;
					break;
				case "38400":
					listBoxBaudRate.SelectedIndex = 4;
					break;
				case "57600":
					listBoxBaudRate.SelectedIndex = 5;
					break;
				case "115k":
					listBoxBaudRate.SelectedIndex = 6;
					break;
				default:
					listBoxBaudRate.SelectedIndex = 5;  // 57600
					break;
			}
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
			this.listBoxCommPort = new System.Windows.Forms.ListBox();
			this.listBoxBaudRate = new System.Windows.Forms.ListBox();
			this.labelCommPort = new System.Windows.Forms.Label();
			this.labelBaudRate = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(344, 13);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(344, 43);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// listBoxCommPort
			// 
			this.listBoxCommPort.FormattingEnabled = true;
			this.listBoxCommPort.Location = new System.Drawing.Point(12, 25);
			this.listBoxCommPort.Name = "listBoxCommPort";
			this.listBoxCommPort.Size = new System.Drawing.Size(120, 95);
			this.listBoxCommPort.TabIndex = 2;
			this.listBoxCommPort.SelectedIndexChanged += new System.EventHandler(this.listBoxCommPort_SelectedIndexChanged);
			// 
			// listBoxBaudRate
			// 
			this.listBoxBaudRate.FormattingEnabled = true;
			this.listBoxBaudRate.Location = new System.Drawing.Point(12, 159);
			this.listBoxBaudRate.Name = "listBoxBaudRate";
			this.listBoxBaudRate.Size = new System.Drawing.Size(120, 95);
			this.listBoxBaudRate.TabIndex = 3;
			// 
			// labelCommPort
			// 
			this.labelCommPort.AutoSize = true;
			this.labelCommPort.Location = new System.Drawing.Point(12, 9);
			this.labelCommPort.Name = "labelCommPort";
			this.labelCommPort.Size = new System.Drawing.Size(58, 13);
			this.labelCommPort.TabIndex = 4;
			this.labelCommPort.Text = "Comm Port";
			// 
			// labelBaudRate
			// 
			this.labelBaudRate.AutoSize = true;
			this.labelBaudRate.Location = new System.Drawing.Point(12, 143);
			this.labelBaudRate.Name = "labelBaudRate";
			this.labelBaudRate.Size = new System.Drawing.Size(58, 13);
			this.labelBaudRate.TabIndex = 5;
			this.labelBaudRate.Text = "Baud Rate";
			// 
			// DlgCommPort
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(456, 266);
			this.Controls.Add(this.labelBaudRate);
			this.Controls.Add(this.labelCommPort);
			this.Controls.Add(this.listBoxBaudRate);
			this.Controls.Add(this.listBoxCommPort);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Name = "DlgCommPort";
			this.Text = "Comm Port Settings";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Encodes the selection into Form1.strDlg as the port index, a comma and the rate text, so
		/// port 2 at 9600 gives "2,9600", then closes the form.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			//  0 = no output
			//  1 = com1
			//  2 = com2
			//  3 = com3
			//  etc...

			if (listBoxCommPort.SelectedIndex == 0)
			{
				Form1.strDlg = "";
				this.Close();
				return;
			}

			// The else branch also covers no selection (index -1), which gives an empty result
			// just like Cancel.
			if (1 <= listBoxCommPort.SelectedIndex &&
				listBoxCommPort.SelectedIndex <= 9)
			{
				Form1.strDlg = listBoxCommPort.SelectedIndex.ToString();
			}
			else
			{
				Form1.strDlg = "";
				this.Close();
				return;
			}




			string str = "";	
			// If no rate index matches, str stays empty and the result ends in a bare comma, such
			// as "3,".
			switch (listBoxBaudRate.SelectedIndex)
			{
				case 0:
					str = "9600";
					break;
				case 1:
					str = "14400";
					break;
				case 2:
					str = "19200";
					break;
				case 3:
					str = "28800";
					break;
				case 4:
					str = "38400";
					break;
				case 5:
					str = "57600";
					break;
				case 6:
					str = "115k";
					break;
			}

			Form1.strDlg = Form1.strDlg + "," + str;

			this.Close();
		}

		/// <summary>
		/// An empty strDlg tells the caller that nothing was chosen.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Form1.strDlg = "";
			this.Close();
		}

		private void listBoxCommPort_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

	}
}
