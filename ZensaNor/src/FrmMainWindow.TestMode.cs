/*
 * Runs the robot-facing side of the main window: switching into and out of a live sensor display,
 * sending single test actions for motors, LEDs, the buzzer and melodies, and rebuilding the serial
 * link after repeated timeouts. Calls on robotConnector return a ushort code, where 0 is handled
 * as no answer from the board and 3 as a lost connection. procError, dropNotify and the branches
 * in each test method turn those codes into unchecking a menu item, counting toward reconnection,
 * or offering a save and exiting. startSensorViewer and endSensorViewer share fCancelModeChange,
 * so a failed start makes the next end call do nothing. A small I2CSelect tool window mirrors
 * three I2C device flags into a stRobotIOStatus.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Text;
using System.Resources;

namespace ZensaNor
{
    public partial class FrmMainWindow : Form
    {
        /// <summary>
        /// ユーザープログラムのパス
        /// </summary>
        private static Uri userDocPath = new Uri(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\");

        /// <summary>
        /// Static and mutable, so this dictionary and the list below are shared by every
        /// FrmMainWindow instance for the life of the process.
        /// </summary>
        public static Dictionary<uint, string> lstIR = new Dictionary<uint, string>();
        /// <summary>
        /// A List keeps insertion order and allows repeated values, neither of which the Dictionary
        /// above promises.
        /// </summary>
        public static List<uint> orderIR = new List<uint>();

        /// <summary>
        /// 必要な共通ファイル名のリスト
        /// </summary>
        private static readonly string[] IncludeFiles = new string[]
        {
            @"hardware\arduino\cores\arduino",
            @"hardware\arduino\variants\standard",
            @"libraries\Servo",
            @"libraries\Wire",
            @"libraries\Wire\utility",
            @"libraries\MMA8653",
            @"libraries\MPU6050",
            @"libraries\IRremoteForStuduino",
            @"libraries\ColorSensor",
            @"libraries\Studuino"
        };

        /// <summary>
        /// The nine library object files, each built from a library folder listed in IncludeFiles;
        /// every entry also appears, in another order, in SystemObjectFiles, so adding a library
        /// means touching all three lists.
        /// </summary>
        private static readonly string[] LinkFiles = new string[]
        {
            @"build\Servo\Servo.cpp.o",
            @"build\Wire\Wire.cpp.o",
            @"build\Wire\utility\twi.c.o",
            @"build\MMA8653\MMA8653.cpp.o",
            @"build\MPU6050\I2Cdev.cpp.o",
            @"build\MPU6050\MPU6050.cpp.o",
            @"build\IRremoteForStuduino\IRremoteForStuduino.cpp.o",
            @"build\ColorSensor\ColorSensor.cpp.o",
            @"build\Studuino\Studuino.cpp.o"
        };

        /// <summary>
        /// 必要な共通ファイル名のリスト
        /// </summary>
        private static readonly string[] SystemObjectFiles = new string[]
        {
            @"build\Servo\Servo.cpp.o",
            @"build\MMA8653\MMA8653.cpp.o",
            @"build\MPU6050\MPU6050.cpp.o",
            @"build\MPU6050\I2Cdev.cpp.o",
            @"build\ColorSensor\ColorSensor.cpp.o",
            @"build\IRremoteForStuduino\IRremoteForStuduino.cpp.o",
            @"build\Wire\Wire.cpp.o",
            @"build\Wire\utility\twi.c.o",
            @"build\WInterrupts.c.o",
            @"build\wiring.c.o",
            @"build\wiring_analog.c.o",
            @"build\wiring_digital.c.o",
            @"build\wiring_pulse.c.o",
            @"build\wiring_shift.c.o",
            @"build\Studuino\Studuino.cpp.o",
            @"build\CDC.cpp.o",
            @"build\HardwareSerial.cpp.o",
            @"build\HID.cpp.o",
            @"build\IPAddress.cpp.o",
            @"build\main.cpp.o",
            @"build\new.cpp.o",
            @"build\Print.cpp.o",
            @"build\Stream.cpp.o",
            @"build\Tone.cpp.o",
            @"build\USBCore.cpp.o",
            @"build\WMath.cpp.o",
            @"build\WString.cpp.o"
        };

        /// <summary>
        /// サーボモーターポート番号テーブル
        /// </summary>
        private static readonly string[] KindOfServomotorPort = new string[]
        { 
            "PORT_D9",  "PORT_D10", "PORT_D11", "PORT_D12", "PORT_D2",  
            "PORT_D4",  "PORT_D7",  "PORT_D8" 
        };

        /// <summary>
        /// センサーポート番号テーブル
        /// </summary>
        private static readonly string[] KindOfSensorPort = new string[]
        { 
            "PORT_A0", "PORT_A1", "PORT_A2", "PORT_A3", "PORT_A4", 
            "PORT_A5", "PORT_A6", "PORT_A7" 
        };

        /// <summary>
        /// 音程テーブル
        /// </summary>
        private static readonly string[] KindOfPitch = new string[]
        { 
            "BZR_C4",  "BZR_CS4", "BZR_D4", "BZR_DS4", "BZR_E4",  "BZR_F4",  "BZR_FS4",
            "BZR_G4",  "BZR_GS4", "BZR_A4", "BZR_AS4", "BZR_B4",  "BZR_C5",  "BZR_CS5",
            "BZR_D5",  "BZR_DS5", "BZR_E5", "BZR_F5",  "BZR_FS5", "BZR_G5",  "BZR_GS5",
            "BZR_A5",  "BZR_AS5", "BZR_B5", "BZR_C6",  "BZR_CS6", "BZR_D6",  "BZR_DS6",
            "BZR_E6",  "BZR_F6",  "BZR_FS6","BZR_G6",  "BZR_GS6", "BZR_A6",  "BZR_AS6",
            "BZR_B6",  "BZR_C7",  "BZR_CS7","BZR_D7",  "BZR_DS7", "BZR_E7",  "BZR_F7",
            "BZR_FS7", "BZR_G7",  "BZR_GS7","BZR_A7",  "BZR_AS7", "BZR_B7",  "BZR_C8"
        };

        /// <summary>
        /// テンポルテーブル
        /// </summary>
        private static readonly string[] KindOfTempo = new string[]
        {
            "TEMPO60", "TEMPO90", "TEMPO120", "TEMPO150" 
        };

        /// <summary>
        /// セレクトする付加機能
        /// </summary>
        private enum partsSelect : int
        {
            /// <summary>
            /// Values are 0, 1 and 2 in declaration order; the later two take their numbers
            /// implicitly, so reordering the members changes them.
            /// </summary>
            NO_IRRECV = 0,         //  赤外線リモコン(受信)なし
            NO_BUZZER,             //  ブザー
            NO_SERVO               // サーボなし
        };

        /// <summary>
        /// ロボットの状態
        /// </summary>
        private enum BoardStatus : int
        {
            /// <summary>
            /// TestEnvironment is 0 and the rest count up, leaving Indetermination at 4;
            /// Indetermination is the value the failure paths in this file assign to statusBoard.
            /// </summary>
            TestEnvironment = 0,      //  テスト実行状態
            SensorViewer,             //  センサー値表示状態
            IRRecord,                 //  記録モード
            UserProgram,               // プログラム実行
            Indetermination
        };

        /// <summary>
        /// センサー値表示メニューを開くメソッド
        /// </summary>
        private void startSensorViewer()
        {
            // Cleared first so that only a failure below leaves it set; a set flag makes the next
            // endSensorViewer call return at once and clear it.
            fCancelModeChange = false;

            // In hiragana mode a fixed kana string is shown; otherwise the localized resource is
            // used. The completion message below is chosen the same way.
            if (hiraganaMode)
            {
                progressStatus.updateNortify("きばんとせつぞくちゅう");
            }
            else
            {
                progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_2);
            }
            // The step passed to updateStatus rises 1, 2, 3 as the stages below are reached, so a
            // stall shows where it happened.
            progressStatus.updateStatus(1);
            progressStatus.Show();

            // connectBoard uses its own int codes (1, 2, 3), unlike the ushort codes
            // robotConnector returns from here on; showErrorMessage shows the matching message
            // before the branches act on it.
            int ferr = connectBoard(BoardStatus.SensorViewer);
            showErrorMessage(ferr);

            // Code 1 returns without a message; code 2 also marks the board state unknown; code 3
            // offers a save and ends the process. In all three the menu check is cleared so it
            // matches the failed switch.
            if (ferr == 1)
            {
                progressStatus.Hide();
                fCancelModeChange = true;
                tsmiSensorValues.Checked = false;
                return;
            }
            else if (ferr == 2)
            {
                progressStatus.Hide();
                statusBoard = BoardStatus.Indetermination;
                fCancelModeChange = true;
                tsmiSensorValues.Checked = false;
                return;
            }
            else if (ferr == 3)
            {
                progressStatus.Hide();
                // Calling the Save As handler with null arguments gives the user a chance to save
                // the program before the process ends.
                tsmiSaveAs_Click(null, null);

                robotConnector.closePort();

                // Environment.Exit ends the whole process with exit code 0, so nothing after this
                // branch runs.
                Environment.Exit(0);
            }

            /////////////////////////////////////COM FIND END////////////////////////////////////////////////

            //ポートの状態確認
            progressStatus.updateStatus(2);
            ushort err;

            //ポート入力状態の確認
            err = robotConnector.connect(243);
            // procError only unchecks the item or exits; it does not leave this method, so each
            // call is followed by an explicit return on 0 or 3.
            procError(tsmiSensorValues, err);
            if ((err == 0) || (err == 3)) return;         // エラーチェック

            /////////////////////////////////////PORT CHECK END////////////////////////////////////////////////

            //付属機能-センサーポートをRECV状態に
            progressStatus.updateStatus(3);

            // ポートの状態変更
            int recvCount = 0;                                                        // 受信数
            // One 3-byte packet per enabled button, sensor and ultrasonic sensor, built from
            // stRobotIOConf.
            List<byte[]> mode = getPinNumberInfo();                            // 付属機能の状態リストを取得

            // Order matters: the bytes 64, 64, 0 go first, then one packet per part, then the 51
            // packet carrying how many part packets were sent.
            err = robotConnector.syncSend(new byte[] { 64, 64, 0 }, 30, true);
            procError(tsmiSensorValues, err);
            if ((err == 0) || (err == 3)) return;         // エラーチェック

            foreach (byte[] tmode in mode)
            {
                err = robotConnector.syncSend(new byte[] { tmode[0], tmode[1], tmode[2] }, 30, true);
                procError(tsmiSensorValues, err);
                if ((err == 0) || (err == 3)) return;     // エラーチェック

                // Every loop pass that reaches this line has sent one packet, so recvCount ends
                // equal to mode.Count.
                recvCount++;
            }

            // getPinNumberInfo yields at most 13 packets (4 buttons, 8 sensors, 1 ultrasonic), so
            // the count fits in the byte.
            err = robotConnector.syncSend(new byte[] { 51, (byte)recvCount, 0 }, 30, true);
            procError(tsmiSensorValues, err);
            if ((err == 0) || (err == 3)) return;                               // エラーチェック


            // Only the first two bytes of BitConverter's output are sent, in the machine's byte
            // order (little-endian on usual Windows hardware), so the offset must fit in two
            // bytes.
            byte[] offsetGyro = BitConverter.GetBytes(svOffset.offsetGyro);     // ジャイロオフセット
            err = robotConnector.syncSend(new byte[] { 53, offsetGyro[0], offsetGyro[1] }, 30, true);
            procError(tsmiSensorValues, err);
            if ((err == 0) || (err == 3)) return;                               // エラーチェック

            /////////////////////////////////////PART CHECK END////////////////////////////////////////////////

            //データリクエスト送信
            err = robotConnector.syncSend(new byte[] { 128, 128, 0 }, 30, true);
            procError(tsmiSensorValues, err);
            if ((err == 0) || (err == 3)) return;         // エラーチェック

            // The viewer gets the same connector and IO configuration, so it reads through the
            // port opened above and knows which parts were enabled.
            sensorViewer = new SensorViewer(robotConnector, stRobotIOConf);

            sensorViewer.StartPosition = FormStartPosition.Manual;
            // Placed flush against the main window's left edge and top-aligned; if the main window
            // is 100 px from the screen edge and the viewer is 300 px wide, Left becomes -200.
            sensorViewer.Left = (this.Left - sensorViewer.Width);
            sensorViewer.Top = this.Top;

            // As an owned window it stays in front of the main window and is closed and minimized
            // with it.
            sensorViewer.Owner = this;
            sensorViewer.Show();

            // While the viewer is open, every action that would send other commands over the same
            // port is disabled. endSensorViewer turns them back on, tsmiIRRecord as the parts
            // configuration allows.
            tsmiIRRecord.Enabled = false;
            tsmiServoCalib.Enabled = false;
            tsmiSvRTMode.Enabled = false;
            tsmiMakeAndGo.Enabled = false;
            tsmiRun.Enabled = false;
            stmiMenuTransfer.Enabled = false;
            tsmiPinCnf.Enabled = false;

            // For each picture box the pbDic flag, the disabled image and the default cursor are
            // changed together; endSensorViewer restores all three.
            pbDic[pbSvRTMode.Name] = false;
            pbSvRTMode.Image = ZensaNor.Properties.Resources.disable_act_test;
            pbSvRTMode.Cursor = Cursors.Default;

            pbDic[pbRunProgram.Name] = false;
            pbRunProgram.Image = ZensaNor.Properties.Resources.disable_output;
            pbRunProgram.Cursor = Cursors.Default;

            pbDic[pbPinConf.Name] = false;
            pbPinConf.Image = ZensaNor.Properties.Resources.disable_setting;
            pbPinConf.Cursor = Cursors.Default;

            progressStatus.Hide();
            if (hiraganaMode)
            {
                MessageBox.Show("センサーちかくにんモードにいこうしました。", "てんそうかんりょう");
            }
            else
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_comp_sensor, ZensaNor.Properties.Resources.str_msg_comp_header);
            }

            // A new timer is created on every successful start and polls every 20 ms on the UI
            // thread; endSensorViewer only stops it.
            tmSensorRead = new System.Windows.Forms.Timer();
            tmSensorRead.Enabled = true;
            tmSensorRead.Interval = 20;
            tmSensorRead.Tick += new EventHandler(tmSensorRead_Tick);
            tmSensorRead.Start();
        }

        /// <summary>
        /// センサー値表示を終了させるメソッド
        /// </summary>
        private void endSensorViewer(bool isFromMenu)
        {
            /*----------------------------モード変更キャンセルの解除-------------------------------*/
            if (fCancelModeChange == true)
            {
                // Consumes the flag left by a failed start or by procError, so this call touches
                // neither the port nor the menus.
                fCancelModeChange = false;
                return;
            }

            // Stopped first so no further tick reads from the port, which is closed below.
            tmSensorRead.Stop();

            ushort err;

            //ポート入力禁止状態
            err = robotConnector.connect(244);
            // Only a lost connection is acted on; any other code from connect(244) falls through
            // and the port is closed as usual.
            if (err == 3)
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_discon4);
                tsmiSaveAs_Click(null, null);

                robotConnector.closePort();

                Environment.Exit(0);
            }

            /*---------------------------センサー値画面を閉じられていない場合-----------------------------*/
            if (isFromMenu)
            {
                // From the menu the viewer is still open and is disposed here; closeSensorViewer
                // passes false and leaves the window to whoever is closing it.
                sensorViewer.Hide();
                sensorViewer.Dispose();
            }

            robotConnector.closePort();

            // Re-enables what startSensorViewer disabled; tsmiIRRecord is not set here directly.
            tsmiServoCalib.Enabled = true;
            tsmiSvRTMode.Enabled = true;
            tsmiMakeAndGo.Enabled = true;
            tsmiRun.Enabled = true;

            pbDic[pbSvRTMode.Name] = true;
            pbSvRTMode.Image = ZensaNor.Properties.Resources.act_test;
            pbSvRTMode.Cursor = Cursors.Hand;

            stmiMenuTransfer.Enabled = true;
            tsmiPinCnf.Enabled = true;
            checkMenuItemValidity();

            pbDic[pbSvRTMode.Name] = true;
            pbSvRTMode.Image = ZensaNor.Properties.Resources.act_test;
            pbSvRTMode.Cursor = Cursors.Hand;

            pbDic[pbRunProgram.Name] = true;
            pbRunProgram.Image = ZensaNor.Properties.Resources.output;
            pbRunProgram.Cursor = Cursors.Hand;

            pbDic[pbPinConf.Name] = true;
            pbPinConf.Image = ZensaNor.Properties.Resources.setting;
            pbPinConf.Cursor = Cursors.Hand;

        }

        /// <summary>
        /// センサーを表示する
        /// </summary>
        public void requestSensorView()
        {
            // Toggles on the menu check: unchecked starts the viewer, checked ends it with
            // isFromMenu true. The check is flipped before the call, and startSensorViewer clears
            // it again on failure.
            if (tsmiSensorValues.Checked == false)
            {
                tsmiSensorValues.Checked = true;
                startSensorViewer();
            }
            else
            {
                tsmiSensorValues.Checked = false;
                endSensorViewer(true);
            }
        }

        /// <summary>
        /// センサー値の表示を定期的に更新する
        /// </summary>
        private void tmSensorRead_Tick(object sender, EventArgs e)
        {
            // <レスポンスが返ってこない時>
            if (sensorViewer.readAndDisplaySensorInfo() == false)
            {
                // A false read is treated as no response: polling stops, the viewer is told, and
                // dropNotify exits only if the port itself is down; otherwise the timer simply
                // stays stopped.
                tmSensorRead.Stop();

                sensorViewer.nortifyForceQuit();

                dropNotify();
            }
            else
            {
                // After a good read the receive buffer is emptied so leftover bytes do not carry
                // into the next tick's read.
                robotConnector.bufferClear();
            }
        }

        /// <summary>
        /// 試験動作用のタイマー送信メソッド
        /// </summary>
        private void tmTestMode_Tick(object sender, EventArgs e)
        {
            // One-shot: the first tick stops the timer and clears isTestExcution, so the flag
            // stays set only for the interval chosen by the test method that started the timer.
            tmTestModeTimer.Stop();
            isTestExcution = false;
        }

        /// <summary>
        /// 付属機能を使うかの配列取得
        /// </summary>
        /// <returns>【要素0】:付属機能の種類（IO） 【要素1】:IO番号 【要素2】:見分ける機能特有の番号</returns>
        private List<byte[]> getPinNumberInfo()
        {
            // Every packet is {0, index, id}: buttons use index 0..3 with the button ID, sensors
            // 0..7 with their configured kind, the ultrasonic sensor index 0. Example: button 2 on
            // and sensor 1 on with kind 5 gives [{0,1,ButtonID},{0,0,5}]; nothing enabled gives an
            // empty list.
            List<byte[]> res = new List<byte[]>();
            byte[] tpacket;

            // 付属機能のスイッチ
            bool[] partsSw = new bool[4]
            { 
                stRobotIOConf.fBtn1Used, stRobotIOConf.fBtn2Used, stRobotIOConf.fBtn3Used, stRobotIOConf.fBtn4Used       
            };

            bool[] sensorSw = new bool[8] 
            {
                stRobotIOConf.fSns1Used, stRobotIOConf.fSns2Used, stRobotIOConf.fSns3Used, stRobotIOConf.fSns4Used,
                stRobotIOConf.fSns5Used, stRobotIOConf.fSns6Used, stRobotIOConf.fSns7Used, stRobotIOConf.fSns8Used   
            };

            int[] sensorPort = new int[8]
            {
                stRobotIOConf.nSns1Kind, stRobotIOConf.nSns2Kind, stRobotIOConf.nSns3Kind, stRobotIOConf.nSns4Kind,
                stRobotIOConf.nSns5Kind, stRobotIOConf.nSns6Kind, stRobotIOConf.nSns7Kind, stRobotIOConf.nSns8Kind   
            };

            // cnt advances for every slot, used or not, so the index sent is the slot position
            // rather than the number of used slots before it.
            int cnt = 0;

            foreach (bool tframe in partsSw)
            {
                if (tframe)
                {
                    tpacket = new byte[3];
                    tpacket[0] = 0;
                    tpacket[1] = (byte)cnt;
                    tpacket[2] = (byte)StuduinoPart.Button.ID;

                    res.Add(tpacket);
                }

                ++cnt;
            }

            // Reset because sensor slots are numbered from 0 independently of the buttons.
            cnt = 0;
            foreach (bool tframe in sensorSw)
            {
                if (tframe)
                {
                    tpacket = new byte[3];
                    tpacket[0] = 0;
                    tpacket[1] = (byte)cnt;
                    // The cast keeps only the low 8 bits of the configured kind number.
                    tpacket[2] = (byte)sensorPort[cnt];

                    res.Add(tpacket);
                }

                ++cnt;
            }

            // 超音波
            if (stRobotIOConf.fUltrasonic)
            {
                // The ultrasonic sensor has a single fixed packet with index 0, appended after all
                // button and sensor packets.
                tpacket = new byte[3];
                tpacket[0] = 0;
                tpacket[1] = 0;
                tpacket[2] = (byte)StuduinoPart.Ultrasonic.ID;
                res.Add(tpacket);
            }

            return res;
        }

        /// <summary>
        /// センサー値表示ウィンドウを外から閉じる
        /// </summary>
        public void closeSensorViewer()
        {
            // Passes false because the viewer is closing itself; the menu check is cleared
            // afterwards, including when endSensorViewer returned early on the cancel flag.
            endSensorViewer(false);

            tsmiSensorValues.Checked = false;
        }

        /// <summary>
        /// 通信が断絶されたことを知らせるメソッド
        /// </summary>
        private void dropNotify()
        {
            /*----------------------------------通信断処理---------------------------*/
            if (robotConnector.getPortStatus() == false)
            {
                // Reached only when the port reports it is no longer open; with the port still
                // open dropNotify does nothing and the failure goes without a message.
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_discon4);
                tsmiSaveAs_Click(null, null);

                robotConnector.closePort();

                Environment.Exit(0);
            }
        }

        /// <summary>
        /// DCモーター試験動作メソッド
        /// </summary>
        /// <param name="pb">ビューと連動するActionPictureBox</param>
        public void testDCMotor(ActionPictureBox pb)
        {
            // testModeDCMotor fills delay through ref; on success it becomes the timer interval
            // during which isTestExcution stays true.
            int delay = 0;
            ushort err = robotConnector.testModeDCMotor(pb, ref delay);

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                // timeoutCounter is a shared field, so timeouts add up across all test methods and
                // a success in any of them resets it. Example: timeout, timeout, success leaves 0;
                // three timeouts in a row trigger reconnection on the third.
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                // A lost connection neither counts as a timeout nor resets the counter.
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;

                //試験モード中のフラグをセット.
                isTestExcution = true;
                tmTestModeTimer.Enabled = true;
                tmTestModeTimer.Interval = delay;
                tmTestModeTimer.Start();
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                // Reset before reconnecting so the next three timeouts are counted from zero
                // again.
                timeoutCounter = 0;
                reconnection();
            }
        }

        /// <summary>
        /// Servoモーター試験動作メソッド
        /// </summary>
        /// <param name="p">ポート</param>
        /// <param name="deg">角度</param>
        public void testServoMotor(byte p, byte deg)
        {
            // Same counter handling as testDCMotor, but no timer is armed, so a servo test does
            // not set isTestExcution.
            ushort err = robotConnector.testModeSendServoMotor(p, deg);

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }
        }

        /// <summary>
        /// Servoモーター試験動作メソッド
        /// </summary>
        /// <param name="data">送信データ</param>
        /// <param name="waitTime">待ち時間</param>
        public void testSyncServo(byte[] data, int waitTime)
        {
            // The 52 header carries the data length as one byte and goes before the data; a length
            // over 255 wraps, e.g. 300 is sent as 44.
            ushort err = robotConnector.syncSend(new byte[] { 52, (byte)data.Length, 0 }, 
                30, true); 
            // A failed header is handled through procError with the real-time test item, which
            // unchecks it on 0; the data is then not sent and timeoutCounter is left as it was.
            procError(tsmiSvRTMode, err);

            /*----------------------------------------通信断処理-------------------------------*/
            if ((err == 0) || (err == 3))
            {
                return;     // エラーチェック
            }
            
            err = robotConnector.testModeSyncServo(data);

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;

                // A waitTime of 0 or less sends without arming the timer, leaving isTestExcution
                // as it was.
                if (waitTime > 0)
                {
                    isTestExcution = true;
                    tmTestModeTimer.Enabled = true;
                    tmTestModeTimer.Interval = waitTime;
                    tmTestModeTimer.Start();
                }
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }
        }

        /// <summary>
        /// 移動の動作試験メソッド
        /// </summary>
        /// <param name="pb">連動するActionPictureBox</param>
        public void testMove(ActionPictureBox pb)
        {
            int delay = 0;
            // Same flow as testDCMotor, with the delay reported by the movement command.
            ushort err = robotConnector.testModeMove(pb, ref delay);

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;

                //試験モード中のフラグをセット.
                isTestExcution = true;
                tmTestModeTimer.Enabled = true;
                tmTestModeTimer.Interval = delay;
                tmTestModeTimer.Start();
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }

        }

        /// <summary>
        /// 明るさ-LEDの動作試験メソッド
        /// </summary>
        /// <param name="p">ポート</param>
        /// <param name="sw">点灯状態</param>
        public void testLED(byte p, byte sw)
        {
            // Same counter handling as testServoMotor; no timer is armed.
            ushort err = robotConnector.testModeLED(p, sw);

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }

        }

        /// <summary>
        /// LED光-LEDの動作試験メソッド
        /// </summary>
        /// <param name="pb">連動するActionPictureBox</param>
        public void testColorLED(ActionPictureBox pb)
        {
            // LightTime is divided by 100 before sending, e.g. 1500 becomes 15 and 1550 also
            // becomes 15, since the remainder is dropped.
            ushort err = robotConnector.testModeColorLED((byte)pb.ColorLEDValue, (byte)(pb.LightTime / 100));
            
            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }

        }

        /// <summary>
        /// ブザーの動作試験メソッド
        /// </summary>
        /// <param name="p">ポート</param>
        /// <param name="time">時間</param>
        /// <param name="code">音程</param>
        public void testBuzzer(byte p, byte time, byte code)
        {
            // Port, time and pitch code are passed through unchanged; no timer is armed, so a
            // buzzer test does not set isTestExcution.
            ushort err = robotConnector.testModeBuzzer(p, time, code);

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;
            }

            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }
        }

        /// <summary>
        /// 音楽動作試験メソッド
        /// </summary>
        /// <param name="pb">連動するActionPictureBox</param>
        public void testModeMelody(ActionPictureBox pb)
        {
            int delay = 0;
            // testModeMelody reports the playing time through delay; it decides below whether the
            // timer runs.
            ushort err = robotConnector.testModeMelody(pb, ref delay);

            

            /*----------------------------------------タイムアウト処理-------------------------------*/
            if (err == 0)
            {
                timeoutCounter++;
            }

            /*----------------------------------------通信断処理-------------------------------*/
            else if (err == 3)
            {
                dropNotify();
            }

            /*----------------------------------------成功-------------------------------*/
            else
            {
                timeoutCounter = 0;

                //試験モード中のフラグをセット.
                if (delay != 0)
                {
                    // A zero delay skips the timer, so isTestExcution is set only when the melody
                    // reports a duration.
                    isTestExcution = true;
                    tmTestModeTimer.Enabled = true;
                    tmTestModeTimer.Interval = delay;
                    tmTestModeTimer.Start();
                }
            }


            /*---------------------------共通実施（タイムアウト対応）---------------------------*/
            if (timeoutCounter >= 3)
            {
                timeoutCounter = 0;
                reconnection();
            }
        }

        /// <summary>
        /// 通信の復旧を試みるメソッド（ERR_TIMEOUT3回やエラーで発動）
        /// </summary>
        private void reconnection()
        {
            /*--------------------------いったんポートを閉じる-----------------------------*/
            progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_upd2);
            progressStatus.updateStatus(2);
            progressStatus.Show();

            // Any running test timer is stopped and the flag cleared, because the link it relied
            // on is about to be closed.
            isTestExcution = false;
            tmTestModeTimer.Stop();

            // Sent with a wait of 1 and the last flag false, unlike the 30 and true used
            // elsewhere; any result except 3 leads to closing the port before the board is
            // searched again.
            ushort err = robotConnector.syncSend(new byte[] { 128, 128, 0 }, 1, false);

            if ((err == 2) || (err == 0))
            {
                robotConnector.closePort();
            }
            else if (err == 3)
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_discon4);
                tsmiSaveAs_Click(null, null);

                robotConnector.closePort();

                Environment.Exit(0);
            }
            else
            {
                robotConnector.closePort();
            }

            //ポートの状態確認
            int foundCode = connectBoard(BoardStatus.TestEnvironment);

            showErrorMessage(foundCode);
            // Same handling of connectBoard codes as startSensorViewer, but the real-time test
            // item is the one unchecked.
            if (foundCode == 1)
            {
                progressStatus.Hide();
                fCancelModeChange = true;

                tsmiSvRTMode.Checked = false;
                return;
            }
            else if (foundCode == 2)
            {
                progressStatus.Hide();
                statusBoard = BoardStatus.Indetermination;
                fCancelModeChange = true;

                tsmiSvRTMode.Checked = false;
                return;
            }
            else if (foundCode == 3)
            {
                progressStatus.Hide();
                tsmiSaveAs_Click(null, null);

                robotConnector.closePort();

                Environment.Exit(0);
            }

            /*----------------ポートが開けたかどうかと試験モードをもう一度通信--------------------*/
            progressStatus.updateStatus(3);

            // procError unchecks tsmiSvRTMode on 0; the return skips both the pause and the Hide
            // below.
            err = robotConnector.connect(242);
            procError(tsmiSvRTMode, err);

            if ((err == 0) || (err == 3)) return;     // エラーチェック

            // Blocks the UI thread for 500 ms while the progress window is still shown.
            Thread.Sleep(500);

            progressStatus.Hide();
        }

        /// <summary>
        /// showErrorMessage2のエラー表示だけ無い版
        /// </summary>
        /// <param name="errCode"></param>
        private void showErrorMessage(int errCode)
        {
            // Maps connectBoard codes: 1 shows nothing, 2 the no-response text, 3 the
            // disconnection text; any other value shows nothing.
            if (errCode == 1)
            {
                return;
            }
            else if (errCode == 2)              // ロボット未接続の場合
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_noresp1 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_noresp2);
                return;
            }
            else if (errCode == 3)                              // 途中で切断された場合
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_discon4);
            }
        }

        /// <summary>
        /// エラー表示する
        /// </summary>
        /// <param name="errCode"></param>
        private void showErrorMessage2(int errCode)
        {
            // Uses robotConnector's codes instead: 0 shows the no-response text, 3 the
            // disconnection text, any other value nothing.
            if (errCode == 0)                   // ロボット未接続の場合
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_noresp1 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_noresp2);
                return;
            }
            else if (errCode == 3)                              // 途中で切断された場合
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_discon4);
            }
        }

        /// <summary>
        /// エラーの検出と処理
        /// </summary>
        /// <param name="ferr">発生したエラー</param>
        private void procError(object sender, int ferr)
        {
            // sender is the menu item to uncheck; anything that is not a ToolStripMenuItem, null
            // included, makes the whole method return without handling the error.
            ToolStripMenuItem tmi = sender as ToolStripMenuItem;

            if (tmi == null)
            {
                return;
            }

            // Code 0 closes the port, marks the board state unknown and sets fCancelModeChange so
            // the next endSensorViewer call is skipped.
            if (ferr == 0)
            {
                // ボードが見つからない
                progressStatus.Hide();
                robotConnector.closePort();
                statusBoard = BoardStatus.Indetermination;
                fCancelModeChange = true;

                tmi.Checked = false;
                return;
            }
            else if (ferr == 3)
            {
                // Code 3 offers a save and exits like the other disconnection paths; every other
                // code leaves everything as it is.
                progressStatus.Hide();
                tsmiSaveAs_Click(null, null);

                robotConnector.closePort();

                Environment.Exit(0);
            }
        }
    }

    /// <summary>
    /// Tool window with three check boxes tied to the fI2C1Used, fI2C2Used and fI2C3Used flags of a
    /// stRobotIOStatus. Ticking a box writes its flag through checkBox_CheckedChanged; setI2CStat,
    /// resetSelection and ValidateOptionParts change the boxes and so, when a box's state actually
    /// changes, the flags too.
    /// </summary>
    public class I2CSelect : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Written by every check-box change; assigned once in the constructor.
        /// </summary>
        private stRobotIOStatus ioStat;

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;

        public I2CSelect(stRobotIOStatus io)
        {
            // The designer leaves all boxes unchecked and io is not read here, so setI2CStat must
            // be called to show the current flags.
            InitializeComponent();

            ioStat = io;
        }

        public void setI2CStat(stRobotIOStatus io)
        {
            // Because CheckedChanged is wired, each box whose state changes here also writes its
            // value into the stored ioStat, not into io.
            checkBox1.Checked = io.fI2C1Used;
            checkBox2.Checked = io.fI2C2Used;
            checkBox3.Checked = io.fI2C3Used;
        }

        public void resetSelection()
        {
            // Each box that was checked fires the handler, clearing its stored flag too; boxes
            // already clear fire nothing.
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves all three boxes and picks the flag by comparing sender.
            if (sender == checkBox1)
            {
                ioStat.fI2C1Used = checkBox1.Checked;
            }
            else if (sender == checkBox2)
            {
                ioStat.fI2C2Used = checkBox2.Checked;
            }
            else if (sender == checkBox3)
            {
                ioStat.fI2C3Used = checkBox3.Checked;
            }
        }

        /// <summary>
        /// Clears the second and third flags directly, without touching the boxes, then hides the
        /// window; the first flag is left as it was.
        /// </summary>
        public void InvalidateOptionParts()
        {
            // 待避
            ioStat.fI2C2Used = false;
            ioStat.fI2C3Used = false;

            this.Hide();
        }

        public void ValidateOptionParts()
        {
            // Only the first box is restored, and only when its flag is set; checking it writes
            // true back through the handler, which leaves the flag unchanged.
            if (ioStat.fI2C1Used)
            {
                checkBox1.Checked = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(13, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(99, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "加速度センサー";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(13, 36);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(99, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "ジャイロセンサー";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(12, 58);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(90, 16);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "カラーセンサー";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // I2CSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(147, 93);
            this.ControlBox = false;
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "I2CSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "I2Cデバイス選択";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
