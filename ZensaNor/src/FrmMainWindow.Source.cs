/*
 * Turns the robot configuration, calibration data and editor instruction settings into lines of
 * source code for the board, appending each line to the shared list src in the order the program
 * must contain them. The setup emitters (initPinState, setCalibration, registerIRValue) read
 * stRobotIOConf, svOffset and the three menus' instruction lists. The set*Instruction methods each
 * turn one block's parameters into one or more board calls, using lookup tables such as
 * KindOfSensorPort and KindOfPitch to turn indexes into identifiers. The condition emitters first
 * write sensor reads into variables sv, sv1 or sv2, then write an "if ... {" line whose closing
 * brace the caller must add. The generated variables resultIR and resultBT carry cached receiver
 * results between conditions.
 */
using System.Collections.Generic;
namespace ZensaNor
{
    public partial class FrmMainWindow
    {
        /// <summary>
        /// Emits the pin setup lines: Bluetooth init first, then DC motors, servos, buttons and
        /// sensors, each group in port order. The position in each usage array is the zero-based
        /// port passed on, so a group's order here fixes both the port number and the line order.
        /// </summary>
        private void initPinState(ref List<string> src)
        {
            // Each array's index must match the port number its flag belongs to, so entries must
            // stay in motor, button or sensor order.
            bool[] dcMotorUsage = new bool[] { stRobotIOConf.fDCMotor1Used, stRobotIOConf.fDCMotor2Used };

            bool[] svMotorUsage = new bool[] {
                stRobotIOConf.fSvMotor1Used, stRobotIOConf.fSvMotor2Used,
                stRobotIOConf.fSvMotor3Used, stRobotIOConf.fSvMotor4Used, stRobotIOConf.fSvMotor5Used,
                stRobotIOConf.fSvMotor6Used, stRobotIOConf.fSvMotor7Used, stRobotIOConf.fSvMotor8Used
            };

            bool[] buttonUsage = new bool[] { stRobotIOConf.fBtn1Used, stRobotIOConf.fBtn2Used, stRobotIOConf.fBtn3Used, stRobotIOConf.fBtn4Used };

            bool[] sensorUsage = new bool[] {
				stRobotIOConf.fSns1Used, stRobotIOConf.fSns2Used, stRobotIOConf.fSns3Used,
				stRobotIOConf.fSns4Used, stRobotIOConf.fSns5Used, stRobotIOConf.fSns6Used, stRobotIOConf.fSns7Used, stRobotIOConf.fSns8Used
            };

            int[] sensorKind = new int[]{
                stRobotIOConf.nSns1Kind, stRobotIOConf.nSns2Kind, stRobotIOConf.nSns3Kind,
                stRobotIOConf.nSns4Kind, stRobotIOConf.nSns5Kind, stRobotIOConf.nSns6Kind,
                stRobotIOConf.nSns7Kind, stRobotIOConf.nSns8Kind
            };

            // Bluetooth setup goes before all pin initialisation so it is the first line this
            // method adds.
            if (stRobotIOConf.fBluetooth)
            {
                src.Add("board.InitBluetooth();");
            }

            // port counts every slot, used or not, so a disabled port still advances it; with DC
            // flags {false, true} only port 1 is initialised.
            int port = 0;
            foreach (bool flag in dcMotorUsage)
            {
                if (flag)
                {
                    initDCMotorPinState(ref src, port);
                }
                port++;
            }

            port = 0;
            foreach (bool flag in svMotorUsage)
            {
                if (flag)
                {
                    initServoMotorPinState(ref src, port);
                }
                port++;
            }

            port = 0;
            foreach (bool flag in buttonUsage)
            {
                if (flag)
                {
                    initButtonPinState(ref src, port);
                }
                port++;
            }

            port = 0;
            foreach (bool flag in sensorUsage)
            {
                if (flag)
                {
                    // sensorKind is indexed in step with sensorUsage, so a sensor's kind is only
                    // read when its slot is in use.
                    int kind = sensorKind[port];
                    initSensorPinState(ref src, port, kind);
                }
                port++;
            }
        }

        /// <summary>
        /// Emits calibration arrays and calls only when values differ from their defaults, so an
        /// uncalibrated robot gets no calibration code at all.
        /// </summary>
        private void setCalibration(ref List<string> src)
        {
            byte m2 = svOffset.getDCCalibInfo().calibM2;
            byte m1 = svOffset.getDCCalibInfo().calibM1;
            // 100 is treated as the neutral DC rate for both motors; if either differs, both
            // values are written, M1 first, e.g. m1 95 and m2 100 give "95, 100".
            if ((m1 != 100) || (m2 != 100))
            {
                src.Add(Properties.Resources.str_src_comment_dc_calib);
                src.Add("byte rate[] = {");
                src.Add(m1.ToString() + ", " + m2.ToString());
                src.Add("};");
                src.Add("board.SetDCMotorCalibration(rate);");
            }

            // fFlag stays true only if every servo offset is zero; the first nonzero value ends
            // the scan.
            bool fFlag = true;
            foreach (int val in svOffset.getValues())
            {
                if (val != 0)
                {
                    fFlag = false;
                    break;
                }
            }
            // Returning here skips only the servo block; any DC calibration lines already added
            // stay in src.
            if (fFlag)
            {
                return;
            }

            src.Add(Properties.Resources.str_src_comment_servo_calib);
            src.Add("char offset[] = {");
            {
                // Offsets are written in the order 4, 5, 6, 7, 0, 1, 2, 3, so the generated array
                // starts with entry 4 of svOffset; keep this order when changing either side.
                string str =  svOffset.getValue(4) +", ";
                str += svOffset.getValue(5) + ", ";
                str += svOffset.getValue(6) + ", ";
                str += svOffset.getValue(7) + ", ";
                str += svOffset.getValue(0) + ", ";
                str += svOffset.getValue(1) + ", ";
                str += svOffset.getValue(2) + ", ";
                str += svOffset.getValue(3);
                src.Add(str);
            }
            src.Add("};");
            src.Add("board.SetServomotorCalibration(offset);");
        }

