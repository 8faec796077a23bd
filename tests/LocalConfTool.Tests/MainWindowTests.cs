using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheNewestDefinitionsAndTheVersion()
        {
            // The form is constructed without connecting, so the version panel still shows 02.00;
            // MainWindow waits for 02.01 once the board answers.
            using (frmConfMain form = new frmConfMain())
            {
                JALLENIXConfSettings set = Priv.Get<JALLENIXConfSettings>(form, "jallenixConfSettings1");
                Assert.Equal(new[] { "サンプル基板" }, set.BoardTypeList.Select().Select(r => r["BoardName"]));
                Assert.Contains(" ver.", form.Text);
                Assert.StartsWith("02.00", Priv.Get<StatusBarPanel>(form, "stbPnlVerInfo").Text);
            }
        }

        [Fact]
        public void ConnectLogsInAndFillsTheTree()
        {
            using (MainWindow main = new MainWindow())
            {
                Assert.Equal("サンプル基板", main.Get<TreeView>("tvMenu").Nodes[0].Text);
                Assert.Equal(MyConfig.LoginDone, main.Get<StatusBarPanel>("stbPnlInfo").Text);
                // After the board id comes a capitalised three-letter word, a number and a
                // four-digit number.
                Assert.Matches(@"^12AB - [A-Z][a-z]{2} \d+ \d{4}", main.Get<Label>("LblRocsAgentInfo").Text);
            }
        }

        [Fact]
        public void AnotherBoardIdIsReported()
        {
            string seen = null;
            // Registered before the window exists, because this dialog opens while MainWindow
            // connects; answering No closes it.
            Dialogs.Answer(f => { seen = Dialogs.Text(f); return Dialogs.Close(f, DialogResult.No); });
            using (MainWindow main = new MainWindow("9999"))
            {
                Priv.Until(() => seen != null);
                Assert.Contains("[9999]", seen);
            }
        }

        [Fact]
        public void ConnectAgainAfterClosingThePortLogsInAgain()
        {
            using (MainWindow main = new MainWindow())
            {
                Dialogs.Answer(CloseThePortOnly);
                main.Click("tbtConnect");
                Assert.Equal("", main.Get<Label>("LblRocsAgentInfo").Text);
                main.Click("tbtConnect");
                Priv.Until(() => main.Get<Label>("LblRocsAgentInfo").Text.StartsWith("12AB - "));
            }
        }

        [Fact]
        public void ConnectAgainAfterAnotherBoardIdLogsIn()
        {
            using (MainWindow main = new MainWindow())
            {
                Priv.Set(main.Line.Board, "BoardId", "9999");
                // The answers are used in turn: close the port only, Yes to the next dialog, then
                // close the port only once more.
                Dialogs.Answer(CloseThePortOnly, f => Dialogs.Close(f, DialogResult.Yes), CloseThePortOnly);
                main.Click("tbtConnect");
                main.Click("tbtConnect");
                // Waiting until every answer is used and the port has closed, before restoring the
                // id, keeps the final login from seeing 9999.
                Priv.Until(() => Dialogs.Pending == 0 && !main.Get<AxMSCommLib.AxMSComm>("axMSComm1").PortOpen);
                Priv.Set(main.Line.Board, "BoardId", "12AB");
                main.Click("tbtConnect");
                Priv.Until(() => main.Get<Label>("LblRocsAgentInfo").Text.StartsWith("12AB - "));
            }
        }

        static bool CloseThePortOnly(Form logout)
        {
            // Picks the option that closes only the port and clicks OK. If no OK button is found
            // this returns false, so the answer stays queued and is retried.
            Priv.Get<RadioButton>(logout, "rbCloseCom").Checked = true;
            return Dialogs.Click(logout, "OK");
        }

        [Fact]
        public void BrowseBuildsEachControlAndReadsTheBoard()
        {
            using (MainWindow main = new MainWindow())
            {
                // The big-endian bytes 0x01, 0xF4 at 0x100 make 500, which the speed box must
                // show. After 0x101 becomes 0x64 below, 0x0164 reads as 356.
                main.Line.Board.Memory[0x100] = 0x01;
                main.Line.Board.Memory[0x101] = 0xF4;
                main.Line.Board.Memory[0x113] = 0x01;
                main.Select("基本設定");
                Assert.Equal("500", main.Edit<TextBox>("速度").Text);
                Assert.Equal("停止", main.Edit<ComboBox>("モード").Text);
                Assert.Equal(2, main.Edit<ListBox>("出力").Items.Count);
                Assert.Equal(2, main.Get<Panel>("grpEditArea").Controls.OfType<RadioListBox>().Count());
                Assert.Single(main.Get<Panel>("grpEditArea").Controls.OfType<CheckBox>());
                Assert.Equal("高", main.Edit<RadioListBox>("速度段").SelectedItem);
                // an item paints its own background over what was there, in any text color
                RadioListBox speeds = main.Edit<RadioListBox>("速度段");
                // With red text and a black background beforehand, the item's rightmost top pixel
                // must still take the parent's back color.
                speeds.ForeColor = Color.Red;
                using (Bitmap bmp = new Bitmap(speeds.Width, speeds.ItemHeight))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    Priv.Call(speeds, "OnDrawItem", new DrawItemEventArgs(g, speeds.Font, new Rectangle(Point.Empty, bmp.Size), 0, DrawItemState.None));
                    Assert.Equal(speeds.Parent.BackColor.ToArgb(), bmp.GetPixel(bmp.Width - 1, 0).ToArgb());
                }
                Assert.Equal("taro12s.wav", main.Get<JALLENIX.Lib.SoundPlay>("soundPlay").PlayFilePath);

                main.Line.Board.Memory[0x101] = 0x64;
                // Reading again refreshes the shown values from board memory without selecting the
                // node anew.
                main.Click("tbtReadData");
                main.Idle();
                Assert.Equal("356", main.Edit<TextBox>("速度").Text);
            }
        }

        [Fact]
        public void WriteChecksLimitsThenWritesTheBoard()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Select("基本設定");
                string seen = null;
                Dialogs.Answer(f => { seen = Dialogs.Text(f); return Dialogs.Close(f); });
                // 2000 is over the speed maximum, so the write reports WriteMaxErr and memory at
                // 0x100 stays 0.
                main.Edit<TextBox>("速度").Text = "2000";
                main.Click("tbtWriteData");
                main.Idle();
                Assert.Contains(MyConfig.WriteMaxErr, seen);
                Assert.Equal(0, main.Line.Board.Memory[0x100]);

                main.Edit<TextBox>("速度").Text = "300";
                main.Edit<TextBox>("名称").Text = "ABCDEFGHIJ";
                Dialogs.Answer(f => { seen = Dialogs.Text(f); return Dialogs.Close(f); });
                main.Click("tbtWriteData");
                main.Idle();
                // 300 is 0x012C, written at 0x100. The ten-letter name is cut to the eight letters
                // A to H at 0x102, with a 0 after them.
                Assert.Contains(MyConfig.WriteStringMaxErr, seen);
                // a too-long string is cut to its size and written
                Assert.Equal(new byte[] { 0x01, 0x2C, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0 }, main.Line.Board.Memory.Skip(0x100).Take(11));

                // a scaled value written twice without read-back is scaled once
                main.Select("拡張設定");
                main.Edit<TextBox>("回数").Text = "5";
                main.Click("tbtWriteData");
                main.Idle();
                main.Click("tbtWriteData");
                main.Idle();
                // Typing 5 stores 50 (0x0032) at 0x140, and the second write stores 50 again, not
                // 500.
                Assert.Equal(new byte[] { 0, 50 }, main.Line.Board.Memory.Skip(0x140).Take(2));

                // a radio list of a common address list
                main.Select("共通設定");
                main.Edit<RadioListBox>("共通段").SelectedIndex = 1;
                main.Click("tbtWriteData");
                main.Idle();
                Assert.Equal(1, main.Line.Board.Memory[0x151]);
            }
        }

        [Fact]
        public void AllSetCopiesTheLastEditToLikeControls()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Select("基本設定");
                main.Edit<TextBox>("速度").Text = "42";
                // The value typed last in the speed box is copied into the temperature box.
                main.Click("tbtAllSetValue");
                Assert.Equal("42", main.Edit<TextBox>("温度").Text);
            }
        }

        [Fact]
        public void ConsoleShowsAndSendsTypedKeys()
        {
            using (MainWindow main = new MainWindow())
            {
                RichTextBox console = main.Get<RichTextBox>("txtMsg");
                main.Click("tbtConsol");
                Assert.True(console.Visible);
                // Each character goes through the form's key handler; the line ends with a
                // carriage return, and the board's reply must include 0110=00.
                foreach (char c in "o110,01\r") Priv.Call(main.Form, "txtMsg_KeyPress", console, new KeyPressEventArgs(c));
                Priv.Until(() => console.Text.Contains("0110=00"));
                main.Click("tbtConsol");
                Assert.False(console.Visible);
            }
        }

        [Fact]
        public void DownloadFlashesTheBoard()
        {
            using (MainWindow main = new MainWindow())
            {
                // Yes answers the first dialog and OK the second; the log must then report the
                // result True.
                Dialogs.Answer(f => Dialogs.Close(f, DialogResult.Yes), f => Dialogs.Close(f));
                main.Click("tbtDownload");
                Assert.Contains("ダウンロード終了[True]", main.Get<RichTextBox>("txtMsg").Text);
                Assert.Equal(0xFF, main.Line.Board.Flash[0x100]);
            }
        }

        [Fact]
        public void MasterSettingsOpensTheBoardList()
        {
            using (MainWindow main = new MainWindow())
            {
                int rows = -1;
                // The dialog is modal, so its dataset is read inside the answer before it closes;
                // the sample has one board.
                Dialogs.Answer(f => { rows = Priv.Get<JALLENIXConfSettings>(f, "jallenixConfSettings1").BoardTypeList.Rows.Count; return Dialogs.Close(f); });
                main.Click("tbtMaster");
                Assert.Equal(1, rows);
            }
        }

        [Fact]
        public void DisconnectStartsTheApplicationAndClosesThePort()
        {
            using (MainWindow main = new MainWindow())
            {
                // OK with the logout dialog's default choice closes the port, which frees COM1 for
                // the control opened below.
                Dialogs.Answer(f => Dialogs.Click(f, "OK"));
                main.Click("tbtConnect");
                Assert.False(main.Get<AxMSCommLib.AxMSComm>("axMSComm1").PortOpen);
                using (AxMSCommLib.AxMSComm comm = new AxMSCommLib.AxMSComm { CommPort = 1 })
                {
                    comm.PortOpen = true;
                    comm.Output = "\r";
                    // A carriage return on a freshly opened port must get back text ending in
                    // password>.
                    Priv.Until(() => comm.InBufferCount > 0 && ((string)comm.Input).EndsWith("password>"));
                }
            }
        }
    }
}
