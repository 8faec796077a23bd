/*
 * Tests saving and loading parameter files, both directly through ParameterFileBackup and through
 * the main window's toolbar buttons. Modal dialogs are answered by handlers queued with
 * Dialogs.Answer, each taking the next dialog in turn, so the handlers must follow the order in
 * which the code raises dialogs. File dialogs are driven by typing a name into their internal
 * combo box and clicking their internal button. Image builds a full 1 KB file in which the byte at
 * each address equals that address modulo 256.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class SaveLoadTests
    {
        static string NewFile()
        {
            // A fresh GUID gives every call its own file; the N format writes the GUID as 32 hex
            // digits without hyphens.
            return Path.Combine(Path.GetTempPath(), "lct-" + Guid.NewGuid().ToString("N") + ".nled");
        }

        /// <summary>Answers a file dialog of the main window with the given file.</summary>
        static Func<Form, bool> Choose(FileDialog dialog, string file)
        {
            return f =>
            {
                // The combo box and the button are private controls of the file dialog, reached by
                // name through reflection.
                Priv.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Priv.Get<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            };
        }

        /// <summary>An image of the whole 1 KB EEPROM, its bytes counting up, made by ParameterFileBackup.</summary>
        static string Image(string boardId, string comment)
        {
            string file = NewFile();
            // The comment given here is what a later load shows back.
            ParameterFileBackup backup = new ParameterFileBackup(file, DateTime.Now, boardId, 1024, comment);
            // Each of the 64 calls writes one 16-byte line whose bytes equal their address modulo
            // 256. At 0x10 the line is 10 11 … 1F, which the edited-file test relies on.
            for (int a = 0; a < 1024; a += 16)
                backup.UpdateImage(a, string.Join(" ", Enumerable.Range(a, 16).Select(i => ((byte)i).ToString("X2"))), true);
            return file;
        }

        static bool Load(string file, string boardId, params Func<Form, bool>[] answers)
        {
            // The loader gets a default date and a null comment.
            Dialogs.Answer(answers);
            bool loaded = new ParameterFileBackup(file, new DateTime(), boardId, 1024, null).LoadFromFile();
            // No answer may be left over, so every queued handler must have met a dialog.
            Assert.Equal(0, Dialogs.Pending);
            return loaded;
        }

        [Fact]
        public void SaveWritesANodesParametersWithTheComment()
        {
            string file = NewFile();
            using (MainWindow main = new MainWindow())
            {
                // Bytes 01 F4 at 0x100 make the 速度 field read 500.
                main.Line.Board.Memory[0x100] = 0x01;
                main.Line.Board.Memory[0x101] = 0xF4;
                // a node with nothing to read is refused, and reading goes on as before
                string seen = null;
                main.Select("コマンド");
                // In order: close the first dialog, confirm the comment dialog, pick a file in the
                // save dialog, then capture the text of the message that follows.
                Dialogs.Answer(f => Dialogs.Close(f), f => Dialogs.Click(f, "OK"), Choose(main.Get<SaveFileDialog>("saveFileDialog1"), NewFile()),
                    f => { seen = Dialogs.Text(f); return Dialogs.Close(f); });
                main.Click("tbtSaveFile");
                Assert.Contains(MyConfig.SaveFileParamErr, seen);
                main.Select("基本設定");
                // After the refusal the window still reads the board and shows 500.
                Assert.Equal("500", main.Edit<TextBox>("速度").Text);
                Dialogs.Answer(f => Dialogs.Close(f),
                    f => { Priv.Get<TextBox>(f, "txtIO").Text = "before the update"; return Dialogs.Click(f, "OK"); },
                    Choose(main.Get<SaveFileDialog>("saveFileDialog1"), file));
                main.Click("tbtSaveFile");
                // Saving finishes after the click returns, so the test waits for the file to
                // appear.
                Priv.Until(() => File.Exists(file));
            }
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("BoardID=12AB", lines);
            Assert.Contains("Comment=before the update", lines);
            // Size counts the saved bytes: the 0100 line holds 10 bytes and the 0110 line holds 6,
            // 16 in all.
            Assert.Contains("Size=16", lines);
            Assert.Contains("0100=01F40000000000000000", lines);
            Assert.Contains("0110=000000000000", lines);
        }

        [Fact]
        public void LoadWritesASavedImageToTheBoard()
        {
            string file = Image("12AB", "factory settings");
            using (MainWindow main = new MainWindow())
            {
                // another board's file is refused, and reading goes on as before
                string seen = null;
                // The first answer picks an image made for board 9999, and the second captures the
                // refusal message.
                Dialogs.Answer(Choose(main.Get<OpenFileDialog>("openFileDialog1"), Image("9999", "")), f => { seen = Dialogs.Text(f); return Dialogs.Close(f); });
                main.Click("tbtLoadFile");
                Assert.Contains(MyConfig.LoadAgentIdErr, seen);
                // Changing byte 0x101 to 7 must show up as 7, which shows that reading goes on
                // after the refusal.
                main.Line.Board.Memory[0x101] = 0x07;
                main.Select("基本設定");
                Assert.Equal("7", main.Edit<TextBox>("速度").Text);
                string comment = null;
                Dialogs.Answer(Choose(main.Get<OpenFileDialog>("openFileDialog1"), file),
                    f => { comment = Dialogs.Text(f); return Dialogs.Click(f, "OK"); });
                main.Click("tbtLoadFile");
                // Idle lets the window finish the load before the memory is compared.
                main.Idle();
                Assert.Contains("factory settings", comment);
                // The board's memory must equal the whole image: bytes 0 to 255, repeated four
                // times.
                Assert.Equal(Enumerable.Range(0, 1024).Select(i => (byte)i), main.Line.Board.Memory);
            }
        }

        [Fact]
        public void ImageAndRecordFilesReadBack()
        {
            string image = Image("12AB", "two\r\nlines");
            // The comment dialog must show the two-line comment; the handler clicks OK only if it
            // finds "two".
            Assert.True(Load(image, "12AB", f => Dialogs.Text(f).Contains("two") && Dialogs.Click(f, "OK")));
            ParameterFileBackup read = new ParameterFileBackup(image, new DateTime(), "12AB", 1024, null);
            Dialogs.Answer(f => Dialogs.Click(f, "OK"));
            read.LoadFromFile();
            Assert.Equal(1024, read.EEPsize);
            // The image data for 0x0 starts with its 00 byte, so skipping two characters leaves
            // bytes 01 through 0F.
            Assert.Equal("0102030405060708090A0B0C0D0E0F10".Substring(0, 30), read.GetImageData(0x0).Substring(2, 30));
            // An address that does not start a 16-byte line returns null.
            Assert.Null(read.GetImageData(0x08));
            Assert.Equal("0101", read.VersionInfo);

            string records = NewFile();
            // A records file declared to hold 3 entries.
            ParameterFileBackup save = new ParameterFileBackup(records, DateTime.Now, "12AB", 3, "");
            save.UpdateImage(0x110, "07", true);
            // A single record does not yet create the file.
            Assert.False(File.Exists(records));
            save.UpdateImage(0x100, "01F4", true);
            ParameterFileBackup load = new ParameterFileBackup(records, new DateTime(), "12AB", 1024, null);
            Dialogs.Answer(f => Dialogs.Click(f, "OK"));
            Assert.True(load.LoadFromFile());
            // The loader reports the record count from the file, 3, not the 1024 it was given.
            Assert.Equal(3, load.EEPsize);
            // Records come back sorted by address, with 0100 before 0110 even though it was
            // written second, and the unfilled third slot is null.
            Assert.Equal(new[] { "0100", "0110", null }, new[] { load.GetImageData_Address(0), load.GetImageData_Address(1), load.GetImageData_Address(2) });
            Assert.Equal("07", load.GetImageData_Data(1));
        }

        [Fact]
        public void AnotherBoardsFileAndAnEditedFileAreRefused()
        {
            string seen = null;
            Func<Form, bool> note = f => { seen = Dialogs.Text(f); return Dialogs.Close(f); };
            // A file made for board 9999 is refused when 12AB is expected.
            Assert.False(Load(Image("9999", ""), "12AB", note));
            Assert.Contains(MyConfig.LoadAgentIdErr, seen);

            string edited = Image("12AB", "");
            // Changing only the byte at 0x10 from 10 to FF leaves the stored CRC stale.
            File.WriteAllText(edited, File.ReadAllText(edited).Replace("0010=101112", "0010=FF1112"));
            Assert.False(Load(edited, "12AB", note));
            Assert.Contains(MyConfig.LoadCRCErr, seen);
        }
    }
}
