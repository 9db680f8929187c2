/*
 * Collects relay configuration options and returns them as text through the static Form1.strDlg.
 * The constructor fills the color list and sets the time fields to "05". Ok packs the check boxes
 * into two flag bytes, each written as two uppercase hex digits, then appends the three
 * two-character time fields to make ten characters. Close clears strDlg instead.
 */
using System;
using System.Windows.Forms;

namespace quaraVik
{
    public partial class DlgConfig : Form
    {
        /// <summary>
        /// First flag byte: the OR boxes fill the high nibble and the AR boxes fill the low nibble.
        /// </summary>
        private const int I4OR = 0x80;
        private const int I3OR = 0x40;
        private const int I2OR = 0x20;
        private const int I1OR = 0x10;
        private const int I4AR = 0x08;
        private const int I3AR = 0x04;
        private const int I2AR = 0x02;
        private const int I1AR = 0x01;

        /// <summary>
        /// Second flag byte: these six flags use bits 0x80 down to 0x04, leaving the two low bits
        /// for the LED color.
        /// </summary>
        private const int RLYPOL = 0x80;
        private const int SECURELAY = 0x40;
        private const int BuzzForLatchedRelay = 0x20;
        private const int BuzzForTimedRelay = 0x10;
        private const int LedForLatchedRelay = 0x08;
        private const int LedForTimedRelay = 0x04;

        /// <summary>
        /// Amber sets both bits, giving 0x03.
        /// </summary>
        private const int cf2_COLOR_RED = 0x02;
        private const int cf2_COLOR_GREEN = 0x01;
        // amber is the sum over red and green

        public DlgConfig()
        {
            InitializeComponent();
            listBoxColor.Items.Add("None");
            listBoxColor.Items.Add("Green");
            listBoxColor.Items.Add("Red");
            listBoxColor.Items.Add("Amber");
            // Selecting "None" means a fresh dialog adds no color bits.
            listBoxColor.SelectedIndex = 0;
            // The defaults are two characters long so they pass the length checks in
            // buttonOk_Click.
            textBoxLedOnTm.Text = "05";
            textBoxRelayActTm.Text = "05";
            textBoxOutputActTm.Text = "05";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            int cf1 = 0;
            int cf2 = 0;
            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";

            if (checkBoxI4OR.Checked) cf1 |= I4OR;
            if (checkBoxI3OR.Checked) cf1 |= I3OR;
            if (checkBoxI2OR.Checked) cf1 |= I2OR;
            if (checkBoxI1OR.Checked) cf1 |= I1OR;

            if (checkBoxI4AR.Checked) cf1 |= I4AR;
            if (checkBoxI3AR.Checked) cf1 |= I3AR;
            if (checkBoxI2AR.Checked) cf1 |= I2AR;
            if (checkBoxI1AR.Checked) cf1 |= I1AR;

            str1 = ConvertIntToAsciiHex(cf1);

            if (checkBoxRelayPol.Checked) cf2 |= RLYPOL;
            if (checkBoxSecRelay.Checked) cf2 |= SECURELAY;
            if (checkBoxBuzzLatch.Checked) cf2 |= BuzzForLatchedRelay;
            if (checkBoxBuzzTm.Checked) cf2 |= BuzzForTimedRelay;
            if (checkBoxLEDLatch.Checked) cf2 |= LedForLatchedRelay;
            if (checkBoxLEDTm.Checked) cf2 |= LedForTimedRelay;

            // Indexes follow the order the items were added: 1 adds 0x01, 2 adds 0x02, 3 adds
            // 0x03. Index 0 or no selection adds nothing.
            switch (listBoxColor.SelectedIndex)
            {
                case 0:
                    // nothing to do
                    break;
                case 1:
                    cf2 |= cf2_COLOR_GREEN;
                    break;
                case 2:
                    cf2 |= cf2_COLOR_RED;
                    break;
                case 3:
                    cf2 |= cf2_COLOR_GREEN | cf2_COLOR_RED;
                    break;
            }
            str2 = ConvertIntToAsciiHex(cf2);

            // Only the length is tested, so any two characters are copied as typed.
            if (textBoxLedOnTm.Text.Length == 2)
            {
                str3 = textBoxLedOnTm.Text; 
            }
            else
            {
                labelStatus.Text = "Error, textBoxLedOnTm.Text.Length != 2";
                // Returning here keeps the dialog open and leaves Form1.strDlg unchanged.
                return;
            }

            if (textBoxRelayActTm.Text.Length == 2)
            {
                str4 = textBoxRelayActTm.Text;
            }
            else
            {
                labelStatus.Text = "Error, textBoxRelayActTm.Text.Length != 2";
                return;
            }

            if (textBoxOutputActTm.Text.Length == 2)
            {
                str5 = textBoxOutputActTm.Text;
            }
            else
            {
                labelStatus.Text = "Error, textBoxOutputActTm.Text.Length != 2";
                return;
            }

            // Example: with I4OR, I1AR, Relay Polarity and Amber checked, cf1 is 0x81 and cf2 is
            // 0x83, so the default times give "8183050505".
            Form1.strDlg = str1 + str2 + str3 + str4 + str5;
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Clears the shared string so no earlier result remains after this close.
            Form1.strDlg = "";
            Close();
        }

        private string ConvertIntToAsciiHex(int value)
        {
            // Shifting by 4 gives the high digit. The low digit is masked in the nibble helper, so
            // 0xA5 becomes "A5", and bits above 0xFF are dropped.
            return ConvertNibbleToAsciiHex(value >> 4) + ConvertNibbleToAsciiHex(value);
        }

        private string ConvertNibbleToAsciiHex(int nibble)
        {
            string[] asciiHex = new string[16] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
            // The mask keeps the index within 0 to 15, the bounds of the table.
            return asciiHex[nibble & 15];
        }
    }
}
