/*
 * Tests Form1 end to end. Each test shows a real Form1, clicks one of its buttons, and drives the
 * modal dialog that opens from a WinForms timer, because ShowDialog blocks the test thread until
 * the dialog closes. Sent commands are read back from the log text box. The serial test runs socat
 * to create a pseudo-terminal that Form1 can open as COM5, then compares the bytes it receives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms state (Form1.strDlg, the open forms) is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace quaraVik.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Find with true also searches nested controls. Index [0] throws when no control has the
        /// name, so a misspelt name fails the test rather than passing silently.
        /// </summary>
        internal static T Ctl<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static void Click(Control form, string name)
        {
            Ctl<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Clicks a Form1 button and drives the modal dialog it opens from a timer.
        /// </summary>
        static void ClickAndDrive(Form1 form1, string button, Action<Form> drive)
        {
            // Holds whatever the driver throws, so it can be rethrown on the test's own stack once
            // the click returns.
            Exception failure = null;
            // The timer ticks through the message loop that ShowDialog runs, so the handler fires
            // while Click below is still blocked. It polls every 50 ms until the dialog appears.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Form1 is shown non-modally, so the only visible modal form is the
                        // dialog.
                        if (!f.Modal || !f.Visible) continue;
                        // Stopped first so that each dialog is driven only once.
                        timer.Stop();
                        try { drive(f); }
                        catch (Exception ex) { failure = ex; }
                        // A dialog that the driver left open (or that threw) is closed so
                        // ShowDialog returns; otherwise Click would never return and the test
                        // would hang.
                        if (f.Visible) f.Close();
                        return;
                    }
                };
                timer.Start();
                Click(form1, button);
            }
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Each command appends NewLine, so Lines ends with "": one command gives { command, "" }.
        /// </summary>
        static string[] Log(Form1 form1)
        {
            return Ctl<TextBox>(form1, "textBoxLog").Lines;
        }

        /// <summary>
        /// A fresh Form1 per call, so exactly one command line plus the trailing "" is expected.
        /// </summary>
        static string Command(string button, Action<Form> drive)
        {
            using (var form1 = new Form1())
            {
                form1.Show();
                ClickAndDrive(form1, button, drive);
                string[] lines = Log(form1);
                Assert.Equal(2, lines.Length);
                Assert.Equal("", lines[1]);
                return lines[0];
            }
        }

        /// <summary>
        /// Flips rather than sets the box, so the expected strings depend on each dialog's initial
        /// check states.
        /// </summary>
        static void Toggle(Form dlg, string name)
        {
            Ctl<CheckBox>(dlg, name).Checked = !Ctl<CheckBox>(dlg, name).Checked;
        }

        static void Select(Form dlg, string name, int index)
        {
            Ctl<ListBox>(dlg, name).SelectedIndex = index;
        }

        static void Type(Form dlg, string name, string text)
        {
            Ctl<TextBox>(dlg, name).Text = text;
        }

        /// <summary>
        /// Shared by several tests so that they all expect the same Cmd 13 line.
        /// </summary>
        static void DriveConfig(Form dlg)
        {
            Toggle(dlg, "checkBoxI4OR");
            Toggle(dlg, "checkBoxI1AR");
            Select(dlg, "listBoxColor", 1);
            Click(dlg, "buttonOk");
        }

        [Fact]
        public void SetSerialNumberSendsCommand11()
        {
            // The logged line is the command number "11" followed by the text the dialog returns
            // on Ok.
            Assert.Equal("11FFFFFFF", Command("buttonSetSerialNumber", d => { Click(d, "buttonDefault"); Click(d, "buttonOk"); }));
        }

        [Fact]
        public void RsvpOptionsSendsCommand12WithTheCheckedBits()
        {
            Assert.Equal("1205", Command("buttonRsvpOptions", d =>
            {
                Toggle(d, "checkBoxActRelay");
                Toggle(d, "checkBoxRedLED");
                Click(d, "buttonOk");
            }));
        }

        [Fact]
        public void Cmd13SendsTheIoConfiguration()
        {
            Assert.Equal("138101050505", Command("buttonConfig", DriveConfig));
        }

        [Fact]
        public void SetFgColorSendsBuzzerColourAndTime()
        {
            Assert.Equal("14120005", Command("buttonSetFgColor", d =>
            {
                Toggle(d, "checkBoxBuzzer");
                Select(d, "listBoxLEDcolor", 2);
                // This dialog's Ok button is named buttonOK, with a capital K.
                Click(d, "buttonOK");
            }));
        }

        [Fact]
        public void CardReadBehaviorSendsFlagsColourAndTimes()
        {
            Assert.Equal("15A2050505", Command("buttonUponCardRead", d =>
            {
                Toggle(d, "checkBoxActRelay");
                Toggle(d, "checkBoxActOut2");
                Select(d, "listBoxColor", 2);
                Click(d, "buttonOk");
            }));
        }

        [Fact]
        public void Msg16SendsStartAndEndCharacters()
        {
            // Each Command call uses its own Form1, so the second command's line is not mixed with
            // the first.
            Assert.Equal("160A0D", Command("buttonMsg16", d => Click(d, "buttonOk")));
            Assert.Equal("160B3B", Command("buttonMsg16", d =>
            {
                Select(d, "listBoxSOM", 2);
                Type(d, "textBoxSOM", "0B");
                Select(d, "listBoxEOM", 1);
                Click(d, "buttonOk");
            }));
        }

        [Fact]
        public void AddBlkDataToUIDSendsFlagsBlocksAndDelimiter()
        {
            // "," is the single delimiter character that the length check allows.
            Assert.Equal("17010402,", Command("buttonAddBlkDataToUID", d =>
            {
                Toggle(d, "checkBoxEnable");
                Type(d, "textBoxBlockNum", "04");
                Type(d, "textBoxNumBlks", "02");
                Type(d, "textBoxDelimiter", ",");
                Click(d, "buttonOk");
            }));
        }

        [Fact]
        public void CancelSendsNothing()
        {
            using (var form1 = new Form1())
            {
                form1.Show();
                ClickAndDrive(form1, "buttonConfig", DriveConfig);
                // Closing the window is no Ok either.
                ClickAndDrive(form1, "buttonSetSerialNumber", d => d.Close());
                // Changing a setting and leaving through buttonClose must not log anything either.
                ClickAndDrive(form1, "buttonConfig", d => { Toggle(d, "checkBoxI4OR"); Click(d, "buttonClose"); });
                // Only the first, Ok'd run left a line.
                Assert.Equal(new[] { "138101050505", "" }, Log(form1));
            }
        }

        [Fact]
        public void CommPortChoiceIsKeptAndPreselected()
        {
            using (var form1 = new Form1())
            {
                form1.Show();
                ClickAndDrive(form1, "buttonCommPort", d =>
                {
                    // Indices 1 and 5 are the preselected choices for the starting setting
                    // "1,57600".
                    Assert.Equal(1, Ctl<ListBox>(d, "listBoxCommPort").SelectedIndex);
                    Assert.Equal(5, Ctl<ListBox>(d, "listBoxBaudRate").SelectedIndex);
                    // Form1 stores the new setting before it tries to open the port, so the choice
                    // is kept even if COM3 fails to open.
                    Select(d, "listBoxCommPort", 3);
                    Select(d, "listBoxBaudRate", 6);
                    Click(d, "buttonOk");
                });
                // COM 0 and Cancel both return "" and keep the setting.
                ClickAndDrive(form1, "buttonCommPort", d => { Select(d, "listBoxCommPort", 0); Click(d, "buttonOk"); });
                ClickAndDrive(form1, "buttonCommPort", d => Click(d, "buttonCancel"));
                ClickAndDrive(form1, "buttonCommPort", d =>
                {
                    Assert.Equal(3, Ctl<ListBox>(d, "listBoxCommPort").SelectedIndex);
                    Assert.Equal(6, Ctl<ListBox>(d, "listBoxBaudRate").SelectedIndex);
                    Click(d, "buttonCancel");
                });
            }
        }

        [Fact]
        public void MissingPortShowsTheErrorAndCommandsStillGoToTheLog()
        {
            // No file named COM9 in the working directory, so opening COM9 must fail.
            Assert.False(File.Exists("COM9"));
            using (var form1 = new Form1())
            {
                form1.Show();
                ClickAndDrive(form1, "buttonCommPort", d => { Select(d, "listBoxCommPort", 9); Click(d, "buttonOk"); });
                // The status shows neither the designer's "Status" nor the open message; it shows
                // the exception text.
                Assert.NotEqual("Status", Ctl<Label>(form1, "labelStatus").Text);
                Assert.DoesNotContain("open at", Ctl<Label>(form1, "labelStatus").Text);
                ClickAndDrive(form1, "buttonConfig", DriveConfig);
                // SendDialogCommand logs before it checks whether the port is open.
                Assert.Equal("138101050505", Log(form1)[0]);
            }
        }

        [Fact]
        public void CommandReachesTheReaderFramedByLinefeedAndCarriageReturn()
        {
            // The reader stand-in: a pseudo-terminal linked as ./COM5, where Mono opens COM5; what
            // it receives goes to the file COM5.out.
            File.Delete("COM5.out");
            // socat -u copies one way, from the pty to COM5.out. raw,echo=0 passes \n and \r
            // through unchanged and sends nothing back.
            var reader = Process.Start(new ProcessStartInfo("socat", "-u pty,raw,echo=0,link=COM5 CREATE:COM5.out")
            {
                UseShellExecute = false
            });
            try
            {
                // Waits up to 100 × 50 ms = 5 s for socat to create the COM5 link.
                for (int i = 0; i < 100 && !File.Exists("COM5"); i++) Thread.Sleep(50);
                using (var form1 = new Form1())
                {
                    form1.Show();
                    ClickAndDrive(form1, "buttonCommPort", d =>
                    {
                        Select(d, "listBoxCommPort", 5);
                        Select(d, "listBoxBaudRate", 6);
                        Click(d, "buttonOk");
                    });
                    // Port index 5 maps to COM5, and baud index 6 to "115k", which Form1 parses as
                    // 115200.
                    Assert.Equal("COM5 open at 115200 baud", Ctl<Label>(form1, "labelStatus").Text);
                    ClickAndDrive(form1, "buttonConfig", DriveConfig);
                    string received = "";
                    // 14 is the length of "\n138101050505\r": 1 + 12 + 1.
                    for (int i = 0; i < 100 && received.Length < 14; i++)
                    {
                        Thread.Sleep(50);
                        received = File.ReadAllText("COM5.out");
                    }
                    Assert.Equal("\n138101050505\r", received);

                    // The reader gone: the write fails, the status tells, the program goes on.
                    reader.Kill();
                    // Waits for exit so the pty is gone before the next write.
                    reader.WaitForExit();
                    // This write fails, but the log line is appended before the write.
                    ClickAndDrive(form1, "buttonConfig", DriveConfig);
                    Assert.DoesNotContain("open at", Ctl<Label>(form1, "labelStatus").Text);
                    Assert.Equal(new[] { "138101050505", "138101050505", "" }, Log(form1));
                }
            }
            finally
            {
                // Kills socat if an assertion failed before the Kill above, and removes the link
                // so the next run's wait does not find a leftover COM5.
                if (!reader.HasExited) reader.Kill();
                File.Delete("COM5");
            }
        }
    }
}
