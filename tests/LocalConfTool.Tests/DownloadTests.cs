using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AxMSCommLib;
using JALLENIX.Tools.H8DownLoader;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class DownloadTests
    {
        /// <summary>An S-record line of the given type (1, 2 or 3) with its checksum.</summary>
        static string Record(int type, int address, params byte[] data)
        {
            // The type number plus one gives the address width: S1 uses two bytes, S2 three and S3
            // four. The count byte covers the address, the data and the checksum byte.
            int addressBytes = type + 1;
            List<byte> bytes = new List<byte> { (byte)(addressBytes + data.Length + 1) };
            for (int i = addressBytes - 1; i >= 0; i--) bytes.Add((byte)(address >> (i * 8)));
            bytes.AddRange(data);
            // The checksum is the one's complement of the low byte of the sum of count, address
            // and data. For example, Record(1, 0x10, 1, 2) sums 05+00+10+01+02 = 0x18 and ends in
            // E7, giving S10500100102E7.
            bytes.Add((byte)~bytes.Sum(b => b));
            return "S" + type + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        static int Load(byte[] image, params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            // The boot file and serial control are null here; only the S-record parser runs, and
            // its return value is what the tests compare.
            return new H8DownLoad(null, path, null).LoadDownLoadProgramDataSRecord(ref image);
        }

        static List<string> Download(BoardLine line, string boot, string image, bool expected, H8DownLoad.EmH8Download silentFrom = H8DownLoad.EmH8Download.NotRunning)
        {
            List<string> stages = new List<string>();
            using (AxMSComm comm = new AxMSComm { CommPort = 1, Settings = "9600,n,8,1" })
            {
                H8DownLoad download = new H8DownLoad(boot, image, comm);
                // Each stage is stored once, with " failed" appended when ok is false, so
                // assertions can filter on that suffix.
                download.OnAction += (e, ok) => { string s = e + (ok ? "" : " failed"); if (!stages.Contains(s)) stages.Add(s); };
                // from that stage on the board waits for a boot entry byte and answers nothing else
                download.OnAction += (e, ok) => { if (e == silentFrom) BoardMode(line, "BootSync"); };
                BoardMode(line, "Password");
                // Download blocks, so it runs on a task; the 60 s wait turns a hang into a failed
                // assert that lists the stages reached.
                Task<bool> run = Task.Run(() => download.Download());
                Assert.True(run.Wait(60000), "hangs after " + string.Join(",", stages));
                Assert.True(expected == run.Result, string.Join(",", stages));
                Assert.False(comm.PortOpen);
                Assert.Equal("9600,n,8,1", comm.Settings);
                if (expected) Assert.Equal(300, download.SendByte);
            }
            return stages;
        }

        static void BoardMode(BoardLine line, string mode)
        {
            // The enum type comes from the field's current value, so the mode can be named by
            // string.
            Priv.Set(line.Board, "mode", Enum.Parse(Priv.Get<object>(line.Board, "mode").GetType(), mode));
        }

        [Fact]
        public void DownloadFlashesTheBoardThroughEveryStage()
        {
            // The data is 300 bytes of i*7 cut to a byte. The first 200 go in an S1 record at 0
            // and the other 100 in an S2 record at 0xC8, which is 200, so the flash holds them
            // contiguously from 0.
            byte[] data = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            using (BoardLine line = new BoardLine())
            {
                string boot = Path.Combine(line.Folder, "boot.bin");
                File.WriteAllBytes(boot, Enumerable.Range(0, 600).Select(i => (byte)i).ToArray());
                string image = line.File("main.mot", "S0030000FC", Record(1, 0x0000, data.Take(200).ToArray()), Record(2, 0x0000C8, data.Skip(200).ToArray()), "S9030000FC");
                Assert.Equal(new[] { "DownloadStart", "CommDisconnect", "CommConnect", "CommConnectionInitStart", "CommConnectionInitEnd",
                    "BootProgramFileLoadStart", "BootProgramFileLoadEnd", "BootProgramSendStart", "BootProgramSendEnd",
                    "MainProgramFileLoadStart", "MainProgramFileLoadEnd", "MainProgramSendStart", "MainProgramSendBlockSent",
                    "MainProgramSendEnd", "DownloadEnd" }, Download(line, boot, image, true));
                Assert.Equal(data, line.Board.Flash.Take(300));
            }
        }

        [Fact]
        public void BootFileOver4096BytesFailsItsStage()
        {
            using (BoardLine line = new BoardLine())
            {
                string boot = Path.Combine(line.Folder, "big.bin");
                // 4097 is one byte over the 4096 this test expects the boot file load stage to
                // reject.
                File.WriteAllBytes(boot, new byte[4097]);
                List<string> stages = Download(line, boot, line.File("none.mot", "S9030000FC"), false);
                Assert.Equal(new[] { "BootProgramFileLoadEnd failed", "DownloadEnd failed" }, stages.Where(s => s.EndsWith("failed")));
            }
        }

        [Fact]
        public void ABadSRecordLineOrASilentBoardEndsTheDownloadAndRestoresThePort()
        {
            using (BoardLine line = new BoardLine())
            {
                string boot = Path.Combine(line.Folder, "boot.bin");
                File.WriteAllBytes(boot, new byte[] { 1, 2, 3 });
                string image = line.File("main.mot", Record(1, 0x0000, 1, 2));
                // S1ZZ holds no valid hex digits, so the run must end with DownloadEnd failed.
                Assert.Equal("DownloadEnd failed", Download(line, boot, line.File("bad.mot", "S1ZZ"), false).Last());
                // When the chosen stage is reported, the board is switched to waiting for a boot
                // entry byte, so the next send stage fails.
                Assert.Equal(new[] { "BootProgramSendEnd failed", "DownloadEnd failed" },
                    Download(line, boot, image, false, H8DownLoad.EmH8Download.CommConnectionInitEnd).Where(s => s.EndsWith("failed")));
                Assert.Equal(new[] { "MainProgramSendEnd failed", "DownloadEnd failed" },
                    Download(line, boot, image, false, H8DownLoad.EmH8Download.MainProgramSendStart).Where(s => s.EndsWith("failed")));
            }
        }

        [Fact]
        public void SRecordsLoadAtTheirAddressesAndABadChecksumFails()
        {
            byte[] image = new byte[524288];
            // The expected value equals the end of the highest record, 0x12345 plus its one byte;
            // the S9 line and the empty line are accepted.
            Assert.Equal(0x12346, Load(image, Record(1, 0x10, 1, 2), Record(2, 0x12345, 3), Record(3, 0x20, 4), "S9030000FC", ""));
            Assert.Equal(new byte[] { 1, 2 }, image.Skip(0x10).Take(2));
            Assert.Equal(3, image[0x12345]);
            Assert.Equal(4, image[0x20]);

            // The image is 524288 = 0x80000 bytes, so an S3 record at 0x80000 starts just past its
            // end, and the result is 0.
            Assert.Equal(0, Load(image, "S0030000FC", Record(3, 0x80000, 9)));
            string bad = Record(1, 0x10, 1);
            // Replacing the last two hex digits with 00 breaks the checksum, which gives -1.
            Assert.Equal(-1, Load(image, bad.Substring(0, bad.Length - 2) + "00"));
        }

        [Fact]
        public void SendByteIsClampedToTheImage()
        {
            H8DownLoad h8 = new H8DownLoad(null, null, null);
            Assert.Equal(0, h8.SendByte);
            Priv.Set(h8, "mainProgramSize", 300);
            // 384 exceeds the 300-byte program size, so SendByte reports 300.
            Priv.Set(h8, "sendByte", 384);
            Assert.Equal(300, h8.SendByte);
        }

        [Fact]
        public void LoginListsThePortsThatOpenAndReturnsTheChoice()
        {
            JALLENIXConfSettings set = ConfSettingsTests.Read();
            using (new BoardLine())
            using (AxMSComm comm = new AxMSComm())
            using (FrmLogin login = new FrmLogin(set.BoardTypeList.Select(), new string[0], comm))
            {
                login.Show();
                Priv.Call(login, "CheckCommPort");
                ComboBox ports = Priv.Get<ComboBox>(login, "cmbPort");
                Assert.Equal(new object[] { "COM1" }, ports.Items.Cast<object>());
                ports.SelectedIndex = 0;
                Priv.Get<Button>(login, "btLogin").PerformClick();
                Assert.Equal(1, login.SelectedCommPort);
                Assert.Equal("12AB", login.SelectBoardList()["BoardID"]);
                Assert.False(comm.PortOpen);
            }
            // without a serial control nothing is probed and the given ports stay
            using (FrmLogin login = new FrmLogin(set.BoardTypeList.Select(), new[] { "COM3" }))
            {
                login.Show();
                Priv.Call(login, "CheckCommPort");
                Assert.Equal(new object[] { "COM3" }, Priv.Get<ComboBox>(login, "cmbPort").Items.Cast<object>());
            }
        }
    }
}
