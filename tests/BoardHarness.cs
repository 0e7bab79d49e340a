using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
    // The board stand-in (stubs/board/board.py) beside the icon environment of the install tree,
    // registered as COM7 in the WMI device list the test process reads.
    sealed class Board : IDisposable
    {
        public readonly string Log, Image;
        readonly Process process;

        public Board(string ir = "0x00FF30CF")
        {
            Log = Path.Combine(Icon.Root, "board.log");
            Image = Path.Combine(Icon.Root, "board.bin");
            string devices = Path.Combine(Icon.Root, "devices");
            process = Process.Start(new ProcessStartInfo("python3", string.Format(
                "{0} --link {1} --devices {2} --log {3} --image {4} --ir {5}",
                Path.Combine(Icon.Repo(), "stubs", "board", "board.py"), Path.Combine(Icon.Root, "icon"), devices, Log, Image, ir))
                { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();          // "board on /dev/pts/N as COM7"
            Environment.SetEnvironmentVariable("PNP_DEVICES", devices);
        }

        // The program's wait for an answer can end on a byte that was already waiting (a streamed
        // value, the spare ACK of a repeated frame) before the board has read its last command, so
        // the log is read once it has stayed the same for a quiet time, at most a few seconds on.
        public string[] Lines()
        {
            long length = -1;
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 5000; Thread.Sleep(300))
            {
                long now = new FileInfo(Log).Length;
                if (now == length) break;
                length = now;
            }
            return File.ReadAllLines(Log);
        }

        // Stops or resumes the board, as a board that falls silent for a while.
        public void Pause(bool paused)
        {
            Process.Start("kill", (paused ? "-STOP " : "-CONT ") + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PNP_DEVICES", null);
            process.Kill();
            process.WaitForExit();
        }
    }
}