        /// <summary>
        /// Gathers every IR threshold that any condition in the main menu or either submenu
        /// compares against, from both sensor slots, and registers each distinct value once on the
        /// board.
        /// </summary>
        private void registerIRValue(ref List<string> src)
        {
            List<uint> irValues = new List<uint>();
            foreach (Menu.InstructionSet s in this.mainMenu.lstInstSet)
            {
                if (s.pbCondition.sensor1Kind == StuduinoPart.IRReceive.ID)
                {
                    // GetBytes then ToUInt32 reads the first four bytes of the threshold's byte
                    // form as an unsigned value, so the bit pattern is kept rather than converted
                    // numerically.
                    uint val = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(s.pbCondition.sensor1Threshold), 0);
                    // Contains keeps the list free of duplicates while keeping first-seen order,
                    // so the register lines follow main menu, then submenu 1, then submenu 2.
                    if (!irValues.Contains(val))
                    {
                        irValues.Add(val);
                    }
                }

                if (s.pbCondition.sensor2Kind == StuduinoPart.IRReceive.ID)
                {
                    uint val = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(s.pbCondition.sensor2Threshold), 0);
                    if (!irValues.Contains(val))
                    {
                        irValues.Add(val);
                    }
                }
            }

            // Same collection as above for the first submenu; the shared irValues list
            // deduplicates across all three menus.
            foreach (Menu.InstructionSet s in this.subMenu1.lstInstSet)
            {
                if (s.pbCondition.sensor1Kind == StuduinoPart.IRReceive.ID)
                {
                    uint val = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(s.pbCondition.sensor1Threshold), 0);
                    if (!irValues.Contains(val))
                    {
                        irValues.Add(val);
                    }
                }

