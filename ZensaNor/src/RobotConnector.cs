/*
 * Finds the serial port of the robot board, opens it and exchanges short command frames with it,
 * each answered by a single ACK or NACK byte. checkPort picks the port name from a forced name, a
 * WMI device search, the last opened port or a manual picker. openPort then creates and opens
 * targetPort, and every send or receive method afterwards works on that port, so openPort must
 * succeed before any of them and closePort ends the session. Frames built by syncSend carry two
 * header bytes, a sequence byte taken from Counter, the payload and a footer; Counter restarts at
 * zero on each open and advances only when the board answers. The testMode methods pack block
 * settings into three payload bytes and fold the reply into NO_RESPONSE, NOT_CONNECT or
 * RECV_SUCCESS.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Management;
using ZensaNor.Properties;


namespace ZensaNor
{
    public class RobotConnector
    {
        // ロボットとのコネクション処理を行う部分。
        /*********** 定数 ************/
        const int ACK = 1;
        /// <summary>
        /// Reply byte the board sends to reject a frame, while ACK above is the byte for
        /// acceptance; the ushort values below are this class's own result codes, not bytes on the
        /// wire.
        /// </summary>
        const int NACK = 255;
        const ushort RET_ACK = 1;
        const ushort RET_NACK = 2;
        const ushort NO_RESPONSE = 0;
        const ushort NOT_CONNECT = 3;
        const ushort RECV_SUCCESS = 4;
        /// <summary>
        /// Each frame starts with HEADER twice and ends with one FOOTER, e.g. payload 10 25 0F with
        /// counter 3 goes out as ED ED 03 10 25 0F DE.
        /// </summary>
        const byte HEADER = 0xED;
        const byte FOOTER = 0xDE;
        /*********** 変数 ************/
        SafeSerialPort targetPort;
        /// <summary>
        /// Sequence number sent as byte 2 of each frame; the byte cast wraps it, so a value of 256
        /// goes out as 00, and retries of one frame reuse the same value because the buffer is
        /// built only once.
        /// </summary>
        int Counter;
        /// <summary>
        /// Set by checkPort, then used by openPort to create the port and returned by getPortName.
        /// </summary>
        string comPortName;
        /// <summary>
        /// ConfigManagerErrorCode of the last matching device found by WMI; 0 means the device
        /// reports no problem, and 0 is also the value kept when the search is skipped or fails.
        /// </summary>
        uint errorCode;


        /// <summary>
        /// When set, checkPort uses this name without searching, and openPort opens at 9600 baud
        /// instead of 115200.
        /// </summary>
        public string forceOpenPort { get; set; }


        public RobotConnector()
        {
        }


        /// <summary>
        /// Needs a prior openPort, since targetPort is only created there.
        /// </summary>
        public bool getPortStatus()
        {
            return targetPort.IsOpen;
        }


        /// <summary>
        /// Returns 0 when a port name was chosen and the device reports no error, -1 when no port
        /// could be found or chosen, and otherwise the nonzero device error code; openPort treats
        /// every nonzero value as failure.
        /// </summary>
        public int checkPort()
        {
            //USB抜き差しでPort数が変わる可能性があるので、最新のPort数をチェックしてからオープンさせる。
            comPortName = null;
            errorCode = 0;    // デフォルトで正常

            // ポートを強制的に開く処理の場合、COMポートチェックを省略
            if (forceOpenPort != null)
            {
                comPortName = forceOpenPort;
                return (int)errorCode; 
            }

            // WMI class that lists every Plug and Play device; each instance whose name contains a
            // fixed substring counts as a match, and each match overwrites the previous one, so
            // the last matching device wins.
            string wmi_queri = "Win32_PnPEntity";
            ManagementClass McUSBDeviceList = new ManagementClass(wmi_queri); 

            try
            {
			    foreach (ManagementObject item in McUSBDeviceList.GetInstances())
			    {
				    object objDeviceId = item.GetPropertyValue("DeviceID");
				    object objDeviceName = item.GetPropertyValue("Name");
				    if (objDeviceId != null && objDeviceName != null)
				    {
					    if (objDeviceName.ToString().IndexOf("Prolific") != -1)
					    {
						    string str = item.GetPropertyValue("Caption").ToString();
						    // The port name is cut from the caption between "COM" and the first
						    // ")", e.g. a caption ending in "(COM7)" yields "COM7".
						    int index = str.IndexOf("COM");
						    if (index != -1)
						    {
							    int last = str.IndexOf(")");
							    this.comPortName = str.Substring(index, last - index);
							    // Stored along with the name, so a device that is present but
							    // faulty still yields a port name yet fails the errorCode check
							    // below.
							    this.errorCode = (UInt32)item.GetPropertyValue("ConfigManagerErrorCode");
						    }
					    }
				    }
			    }
            }
            catch (ManagementException e)
            {

                // WMI例外発生時のハンドラ
                // USBが刺さっている状態で[Win + F1]をし、ヘルプが出た状態でUSBを抜いた場合など
                if (FrmMainWindow.lastOpenedPort != null)
                {
                    // Falls back to the port the main window opened last, but only if the system
                    // still lists that port.
                    foreach (string port in SerialPort.GetPortNames())
                    {
                        if (port == FrmMainWindow.lastOpenedPort)
                        {
                            comPortName = port;
                            break;
                        }
                    }
                }

                // With still no port, the user gets an information message and a picker of the
                // ports listed now; cancelling leaves comPortName null, which ends in the
                // disconnected message and -1 below.
                if (comPortName == null)
                {

                    // プロンプトウィンドウ表示で手動選択
                    using (PortSelector pSelector = new PortSelector(System.IO.Ports.SerialPort.GetPortNames()))
                    {
                        MessageBox.Show(Resources.str_msg_err_wmi, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DialogResult res = pSelector.ShowDialog();
                        if (pSelector.DialogResult == DialogResult.OK)
                        {
                            comPortName = pSelector.getPort();
                        }
                    }

                }

            }
            catch (UnauthorizedAccessException e)
            {
                // Same fallback as for the WMI failure above, except that the picker opens without
                // the information message first.
                if (FrmMainWindow.lastOpenedPort != null)
                {
                    foreach (string port in SerialPort.GetPortNames())
                    {
                        if (port == FrmMainWindow.lastOpenedPort)
                        {
                            comPortName = port;
                            break;
                        }
                    }
                }

                if (comPortName == null)
                {

                    // プロンプトウィンドウ表示で手動選択
                    using (PortSelector pSelector = new PortSelector(System.IO.Ports.SerialPort.GetPortNames()))
                    {
                        DialogResult res = pSelector.ShowDialog();
                        if (pSelector.DialogResult == DialogResult.OK)
                        {
                            comPortName = pSelector.getPort();
                        }
                    }

                }

            }

            // ロボットが接続されていない場合
            if (comPortName == null)
            {
                // Reached both when the search found no match and when the picker was cancelled.
                System.Windows.Forms.MessageBox.Show(Resources.str_msg_err_discon1 + Environment.NewLine + Resources.str_msg_err_discon2);
                return (int)-1;
            }

            // checkポートの結果、エラーが存在するとき
            if (errorCode != 0)
            {
                // The device was found but reports a nonzero configuration error; the dialog is
                // shown and the code is still returned, so openPort refuses to open.
                string lMessage = Resources.str_msg_err_com + Environment.NewLine + "接続コードを抜いて挿しなおす、または別のUSBポートに挿しなおして再度処理を行ってください。";
                string lCode = "";
                ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(lMessage, lCode);
                lErrorMessageBox.ShowDialog();
                lErrorMessageBox.Dispose();
            }
            return (int)errorCode;
        }


        //COMポートをオープンする
        public bool openPort()
        {
            // Any nonzero result from checkPort, including -1, stops here before a port object is
            // created.
            int chkport = checkPort();
            if (chkport != 0)
            {
                return false;
            }

            try
            {
                if (forceOpenPort == null)
                    targetPort = new SafeSerialPort(this.comPortName, 115200);
                else targetPort = new SafeSerialPort(this.comPortName, 9600);

                //DTRをONにしてオープン
                //これを入れないとボードとの通信が成功しない場合がある
                targetPort.DtrEnable = true;
                targetPort.Open();

                //最後にDTRをOFFに戻す
                targetPort.DtrEnable = false;


                targetPort.DiscardOutBuffer();

                //送信データカウンタリセット
                Counter = 0;
            }
            catch (UnauthorizedAccessException e)
            {
                // Raised when the port cannot be opened, for example because another process
                // already holds it; the user sees a dialog and openPort returns false.
                System.Diagnostics.Debug.WriteLine(e.Message + "\t" + e.GetType());
                ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_miscon1 + Environment.NewLine + Resources.str_msg_err_miscon2, e.Message);
                lErrorMessageBox.ShowDialog();
                lErrorMessageBox.Dispose();
                return false;
            }
            catch (System.IO.IOException e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message + "\t" + e.GetType());
                ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_miscon1 + Environment.NewLine + Resources.str_msg_err_miscon3, e.Message);
                lErrorMessageBox.ShowDialog();
                lErrorMessageBox.Dispose();
                return false;
            }

            catch (Exception e)
            {
                // Any other failure is only written to a timestamped log file, without telling the
                // user, and false is returned as well.
                System.Diagnostics.Debug.WriteLine(e);
                writeConnectionLog("Exception", e.Message, e.Source, e.StackTrace);
                return false;
            }

            return true;
        }


        //COM Ｐｏｒｔ Ｎａｍｅを返す。
        public string getPortName()
        {
            // Null until checkPort runs, and also when no port was found or chosen.
            return comPortName;
        }


        //ＵＳＢケーブルをはずす
        public void closePort()
        {
            // Close followed by Dispose; SafeSerialPort.Dispose then also closes the stream
            // captured at open and ignores I/O errors raised while doing so.
            targetPort.Close();
            targetPort.Dispose();
        }


        //ロボットと連結する都の用途で使われる。
        public ushort connect(byte data)
        {
            // Unlike syncSend, this writes the bare byte with no header, counter or footer, and
            // only an ACK reply counts as success.
            ushort ret = NO_RESPONSE;
            byte[] buf = new byte[1];
            buf[0] = data;
            int i = 0;

            // This sends one byte and repeats until ACK arrives, for at most 31 attempts, about 3 s
            // at 100 ms each. A timeout on the last attempt shows the no-response message; any
            // other reply byte or error just retries, and running out of attempts returns
            // NO_RESPONSE.
            while (i <= 30)
            {
                try
                {
                    // リードのタイムアウトを100msに設定
                    targetPort.ReadTimeout = 100;

                    // Output still queued from an earlier attempt is dropped, so each attempt puts
                    // only the one byte on the line.
                    targetPort.DiscardOutBuffer();
                    targetPort.Write(buf, 0, 1);


                    // リード
                    if (targetPort.ReadByte() == ACK)
                    {
                        ret = RET_ACK;
                        break;
                    }
                }
                catch (TimeoutException e)
                {
                    if (i >= 30)
                    {
                        ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_noresp1 + Environment.NewLine + Resources.str_msg_err_noresp2, e.Message);
                        lErrorMessageBox.ShowDialog();
                        lErrorMessageBox.Dispose();
                        writeConnectionLog("TimeoutException", e.Message, e.Source, e.StackTrace);
                        ret = NO_RESPONSE;
                        break;
                    }
                }
                catch (System.IO.IOException e)
                {
                    ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_discon3 + Environment.NewLine + Resources.str_msg_err_discon4, e.Message);
                    lErrorMessageBox.ShowDialog();
                    lErrorMessageBox.Dispose();
                    // An I/O error closes and disposes the port, so a new openPort is needed
                    // before any further send; the InvalidOperationException branch below leaves
                    // the port object as it is.
                    targetPort.Close();
                    targetPort.Dispose();
                    ret = NOT_CONNECT;
                    writeConnectionLog("IOException", e.Message, e.Source, e.StackTrace);
                    break;
                }
                catch (System.InvalidOperationException e)
                {
                    ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_discon3 + Environment.NewLine + Resources.str_msg_err_discon4, e.Message);
                    lErrorMessageBox.ShowDialog();
                    lErrorMessageBox.Dispose();
                    ret = NOT_CONNECT;
                    writeConnectionLog("InvalidOperationException", e.Message, e.Source, e.StackTrace);
                    break;
                }
                catch (Exception e)
                {
                    // Unknown errors are logged and the loop moves on to the next attempt.
                    writeConnectionLog("Exception", e.Message, e.Source, e.StackTrace);
                }
                i++;
            }

            return ret;
        }


        public void resetBoard()
        {
            // Opening sets DTR on around Open, and the port is closed again at once without
            // sending a byte; if checkPort or the open fails, nothing is closed.
            if (openPort())
            {
                closePort();
            }
        }


        //DCMotorコマンドの結果、Boardからのデータがあった場合NO_RESPONSEかACKかNCK
        public ushort testModeDCMotor(ActionPictureBox pb, ref int time)
        {
            byte d1, d2, d3;
            int port = (int)(pb.dcMotorPort);       // モーターポート番号
            int speed = (int)(pb.dcMotorSpeed);     // 出力値
            int direct = (int)(pb.dcMotorDirection);  // 回転方向
            int stopmode = (int)(pb.dcMotorStopMode); // 停止モード
            time = (int)(pb.dcMotorTime);           // 駆動時間
            d1 = 0x10;
            // Fields are packed without masking, so speed must fit bits 0-3, and port, direction
            // and stop mode must fit bit 4, bit 5 and bits 6-7; e.g. stop mode 1, direction 1,
            // port 0 and speed 5 give 0x65.
            d2 = (byte)((stopmode << 6) | (direct << 5) | (port << 4) | (speed));   // port,speed
            // The frame carries the time in hundreds, e.g. 1500 becomes 15, and 25600 or more no
            // longer fits the byte; the caller gets the unscaled value through time.
            d3 = (byte)(pb.dcMotorTime / 100);      // 移動時間
            
            // Single attempt: one 10 ms timeout already yields NO_RESPONSE.
            ushort ret = syncSend(new byte[]{d1,d2,d3}, 1, false);
            
            // NOT_CONNECT and NO_RESPONSE pass through unchanged; ACK, NACK and the RECV_SUCCESS
            // that syncSend keeps for an unexpected reply byte all come back as RECV_SUCCESS.
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return (RECV_SUCCESS);
        }


        //SetServoMotor用の送信関数
        public ushort testModeSendServoMotor(byte p, byte deg)
        {
            byte d1, d2, d3;

            // The servo number is added to the command byte, e.g. servo 2 gives 0x22.
            d1 = (byte)(0x20 + p);
            d2 = deg;
            d3 = (byte)0;

            ushort ret = syncSend(new byte[] {d1,d2,d3}, 1, false);
            
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return (RECV_SUCCESS);
        }


        /// <summary>
        /// Sends a payload the caller has already built, of any length, framed as data.Length + 4
        /// bytes, and allows up to 30 attempts instead of one.
        /// </summary>
        public ushort  testModeSyncServo(byte[] data)
        {
            ushort ret = syncSend(data,30, false);
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return RECV_SUCCESS;
        }

        //Move コマンドの結果、Boardからのデータがあった場合NO_RESPONSEかACKかNCK
        public ushort testModeMove(ActionPictureBox pb, ref int time)
        {
            byte d1, d2, d3;

            // Maps the block type to its move command byte; for a turn, rotateDirection 0 means
            // right and any other value means left, and an unknown block sends command 0.
            switch (pb.nBlockID)
            {
                case BlockID.BLOCK_ID_MOVE_FORWARD: d1 = (byte)ActCommand.MOVE_FORWARD; break;
                case BlockID.BLOCK_ID_MOVE_BROADLY_RIGHT: d1 = (byte)ActCommand.MOVE_BROADLY_RIGHT; break;
                case BlockID.BLOCK_ID_MOVE_BROADLY_LEFT: d1 = (byte)ActCommand.MOVE_BROADLY_LEFT; break;
                case BlockID.BLOCK_ID_MOVE_NARROWLY_RIGHT: d1 = (byte)ActCommand.MOVE_NARROWLY_RIGHT; break;
                case BlockID.BLOCK_ID_MOVE_NARROWLY_LEFT: d1 = (byte)ActCommand.MOVE_NARROWLY_LEFT; break;
                case BlockID.BLOCK_ID_MOVE_BACKWARD: d1 = (byte)ActCommand.MOVE_BACWARD; break;
                case BlockID.BLOCK_ID_TURNROUND:
                    if (0 == pb.rotateDirection)
                        d1 = (byte)ActCommand.MOVE_TURN_RIGHT;
                    else d1 = (byte)ActCommand.MOVE_TURN_LEFT;
                    break;
                case BlockID.BLOCK_ID_STOP: d1 = (byte)ActCommand.MOVE_STOP; break;
                default: d1 = 0;break;    // Unknown
            }
            // Stop mode is masked into bits 5-6 and speed into bits 0-3, which leaves bits 4 and 7
            // at zero; e.g. stop mode 2 and speed 7 give 0x40 | 0x07 = 0x47.
            d2 = (byte)(((((byte)(pb.moveStopMode) << 5) & 0x60) | ((byte)(pb.moveSpeed) & 0x0F)));
            d3 = (byte)(pb.moveTime / 100);
            // time passes back moveTime in full, while the frame carries moveTime / 100.
            time = pb.moveTime;
            ushort ret = syncSend(new byte[] { d1, d2, d3 }, 1, false);
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return RECV_SUCCESS;
        }


        public ushort testModeLED(byte p, byte sw)
        {
            // Command 0x0A, with p and sw copied into the frame unchanged.
            byte d1 = 0x0A;
            byte d2 = p;
            byte d3 = sw;
            ushort ret = syncSend(new byte[] { d1, d2, d3 }, 1, false);
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return RECV_SUCCESS;
        }


        public ushort testModeColorLED(byte color, byte time)
        {
            // Command 0x0B, with color and time copied into the frame unchanged.
            byte d1 = 0x0B;
            byte d2 = color;
            byte d3 = time;
            ushort ret = syncSend(new byte[] { d1, d2, d3}, 1, false);
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return RECV_SUCCESS;
            
        }

        public ushort testModeBuzzer(byte p, byte time, byte code)
        {
            byte d1 = 0x09;
            // time takes bits 3-7 and p takes bits 0-2 with no masking, so p must stay at 7 or
            // below; e.g. time 3 and p 2 give 0x1A.
            byte d2 = (byte)((time << 3) | p);// パルス幅
            byte d3 = code; // 音程
            ushort ret = syncSend(new byte[] { d1, d2, d3 }, 1, false);
            
            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return RECV_SUCCESS;
        }

        //melody code取得
        //melody note取得
        //melody tempo取得

        public ushort testModeMelody(ActionPictureBox pb, ref int time)
        {
            // Length in beats for each note index; there are 13 entries, so valid notes are 0 to
            // 12.
            double[] table_note = { 0.25, 0.5, 0.75, 1.0, 1.5, 2.0, 3.0, 4.0, 0.25, 0.5, 1.0, 2.0, 4.0 };     //音符の数値テーブル
            // Tempo values for tempo index 0, 1 or 2.
            double[] table_tempo = { 90.0, 120.0, 150 };                                                        //メロディーテンポ値テーブル
            double total_note = 0;
            byte d1 = 0x0C;
            byte d2,d3;
            int port = pb.bzrPort;
            int tempo = pb.mldyTempo;
            double temp;

            // At most eight notes are sent, one frame each; a note of -1 ends the melody early,
            // and if the first note is -1 nothing is sent and time becomes 0.
            for (int i = 0; i < 8; i++)
            {
                int code = pb.getMelodyCode(i);
                int note = pb.getMelodyNote(i);
                if (note == -1) break;
                total_note += table_note[note];
                // Note goes in the high nibble and port in bits 0-2, tempo in bits 6-7 and code in
                // bits 0-5; e.g. note 3, port 1, tempo 1 and code 12 give d2 0x31 and d3 0x4C.
                d2 = (byte)(((note << 4) & 0xF0) | (port & 0x07));
                d3 = (byte)(((tempo << 6) & 0xC0) | (code & 0x3F));
                // Only a lost connection aborts; a note that gets no answer is passed over, and
                // the remaining notes are still sent.
                if (syncSend(new byte[] { d1, d2, d3 }, 1, false) == NOT_CONNECT)
                {
                    return NOT_CONNECT;
                }
            }

            // Length is (60000 / tempo value) per beat times the total beats, e.g. tempo index 1
            // (120) gives 500, and notes 3 and 5 (1.0 + 2.0 beats) give time 1500.
            temp = (double)60000.0 / table_tempo[tempo];
            time = (int)(temp * total_note);

            // Returned even when some notes were not acknowledged.
            return RECV_SUCCESS;
        }

        public ushort testModeDCMotorCalib(byte subCommand, byte power)
        {
            byte d1, d2, d3;

            // Command 0x11, with the sub-command and power copied into the frame unchanged.
            d1 = 0x11;
            d2 = (byte)subCommand;
            d3 = (byte)power;
            ushort ret = syncSend(new byte[] { d1, d2, d3 }, 1, false);

            if ((ret == NOT_CONNECT) || (ret == NO_RESPONSE))
                return ret;
            if (ret == RET_ACK)
                return RECV_SUCCESS;
            else return (RECV_SUCCESS);
        }

        //=========================================================
        // ＡＣＫのみ。（戻り値ＯＮＬＹ）
        //  ACK : SUCCESS
        //  NACK : ERROR
        //  NO_RESPONSE : 30回トライ失敗（引数で回数可変）
        //  NOT_CONNECT : コネクション切れ
        //=========================================================
        public ushort syncSend(byte data1, byte data2, byte data3, int retry = 30) // デフォ実装時は30回実行
        {
            // Same protocol as the array overload below, but with a fixed three-byte payload, a
            // seven-byte frame and no option to show a dialog.
            int lRetry = retry;

            byte[] buf = new byte[7];    // buf[0]とbuf[1]にＥＤを一度ずつ送る。
            ushort ret = RECV_SUCCESS;      // メソッド実行結果をここへ。[out]
            buf[0] = HEADER;
            buf[1] = HEADER;
            buf[2] = (byte)Counter;
            buf[3] = data1;
            buf[4] = data2;
            buf[5] = data3;
            buf[6] = FOOTER;

            for (int i = 0; i < retry; i++)
            {
                try
                {
                    targetPort.ReadTimeout = 10;
                    targetPort.WriteTimeout = 10;
                    targetPort.DiscardOutBuffer();
                    targetPort.Write(buf, 0, buf.Length);
                    int dataFromRobot = targetPort.ReadByte();
                    if (dataFromRobot == ACK)
                    {
                        ret = RET_ACK;
                        Counter++;
                        break;
                    }
                    else if (dataFromRobot == NACK)
                    {
                        ret = RET_NACK;
                        Counter++;
                        break;
                    }



                }
                catch (TimeoutException e)
                {
                    if (i >= (lRetry - 1))
                    {
                        writeConnectionLog("TimeoutException", e.Message, e.Source, e.StackTrace);
                        ret = NO_RESPONSE;
                        break;
                    }

                }
                catch (InvalidOperationException e)
                {
                    ret = NOT_CONNECT;
                    writeConnectionLog("InvalidOperationException", e.Message, e.Source, e.StackTrace);
                    break;
                }
                catch (System.IO.IOException e)
                {
                    ret = NOT_CONNECT;                    
                    writeConnectionLog("IOException", e.Message, e.Source, e.StackTrace);
                    break;
                }
                catch (Exception e)
                {
                    writeConnectionLog("Exception", e.Message, e.Source, e.StackTrace);
                }
            }
            return ret;
        }


        public ushort syncSend(byte[] data, int retry = 30, bool showMsg = false) // デフォ実装時は30回実行
        {
            int lRetry = retry;

            // Frame length is the payload plus four bytes (two headers, the sequence byte and the
            // footer), e.g. three payload bytes give seven.
            byte[] buf = new byte[data.Length + 4];    // buf[0]とbuf[1]にＥＤを一度ずつ送る。
            // Kept as the result when no attempt ends in ACK, NACK or a final timeout, for example
            // when every reply is some other byte; a retry of 0 or less also returns it without
            // sending anything.
            ushort ret = RECV_SUCCESS;      // メソッド実行結果をここへ。[out]
            buf[0] = HEADER;
            buf[1] = HEADER;
            buf[2] = (byte)Counter;
            for (int i = 0; i < data.Length; i++)
            {
                buf[i+3] = data[i];
            }
            buf[buf.Length - 1] = FOOTER;

            // Each attempt resends the whole frame with the same sequence byte and waits 10 ms for
            // one reply byte, so 30 silent attempts spend about 300 ms in read timeouts.
            for (int i = 0; i < retry; i++)
            {
                try
                {
                    targetPort.ReadTimeout = 10;
                    targetPort.WriteTimeout = 10;
                    targetPort.DiscardOutBuffer();
                    targetPort.Write(buf, 0, buf.Length);
                    int dataFromRobot = targetPort.ReadByte();
                    if (dataFromRobot == ACK)
                    {
                        ret = RET_ACK;
                        // Counter advances only when a reply comes, so the next frame reuses the
                        // sequence number of a frame that went unanswered.
                        Counter++;
                        break;
                    }
                    else if (dataFromRobot == NACK)
                    {
                        ret = RET_NACK;
                        Counter++;
                        break;
                    }

                }
                catch (TimeoutException e)
                {
                    // Timeouts before the last attempt just retry, and only the last one becomes
                    // NO_RESPONSE.
                    if (i >= (lRetry - 1))
                    {
                        writeConnectionLog("TimeoutException", e.Message, e.Source, e.StackTrace);
                        ret = NO_RESPONSE;
                        if (showMsg)
                            showErrorMessage((int)ret, e.Message);
                        break;
                    }

                }
                catch (InvalidOperationException e)
                {
                    // A closed port or an I/O failure ends the loop at once with NOT_CONNECT; the
                    // port object is not closed here.
                    ret = NOT_CONNECT;
                    writeConnectionLog("InvalidOperationException", e.Message, e.Source, e.StackTrace);
                    if (showMsg)
                        showErrorMessage((int)ret, e.Message);
                    break;
                }
                catch (System.IO.IOException e)
                {
                    ret = NOT_CONNECT;
                    writeConnectionLog("IOException", e.Message, e.Source, e.StackTrace);
                    if (showMsg)
                        showErrorMessage((int)ret, e.Message);
                    break;
                }
                catch (Exception e)
                {
                    // Other exceptions are logged, and the next attempt follows.
                    writeConnectionLog("Exception", e.Message, e.Source, e.StackTrace);
                }
            }
            return ret;
        }


        //=========================================================
        // シリアル受信。
        // 主にセンサー読みで使う
        //=========================================================
        public ushort syncRecv(ref byte[] dat, ref int num)   //datに受信値を渡す。待機時間は１０ｍｓ。
        {
            // num is set only by a successful read and otherwise keeps the caller's value; the
            // caller allocates dat, and its length caps the read.
            ushort ret = RECV_SUCCESS;

            try
            {
                targetPort.ReadTimeout = 10;
                // Returns as soon as any bytes are available, which may be fewer than dat.Length.
                num = targetPort.Read(dat, 0, dat.Length);
            }
            catch (TimeoutException e)
            {
                ret = NO_RESPONSE;
            }
            catch (InvalidOperationException e)
            {
                writeConnectionLog("InvalidOperationException", e.Message, e.Source, e.StackTrace);
                ret = NOT_CONNECT;
            }
            catch (Exception e)
            {
                // Other exceptions, I/O errors among them, are logged, and the method still
                // reports RECV_SUCCESS.
                writeConnectionLog("Exception", e.Message, e.Source, e.StackTrace);
            }

            return ret;
        }


        public ushort syncRecvIR(ref byte[] dat, ref int num)   //datに受信値を渡す。待機時間は１０ｍｓ。
        {
            // Waits for a complete 4-byte reading: with fewer bytes buffered nothing is consumed
            // and NO_RESPONSE is returned, and dat needs room for at least 4 bytes.
            if (targetPort.BytesToRead < 4) return NO_RESPONSE;


            ushort ret = RECV_SUCCESS;

            try
            {
                targetPort.ReadTimeout = 10;
                num = targetPort.Read(dat, 0, 4);
            }
            catch (TimeoutException e)
            {
                ret = NO_RESPONSE;
            }
            catch (InvalidOperationException e)
            {
                writeConnectionLog("InvalidOperationException", e.Message, e.Source, e.StackTrace);
                ret = NOT_CONNECT;
            }
            catch (Exception e)
            {
                writeConnectionLog("Exception", e.Message, e.Source, e.StackTrace);
            }
            return ret;
        }


        /// 受信バッファを空にする。
        public void bufferClear()
        {
            if (!targetPort.IsOpen) return;
            targetPort.DiscardInBuffer();
        }


        /// 指定されたバッファ長以上の場合、受信データフローを空にする。
        public void bufferClear(int size)
        {
            if (!targetPort.IsOpen) return;
            // Discards only when strictly more than size bytes are waiting, e.g. size 4 keeps a
            // 4-byte backlog and clears a 5-byte one.
            if (targetPort.BytesToRead > size)
            {
                targetPort.DiscardInBuffer();
            }
        }


        // DEBUG用
        private void writeConnectionLog(string title, string message, string source, string stack)
        {
            DateTime dt;
            dt = DateTime.Now;
            // The name is the local time down to the second with no zero padding, and the file
            // goes to the current working directory; WriteAllText replaces an existing file, so
            // within one second only the last log written survives.
            string filename = dt.Year + "_" + dt.Month + "_" + dt.Day + "_" + dt.Hour + "_" + dt.Minute + "_" + dt.Second;

            string result = "[" + title + "]\r\n";
            result += "[message]\t" + message + "\r\n";
            result += "[source]\t" + source + "\r\n";
            result += "[stacktrace]\r\n" + stack;
            File.WriteAllText(filename + ".log", result);
        }


        public void checkSetupResult()
        {
            try
            {
                // Waits up to 2000 ms for one byte; an ACK shows the warning and any other byte is
                // ignored, while every exception, including the TimeoutException when nothing
                // arrives, reaches the caller.
                targetPort.ReadTimeout = 2000;
                if (targetPort.ReadByte() == ACK)
                {
                    MessageBox.Show(Resources.str_msg_sensorviewer_no_acc, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 通信エラーが出た場合、ボックスを表示する
        /// </summary>
        /// <param name="errCode"></param>
        /// <param name="exception"></param>
        private void showErrorMessage(int errCode, string exception)
        {
            // Only NO_RESPONSE and NOT_CONNECT have a dialog; any other code shows nothing.
            if (errCode == NO_RESPONSE)
            {
                ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_noresp1 + Environment.NewLine + Resources.str_msg_err_noresp2, exception);
                lErrorMessageBox.ShowDialog();
                lErrorMessageBox.Dispose();

            }
            else if (errCode == NOT_CONNECT)
            {
                ErrorMessageBox lErrorMessageBox = new ErrorMessageBox(Resources.str_msg_err_discon3 + Environment.NewLine + Resources.str_msg_err_discon4, exception);
               lErrorMessageBox.ShowDialog();
               lErrorMessageBox.Dispose();
            }

        }

    }
}
