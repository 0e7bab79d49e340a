/*
 * Builds programs with the install tree's AVR toolchain through Make and Go and checks two that
 * must stop with a single dialog: one holding a repeat with no end, and one whose size exceeds
 * 15872 bytes. makeAndGo collects the dialogs, and the pin, sensor and IR settings are made on
 * FrmMainWindow's static configuration and IR lists before building.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZensaNor;

namespace Tests
{
    // The icon environment: building a program for the board with the real AVR toolchain in the install tree.
    public class BuildTests
    {
        public BuildTests() { Icon.Install(tools: true); }

        [Fact]
        public void UnfinishedRepeatAndOversizedProgramStopWithTheirMessages()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                stRobotIOStatus io = FrmMainWindow.stRobotIOConf;
                Icon.IRReceiverOnA2();
                io.fSns7Used = true; io.nSns7Kind = (int)PartsID.Temperature;
                FrmMainWindow.orderIR.Add(0x10EFu);
                FrmMainWindow.lstIR.Add(0x10EFu, "up");
                List<Form> dialogs = new List<Form>();
                Action makeAndGo = () => Icon.Answering(f => dialogs.Add(f), () => Icon.Call(w, "tsmiMakeAndGo_Click", null, EventArgs.Empty));

                // This drop's own dialog is answered and discarded, so dialogs only holds what
                // Make and Go shows.
                Icon.Answering(f => { }, () => Icon.DropRepeat(Icon.MainMenu(w), 0, 0x800));   // a repeat with no end
                makeAndGo();
                Assert.Single(dialogs);
                // The generated source is absent, so the repeat check stops the build before any
                // code is written.
                Assert.False(File.Exists(Path.Combine(Icon.Common, "tools", "build", "UserProgram.cpp")));
                // Undo takes the repeat back before the rows are filled.
                Icon.Call(w, "tsmiUndo_Click", null, EventArgs.Empty);

                // every row of the three menus: an 8-note melody under an IR and a temperature condition
                foreach (string name in new[] { "mainMenu", "subMenu1", "subMenu2" })
                {
                    ZensaNor.Menu menu = Icon.Get<ZensaNor.Menu>(w, name);
                    for (int i = 0; i < menu.lstInstSet.Count; i++)
                    {
                        ActionPictureBox melody = Icon.Drop(menu, i, 0x6001);
                        melody.codeNum = 8;
                        // Eight notes in every row of all three menus make the program too large
                        // to fit.
                        for (int k = 0; k < 8; k++) { melody.setMelodyCode(k, k); melody.setMelodyNote(k, k); }
                        CondPictureBox pair = Icon.DropCondition(menu, i, 0x401);
                        pair.sensor1Kind = (int)PartsID.Temperature; pair.sensor1PinIndex = 6; pair.sensor1Expression = 3; pair.sensor1Minimum = 2; pair.sensor1Maximum = 8;
                        pair.sensor2Kind = (int)PartsID.IRReceive; pair.sensor2PinIndex = 2; pair.sensor2Threshold = 0x10EF;
                    }
                }
                dialogs.Clear();
                makeAndGo();
                ErrorMessageBox box = Assert.IsType<ErrorMessageBox>(Assert.Single(dialogs));    // no transfer was tried
                string message = Icon.Get<TextBox>(box, "tbMsg").Text;
                // The message's last line begins with the size, as in "16020 / 15872 bytes", so
                // the text after the last newline up to the first space is parsed.
                int size = int.Parse(message.Substring(message.LastIndexOf('\n') + 1).Split(' ')[0]);
                Assert.EndsWith(" / 15872 bytes", message);
                Assert.True(size > 15872, message);
            });
        }
    }
}
