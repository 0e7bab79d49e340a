using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZensaNor;

namespace Tests
{
    // The icon environment's jobs that talk to the board, run from the window against the board stand-in.
    public class BoardTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so every test gets a fresh install tree,
        /// working directory and cleared IR lists. With tools, install.sh lays down the build
        /// toolchain that the build-and-transfer test needs.
        /// </summary>
        public BoardTests() { Icon.Install(tools: true); }

        /// <summary>
        /// Looks the menu item up by field name through Icon.Get, which walks base types and reads
        /// private members too.
        /// </summary>
        static ToolStripMenuItem Item(FrmMainWindow w, string name) { return Icon.Get<ToolStripMenuItem>(w, name); }

        static string Common(string name) { return Path.Combine(Icon.Common, name); }

        [Fact]
        public void TestModeDrivesTheClickedBlocksAndLeaves()
        {
            using (Board board = new Board())
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();
                    ZensaNor.Menu menu = Icon.MainMenu(w);
                    ActionPictureBox forward = Icon.Drop(menu, 0, 0x100);
                    ActionPictureBox dc = Icon.Drop(menu, 1, 0x3000);
                    ActionPictureBox servo = Icon.Drop(menu, 2, 0x4001);
                    ActionPictureBox led = Icon.Drop(menu, 3, 0x5000);
                    ActionPictureBox turn = Icon.Drop(menu, 4, 0x107);              // turn to the right, as the panel shows it
                    // Checking the real-time item connects and enters test mode. A dialog this
                    // opens is closed with OK, because the answer does nothing and the Action
                    // overload always returns true.
                    Icon.Answering(f => { }, () => Item(w, "tsmiSvRTMode").Checked = true);

                    // With test mode on, each block shown in the property panel is expected to
                    // reach the board as one command, which the log asserts below check.
                    w.displayPropertyControl(forward, true);
                    dc.dcMotorDirection = 1;
                    w.displayPropertyControl(dc, true);
                    // The time is set through the panel's own control, then the block is shown
                    // again. The log must hold the DC line twice, first with time=10 and then,
                    // after 1.5, with time=15.
                    Icon.Get<NumericUpDown>(Icon.Get<UserControl>(w, "propDCMotor"), "nudTimer").Value = 1.5m;   // the panel writes the DC time
                    w.displayPropertyControl(dc, true);
                    // Only servo 1 changes, so the synchronised frame must list angles 90, 120,
                    // 90.
                    servo.setMultiServoMotorDegree(1, 120);
                    servo.multiServoMotorsMoveSpeed = 15;
                    w.displayPropertyControl(servo, true);
                    w.displayPropertyControl(led, true);
                    Icon.Get<RadioButton>(Icon.Get<UserControl>(w, "propLED"), "rbLEDOn").Checked = true;
                    w.displayPropertyControl(turn, true);
                    // Unchecking leaves test mode, which is why the log must end with that line.
                    Item(w, "tsmiSvRTMode").Checked = false;

                    string[] log = board.Lines();
                    // Everything before "connect" is dropped, and only the four frames after it
                    // are held to an exact order. The block commands later are checked with
                    // Contains only.
                    Assert.Equal(new[] { "connect", "test mode", "DC calibration command=6 value=100", "DC calibration command=7 value=100" },
                                 log.SkipWhile(l => l != "connect").Take(4));
                    Assert.Contains("move command=0 stop=1 speed=10 time=10", log);
                    Assert.Contains("DC motor port=0 direction=1 stop=1 speed=10 time=10", log);
                    Assert.Contains("DC motor port=0 direction=1 stop=1 speed=10 time=15", log);
                    Assert.Contains("sync servo header length=8", log);
                    Assert.Contains("sync servo ports=[0, 1, 2] angles=[90, 120, 90] delay=8", log);
                    Assert.Contains("LED port=4 on", log);
                    Assert.Contains("move command=6 stop=1 speed=10 time=10", log);    // clockwise, as the built program turns
                    Assert.Equal("leave test mode", log.Last());
                });
        }

        [Fact]
        public void BuildAndTransferPutsTheProgramOnTheBoard()
        {
            using (Board board = new Board())
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();
                    // The IR condition below needs a receiver in the static part set, and a
                    // registered code with a name. Install clears both static IR lists before each
                    // test.
                    Icon.IRReceiverOnA2();
                    FrmMainWindow.orderIR.Add(0x10EFu);
                    FrmMainWindow.lstIR.Add(0x10EFu, "up");
                    ZensaNor.Menu menu = Icon.MainMenu(w);
                    Icon.Drop(menu, 0, 0x100);
                    Icon.Drop(menu, 1, 0x6000);
                    CondPictureBox ir = Icon.DropCondition(menu, 1, 0x400);
                    // The threshold equals the registered code, so the generated source must
                    // register 0x10EF.
                    ir.sensor1Kind = (int)PartsID.IRReceive; ir.sensor1PinIndex = 2; ir.sensor1Threshold = 0x10EF;
                    // Dropping repeat blocks may open dialogs, and these are answered with OK.
                    Icon.Answering(f => { }, () => { Icon.DropRepeat(menu, 0, 0x800); Icon.DropRepeat(menu, 1, 0x801); });
                    Icon.Answering(f => { }, () => Icon.Call(w, "pbRunProgram_Click", Icon.Get<PictureBox>(w, "pbRunProgram"), EventArgs.Empty));

                    string source = File.ReadAllText(Path.Combine(Icon.Common, "tools", "build", "UserProgram.cpp"));
                    Assert.Contains("board.RegisterIRValue(0x10EF);", source);
                    Assert.Contains("for (int i = 0;i < 5", source);

                    byte[] hex = HexImage(Path.Combine(Icon.Common, "tools", "build", "UserProgram.cpp.hex"));
                    byte[] image = File.ReadAllBytes(board.Image);
                    Assert.True(hex.Length > 1000);
                    // The board's image must begin with exactly the parsed hex bytes. Every byte
                    // after them must be 0xFF, the same fill HexImage puts in gaps.
                    Assert.Equal(hex, image.Take(hex.Length));
                    Assert.All(image.Skip(hex.Length), b => Assert.Equal(0xFF, b));
                });
        }

        /// <summary>
        /// Builds a flat byte image from an Intel HEX file. Each line has the count at characters
        /// 1–2, the 16-bit address at 3–6, the record type at 7–8 and the data from 9 on. For
        /// example, ":03001000010203…" grows the list to 19 bytes of 0xFF and then puts 01 02 03 at
        /// 16–18.
        /// </summary>
        static byte[] HexImage(string path)
        {
            List<byte> image = new List<byte>();
            foreach (string line in File.ReadAllLines(path))
            {
                int count = Convert.ToInt32(line.Substring(1, 2), 16), address = Convert.ToInt32(line.Substring(3, 4), 16);
                // Only data records (type 00) are copied. All other record types are skipped, so
                // their addresses play no part.
                if (line.Substring(7, 2) != "00") continue;
                while (image.Count < address + count) image.Add(0xFF);
                // Later records overwrite any bytes that earlier ones or the 0xFF fill left at the
                // same addresses.
                for (int i = 0; i < count; i++) image[address + i] = Convert.ToByte(line.Substring(9 + 2 * i, 2), 16);
            }
            return image.ToArray();
        }

        [Fact]
        public void SensorViewerShowsTheValuesTheBoardStreams()
        {
            using (Board board = new Board())
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();                           // light sensors on A6 and A7
                    Icon.IRReceiverOnA2();
                    // The menu's enabled states are computed again from the changed part set
                    // before the viewer is opened.
                    Icon.Call(w, "checkMenuItemValidity");
                    // While the viewer is open, IR learning must be disabled.
                    Icon.Answering(f => { }, () => Item(w, "tsmiSensorValues").PerformClick());
                    Assert.False(Item(w, "tsmiIRRecord").Enabled);
                    Form viewer = Icon.Get<Form>(w, "sensorViewer");
                    TrackBar a6 = Icon.Get<TrackBar>(viewer, "tbSensor7");
                    Label a6Value = Icon.Get<Label>(viewer, "lbValue7");
                    var seen = new HashSet<string>();
                    // The loop pumps messages about a second, 40 × 25 ms, and gathers every text
                    // the A6 label shows. More than two distinct texts means that streamed values
                    // keep arriving.
                    for (int i = 0; i < 40; i++) { Icon.Pump(25); seen.Add(a6Value.Text); }
                    Assert.True(seen.Count > 2, string.Join(",", seen));       // the values change as they stream
                    // The label and the track bar must show the same value.
                    Assert.Equal(a6.Value.ToString(), a6Value.Text);
                    // A second click closes the viewer, so the log must end with "leave mode" and
                    // IR learning must be enabled again.
                    Item(w, "tsmiSensorValues").PerformClick();
                    Assert.True(Item(w, "tsmiIRRecord").Enabled);              // IR learning again, as the parts allow

                    string[] log = board.Lines();
                    // The 13 lines from "sensor view" on must match exactly, in order.
                    Assert.Equal(new[] { "sensor view", "set-up start", "set-up part index=0 kind=0", "set-up part index=1 kind=0",
                                         "set-up part index=3 kind=0", "set-up part index=2 kind=5", "set-up part index=4 kind=2",
                                         "set-up part index=5 kind=3", "set-up part index=6 kind=1", "set-up part index=7 kind=1",
                                         "set-up size=8", "set-up gyro offset=0", "set-up end: sensor view" },
                                 log.SkipWhile(l => l != "sensor view").Take(13));     // every set-up frame the window sent
                    Assert.Equal("leave mode", log.Last());
                });
        }

        [Fact]
        public void ServoAndDCCalibrationDriveTheBoardAndAreSaved()
        {
            using (Board board = new Board())
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();
                    // Dialogs other than ServoCalib return early and are closed with OK. The
                    // calibration dialog gets offsets and a DC value and is then confirmed.
                    Icon.Answering(f =>
                    {
                        ServoCalib calib = f as ServoCalib;
                        if (calib == null) return;
                        Icon.Get<NumericUpDown>(calib, "nudD9").Value = 5;
                        Icon.Get<NumericUpDown>(calib, "nudD11").Value = -7;
                        Icon.Get<TrackBar>(calib, "tbM1").Value = 80;
                        Icon.Get<Button>(calib, "btDCCalibStart").PerformClick();
                        Icon.Get<Button>(calib, "btOK").PerformClick();
                    }, () => Icon.Call(w, "tsmiServoCalib_Click", null, EventArgs.Empty));

                    // Offsets are saved as one signed byte per servo: 5 at index 0 and −7 as 0xF9
                    // at index 2. The board must see 90+5=95 on port 0 and 90−7=83 on port 2.
                    Assert.Equal(new byte[] { 5, 0, 0xF9, 0, 0, 0, 0, 0 }, File.ReadAllBytes(Common("sv_offset_ini")));
                    // The file must hold the track bar's 80 followed by 100.
                    Assert.Equal(new byte[] { 80, 100 }, File.ReadAllBytes(Common("dc_calib_ini")));
                    string[] log = board.Lines();
                    Assert.Contains("servo port=0 angle=95", log);
                    Assert.Contains("servo port=2 angle=83", log);
                    Assert.Contains("DC calibration command=2 value=80", log);
                    Assert.Contains("DC calibration command=0 value=0", log);
                    Assert.Equal("leave test mode", log.Last());
                });
        }

        [Fact]
        public void GyroAndTemperatureCalibrationReadsTheBoardAndIsSaved()
        {
            using (Board board = new Board())
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();
                    stRobotIOStatus io = FrmMainWindow.stRobotIOConf;
                    io.fOptionParts = true;
                    // This is like IRReceiverOnA2, but with a temperature sensor kind in that slot
                    // and an I2C device in slot 5.
                    io.fBtn3Used = false; io.fSns3Used = true; io.nSns3Kind = (int)PartsID.Temperature;
                    io.nSns5Kind = (int)PartsID.I2CDevice; io.fI2C2Used = true;
                    string shown = null, temperature = null;
                    var silence = new Stopwatch();
                    bool spoken = false;
                    // This answer is retried on every idle moment. First it waits until both
                    // labels show readings. Then it stops the board with SIGSTOP and waits 500 ms.
                    // Then it resumes the board and clears the gyro text, so the reading taken
                    // later must have arrived after the pause.
                    Icon.Answering(f =>
                    {
                        if (!(f is SensorCalib)) return true;
                        Label gyro = Icon.Get<Label>(f, "lbCalibPre");
                        Label celsius = Icon.Get<Label>(f.Controls.Find("tc2", true)[0], "lbValue");
                        if (!gyro.Text.Contains("G") || !celsius.Text.EndsWith("℃")) return false;   // wait for both readings
                        if (!silence.IsRunning) { board.Pause(true); silence.Start(); return false; }   // the board falls silent a while,
                        if (silence.ElapsedMilliseconds < 500) return false;
                        if (!spoken) { board.Pause(false); gyro.Text = ""; spoken = true; return false; }   // then its readings come again
                        shown = gyro.Text;
                        temperature = celsius.Text;
                        // If the board reports 25℃, the dialog gets 28. The calibration must save
                        // an offset of 3 for A2.
                        Icon.Get<NumericUpDown>(f, "nudTemp").Value = int.Parse(temperature.TrimEnd('℃')) + 3;   // the room is 3 degrees warmer
                        Icon.Get<Button>(f, "btTempCalib").PerformClick();
                        Icon.Get<Button>(f, "btCalibGyro").PerformClick();
                        Icon.Get<Button>(f, "btClose").PerformClick();
                        return true;
                    }, () => Icon.Call(w, "tsmiGyroCalib_Click", null, EventArgs.Empty));

                    Assert.Contains("-1.0G", shown);
                    byte[] saved = File.ReadAllBytes(Common("sensor_calib_ini"));
                    Assert.Equal(18, saved.Length);
                    // The gyro offset is the first Int16 of the 18-byte file, and it must equal
                    // the window's static value. The range is −884 to 116.
                    short offset = BitConverter.ToInt16(saved, 0);
                    Assert.Equal(FrmMainWindow.svOffset.offsetGyro, offset);
                    Assert.InRange(offset, -16384 + 15500, -16384 + 16500);
                    Assert.InRange(int.Parse(temperature.TrimEnd('℃')), 1, 69);
                    // Byte 6 is the third Int16 after the gyro offset at 0, which is the slot with
                    // index 2.
                    Assert.Equal(3, BitConverter.ToInt16(saved, 2 + 2 * 2));             // the offset of A2
                    string[] log = board.Lines();
                    Assert.Contains("gyro calibration", log);
                    Assert.Contains("set-up part index=2 kind=6", log);
                    Assert.Equal("leave mode", log.Last());
                });
        }

        [Fact]
        public void IRLearningListsAndSavesTheBoardsCode()
        {
            using (Board board = new Board("0x00FF30CF"))
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();
                    Icon.IRReceiverOnA2();
                    Icon.Answering(f =>
                    {
                        if (!(f is IRRecord)) return true;
                        // False is returned until the dialog shows the board's code in lowercase
                        // hex. Once it is shown, a name is registered and the dialog confirmed.
                        if (Icon.Get<Label>(f, "label1").Text != "00ff30cf") return false;
                        Icon.Get<TextBox>(f, "textBox1").Text = "forward";
                        Icon.Get<Button>(f, "btRegister").PerformClick();
                        Icon.Get<Button>(f, "btOK").PerformClick();
                        return true;
                    }, () => Icon.Call(w, "tsmiIRRecord_Click", null, EventArgs.Empty));

                    // The registered name is stored under the code as an unsigned key.
                    Assert.Equal("forward", FrmMainWindow.lstIR[0x00FF30CFu]);
                    Assert.True(File.Exists(Common("ir_record_ini")));
                    string[] log = board.Lines();
                    Assert.Contains("set-up size=16", log);          // the receiver's pin, A2
                    Assert.Equal("leave mode", log.Last());
                });
        }

        [Fact]
        public void WithoutTheBoardTestModeEndsInNotConnected()
        {
            // No board is started here, so the test writes an empty device list and sets
            // PNP_DEVICES itself. The finally block clears it so later tests start unset.
            string devices = Path.Combine(Icon.Root, "devices");
            File.WriteAllText(devices, "");                                    // WMI answers, with no board among the devices
            Environment.SetEnvironmentVariable("PNP_DEVICES", devices);
            try
            {
                Icon.Run(() =>
                {
                    FrmMainWindow w = Icon.Window();
                    List<string> shown = new List<string>();
                    // The text of every modal dialog is collected. The Action overload closes each
                    // one with OK.
                    Icon.Answering(f => shown.Add(Icon.Get<string>(f, "msgbox_text")), () => Item(w, "tsmiSvRTMode").Checked = true);
                    // After the failed connection the item must be unchecked again.
                    Assert.False(Item(w, "tsmiSvRTMode").Checked);
                    Assert.Equal(new[] { "The board is not connected." + Environment.NewLine + "Connect the board with the USB cable and try again." }, shown);
                });
            }
            finally { Environment.SetEnvironmentVariable("PNP_DEVICES", null); }
        }

        // A port that answers every frame with a fixed reply, or stays silent.
        static Process Responder(string reply)
        {
            // Opens a raw pseudo-terminal and links its slave as COM9 in the working directory,
            // the icon folder that Install made. With an empty reply, the Python expression '' is
            // false and nothing is ever written. Otherwise the reply bytes are written whenever a
            // read of up to 64 bytes holds 0xDE or 0xF0.
            Process p = Process.Start(new ProcessStartInfo("python3", "-c \"" +
                "import os,sys,tty; m,s=os.openpty(); tty.setraw(s); os.symlink(os.ttyname(s),'COM9'); print('ok',flush=True)\n" +
                "while True:\n d=os.read(m,64)\n if '" + reply + "' and (0xDE in d or 0xF0 in d): os.write(m,bytes.fromhex('" + reply + "'))\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Waiting for "ok" makes sure the COM9 link exists before openPort runs.
            p.StandardOutput.ReadLine();
            return p;
        }

        [Fact]
        public void ConnectorReportsNoReplyAndNack()
        {
            // Each pair holds the port's reply and the code syncSend must return: 0 for a silent
            // port, 2 for an 0xFF reply.
            foreach (var expected in new[] { Tuple.Create("", (ushort)0), Tuple.Create("ff", (ushort)2) })
            {
                using (Process port = Responder(expected.Item1))
                    try
                    {
                        RobotConnector connector = new RobotConnector();
                        // The forced name makes openPort use the pseudo-terminal link and not a
                        // discovered device.
                        connector.forceOpenPort = "COM9";
                        Assert.True(connector.openPort());
                        Assert.Equal(expected.Item2, connector.syncSend(new byte[] { 0x0A, 4, 1 }, 3, false));
                        if (expected.Item1 != "")
                        {
                            // The handshake runs on a task so that the 10-second Wait can fail the
                            // test and not hang it.
                            var handshake = Task.Run(() => connector.connect(0xF0));          // a board that answers each try with NACK
                            Assert.True(handshake.Wait(10000));
                            Assert.Equal((ushort)0, handshake.Result);
                        }
                        connector.closePort();
                    }
                    finally { port.Kill(); port.WaitForExit(); File.Delete("COM9"); }
            }
        }
    }
}
