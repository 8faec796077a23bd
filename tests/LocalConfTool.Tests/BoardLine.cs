/*
 * Gives each test its own temporary folder with a socat pair of linked pseudo-terminals.
 * AXMSCOMM_DEVICE is pointed at the COM link, and a Board on the BOARD link answers in a
 * background thread. File writes input files into the same folder, and Dispose stops socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BoardStandIn;

namespace JALLENIX.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair with the board stand-in answering on one end; the other end is
    /// COM1 for the serial control (AXMSCOMM_DEVICE).
    /// </summary>
    sealed class BoardLine : IDisposable
    {
        private static int count;
        /// <summary>
        /// The static counter keeps each instance's folder distinct within one test process, for
        /// example lct-&lt;pid&gt;-1 and then lct-&lt;pid&gt;-2.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lct-" + Process.GetCurrentProcess().Id + "-" + ++count);
        public readonly Board Board;
        private readonly Process socat;

        public BoardLine(string boardId = "12AB")
        {
            Directory.CreateDirectory(Folder);
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Folder + "/COM1 pty,raw,echo=0,link=" + Folder + "/BOARD") { UseShellExecute = false });
            // socat creates the links asynchronously, so this polls up to 100 times at 50 ms,
            // about 5 s, and carries on even if they never appear.
            for (int i = 0; i < 100 && !(System.IO.File.Exists(Folder + "/COM1") && System.IO.File.Exists(Folder + "/BOARD")); i++) Thread.Sleep(50);
            Environment.SetEnvironmentVariable("AXMSCOMM_DEVICE", Folder + "/COM{0}");
            Board = new Board(new FileStream(Folder + "/BOARD", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1), boardId, 1024, "yes");
            new Thread(() => { try { Board.Run(); } catch (IOException) { } }) { IsBackground = true }.Start();
        }

        public string File(string name, params string[] lines)
        {
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
        }
    }
}
