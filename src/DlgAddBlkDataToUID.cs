/*
 * Collects block settings and passes them back as one fixed-layout string in the shared static
 * field Form1.strDlg. The string holds an enable flag, a direction flag, a 2-character block
 * number, a 2-character block count and a 1-character delimiter. OK checks only the lengths of the
 * three text boxes. Cancel writes an empty string instead.
 */
namespace quaraVik
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	// Validation:
	// 	None on whether a certain block number is valid for length of ID - developer responsibility
	//	Text box length value checking - 2 chars each (block number, number of blocks), 1 char for the delimiter

	public class DlgAddBlkDataToUID : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxEnable;
		private System.Windows.Forms.CheckBox checkBoxLeftToRight;
		private System.Windows.Forms.Label labelBlockNum;
		private System.Windows.Forms.TextBox textBoxBlockNum;
		private System.Windows.Forms.Label labelNumBlks;
		private System.Windows.Forms.TextBox textBoxNumBlks;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelDelimiter;
		private System.Windows.Forms.TextBox textBoxDelimiter;
        private System.ComponentModel.IContainer components = null;

		public DlgAddBlkDataToUID()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
		}

		/// <summary>
		/// Builds a 7-character result. For example, both boxes checked with "03", "02" and ","
		/// gives "11" + "03" + "02" + "," = "110302,". Text content is not checked, only its
		/// length.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// get state of enable
			string enable = "";
			string leftToRightSelected = "";
			string blockNum = "";
			string numBlks = "";
			string delim = "";

			if(true == checkBoxEnable.Checked)
				enable = "1";
			else
				enable = "0";

			if(true == checkBoxLeftToRight.Checked)
				leftToRightSelected = "1";
			else
				leftToRightSelected = "0";

			if(2 == textBoxBlockNum.Text.Length)
			{
				blockNum = textBoxBlockNum.Text;
			}
			else
			{
				labelStatus.Text = "Error, Block Number must be 2 characters in length";
				// Returns at the first failed check and leaves the form open. Form1.strDlg is not
				// written on this path, so the user can correct the field and press OK again.
				return;
			}

			if(2 == textBoxNumBlks.Text.Length)
			{
				numBlks = textBoxNumBlks.Text;
			}
			else
			{
				labelStatus.Text = "Error, the Number of Blocks must be 2 characters in length";
				return;
			}

			if(1 == textBoxDelimiter.Text.Length)
			{
				delim = textBoxDelimiter.Text;
			}
			else
			{
				labelStatus.Text = "Error, the Delimiter must be 1 character in length";
				return;
			}
			
			Form1.strDlg = enable + leftToRightSelected + blockNum + numBlks + delim;
			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// An empty string sets cancel apart from OK, whose result is always 7 characters.
			Form1.strDlg = "";
			Close();

		}

		/// <summary>
		/// Only changes the caption. The value sent is read from Checked in buttonOk_Click. The
		/// caption stays "Enable" until the first toggle, even though the box starts checked.
		/// </summary>
		private void checkBoxEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(true == checkBoxEnable.Checked)
				checkBoxEnable.Text = "Enabled";
			else
				checkBoxEnable.Text = "Disabled";
		}

		private void checkBoxLeftToRight_CheckedChanged(object sender, System.EventArgs e)
		{
			if(true == checkBoxLeftToRight.Checked)
				checkBoxLeftToRight.Text = "Left-To-Right";
			else
				checkBoxLeftToRight.Text = "Right-To-Left";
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
            this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxEnable = new System.Windows.Forms.CheckBox();
			this.checkBoxLeftToRight = new System.Windows.Forms.CheckBox();
			this.labelBlockNum = new System.Windows.Forms.Label();
			this.textBoxBlockNum = new System.Windows.Forms.TextBox();
			this.labelNumBlks = new System.Windows.Forms.Label();
			this.textBoxNumBlks = new System.Windows.Forms.TextBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelDelimiter = new System.Windows.Forms.Label();
			this.textBoxDelimiter = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(231, 12);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(231, 41);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// checkBoxEnable
			// 
			this.checkBoxEnable.AutoSize = true;
			this.checkBoxEnable.Checked = true;
			this.checkBoxEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnable.Location = new System.Drawing.Point(13, 13);
			this.checkBoxEnable.Name = "checkBoxEnable";
			this.checkBoxEnable.Size = new System.Drawing.Size(59, 17);
			this.checkBoxEnable.TabIndex = 2;
			this.checkBoxEnable.Text = "Enable";
			this.checkBoxEnable.UseVisualStyleBackColor = true;
			this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
			// 
			// checkBoxLeftToRight
			// 
			this.checkBoxLeftToRight.AutoSize = true;
			this.checkBoxLeftToRight.Checked = true;
			this.checkBoxLeftToRight.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLeftToRight.Location = new System.Drawing.Point(13, 42);
			this.checkBoxLeftToRight.Name = "checkBoxLeftToRight";
			this.checkBoxLeftToRight.Size = new System.Drawing.Size(88, 17);
			this.checkBoxLeftToRight.TabIndex = 3;
			this.checkBoxLeftToRight.Text = "Left-To-Right";
			this.checkBoxLeftToRight.UseVisualStyleBackColor = true;
			this.checkBoxLeftToRight.CheckedChanged += new System.EventHandler(this.checkBoxLeftToRight_CheckedChanged);
			// 
			// labelBlockNum
			// 
			this.labelBlockNum.AutoSize = true;
			this.labelBlockNum.Location = new System.Drawing.Point(13, 66);
			this.labelBlockNum.Name = "labelBlockNum";
			this.labelBlockNum.Size = new System.Drawing.Size(74, 13);
			this.labelBlockNum.TabIndex = 4;
			this.labelBlockNum.Text = "Block Number";
			// 
			// textBoxBlockNum
			// 
			this.textBoxBlockNum.Location = new System.Drawing.Point(113, 66);
			this.textBoxBlockNum.Name = "textBoxBlockNum";
			this.textBoxBlockNum.Size = new System.Drawing.Size(100, 20);
			this.textBoxBlockNum.TabIndex = 5;
			// 
			// labelNumBlks
			// 
			this.labelNumBlks.AutoSize = true;
			this.labelNumBlks.Location = new System.Drawing.Point(13, 95);
			this.labelNumBlks.Name = "labelNumBlks";
			this.labelNumBlks.Size = new System.Drawing.Size(91, 13);
			this.labelNumBlks.TabIndex = 6;
			this.labelNumBlks.Text = "Number of Blocks";
			// 
			// textBoxNumBlks
			// 
			this.textBoxNumBlks.Location = new System.Drawing.Point(113, 92);
			this.textBoxNumBlks.Name = "textBoxNumBlks";
			this.textBoxNumBlks.Size = new System.Drawing.Size(100, 20);
			this.textBoxNumBlks.TabIndex = 7;
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(13, 148);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(37, 13);
			this.labelStatus.TabIndex = 8;
			this.labelStatus.Text = "Status";
			// 
			// labelDelimiter
			// 
			this.labelDelimiter.AutoSize = true;
			this.labelDelimiter.Location = new System.Drawing.Point(13, 122);
			this.labelDelimiter.Name = "labelDelimiter";
			this.labelDelimiter.Size = new System.Drawing.Size(47, 13);
			this.labelDelimiter.TabIndex = 9;
			this.labelDelimiter.Text = "Delimiter";
			// 
			// textBoxDelimiter
			// 
			this.textBoxDelimiter.Location = new System.Drawing.Point(113, 119);
			this.textBoxDelimiter.Name = "textBoxDelimiter";
			this.textBoxDelimiter.Size = new System.Drawing.Size(100, 20);
			this.textBoxDelimiter.TabIndex = 10;
			// 
			// DlgAddBlkDataToUID
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(378, 175);
            this.Controls.Add(this.textBoxDelimiter);
            this.Controls.Add(this.labelDelimiter);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.textBoxNumBlks);
            this.Controls.Add(this.labelNumBlks);
            this.Controls.Add(this.textBoxBlockNum);
            this.Controls.Add(this.labelBlockNum);
            this.Controls.Add(this.checkBoxLeftToRight);
            this.Controls.Add(this.checkBoxEnable);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Name = "DlgAddBlkDataToUID";
			this.Text = "DlgAddBlkDataToUID";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
    }
}
