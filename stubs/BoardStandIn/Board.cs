/*
 * Stand-in for the controller board (a device that is not here): it opens one end of a serial line
 * (for a run, one end of a socat pseudo-terminal pair) and answers the board protocol as
 * LocalConfTool expects it, against a byte memory (the EEPROM) of a given size:
 *   password> / cmd> prompts, login, system, version, time, t=, oAAA,LL, iAAA,LL=..., w$AAA=XX,
 *   dNN (a 256-byte bank as 16 dump lines), exit (the board's application runs), ESC or a bare CR
 *   (a prompt);
 * and the H8 boot mode, entered on a 0x00 byte: that run of 0x00 bytes is answered with one 0x00
 * (the bit rate is matched; the tool stops sending zeros once it sees it), 0x55 with 0xAA, the
 * two-byte boot program size and the boot program are echoed, then 0xAA; then blocks of 0x00,
 * 3-byte address, 3-byte length, checksum and data are stored in Flash and each is answered with
 * its checksum and 0x53. Any other byte where a block should start restarts the board.
 * Usage: BoardStandIn.exe DEVICE BOARDID [EEPROMBYTES [PASSWORD]]
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace BoardStandIn
{
    public class Board
    {
        private enum Mode { Password, Command, BootSync, BootSize, BootProgram, Blocks }

        public readonly byte[] Memory;
        public readonly byte[] Flash = new byte[524288];
        public readonly string BoardId;
        public readonly string Password;
        /// <summary>Pause of the boot program before it reports ready with 0xAA.</summary>
        public int BootStartMilliseconds = 1000;

        private readonly Stream line;
        private Mode mode = Mode.Password;
        private readonly StringBuilder text = new StringBuilder();
        private readonly List<byte> packet = new List<byte>();
        private int bootSize;
        private TimeSpan clock = TimeSpan.Zero;

        public Board(Stream line, string boardId, int memorySize, string password)
        {
            this.line = line;
            BoardId = boardId;
            Memory = new byte[memorySize];
            Password = password;
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: BoardStandIn.exe DEVICE BOARDID [EEPROMBYTES [PASSWORD]]");
                Environment.Exit(2);
            }
            FileStream device = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Board board = new Board(device, args[1], args.Length > 2 ? int.Parse(args[2]) : 1024, args.Length > 3 ? args[3] : "yes");
            Console.WriteLine("board " + board.BoardId + " on " + args[0]);
            try
            {
                board.Run();
            }
            catch (IOException e)
            {
                Console.WriteLine("line closed: " + e.Message);
            }
        }

        /// <summary>Answers the line until it closes.</summary>
        public void Run()
        {
            byte[] chunk = new byte[4096];
            int n;
            while ((n = line.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++) Receive(chunk[i]);
            }
        }

        private void Send(params byte[] data)
        {
            line.Write(data, 0, data.Length);
            line.Flush();
        }

        private void Send(string reply)
        {
            Send(Encoding.ASCII.GetBytes(reply));
        }

        private void Prompt()
        {
            Send(mode == Mode.Command ? "cmd>" : "password>");
        }

        private void Receive(byte b)
        {
            switch (mode)
            {
                case Mode.Password:
                case Mode.Command:
                    if (b == 0x00)
                    {
                        mode = Mode.BootSync;
                        Console.WriteLine("boot mode");
                        Send(0x00);
                    }
                    else if (b == 0x1b)
                    {
                        text.Length = 0;
                        Prompt();
                    }
                    else if (b == '\r' || b == '\n')
                    {
                        string command = text.ToString();
                        text.Length = 0;
                        if (b == '\r' || command.Length > 0) Execute(command);
                    }
                    else
                    {
                        text.Append((char)b);
                    }
                    break;
                case Mode.BootSync:
                    if (b == 0x55)
                    {
                        mode = Mode.BootSize;
                        Send(0xAA);
                    }
                    break;
                case Mode.BootSize:
                    packet.Add(b);
                    Send(b);
                    if (packet.Count == 2)
                    {
                        bootSize = packet[0] << 8 | packet[1];
                        packet.Clear();
                        mode = Mode.BootProgram;
                    }
                    break;
                case Mode.BootProgram:
                    packet.Add(b);
                    Send(b);
                    if (packet.Count == bootSize)
                    {
                        Console.WriteLine("boot program " + bootSize + " bytes");
                        packet.Clear();
                        Thread.Sleep(BootStartMilliseconds);
                        mode = Mode.Blocks;
                        Send(0xAA);
                    }
                    break;
                case Mode.Blocks:
                    if (packet.Count == 0 && b != 0x00)
                    {
                        Console.WriteLine("restart");
                        mode = Mode.Password;
                        Receive(b);
                        break;
                    }
                    packet.Add(b);
                    if (packet.Count >= 8 && packet.Count == 8 + (packet[4] << 16 | packet[5] << 8 | packet[6])) StoreBlock();
                    break;
            }
        }

        private void StoreBlock()
        {
            int address = packet[1] << 16 | packet[2] << 8 | packet[3];
            int length = packet.Count - 8;
            byte sum = (byte)(packet[1] + packet[2] + packet[3]);
            for (int i = 0; i < length; i++) sum += packet[8 + i];
            if (sum == packet[7]) packet.CopyTo(8, Flash, address, length);
            Console.WriteLine("block 0x" + address.ToString("X6") + " " + length + " bytes" + (sum == packet[7] ? "" : " checksum error"));
            packet.Clear();
            Send(sum, 0x53);
        }

        private void Execute(string command)
        {
            if (mode == Mode.Password)
            {
                if (command == Password) mode = Mode.Command;
                Prompt();
                return;
            }
            string reply = "";
            try
            {
                reply = Answer(command);
            }
            catch (Exception e)
            {
                reply = "error: " + e.Message + "\r\n";
            }
            if (mode == Mode.Command) reply += "cmd>";
            Send(reply);
        }

        private string Answer(string command)
        {
            if (command == "system") return BoardId + "\r\n";
            if (command == "version") return "V1.02 (" + DateTime.Now.ToString("MMM dd yyyy HH:mm:ss", CultureInfo.InvariantCulture) + ")\r\n";
            if (command == "time") return "Now =" + (DateTime.Now + clock).ToString("yy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "\r\n";
            if (command.StartsWith("t="))
            {
                clock = DateTime.ParseExact(command.Substring(2), "yy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) - DateTime.Now;
                return "";
            }
            if (command == "exit")
            {
                mode = Mode.Password;
                return "\r\n";
            }
            if (command.StartsWith("o"))
            {
                string[] p = command.Substring(1).Split(',');
                int address = Convert.ToInt32(p[0], 16);
                int length = Convert.ToInt32(p[1], 16);
                StringBuilder hex = new StringBuilder(address.ToString("X4") + "=");
                for (int i = 0; i < length; i++) hex.Append(Memory[address + i].ToString("X2"));
                return hex + "\r\n";
            }
            if (command.StartsWith("i"))
            {
                int eq = command.IndexOf('=');
                string[] p = command.Substring(1, eq - 1).Split(',');
                Write(Convert.ToInt32(p[0], 16), Convert.ToInt32(p[1], 16), command.Substring(eq + 1));
                return "";
            }
            if (command.StartsWith("w$"))
            {
                string[] p = command.Substring(2).Split('=');
                Memory[Convert.ToInt32(p[0], 16)] = Convert.ToByte(p[1], 16);
                return "";
            }
            if (command.StartsWith("d"))
            {
                int bank = Convert.ToInt32(command.Substring(1).TrimEnd('h', 'H'), 16) * 256;
                StringBuilder dump = new StringBuilder();
                for (int row = bank; row < bank + 256; row += 16)
                {
                    StringBuilder ascii = new StringBuilder();
                    dump.Append(row.ToString("X4") + " :");
                    for (int i = row; i < row + 16; i++)
                    {
                        byte v = i < Memory.Length ? Memory[i] : (byte)0xFF;
                        dump.Append(" " + v.ToString("X2"));
                        ascii.Append(v >= 0x20 && v < 0x7f && v != ':' ? (char)v : '.');
                    }
                    dump.Append("  " + ascii + "\r\n");
                }
                return dump.ToString();
            }
            return command.Length > 0 ? "?\r\n" : "";
        }

        /// <summary>Writes length bytes: the data as hex digits, or as text where it is not hex.</summary>
        private void Write(int address, int length, string data)
        {
            bool hex = data.Length % 2 == 0;
            foreach (char c in data) hex &= Uri.IsHexDigit(c);
            for (int i = 0; i < length; i++)
            {
                byte v = 0;
                if (hex && i * 2 < data.Length) v = Convert.ToByte(data.Substring(i * 2, 2), 16);
                if (!hex && i < data.Length) v = (byte)data[i];
                Memory[address + i] = v;
            }
        }
    }
}
