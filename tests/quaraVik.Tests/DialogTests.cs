/*
 * Drives each dialog directly, without Form1: the test shows a dialog non-modally, puts text of
 * the wrong length in one text box, and clicks Ok. It then checks three things: Form1.strDlg still
 * holds a sentinel, the expected error appears in the named label, and the dialog is still
 * visible. Ctl and Click, imported from Form1Tests, find controls by name anywhere in the dialog.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static quaraVik.Tests.Form1Tests;

namespace quaraVik.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// A text of the wrong length keeps the dialog open, shows the error, and leaves
        /// Form1.strDlg untouched.
        /// </summary>
        [Theory]
        [InlineData(typeof(DlgSetSerialNumber), "textBoxSn", "123456", "labelSn", "Enter 7 Digit Serial Number in the text box above.")]
        [InlineData(typeof(DlgConfig), "textBoxLedOnTm", "5", "labelStatus", "Error, textBoxLedOnTm.Text.Length != 2")]
        [InlineData(typeof(DlgConfig), "textBoxRelayActTm", "005", "labelStatus", "Error, textBoxRelayActTm.Text.Length != 2")]
        [InlineData(typeof(DlgConfig), "textBoxOutputActTm", "", "labelStatus", "Error, textBoxOutputActTm.Text.Length != 2")]
        [InlineData(typeof(DlgUponCardRead), "textBoxRelayActTm", "5", "labelStatus", "Error: textBoxRelayActTm.Text.Length != 2")]
        [InlineData(typeof(DlgUponCardRead), "textBoxOut1ActTm", "5", "labelStatus", "Error: textBoxOut1ActTm.Text.Length != 2")]
        [InlineData(typeof(DlgUponCardRead), "textBoxOut2ActTm", "5", "labelStatus", "Error: textBoxOut2ActTm.Text.Length != 2")]
        [InlineData(typeof(DlgAddBlkDataToUID), "textBoxBlockNum", "4", "labelStatus", "Error, Block Number must be 2 characters in length")]
        [InlineData(typeof(DlgAddBlkDataToUID), "textBoxNumBlks", "2", "labelStatus", "Error, the Number of Blocks must be 2 characters in length")]
        [InlineData(typeof(DlgAddBlkDataToUID), "textBoxDelimiter", ",,", "labelStatus", "Error, the Delimiter must be 1 character in length")]
        public void LengthErrorKeepsTheDialogOpen(Type dialog, string textBox, string text, string label, string error)
        {
            // Activator uses each dialog type's parameterless constructor, and the using disposes
            // the form even when an assertion fails.
            using (var dlg = (Form)Activator.CreateInstance(dialog))
            {
                // Show, not ShowDialog, so the test thread keeps control and Visible can tell
                // afterwards whether Ok closed the dialog.
                dlg.Show();
                // Fields checked before the one under test get valid text.
                foreach (string name in new[] { "textBoxBlockNum", "textBoxNumBlks" })
                {
                    // ContainsKey looks only at the form's direct children, so only dialogs with
                    // these names there get "01". In the textBoxNumBlks case, textBoxBlockNum
                    // passes with "01" and the next line overwrites textBoxNumBlks with "2".
                    if (dlg.Controls.ContainsKey(name)) Ctl<TextBox>(dlg, name).Text = "01";
                }
                Ctl<TextBox>(dlg, textBox).Text = text;
                // A non-empty sentinel tells "untouched" apart from both "" and a command text.
                Form1.strDlg = "untouched";
                Click(dlg, "buttonOk");
                Assert.Equal("untouched", Form1.strDlg);
                Assert.Equal(error, Ctl<Label>(dlg, label).Text);
                Assert.True(dlg.Visible);
            }
        }

        [Fact]
        public void Msg16OtherCharacterMustBeTwoLong()
        {
            using (var dlg = new DlgMsg16())
            {
                dlg.Show();
                // With index 2 selected, the one-character "D" in textBoxEOM draws the length
                // error asserted below.
                Ctl<ListBox>(dlg, "listBoxEOM").SelectedIndex = 2;
                Ctl<TextBox>(dlg, "textBoxEOM").Text = "D";
                Form1.strDlg = "untouched";
                Click(dlg, "buttonOk");
                Assert.Equal("untouched", Form1.strDlg);
                Assert.Equal("Error, textBoxEOM.Text.Length != 2", Ctl<Label>(dlg, "labelStatus").Text);
                Assert.True(dlg.Visible);
            }
        }
    }
}
