/*
 * Shows a window with live readings from a robot's sensor ports and I2C devices. The constructor
 * reads the I/O configuration once. It sets up each of the eight port rows by part kind, then
 * rearranges the ViewerPart rows for any I2C devices and sizes the window. The owner then calls
 * readAndDisplaySensorInfo repeatedly. Each call takes one buffer from RobotConnector.syncRecv,
 * decodes its packed bytes and writes values into the port-indexed trackbar and label arrays that
 * the constructor built. Closing the form calls back into the owning FrmMainWindow unless
 * nortifyForceQuit was called first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZensaNor;

namespace ZensaNor
{
    /// <summary>
    /// Form whose Owner must be a FrmMainWindow, because the timeout path and the close handler
    /// both cast Owner to that type.
    /// </summary>
    public class SensorViewer : Form
    {
        /// <summary>
        /// Source of every poll; syncRecv fills the response buffer and returns one of the status
        /// codes below.
        /// </summary>
        private RobotConnector robotConnector;
        /// <summary>
        /// Per-port enable flag and part kind for ports 0–7, filled in the constructor. A one-byte
        /// digital reading updates a port only when its entry is enabled, or when it is one of the
        /// first four ports and that port's button flag is set.
        /// </summary>
        private SensorConfigure[] sensorConf;
        /// <summary>
        /// Kept from the constructor so that decoding can check which I2C device groups (fI2C1Used,
        /// fI2C2Used, fI2C3Used) are connected.
        /// </summary>
        private stRobotIOStatus ioStat;
        /// <summary>
        /// Four button-used flags for ports 0–3. Code indexes this array only after checking that
        /// the port is below 4.
        /// </summary>
        private bool[] btnConf;
        /// <summary>
        /// Trackbars for ports 0–7; the port number decoded from a packet indexes this array
        /// directly.
        /// </summary>
        private TrackBar[] sample;
        /// <summary>
        /// Nine trackbars for I2C channels 0–8, indexed by the channel number decoded from I2C
        /// frames.
        /// </summary>
        private TrackBar[] sampleI2C;
        /// <summary>
        /// Value labels for ports 0–7, in the same order as sample.
        /// </summary>
        private Label[] sensorValue;
        /// <summary>
        /// Ten labels: channels 0–8 pair with sampleI2C, and index 9 (lbValue19) holds the color
        /// name, which has no trackbar.
        /// </summary>
        private Label[] sensorValueI2C;

        /// <summary>
        /// Number of samples each temperature port's DataStorage holds; the displayed temperature
        /// comes from the median of these samples.
        /// </summary>
        private const int sizeDS = 15;

        /// <summary>
        /// syncRecv status codes; readAndDisplaySensorInfo handles these three and treats any other
        /// code as a plain true result.
        /// </summary>
        private const ushort NOT_CONNECT = 3;
        private const ushort RECV_SUCCESS = 4;
        private const ushort NO_RESPONSE = 0;

        /// <summary>
        /// Count of consecutive NO_RESPONSE polls. It is reset to 0 by any successful receive, and
        /// the timeout action fires only when it equals exactly 50.
        /// </summary>
        private int counterTimeout;
        /// <summary>
        /// Set by nortifyForceQuit; when true, SensorViewer_FormClosed does not call back into the
        /// owner.
        /// </summary>
        private bool isForceQuit;

        /// <summary>
        /// Name slots 0–8 of sampleI2C and sensorValueI2C, in the same order as the I2C rows in the
        /// constructor's ViewerPart list.
        /// </summary>
        private const int I2C_ACCELEROMETER_X = 0;
        private const int I2C_ACCELEROMETER_Y = 1;
        private const int I2C_ACCELEROMETER_Z = 2;
        private const int I2C_GYROSCOPE_ACCEL_X = 3;
        private const int I2C_GYROSCOPE_ACCEL_Y = 4;
        private const int I2C_GYROSCOPE_ACCEL_Z = 5;
        private const int I2C_GYROSCOPE_ANGULAR_VELOCITY_X = 6;
        private const int I2C_GYROSCOPE_ANGULAR_VELOCITY_Y = 7;
        private const int I2C_GYROSCOPE_ANGULAR_VELOCITY_Z = 8;

        /// <summary>
        /// Designer component container; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar tbSensor1;
        private System.Windows.Forms.Label lblSensor1Val0;
        private System.Windows.Forms.Label lblSensor1Val10;
        private System.Windows.Forms.Label lblSensor1Val5;
        private System.Windows.Forms.Panel pnlSensor1;
        private System.Windows.Forms.Panel pnlSensor2;
        private System.Windows.Forms.Label lblSensor2Val10;
        private System.Windows.Forms.Label lblSensor2Val5;
        private System.Windows.Forms.Label lblSensor2Val0;
        private System.Windows.Forms.TrackBar tbSensor2;
        private System.Windows.Forms.Panel pnlSensor3;
        private System.Windows.Forms.Label lblSensor3Val10;
        private System.Windows.Forms.Label lblSensor3Val5;
        private System.Windows.Forms.Label lblSensor3Val0;
        private System.Windows.Forms.TrackBar tbSensor3;
        private System.Windows.Forms.Panel pnlSensor4;
        private System.Windows.Forms.Label lblSensor4Val10;
        private System.Windows.Forms.Label lblSensor4Val5;
        private System.Windows.Forms.Label lblSensor4Val0;
        private System.Windows.Forms.TrackBar tbSensor4;
        private System.Windows.Forms.Panel pnlSensor5;
        private System.Windows.Forms.Label lblSensor5Val10;
        private System.Windows.Forms.Label lblSensor5Val5;
        private System.Windows.Forms.Label lblSensor5Val0;
        private System.Windows.Forms.TrackBar tbSensor5;
        private System.Windows.Forms.Panel pnlSensor6;
        private System.Windows.Forms.Label lblSensor6Val10;
        private System.Windows.Forms.Label lblSensor6Val5;
        private System.Windows.Forms.Label lblSensor6Val0;
        private System.Windows.Forms.TrackBar tbSensor6;
        private System.Windows.Forms.Panel pnlSensor7;
        private System.Windows.Forms.Label lblSensor7Val10;
        private System.Windows.Forms.Label lblSensor7Val5;
        private System.Windows.Forms.Label lblSensor7Val0;
        private System.Windows.Forms.TrackBar tbSensor7;
        private System.Windows.Forms.Panel pnlSensor8;
        private System.Windows.Forms.Label lblSensor8Val10;
        private System.Windows.Forms.Label lblSensor8Val5;
        private System.Windows.Forms.Label lblSensor8Val0;
        private System.Windows.Forms.TrackBar tbSensor8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbValue1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbValue2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbValue3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbValue4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbValue5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lbValue6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lbValue7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lbValue8;
        private System.Windows.Forms.Label lbI2C1;
        private System.Windows.Forms.Panel pnlSensor10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TrackBar tbSensor10;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label lbValue17;
        private System.Windows.Forms.Panel pnlSensor11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TrackBar tbSensor11;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label lbValue16;
        private System.Windows.Forms.Panel pnlSensor12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TrackBar tbSensor12;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label lbValue15;
        private System.Windows.Forms.Panel pnlSensor13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TrackBar tbSensor13;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label lbValue14;
        private System.Windows.Forms.Panel pnlSensor14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TrackBar tbSensor14;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label lbValue13;
        private System.Windows.Forms.Panel pnlSensor15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TrackBar tbSensor15;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label lbValue12;
        private System.Windows.Forms.Panel pnlSensor16;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TrackBar tbSensor16;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label lbValue11;
        private System.Windows.Forms.Panel pnlSensor17;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TrackBar tbSensor17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lbValue10;
        private System.Windows.Forms.Label lbI2C2;
        private System.Windows.Forms.Label lbI2C5;
        private System.Windows.Forms.Label lbI2C3;
        private System.Windows.Forms.Label lbI2C8;
        private System.Windows.Forms.Label lbI2C6;
        private System.Windows.Forms.Label lbI2C7;
        private System.Windows.Forms.Label lbI2C4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lbValue18;
        private System.Windows.Forms.Panel pnlSensor18;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TrackBar tbSensor18;
        private System.Windows.Forms.Label lbI2C9;
        private System.Windows.Forms.Label lbI2C10;
        private System.Windows.Forms.Panel pnlSensor19;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lbValue19;
        private System.Windows.Forms.Panel pnlColor;

        // the temperatur conversion
        private DataStorage[] tempValue = new DataStorage[8];

        /// <summary>
        /// Builds the display from the connector and the I/O configuration. InitializeComponent
        /// must run first, because every array below captures control fields that are null until it
        /// has run.
        /// </summary>
        public SensorViewer(RobotConnector connector, stRobotIOStatus ioConf)
        {
            // Starts cleared, so a normal user close notifies the owner.
            isForceQuit = false;

            // Creates all controls and applies their resource-based layout and text. The per-port
            // changes below overwrite those defaults.
            InitializeComponent();
            this.robotConnector = connector;
            // One entry per port, 0–7. Each entry is assigned in the loop below before
            // readAndDisplaySensorInfo reads it.
            this.sensorConf = new SensorConfigure[8];
            this.ioStat = ioConf;

            // Only the window title changes here; the per-port hiragana labels are set inside the
            // loop.
            if (FrmMainWindow.hiraganaMode)
            {
                convertToHiragana();
            }

            // Caption labels for ports 0–7. Each caption is rebuilt from scratch at the top of the
            // loop and then extended.
            Label[] lblSensor = { label1, label2, label3, label4,
                                  label5, label6, label7, label8};

            // Scale labels indexed [port, n]: n = 0 is the minimum end, n = 1 the middle and n = 2
            // the maximum end. Touch and button rows hide the middle label and relabel the two
            // ends.
            Label[,] lblValue = { { lblSensor1Val0, lblSensor1Val5, lblSensor1Val10 },
                                  { lblSensor2Val0, lblSensor2Val5, lblSensor2Val10 },
                                  { lblSensor3Val0, lblSensor3Val5, lblSensor3Val10 },
                                  { lblSensor4Val0, lblSensor4Val5, lblSensor4Val10 },
                                  { lblSensor5Val0, lblSensor5Val5, lblSensor5Val10 },
                                  { lblSensor6Val0, lblSensor6Val5, lblSensor6Val10 },
                                  { lblSensor7Val0, lblSensor7Val5, lblSensor7Val10 },
                                  { lblSensor8Val0, lblSensor8Val5, lblSensor8Val10 } };

            sample = new TrackBar[] { tbSensor1, tbSensor2, tbSensor3, tbSensor4,
                                      tbSensor5, tbSensor6, tbSensor7, tbSensor8};

            Panel[] pnlSample = { pnlSensor1, pnlSensor2, pnlSensor3, pnlSensor4,
                                  pnlSensor5, pnlSensor6, pnlSensor7, pnlSensor8};

            // Orange boxes holding each port's value label. They are hidden together with the
            // trackbar panel when a port shows no reading.
            Panel[] pnlValue = { panel1, panel2, panel3, panel4, panel5, panel6, panel7, panel8};

            sensorValue = new Label[] { lbValue1, lbValue2, lbValue3, lbValue4,
                                        lbValue5, lbValue6, lbValue7, lbValue8};

            // Only nine entries, unlike sensorValueI2C. The color channel (index 9) updates a
            // color swatch instead of a trackbar.
            sampleI2C = new TrackBar[] { tbSensor10, tbSensor11, tbSensor12, tbSensor13,
                                         tbSensor14, tbSensor15, tbSensor16, tbSensor17, tbSensor18};

            sensorValueI2C = new Label[] { lbValue10, lbValue11, lbValue12, lbValue13,
                                         lbValue14, lbValue15, lbValue16, lbValue17, lbValue18, lbValue19};

            // Rows as they are laid out: indexes 0–7 are ports, 8–10 accelerometer X/Y/Z, 11–13
            // and 14–16 the two gyroscope groups, and 17 the color sensor. Each row bundles a
            // caption, a value panel and a trackbar panel, so hide, moveTo and moveUp act on the
            // whole row by index.
            ViewerPart[] vp = new ViewerPart[]{
				new StandardView( label1, panel1, pnlSensor1 ),// センサー１番
				new StandardView( label2, panel2, pnlSensor2 ), // センサー２番
				new StandardView( label3, panel3, pnlSensor3 ), // センサー３番
				new StandardView( label4, panel4, pnlSensor4 ), // センサー４番
				new StandardView( label5, panel5, pnlSensor5 ), // センサー５番
				new StandardView( label6, panel6, pnlSensor6 ), // センサー６番
				new StandardView( label7, panel7, pnlSensor7 ), // センサー７番
				new StandardView( label8, panel8, pnlSensor8 ), // センサー８番
				
				new StandardView( lbI2C1, panel18, pnlSensor10 ), // センサー加速度 X
				new StandardView( lbI2C2, panel19, pnlSensor11 ), // センサー加速度 Y
				new StandardView( lbI2C3, panel20, pnlSensor12 ), // センサー加速度 Z
				new StandardView( lbI2C4, panel21, pnlSensor13 ), // ジャイロセンサー１ 加速度 X
				new StandardView( lbI2C5, panel22, pnlSensor14 ), // ジャイロセンサー１ 加速度 Y
				new StandardView( lbI2C6, panel23, pnlSensor15 ), // ジャイロセンサー１ 加速度 Z
				new StandardView( lbI2C7, panel24, pnlSensor16 ), // ジャイロセンサー２ 角速度 X
				new StandardView( lbI2C8, panel25, pnlSensor17 ), // ジャイロセンサー２ 角速度 Y
				new StandardView( lbI2C9, panel11, pnlSensor18 ), // ジャイロセンサー２ 角速度 Z
				new StandardView( lbI2C10, panel10, pnlSensor19 )// カラーセンサー
			};

            // Per-port flags and kinds copied into arrays so that the loop can index them by port.
            bool[] arrSensorUsed = {
				ioConf.fSns1Used, ioConf.fSns2Used, ioConf.fSns3Used, ioConf.fSns4Used,
				ioConf.fSns5Used, ioConf.fSns6Used, ioConf.fSns7Used, ioConf.fSns8Used
			};

            int[] arrSensorKind = {
				ioConf.nSns1Kind, ioConf.nSns2Kind, ioConf.nSns3Kind, ioConf.nSns4Kind,
				ioConf.nSns5Kind, ioConf.nSns6Kind, ioConf.nSns7Kind, ioConf.nSns8Kind
			};

            bool[] arrBtnUsed = {
				ioConf.fBtn1Used, ioConf.fBtn2Used, ioConf.fBtn3Used, ioConf.fBtn4Used
			};

            // Kept for polling; only ports 0–3 can be buttons.
            btnConf = arrBtnUsed;

            // Configures each port row by part kind. Ports with no enabled kind fall through to
            // the ultrasonic, button or not-connected cases.
            for (int i = 0; i < 8; i++)
            {
                sensorConf[i].enable = arrSensorUsed[i];
                sensorConf[i].kind = arrSensorKind[i];

                // digital sensors (LED/Buzzer) always disabled

                if ((sensorConf[i].kind == (int)StuduinoPart.LED.ID) ||
                        (sensorConf[i].kind == (int)StuduinoPart.Buzzer.ID))
                {
                    // LED and buzzer ports are treated as disabled. They get no reading row, and
                    // their digital packets are ignored during polling because the enable check
                    // fails.
                    sensorConf[i].enable = false;
                }

                if (FrmMainWindow.hiraganaMode)
                {
                    // Port numbers in the caption are the zero-based loop index, so the first port
                    // reads A0. The trailing newline puts the part name appended below on a second
                    // line.
                    lblSensor[i].Text = "センサー A" + i + "\n";
                }
                else
                {
                    lblSensor[i].Text = ZensaNor.Properties.Resources.str_lb_sns_vw + i + "\n";
                }

                if (sensorConf[i].enable)
                {
                    // The stored kind is cast to PartsID to look up the part's display name.
                    lblSensor[i].Text +=
                        " " + StuduinoPart.getPart((PartsID)sensorConf[i].kind).Name;
                    pnlSample[i].Enabled = true;

                    if (sensorConf[i].kind == (int)StuduinoPart.TouchSensor.ID)
                    {
                        // Touch readings are 0 or 1, so the trackbar has two positions. The middle
                        // scale label is hidden and the two ends read on and off.
                        sample[i].Minimum = 0;
                        sample[i].Maximum = 1;
                        if (FrmMainWindow.hiraganaMode)
                        {
                            lblValue[i, 0].Text = ZensaNor.Properties.Resources.str_lb_val_sns_on;
                            lblValue[i, 1].Hide();
                            lblValue[i, 2].Text = ZensaNor.Properties.Resources.str_lb_val_sns_off;
                        }
                        else
                        {
                            lblValue[i, 0].Text = ZensaNor.Properties.Resources.str_lb_val_sns_on;
                            lblValue[i, 1].Hide();
                            lblValue[i, 2].Text = ZensaNor.Properties.Resources.str_lb_val_sns_off;
                        }
                    }
                    else if (sensorConf[i].kind == (int)StuduinoPart.I2CDevice.ID)
                    {
                        // I2C connected device (non-use panel)
                        pnlSample[i].Visible = false;
                    }
                    else if (sensorConf[i].kind == (int)StuduinoPart.IRReceive.ID)
                    {
                        // IR Receiver (non-use panel)
                        pnlSample[i].Visible = false;
                        // IR receiver rows hide both the trackbar and the value box. I2C device
                        // rows keep the value box visible.
                        pnlValue[i].Visible = false;
                    }
                    else if (sensorConf[i].kind == (int)StuduinoPart.Temperature.ID)
                    {
                        // Range 0–70 matches the clamp applied to temperatures during polling, so
                        // setting Value never goes out of range. The scale labels are 0, 35 and
                        // 70.
                        sample[i].Maximum = 70;
                        sample[i].TickFrequency = 10;
                        lblValue[i, 1].Text = "35";
                        lblValue[i, 2].Text = "70";
                        sensorValue[i].AutoSize = true;
                        sensorValue[i].Location = new Point(-3, 0);
                        // Only temperature ports get a median buffer; the temperature decode path
                        // reads tempValue at the frame's port index.
                        tempValue[i] = new DataStorage(sizeDS);
                    }
                    else if (sensorConf[i].kind == (int)StuduinoPart.Ultrasonic.ID)
                    {
                        // Only port 0 shows an ultrasonic reading. Its 0–400 range matches the cm
                        // conversion, and the 23200 cutoff during polling equals 400 × 58. Any
                        // other ultrasonic port hides its panels and ViewerPart row 1.
                        if (i == 0)
                        {
                            sample[i].Maximum = 400;
                            sample[i].TickFrequency = 50;
                            lblValue[i, 1].Text = "200";
                            lblValue[i, 2].Text = "400";
                            sensorValue[i].AutoSize = true;
                            sensorValue[i].Location = new Point(-3, 0);
                            // The value box is moved and widened to 48 × 20 so that the auto-sized
                            // label fits longer text such as "400cm".
                            panel1.Location = new Point(165, 10);
                            panel1.Size = new Size(48, 20);
                        }
                        else
                        {
                            pnlSample[i].Visible = false;
                            pnlValue[i].Visible = false;
                            vp[1].hide();
                        }
                    }
                }
                else
                {
                    // A1, A2

                    if ((i < 2) && (ioConf.fUltrasonic == true))
                    {
                        // Ports 0 and 1 are shown as ultrasonic when the ultrasonic flag is set,
                        // even though their own enable flag is off. Port 0 gets the 0–400 setup,
                        // while port 1 only hides its trackbar panel.
                        lblSensor[i].Text += " " + StuduinoPart.Ultrasonic.Name;
                        pnlSample[i].Enabled = true;

                        if (i == 0)
                        {
                            sample[i].Maximum = 400;
                            sample[i].TickFrequency = 50;
                            lblValue[i, 1].Text = "200";
                            lblValue[i, 2].Text = "400";
                            sensorValue[i].AutoSize = true;
                            sensorValue[i].Location = new Point(-3, 0);
                            panel1.Location = new Point(165, 10);
                            panel1.Size = new Size(48, 20);
                        }
                        else
                        {
                            pnlSample[i].Visible = false;
                        }
                    }
                    else if ((i < 4) && (btnConf[i] == true))
                    {
                        // Reached only when i < 4, because the && check on i comes first and
                        // btnConf, which has four entries, is never indexed past 3. Button numbers
                        // in the caption are one-based: port 0 shows button 1.
                        lblSensor[i].Text += " " + ZensaNor.Properties.Resources.str_lb_sns_bt + (i + 1);
                        lblSensor[i].Enabled = true;
                        pnlSample[i].Enabled = true;
                        sample[i].Minimum = 0;
                        sample[i].Maximum = 1;
                        if (FrmMainWindow.hiraganaMode)
                        {
                            lblValue[i, 0].Text = "オン";
                            lblValue[i, 1].Hide();
                            lblValue[i, 2].Text = "オフ";
                        }
                        else
                        {
                            lblValue[i, 0].Text = ZensaNor.Properties.Resources.str_lb_val_sns_on;
                            lblValue[i, 1].Hide();
                            lblValue[i, 2].Text = ZensaNor.Properties.Resources.str_lb_val_sns_off;
                        }
                    }
                    else
                    {
                        // Ports with no enabled kind, no ultrasonic and no button show a "not
                        // connected" caption, and both of their panels are hidden.
                        if (FrmMainWindow.hiraganaMode)
                        {
                            lblSensor[i].Text += " センサーみせつぞく";
                        }
                        else
                        {
                            lblSensor[i].Text += " " + ZensaNor.Properties.Resources.str_lb_sns_not_connect;
                        }
                        pnlSample[i].Visible = false;
                        pnlValue[i].Visible = false;
                    }
                }
            }

            // 接続しているセンサーによって配置を変更する
            int height = 8;
            // The first I2C group uses 9 rows. Rows 4 and 5 are hidden, rows 6 and 7 move to
            // positions 7 and 8, and the three accelerometer rows take positions 4–6. With
            // ultrasonic they shift up by one along with the port rows.
            if (ioConf.fI2C1Used == true)
            {
                height = 9;
                // I2C
                vp[4].hide();
                vp[5].hide();
                // CDS
                vp[6].moveTo(7);
                vp[7].moveTo(8);
                vp[8].moveTo(4);
                vp[9].moveTo(5);
                vp[10].moveTo(6);

                // S1
                if (ioConf.fUltrasonic == true)
                {
                    for (int i = 8; i < 11; i++)
                    {
                        vp[i].moveUp(1);
                    }
                }
            }

            // The second I2C group uses 12 rows, with its six rows in positions 4–9 and ports 6
            // and 7 moved to 10 and 11. If more than one I2C flag is set, the last block that runs
            // decides the height.
            if (ioConf.fI2C2Used == true)
            {
                height = 12;
                // I2C
                vp[4].hide();
                vp[5].hide();
                // CDS
                vp[6].moveTo(10);
                vp[7].moveTo(11);
                vp[11].moveTo(4);
                vp[12].moveTo(5);
                vp[13].moveTo(6);
                vp[14].moveTo(7);
                vp[15].moveTo(8);
                vp[16].moveTo(9);

                // S1
                if (ioConf.fUltrasonic == true)
                {
                    for (int i = 11; i < 17; i++)
                    {
                        vp[i].moveUp(1);
                    }
                }
            }

            // The color sensor uses 7 rows: the color row goes to position 4 and ports 6 and 7
            // follow at 5 and 6.
            if (ioConf.fI2C3Used == true)
            {
                height = 7;
                // I2C
                vp[4].hide();
                vp[5].hide();
                vp[17].moveTo(4);
                vp[6].moveTo(5);
                vp[7].moveTo(6);

                // S1
                if (ioConf.fUltrasonic == true)
                {
                    vp[17].moveUp(1);
                }
            }



            // positionning in case of the ultrasonic exist
            if (ioConf.fUltrasonic == true)
            {
                // When the ultrasonic sensor occupies ports 0 and 1, it takes a single row, so
                // rows 2–7 move up by one and the row count drops by one.
                for (int i = 2; i < 8; i++)
                {
                    vp[i].moveUp(1);
                }
                height--;
            }

            // Each row is 52 pixels plus a 34-pixel frame. For example, the second I2C group with
            // ultrasonic gives 12 − 1 = 11 rows, so 34 + 52 × 11 = 606.
            this.Height = 34 + (52 * height);
            this.Width = 400;

            // Without the first or second I2C group, the window height is fixed at 450. This also
            // replaces the color-sensor-only result of 34 + 52 × 7 = 398.
            if (ioConf.fI2C1Used == false && ioConf.fI2C2Used == false)
            {
                this.Height = 450;
                this.Width = 400;
            }
        }

        /// <summary>
        /// Runs one poll and returns false only for NOT_CONNECT. Each byte carries a digital flag
        /// in bit 7, a field number in bits 4–6 and a 4-bit value in bits 0–3. Bit 7 = 0 is a
        /// complete reading: the field is the port and the value is the reading. Bit 7 = 1 belongs
        /// to a multi-byte frame: field 0 is the part kind, field 1 is the port or I2C channel, and
        /// fields 2 and up are nibbles, most significant first.
        /// </summary>
        public bool readAndDisplaySensorInfo()
        {
            byte[] response = new byte[60]; int rcvSize = 0;
            int sensor = 0, value = 0, doubleBytes = 0, changeValue = -1, gyroIndex = 0;
            // Tracks the next expected field number within a frame. Because it is a local, frame
            // state does not carry between calls, so a frame must arrive whole within one received
            // buffer.
            int prevCount = 0;
            ushort status = robotConnector.syncRecv(ref response, ref rcvSize);
            if (status == RECV_SUCCESS)
            {
                for (int i = 0; i < rcvSize; i++)
                {
                    // For example, byte 0x9A splits into digital = 1, field = 1 and value = 0xA.
                    int digital = ((response[i] >> 7) & 0x01) == 0 ? 0 : 1;
                    int parts = (response[i] >> 4) & 0x07;
                    int raw = response[i] & 0x0f;

                    if (digital == 0)
                    {
                        sensor = parts;
                        value = raw;
                        // A digital reading of 0–15 is written directly to the trackbar and label
                        // for enabled ports or for button ports below 4.
                        if (sensorConf[sensor].enable || ((sensor < 4) && btnConf[sensor]))
                        {
                            sample[sensor].Value = value;
                            sensorValue[sensor].Text = value.ToString();
                        }
                    }
                    else
                    {
                        if (parts == 0)
                        {
                            // A kind header starts a frame and clears the accumulated value. It
                            // starts a valid frame only when prevCount was 0; otherwise the
                            // following port byte sees prevCount ≠ 1 and the frame resets.
                            doubleBytes = 0;
                            changeValue = raw;
                            prevCount++;
                        }
                        else if (parts == 1)
                        {
                            // The port byte is accepted only directly after a header. For I2C
                            // kinds its value selects the I2C channel rather than a port.
                            if (prevCount == 1)
                            {
                                if (changeValue == (int)StuduinoPart.I2CDevice.ID)
                                {
                                    gyroIndex = raw;
                                }
                                else
                                {
                                    sensor = raw;
                                }
                                prevCount++;
                            }
                            else
                            {
                                prevCount = 0;
                            }
                        }
                        else if (prevCount == parts)
                        {
                            // The first nibble (field 2) starts the value, and each later nibble
                            // shifts the value left four bits. Nibbles 0x0, 0x5, 0xA and 0x8 give
                            // 0x05A8 = 1448.
                            if (prevCount == 2)
                            {
                                doubleBytes = raw;
                            }
                            else
                            {
                                doubleBytes = (doubleBytes << 4) | raw;
                            }
                            prevCount++;
                        }
                        else
                        {
                            // A field that does not match the expected position abandons the frame
                            // until the next header.
                            prevCount = 0;
                        }

                        if (changeValue == (int)StuduinoPart.I2CDevice.ID)
                        {
                            // An I2C frame is complete after one nibble, so its value is 0–15.
                            if (parts == 2 && prevCount == 3)
                            {
                                if (ioStat.fI2C1Used == true && gyroIndex < 3)
                                {
                                    sampleI2C[gyroIndex].Value = doubleBytes;
                                    // The label shows the value minus 5, while the trackbar gets
                                    // the raw value; raw 7 is displayed as 2. Channels are
                                    // accepted only within the range of the I2C group whose flag
                                    // is set: 0–2, 3–8 or 9 and up.
                                    sensorValueI2C[gyroIndex].Text = (doubleBytes - 5).ToString();
                                }
                                else if (ioStat.fI2C2Used == true && gyroIndex >= 3 && gyroIndex < 9)
                                {
                                    sampleI2C[gyroIndex].Value = doubleBytes;
                                    sensorValueI2C[gyroIndex].Text = (doubleBytes - 5).ToString();
                                }
                                else if (ioStat.fI2C3Used == true && gyroIndex >= 9)
                                {
                                    String color = ZensaNor.Properties.Resources.str_sensorviewer_unknown;
                                    // Codes 0–7 set both the swatch color and the localized name.
                                    // Any other code leaves the swatch unchanged and shows the
                                    // unknown text.
                                    switch (doubleBytes)
                                    {
                                        case 0:
                                            pnlColor.BackColor = Color.Gray;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_unknown;
                                            break;
                                        case 1:
                                            pnlColor.BackColor = Color.Red;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_red;
                                            break;
                                        case 2:
                                            pnlColor.BackColor = Color.Green;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_green;
                                            break;
                                        case 3:
                                            pnlColor.BackColor = Color.Blue;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_blue;
                                            break;
                                        case 4:
                                            pnlColor.BackColor = Color.White;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_white;
                                            break;
                                        case 5:
                                            pnlColor.BackColor = Color.Yellow;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_yellow;
                                            break;
                                        case 6:
                                            pnlColor.BackColor = Color.Brown;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_brown;
                                            break;
                                        case 7:
                                            pnlColor.BackColor = Color.Black;
                                            color = ZensaNor.Properties.Resources.str_sensorviewer_black;
                                            break;
                                    }
                                    sensorValueI2C[gyroIndex].Text = color;
                                    // When the color name nearly fills panel10, the panel is
                                    // widened to the label width plus 3. It is shifted left by the
                                    // same amount so that its right edge stays against
                                    // pnlSensor19.
                                    if (lbValue19.Width + 10 >= panel10.Width)
                                    {
                                        panel10.Width = lbValue19.Width + 3;
                                        panel10.Location = new Point(pnlSensor19.Location.X - panel10.Width, panel10.Location.Y);
                                    }
                                }
                                // Ends the I2C frame, so the next header can start a new one.
                                prevCount = 0;
                            }
                        }
                        else
                        {
                            if (changeValue == (int)StuduinoPart.Temperature.ID)
                            {
                                // A temperature frame is complete after two nibbles (an 8-bit
                                // value). The left shift by 2 multiplies it by 4, so 0x7D = 125 is
                                // pushed as 500.
                                if (parts == 3 && prevCount == 4)
                                {
                                    tempValue[sensor].push(doubleBytes << 2);
                                    // Uses the median of the last sizeDS samples, so a single
                                    // outlier does not move the display. A per-port offset is then
                                    // added before clamping to the trackbar's 0–70 range.
                                    int temp = (int)Util.analogToCelsius(tempValue[sensor].getMedian())
                                                    + FrmMainWindow.svOffset.offsetTemp2[sensor];
                                    temp = Math.Min(Math.Max(temp, 0), 70);
                                    sample[sensor].Value = temp;
                                    sensorValue[sensor].Text = temp + "°C";
                                    prevCount = 0;
                                }
                            }
                            else if (changeValue == (int)StuduinoPart.Ultrasonic.ID)
                            {
                                // An ultrasonic frame is complete after four nibbles (a 16-bit
                                // value). Dividing by 58 gives centimetres: 1448 / 58 ≈ 24.97, so
                                // the trackbar gets 24 and the label reads "25cm". Values of 23200
                                // or more are not displayed and do not reset prevCount.
                                if (parts == 5 && prevCount == 6)
                                {
                                    if (doubleBytes < 23200)
                                    {
                                        double cm = doubleBytes / 58.0;
                                        sample[sensor].Value = (int)cm;
                                        sensorValue[sensor].Text = cm.ToString("F0") + "cm";
                                        prevCount = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                // Any successful receive clears the timeout run, even if no frame in the buffer
                // completed.
                counterTimeout = 0;
                return true;
            }
            else if (status == NOT_CONNECT)
            {
                return false;
            }
            else if (status == NO_RESPONSE)
            {
                counterTimeout++;
                // Because the test is for equality, the owner request and the message box happen
                // once per run of failures. Later polls keep counting without repeating them.
                if (counterTimeout == 50)
                {
                    FrmMainWindow frmOwner = (FrmMainWindow)Owner;
                    // The owner is notified before the modal message box, which blocks until it is
                    // dismissed.
                    frmOwner.requestSensorView();

                    MessageBox.Show(ZensaNor.Properties.Resources.str_msg_sensorviewer_timeout,
                            "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                }
            }

            return true;
        }

        /// <summary>
        /// Call this before closing the form from the owner's side, so that the close handler does
        /// not call back into the owner.
        /// </summary>
        public void nortifyForceQuit()
        {
            this.isForceQuit = true;
        }


        /// <summary>
        /// Wired to FormClosed in InitializeComponent. After a user close it tells the owner
        /// through closeSensorViewer; after nortifyForceQuit it does nothing.
        /// </summary>
        private void SensorViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isForceQuit == false)
            {
                FrmMainWindow frmOwner = (FrmMainWindow)Owner;
                frmOwner.closeSensorViewer();
            }
        }

        /// <summary>
        /// Only the title is set here. It runs after InitializeComponent, so it replaces the
        /// resource-supplied title.
        /// </summary>
        private void convertToHiragana()
        {
            this.Text = "センサーかくにん";
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control field the constructor depends on. It applies each control's
        /// localized layout and text from the form's resources, and sets initial colors: DarkOrange
        /// value boxes, a Gold color swatch and TickFrequency 2 trackbars. Layout is suspended
        /// while the controls are added and resumed at the end. It also attaches the FormClosed
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorViewer));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbSensor1 = new System.Windows.Forms.TrackBar();
            this.lblSensor1Val0 = new System.Windows.Forms.Label();
            this.lblSensor1Val10 = new System.Windows.Forms.Label();
            this.lblSensor1Val5 = new System.Windows.Forms.Label();
            this.pnlSensor1 = new System.Windows.Forms.Panel();
            this.pnlSensor2 = new System.Windows.Forms.Panel();
            this.lblSensor2Val10 = new System.Windows.Forms.Label();
            this.lblSensor2Val5 = new System.Windows.Forms.Label();
            this.lblSensor2Val0 = new System.Windows.Forms.Label();
            this.tbSensor2 = new System.Windows.Forms.TrackBar();
            this.pnlSensor3 = new System.Windows.Forms.Panel();
            this.lblSensor3Val10 = new System.Windows.Forms.Label();
            this.lblSensor3Val5 = new System.Windows.Forms.Label();
            this.lblSensor3Val0 = new System.Windows.Forms.Label();
            this.tbSensor3 = new System.Windows.Forms.TrackBar();
            this.pnlSensor4 = new System.Windows.Forms.Panel();
            this.lblSensor4Val10 = new System.Windows.Forms.Label();
            this.lblSensor4Val5 = new System.Windows.Forms.Label();
            this.lblSensor4Val0 = new System.Windows.Forms.Label();
            this.tbSensor4 = new System.Windows.Forms.TrackBar();
            this.pnlSensor5 = new System.Windows.Forms.Panel();
            this.lblSensor5Val10 = new System.Windows.Forms.Label();
            this.lblSensor5Val5 = new System.Windows.Forms.Label();
            this.lblSensor5Val0 = new System.Windows.Forms.Label();
            this.tbSensor5 = new System.Windows.Forms.TrackBar();
            this.pnlSensor6 = new System.Windows.Forms.Panel();
            this.lblSensor6Val10 = new System.Windows.Forms.Label();
            this.lblSensor6Val5 = new System.Windows.Forms.Label();
            this.lblSensor6Val0 = new System.Windows.Forms.Label();
            this.tbSensor6 = new System.Windows.Forms.TrackBar();
            this.pnlSensor7 = new System.Windows.Forms.Panel();
            this.lblSensor7Val10 = new System.Windows.Forms.Label();
            this.lblSensor7Val5 = new System.Windows.Forms.Label();
            this.lblSensor7Val0 = new System.Windows.Forms.Label();
            this.tbSensor7 = new System.Windows.Forms.TrackBar();
            this.pnlSensor8 = new System.Windows.Forms.Panel();
            this.lblSensor8Val10 = new System.Windows.Forms.Label();
            this.lblSensor8Val5 = new System.Windows.Forms.Label();
            this.lblSensor8Val0 = new System.Windows.Forms.Label();
            this.tbSensor8 = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbValue1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbValue2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbValue3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbValue4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbValue5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbValue6 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lbValue7 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lbValue8 = new System.Windows.Forms.Label();
            this.lbI2C1 = new System.Windows.Forms.Label();
            this.pnlSensor10 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbSensor10 = new System.Windows.Forms.TrackBar();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lbValue18 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lbValue17 = new System.Windows.Forms.Label();
            this.pnlSensor11 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbSensor11 = new System.Windows.Forms.TrackBar();
            this.panel24 = new System.Windows.Forms.Panel();
            this.lbValue16 = new System.Windows.Forms.Label();
            this.pnlSensor12 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbSensor12 = new System.Windows.Forms.TrackBar();
            this.panel23 = new System.Windows.Forms.Panel();
            this.lbValue15 = new System.Windows.Forms.Label();
            this.pnlSensor13 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbSensor13 = new System.Windows.Forms.TrackBar();
            this.panel22 = new System.Windows.Forms.Panel();
            this.lbValue14 = new System.Windows.Forms.Label();
            this.pnlSensor14 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tbSensor14 = new System.Windows.Forms.TrackBar();
            this.panel21 = new System.Windows.Forms.Panel();
            this.lbValue13 = new System.Windows.Forms.Label();
            this.pnlSensor15 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbSensor15 = new System.Windows.Forms.TrackBar();
            this.panel20 = new System.Windows.Forms.Panel();
            this.lbValue12 = new System.Windows.Forms.Label();
            this.pnlSensor16 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tbSensor16 = new System.Windows.Forms.TrackBar();
            this.panel19 = new System.Windows.Forms.Panel();
            this.lbValue11 = new System.Windows.Forms.Label();
            this.pnlSensor18 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbSensor18 = new System.Windows.Forms.TrackBar();
            this.pnlSensor17 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tbSensor17 = new System.Windows.Forms.TrackBar();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lbValue10 = new System.Windows.Forms.Label();
            this.lbI2C2 = new System.Windows.Forms.Label();
            this.lbI2C5 = new System.Windows.Forms.Label();
            this.lbI2C3 = new System.Windows.Forms.Label();
            this.lbI2C9 = new System.Windows.Forms.Label();
            this.lbI2C8 = new System.Windows.Forms.Label();
            this.lbI2C6 = new System.Windows.Forms.Label();
            this.lbI2C7 = new System.Windows.Forms.Label();
            this.lbI2C4 = new System.Windows.Forms.Label();
            this.lbI2C10 = new System.Windows.Forms.Label();
            this.pnlSensor19 = new System.Windows.Forms.Panel();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lbValue19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor1)).BeginInit();
            this.pnlSensor1.SuspendLayout();
            this.pnlSensor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor2)).BeginInit();
            this.pnlSensor3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor3)).BeginInit();
            this.pnlSensor4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor4)).BeginInit();
            this.pnlSensor5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor5)).BeginInit();
            this.pnlSensor6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor6)).BeginInit();
            this.pnlSensor7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor7)).BeginInit();
            this.pnlSensor8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor8)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlSensor10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor10)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel25.SuspendLayout();
            this.pnlSensor11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor11)).BeginInit();
            this.panel24.SuspendLayout();
            this.pnlSensor12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor12)).BeginInit();
            this.panel23.SuspendLayout();
            this.pnlSensor13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor13)).BeginInit();
            this.panel22.SuspendLayout();
            this.pnlSensor14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor14)).BeginInit();
            this.panel21.SuspendLayout();
            this.pnlSensor15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor15)).BeginInit();
            this.panel20.SuspendLayout();
            this.pnlSensor16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor16)).BeginInit();
            this.panel19.SuspendLayout();
            this.pnlSensor18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor18)).BeginInit();
            this.pnlSensor17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor17)).BeginInit();
            this.panel18.SuspendLayout();
            this.pnlSensor19.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbSensor1
            // 
            resources.ApplyResources(this.tbSensor1, "tbSensor1");
            this.tbSensor1.Name = "tbSensor1";
            this.tbSensor1.TickFrequency = 2;
            // 
            // lblSensor1Val0
            // 
            resources.ApplyResources(this.lblSensor1Val0, "lblSensor1Val0");
            this.lblSensor1Val0.Name = "lblSensor1Val0";
            // 
            // lblSensor1Val10
            // 
            resources.ApplyResources(this.lblSensor1Val10, "lblSensor1Val10");
            this.lblSensor1Val10.Name = "lblSensor1Val10";
            // 
            // lblSensor1Val5
            // 
            resources.ApplyResources(this.lblSensor1Val5, "lblSensor1Val5");
            this.lblSensor1Val5.Name = "lblSensor1Val5";
            // 
            // pnlSensor1
            // 
            resources.ApplyResources(this.pnlSensor1, "pnlSensor1");
            this.pnlSensor1.Controls.Add(this.lblSensor1Val10);
            this.pnlSensor1.Controls.Add(this.lblSensor1Val5);
            this.pnlSensor1.Controls.Add(this.lblSensor1Val0);
            this.pnlSensor1.Controls.Add(this.tbSensor1);
            this.pnlSensor1.Name = "pnlSensor1";
            // 
            // pnlSensor2
            // 
            resources.ApplyResources(this.pnlSensor2, "pnlSensor2");
            this.pnlSensor2.Controls.Add(this.lblSensor2Val10);
            this.pnlSensor2.Controls.Add(this.lblSensor2Val5);
            this.pnlSensor2.Controls.Add(this.lblSensor2Val0);
            this.pnlSensor2.Controls.Add(this.tbSensor2);
            this.pnlSensor2.Name = "pnlSensor2";
            // 
            // lblSensor2Val10
            // 
            resources.ApplyResources(this.lblSensor2Val10, "lblSensor2Val10");
            this.lblSensor2Val10.Name = "lblSensor2Val10";
            // 
            // lblSensor2Val5
            // 
            resources.ApplyResources(this.lblSensor2Val5, "lblSensor2Val5");
            this.lblSensor2Val5.Name = "lblSensor2Val5";
            // 
            // lblSensor2Val0
            // 
            resources.ApplyResources(this.lblSensor2Val0, "lblSensor2Val0");
            this.lblSensor2Val0.Name = "lblSensor2Val0";
            // 
            // tbSensor2
            // 
            resources.ApplyResources(this.tbSensor2, "tbSensor2");
            this.tbSensor2.Name = "tbSensor2";
            this.tbSensor2.TickFrequency = 2;
            // 
            // pnlSensor3
            // 
            resources.ApplyResources(this.pnlSensor3, "pnlSensor3");
            this.pnlSensor3.Controls.Add(this.lblSensor3Val10);
            this.pnlSensor3.Controls.Add(this.lblSensor3Val5);
            this.pnlSensor3.Controls.Add(this.lblSensor3Val0);
            this.pnlSensor3.Controls.Add(this.tbSensor3);
            this.pnlSensor3.Name = "pnlSensor3";
            // 
            // lblSensor3Val10
            // 
            resources.ApplyResources(this.lblSensor3Val10, "lblSensor3Val10");
            this.lblSensor3Val10.Name = "lblSensor3Val10";
            // 
            // lblSensor3Val5
            // 
            resources.ApplyResources(this.lblSensor3Val5, "lblSensor3Val5");
            this.lblSensor3Val5.Name = "lblSensor3Val5";
            // 
            // lblSensor3Val0
            // 
            resources.ApplyResources(this.lblSensor3Val0, "lblSensor3Val0");
            this.lblSensor3Val0.Name = "lblSensor3Val0";
            // 
            // tbSensor3
            // 
            resources.ApplyResources(this.tbSensor3, "tbSensor3");
            this.tbSensor3.Name = "tbSensor3";
            this.tbSensor3.TickFrequency = 2;
            // 
            // pnlSensor4
            // 
            resources.ApplyResources(this.pnlSensor4, "pnlSensor4");
            this.pnlSensor4.Controls.Add(this.lblSensor4Val10);
            this.pnlSensor4.Controls.Add(this.lblSensor4Val5);
            this.pnlSensor4.Controls.Add(this.lblSensor4Val0);
            this.pnlSensor4.Controls.Add(this.tbSensor4);
            this.pnlSensor4.Name = "pnlSensor4";
            // 
            // lblSensor4Val10
            // 
            resources.ApplyResources(this.lblSensor4Val10, "lblSensor4Val10");
            this.lblSensor4Val10.Name = "lblSensor4Val10";
            // 
            // lblSensor4Val5
            // 
            resources.ApplyResources(this.lblSensor4Val5, "lblSensor4Val5");
            this.lblSensor4Val5.Name = "lblSensor4Val5";
            // 
            // lblSensor4Val0
            // 
            resources.ApplyResources(this.lblSensor4Val0, "lblSensor4Val0");
            this.lblSensor4Val0.Name = "lblSensor4Val0";
            // 
            // tbSensor4
            // 
            resources.ApplyResources(this.tbSensor4, "tbSensor4");
            this.tbSensor4.Name = "tbSensor4";
            this.tbSensor4.TickFrequency = 2;
            // 
            // pnlSensor5
            // 
            resources.ApplyResources(this.pnlSensor5, "pnlSensor5");
            this.pnlSensor5.Controls.Add(this.lblSensor5Val10);
            this.pnlSensor5.Controls.Add(this.lblSensor5Val5);
            this.pnlSensor5.Controls.Add(this.lblSensor5Val0);
            this.pnlSensor5.Controls.Add(this.tbSensor5);
            this.pnlSensor5.Name = "pnlSensor5";
            // 
            // lblSensor5Val10
            // 
            resources.ApplyResources(this.lblSensor5Val10, "lblSensor5Val10");
            this.lblSensor5Val10.Name = "lblSensor5Val10";
            // 
            // lblSensor5Val5
            // 
            resources.ApplyResources(this.lblSensor5Val5, "lblSensor5Val5");
            this.lblSensor5Val5.Name = "lblSensor5Val5";
            // 
            // lblSensor5Val0
            // 
            resources.ApplyResources(this.lblSensor5Val0, "lblSensor5Val0");
            this.lblSensor5Val0.Name = "lblSensor5Val0";
            // 
            // tbSensor5
            // 
            resources.ApplyResources(this.tbSensor5, "tbSensor5");
            this.tbSensor5.Name = "tbSensor5";
            this.tbSensor5.TickFrequency = 2;
            // 
            // pnlSensor6
            // 
            resources.ApplyResources(this.pnlSensor6, "pnlSensor6");
            this.pnlSensor6.Controls.Add(this.lblSensor6Val10);
            this.pnlSensor6.Controls.Add(this.lblSensor6Val5);
            this.pnlSensor6.Controls.Add(this.lblSensor6Val0);
            this.pnlSensor6.Controls.Add(this.tbSensor6);
            this.pnlSensor6.Name = "pnlSensor6";
            // 
            // lblSensor6Val10
            // 
            resources.ApplyResources(this.lblSensor6Val10, "lblSensor6Val10");
            this.lblSensor6Val10.Name = "lblSensor6Val10";
            // 
            // lblSensor6Val5
            // 
            resources.ApplyResources(this.lblSensor6Val5, "lblSensor6Val5");
            this.lblSensor6Val5.Name = "lblSensor6Val5";
            // 
            // lblSensor6Val0
            // 
            resources.ApplyResources(this.lblSensor6Val0, "lblSensor6Val0");
            this.lblSensor6Val0.Name = "lblSensor6Val0";
            // 
            // tbSensor6
            // 
            resources.ApplyResources(this.tbSensor6, "tbSensor6");
            this.tbSensor6.Name = "tbSensor6";
            this.tbSensor6.TickFrequency = 2;
            // 
            // pnlSensor7
            // 
            resources.ApplyResources(this.pnlSensor7, "pnlSensor7");
            this.pnlSensor7.Controls.Add(this.lblSensor7Val10);
            this.pnlSensor7.Controls.Add(this.lblSensor7Val5);
            this.pnlSensor7.Controls.Add(this.lblSensor7Val0);
            this.pnlSensor7.Controls.Add(this.tbSensor7);
            this.pnlSensor7.Name = "pnlSensor7";
            // 
            // lblSensor7Val10
            // 
            resources.ApplyResources(this.lblSensor7Val10, "lblSensor7Val10");
            this.lblSensor7Val10.Name = "lblSensor7Val10";
            // 
            // lblSensor7Val5
            // 
            resources.ApplyResources(this.lblSensor7Val5, "lblSensor7Val5");
            this.lblSensor7Val5.Name = "lblSensor7Val5";
            // 
            // lblSensor7Val0
            // 
            resources.ApplyResources(this.lblSensor7Val0, "lblSensor7Val0");
            this.lblSensor7Val0.Name = "lblSensor7Val0";
            // 
            // tbSensor7
            // 
            resources.ApplyResources(this.tbSensor7, "tbSensor7");
            this.tbSensor7.Name = "tbSensor7";
            this.tbSensor7.TickFrequency = 2;
            // 
            // pnlSensor8
            // 
            resources.ApplyResources(this.pnlSensor8, "pnlSensor8");
            this.pnlSensor8.Controls.Add(this.lblSensor8Val10);
            this.pnlSensor8.Controls.Add(this.lblSensor8Val5);
            this.pnlSensor8.Controls.Add(this.lblSensor8Val0);
            this.pnlSensor8.Controls.Add(this.tbSensor8);
            this.pnlSensor8.Name = "pnlSensor8";
            // 
            // lblSensor8Val10
            // 
            resources.ApplyResources(this.lblSensor8Val10, "lblSensor8Val10");
            this.lblSensor8Val10.Name = "lblSensor8Val10";
            // 
            // lblSensor8Val5
            // 
            resources.ApplyResources(this.lblSensor8Val5, "lblSensor8Val5");
            this.lblSensor8Val5.Name = "lblSensor8Val5";
            // 
            // lblSensor8Val0
            // 
            resources.ApplyResources(this.lblSensor8Val0, "lblSensor8Val0");
            this.lblSensor8Val0.Name = "lblSensor8Val0";
            // 
            // tbSensor8
            // 
            resources.ApplyResources(this.tbSensor8, "tbSensor8");
            this.tbSensor8.Name = "tbSensor8";
            this.tbSensor8.TickFrequency = 2;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.DarkOrange;
            this.panel1.Controls.Add(this.lbValue1);
            this.panel1.Name = "panel1";
            // 
            // lbValue1
            // 
            resources.ApplyResources(this.lbValue1, "lbValue1");
            this.lbValue1.Name = "lbValue1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.DarkOrange;
            this.panel2.Controls.Add(this.lbValue2);
            this.panel2.Name = "panel2";
            // 
            // lbValue2
            // 
            resources.ApplyResources(this.lbValue2, "lbValue2");
            this.lbValue2.Name = "lbValue2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.DarkOrange;
            this.panel3.Controls.Add(this.lbValue3);
            this.panel3.Name = "panel3";
            // 
            // lbValue3
            // 
            resources.ApplyResources(this.lbValue3, "lbValue3");
            this.lbValue3.Name = "lbValue3";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.DarkOrange;
            this.panel4.Controls.Add(this.lbValue4);
            this.panel4.Name = "panel4";
            // 
            // lbValue4
            // 
            resources.ApplyResources(this.lbValue4, "lbValue4");
            this.lbValue4.Name = "lbValue4";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.DarkOrange;
            this.panel5.Controls.Add(this.lbValue5);
            this.panel5.Name = "panel5";
            // 
            // lbValue5
            // 
            resources.ApplyResources(this.lbValue5, "lbValue5");
            this.lbValue5.Name = "lbValue5";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.Color.DarkOrange;
            this.panel6.Controls.Add(this.lbValue6);
            this.panel6.Name = "panel6";
            // 
            // lbValue6
            // 
            resources.ApplyResources(this.lbValue6, "lbValue6");
            this.lbValue6.Name = "lbValue6";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.DarkOrange;
            this.panel7.Controls.Add(this.lbValue7);
            this.panel7.Name = "panel7";
            // 
            // lbValue7
            // 
            resources.ApplyResources(this.lbValue7, "lbValue7");
            this.lbValue7.Name = "lbValue7";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.Color.DarkOrange;
            this.panel8.Controls.Add(this.lbValue8);
            this.panel8.Name = "panel8";
            // 
            // lbValue8
            // 
            resources.ApplyResources(this.lbValue8, "lbValue8");
            this.lbValue8.Name = "lbValue8";
            // 
            // lbI2C1
            // 
            resources.ApplyResources(this.lbI2C1, "lbI2C1");
            this.lbI2C1.Name = "lbI2C1";
            // 
            // pnlSensor10
            // 
            resources.ApplyResources(this.pnlSensor10, "pnlSensor10");
            this.pnlSensor10.Controls.Add(this.label10);
            this.pnlSensor10.Controls.Add(this.label11);
            this.pnlSensor10.Controls.Add(this.label12);
            this.pnlSensor10.Controls.Add(this.tbSensor10);
            this.pnlSensor10.Name = "pnlSensor10";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tbSensor10
            // 
            resources.ApplyResources(this.tbSensor10, "tbSensor10");
            this.tbSensor10.Name = "tbSensor10";
            this.tbSensor10.TickFrequency = 2;
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = System.Drawing.Color.DarkOrange;
            this.panel11.Controls.Add(this.lbValue18);
            this.panel11.Name = "panel11";
            // 
            // lbValue18
            // 
            resources.ApplyResources(this.lbValue18, "lbValue18");
            this.lbValue18.Name = "lbValue18";
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.BackColor = System.Drawing.Color.DarkOrange;
            this.panel25.Controls.Add(this.lbValue17);
            this.panel25.Name = "panel25";
            // 
            // lbValue17
            // 
            resources.ApplyResources(this.lbValue17, "lbValue17");
            this.lbValue17.Name = "lbValue17";
            // 
            // pnlSensor11
            // 
            resources.ApplyResources(this.pnlSensor11, "pnlSensor11");
            this.pnlSensor11.Controls.Add(this.label13);
            this.pnlSensor11.Controls.Add(this.label14);
            this.pnlSensor11.Controls.Add(this.label15);
            this.pnlSensor11.Controls.Add(this.tbSensor11);
            this.pnlSensor11.Name = "pnlSensor11";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // tbSensor11
            // 
            resources.ApplyResources(this.tbSensor11, "tbSensor11");
            this.tbSensor11.Name = "tbSensor11";
            this.tbSensor11.TickFrequency = 2;
            // 
            // panel24
            // 
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.BackColor = System.Drawing.Color.DarkOrange;
            this.panel24.Controls.Add(this.lbValue16);
            this.panel24.Name = "panel24";
            // 
            // lbValue16
            // 
            resources.ApplyResources(this.lbValue16, "lbValue16");
            this.lbValue16.Name = "lbValue16";
            // 
            // pnlSensor12
            // 
            resources.ApplyResources(this.pnlSensor12, "pnlSensor12");
            this.pnlSensor12.Controls.Add(this.label16);
            this.pnlSensor12.Controls.Add(this.label17);
            this.pnlSensor12.Controls.Add(this.label18);
            this.pnlSensor12.Controls.Add(this.tbSensor12);
            this.pnlSensor12.Name = "pnlSensor12";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // tbSensor12
            // 
            resources.ApplyResources(this.tbSensor12, "tbSensor12");
            this.tbSensor12.Name = "tbSensor12";
            this.tbSensor12.TickFrequency = 2;
            // 
            // panel23
            // 
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.BackColor = System.Drawing.Color.DarkOrange;
            this.panel23.Controls.Add(this.lbValue15);
            this.panel23.Name = "panel23";
            // 
            // lbValue15
            // 
            resources.ApplyResources(this.lbValue15, "lbValue15");
            this.lbValue15.Name = "lbValue15";
            // 
            // pnlSensor13
            // 
            resources.ApplyResources(this.pnlSensor13, "pnlSensor13");
            this.pnlSensor13.Controls.Add(this.label19);
            this.pnlSensor13.Controls.Add(this.label20);
            this.pnlSensor13.Controls.Add(this.label21);
            this.pnlSensor13.Controls.Add(this.tbSensor13);
            this.pnlSensor13.Name = "pnlSensor13";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // tbSensor13
            // 
            resources.ApplyResources(this.tbSensor13, "tbSensor13");
            this.tbSensor13.Name = "tbSensor13";
            this.tbSensor13.TickFrequency = 2;
            // 
            // panel22
            // 
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.BackColor = System.Drawing.Color.DarkOrange;
            this.panel22.Controls.Add(this.lbValue14);
            this.panel22.Name = "panel22";
            // 
            // lbValue14
            // 
            resources.ApplyResources(this.lbValue14, "lbValue14");
            this.lbValue14.Name = "lbValue14";
            // 
            // pnlSensor14
            // 
            resources.ApplyResources(this.pnlSensor14, "pnlSensor14");
            this.pnlSensor14.Controls.Add(this.label22);
            this.pnlSensor14.Controls.Add(this.label23);
            this.pnlSensor14.Controls.Add(this.label24);
            this.pnlSensor14.Controls.Add(this.tbSensor14);
            this.pnlSensor14.Name = "pnlSensor14";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // tbSensor14
            // 
            resources.ApplyResources(this.tbSensor14, "tbSensor14");
            this.tbSensor14.Name = "tbSensor14";
            this.tbSensor14.TickFrequency = 2;
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.BackColor = System.Drawing.Color.DarkOrange;
            this.panel21.Controls.Add(this.lbValue13);
            this.panel21.Name = "panel21";
            // 
            // lbValue13
            // 
            resources.ApplyResources(this.lbValue13, "lbValue13");
            this.lbValue13.Name = "lbValue13";
            // 
            // pnlSensor15
            // 
            resources.ApplyResources(this.pnlSensor15, "pnlSensor15");
            this.pnlSensor15.Controls.Add(this.label25);
            this.pnlSensor15.Controls.Add(this.label26);
            this.pnlSensor15.Controls.Add(this.label27);
            this.pnlSensor15.Controls.Add(this.tbSensor15);
            this.pnlSensor15.Name = "pnlSensor15";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tbSensor15
            // 
            resources.ApplyResources(this.tbSensor15, "tbSensor15");
            this.tbSensor15.Name = "tbSensor15";
            this.tbSensor15.TickFrequency = 2;
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.BackColor = System.Drawing.Color.DarkOrange;
            this.panel20.Controls.Add(this.lbValue12);
            this.panel20.Name = "panel20";
            // 
            // lbValue12
            // 
            resources.ApplyResources(this.lbValue12, "lbValue12");
            this.lbValue12.Name = "lbValue12";
            // 
            // pnlSensor16
            // 
            resources.ApplyResources(this.pnlSensor16, "pnlSensor16");
            this.pnlSensor16.Controls.Add(this.label28);
            this.pnlSensor16.Controls.Add(this.label29);
            this.pnlSensor16.Controls.Add(this.label30);
            this.pnlSensor16.Controls.Add(this.tbSensor16);
            this.pnlSensor16.Name = "pnlSensor16";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // tbSensor16
            // 
            resources.ApplyResources(this.tbSensor16, "tbSensor16");
            this.tbSensor16.Name = "tbSensor16";
            this.tbSensor16.TickFrequency = 2;
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackColor = System.Drawing.Color.DarkOrange;
            this.panel19.Controls.Add(this.lbValue11);
            this.panel19.Name = "panel19";
            // 
            // lbValue11
            // 
            resources.ApplyResources(this.lbValue11, "lbValue11");
            this.lbValue11.Name = "lbValue11";
            // 
            // pnlSensor18
            // 
            resources.ApplyResources(this.pnlSensor18, "pnlSensor18");
            this.pnlSensor18.Controls.Add(this.label35);
            this.pnlSensor18.Controls.Add(this.label36);
            this.pnlSensor18.Controls.Add(this.label37);
            this.pnlSensor18.Controls.Add(this.tbSensor18);
            this.pnlSensor18.Name = "pnlSensor18";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // tbSensor18
            // 
            resources.ApplyResources(this.tbSensor18, "tbSensor18");
            this.tbSensor18.Name = "tbSensor18";
            this.tbSensor18.TickFrequency = 2;
            // 
            // pnlSensor17
            // 
            resources.ApplyResources(this.pnlSensor17, "pnlSensor17");
            this.pnlSensor17.Controls.Add(this.label31);
            this.pnlSensor17.Controls.Add(this.label32);
            this.pnlSensor17.Controls.Add(this.label33);
            this.pnlSensor17.Controls.Add(this.tbSensor17);
            this.pnlSensor17.Name = "pnlSensor17";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // tbSensor17
            // 
            resources.ApplyResources(this.tbSensor17, "tbSensor17");
            this.tbSensor17.Name = "tbSensor17";
            this.tbSensor17.TickFrequency = 2;
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.BackColor = System.Drawing.Color.DarkOrange;
            this.panel18.Controls.Add(this.lbValue10);
            this.panel18.Name = "panel18";
            // 
            // lbValue10
            // 
            resources.ApplyResources(this.lbValue10, "lbValue10");
            this.lbValue10.Name = "lbValue10";
            // 
            // lbI2C2
            // 
            resources.ApplyResources(this.lbI2C2, "lbI2C2");
            this.lbI2C2.Name = "lbI2C2";
            // 
            // lbI2C5
            // 
            resources.ApplyResources(this.lbI2C5, "lbI2C5");
            this.lbI2C5.Name = "lbI2C5";
            // 
            // lbI2C3
            // 
            resources.ApplyResources(this.lbI2C3, "lbI2C3");
            this.lbI2C3.Name = "lbI2C3";
            // 
            // lbI2C9
            // 
            resources.ApplyResources(this.lbI2C9, "lbI2C9");
            this.lbI2C9.Name = "lbI2C9";
            // 
            // lbI2C8
            // 
            resources.ApplyResources(this.lbI2C8, "lbI2C8");
            this.lbI2C8.Name = "lbI2C8";
            // 
            // lbI2C6
            // 
            resources.ApplyResources(this.lbI2C6, "lbI2C6");
            this.lbI2C6.Name = "lbI2C6";
            // 
            // lbI2C7
            // 
            resources.ApplyResources(this.lbI2C7, "lbI2C7");
            this.lbI2C7.Name = "lbI2C7";
            // 
            // lbI2C4
            // 
            resources.ApplyResources(this.lbI2C4, "lbI2C4");
            this.lbI2C4.Name = "lbI2C4";
            // 
            // lbI2C10
            // 
            resources.ApplyResources(this.lbI2C10, "lbI2C10");
            this.lbI2C10.Name = "lbI2C10";
            // 
            // pnlSensor19
            // 
            resources.ApplyResources(this.pnlSensor19, "pnlSensor19");
            this.pnlSensor19.Controls.Add(this.pnlColor);
            this.pnlSensor19.Name = "pnlSensor19";
            // 
            // pnlColor
            // 
            resources.ApplyResources(this.pnlColor, "pnlColor");
            this.pnlColor.BackColor = System.Drawing.Color.Gold;
            this.pnlColor.Name = "pnlColor";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.DarkOrange;
            this.panel10.Controls.Add(this.lbValue19);
            this.panel10.Name = "panel10";
            // 
            // lbValue19
            // 
            resources.ApplyResources(this.lbValue19, "lbValue19");
            this.lbValue19.Name = "lbValue19";
            // 
            // SensorViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.lbI2C1);
            this.Controls.Add(this.pnlSensor10);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel25);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.pnlSensor11);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlSensor12);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlSensor13);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlSensor14);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlSensor15);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pnlSensor16);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pnlSensor19);
            this.Controls.Add(this.pnlSensor18);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlSensor17);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.pnlSensor8);
            this.Controls.Add(this.lbI2C2);
            this.Controls.Add(this.pnlSensor7);
            this.Controls.Add(this.lbI2C5);
            this.Controls.Add(this.pnlSensor6);
            this.Controls.Add(this.lbI2C3);
            this.Controls.Add(this.pnlSensor5);
            this.Controls.Add(this.lbI2C10);
            this.Controls.Add(this.lbI2C9);
            this.Controls.Add(this.pnlSensor4);
            this.Controls.Add(this.lbI2C8);
            this.Controls.Add(this.pnlSensor3);
            this.Controls.Add(this.lbI2C6);
            this.Controls.Add(this.pnlSensor2);
            this.Controls.Add(this.lbI2C7);
            this.Controls.Add(this.pnlSensor1);
            this.Controls.Add(this.lbI2C4);
            this.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SensorViewer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SensorViewer_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor1)).EndInit();
            this.pnlSensor1.ResumeLayout(false);
            this.pnlSensor1.PerformLayout();
            this.pnlSensor2.ResumeLayout(false);
            this.pnlSensor2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor2)).EndInit();
            this.pnlSensor3.ResumeLayout(false);
            this.pnlSensor3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor3)).EndInit();
            this.pnlSensor4.ResumeLayout(false);
            this.pnlSensor4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor4)).EndInit();
            this.pnlSensor5.ResumeLayout(false);
            this.pnlSensor5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor5)).EndInit();
            this.pnlSensor6.ResumeLayout(false);
            this.pnlSensor6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor6)).EndInit();
            this.pnlSensor7.ResumeLayout(false);
            this.pnlSensor7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor7)).EndInit();
            this.pnlSensor8.ResumeLayout(false);
            this.pnlSensor8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor8)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlSensor10.ResumeLayout(false);
            this.pnlSensor10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor10)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.pnlSensor11.ResumeLayout(false);
            this.pnlSensor11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor11)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.pnlSensor12.ResumeLayout(false);
            this.pnlSensor12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor12)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.pnlSensor13.ResumeLayout(false);
            this.pnlSensor13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor13)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.pnlSensor14.ResumeLayout(false);
            this.pnlSensor14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor14)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.pnlSensor15.ResumeLayout(false);
            this.pnlSensor15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor15)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.pnlSensor16.ResumeLayout(false);
            this.pnlSensor16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor16)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.pnlSensor18.ResumeLayout(false);
            this.pnlSensor18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor18)).EndInit();
            this.pnlSensor17.ResumeLayout(false);
            this.pnlSensor17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensor17)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.pnlSensor19.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
