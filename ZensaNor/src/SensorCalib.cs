/*
 * Shows live gyro Z-axis and temperature readings from the robot in a dialog and writes
 * calibration offsets into a shared ServoOffset. The constructor builds one calibration row and
 * one DataStorage sample buffer per connected temperature port, then starts a 20 ms timer. Each
 * tick reads one packet and decodes its address and nibble bytes. Temperature frames feed the
 * matching port's buffer, which drives the row display, and gyro frames update the before/after
 * labels and the last raw reading. The calibrate and reset buttons later turn that reading state
 * into offsets in the ServoOffset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZensaNor
{
    public partial class SensorCalib : Form
    {
        /// <summary>
        /// Packet source: syncRecv delivers the readings and bufferClear empties the receive buffer
        /// after each tick.
        /// </summary>
        private RobotConnector robotConnector;
        /// <summary>
        /// Receives the offsets written by the buttons; offsetGyro is also read on every gyro frame
        /// to show the corrected value.
        /// </summary>
        private ServoOffset svOffset;

        /// <summary>
        /// Status codes compared against syncRecv's return value; any other code falls through and
        /// polling continues.
        /// </summary>
        private const UInt16 NOT_CONNECT = 3;
        private const UInt16 RECV_SUCCESS = 4;
        private const UInt16 NO_RESPONSE = 0;

        private Timer sensorRead;
        /// <summary>
        /// Indexed by port number, so the 3-bit port field decoded from a parts address (0-7) fits.
        /// Only slots for connected ports are created, and the rest stay null.
        /// </summary>
        private DataStorage[] tempValue = new DataStorage[8];
        /// <summary>
        /// Raw gyro counts are divided by this for display; for example, a raw -16384 prints as
        /// -1.0G.
        /// </summary>
        private const double G = 16384.0f;
        private const int IDEAL_Z = -16384;
        /// <summary>
        /// Last raw gyro Z reading, written by the receive path and read by the gyro calibrate
        /// button; it is 0 until the first gyro frame arrives.
        /// </summary>
        private int currentGyroZValue;

        /// <summary>
        /// Passed to each DataStorage, whose median smooths the displayed temperature.
        /// </summary>
        private const int sizeDS = 21;

        public SensorCalib(RobotConnector rc, ServoOffset svo)
        {
            InitializeComponent();
            this.robotConnector = rc;
            this.svOffset = svo;

            this.lbGyro.Text = "ジャイロセンサーのZ軸が下向きになるように水平な面の上に置き、\r\n" +
                               "静止させた状態で「校正」ボタンを押してください。";

            // Only the gyro group is disabled; the timer still starts and temperature rows still
            // work.
            if(!FrmMainWindow.stRobotIOConf.fI2C2Used) { this.gbGyro.Enabled = false; }

            List<int> TAs = FrmMainWindow.stRobotIOConf.getConnectedPartsPin(PartsID.Temperature);
            if(TAs.Count == 0) { this.gbTemperature.Enabled = false; }
            else {
                foreach(int ta in TAs) {
                    // The pin's position in the list picks the row, so rows stack in the order the
                    // pins are returned.
                    int idx = TAs.IndexOf(ta);
                    // Label
                    TempCalibControl tcc = new TempCalibControl();
                    this.gbTemperature.Controls.Add(tcc);
                    // Rows start at y=73 and are 30 px apart; for example, the third sensor (idx
                    // 2) sits at y=133.
                    tcc.Location = new System.Drawing.Point(26, 73 + 30 * idx);
                    // getTempCalibControl looks rows up by this name, and the temperature
                    // calibration handler parses the port back out of it.
                    tcc.Name = "tc" + ta;
                    tcc.Size = new System.Drawing.Size(201, 25);
                    tcc.TabIndex = 10;
                    tcc.setPortLabel("A" + ta);

                    // temp
                    this.tempValue[ta] = new DataStorage(sizeDS);
                }
                // The designer layout has room for one row, and each extra sensor adds 30 px, the
                // same as the row spacing.
                this.Size = new System.Drawing.Size(this.Width, this.Height + (30 * (TAs.Count - 1)));
            }

            // A Windows Forms timer raises Tick on the UI thread, which lets the receive code set
            // label text directly.
            this.sensorRead = new Timer();
            this.sensorRead.Enabled = true;
            // Polls every 20 ms. The buffer is cleared after each read so stale bytes do not pile
            // up between ticks.
            this.sensorRead.Interval = 20;
            this.sensorRead.Tick += new EventHandler(sensorRead_Tick);
            this.sensorRead.Start();
        }

        private void sensorRead_Tick(object sender, EventArgs e)
        {
            bool ret = false;

            // This returns false only for NOT_CONNECT, so the tick stops only when the robot is
            // disconnected.
            ret = receiveSensorCalibration2();
            if(!ret) {
                // When the robot is not connected, polling stops and nothing here restarts it.
                sensorRead.Stop();
                return;
            }

            robotConnector.bufferClear(30);
        }

        /// <summary>
        /// Reads a one-byte address, then a two-byte value read as a 16-bit integer. A NO_RESPONSE
        /// or NOT_CONNECT status on the value read returns false.
        /// </summary>
        private bool receiveSensorCalibration() {
            byte[] recvbuff = new byte[2];
            int len = 0;

            byte[] address = new byte[1];
            UInt16 ret = this.robotConnector.syncRecv(ref address, ref len);
            // When the first byte is not a temperature (0xA_) or gyro (0xB_) address, the packet
            // is skipped but polling continues.
            if(ret == RECV_SUCCESS && (address[0] & 0xF0) != 0xA0 && (address[0] & 0xF0) != 0xB0) // 温度センサー取れてない時
            {
                return true;
            }

            ret = this.robotConnector.syncRecv(ref recvbuff, ref len);

            if(ret == RECV_SUCCESS)
            {
                int value = BitConverter.ToInt16(recvbuff, 0);

                if((address[0] & 0xF0) == 0xA0)   // find pod address. temp-sensor
                {
                    // The low nibble of the address is used as the port index into tempValue and
                    // the row lookup.
                    int portNo = address[0] & 0x0F;
                    TempCalibControl tcc = getTempCalibControl(portNo) as TempCalibControl;
                    if(tcc != null) {
                        this.tempValue[portNo].push(value);
                        // 温度校正
                        int tempC = (int)Util.analogToCelsius(this.tempValue[portNo].getMedian());
                        // The displayed value is clamped to 0-70, the same range the reference
                        // selector allows.
                        tempC = Math.Min(Math.Max(tempC, 0), 70);
                        tcc.setValue(tempC);
                    }
                }
                else if((address[0] & 0xF0) == 0xB0) // find pod address. gyro-sensor
                {
                    // Shows the raw value in g with one decimal place, right-aligned in six
                    // characters.
                    this.lbCalibPre.Text = "校正前\r\n" + string.Format("{0,6:F1}G", (value / G));
                    // The post-calibration value adds the stored offset, so it updates immediately
                    // after calibrate or reset.
                    this.lbCalibPost.Text = "校正後\r\n" + string.Format("{0,6:F1}G", ((value + svOffset.offsetGyro) / G));
                    this.currentGyroZValue = value;
                }
            }
            else if (ret == NOT_CONNECT)    // not connected
            {
                return false;
            }
            else if (ret == NO_RESPONSE)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decodes a stream of one-byte codes from a single read, where an address byte is followed
        /// by data bytes that each carry one nibble. It returns false only for NOT_CONNECT.
        /// </summary>
        private bool receiveSensorCalibration2()
        {
            // syncRecv sets len to the number of bytes received, and the loop below only looks at
            // that many.
            byte[] recvbuff = new byte[10];
            int len = 0;
            UInt16 ret = this.robotConnector.syncRecv(ref recvbuff, ref len);

            if (ret == RECV_SUCCESS)
            {
                // The decoder state is local, so each call starts fresh and only frames that
                // complete within one read are decoded.
                int foundAddress = -1;
                int foundPortNo = -1;
                int idx = 0;
                int tempValue = 0;

                for(int i = 0; i < len; i++) {

                    bool is_addr;
                    // A byte with bit 7 clear is a parts address. Bits 4-6 select the part kind (0
                    // is temperature, 1 is gyro) and bits 1-3 give the port. A byte with bit 7 set
                    // carries a 3-bit sequence index in bits 4-6 and a data nibble in bits 0-3.
                    if((recvbuff[i] >> 7 & 1) != 0) {   // count-bit or sensor-data bit
                        is_addr = false;
                    } else {                            // parts-address
                        is_addr = true;
                    }

                    if(is_addr) {
                        // Example: byte 0x14 has bit 7 clear, kind (0x14>>4)&7 = 1 (gyro) and port
                        // (0x14>>1)&7 = 2. A new address byte replaces the old one but does not
                        // reset idx or the partial value.
                        foundAddress = (recvbuff[i] >> 4) & 7;
                        foundPortNo = (recvbuff[i] >> 1) & 7;
                    }
                    else if(foundAddress != -1 && foundPortNo != -1)
                    {
                        int currentIdx = (recvbuff[i] >> 4) & 7;

                        // Nibbles must arrive as 0, 1, 2... after the address. An out-of-order
                        // byte discards the partial value and is itself dropped, and the address
                        // stays set so the next index-0 byte restarts the value.
                        if(currentIdx == idx) {
                            // Example: data bytes 0x83, 0x9A, 0xA5 carry indexes 0, 1, 2 and
                            // nibbles 3, A, 5, which builds 0x3A5 = 933.
                            tempValue = (tempValue << 4) | (recvbuff[i] & 0x0f);
                            idx++;
                        } else {
                            idx = 0;
                            tempValue = 0;
                            continue;
                        }

                        // Temperature frames end after sequence index 2, so the value holds three
                        // nibbles (12 bits). The control lookup filters out ports with no row,
                        // whose DataStorage slot was never created.
                        if (foundAddress == 0 && currentIdx == 2)  // 温度のパーツ
                        {
                            TempCalibControl tcc = this.getTempCalibControl(foundPortNo) as TempCalibControl;
                            if (tcc != null)
                            {
                                this.tempValue[foundPortNo].push(tempValue);
                                // 温度校正
                                int tempC = (int)Util.analogToCelsius(this.tempValue[foundPortNo].getMedian());
                                tempC = Math.Min(Math.Max(tempC, 0), 70);
                                tcc.setValue(tempC);
                            }

                            // After a complete frame, further data bytes are ignored until another
                            // address byte arrives.
                            foundAddress = -1; foundPortNo = -1; // reset
                            idx = 0;
                            tempValue = 0;
                        }
                        // Gyro frames end after sequence index 3, giving 16 bits that are cast to
                        // short so negative readings keep their sign. For example, nibbles F,F,F,0
                        // give 0xFFF0, which is -16.
                        if (foundAddress == 1 && currentIdx == 3)   // ジャイロセンサのパーツ
                        {
                            short sTempValue = (short)tempValue;
                            this.lbCalibPre.Text = "校正前\r\n" + string.Format("{0,6:F1}G", (sTempValue / G));
                            this.lbCalibPost.Text = "校正後\r\n" + string.Format("{0,6:F1}G", ((sTempValue + svOffset.offsetGyro) / G));
                            // The signed value is kept, so a later gyro calibrate works from the
                            // same reading the labels show.
                            this.currentGyroZValue = sTempValue;

                            foundAddress = -1; foundPortNo = -1; // reset
                            idx = 0;
                            tempValue = 0;
                        }
                    }
                }
            }
            else if (ret == NOT_CONNECT)    // not connected
            {
                return false;
            }
            else if (ret == NO_RESPONSE)
            {
                // Nothing arrived during this poll; polling goes on and the next tick reads again.
                return true;
            }

            return true;
        }

        private void SensorCalib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so the timer does not touch the form after it closes.
            sensorRead.Stop();
        }

        /// <summary>
        /// Both calibrate buttons are wired to this handler, which branches on the sender.
        /// </summary>
        private void btCalibGyro_Click(object sender, EventArgs e)
        {
            if(sender == this.btCalibGyro) {
                // G is 16384 counts per g, and IDEAL_Z is -1 g, with the Z axis pointing down at
                // rest. For example, a raw -16000 gives an offset of -384, so the corrected value
                // shows -1.0G.
                this.svOffset.offsetGyro = (short)(IDEAL_Z - this.currentGyroZValue);
            }
            else if(sender == this.btTempCalib) {
                // The group box also holds labels and buttons, so only TempCalibControl rows are
                // used.
                foreach(Control c in this.gbTemperature.Controls) {
                    if(c is TempCalibControl) {
                        int ta = int.Parse(c.Name.Substring(c.Name.Length - 1, 1));
                        // The offset is the reference temperature minus the current median in
                        // Celsius, which is not clamped here. The port is read back from the last
                        // character of the control name, so this only holds for single-digit
                        // ports.
                        this.svOffset.offsetTemp2[ta] = (short)((c as TempCalibControl).getCalibValue() - (int)Util.analogToCelsius(this.tempValue[ta].getMedian()));
                    }
                }
            }
        }

        /// <summary>
        /// Both reset buttons share this handler. The gyro reset sets the offset to zero, so the
        /// corrected label matches the raw one on the next frame.
        /// </summary>
        private void btResetGyro_Click(object sender, EventArgs e)
        {
            if(sender == btResetGyro) {
                this.svOffset.offsetGyro = 0;
            }
            else if(sender == this.btTempReset) {
                // Clearing the temperature offsets is left to ServoOffset itself.
                this.svOffset.resetTempCalib();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) are accepted.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                // Setting Handled stops the rejected character from reaching the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the text in the 0-70 range. An empty box is left alone so the user can clear it
        /// before typing.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            var t = (TextBox)sender;
            if (t.Text == "")
                return;

            try
            {
                int temp = int.Parse(t.Text); 
                // A value below 0 is replaced with 1 and one above 70 with 70. Setting Text raises
                // this event again, but the new text is in range, so it stops there.
                if (temp < 0)
                {
                    temp = 1;
                    t.Text = "1";
                }
                else if(temp > 70)
                {
                    temp = 70;
                    t.Text = "70";
                }
            }
            catch (FormatException)
            {
                // Text that does not parse as a number is replaced with 0.
                t.Text = "0";
            }
        }

        /// <summary>
        /// A linear search by the name given in the constructor. It returns null for ports without
        /// a row, which callers use to skip those readings.
        /// </summary>
        private Control getTempCalibControl(int port) {
            foreach (Control c in gbTemperature.Controls)
            {
                if (c.Name == "tc" + port) { return c; }
            }
            return null;
        }


        /// <summary>
        /// Changing the reference here overwrites whatever each row held before.
        /// </summary>
        private void nudTemp_ValueChanged(object sender, EventArgs e)
        {
            foreach(Control c in gbTemperature.Controls) {
                // One reference temperature is pushed to every sensor row.
                if(c is TempCalibControl) { (c as TempCalibControl).setPresentTemp((int)this.nudTemp.Value); }
            }
        }

        /// <summary>
        /// The designer components container is disposed only when disposing is true, then base
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout. Both calibrate buttons are wired to btCalibGyro_Click and both reset
        /// buttons to btResetGyro_Click. nudTemp allows 0-70 with a default of 25. btClose closes
        /// the dialog with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCalibGyro = new System.Windows.Forms.Button();
            this.btResetGyro = new System.Windows.Forms.Button();
            this.btTempReset = new System.Windows.Forms.Button();
            this.btTempCalib = new System.Windows.Forms.Button();
            this.lbCalibTempPre = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbTemperature = new System.Windows.Forms.GroupBox();
            this.nudTemp = new System.Windows.Forms.NumericUpDown();
            this.gbGyro = new System.Windows.Forms.GroupBox();
            this.lbCalibPre = new System.Windows.Forms.Label();
            this.lbCalibPost = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            this.lbAll = new System.Windows.Forms.Label();
            this.lbGyro = new System.Windows.Forms.Label();
            this.gbTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemp)).BeginInit();
            this.gbGyro.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCalibGyro
            // 
            this.btCalibGyro.Location = new System.Drawing.Point(190, 181);
            this.btCalibGyro.Name = "btCalibGyro";
            this.btCalibGyro.Size = new System.Drawing.Size(83, 24);
            this.btCalibGyro.TabIndex = 2;
            this.btCalibGyro.Text = "校正";
            this.btCalibGyro.UseVisualStyleBackColor = true;
            this.btCalibGyro.Click += new System.EventHandler(this.btCalibGyro_Click);
            // 
            // btResetGyro
            // 
            this.btResetGyro.Location = new System.Drawing.Point(279, 181);
            this.btResetGyro.Name = "btResetGyro";
            this.btResetGyro.Size = new System.Drawing.Size(83, 24);
            this.btResetGyro.TabIndex = 2;
            this.btResetGyro.Text = "リセット";
            this.btResetGyro.UseVisualStyleBackColor = true;
            this.btResetGyro.Click += new System.EventHandler(this.btResetGyro_Click);
            // 
            // btTempReset
            // 
            this.btTempReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btTempReset.Location = new System.Drawing.Point(279, 163);
            this.btTempReset.Name = "btTempReset";
            this.btTempReset.Size = new System.Drawing.Size(83, 24);
            this.btTempReset.TabIndex = 4;
            this.btTempReset.Text = "リセット";
            this.btTempReset.UseVisualStyleBackColor = true;
            this.btTempReset.Click += new System.EventHandler(this.btResetGyro_Click);
            // 
            // btTempCalib
            // 
            this.btTempCalib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btTempCalib.Location = new System.Drawing.Point(190, 163);
            this.btTempCalib.Name = "btTempCalib";
            this.btTempCalib.Size = new System.Drawing.Size(83, 24);
            this.btTempCalib.TabIndex = 3;
            this.btTempCalib.Text = "校正";
            this.btTempCalib.UseVisualStyleBackColor = true;
            this.btTempCalib.Click += new System.EventHandler(this.btCalibGyro_Click);
            // 
            // lbCalibTempPre
            // 
            this.lbCalibTempPre.AutoSize = true;
            this.lbCalibTempPre.Location = new System.Drawing.Point(103, 25);
            this.lbCalibTempPre.Name = "lbCalibTempPre";
            this.lbCalibTempPre.Size = new System.Drawing.Size(41, 12);
            this.lbCalibTempPre.TabIndex = 6;
            this.lbCalibTempPre.Text = "校正前";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(164, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "校正温度(現在の温度)";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(331, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "℃";
            // 
            // gbTemperature
            // 
            this.gbTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTemperature.Controls.Add(this.lbAll);
            this.gbTemperature.Controls.Add(this.nudTemp);
            this.gbTemperature.Controls.Add(this.label2);
            this.gbTemperature.Controls.Add(this.label1);
            this.gbTemperature.Controls.Add(this.lbCalibTempPre);
            this.gbTemperature.Controls.Add(this.btTempReset);
            this.gbTemperature.Controls.Add(this.btTempCalib);
            this.gbTemperature.Location = new System.Drawing.Point(12, 229);
            this.gbTemperature.Name = "gbTemperature";
            this.gbTemperature.Size = new System.Drawing.Size(368, 193);
            this.gbTemperature.TabIndex = 9;
            this.gbTemperature.TabStop = false;
            this.gbTemperature.Text = "温度センサー";
            // 
            // nudTemp
            // 
            this.nudTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTemp.Location = new System.Drawing.Point(279, 126);
            this.nudTemp.Maximum = new decimal(new int[] { 70, 0, 0, 0 });
            this.nudTemp.Name = "nudTemp";
            this.nudTemp.Size = new System.Drawing.Size(46, 19);
            this.nudTemp.TabIndex = 9;
            this.nudTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTemp.Value = new decimal(new int[] { 25, 0, 0, 0 });
            this.nudTemp.ValueChanged += new System.EventHandler(this.nudTemp_ValueChanged);
            // 
            // gbGyro
            // 
            this.gbGyro.Controls.Add(this.lbGyro);
            this.gbGyro.Controls.Add(this.btResetGyro);
            this.gbGyro.Controls.Add(this.btCalibGyro);
            this.gbGyro.Controls.Add(this.lbCalibPre);
            this.gbGyro.Controls.Add(this.lbCalibPost);
            this.gbGyro.Location = new System.Drawing.Point(12, 12);
            this.gbGyro.Name = "gbGyro";
            this.gbGyro.Size = new System.Drawing.Size(368, 211);
            this.gbGyro.TabIndex = 10;
            this.gbGyro.TabStop = false;
            this.gbGyro.Text = "ジャイロセンサー（Z軸方向加速度）";
            // 
            // lbCalibPre
            // 
            this.lbCalibPre.AutoSize = true;
            this.lbCalibPre.Location = new System.Drawing.Point(103, 119);
            this.lbCalibPre.Name = "lbCalibPre";
            this.lbCalibPre.Size = new System.Drawing.Size(41, 12);
            this.lbCalibPre.TabIndex = 6;
            this.lbCalibPre.Text = "校正前";
            // 
            // lbCalibPost
            // 
            this.lbCalibPost.AutoSize = true;
            this.lbCalibPost.Location = new System.Drawing.Point(200, 119);
            this.lbCalibPost.Name = "lbCalibPost";
            this.lbCalibPost.Size = new System.Drawing.Size(41, 12);
            this.lbCalibPost.TabIndex = 6;
            this.lbCalibPost.Text = "校正後";
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btClose.Location = new System.Drawing.Point(291, 428);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(88, 25);
            this.btClose.TabIndex = 11;
            this.btClose.Text = "閉じる";
            this.btClose.UseVisualStyleBackColor = true;
            // 
            // lbAll
            // 
            this.lbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAll.AutoSize = true;
            this.lbAll.Location = new System.Drawing.Point(188, 128);
            this.lbAll.Name = "lbAll";
            this.lbAll.Size = new System.Drawing.Size(53, 12);
            this.lbAll.TabIndex = 10;
            this.lbAll.Text = "一括変更";
            // 
            // lbGyro
            // 
            this.lbGyro.Location = new System.Drawing.Point(6, 26);
            this.lbGyro.Name = "lbGyro";
            this.lbGyro.Size = new System.Drawing.Size(356, 62);
            this.lbGyro.TabIndex = 7;
            this.lbGyro.Text = "lbGyro";
            // 
            // SensorCalib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 465);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.gbGyro);
            this.Controls.Add(this.gbTemperature);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SensorCalib";
            this.Text = "SensorCalib";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SensorCalib_FormClosing);
            this.gbTemperature.ResumeLayout(false);
            this.gbTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTemp)).EndInit();
            this.gbGyro.ResumeLayout(false);
            this.gbGyro.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btCalibGyro;
        private System.Windows.Forms.Button btResetGyro;
        private System.Windows.Forms.Button btTempReset;
        private System.Windows.Forms.Button btTempCalib;
        private System.Windows.Forms.Label lbCalibTempPre;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbTemperature;
        private System.Windows.Forms.GroupBox gbGyro;
        private System.Windows.Forms.Button btClose;
        /// <summary>
        /// Both are rewritten on every decoded gyro frame, so any text set elsewhere is replaced on
        /// the next tick.
        /// </summary>
        private System.Windows.Forms.Label lbCalibPre;
        private System.Windows.Forms.Label lbCalibPost;
        private System.Windows.Forms.NumericUpDown nudTemp;
        private System.Windows.Forms.Label lbAll;
        private System.Windows.Forms.Label lbGyro;
    }
}
