/*
 * Asks for a seven-character serial number and hands it to Form1 through the static Form1.strDlg.
 * Cancel sets strDlg to empty instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quaraVik
{
	/// <summary>
	/// Summary description for DlgSetSerialNumber.
	/// </summary>
	public class DlgSetSerialNumber : Form
	{
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelSn;
		private System.Windows.Forms.TextBox textBoxSn;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Button buttonDefault;

		private System.ComponentModel.IContainer components = null;

		public DlgSetSerialNumber()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Only the length is checked, so any seven characters are accepted. On failure, the
			// prompt label shows the hint and the dialog stays open.
			if (textBoxSn.Text.Length != 7)
			{
				labelSn.Text = "Enter 7 Digit Serial Number in the text box above.";
				return;  //  *****
			}

			Form1.strDlg = textBoxSn.Text;

			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Form1.strDlg = "";
			this.Close();
		}

		/// <summary>
		/// The default text "FFFFFFF" is seven characters, so it passes the length check in
		/// buttonOk_Click.
		/// </summary>
		private void buttonDefault_Click(object sender, System.EventArgs e)
		{
			textBoxSn.Text = "FFFFFFF";		// set text box to default serial number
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
			this.labelSn = new System.Windows.Forms.Label();
			this.textBoxSn = new System.Windows.Forms.TextBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.buttonDefault = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(330, 13);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(330, 43);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelSn
			// 
			this.labelSn.AutoSize = true;
			this.labelSn.Location = new System.Drawing.Point(19, 32);
			this.labelSn.Name = "labelSn";
			this.labelSn.Size = new System.Drawing.Size(134, 13);
			this.labelSn.TabIndex = 2;
			this.labelSn.Text = "Enter 7-Digit Serial Number";
			// 
			// textBoxSn
			// 
			this.textBoxSn.Location = new System.Drawing.Point(22, 58);
			this.textBoxSn.Name = "textBoxSn";
			this.textBoxSn.Size = new System.Drawing.Size(100, 20);
			this.textBoxSn.TabIndex = 3;
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(22, 118);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(37, 13);
			this.labelStatus.TabIndex = 4;
			this.labelStatus.Text = "Status";
			// 
			// buttonDefault
			// 
			this.buttonDefault.Location = new System.Drawing.Point(330, 73);
			this.buttonDefault.Name = "buttonDefault";
			this.buttonDefault.Size = new System.Drawing.Size(75, 23);
			this.buttonDefault.TabIndex = 5;
			this.buttonDefault.Text = "Default";
			this.buttonDefault.UseVisualStyleBackColor = true;
			this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
			// 
			// DlgSetSerialNumber
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(416, 261);
			this.Controls.Add(this.buttonDefault);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.textBoxSn);
			this.Controls.Add(this.labelSn);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Name = "DlgSetSerialNumber";
			this.Text = "DlgSetSerialNumber";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
