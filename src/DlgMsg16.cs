/*
 * Lets the user choose start-of-message and end-of-message byte values as two-character hex text,
 * and returns them to Form1 through the static Form1.strDlg. Each list offers two fixed values and
 * an "other" entry. Selecting "other" enables the matching text box through the
 * SelectedIndexChanged handlers. Ok builds a four-character string, SOM then EOM, or keeps the
 * dialog open with a message in labelStatus when an entry is not two characters. Cancel sets
 * strDlg to empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quaraVik
{
	/// <summary>
	/// Dialog for choosing the start and end of message characters.
	/// </summary>
	public class DlgMsg16 : Form
	{
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelSOM;
		private System.Windows.Forms.ListBox listBoxSOM;
		private System.Windows.Forms.Label labelEOM;
		private System.Windows.Forms.ListBox listBoxEOM;
		private System.Windows.Forms.TextBox textBoxSOM;
		private System.Windows.Forms.TextBox textBoxEOM;
		private System.Windows.Forms.Label labelStatus;

		private System.ComponentModel.IContainer components = null;

		public DlgMsg16()
		{
			InitializeComponent();

			listBoxSOM.Items.Add("Linefeed");
			listBoxSOM.Items.Add(":");
			listBoxSOM.Items.Add("other");

			// Setting index 0 raises listBoxSOM_SelectedIndexChanged, already wired in
			// InitializeComponent, which keeps textBoxSOM disabled until "other" is picked.
			listBoxSOM.SelectedIndex = 0;

			listBoxEOM.Items.Add("Carriage Return");
			listBoxEOM.Items.Add(";");
			listBoxEOM.Items.Add("other");

			listBoxEOM.SelectedIndex = 0;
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
			this.labelSOM = new System.Windows.Forms.Label();
			this.listBoxSOM = new System.Windows.Forms.ListBox();
			this.labelEOM = new System.Windows.Forms.Label();
			this.listBoxEOM = new System.Windows.Forms.ListBox();
			this.textBoxSOM = new System.Windows.Forms.TextBox();
			this.textBoxEOM = new System.Windows.Forms.TextBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(382, 12);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(382, 42);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelSOM
			// 
			this.labelSOM.AutoSize = true;
			this.labelSOM.Location = new System.Drawing.Point(13, 12);
			this.labelSOM.Name = "labelSOM";
			this.labelSOM.Size = new System.Drawing.Size(31, 13);
			this.labelSOM.TabIndex = 2;
			this.labelSOM.Text = "SOM";
			// 
			// listBoxSOM
			// 
			this.listBoxSOM.FormattingEnabled = true;
			this.listBoxSOM.Location = new System.Drawing.Point(16, 29);
			this.listBoxSOM.Name = "listBoxSOM";
			this.listBoxSOM.Size = new System.Drawing.Size(120, 95);
			this.listBoxSOM.TabIndex = 3;
			this.listBoxSOM.SelectedIndexChanged += new System.EventHandler(this.listBoxSOM_SelectedIndexChanged);
			// 
			// labelEOM
			// 
			this.labelEOM.AutoSize = true;
			this.labelEOM.Location = new System.Drawing.Point(147, 11);
			this.labelEOM.Name = "labelEOM";
			this.labelEOM.Size = new System.Drawing.Size(31, 13);
			this.labelEOM.TabIndex = 4;
			this.labelEOM.Text = "EOM";
			// 
			// listBoxEOM
			// 
			this.listBoxEOM.FormattingEnabled = true;
			this.listBoxEOM.Location = new System.Drawing.Point(150, 29);
			this.listBoxEOM.Name = "listBoxEOM";
			this.listBoxEOM.Size = new System.Drawing.Size(120, 95);
			this.listBoxEOM.TabIndex = 5;
			this.listBoxEOM.SelectedIndexChanged += new System.EventHandler(this.listBoxEOM_SelectedIndexChanged);
			// 
			// textBoxSOM
			// 
			this.textBoxSOM.Enabled = false;
			this.textBoxSOM.Location = new System.Drawing.Point(16, 141);
			this.textBoxSOM.Name = "textBoxSOM";
			this.textBoxSOM.Size = new System.Drawing.Size(120, 20);
			this.textBoxSOM.TabIndex = 6;
			// 
			// textBoxEOM
			// 
			this.textBoxEOM.Enabled = false;
			this.textBoxEOM.Location = new System.Drawing.Point(150, 141);
			this.textBoxEOM.Name = "textBoxEOM";
			this.textBoxEOM.Size = new System.Drawing.Size(120, 20);
			this.textBoxEOM.TabIndex = 7;
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(16, 178);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(37, 13);
			this.labelStatus.TabIndex = 8;
			this.labelStatus.Text = "Status";
			// 
			// DlgMsg16
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 209);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.textBoxEOM);
			this.Controls.Add(this.textBoxSOM);
			this.Controls.Add(this.listBoxEOM);
			this.Controls.Add(this.labelEOM);
			this.Controls.Add(this.listBoxSOM);
			this.Controls.Add(this.labelSOM);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Name = "DlgMsg16";
			this.Text = "DlgMsg16";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// With the defaults, linefeed and carriage return, the result is "0A0D"; with ":" and ";"
		/// it is "3A3B".
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			string strSOM = "00";
			string strEOM = "00";

			switch (listBoxSOM.SelectedIndex)
			{
				case 0:
					strSOM = "0A";
					break;
				case 1:
					strSOM = "3A";
					break;
				// The "other" path takes the typed text as given, and only its length is checked,
				// so "7e" passes unchanged.
				default:
					if (textBoxSOM.Enabled == false)
					{
						labelStatus.Text = "Error, textBoxSOM.Enabled == false ??? (sw bug???)";
						// Returning without Close keeps the dialog open so the user can correct
						// the entry.
						return; //  *****
					}
					if (textBoxSOM.Text.Length != 2)
					{
						labelStatus.Text = "Error, textBoxSOM.Text.Length != 2";
						return; //  *****
					}
					strSOM = textBoxSOM.Text;
					break;
			}

			switch (listBoxEOM.SelectedIndex)
			{
				case 0:
					strEOM = "0D";
					break;
				case 1:
					strEOM = "3B";
					break;
				default:
					if (textBoxEOM.Enabled == false)
					{
						labelStatus.Text = "Error, textBoxEOM.Enabled == false ??? (sw bug???)";
						return; //  *****
					}
					if (textBoxEOM.Text.Length != 2)
					{
						labelStatus.Text = "Error, textBoxEOM.Text.Length != 2";
						return; //  *****
					}
					strEOM = textBoxEOM.Text;
					break;
			}


			if (strSOM.Length != 2)
			{
				labelStatus.Text = "Error, strSOM.Length != 2";
				return; //  *****
			}

			if (strEOM.Length != 2)
			{
				labelStatus.Text = "Error, strLEN.Length != 2";
				return; //  *****
			}

			// Form1.strDlg receives SOM then EOM with no separator.
			Form1.strDlg = strSOM + strEOM;

			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Form1.strDlg = "";
			this.Close();
		}

		/// <summary>
		/// Index 2 is the "other" entry, the only one that takes typed text.
		/// </summary>
		private void listBoxSOM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBoxSOM.SelectedIndex == 2)
			{
				textBoxSOM.Enabled = true;
			}
			else
			{
				textBoxSOM.Enabled = false;
			}
		}

		private void listBoxEOM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBoxEOM.SelectedIndex == 2)
			{
				textBoxEOM.Enabled = true;
			}
			else
			{
				textBoxEOM.Enabled = false;
			}
		}



	}
}
