using System;
using System.Windows.Forms;

namespace quaraVik
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The dialogs' return channel: a dialog sets it to its command text on Ok and to "" on
        /// Cancel, and leaves it untouched when a length check keeps it open.
        /// </summary>
        public static string strDlg = "";

        /// <summary>
        /// The comm port setting as "port,baud", the format DlgCommPort reads and returns. It
        /// starts at the dialog's own defaults.
        /// </summary>
        private string strCommPort = "1,57600";

        public Form1()
        {
            InitializeComponent();
        }

        private void buttonCommPort_Click(object sender, EventArgs e)
        {
            // The dialog's constructor reads the current setting from strDlg.
            strDlg = strCommPort;
            RunDialog(new DlgCommPort());

            // "" (Cancel or COM 0) keeps the current setting and port.
            if (strDlg == "") return;
            strCommPort = strDlg;

            int index1 = strCommPort.IndexOf(',');
            string str2 = strCommPort.Substring(index1 + 1);
            try
            {
                if (serialPort1.IsOpen) serialPort1.Close();
                serialPort1.PortName = "COM" + strCommPort.Substring(0, index1);
                serialPort1.BaudRate = (str2 == "115k") ? 115200 : int.Parse(str2);
                serialPort1.Open();
                labelStatus.Text = serialPort1.PortName + " open at " + serialPort1.BaudRate + " baud";
            }
            catch (Exception ex)
            {
                // The port stays closed and commands go to the log only.
                labelStatus.Text = ex.Message;
            }
        }

        private void buttonSetSerialNumber_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgSetSerialNumber(), "11");
        }

        private void buttonRsvpOptions_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgRsvpOptions(), "12");
        }

        private void buttonConfig_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgConfig(), "13");
        }

        private void buttonSetFgColor_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgSetFgColor(), "14");
        }

        private void buttonUponCardRead_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgUponCardRead(), "15");
        }

        private void buttonMsg16_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgMsg16(), "16");
        }

        private void buttonAddBlkDataToUID_Click(object sender, EventArgs e)
        {
            SendDialogCommand(new DlgAddBlkDataToUID(), "17");
        }

        /// <summary>
        /// Shows the dialog modally; a dialog closed without Ok or Cancel leaves strDlg "".
        /// </summary>
        private void RunDialog(Form dlg)
        {
            using (dlg)
            {
                strDlg = "";
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Hands an Ok'd dialog's text on as command strNum: to the log, and to the open port framed
        /// by the reader's default start and end of message characters (linefeed, carriage return),
        /// e.g. "\n138101050505\r". A failed write (the reader gone) shows its message in the status.
        /// </summary>
        private void SendDialogCommand(Form dlg, string strNum)
        {
            RunDialog(dlg);
            if (strDlg == "") return;

            textBoxLog.AppendText(strNum + strDlg + Environment.NewLine);
            try
            {
                if (serialPort1.IsOpen) serialPort1.Write("\n" + strNum + strDlg + "\r");
            }
            catch (Exception ex)
            {
                labelStatus.Text = ex.Message;
            }
        }
    }
}
