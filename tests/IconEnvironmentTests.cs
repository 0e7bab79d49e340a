/*
 * Drives the icon environment's main window inside the test process: starting it through
 * Program.Main, saving, reopening, editing and undoing a row of blocks, dragging blocks with real
 * pointer events, opening with command-line options, and checking the melody, speed and
 * parts-configuration panels and the calibration files. The constructors call Icon.Install, and
 * each body runs inside Icon.Run, reaching controls and methods by name through Icon.Get and
 * Icon.Call. The IR lists, robot configuration and servo offsets are statics on FrmMainWindow, so
 * the IR test clears the lists itself before relying on a file to restore them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZensaNor;

namespace Tests
{
    // The icon environment's jobs, through its own window, menus and dialogs.
    public class IconEnvironmentTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts after its own
        /// Icon.Install.
        /// </summary>
        public IconEnvironmentTests() { Icon.Install(); }

        [Fact]
        public void StartsThroughProgramAndLaysOutPaletteAndRows()
        {
            Icon.Run(() =>
            {
                FrmMainWindow shown = null;
                Exception checks = null;
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    // Unhooking first means the checks run only once, not again on idle events
                    // raised while the window closes.
                    Application.Idle -= idle;
                    shown = Application.OpenForms.OfType<FrmMainWindow>().Last();   // the window Main opened
                    // A failed assertion is kept instead of thrown inside the event handler, so
                    // the window still closes, Main returns and the failure is rethrown
                    // afterwards.
                    try
                    {
                        Assert.True(Icon.Get<PictureBox>(shown, "pbFwd").Visible);
                        Assert.True(Icon.Get<Dictionary<string, bool>>(shown, "pbDic")["pbFwd"]);
                        Assert.Equal(24, Icon.MainMenu(shown).lstInstSet.Count);
                        Assert.Equal(8, Icon.Get<ZensaNor.Menu>(shown, "subMenu1").lstInstSet.Count);
                        Assert.Equal(3, Icon.Get<TabControl>(shown, "tbMenu").TabPages.Count);
                    }
                    catch (Exception ex) { checks = ex; }
                    shown.Close();
                };
                Application.Idle += idle;
                // Main runs the message loop that raises Idle; shown still being null after it
                // returns would mean the handler never ran.
                Icon.Call(typeof(FrmMainWindow).Assembly.GetType("ZensaNor.Program"), "Main", new object[] { new[] { "en" } });
                Assert.NotNull(shown);
                if (checks != null) throw checks;
            });
        }

        // A row of different blocks with properties set; returns the blocks' records.
        internal static int[][] BuildRow(FrmMainWindow w)
        {
            // Slots 0 to 7 each get a different kind of block with properties set by hand; each
            // record from Icon.Record starts with the block ID, as saved[0][0] being 0x107 shows
            // below.
            ZensaNor.Menu menu = Icon.MainMenu(w);
            ActionPictureBox move = Icon.Drop(menu, 0, (int)0x107);          // turn on the spot
            move.moveSpeed = 7; move.moveStopMode = 0; move.rotateDirection = 1; move.moveTime = 2500;
            ActionPictureBox dc = Icon.Drop(menu, 1, 0x3000);
            dc.dcMotorPort = 1; dc.dcMotorSpeed = 4; dc.dcMotorDirection = 1; dc.dcMotorTime = 3200;
            ActionPictureBox servo = Icon.Drop(menu, 2, 0x4001);
            servo.setMultiServoMotorDegree(2, 135); servo.multiServoMotorsMoveSpeed = 12;
            ActionPictureBox led = Icon.Drop(menu, 3, 0x5000);
            led.ledLight = 1;
            ActionPictureBox buzzer = Icon.Drop(menu, 4, 0x6000);
            buzzer.bzrSelectKeyPosition = 9; buzzer.bzrSelectScale = 440; buzzer.bzrTimes = 400;
            ActionPictureBox melody = Icon.Drop(menu, 5, 0x6001);
            melody.mldyTempo = 2; melody.codeNum = 2;
            melody.setMelodyCode(0, 12); melody.setMelodyNote(0, 3); melody.setMelodyCode(1, 14); melody.setMelodyNote(1, 9);
            ActionPictureBox wait = Icon.Drop(menu, 6, 0x7000);
            wait.waittime = 3723000;
            Icon.Drop(menu, 7, 0x1001);                                      // call sub-menu 2
            int[][] records = new int[8][];
            for (int i = 0; i < 8; i++) records[i] = Icon.Record(menu.lstInstSet[i].pbAction);
            return records;
        }

        [Fact]
        public void ProgramSurvivesSaveOpenAndUndo()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                int[][] saved = BuildRow(w);
                Assert.Equal(0x107, saved[0][0]);
                Assert.Equal(4, Icon.MainMenu(w).lstInstSet[3].pbAction.ledPort);  // the LED pin, A4
                // The repeats on slots 0 and 3 come after the records are taken and their dialogs
                // are ignored; records read only pbAction, so the repeats are saved but left out
                // of the comparison.
                Icon.Answering(f => { }, () => { Icon.DropRepeat(Icon.MainMenu(w), 0, 0x800); Icon.DropRepeat(Icon.MainMenu(w), 3, 0x801); });
                string file = Icon.SaveProgram(w, "row.ipd");

                FrmMainWindow other = Icon.Window();
                // openFile is called on a second window without going through a file dialog, and
                // must return true.
                Assert.True((bool)Icon.Call(other, "openFile", file));
                // Opening a file leaves it counted as unmodified, which the edits below rely on.
                Assert.False(other.IsFileModified);
                ZensaNor.Menu menu = Icon.MainMenu(other);
                for (int i = 0; i < saved.Length; i++)
                    Assert.Equal(saved[i], Icon.Record(menu.lstInstSet[i].pbAction));

                // each edit on its own leaves the program modified, so that Exit and Open ask to save it
                Action<Action> edit = change => { other.IsFileModified = false; change(); Assert.True(other.IsFileModified); };
                edit(() =>
                {
                    other.displayPropertyControl(menu.lstInstSet[0].pbAction, true);
                    // Setting the timer on the move panel, shown for slot 0's block, is the first
                    // edit.
                    Icon.Get<NumericUpDown>(Icon.Get<UserControl>(other, "propMove"), "nudTimer").Value = 4.5m;
                });
                // A left press on slot 3's repeat opens its count dialog, where 7 is entered.
                edit(() => Icon.Answering(f => Icon.Get<NumericUpDown>(f, "nudRepeatCount").Value = 7,
                    () => Icon.Call(menu, "pbRepeat_MouseDown", menu.lstInstSet[3].pbRepeat, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
                // The window is shown so that the pointer events below reach it; click 3 is the
                // right button, which opens slot 5's context menu.
                other.Show();
                edit(() =>
                {
                    Control block = menu.lstInstSet[5].pbAction;
                    System.Drawing.Point p = block.PointToScreen(new System.Drawing.Point(29, 29));
                    Icon.Xdo(string.Format("mousemove {0} {1} click 3 sleep 0.5", p.X, p.Y));
                    ToolStripItem delete = block.ContextMenuStrip.Items[3];
                    // Items[3] is clicked 20 px in from its left edge, at mid-height.
                    p = block.ContextMenuStrip.PointToScreen(new System.Drawing.Point(delete.Bounds.X + 20, delete.Bounds.Y + delete.Bounds.Height / 2));
                    Icon.Xdo(string.Format("mousemove {0} {1} click 1 sleep 0.5", p.X, p.Y));
                });
                // After the delete, slot 5 holds what slot 6 held, so the blocks below have moved
                // up one.
                Assert.Equal(saved[6], Icon.Record(menu.lstInstSet[5].pbAction));
                other.Hide();

                // a drop over the turn block, then undo, restores every property of the row
                Icon.Call(w, "PushMenuData");
                Icon.Drop(Icon.MainMenu(w), 0, 0x100);
                Assert.Equal(0x100, Icon.MainMenu(w).lstInstSet[0].pbAction.nBlockID);
                Icon.Call(w, "tsmiUndo_Click", null, EventArgs.Empty);
                // Every slot, not only slot 0, must come back, with each property in its record.
                for (int i = 0; i < saved.Length; i++)
                    Assert.Equal(saved[i], Icon.Record(Icon.MainMenu(w).lstInstSet[i].pbAction));
            });
        }

        [Fact]
        public void PlacedBlocksAndASelectionAreCopiedByARealDrag()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                // Shown, so real pointer drags reach its controls.
                w.Show();
                ZensaNor.Menu menu = Icon.MainMenu(w);
                Icon.Drop(menu, 0, 0x100); Icon.Drop(menu, 1, 0x7000); Icon.Drop(menu, 2, 0x3000);
                // Pumping lets the drops settle before screen positions are taken.
                Icon.Pump(500);
                Func<Control, int, int, System.Drawing.Point> at = (c, x, y) => c.PointToScreen(new System.Drawing.Point(x, y));
                // slot(i) is the point 29,29 inside slot i's action block, where every drag here
                // starts or ends.
                Func<int, System.Drawing.Point> slot = i => at(menu.lstInstSet[i].pbAction, 29, 29);

                // Dragging a placed block copies it: slot 4 gets ID 0x100, with its pbMiniTime
                // icon shown.
                Icon.Drag(slot(0), slot(4));
                Assert.Equal(0x100, menu.lstInstSet[4].pbAction.nBlockID);
                Assert.True(Icon.Get<PictureBox>(menu.lstInstSet[4].pbAction, "pbMiniTime").Visible);

                // a rubber band around slots 1-3 and their conditions, dragged by its first block to slot 9
                Icon.Drag(at(menu.lstInstSet[0].pbAction, -10, -6), at(menu.lstInstSet[2].pbCondition, 64, 65));
                // The selection moves as one: slots 8, 9 and 10 must record the same as slots 0, 1
                // and 2.
                Icon.Drag(slot(0), slot(8));
                for (int i = 0; i < 3; i++)
                    Assert.Equal(Icon.Record(menu.lstInstSet[i].pbAction), Icon.Record(menu.lstInstSet[8 + i].pbAction));

                // the wait block dragged by its small icons arrives; a click on them arms no drag for the moves after it
                System.Drawing.Point icon = at(Icon.Get<PictureBox>(menu.lstInstSet[1].pbAction, "pbMiniSec"), 8, 8);
                // A drag started on the wait block's small pbMiniSec icon still copies the block
                // to slot 5.
                Icon.Drag(icon, slot(5));
                Assert.Equal(0x7000, menu.lstInstSet[5].pbAction.nBlockID);
                string moves = string.Format("mousemove {0} {1} click 1 sleep 0.3 ", icon.X, icon.Y);
                // The path starts 20 px above the icon and reaches slot 6 exactly at step 20, with
                // no button held; the click at the end must drop nothing, leaving slot 6 at -1.
                for (int i = 1; i <= 20; i++)
                    moves += string.Format("mousemove {0} {1} sleep 0.04 ", icon.X + (slot(6).X - icon.X) * i / 20, icon.Y - 20 + (slot(6).Y - icon.Y + 20) * i / 20);
                Icon.Xdo(moves + "sleep 0.3 click 1 sleep 0.5");
                Assert.Equal(-1, menu.lstInstSet[6].pbAction.nBlockID);
                w.Hide();
            });
        }

        [Fact]
        public void StartsInHiraganaModeOnAProgramHoldingIRCodes()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                FrmMainWindow.orderIR.Add(0x10EFu);
                FrmMainWindow.lstIR.Add(0x10EFu, "up");
                // The IR list is written before saving and the statics are cleared after, so
                // orderIR holding 0x10EF again can only come from opening the file.
                Icon.Call(w, "outputIRInfoToFile");
                string file = Icon.SaveProgram(w, "ir.ipd");
                FrmMainWindow.orderIR.Clear();
                FrmMainWindow.lstIR.Clear();

                // The kana menu caption, the unmodified state and the title ending in ir.ipd show
                // that -H and -F with the file both took effect.
                FrmMainWindow opened = Icon.Window("en", "-H", "-F" + file);
                Assert.Equal("ファイル", Icon.Get<ToolStripMenuItem>(opened, "ファイルToolStripMenuItem").Text);
                Assert.False(opened.IsFileModified);
                Assert.Equal(new List<uint> { 0x10EFu }, FrmMainWindow.orderIR);
                Assert.EndsWith("ir.ipd", opened.Text);
            });
        }

        [Fact]
        public void MelodyPanelEditsReachTheBlock()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                ActionPictureBox melody = Icon.Drop(Icon.MainMenu(w), 0, 0x6001);
                PropertyMelody panel = Icon.Get<PropertyMelody>(w, "propMelody");
                Assert.Equal(5, melody.bzrPort);                 // the only buzzer pin, A5
                ComboBox[] notes = Icon.Get<ComboBox[]>(panel, "cbNote");
                ComboBox[] codes = Icon.Get<ComboBox[]>(panel, "cbCode");
                notes[0].SelectedIndex = 4;                        // quarter note
                codes[0].SelectedIndex = 9;                        // A4
                notes[1].SelectedIndex = 11;                       // quarter rest
                // Note boxes hold the note plus one, with index 0 empty: index 4 stores note 3 and
                // index 11 note 10; code boxes store their index as it is, 9 here.
                Icon.Get<ComboBox>(panel, "cbTempo").SelectedIndex = 1;

                // codeNum counts notes up to the first empty box, so two here, and note 2 reads
                // -1.
                Assert.Equal(2, melody.codeNum);
                Assert.Equal(3, melody.getMelodyNote(0));
                Assert.Equal(9, melody.getMelodyCode(0));
                Assert.Equal(10, melody.getMelodyNote(1));
                Assert.Equal(-1, melody.getMelodyNote(2));
                Assert.Equal(1, melody.mldyTempo);

                notes[0].SelectedIndex = 0;                        // an empty first note ends the melody
                Assert.Equal(0, melody.codeNum);
                // Clearing note 0 also clears note 1, which now reads -1.
                Assert.Equal(-1, melody.getMelodyNote(1));
            });
        }
    }
}

namespace Tests
{
    public class IconRulesTests
    {
        public IconRulesTests() { Icon.Install(); }

        [Fact]
        public void SpeedBoxesTakePastedTextThatIsNotANumber()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                // the text goes back to the speed, for the move and the DC motor panel alike
                foreach (var panel in new[] { new { block = 0x100, name = "propMove" }, new { block = 0x3000, name = "propDCMotor" } })
                {
                    Icon.Drop(Icon.MainMenu(w), 0, panel.block);
                    TextBox speed = Icon.Get<TextBox>(Icon.Get<UserControl>(w, panel.name), "txtbSpeed");
                    speed.Text = "Studuino";
                    // The check follows the Text assignment at once, so the reset happens while
                    // the text is being set.
                    Assert.Equal("10", speed.Text);
                }
            });
        }

        [Fact]
        public void PartsConfigurationEnablesAndDisablesPaletteAndBlocks()
        {
            Icon.Run(() =>
            {
                FrmMainWindow w = Icon.Window();
                ActionPictureBox fwd = Icon.Drop(Icon.MainMenu(w), 0, 0x100);
                ActionPictureBox led = Icon.Drop(Icon.MainMenu(w), 1, 0x5000);
                ActionPictureBox dc = Icon.Drop(Icon.MainMenu(w), 2, 0x3000);
                // The DC block is put on M2, the motor removed below.
                dc.dcMotorPort = 1;
                bool reported = false;
                // The handler sees each form the menu opens; anything that is not a Configure is
                // taken as the report.
                Icon.Answering(f =>
                {
                    Configure dlg = f as Configure;
                    if (dlg == null) { reported = true; return; }       // the report of what changed
                    Icon.Get<CheckBox[]>(dlg, "chkDC")[1].Checked = false;       // M2 removed
                    Icon.Get<CheckBox[]>(dlg, "chkSensor")[4].Checked = false;   // the LED on A4 removed
                    Icon.Get<Button>(dlg, "btOK").PerformClick();
                }, () => Icon.Call(w, "tsmiPinCnf_Click", null, EventArgs.Empty));

                Assert.False(FrmMainWindow.stRobotIOConf.fDCMotor2Used);
                Assert.False(FrmMainWindow.stRobotIOConf.fSns5Used);
                Dictionary<string, bool> palette = Icon.Get<Dictionary<string, bool>>(w, "pbDic");
                Assert.False(palette["pbFwd"]);
                Assert.True(palette["pbDCMotor"]);
                Assert.False(palette["pbLED"]);
                Assert.True(palette["pbBuzzer"]);
                Assert.True(fwd.fDisable);
                Assert.True(led.fDisable);
                Assert.False(dc.fDisable);
                Assert.Equal(0, dc.dcMotorPort);                   // moved to the remaining motor, M1
                Assert.True(reported);

                // A4 on the I2C device with two sensors; reopened, the selector beside the dialog takes a real click
                Icon.Answering(f =>
                {
                    if (!(f is Configure)) return;
                    Icon.Get<CheckBox[]>(f, "chkSensor")[4].Checked = true;
                    // nameOf is called to get the list text for an I2C device, so the selection
                    // matches the box's own items.
                    Icon.Get<ComboBox[]>(f, "cbSensor")[4].SelectedItem = Icon.Call(typeof(Configure), "nameOf", (int)PartsID.I2CDevice);
                    Form selector = Icon.Get<Form>(f, "i2cSelect");
                    Icon.Get<CheckBox>(selector, "checkBox1").Checked = Icon.Get<CheckBox>(selector, "checkBox2").Checked = true;
                    Icon.Get<Button>(f, "btOK").PerformClick();
                }, () => Icon.Call(w, "tsmiPinCnf_Click", null, EventArgs.Empty));
                bool clicked = false;
                Icon.Answering(f =>
                {
                    // Returns false before acting while the selector is hidden or already clicked,
                    // so the real click is made once, after the selector has appeared.
                    if (!(f is Configure)) return true;
                    Form selector = Icon.Get<Form>(f, "i2cSelect");
                    if (!selector.Visible || clicked) return false;
                    clicked = true;
                    CheckBox gyro = Icon.Get<CheckBox>(selector, "checkBox2");
                    System.Drawing.Point p = gyro.PointToScreen(new System.Drawing.Point(7, gyro.Height / 2));
                    // Clicking x 7 at mid-height hits checkBox2's box and unticks it, leaving only
                    // checkBox1: I2C1 on and I2C2 off.
                    Icon.Xdo(string.Format("mousemove {0} {1} click 1 sleep 0.5", p.X, p.Y));
                    Icon.Get<Button>(f, "btOK").PerformClick();
                    return true;
                }, () => Icon.Call(w, "tsmiPinCnf_Click", null, EventArgs.Empty));
                Assert.True(FrmMainWindow.stRobotIOConf.fI2C1Used);
                Assert.False(FrmMainWindow.stRobotIOConf.fI2C2Used);

                // An invalid OK (no I2C sensor ticked) leaves the dialog open with its edits, to be corrected
                bool busy = false, warned = false, stayed = false;
                object kind = null;
                Icon.Answering(f =>
                {
                    if (!(f is Configure)) return warned = true;     // the message box
                    // busy keeps the edits to the first call; later calls for the same dialog
                    // return false.
                    if (busy) return false;
                    busy = true;
                    Form selector = Icon.Get<Form>(f, "i2cSelect");
                    Icon.Get<CheckBox>(selector, "checkBox1").Checked = false;
                    // With checkBox1 unticked no I2C sensor is chosen, so this OK raises the
                    // message box and must leave the dialog, the selector and the I2C choice in
                    // place.
                    Icon.Get<Button>(f, "btOK").PerformClick();
                    stayed = f.Visible && selector.Visible;
                    kind = Icon.Get<ComboBox[]>(f, "cbSensor")[4].SelectedItem;
                    if (!stayed) return true;
                    Icon.Get<CheckBox>(selector, "checkBox3").Checked = true;
                    // Only checkBox3 is ticked at the second OK, so I2C1 goes off and I2C3 on.
                    Icon.Get<Button>(f, "btOK").PerformClick();
                    return true;
                }, () => Icon.Call(w, "tsmiPinCnf_Click", null, EventArgs.Empty));
                Assert.True(warned);
                Assert.True(stayed);
                Assert.Equal(Icon.Call(typeof(Configure), "nameOf", (int)PartsID.I2CDevice), kind);
                Assert.False(FrmMainWindow.stRobotIOConf.fI2C1Used);
                Assert.True(FrmMainWindow.stRobotIOConf.fI2C3Used);
            });
        }

        [Fact]
        public void CalibrationIsReadFromTheIniFilesWithinItsRanges()
        {
            // 0xFB and 0xF1 are read as signed bytes, -5 and -15, and 20, out of range, comes back
            // as 0.
            File.WriteAllBytes(Path.Combine(Icon.Common, "sv_offset_ini"), new byte[] { 5, 0xFB, 20, 0, 0, 0, 0, 0xF1 });
            // M1 keeps 80, while 30 for M2 is out of range and reads as 100.
            File.WriteAllBytes(Path.Combine(Icon.Common, "dc_calib_ini"), new byte[] { 80, 30 });
            byte[] sensor = new byte[18];
            BitConverter.GetBytes((short)-12).CopyTo(sensor, 0);
            // The short at byte 0 sets offsetGyro and the short at byte 16, the eighth after it,
            // sets offsetTemp2[7]; BitConverter writes in the machine's byte order.
            BitConverter.GetBytes((short)3).CopyTo(sensor, 2 + 2 * 7);
            File.WriteAllBytes(Path.Combine(Icon.Common, "sensor_calib_ini"), sensor);
            Icon.Run(() =>
            {
                Icon.Window();
                ServoOffset offsets = FrmMainWindow.svOffset;
                Assert.Equal(new[] { 5, -5, 0, 0, 0, 0, 0, -15 }, offsets.getValues());
                Assert.Equal(80, offsets.getDCCalibInfo().calibM1);
                Assert.Equal(100, offsets.getDCCalibInfo().calibM2);
                Assert.Equal(-12, offsets.offsetGyro);
                Assert.Equal(3, offsets.offsetTemp2[7]);
            });

            // short files set what they hold; without the common folder the window still opens and makes it
            File.WriteAllBytes(Path.Combine(Icon.Common, "sv_offset_ini"), new byte[] { 4, 0xFE });
            File.WriteAllBytes(Path.Combine(Icon.Common, "sensor_calib_ini"), new byte[] { 1, 2, 3 });
            Icon.Run(() =>
            {
                Icon.Window();
                // The two servo bytes give 4 and -2 with the other six at 0; the three-byte sensor
                // file leaves offsetGyro at 0.
                Assert.Equal(new[] { 4, -2, 0, 0, 0, 0, 0, 0 }, FrmMainWindow.svOffset.getValues());
                Assert.Equal(0, FrmMainWindow.svOffset.offsetGyro);
            });
            // Deleting the folder removes the ini files with it, so this run starts from none.
            Directory.Delete(Icon.Common, true);
            Icon.Run(() => Icon.Window());
            Assert.True(Directory.Exists(Icon.Common));
        }
    }
}
