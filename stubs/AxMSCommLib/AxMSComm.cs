/*
 * Stand-in for the MSComm ActiveX serial control (AxMSCommLib.AxMSComm and the MSCommLib enums),
 * which does not exist outside Windows. It does real byte I/O on a device file: port n is the file
 * named by the environment variable AXMSCOMM_DEVICE, a pattern such as /dev/ttyS{0} or
 * /tmp/ttyBoard{0} ({0} is n; /dev/ttyS{0} when unset), so a socat pseudo-terminal pair can stand
 * for COMn. Mono's SerialPort cannot open a pseudo-terminal and Mono's AxHost cannot be shown, so
 * this is a plain invisible Control that opens the file with FileStream. An open that fails throws
 * COMException, as the ActiveX control does. A reader thread fills the input buffer; OnComm
 * (comEvReceive) is raised on the UI thread when RThreshold > 0. Output takes a string or a byte
 * array and then waits the time those bytes need on the line at the Settings' baud rate, as a real
 * line does; nothing is left waiting to be sent, so OutBufferCount is always 0. Reading
 * InBufferCount of an empty buffer waits up to one character's line time for a byte to come.
 * The device stays open once opened (a blocked read cannot be cancelled): closing the port only
 * stops delivery, and what arrives while it is closed is dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace MSCommLib
{
    public enum OnCommConstants { comEvSend = 1, comEvReceive = 2 }

    public enum InputModeConstants { comInputModeText = 0, comInputModeBinary = 1 }
}

namespace AxMSCommLib
{
    public class AxMSComm : Control, ISupportInitialize
    {
        /// <summary>Open devices, by path: one reader each for the whole process.</summary>
        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();

        /// <summary>The thread that opened the port, which OnComm is raised on.</summary>
        private SynchronizationContext ui;
        private Device device;
        private string settings = "9600,n,8,1";

        public event EventHandler OnComm;

        public short CommPort { get; set; }
        public short RThreshold { get; set; }
        public short SThreshold { get; set; }
        public short OutBufferSize { get; set; } = 512;
        public MSCommLib.InputModeConstants InputMode { get; set; }
        public short CommEvent { get; private set; }
        public new bool RightToLeft { get; set; }
        public AxHost.State OcxState { get; set; }

        public string Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public bool PortOpen
        {
            get { return device != null; }
            set
            {
                if (value == PortOpen) return;
                if (!value)
                {
                    device.Owner = null;
                    device = null;
                    return;
                }
                string path = string.Format(Environment.GetEnvironmentVariable("AXMSCOMM_DEVICE") ?? "/dev/ttyS{0}", CommPort);
                lock (devices)
                {
                    Device found;
                    if (!devices.TryGetValue(path, out found))
                    {
                        try
                        {
                            found = new Device(path);
                        }
                        catch (Exception e)
                        {
                            throw new COMException("Port open failed: " + path + ": " + e.Message);
                        }
                        devices[path] = found;
                    }
                    if (found.Owner != null) throw new COMException("Port already open: " + path);
                    lock (found.Buffer) found.Buffer.Clear();
                    found.Owner = this;
                    ui = SynchronizationContext.Current ?? ui;
                    device = found;
                }
            }
        }

        public short InBufferCount
        {
            get
            {
                if (device == null) return 0;
                lock (device.Buffer)
                {
                    // a byte cannot come sooner than its line time: an empty buffer waits that long
                    if (device.Buffer.Count == 0) Monitor.Wait(device.Buffer, LineTime(1));
                    return (short)device.Buffer.Count;
                }
            }
            set
            {
                if (device != null) lock (device.Buffer) device.Buffer.Clear();
            }
        }

        /// <summary>Always 0: Output returns once its bytes are on the line; setting it drops nothing.</summary>
        public short OutBufferCount
        {
            get { return 0; }
            set { }
        }

        public object Input
        {
            get
            {
                byte[] data;
                lock (device.Buffer)
                {
                    data = device.Buffer.ToArray();
                    device.Buffer.Clear();
                }
                if (InputMode == MSCommLib.InputModeConstants.comInputModeBinary) return data;
                char[] text = new char[data.Length];
                for (int i = 0; i < data.Length; i++) text[i] = (char)data[i];
                return new string(text);
            }
        }

        public object Output
        {
            set
            {
                if (device == null) throw new COMException("Port is not open");
                byte[] data = value as byte[];
                if (data == null)
                {
                    string text = value.ToString();
                    data = new byte[text.Length];
                    for (int i = 0; i < text.Length; i++) data[i] = (byte)text[i];
                }
                device.Writer.Write(data, 0, data.Length);
                device.Writer.Flush();
                Thread.Sleep(LineTime(data.Length));
            }
        }

        /// <summary>Milliseconds that count bytes take on the line: start, data, parity and stop bits each.</summary>
        private int LineTime(int count)
        {
            string[] s = settings.Split(',');
            int bits = 1 + int.Parse(s[2]) + (s[1].ToLower() == "n" ? 0 : 1) + int.Parse(s[3]);
            return (int)Math.Ceiling(count * bits * 1000.0 / int.Parse(s[0]));
        }

        protected override void Dispose(bool disposing)
        {
            PortOpen = false;
            base.Dispose(disposing);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Called on the reader thread after bytes came in.</summary>
        private void Received(int count)
        {
            if (RThreshold <= 0 || count < RThreshold) return;
            if (ui == null) RaiseReceive(null);
            else ui.Post(RaiseReceive, null);
        }

        private void RaiseReceive(object state)
        {
            CommEvent = (short)MSCommLib.OnCommConstants.comEvReceive;
            if (OnComm != null && device != null) OnComm(this, EventArgs.Empty);
        }

        private class Device
        {
            public readonly List<byte> Buffer = new List<byte>();
            public readonly FileStream Writer;
            private readonly FileStream reader;
            public volatile AxMSComm Owner;

            public Device(string path)
            {
                reader = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                Writer = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                Thread thread = new Thread(Read);
                thread.IsBackground = true;
                thread.Start();
            }

            private void Read()
            {
                byte[] chunk = new byte[4096];
                int n;
                while ((n = reader.Read(chunk, 0, chunk.Length)) > 0)
                {
                    AxMSComm owner = Owner;
                    if (owner == null) continue;
                    int count;
                    lock (Buffer)
                    {
                        for (int i = 0; i < n; i++) Buffer.Add(chunk[i]);
                        count = Buffer.Count;
                        Monitor.PulseAll(Buffer);
                    }
                    owner.Received(count);
                }
            }
        }
    }
}