                if (s.pbCondition.sensor2Kind == StuduinoPart.IRReceive.ID)
                {
                    uint val = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(s.pbCondition.sensor2Threshold), 0);
                    if (!irValues.Contains(val))
                    {
                        irValues.Add(val);
                    }
                }
            }

            // Same collection for the second submenu.
            foreach (Menu.InstructionSet s in this.subMenu2.lstInstSet)
            {
                if (s.pbCondition.sensor1Kind == StuduinoPart.IRReceive.ID)
                {
                    uint val = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(s.pbCondition.sensor1Threshold), 0);
                    if (!irValues.Contains(val))
                    {
                        irValues.Add(val);
                    }
                }

                if (s.pbCondition.sensor2Kind == StuduinoPart.IRReceive.ID)
                {
                    uint val = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(s.pbCondition.sensor2Threshold), 0);
                    if (!irValues.Contains(val))
                    {
                        irValues.Add(val);
                    }
                }
            }

            if (irValues.Count != 0)
            {
                foreach (uint val in irValues)
                {
                    // "X" gives uppercase hex without leading zeros, so 255 becomes
                    // "board.RegisterIRValue(0xFF);".
                    src.Add("board.RegisterIRValue(0x" + val.ToString("X") + ");");
                }
            }
        }

        /// <summary>
        /// Emits one board.Move call; kind selects the motion, direct only matters for rotation,
        /// and stop indexes the stopping type.
        /// </summary>
        private void setMoveInstruction(ref List<string> src, uint kind, int direct, int speed, int time, int stop)
        {
            // Entry 1 is an empty string, so kind 1 puts nothing before the comma in the Move
            // call.
            string[] kindOfRobotMovement = new string[] {
                "FORWARD",  "",    "FORWARD_LEFT",             "FORWARD_RIGHT",
                "BACKWARD_LEFT",    "BACKWARD_RIGHT",    "BACKWARD",
                "CLOCKWISE",         "COUNTERCLOCKWISE"
            };

            string[] stoppingType = new string[] { "BRAKE", "COAST" };

            string opr = "";

            // Kinds 0 to 6 index the table directly; kind 7 picks one of the two rotation entries
            // by direct, and any other kind leaves opr empty.
            switch (kind)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    opr = kindOfRobotMovement[kind];
                    break;
                case 7:
                    // direct 0 gives CLOCKWISE, any other value COUNTERCLOCKWISE.
                    if (direct == 0)
                    {
                        opr = kindOfRobotMovement[7];
                    }
                    else
                    {
                        opr = kindOfRobotMovement[8];
                    }
                    break;
            }

            // Example: kind 2, speed 80, time 1000, stop 1 give "board.Move(FORWARD_LEFT,
            // DCMPWR(80), 1000, COAST);". stop must be 0 or 1 or the array lookup throws.
            src.Add("board.Move(" + opr + ", DCMPWR(" + speed + "), " + time + ", " + stoppingType[stop] + ");");
        }

        /// <summary>
        /// port, direct and stop each index a two-entry table, so each must be 0 or 1 or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        private void setDCMotorInstruction(ref List<string> src, int port, int direct, int speed, int time, int stop)
        {
            string line = "board.DCMotor(";
            string[] dcMotorPort = new string[] { "PORT_M1", "PORT_M2" };
            string[] dcMotorDirection = new string[] { "NORMAL", "REVERSE" };
            string[] dcMotorStoppingType = new string[] { "BRAKE", "COAST" };

            // Example: port 1, direct 0, speed 50, time 500, stop 0 give "board.DCMotor(PORT_M2,
            // NORMAL, DCMPWR(50), 500, BRAKE);".
            line = line + dcMotorPort[port] + ", " + dcMotorDirection[direct] + ", DCMPWR(" + speed + "), " + time + ", " + dcMotorStoppingType[stop] + ");";
            src.Add(line);
        }

        /// <summary>
        /// Fills the generated port and degree arrays element by element and then syncs num servos;
        /// these arrays are not declared here, so the surrounding generated code must provide them
        /// with at least num entries.
        /// </summary>
        private void setMultiServoMotorInstruction(ref List<string> src, int[] port, int[] degree, int num, int speed)
        {
            for (int i = 0; i < num; i++)
            {
                // port[i] is an index into KindOfServomotorPort; only the first num entries of
                // port and degree are read.
                src.Add("port[" + i + "] = " + KindOfServomotorPort[port[i]] + ";");
            }

            for (int i = 0; i < num; i++)
            {
                // Angles are clamped to 0..180, so -5 becomes 0 and 200 becomes 180.
                int venti = System.Math.Min(System.Math.Max(degree[i], 0), 180);
                src.Add("degree[" + i + "] = " + venti + ";");
            }

            // A speed of 20 writes a delay of 0; every other speed is turned into a delay by
            // propMultiSvMotor.getDelayTime.
            if (speed == 20)
            {
                src.Add("board.SyncServomotors(port, degree, " + num + ", 0);");
            }
            else
            {
                int delaytime = this.propMultiSvMotor.getDelayTime(speed);
                src.Add("board.SyncServomotors(port, degree, " + num + ", " + delaytime + ");");
            }
        }

        /// <summary>
        /// sw 0 writes OFF and 1 writes ON; pin indexes KindOfSensorPort.
        /// </summary>
        private void setLEDInstruction(ref List<string> src, int pin, int sw)
        {
            string[] onOro = new string[] { "OFF", "ON" };

            src.Add("board.LED(" + KindOfSensorPort[pin] + ", " + onOro[sw] + ");");
        }

        /// <summary>
        /// Turns a frequency value into an index for KindOfPitch by finding its position in
        /// freTable.
        /// </summary>
        private void setBuzzerInstruction(ref List<string> src, int pin, int frequency, int duration)
        {
            int[] freTable = new int[]{
                262,  277,  294,  311,  330,  349,  370,  392,  415,  440,  466,  494,
                523,  554,  587,  622,  659,  698,  740,  784,  831,  880,  932,  988,
                1047, 1109, 1175, 1245, 1319, 1397, 1480, 1568, 1661, 1760, 1865, 1976,
                2093, 2217, 2349, 2489, 2637, 2794, 2960, 3136, 3322, 3520, 3729, 3951, 4186
            };

            // kind ends at the first matching entry; if no entry matches it ends equal to the
            // table length, 49, and is used as it is.
            int kind = 0;
            foreach(int val in freTable)
            {
                if (val == frequency)
                {
                    break;
                }
                kind++;
            }

            src.Add("board.Buzzer(" + KindOfSensorPort[pin] + ", " + KindOfPitch[kind] + ", " + duration + ");");
        }

        /// <summary>
        /// Writes one pitch and one beat per note into the generated pitches and beats arrays, then
        /// one Melody call; codes and notes must hold at least num entries.
        /// </summary>
        private void setMelodyInstruction(ref List<string> src, byte pin, byte[] codes, byte[] notes, int num, byte tempo)
        {
            for (int port = 0; port < num; port++)
            {
                // Note values above 7 write BZR_S as the pitch instead of looking up codes.
                if (notes[port] > 7)
                {
                    src.Add("pitches[" + port + "] = BZR_S;");
                }
                else
                {
                    src.Add("pitches[" + port + "] = " + KindOfPitch[codes[port]] + ";");
                }
            }

            for (int port = 0; port < num; port++)
            {
                string line = "";
                // Values 8 to 12 share beat lengths with 0, 1, 3, 5 and 7; any value outside 0 to
                // 12 leaves line empty, so nothing follows the "=".
                switch (notes[port])
                {
                    case 0:     // 32 分音符
                    case 8:
                        line = "0.25";
                        break;
                    case 1:     // 16 分音符
                    case 9:
                        line = "0.5";
                        break;
                    case 2:     // 付点 16 分音符
                        line = "0.75";
                        break;
                    case 3:     // 8 分音符
                    case 10:
                        line = "1.0";
                        break;
                    case 4:     // 付点 8 分音符
                        line = "1.5";
                        break;
                    case 5:     // 4 分音符
                    case 11:
                        line = "2";
                        break;
                    case 6:     // 付点 4 分音符
                        line = "3";
                        break;
                    case 7:     // 2 分音符
                    case 12:
                        line = "4";
                        break;
                }
                src.Add("beats[" + port + "] = " + line + ";");
            }

            // The tempo table is read one past the given value, so tempo 0 uses KindOfTempo[1].
            src.Add("board.Melody(" + KindOfSensorPort[pin] + ", pitches, beats, " + num + ", " + KindOfTempo[tempo + 1] + ");");
        }

        /// <summary>
        /// Turns milliseconds into seconds with one decimal, truncating rather than rounding.
        /// </summary>
        private void setWaitInstruction(ref List<string> src, int time)
        {
            // Example: 2350 gives "2.3" and 50 gives "0.0", since only the hundreds digit of the
            // remainder is kept.
            string line = string.Format("{0:d}.{1:d}", time / 1000, (time % 1000) / 100);
            src.Add("board.Timer(" + line + ");");
        }

        /// <summary>
        /// index 0 calls submenu1; any other value calls submenu2, each with its own comment line
        /// before it.
        /// </summary>
        private void setSubMenuCall(ref List<string> src, int index)
        {
            if (index == 0)
            {
                src.Add(Properties.Resources.str_src_comment_sub1_2);
                src.Add("submenu1();");
            }
            else
            {
                src.Add(Properties.Resources.str_src_comment_sub2_2);
                src.Add("submenu2();");
            }
        }

        /// <summary>
        /// Single-sensor condition: reads the sensor into sv (or updates the IR/Bluetooth caches),
        /// then opens "if ... {" using getConditionCode with -1 for the unnumbered variable. The
        /// caller must close the block.
        /// </summary>
        private void setUnitSensorCondition(ref List<string> src, int kind, int thre, int min, int max, int exp, int pindx)
        {
            if (kind == StuduinoPart.TouchSensor.ID)
            {
                src.Add("int sv = board.GetTouchSensorValue(" + KindOfSensorPort[pindx] + ");");
            }
            else if (kind == StuduinoPart.Button.ID)
            {
                src.Add("int sv = board.GetPushSwitchValue(" + KindOfSensorPort[pindx] + ");");
            }
            else if (kind == StuduinoPart.I2CDevice.ID)
            {
                // For I2C devices pindx selects the axis or value, not a pin; a pindx matching
                // none of these writes no read line.
                if (pindx == ValueTypeI2C.AccX.id)
                {
                    src.Add("int sv = board.GetAccelerometerValue(X_AXIS);");
                }
                else if (pindx == ValueTypeI2C.AccY.id)
                {
                    src.Add("int sv = board.GetAccelerometerValue(Y_AXIS);");
                }
                else if (pindx == ValueTypeI2C.AccZ.id)
                {
                    src.Add("int sv = board.GetAccelerometerValue(Z_AXIS);");
                }
                else if (pindx == ValueTypeI2C.GyroAccX.id)
                {
                    src.Add("int sv = board.GetGyroscopeValue(X_AXIS);");
                }
                else if (pindx == ValueTypeI2C.GyroAccY.id)
                {
                    src.Add("int sv = board.GetGyroscopeValue(Y_AXIS);");
                }
                else if (pindx == ValueTypeI2C.GyroAccZ.id)
                {
                    src.Add("int sv = board.GetGyroscopeValue(Z_AXIS);");
                }
                else if (pindx == ValueTypeI2C.GyroAngX.id)
                {
                    src.Add("int sv = board.GetGyroscopeValue(GX_AXIS);");
                }
                else if (pindx == ValueTypeI2C.GyroAngY.id)
                {
                    src.Add("int sv = board.GetGyroscopeValue(GY_AXIS);");
                }
                else if (pindx == ValueTypeI2C.GyroAngZ.id)
                {
                    src.Add("int sv = board.GetGyroscopeValue(GZ_AXIS);");
                }
                else if (pindx == ValueTypeI2C.Color.id)//color sensor
                {
                    src.Add("int sv = board.GetColorCode();");
                }
            }
            else if (kind == StuduinoPart.IRReflect.ID)
            {
                src.Add("int sv = board.GetIRPhotoreflectorValue(" + KindOfSensorPort[pindx] + ");");
            }
            else if (kind == StuduinoPart.IRReceive.ID)
            {
                // resultIR is only read from the receiver while it is 0, so several conditions in
                // one generated pass reuse the first nonzero value.
                src.Add("resultIR = (resultIR == 0) ? board.GetIRReceiverValue() : resultIR;");
            }
            else if (kind == StuduinoPart.LightSensor.ID)
            {
                src.Add("int sv = board.GetLightSensorValue(" + KindOfSensorPort[pindx] + ");");
            }
            else if (kind == StuduinoPart.SoundSensor.ID)
            {
                src.Add("int sv = board.GetSoundSensorValue(" + KindOfSensorPort[pindx] + ");");
            }
            else if (kind == StuduinoPart.Temperature.ID)
            {
                src.Add("int sv = board.GetTemperatureSensorValue(" + KindOfSensorPort[pindx] + ");");
            }
            else if (kind == StuduinoPart.Ultrasonic.ID)
            {
                // The ultrasonic sensor uses two neighbouring port entries, pindx and pindx + 1,
                // so pindx must not be the last port.
                src.Add("int sv = board.GetUltrasonicSensorValue(" + KindOfSensorPort[pindx] + ", " + KindOfSensorPort[pindx + 1] + ");");
            }
            else if (kind == StuduinoPart.Bluetooth.ID)
            {
                // resultBT is updated only while it is false, so later Bluetooth conditions reuse
                // an earlier true result.
                src.Add("resultBT = resultBT ? resultBT : board.UpdateBluetooth();");

                if (pindx == ValueTypeBT.Command.id)
                {
                    // The threshold is a zero-based command number written as two digits, so
                    // threshold 4 gives BT_ID_05.
                    src.Add("boolean sv = resultBT && board.GetBTCommandIDState(BT_ID_" + (thre + 1).ToString("D2") + ");");
                }
                else
                {
                    // Accelerometer values are read next to acc, the flag telling whether an
                    // accelerometer message arrived.
                    src.Add("boolean acc = resultBT && board.GetBTCommandIDState(BT_ID_ACCEL);");
                    if (pindx == ValueTypeBT.AccX.id)
                    {
                        src.Add("int sv = board.GetBTAccelValue(X_AXIS);");
                    }
                    else if (pindx == ValueTypeBT.AccY.id)
                    {
                        src.Add("int sv = board.GetBTAccelValue(Y_AXIS);");
                    }
                    else
                    {
                        src.Add("int sv = board.GetBTAccelValue(Z_AXIS);");
                    }
                }
            }

            // getConditionCode builds the test from the read value; -1 selects the unnumbered form
            // used with sv.
            src.Add("if " + getConditionCode(kind, pindx, thre, min, max, exp, -1) + " {");
        }

        /// <summary>
        /// Two-sensor condition: reads into sv1 and sv2 and joins both tests with &amp;&amp; when
        /// logic is 0, otherwise with ||. Bluetooth sensors change this: a command selection opens
        /// extra blocks and returns early, and an accelerometer selection wraps the reads in an
        /// extra if block.
        /// </summary>
        private void setUnitSensorCondition(ref List<string> src,
                                        int kind0, int thre0, int min0, int max0, int exp0, int pidx0,
                                        int kind1, int thre1, int min1, int max1, int exp1, int pidx1,
                                        int logic)
        {
            if (kind0 == StuduinoPart.TouchSensor.ID)
            {
                src.Add("int sv1 = board.GetTouchSensorValue(" + KindOfSensorPort[pidx0] + ");");
            }
            else if (kind0 == StuduinoPart.Button.ID)
            {
                src.Add("int sv1 = board.GetPushSwitchValue(" + KindOfSensorPort[pidx0] + ");");
            }
            else if (kind0 == StuduinoPart.I2CDevice.ID)
            {
                if (pidx0 == ValueTypeI2C.AccX.id)
                {
                    src.Add("int sv1 = board.GetAccelerometerValue(X_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.AccY.id)
                {
                    src.Add("int sv1 = board.GetAccelerometerValue(Y_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.AccZ.id)
                {
                    src.Add("int sv1 = board.GetAccelerometerValue(Z_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.GyroAccX.id)
                {
                    src.Add("int sv1 = board.GetGyroscopeValue(X_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.GyroAccY.id)
                {
                    src.Add("int sv1 = board.GetGyroscopeValue(Y_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.GyroAccZ.id)
                {
                    src.Add("int sv1 = board.GetGyroscopeValue(Z_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.GyroAngX.id)
                {
                    src.Add("int sv1 = board.GetGyroscopeValue(GX_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.GyroAngY.id)
                {
                    src.Add("int sv1 = board.GetGyroscopeValue(GY_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.GyroAngZ.id)
                {
                    src.Add("int sv1 = board.GetGyroscopeValue(GZ_AXIS);");
                }
                else if (pidx0 == ValueTypeI2C.Color.id)//color sensor
                {
                    src.Add("int sv1 = board.GetColorCode();");
                }
            }
            else if (kind0 == StuduinoPart.IRReflect.ID)
            {
                src.Add("int sv1 = board.GetIRPhotoreflectorValue(" + KindOfSensorPort[pidx0] + ");");
            }
            else if (kind0 == StuduinoPart.IRReceive.ID)
            {
                src.Add("resultIR = (resultIR == 0) ? board.GetIRReceiverValue() : resultIR;");
            }
            else if (kind0 == StuduinoPart.LightSensor.ID)
            {
                src.Add("int sv1 = board.GetLightSensorValue(" + KindOfSensorPort[pidx0] + ");");
            }
            else if (kind0 == StuduinoPart.SoundSensor.ID)
            {
                src.Add("int sv1 = board.GetSoundSensorValue(" + KindOfSensorPort[pidx0] + ");");
            }
            else if (kind0 == StuduinoPart.Temperature.ID)
            {
                src.Add("int sv1 = board.GetTemperatureSensorValue(" + KindOfSensorPort[pidx0] + ");");
            }
            else if (kind0 == StuduinoPart.Ultrasonic.ID)
            {
                src.Add("int sv1 = board.GetUltrasonicSensorValue(" + KindOfSensorPort[pidx0] + ", " + KindOfSensorPort[pidx0 + 1] + ");");
            }
            else if (kind0 == StuduinoPart.Bluetooth.ID)
            {
                src.Add("resultBT = resultBT ? resultBT : board.UpdateBluetooth();");

                if (pidx0 == ValueTypeBT.Command.id)
                {
                    // For a Bluetooth command the method writes "{" and an if line and returns, so
                    // the caller gets two opened blocks, no second-sensor read and no combined
                    // test.
                    src.Add("{");
                    src.Add("if (resultBT && board.GetBTCommandIDState(BT_ID_" + (thre0 + 1).ToString("D2") + ")) {");
                    return;
                }
                else
                {
                    // This if opens a block before sv1 is read, so the rest of the condition sits
                    // inside it and needs its own closing brace.
                    src.Add("if (resultBT && board.GetBTCommandIDState(BT_ID_ACCEL)) {");
                    if (pidx0 == ValueTypeBT.AccX.id)
                    {
                        src.Add("int sv1 = board.GetBTAccelValue(X_AXIS);");
                    }
                    else if (pidx0 == ValueTypeBT.AccY.id)
                    {
                        src.Add("int sv1 = board.GetBTAccelValue(Y_AXIS);");
                    }
                    else
                    {
                        src.Add("int sv1 = board.GetBTAccelValue(Z_AXIS);");
                    }
                }
            }

            if (kind1 == StuduinoPart.TouchSensor.ID)
            {
                src.Add("int sv2 = board.GetTouchSensorValue(" + KindOfSensorPort[pidx1] + ");");
            }
            else if (kind1 == StuduinoPart.Button.ID)
            {
                src.Add("int sv2 = board.GetPushSwitchValue(" + KindOfSensorPort[pidx1] + ");");
            }
            else if (kind1 == StuduinoPart.I2CDevice.ID)
            {
                if (pidx1 == ValueTypeI2C.AccX.id)
                {
                    src.Add("int sv2 = board.GetAccelerometerValue(X_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.AccY.id)
                {
                    src.Add("int sv2 = board.GetAccelerometerValue(Y_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.AccZ.id)
                {
                    src.Add("int sv2 = board.GetAccelerometerValue(Z_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.GyroAccX.id)
                {
                    src.Add("int sv2 = board.GetGyroscopeValue(X_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.GyroAccY.id)
                {
                    src.Add("int sv2 = board.GetGyroscopeValue(Y_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.GyroAccZ.id)
                {
                    src.Add("int sv2 = board.GetGyroscopeValue(Z_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.GyroAngX.id)
                {
                    src.Add("int sv2 = board.GetGyroscopeValue(GX_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.GyroAngY.id)
                {
                    src.Add("int sv2 = board.GetGyroscopeValue(GY_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.GyroAngZ.id)
                {
                    src.Add("int sv2 = board.GetGyroscopeValue(GZ_AXIS);");
                }
                else if (pidx1 == ValueTypeI2C.Color.id)//color sensor
                {
                    src.Add("int sv2 = board.GetColorCode();");
                }
            }
            else if (kind1 == StuduinoPart.IRReflect.ID)
            {
                src.Add("int sv2 = board.GetIRPhotoreflectorValue(" + KindOfSensorPort[pidx1] + ");");
            }
            else if (kind1 == StuduinoPart.IRReceive.ID)
            {
                // If the first sensor already updated resultIR, the second reuses it instead of
                // writing the update again.
                if (kind0 != StuduinoPart.IRReceive.ID)
                {
                    src.Add("resultIR = (resultIR == 0) ? board.GetIRReceiverValue() : resultIR;");
                }
            }
            else if (kind1 == StuduinoPart.LightSensor.ID)
            {
                src.Add("int sv2 = board.GetLightSensorValue(" + KindOfSensorPort[pidx1] + ");");
            }
            else if (kind1 == StuduinoPart.SoundSensor.ID)
            {
                src.Add("int sv2 = board.GetSoundSensorValue(" + KindOfSensorPort[pidx1] + ");");
            }
            else if (kind1 == StuduinoPart.Temperature.ID)
            {
                src.Add("int sv2 = board.GetTemperatureSensorValue(" + KindOfSensorPort[pidx1] + ");");
            }
            else if (kind1 == StuduinoPart.Ultrasonic.ID)
            {
                src.Add("int sv2 = board.GetUltrasonicSensorValue(" + KindOfSensorPort[pidx1] + ", " + KindOfSensorPort[pidx1 + 1] + ");");
            }
            else if (kind1 == StuduinoPart.Bluetooth.ID)
            {
                // The Bluetooth update is written once when both sensors are Bluetooth.
                if (kind0 != StuduinoPart.Bluetooth.ID)
                {
                    src.Add("resultBT = resultBT ? resultBT : board.UpdateBluetooth();");
                }

                // As with the first sensor, a command selection here opens "{" plus an if and
                // returns before the combined test is written.
                if (pidx1 == ValueTypeBT.Command.id)
                {
                    src.Add("{");
                    src.Add("if (resultBT && board.GetBTCommandIDState(BT_ID_" + (thre1 + 1).ToString("D2") + ")) {");
                    return;
                }
                else
                {
                    // The accelerometer block is already open when the first sensor was Bluetooth,
                    // so it is only opened here otherwise.
                    if (kind0 != StuduinoPart.Bluetooth.ID)
                    {
                        src.Add("if (resultBT && board.GetBTCommandIDState(BT_ID_ACCEL)) {");
                    }

                    if (pidx1 == ValueTypeBT.AccX.id)
                    {
                        src.Add("int sv2 = board.GetBTAccelValue(X_AXIS);");
                    }
                    else if (pidx1 == ValueTypeBT.AccY.id)
                    {
                        src.Add("int sv2 = board.GetBTAccelValue(Y_AXIS);");
                    }
                    else
                    {
                        src.Add("int sv2 = board.GetBTAccelValue(Z_AXIS);");
                    }
                }
            }

            // The two tests are wrapped in one pair of parentheses; index 0 and 1 tell
            // getConditionCode to use sv1 and sv2.
            string ifLine = "if(";
            ifLine += getConditionCode(kind0, pidx0, thre0, min0, max0, exp0, 0);
            ifLine += ((logic == 0) ? "&& " : "|| ");
            ifLine += getConditionCode(kind1, pidx1, thre1, min1, max1, exp1, 1) + ") {";
            src.Add(ifLine);
        }

        /// <summary>
        /// Condition emitter driven by a CondPictureBox: a SensorUnit block uses only Sensors[0]
        /// with the unnumbered sv, any other block uses Sensors[0] and Sensors[1] joined by nLogic.
        /// Unlike the overload above, it never returns early or opens extra blocks; it always ends
        /// with exactly one "if ... {" line.
        /// </summary>
        private void setUnitSensorCondition2(ref List<string> src, CondPictureBox target)
        {
            string ifLine;
            if (target.nBlockID == (int)InstructionID.SensorUnit)
            {
                this.outputCondition(ref src, target, -1);
                ifLine = "if" + getConditionCode(target.Sensors[0].kind, target.Sensors[0].port, target.Sensors[0].threshold, target.Sensors[0].minimum, target.Sensors[0].maximum, target.Sensors[0].expression, -1) + " {";
            }
            else
            {
                // Reads for both sensors are written before the if line, first-sensor read first,
                // so the second read can skip work the first already did.
                this.outputCondition(ref src, target, 0);
                this.outputCondition(ref src, target, 1);
                ifLine = "if(";
                ifLine += getConditionCode(target.Sensors[0].kind, target.Sensors[0].port, target.Sensors[0].threshold, target.Sensors[0].minimum, target.Sensors[0].maximum, target.Sensors[0].expression, 0);
                // nLogic 0 gives &&, any other value ||.
                ifLine += ((target.nLogic == 0) ? " && " : " || ");
                ifLine += getConditionCode(target.Sensors[1].kind, target.Sensors[1].port, target.Sensors[1].threshold, target.Sensors[1].minimum, target.Sensors[1].maximum, target.Sensors[1].expression, 1) + ") {";
            }
            src.Add(ifLine);
        }

        /// <summary>
        /// Writes the read for one sensor of target: sort -1 uses Sensors[0] with variable sv, sort
        /// 0 uses Sensors[0] with sv1, and sort 1 uses Sensors[1] with sv2.
        /// </summary>
        private void outputCondition(ref List<string> src, CondPictureBox target, int sort = -1)
        {
            int kind, port, threshold;
            // number is the suffix of the generated variable, empty for -1 and sort + 1 otherwise.
            string number = (sort == -1 ? "" : (sort + 1).ToString());
            int index = (sort == -1 ? 0 : sort);
            kind = target.Sensors[index].kind;
            port = target.Sensors[index].port;
            threshold = target.Sensors[index].threshold;
            if (kind == StuduinoPart.TouchSensor.ID)
            {
                src.Add("int sv" + number + " = board.GetTouchSensorValue(" + KindOfSensorPort[port] + ");");
            }
            else if (kind == StuduinoPart.Button.ID)
            {
                src.Add("int sv" + number + " = board.GetPushSwitchValue(" + KindOfSensorPort[port] + ");");
            }
            else if (kind == StuduinoPart.I2CDevice.ID)
            {
                if (port == ValueTypeI2C.AccX.id)
                {
                    src.Add("int sv" + number + " = board.GetAccelerometerValue(X_AXIS);");
                }
                else if (port == ValueTypeI2C.AccY.id)
                {
                    src.Add("int sv" + number + " = board.GetAccelerometerValue(Y_AXIS);");
                }
                else if (port == ValueTypeI2C.AccZ.id)
                {
                    src.Add("int sv" + number + " = board.GetAccelerometerValue(Z_AXIS);");
                }
                else if (port == ValueTypeI2C.GyroAccX.id)
                {
                    src.Add("int sv" + number + " = board.GetGyroscopeValue(X_AXIS);");
                }
                else if (port == ValueTypeI2C.GyroAccY.id)
                {
                    src.Add("int sv" + number + " = board.GetGyroscopeValue(Y_AXIS);");
                }
                else if (port == ValueTypeI2C.GyroAccZ.id)
                {
                    src.Add("int sv" + number + " = board.GetGyroscopeValue(Z_AXIS);");
                }
                else if (port == ValueTypeI2C.GyroAngX.id)
                {
                    src.Add("int sv" + number + " = board.GetGyroscopeValue(GX_AXIS);");
                }
                else if (port == ValueTypeI2C.GyroAngY.id)
                {
                    src.Add("int sv" + number + " = board.GetGyroscopeValue(GY_AXIS);");
                }
                else if (port == ValueTypeI2C.GyroAngZ.id)
                {
                    src.Add("int sv" + number + " = board.GetGyroscopeValue(GZ_AXIS);");
                }
                else if (port == ValueTypeI2C.Color.id)//color sensor
                {
                    src.Add("int sv" + number + " = board.GetColorCode();");
                }
            }
            else if (kind == StuduinoPart.IRReflect.ID)
            {
                src.Add("int sv" + number + " = board.GetIRPhotoreflectorValue(" + KindOfSensorPort[port] + ");");
            }
            else if (kind == StuduinoPart.IRReceive.ID)
            {
                // When the first sensor was also the IR receiver, resultIR is already updated, so
                // the second adds nothing.
                if ((index == 1) && (target.Sensors[0].kind == StuduinoPart.IRReceive.ID))
                {
                    return;
                }
                src.Add("resultIR = (resultIR == 0) ? board.GetIRReceiverValue() : resultIR;");
            }
            else if (kind == StuduinoPart.LightSensor.ID)
            {
                src.Add("int sv" + number + " = board.GetLightSensorValue(" + KindOfSensorPort[port] + ");");
            }
            else if (kind == StuduinoPart.SoundSensor.ID)
            {
                src.Add("int sv" + number + " = board.GetSoundSensorValue(" + KindOfSensorPort[port] + ");");
            }
            else if (kind == StuduinoPart.Temperature.ID)
            {
                src.Add("int sv" + number + " = board.GetTemperatureSensorValue(" + KindOfSensorPort[port] + ");");
            }
            else if (kind == StuduinoPart.Ultrasonic.ID)
            {
                src.Add("int sv" + number + " = board.GetUltrasonicSensorValue(" + KindOfSensorPort[port] + ", " + KindOfSensorPort[port + 1] + ");");
            }
            else if (kind == StuduinoPart.Bluetooth.ID)
            {
                // The Bluetooth update is written for the first sensor, and for the second only
                // when the first was not Bluetooth, so it appears once per condition.
                if (index == 0)
                {
                    src.Add("resultBT = resultBT ? resultBT : board.UpdateBluetooth();");
                }
                else
                {
                    if (target.Sensors[0].kind != StuduinoPart.Bluetooth.ID)
                    {
                        src.Add("resultBT = resultBT ? resultBT : board.UpdateBluetooth();");
                    }
                }

                if (port == ValueTypeBT.Command.id)
                {
                    src.Add("boolean sv" + number + " = resultBT && board.GetBTCommandIDState(BT_ID_" + (threshold + 1).ToString("D2") + ");");
                }
                else
                {
                    // acc is declared once per condition: always for the first sensor, and for the
                    // second only when the first was not Bluetooth or was a command, which
                    // declares no acc.
                    if (index == 0)
                    {
                        src.Add("boolean acc = resultBT && board.GetBTCommandIDState(BT_ID_ACCEL);");
                    }
                    else
                    {
                        if (target.Sensors[0].kind != StuduinoPart.Bluetooth.ID)
                        {
                            src.Add("boolean acc = resultBT && board.GetBTCommandIDState(BT_ID_ACCEL);");
                        }
                        else
                        {
                            if (target.Sensors[0].port == ValueTypeBT.Command.id)
                            {
                                src.Add("boolean acc = resultBT && board.GetBTCommandIDState(BT_ID_ACCEL);");
                            }
                        }
                    }

                    if (port == ValueTypeBT.AccX.id)
                    {
                        src.Add("int sv" + number + " = board.GetBTAccelValue(X_AXIS);");
                    }
                    else if (port == ValueTypeBT.AccY.id)
                    {
                        src.Add("int sv" + number + " = board.GetBTAccelValue(Y_AXIS);");
                    }
                    else
                    {
                        src.Add("int sv" + number + " = board.GetBTAccelValue(Z_AXIS);");
                    }
                }
            }

        }
    }
}
