/*
 * Turns the icon program in the main menu and the two sub menus into Arduino source text, and
 * switches the board into and out of test mode. checkInconInfo validates the rows of all three
 * menus and asks for confirmation when it only finds warnings. createArduinoLangageSourceCode
 * writes setup, loop and one function per menu. For each menu it calls
 * translateIconIntoArduinoLanguage, which uses getConditionCode and the set...Instruction helpers
 * to append lines to one shared list, and a final pass indents that list by counting braces.
 * connectBoard and uploadTestEnvironment upload a firmware image when the recorded board state
 * differs from the one wanted; the test-mode menu handler then talks to the board through
 * robotConnector and sets the UI and property panels from svmRTSettingMode.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using Microsoft.Win32;
using System.Resources;
using System.IO;

namespace ZensaNor
{
    public partial class FrmMainWindow : Form
    {
        // 条件アイコンの条件式文字列の取得メソッド
        private string getConditionCode(int id, int valueType, int th, int min, int max, int exp, int index = -1) {
            // Builds the C condition expression for one sensor. The sensor variable is sv, or
            // sv1/sv2 when index picks the first or second sensor of a pair, and it is wrapped in
            // a mapping macro chosen by the part kind. For example, an ultrasonic sensor with
            // index 1, exp 1 and th 30 gives "(MAP_ULTRASONIC_VAL(sv2) > 30)". An exp outside 0 to
            // 4 returns the empty string.
            string sensorStr = "sv";
            if (index != -1) {
                sensorStr = (index == 0 ? "sv1" : "sv2");
            }
            // Button and touch thresholds index this array, so th must be 0 (STATUS_ON) or 1
            // (STATUS_OFF); any other value throws IndexOutOfRangeException.
            string[] strTorF = { "STATUS_ON", "STATUS_OFF" };
            string condStr = "";
            // This is the wrapper for any part kind not matched below.
            string sensorMapS = "MAP_ANALOG_VAL(" + sensorStr + ")";
            // Buttons and touch sensors compare the raw variable against an on/off constant, with
            // no mapping macro.
            if (id == StuduinoPart.Button.ID || id == StuduinoPart.TouchSensor.ID) {
                sensorMapS = sensorStr;
            } else if (id == StuduinoPart.I2CDevice.ID) {
                // The I2C value type is looked up in the groups returned for 256, 512 and 768,
                // which pick the accelerometer macro, the gyro macro or the raw variable. A type
                // found in none of them keeps the analog wrapper.
                if (ValueTypeI2C.getValues(256).Contains(ValueTypeI2C.getValue(valueType))) {
                    sensorMapS = "MAP_ACC_VAL(" + sensorStr + ")";
                }
                else if (ValueTypeI2C.getValues(512).Contains(ValueTypeI2C.getValue(valueType)))
                {
                    sensorMapS = "MAP_GYRO_VAL(" + sensorStr + ")";
                } else if (ValueTypeI2C.getValues(768).Contains(ValueTypeI2C.getValue(valueType))) {
                    sensorMapS = sensorStr;
                }
            } else if (id == StuduinoPart.IRReceive.ID) { 
                // An IR condition reads the received code in resultIR instead of the sensor
                // variable, so index has no effect for IR.
                sensorMapS = "resultIR";
            } else if (id == StuduinoPart.Bluetooth.ID) {
                // A Bluetooth command compares sv itself. Any other Bluetooth type opens "acc &
                // (MAP_ACC_VAL(", and its extra parenthesis is closed by the ")" appended to the
                // threshold strings further down. Example: exp 1 with th 10 gives "(acc &
                // (MAP_ACC_VAL(sv) > 10))".
                if (valueType == ValueTypeBT.Command.id) {
                    sensorMapS = sensorStr;
                } else {
                    sensorMapS = "acc & (MAP_ACC_VAL(" + sensorStr + ")";
                }
            } else if (id == StuduinoPart.Temperature.ID) {
                sensorMapS = "MAP_TEMP_VAL(" + sensorStr + ")";
            } else if (id == StuduinoPart.Ultrasonic.ID) {
                sensorMapS = "MAP_ULTRASONIC_VAL(" + sensorStr + ")";
            }
            string thS = th.ToString();
            string minS = min.ToString();
            string maxS = max.ToString();
            if (id == StuduinoPart.TouchSensor.ID || id == StuduinoPart.Button.ID) {
                thS = strTorF[th];
            } else if (id == StuduinoPart.IRReceive.ID) {
                // The IR code is printed as unsigned hex by reinterpreting the int's bits, so th
                // 255 gives 0xFF and th -1 gives 0xFFFFFFFF rather than a negative number.
                thS = "0x" + BitConverter.ToUInt32(BitConverter.GetBytes(th), 0).ToString("X");
            } else if (id == StuduinoPart.Bluetooth.ID) {
                if (valueType == ValueTypeBT.Command.id) {
                    // A Bluetooth command threshold becomes the literal true, so exp 0 yields "(sv
                    // == true)".
                    thS = "true";
                } else {
                    // Each threshold gets the closing parenthesis that matches the "(MAP_ACC_VAL("
                    // opening. min and max need one too because range expressions repeat
                    // sensorMapS twice, as in "((acc & (MAP_ACC_VAL(sv) > 5)) && (acc &
                    // (MAP_ACC_VAL(sv) < 9)))".
                    thS += ")";
                    minS += ")";
                    maxS += ")";
                }
            }
            // exp selects the comparison: 0 equal, 1 greater, 2 less, 3 strictly inside (min,
            // max), 4 strictly outside it. Both bounds are exclusive, so with min 10 and max 20 a
            // value of 10 fails case 3 and also fails case 4.
            switch (exp) {
                // arduinoコード 条件式の作成
                case 0:
                    condStr = "(" + sensorMapS + " == " + thS + ")";
                    break;
                case 1:
                    condStr = "(" + sensorMapS + " > " + thS + ")";
                    break;
                case 2:
                    condStr = "(" + sensorMapS + " < " + thS + ")";
                    break;
                case 3:
                    condStr = "((" + sensorMapS + " > " + minS + ") && (" + sensorMapS + " < " + maxS + "))";
                    break;
                case 4:
                    condStr = "((" + sensorMapS + " < " + minS + ") || (" + sensorMapS + " > " + maxS + "))";
                    break;
                default:
                    break;
            }
            return condStr;
        }

        // メニューに追加されたブロックを命令アイコンに変換するメソッド
        private void translateIconIntoArduinoLanguage(ref List<string> src, Menu menu) {
            // A first pass over this menu's rows collects two things. Enabled actions decide which
            // working arrays to declare. Any enabled condition that uses the IR receiver sets
            // hasIRRemo, which later brackets motion and sound output with receiver disable and
            // enable calls in every row of the menu.
            bool usesPortDegree = false, usesPitchBeat = false, hasIRRemo = false;
            foreach (Menu.InstructionSet instSet in menu.lstInstSet) {
                if (instSet.pbAction.nBlockID != -1 && !instSet.pbAction.fDisable) {
                    if (instSet.pbAction.nBlockID == (int)InstructionID.Melody) {
                        usesPitchBeat = true;
                    } else if (instSet.pbAction.nBlockID == (int)InstructionID.SvmMulti) {
                        usesPortDegree = true;
                    }
                }
                if (instSet.pbCondition.nBlockID != -1 && !instSet.pbCondition.fDisable) {
                    CondPictureBox cpb = instSet.pbCondition;
                    if (cpb.sensor1Kind == StuduinoPart.IRReceive.ID || cpb.sensor2Kind == StuduinoPart.IRReceive.ID)
                    {
                        hasIRRemo = true;
                    }
                }
            }
            // The arrays are written once, at the top of the generated function body before any
            // row, and only when an enabled melody or multi-servo action exists.
            if (usesPortDegree) {
                src.Add("byte port[8];");
                src.Add("byte degree[8];");
            }
            if (usesPitchBeat) {
                src.Add("word pitches[8];");
                src.Add("float beats[8];");
            }
            // A row whose condition reads Bluetooth sets this flag, and writing the Bluetooth
            // reset code at a repeat end clears it. A repeat end therefore adds that code only if
            // a Bluetooth condition appeared since the previous repeat end.
            bool hasWhBuf = false;
            foreach (Menu.InstructionSet instSet in menu.lstInstSet) {
                // リピートブロック(くりかえし)があるかどうか
                bool isRpctBlock = false;
                // 命令アイコンの条件と操作アイコンの取得
                bool hasC = false;

                // Every row, enabled or not, gets a banner comment in the output, numbered from 1.
                src.Add("// --------------------------------------------------");
                src.Add("// No." + (instSet.pbAction.nNumber + 1));
                src.Add("// --------------------------------------------------");
                
                // A repeat start opens a loop before the row's own braces; NACK from getRepeatCount
                // means repeat forever. A repeat end instead marks the row that closes a loop,
                // handled after the row's braces.
                if (instSet.pbRepeat.nBlockID != -1) {
                    if (instSet.pbRepeat.nBlockID == (int)InstructionID.RepStart) {
                        RepeatPictureBox rpcb = instSet.pbRepeat;
                        int times = menu.getRepeatCount(rpcb);
                        if (times == NACK) {
                            src.Add("for (;;) {");
                        } else {
                            // A finite count becomes a counted loop with i as its counter.
                            src.Add("for (int i = 0;i < " + times + "; i++) {");
                        }
                    } else if (instSet.pbRepeat.nBlockID == (int)InstructionID.RepTime) {
                        // isRpctBlock puts off the loop's closing brace, and the IR/Bluetooth
                        // reset code, until after this row's own braces.
                        isRpctBlock = true;
                    }
                }
                // Each row is wrapped in its own brace pair, closed after the action. The indent
                // pass relies on the lines that contain braces being balanced.
                src.Add("{");
                // A condition is written only when both the condition and the action are enabled.
                // hasC records this so one extra closing brace follows the action.
                if (instSet.pbCondition.nBlockID != -1 && !instSet.pbAction.fDisable && !instSet.pbCondition.fDisable) {
                    hasC = true;
                    CondPictureBox cpb = instSet.pbCondition;
                    if (cpb.sensor1Kind == StuduinoPart.Bluetooth.ID || cpb.sensor2Kind == StuduinoPart.Bluetooth.ID) {
                        hasWhBuf = true;
                    }
                    switch ((InstructionID)cpb.nBlockID) {
                        // 無条件blockの場合
                        case InstructionID.noConditionTop:
                            // An unconditional block still opens a brace so that the closing brace
                            // added for hasC stays balanced.
                            src.Add("{");
                            break;
                        // センサblockの場合
                        case InstructionID.SensorTop:
                            // センサ条件値を変換
                            setUnitSensorCondition2(ref src, cpb);
                            break;
                        case InstructionID.SensorPair:
                            // センサ条件値を変換
                            setUnitSensorCondition2(ref src, cpb);
                            break;
                        default:
                            break;
                    }
                }
                // 動作命令blockの場合
                if (instSet.pbAction.nBlockID != -1 && !instSet.pbAction.fDisable) {
                    ActionPictureBox apb = instSet.pbAction;
                    CondPictureBox cpb = instSet.pbCondition;
                    // The switch uses the block's category, and variants inside one category are
                    // told apart by getBlockIndex, as in the move and buzzer cases.
                    uint category = apb.getBlockCategory();
                    // 赤外線入力のセンサ条件処理予約語リセット
                    if (cpb.sensor1Kind == StuduinoPart.IRReceive.ID || cpb.sensor2Kind == StuduinoPart.IRReceive.ID)
                    {
                        // When an action runs under an IR condition, the received code and its
                        // counter are cleared, so that code is not matched again on the next pass.
                        src.Add("resultIR = 0;");
                        src.Add("counterIR = 0;");
                    }
                    // Bluetooth入力のセンサ条件処理予約語リセット
                    if (cpb.sensor1Kind == StuduinoPart.Bluetooth.ID || cpb.sensor2Kind == StuduinoPart.Bluetooth.ID)
                    {
                        // Bluetooth conditions clear their received flag and counter in the same
                        // way.
                        src.Add("resultBT = false;");
                        src.Add("counterBT = 0;");
                    }

                    switch ((InstructionID)category) {
                        // 移動命令blockの場合
                        case InstructionID.ActionTop:
                            uint index = apb.getBlockIndex();
                            int moveSpeed = apb.moveSpeed;
                            int moveStopMode = apb.moveStopMode;
                            int moveDirection = apb.rotateDirection;
                            int moveTime = apb.moveTime;
                            
                            // hasIRRemo covers the whole menu, so these calls appear in every move
                            // row of a menu that has any IR condition, not only in rows that read
                            // IR.
                            if (hasIRRemo) src.Add("board.DisableIRReceiver();");
                            // 移動命令処理
                            setMoveInstruction(ref src, index, moveDirection, moveSpeed, moveTime, moveStopMode);
                            if (hasIRRemo) src.Add("board.EnableIRReceiver();");
                            break;
                        // モータ駆動命令blockの場合
                        case InstructionID.DCMotorTop:
                            int dcMotorPort = apb.dcMotorPort;
                            int dcMotorSpeed = apb.dcMotorSpeed;
                            int dcMotorStopMode = apb.dcMotorStopMode;
                            int dcMotorDir = apb.dcMotorDirection;
                            int dcMotorTime = apb.dcMotorTime;

                            if (hasIRRemo) src.Add("board.DisableIRReceiver();");
                            // モータ駆動命令処理
                            setDCMotorInstruction(ref src, dcMotorPort, dcMotorDir, dcMotorSpeed, dcMotorTime, dcMotorStopMode);
                            if (hasIRRemo) src.Add("board.EnableIRReceiver();");
                            break;
                        // サーボモータ命令blockの場合
                        case InstructionID.ServoMotorTop:
                            // A port counts only when the block ticks it and the robot
                            // configuration also marks that servo as used.
                            bool[] mPortEnable = { apb.multiServoMotorPort1Enabled && stRobotIOConf.fSvMotor1Used,
                                    apb.multiServoMotorPort2Enabled && stRobotIOConf.fSvMotor2Used, apb.multiServoMotorPort3Enabled && stRobotIOConf.fSvMotor3Used,
                                    apb.multiServoMotorPort4Enabled && stRobotIOConf.fSvMotor4Used, apb.multiServoMotorPort5Enabled && stRobotIOConf.fSvMotor5Used,
                                    apb.multiServoMotorPort6Enabled && stRobotIOConf.fSvMotor6Used, apb.multiServoMotorPort7Enabled && stRobotIOConf.fSvMotor7Used,
                                    apb.multiServoMotorPort8Enabled && stRobotIOConf.fSvMotor8Used
                            };
                            int[] mDegree = {
                                    apb.multiServoMotor1Degree, apb.multiServoMotor2Degree, apb.multiServoMotor3Degree, apb.multiServoMotor4Degree,
                                    apb.multiServoMotor5Degree, apb.multiServoMotor6Degree, apb.multiServoMotor7Degree, apb.multiServoMotor8Degree
                            };
                            // Enabled ports are packed to the front. With ports 2 and 5 enabled,
                            // checkedPort starts {1, 4}, their degrees fill checkedDeg, cCnt is 2,
                            // and the remaining slots stay 0.
                            int[] checkedPort = new int[8];
                            int[] checkedDeg = new int[8];
                            int cCnt = 0;
                            int mSvMotorSpeed = apb.multiServoMotorsMoveSpeed;
                            for (int i = 0; i < 8; i++) {
                                if (mPortEnable[i]) {
                                    checkedPort[cCnt] = i;
                                    checkedDeg[cCnt] = mDegree[i];
                                    cCnt++;
                                }
                            }
                            // 複数サーボモータ駆動命令処理
                            setMultiServoMotorInstruction(ref src, checkedPort, checkedDeg, cCnt, mSvMotorSpeed);

                            break;
                        // LED命令blockの場合
                        case InstructionID.LEDTop:
                            int ledPort = apb.ledPort;
                            int ledLight = apb.ledLight;
                            // LED命令処理
                            setLEDInstruction(ref src, ledPort, ledLight);
                            break;
                        // ブザー命令blockの場合
                        case InstructionID.BuzzerTop:
                            // Block index 0 plays a single note; any other index plays a melody of
                            // codeNum entries.
                            if (apb.getBlockIndex() == 0) {
                                int bzrPort = apb.bzrPort;
                                int noteNo = apb.bzrSelectScale;
                                int durTimes = apb.bzrTimes;
                                if (hasIRRemo) src.Add("board.DisableIRReceiver();");
                                setBuzzerInstruction(ref src, bzrPort, noteNo, durTimes);
                                if (hasIRRemo) src.Add("board.EnableIRReceiver();");
                            } else {
                                // Port, tempo, codes and notes are narrowed to byte in an
                                // unchecked cast, so a value such as 300 becomes 44.
                                byte bzrPort = (byte)apb.bzrPort;
                                byte tempoOrCsize = (byte)apb.mldyTempo;
                                byte[] codes = new byte[apb.codeNum];
                                byte[] notesOrDurs = new byte[apb.codeNum];
                                int codesLen = apb.codeNum;
                                // Codes and notes are read pairwise by position, so both arrays
                                // hold exactly codeNum entries.
                                for (int i = 0; i < apb.codeNum; i++) {
                                    codes[i] = (byte)apb.getMelodyCode(i);
                                    notesOrDurs[i] = (byte)apb.getMelodyNote(i);
                                }
                                if (hasIRRemo) src.Add("board.DisableIRReceiver();");
                                setMelodyInstruction(ref src, bzrPort, codes, notesOrDurs, codesLen, tempoOrCsize);
                                if (hasIRRemo) src.Add("board.EnableIRReceiver();");

                            }
                            break;
                        // 待つ命令blockの場合
                        case InstructionID.WaitTop:
                            int waittime = apb.waittime;
                            setWaitInstruction(ref src, waittime);
                            break;
                        case InstructionID.SubMenuTop:
                            uint subIndex = apb.getBlockIndex();
                            // The block index is passed on as the number of the sub menu to call.
                            setSubMenuCall(ref src, (int)subIndex);
                            break;
                        default:
                            break;
                    }
                }

                // The condition brace closes first, then the row brace that was opened before the
                // condition.
                if (hasC) src.Add("}");
                src.Add("}");
                // At a repeat end, the optional reset code runs inside the loop, and the last
                // brace then closes the loop opened by the matching repeat-start row.
                if (isRpctBlock) {
                    if (hasIRRemo) {
                        // The generated code counts passes in which an IR code stays unconsumed.
                        // At two passes it clears resultIR, so a received code that matches no
                        // condition is dropped once the loop has gone round twice.
                        src.Add("if(resultIR != 0) {");
                        src.Add("counterIR++;");
                        src.Add("}");
                        src.Add("if(counterIR >= 2) {");
                        src.Add("resultIR = 0;");
                        src.Add("counterIR = 0;");
                        src.Add("}");
                    }
                    if (hasWhBuf) {
                        src.Add("// プログラムで使用されていない値を受信したとき、リセットする");
                        src.Add("// resultBTが値を保持している(どの条件にも合わない)");
                        src.Add("if(resultBT) {");
                        src.Add("counterBT++;");
                        src.Add("}");
                        src.Add("// ループを2週回っても条件に合わない場合は、リセットする");
                        src.Add("if(counterBT >= 2) {");
                        src.Add("resultBT = false;");
                        src.Add("counterBT = 0;");
                        src.Add("}");
                        // Clearing the flag here means the next loop gets Bluetooth reset code
                        // only if a Bluetooth condition appears again.
                        hasWhBuf = false;
                    }        
                    src.Add("}");
                }
            }
        }

        /// <summary>
        /// アイコンの入力状態の整合性チェック
        /// </summary>
        private bool checkInconInfo() {
            // 繰り返しブロックの終了ブロックが確認されるかどうかのチェック
            if (mainMenu.settingRepeatStatus == 1) {
                // A main-menu repeat status of 1 stops the check at once with a message; the sub
                // menus' repeat status is not looked at.
                if (hiraganaMode)
                    MessageBox.Show("\"くりかえし\"がとじられていません。");
                else
                    MessageBox.Show(ZensaNor.Properties.Resources.str_msg_warn_repeat);
                return false;
            }

            // 整合性に反するブロックを検知した場合の対象No格納用変数
            string inCondNo_Main = "", inConCondNo_Main = "", invalidCondNo_Main = "", ldIccNo_Main = "";
            // Returns false to stop and true to go on. Errors stop with a message: a sensor left
            // unset, or an IR condition with no recorded IR code. Disabled rows only produce
            // warnings, and the user must confirm those with Yes, the default being No.
            string inCondNo_Sub1 = "", inConCondNo_Sub1 = "", invalidCondNo_Sub1 = "", ldIccNo_Sub1 = "";
            string inCondNo_Sub2 = "", inConCondNo_Sub2 = "", invalidCondNo_Sub2 = "", ldIccNo_Sub2 = "";
            // Each menu is scanned with a 1-based row index. Labels such as " No.2 No.5" are
            // collected into four lists: disabled actions, disabled conditions, unset sensors, and
            // IR use without recorded codes.
            foreach (Menu _menu in new Menu[] { mainMenu, subMenu1, subMenu2 }) {
                int index = 0;
                string inCondNo = "";
                string inConCondNo = "";
                string invalidCondNo = "";
                string ldIccNo = "";
                foreach (Menu.InstructionSet instSet in _menu.lstInstSet) {
                    index++;
                    ActionPictureBox apb = instSet.pbAction;
                    CondPictureBox ccb = instSet.pbCondition;
                    // A row with a disabled action is reported only as ignored, and its condition
                    // is not checked. A row with a disabled condition is reported only as treated
                    // as having no condition.
                    if (apb.fDisable) {
                        inCondNo += " No." + index;
                    }
                    else if (ccb.fDisable) {
                        inConCondNo += " No." + index;
                    }
                    else {
                        // A one-sensor block holds one sensor and a two-sensor block two; an unset sensor (-1)
                        // makes the row invalid, and IR conditions need at least one recorded IR
                        // code in lstIR.
                        if (ccb.nBlockID == (int)InstructionID.SensorUnit) {
                            // -1 marks a sensor slot with no sensor assigned.
                            if (ccb.sensor1Kind == -1) {
                                invalidCondNo += " No." + index;
                            }
                            // 赤外線受信が使用されているかどうかのチェック
                            else if (ccb.sensor1Kind == StuduinoPart.IRReceive.ID) {
                                // lstIR is one list used for every menu, so a single recorded code
                                // satisfies all IR conditions in all three menus.
                                if (lstIR.Count == 0)
                                    ldIccNo += " No." + index;
                            }
                        }
                        if (ccb.nBlockID == (int)InstructionID.SensorPair) {
                            if (ccb.sensor1Kind == -1 || ccb.sensor2Kind == -1) {
                                invalidCondNo += " No." + index;
                            }
                            // 赤外線受信が使用されているかどうかのチェック
                            else if (ccb.sensor1Kind == StuduinoPart.IRReceive.ID || ccb.sensor2Kind == StuduinoPart.IRReceive.ID) {
                                if (lstIR.Count == 0)
                                    ldIccNo += " No." + index;
                            }
                        }
                    }
                }
                // 各メニューのブロックの整合性チェックに使用する記録変数で記録する
                if (_menu.Equals(mainMenu)) {
                    inCondNo_Main = inCondNo;
                    inConCondNo_Main = inConCondNo;
                    invalidCondNo_Main = invalidCondNo;
                    ldIccNo_Main = ldIccNo;
                } else if (_menu.Equals(subMenu1)) {
                    inCondNo_Sub1 = inCondNo;
                    inConCondNo_Sub1 = inConCondNo;
                    invalidCondNo_Sub1 = invalidCondNo;
                    ldIccNo_Sub1 = ldIccNo;
                } else if (_menu.Equals(subMenu2)) {
                    inCondNo_Sub2 = inCondNo;
                    inConCondNo_Sub2 = inConCondNo;
                    invalidCondNo_Sub2 = invalidCondNo;
                    ldIccNo_Sub2 = ldIccNo;
                }
            }
            
            string checkInfo = "";
            // 不整合なブロックが存在した場合は処理を中止する
            if (invalidCondNo_Main != "" || invalidCondNo_Sub1 != "" || invalidCondNo_Sub2 != "") {
                if (hiraganaMode)
                    checkInfo += "かきのブロックでじょうけんにセンサーがせっていされていません。せっていしてからもういちどじっこうしてください。" + Environment.NewLine;
                else
                    checkInfo += ZensaNor.Properties.Resources.str_msg_err_icon7 + Environment.NewLine;
                if (invalidCondNo_Main != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_main + "】\r\n";
                    checkInfo += invalidCondNo_Main;
                    checkInfo += Environment.NewLine;
                }
                if (invalidCondNo_Sub1 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub1 + "】\r\n";
                    checkInfo += invalidCondNo_Sub1;
                    checkInfo += Environment.NewLine;
                }
                if (invalidCondNo_Sub2 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub2 + "】\r\n";
                    checkInfo += invalidCondNo_Sub2;
                    checkInfo += Environment.NewLine;
                }
                MessageBox.Show(checkInfo);
                return false;
            }
            // 赤外線受信アイコン使用時に受信データが登録されていない場合は処理を中止する
            if (ldIccNo_Main != "" || ldIccNo_Sub1 != "" || ldIccNo_Sub2 != "") {
                checkInfo += ZensaNor.Properties.Resources.str_msg_err_icon10 + Environment.NewLine;
                if (ldIccNo_Main != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_main + "】\r\n";
                    checkInfo += ldIccNo_Main;
                    checkInfo += Environment.NewLine;
                }
                if (ldIccNo_Sub1 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub1 + "】\r\n";
                    checkInfo += ldIccNo_Sub1;
                    checkInfo += Environment.NewLine;
                }
                if (ldIccNo_Sub2 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub2 + "】\r\n";
                    checkInfo += ldIccNo_Sub2;
                    checkInfo += Environment.NewLine;
                }
                MessageBox.Show(checkInfo);
                return false;
            }
            // 無効なブロックが存在した場合一時通知
            if (inCondNo_Main != "" || inCondNo_Sub1 != "" || inCondNo_Sub2 != "") {
                if (hiraganaMode)
                    checkInfo += "かきのブロックはむこうなので、むしされます。" + Environment.NewLine;
                else
                    checkInfo += ZensaNor.Properties.Resources.str_msg_err_icon8 + Environment.NewLine;
                if (inCondNo_Main != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_main + "】\r\n";
                    checkInfo += inCondNo_Main + Environment.NewLine;
                }
                if (inCondNo_Sub1 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub1 + "】\r\n";
                    checkInfo += inCondNo_Sub1 + Environment.NewLine;
                }
                if (inCondNo_Sub2 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub2 + "】\r\n";
                    checkInfo += inCondNo_Sub2 + Environment.NewLine;
                }
                checkInfo += Environment.NewLine;
            }
            // 条件アイコンが無効な場合は条件なしとして処理されることを一時通知
            if (inConCondNo_Main != "" || inConCondNo_Sub1 != "" || inConCondNo_Sub2 != "") {
                if (hiraganaMode)
                    checkInfo += "かきのアイコンはむこうなので、じょうけんなしとしてしょりされます。" + Environment.NewLine;
                else
                    checkInfo += ZensaNor.Properties.Resources.str_msg_err_icon9 + Environment.NewLine;
                if (inConCondNo_Main != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_main + "】\r\n";
                    checkInfo += inConCondNo_Main + Environment.NewLine;
                }
                if (inConCondNo_Sub1 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub1 + "】\r\n";
                    checkInfo += inConCondNo_Sub1 + Environment.NewLine;
                }
                if (inConCondNo_Sub2 != "") {
                    checkInfo += "【" + ZensaNor.Properties.Resources.str_menu_sub2 + "】\r\n";
                    checkInfo += inConCondNo_Sub2 + Environment.NewLine;
                }
                checkInfo += Environment.NewLine;
            }
            // Any warning turns into a Yes/No dialog with No as the default, and only Yes lets
            // processing continue. With no warnings at all, true is returned without a dialog.
            if (checkInfo != "") {
                if (hiraganaMode)
                    checkInfo += "しょりをおこないますか？";
                else
                    checkInfo += ZensaNor.Properties.Resources.str_msg_err_icon5;
                if (MessageBox.Show(
                    checkInfo, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                    != DialogResult.Yes) {
                    return false;
                }
                else {
                    return true;
                }
            }
            return true;
        }

        // 入力を作成言語に変換するメソッド
        private void createArduinoLangageSourceCode(ref String src) {
            // setup() initialises pins, registers IR values and sets calibration before it calls
            // menu(), and loop() is left empty. The program therefore runs once from setup and
            // repeats only through the for (;;) added when cbRepeat is checked.
            List<String> lstSrc = new List<string>();
            // 初期化
            lstSrc.Add("void setup(void) {");
            initPinState(ref lstSrc);
            registerIRValue(ref lstSrc);
            lstSrc.Add("");
            setCalibration(ref lstSrc);
            lstSrc.Add("");
            lstSrc.Add("");
            lstSrc.Add(ZensaNor.Properties.Resources.str_src_comment2);
            // メインメニュー
            lstSrc.Add("menu();");
            lstSrc.Add("}");
            lstSrc.Add("void loop(void) {");
            lstSrc.Add("}");

            // くりかえしスイッチ取得
            bool _repeat = cbRepeat.Checked;

            // メインメニュー(menu)
            // サブメニュー1(submenu1)
            // サブメニュー2(submenu2)
            foreach (Menu _menu in
                new Menu[] {
                            mainMenu, subMenu1, subMenu2
                    }) {
                
                // Each menu becomes its own function: menu(), submenu1() and submenu2(). Only the
                // main menu is wrapped in for (;;) when the repeat box is checked.
                if (_menu == mainMenu) {
                    lstSrc.Add(ZensaNor.Properties.Resources.str_src_comment3);
                    lstSrc.Add("void menu(void) {");
                    if (_repeat)
                        lstSrc.Add("for (;;) {");
                } else if (_menu == subMenu1) {
                    lstSrc.Add(ZensaNor.Properties.Resources.str_src_comment_sub1_1);
                    lstSrc.Add("void submenu1(void) {");
                } else if (_menu == subMenu2) {
                    lstSrc.Add(ZensaNor.Properties.Resources.str_src_comment_sub2_1);
                    lstSrc.Add("void submenu2(void) {");
                }
                // Rows are appended inside the function body opened just above, after the optional
                // loop opening.
                translateIconIntoArduinoLanguage(ref lstSrc, _menu);
                // The IR and Bluetooth reset code goes only at the end of the main forever loop.
                // Whether it is added depends on the IR pin and the Bluetooth flag in the robot
                // configuration, not on the rows.
                if (_menu == mainMenu && _repeat) {
                    // 赤外線受信が使用されているかどうかのチェック
                    if (StuduinoPart.getIRrecvPin() >= 0) {
                        lstSrc.Add("// プログラムで使用されていない値を受信したとき、リセットする");
                        lstSrc.Add("if(resultIR != 0) {");
                        lstSrc.Add("counterIR++;");
                        lstSrc.Add("}");
                        lstSrc.Add("// ループを2週回っても条件に合わない場合は、リセットする");
                        lstSrc.Add("if(counterIR >= 2) {");
                        lstSrc.Add("resultIR = 0;");
                        lstSrc.Add("counterIR = 0;");
                        lstSrc.Add("}");
                    }
                    // Bluetooth無線通信が使用されているかどうかのチェック
                    if (stRobotIOConf.fBluetooth) {
                        lstSrc.Add("// プログラムで使用されていない値を受信したとき、リセットする");
                        lstSrc.Add("// resultBTが値を保持している(どの条件にも合わない)");
                        lstSrc.Add("if(resultBT) {");
                        lstSrc.Add("counterBT++;");
                        lstSrc.Add("}");
                        lstSrc.Add("// ループを2週回っても条件に合わない場合は、リセットする");
                        lstSrc.Add("if(counterBT >= 2) {");
                        lstSrc.Add("resultBT = false;");
                        lstSrc.Add("counterBT = 0;");
                        lstSrc.Add("}");
                    }
                    if (_repeat)
                        lstSrc.Add("}");
                }
                // Closes the menu function.
                lstSrc.Add("}");
            }
            // インデント調整
            String indentStr = "";
            // Re-indents by counting braces. A line containing "{" is written at the current depth
            // and deepens the lines after it; a line containing "}" is written one level
            // shallower; a line with both counts as an opening. For example, "{" at depth 1 is
            // written with 2 spaces and the line after it with 4.
            int indentNum = 0;
            String fileSource = "";
            foreach (String src_line in lstSrc) {
                if (src_line.IndexOf('{') != -1) {
                    fileSource += indentStr + src_line + "\r\n";

                    indentNum++;
                    indentStr = "";
                    for (int i = 0; i < indentNum; i++) {
                        indentStr += "  ";
                    }
                    continue;
                }
                if (src_line.IndexOf('}') != -1) {
                    indentNum--;
                    indentStr = "";
                    for (int i = 0; i < indentNum; i++) {
                        indentStr += "  ";
                    }
                    fileSource += indentStr + src_line + "\r\n";
                    continue;
                }
                fileSource += indentStr + src_line + "\r\n";
            }
            // The header resource goes first, and the result is appended to whatever src already
            // held.
            src += Properties.Resources.header;
            src += fileSource;

        }

        // テストモード環境をアップロードする
        private bool uploadTestEnvironment(BoardStatus stat) {
            // Picks the firmware image for the wanted board state: the test mode image, the sensor
            // viewer image, or for any other state the IR recording image. The method returns
            // whether transferUserProgram succeeded.
            string file;
            if (stat == BoardStatus.TestEnvironment) {
                file = @"etc\TestMode.cpp.hex";
            } else if (stat == BoardStatus.SensorViewer) {
                file = @"etc\SensorViewer.cpp.hex";
            } else {
                file = @"etc\IRRecordMode.cpp.hex";
            }
            FileInfo fi = new FileInfo(platformPath(@"etc\TestMode.cpp.hex"));
            long fl = fi.Length;
            return transferUserProgram(file);
        }

        // テストモード環境の接続処理
        private int connectBoard(BoardStatus desiredState = BoardStatus.TestEnvironment) {
            // Returns 0 on success and 1 when the port cannot be opened or the upload fails. It
            // returns 2 when the connect handshake answers 0x00, after closing the port, and 3
            // when the handshake answers 0x03.
            if (statusBoard == desiredState) {
                if (!robotConnector.openPort()) {
                    lastOpenedPort = null;
                    return 1;
                }

                ushort res;
                // A board already in the wanted state only needs the port opened and this 0xF0
                // handshake.
                res = robotConnector.connect(0xF0);
                if (res == 0x00) {
                    // 切断
                    robotConnector.closePort();
                    return 2;
                }
                if (res == 0x03) {
                    return 3;
                }
                statusBoard = desiredState;
            } else {
                // Otherwise the matching image is uploaded and statusBoard is updated. The method
                // then calls itself once, and that call takes the branch above because the states
                // now match.
                if (!uploadTestEnvironment(desiredState)) {
                    return 1;
                }
                statusBoard = desiredState;
                lastOpenedPort = robotConnector.getPortName();
                return connectBoard(desiredState);
            }
            return 0;
        }

        /// <summary>
        /// Checking the item moves the board into test mode, and unchecking leaves it. Failure
        /// paths uncheck the item themselves, which raises this event again, so fCancelModeChange
        /// makes that second call return at once.
        /// </summary>
        private void tsmiSvRTMode_CheckedChanged(object sender, EventArgs e) {
            if (tsmiSvRTMode.Checked) {
                fCancelModeChange = false;
                if (hiraganaMode)
                    progressStatus.updateNortify("きばんとせつぞくちゅう");
                else
                    progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_2);
                progressStatus.updateStatus(1);
                progressStatus.Show();
                // The return codes come from connectBoard. Codes 1 and 2 undo the check, and 2
                // also marks the board state as unknown. Code 3 saves the work through the save-as
                // handler and exits the application.
                int ret = connectBoard();
                showErrorMessage(ret);
                if (ret == 1) {
                    progressStatus.Hide();
                    fCancelModeChange = true;
                    tsmiSvRTMode.Checked = false;
                    return;
                }
                if (ret == 2) {
                    progressStatus.Hide();
                    statusBoard = BoardStatus.Indetermination;
                    fCancelModeChange = true;
                    tsmiSvRTMode.Checked = false;
                    return;
                }
                if (ret == 3) {
                    progressStatus.Hide();
                    // 接続切断
                    tsmiSaveAs_Click(null, null);
                    robotConnector.closePort();
                    System.Environment.Exit(0);
                    return;
                }

                if (hiraganaMode)
                    progressStatus.updateNortify("モードいこうちゅう");
                else
                    progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_1);
                progressStatus.updateStatus(2);
                // After connecting, 0xF2 is sent and procError handles the result; an answer of
                // 0x00 or 0x03 ends the handler here.
                ushort res = robotConnector.connect(0xF2);
                procError(sender, res);
                if (res == 0x00) {
                    return;
                }
                if (res == 0x03) {
                    return;
                }
                progressStatus.updateStatus(3);
                if (hiraganaMode)
                    progressStatus.updateNortify("いこうかんりょう");
                else
                    progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_3);
                // From here the board is in test mode, so program transfer, sensor values and run
                // stay disabled until the mode is left.
                svmRTSettingMode = true;
                progressStatus.Hide();

                stmiMenuTransfer.Enabled = false;
                tsmiSensorValues.Enabled = false;
                tsmiMakeAndGo.Enabled = false;
                tsmiRun.Enabled = false;
                this.pbDic[this.pbRunProgram.Name] = false;
                this.pbRunProgram.Image = global::ZensaNor.Properties.Resources.disable_output;
                this.pbRunProgram.Cursor = System.Windows.Forms.Cursors.Default;
                propSensorCondPair.setSensorModeButton(false);
                // A new timer is created and its Tick handler attached here; this method does not
                // start it.
                tmTestModeTimer = new System.Windows.Forms.Timer();
                tmTestModeTimer.Tick += new System.EventHandler(tmTestMode_Tick);
                // オフセットの設定はテストモードの開始後、ここで行っておく
                res = robotConnector.testModeDCMotorCalib(0x06, svOffset.getDCCalibInfo().calibM1);
                procError(sender, res);
                if (res == 0x00) {
                    return;
                } else if (res == 3) {
                    return;
                }
                // The second motor's offset follows with 0x07. As with the first, an answer of
                // 0x00 or 3 ends the handler before the completion message.
                res = robotConnector.testModeDCMotorCalib(0x07, svOffset.getDCCalibInfo().calibM2);
                procError(sender, res);
                if (res == 0x00) {
                    return;
                } else if (res == 3) {
                    return;
                }
                
                lastOpenedPort = robotConnector.getPortName();
                if (hiraganaMode)
                    MessageBox.Show("テストモードにいこうしました。", "てんそうかんりょう");
                else
                    MessageBox.Show(ZensaNor.Properties.Resources.str_msg_comp_test,
                            ZensaNor.Properties.Resources.str_msg_comp_header);
            } else {
                // This flag is set when the checked branch failed and cleared the item itself, so
                // leaving the mode is skipped.
                if (fCancelModeChange) {
                    fCancelModeChange = false;
                    return;
                }
                isTestExcution = false;
                tmTestModeTimer.Stop();
                // Sends the three bytes 0x80, 0x80, 0x00 to the board. Any result other than 3
                // just closes the port. A result of 3 shows a disconnect message, saves through
                // the save-as handler and exits.
                ushort res = robotConnector.syncSend(
                    new byte[] { 0x80, 0x80, 0x00 }, STACK_SIZE, false);
                if (res == 2 || res == 0) {
                    robotConnector.closePort();
                } else if (res == 3) {
                    MessageBox.Show(
                        ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine +
                        ZensaNor.Properties.Resources.str_msg_err_discon4);
                    tsmiSaveAs_Click(null, null);
                    robotConnector.closePort();
                    System.Environment.Exit(0);
                    return;
                } else {
                    robotConnector.closePort();
                }
                // Restores the transfer, sensor and run menus and the run button that the checked
                // branch disabled.
                svmRTSettingMode = false;
                tsmiSensorValues.Enabled = true;
                stmiMenuTransfer.Enabled = true;
                tsmiMakeAndGo.Enabled = true;
                tsmiRun.Enabled = true;
                this.pbDic[this.pbRunProgram.Name] = true;
                this.pbRunProgram.Image = global::ZensaNor.Properties.Resources.output;
                this.pbRunProgram.Cursor = System.Windows.Forms.Cursors.Hand;
                propSensorCondPair.setSensorModeButton(true);
            }
            // Both branches finish by telling the servo, LED, buzzer and melody panels whether
            // test mode is active; the early returns above skip this step.
            propMultiSvMotor.setRealTimeModeSet(svmRTSettingMode);
            propLED.setTestModeFlag(svmRTSettingMode);
            propBuzzer.setTestMode(svmRTSettingMode);
            propMelody.setTestMode(svmRTSettingMode);
        }

        private void tsmiSensorValues_Click(object sender, EventArgs e) {
            // The item's checked state decides whether the sensor viewer starts or stops.
            if (tsmiSensorValues.Checked) {
                startSensorViewer();
            } else {
                endSensorViewer(true);
            }

        }
    }
}
