using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests
{
    // The launcher, run as the real program in an install tree laid out by install.sh, with
    // the icon environment replaced by a stand-in that logs the arguments it was started with.
    public class LauncherTests
    {
        static string InstallTree()
        {
            string root = Path.Combine(Path.GetTempPath(), "launcher-test-" + Guid.NewGuid().ToString("N"));
            Process.Start(new ProcessStartInfo("bash", "install.sh " + root) { WorkingDirectory = Icon.Repo(), UseShellExecute = false }).WaitForExit();
            string icon = Path.Combine(root, "icon", "ATRoboIcon.exe");
            File.WriteAllText(icon, "#!/bin/sh\necho \"ATRoboIcon.exe $* in $(pwd)\" >> \"$(dirname \"$0\")/stand-in.log\"\n");
            Process.Start("chmod", "+x " + icon).WaitForExit();
            return root;
        }

        // Starts the launcher on a file and returns what the stand-in logged once it has run.
        static string Launch(string root, string file, string log)
        {
            using (Process p = Process.Start(new ProcessStartInfo("mono", Path.Combine(root, "NorroMex.exe") + " " + file) { UseShellExecute = false }))
            {
                try
                {
                    for (int i = 0; i < 300 && !File.Exists(log); i++) Thread.Sleep(100);
                    Thread.Sleep(500);
                    return File.ReadAllText(log);
                }
                finally { p.Kill(); p.WaitForExit(); File.Delete(log); }
            }
        }

        [Fact]
        public void LanguageSettingRoundTripsThroughStartupIniAndReachesEachLaunch()
        {
            string root = InstallTree();
            string ini = Path.Combine(root, "common", "startup_ini");
            File.WriteAllText(ini, "lang=hira");

            string block = Launch(root, Path.Combine(root, "prog.bpd"), Path.Combine(root, "block", "stand-in.log"));
            Assert.Contains("javaw.exe -jar BoardManager.jar -v:2", block);
            Assert.Contains("Block.exe Block.image", block);
            Assert.Contains("Language=ja_HIRA", block);
            Assert.Contains("OpenFile=" + Path.Combine(root, "prog.bpd"), block);
            Assert.Equal("lang=hira", File.ReadAllText(ini));         // the block's code is kept as the launcher's

            string icon = Launch(root, Path.Combine(root, "prog.ipd"), Path.Combine(root, "icon", "stand-in.log"));
            Assert.Equal("ATRoboIcon.exe ja -F" + Path.Combine(root, "prog.ipd") + " -Hiragana in " + Path.Combine(root, "icon") + "\n", icon);

            File.WriteAllText(Path.Combine(root, "block", "Block.exe"), "#!/bin/sh\necho Language=zh_TW > Scratch.ini\necho done > stand-in.log\n");
            File.WriteAllText(ini, "lang=zh-TW");
            Launch(root, Path.Combine(root, "prog.bpd"), Path.Combine(root, "block", "stand-in.log"));
            Assert.Equal("lang=zh-TW", File.ReadAllText(ini));
        }
    }
}
