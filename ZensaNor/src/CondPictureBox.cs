using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ZensaNor
{
    /// <summary>
    /// 条件ブロックのピクチャーボックスのクラス
    /// </summary>
    public class CondPictureBox : MyPictureBox
    {
        /// <summary>
        /// 条件ブロックのイメージ
        /// </summary>
        private static readonly Bitmap[] ConditionIconImages = new[]
											{  Properties.Resources.noCondition,
                                               Properties.Resources.entity_sensor_single,
											   Properties.Resources.entity_sensor_pair };
        /// <summary>
        /// Slot 0 holds the same noCondition image as the enabled array, so a block without a
        /// condition looks identical whether or not it is disabled.
        /// </summary>
        private static readonly Bitmap[] DisableConditionIconImages = new[]
											{  Properties.Resources.noCondition,
                                               Properties.Resources.disable_entity_sensor_single,
											   Properties.Resources.disable_entity_sensor_pair };

        /// <summary>
        /// Sizes the Sensors array; getConditionParameter and copyBlockParmeter loop a literal 2
        /// times, so those loops must change together with this value.
        /// </summary>
        private const int SensorNum = 2;
        /// <summary>
        /// Upper bound used by updateSensor when it clamps bar-graph-style thresholds and ranges
        /// into 0..10.
        /// </summary>
        private const int SensorBarNumber = 10;
        /// <summary>
        /// Slot 0 backs the sensor1* properties and slot 1 the sensor2* properties; the constructor
        /// fills both, and later code mutates the elements in place rather than replacing them.
        /// </summary>
        public SensorConditionInfo[] Sensors;
        /// <summary>
        /// Stored raw and exposed through nLogic; in the binary layout it is the third Int32, ahead
        /// of the sensor data.
        /// </summary>
        private int logic;
        private System.Windows.Forms.Panel pnlLogic;
        private System.Windows.Forms.Panel pnlSensor1;
        private System.Windows.Forms.Panel pnlSensor2;
        private System.Windows.Forms.Label lblPort1;
        private System.Windows.Forms.Label lblCond1;
        private System.Windows.Forms.Label lblPort2;
        private System.Windows.Forms.Label lblCond2;

        //条件用カウンター
        public int sensor1Kind
        {
            get { return this.Sensors[0].kind; }
            set
            {
                // Comparing with the current value first means NotifyPropertyChanged fires only on
                // a real change; every setter below follows the same pattern.
                if (this.sensor1Kind != value)
                {
                    this.Sensors[0].kind = value;
                    this.NotifyPropertyChanged("sensor1Kind");
                }
            }
        }
        /// <summary>
        /// Holds the stored value, not the displayed one; displayBlockProperty subtracts 5 for I2C
        /// devices and for Bluetooth acceleration ports before showing it.
        /// </summary>
        public int sensor1Threshold
        {
            get { return this.Sensors[0].threshold; }
            set
            {
                if (this.sensor1Threshold != value)
                {
                    this.Sensors[0].threshold = value;
                    this.NotifyPropertyChanged("sensor1Threshold");
                }
            }
        }
        public int sensor1Expression
        {
            get { return this.Sensors[0].expression; }
            set
            {
                if(this.sensor1Expression != value)
                {
                    this.Sensors[0].expression = value;
                    this.NotifyPropertyChanged("sensor1Expression");
                }
            }
        }
        public int sensor1Minimum
        {
            get { return this.Sensors[0].minimum; }
            set
            {
                if (this.sensor1Minimum != value)
                {
                    this.Sensors[0].minimum = value;
                    this.NotifyPropertyChanged("sensor1Minimum");
                }
            }
        }
        public int sensor1Maximum
        {
            get { return this.Sensors[0].maximum; }
            set
            {
                if (this.sensor1Maximum != value)
                {
                    this.Sensors[0].maximum = value;
                    this.NotifyPropertyChanged("sensor1Maximum");
                }
            }
        }
        /// <summary>
        /// The pin index is kept in the sensor's port field, which displayBlockProperty may replace
        /// with an axis letter for I2C and Bluetooth kinds.
        /// </summary>
        public int sensor1PinIndex
        {
            get { return this.Sensors[0].port; }
            set
            {
                if(this.sensor1PinIndex != value)
                {
                    this.Sensors[0].port = value;
                    this.NotifyPropertyChanged("sensor1PinIndex");
                }
            }
        }

        //条件用カウンター
        public int sensor2Kind
        {
            // Index 1 is the second row; reading it before the constructor has filled Sensors is
            // impossible because the array is built there.
            get { return this.Sensors[1].kind; }
            set
            {
                if (this.sensor2Kind != value)
                {
                    this.Sensors[1].kind = value;
                    this.NotifyPropertyChanged("sensor2Kind");
                }
            }
        }
        public int sensor2Threshold
        {
            get { return this.Sensors[1].threshold; }
            set
            {
                if (this.sensor2Threshold != value)
                {
                    this.Sensors[1].threshold = value;
                    this.NotifyPropertyChanged("sensor2Threshold");
                }
            }
        }
        public int sensor2Expression
        {
            get { return this.Sensors[1].expression; }
            set
            {
                if(this.sensor2Expression != value)
                {
                    this.Sensors[1].expression = value;
                    this.NotifyPropertyChanged("sensor2Expression");
                }
            }
        }
        public int sensor2Minimum
        {
            get { return this.Sensors[1].minimum; }
            set
            {
                if (this.sensor2Minimum != value)
                {
                    this.Sensors[1].minimum = value;
                    this.NotifyPropertyChanged("sensor2Minimum");
                }
            }
        }
        public int sensor2Maximum
        {
            get { return this.Sensors[1].maximum; }
            set
            {
                if (this.sensor2Maximum != value)
                {
                    this.Sensors[1].maximum = value;
                    this.NotifyPropertyChanged("sensor2Maximum");
                }
            }
        }
        public int sensor2PinIndex
        {
            get { return this.Sensors[1].port; }
            set
            {
                if (this.sensor2PinIndex != value)
                {
                    this.Sensors[1].port = value;
                    this.NotifyPropertyChanged("sensor2PinIndex");
                }
            }
        }

        /// <summary>
        /// Wraps the logic field with the same change check; setBlockProperties, copyBlockParmeter
        /// and Initialize write logic directly and raise no notification.
        /// </summary>
        public int nLogic 
        {
            get { return this.logic; }
            set
            {
                if (this.nLogic != value)
                {
                    this.logic = value;
                    this.NotifyPropertyChanged("nLogic");
                }
            }
        }

        /// <summary>
        /// Write-only toggles of the row panels; they leave label texts alone, so hidden rows keep
        /// their old text until displayBlockProperty rewrites it.
        /// </summary>
        public bool condition1Visible
        {
            set
            {
                this.pnlSensor1.Visible = value;
            }
        }
        public bool condition2Visible
        {
            set
            {
                this.pnlSensor2.Visible = value;
            }
        }
        /// <summary>
        /// Write-only shortcuts that set label text directly without touching the Sensors data, so
        /// the text can drift from the stored values until the next displayBlockProperty call.
        /// </summary>
        public string sensor1PortNum
        {
            set
            {
                this.lblPort1.Text = value;
            }
        }
        private Color ValidColor = Color.LawnGreen;
        private Color InvlidColor = Color.SlateGray;
        public string sensor1Condition 
        {
            set
            {
                this.lblCond1.Text = value;
            }
        }
        public string sensor2PortNum
        {
            set
            {
                this.lblPort2.Text = value;
            }
        }
        public string sensor2Condition
        {
            set
            {
                this.lblCond2.Text = value;
            }
        }
        /// <summary>
        /// The value indexes ConditionIconImages directly, so it must be 0, 1 or 2; anything larger
        /// throws IndexOutOfRangeException.
        /// </summary>
        public uint sensorConditionIconIdex
        {
            set
            {
                this.Image = ConditionIconImages[value];
            }
        }

        /// <summary>
        ///コンストラクタ
        /// </summary>
        public CondPictureBox()
        {
            //フィールド初期化
            this.logic = 0;
            // Each slot receives its own instance before the loop below resets all six values to
            // zero, so the two rows never share an object.
            this.Sensors = new SensorConditionInfo[SensorNum];
            for (int i = 0; i < SensorNum; i++)
            {
                 this.Sensors[i] = new SensorConditionInfo();
            }
            // Kind 0 and all-zero values are the starting state; Initialize repeats this same
            // reset.
            foreach (SensorConditionInfo sensor in this.Sensors)
            {
                sensor.setSensorProperties(0, 0, 0, 0, 0, 0);
            }

            //パネルの初期化
            Font font = new Font("MS UI Gothic",9);

            // A 54x28 area at (2,28) inside the picture box that hosts two 51x11 rows placed at
            // y=2 and y=14.
            this.pnlLogic = new System.Windows.Forms.Panel();
            this.Controls.Add(this.pnlLogic);
            // Every child control hooks the same handler so that a click on a panel or label still
            // reaches the block's own mouse-down logic.
            this.pnlLogic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.pnlLogic.Size = new System.Drawing.Size(54, 28);
            this.pnlLogic.Location = new System.Drawing.Point(2, 28);

            this.pnlSensor1 = new System.Windows.Forms.Panel();
            this.pnlLogic.Controls.Add(this.pnlSensor1);
            this.pnlSensor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.pnlSensor1.Size = new System.Drawing.Size(51, 11);
            this.pnlSensor1.Location = new System.Drawing.Point(2, 2);
            // Rows start hidden and appear only once displayBlockProperty, displayConditionSign or
            // displayPropertyIcons shows them.
            this.pnlSensor1.Hide();
            this.pnlSensor2 = new System.Windows.Forms.Panel();
            this.pnlLogic.Controls.Add(this.pnlSensor2);
            this.pnlSensor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.pnlSensor2.Size = new System.Drawing.Size(51, 11);
            this.pnlSensor2.Location = new System.Drawing.Point(2, 14);
            this.pnlSensor2.Hide();

            // Each row is an 11px-wide port label at x=0 followed by a 37px condition label at
            // x=13.
            this.lblPort1 = new System.Windows.Forms.Label();
            this.pnlSensor1.Controls.Add(this.lblPort1);
            this.lblPort1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.lblPort1.Size = new System.Drawing.Size(11, 11);
            this.lblPort1.Location = new System.Drawing.Point(0, 0);
            this.lblPort1.Font = font;
            this.lblPort1.BackColor = System.Drawing.Color.White;
            this.lblPort1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCond1 = new System.Windows.Forms.Label();
            this.pnlSensor1.Controls.Add(this.lblCond1);
            this.lblCond1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.lblCond1.Size = new System.Drawing.Size(37, 11);
            this.lblCond1.Location = new System.Drawing.Point(13, 0);
            this.lblCond1.Font = font;
            this.lblCond1.TextAlign = ContentAlignment.MiddleLeft;
            // The condition label colours tell the rows apart: SandyBrown for the first sensor and
            // SkyBlue for the second.
            this.lblCond1.BackColor = Color.SandyBrown;

            this.lblPort2 = new System.Windows.Forms.Label();
            this.pnlSensor2.Controls.Add(this.lblPort2);
            this.lblPort2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.lblPort2.Size = new System.Drawing.Size(11, 11);
            this.lblPort2.Location = new System.Drawing.Point(0, 0);
            this.lblPort2.Font = font;
            this.lblPort2.BackColor = System.Drawing.Color.White;
            this.lblPort2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCond2 = new System.Windows.Forms.Label();
            this.pnlSensor2.Controls.Add(this.lblCond2);
            this.lblCond2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDisplayProperty_MouseDown);
            this.lblCond2.Size = new System.Drawing.Size(37, 11);
            this.lblCond2.Location = new System.Drawing.Point(13, 0);
            this.lblCond2.Font = font;
            this.lblCond2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCond2.BackColor = Color.SkyBlue;
        }

        /// <summary>
        /// 条件成立式を返す
        /// </summary>
        public ConditionParameter getConditionParameter() {
            // condInit(2) has to run before the loop because the loop indexes condition[0] and
            // condition[1].
            ConditionParameter parame = new ConditionParameter ();
            parame.condInit (2);
            // The six fields are copied one by one into a fresh ConditionParameter, so callers get
            // values detached from this block's Sensors.
            for (int i = 0; i < 2; i++) {
                parame.condition[i].kind = Sensors[i].kind;
                parame.condition[i].threshold = Sensors[i].threshold;
                parame.condition[i].minimum = Sensors[i].minimum;
                parame.condition[i].maximum = Sensors[i].maximum;
                parame.condition[i].expression = Sensors[i].expression;
                parame.condition[i].port = Sensors[i].port;
            }
            parame.logic = logic;
            return parame;
        }

        /// <summary>
        ///コピーペーストされたものを複製
        /// </summary>
        /// <param name="source"></param>
        public void copyBlockParmeter (CondPictureBox source) {
            // Copying the int fields into this block's own Sensors entries keeps the two blocks
            // from sharing SensorConditionInfo objects; copyRootParmeter is then called with the
            // same source.
            ConditionParameter parame = source.getConditionParameter ();
            for (int i = 0; i < 2; i++) {
                Sensors[i].kind = parame.condition[i].kind;
                Sensors[i].threshold = parame.condition[i].threshold;
                Sensors[i].minimum = parame.condition[i].minimum;
                Sensors[i].maximum = parame.condition[i].maximum;
                Sensors[i].expression = parame.condition[i].expression;
                Sensors[i].port = parame.condition[i].port;
            }
            this.logic = parame.logic;
            this.copyRootParmeter (source);
        }

        /// <summary>
        /// 条件アイコンを表示する
        /// </summary>
        public void displayPropertyIcons() 
        {
            // Shows both rows whatever the block type, unlike displayConditionSign, which shows
            // only as many rows as the block ID calls for.
            this.pnlSensor1.Visible = true;
            this.pnlSensor2.Visible = true;
        }

        /// <summary>
        /// ブロックを表示する
        /// </summary>
        public void displayBlockProperty () {
            // Parallel arrays let the loop below address row i's panel, port label and condition
            // label by one index.
            Panel[] panels = new System.Windows.Forms.Panel[] { pnlSensor1, pnlSensor2 };
            Label[] lblPorts = new System.Windows.Forms.Label[] { lblPort1, lblPort2 };
            Label[] lblConds = new System.Windows.Forms.Label[] { lblCond1, lblCond2 };

            // -1 means no block is placed: texts are cleared, rows hidden and the icon removed.
            // The early return also skips the BackColor/BorderStyle reset at the end.
            if (nBlockID == -1) {
                //まだブロックが設置されていない
                pnlLogic.Visible = true;
                lblPort1.Text = null;
                lblPort2.Text = null;
                lblCond1.Text = null;
                lblCond2.Text = null;
                //フタパネル非表示
                pnlSensor1.Hide();
                pnlSensor2.Hide();
                //アイコンを削除
                Image = null;
                return;
            }
            else if (nBlockID == (int)InstructionID.sensorType || nBlockID == (int)InstructionID.sensors2Type) {
                //ブロックの設置した

                //表示する数
                int sensornum = nBlockID == (int)InstructionID.sensorType ? 1 : 2;
                // A single-sensor block hides row 2 explicitly; the loop sets Visible only for the
                // rows it fills, so a stale row 2 would otherwise stay on screen.
                if (sensornum == 1) {
                    pnlSensor2.Visible = false;
                }
                //各センサについて：lblPort, lblCond
                for (int i = 0; i < sensornum; i++) {
                    // Kind -1 marks an unset sensor (updateSensor writes it for PartsID -1) and is
                    // shown as a red bold × with an empty condition.
                    if (this.Sensors[i].kind == -1) {
                        //未設置ブロック
                        lblPorts[i].Text = "×";
                        lblPorts[i].Font = new System.Drawing.Font("MS UI Gothic", 9, FontStyle.Bold);
                        lblPorts[i].ForeColor = System.Drawing.Color.Red;
                        lblConds[i].Text = "";
                    } else {
                        // The port number is the default text and the default font and colour are
                        // restored, undoing a previous × rendering on this reused label.
                        lblPorts[i].Text = this.Sensors[i].port.ToString();
                        lblPorts[i].Font = System.Windows.Forms.Control.DefaultFont;
                        lblPorts[i].ForeColor = System.Windows.Forms.Control.DefaultForeColor;

                        #region I2Cの場合，portの表示をかえる
                        // For I2C devices the port id becomes an axis letter (x/y/z) or C for
                        // colour; a port id matching none of these keeps its number.
                        if (this.Sensors[i].kind == (int)StuduinoPart.I2CDevice.ID) {
                            if (this.Sensors[i].port == ValueTypeI2C.AccX.id ||
                              this.Sensors[i].port == ValueTypeI2C.GyroAccX.id ||
                              this.Sensors[i].port == ValueTypeI2C.GyroAngX.id)
                                lblPorts[i].Text = "x";
                            else if (this.Sensors[i].port == ValueTypeI2C.AccY.id ||
                              this.Sensors[i].port == ValueTypeI2C.GyroAccY.id ||
                              this.Sensors[i].port == ValueTypeI2C.GyroAngY.id)
                                lblPorts[i].Text = "y";
                            else if (this.Sensors[i].port == ValueTypeI2C.AccZ.id ||
                              this.Sensors[i].port == ValueTypeI2C.GyroAccZ.id ||
                              this.Sensors[i].port == ValueTypeI2C.GyroAngZ.id)
                                lblPorts[i].Text = "z";
                            else if (this.Sensors[i].port == ValueTypeI2C.Color.id)
                                lblPorts[i].Text = "C";
                        }
                        #endregion
                        #region Bluetoothの場合，portの表示をかえる
                        // For Bluetooth, the command port shows B and the acceleration ports show
                        // axis letters; other port ids keep the number set above.
                        if (this.Sensors[i].kind == (int)StuduinoPart.Bluetooth.ID) {
                            if (this.Sensors[i].port == ValueTypeBT.Command.id)
                                lblPorts[i].Text = "B";
                            else if (this.Sensors[i].port == ValueTypeBT.AccX.id) {
                                lblPorts[i].Text = "x";
                            } else if (this.Sensors[i].port == ValueTypeBT.AccY.id) {
                                lblPorts[i].Text = "y";
                            } else if (this.Sensors[i].port == ValueTypeBT.AccZ.id) {
                                lblPorts[i].Text = "z";
                            }
                        }
                        #endregion

                        //正確な数値をいれる（I2Cは0-11，バーグラフは0-10，Bluetooth：-5~5）
                        int threshold = this.Sensors[i].kind == (int)StuduinoPart.I2CDevice.ID ? this.Sensors[i].threshold - 5 : this.Sensors[i].threshold;
                        // I2C values are stored shifted by +5, so display subtracts 5 from the
                        // threshold, minimum and maximum. For example, a stored threshold of 8
                        // shows as 3 and a stored minimum of 0 shows as -5.
                        int mini = this.Sensors[i].kind == (int)StuduinoPart.I2CDevice.ID ? this.Sensors[i].minimum - 5 : this.Sensors[i].minimum;
                        int maxi = this.Sensors[i].kind == (int)StuduinoPart.I2CDevice.ID ? this.Sensors[i].maximum - 5 : this.Sensors[i].maximum;
                        // Bluetooth acceleration values also get the minus-5
                        // offset.
                        if (this.Sensors[i].kind == (int)StuduinoPart.Bluetooth.ID &&
                            (this.Sensors[i].port == ValueTypeBT.AccX.id ||
                            this.Sensors[i].port == ValueTypeBT.AccY.id ||
                            this.Sensors[i].port == ValueTypeBT.AccZ.id)) {
                            // Bluetooth acceleration ports get the same -5 shift; the Bluetooth
                            // command port keeps its raw values.
                            threshold = this.Sensors[i].threshold - 5;
                            mini = this.Sensors[i].minimum - 5;
                            maxi = this.Sensors[i].maximum - 5;
                        }

                        //センサの種類
                        if (this.Sensors[i].kind == (int)StuduinoPart.Ultrasonic.ID) {
                            // Ultrasonic gets a 7pt font and a 45px label. Every other kind
                            // explicitly gets 9pt and 37px again, because the same label object is
                            // reused across renders and sensor types.
                            lblConds[i].Font = new Font("MS UI Gothic", 7f, FontStyle.Regular);
                            lblConds[i].Size = new Size(45, 11);
                        } else {
                            lblConds[i].Font = new Font("MS UI Gothic", 9f, FontStyle.Regular);
                            lblConds[i].Size = new Size(37, 11);
                        }

                        //条件式
                        if (this.Sensors[i].expression == (int)ExpressionID.Equal) {
                            //応答スイッチの時の条件判定のみ特別
                            if (this.Sensors[i].kind == (int)StuduinoPart.Button.ID) {
                                // For Button and TouchSensor, a threshold of 0 reads ON and any
                                // other value reads OFF.
                                lblConds[i].Text = ConditionFormat.equal(threshold == 0 ? "ON" : "OFF");
                            } else if (this.Sensors[i].kind == (int)StuduinoPart.TouchSensor.ID) {
                                lblConds[i].Text = ConditionFormat.equal(threshold == 0 ? "ON" : "OFF");
                            } else if (this.Sensors[i].kind == (int)StuduinoPart.IRReceive.ID) {
                                // The int threshold's bits are reinterpreted as a uint IR code and
                                // looked up in FrmMainWindow.orderIR; the result plus 1 gives a
                                // 1-based two-digit slot, and an IndexOf result of -1 gives IR00.
                                uint irNData = BitConverter.ToUInt32(BitConverter.GetBytes(threshold), 0);
                                int nIRmemory = FrmMainWindow.orderIR.IndexOf(irNData) + 1;
                                lblConds[i].Text = ConditionFormat.equal("IR" + nIRmemory.ToString("D2"));
                            } else if (this.Sensors[i].kind == (int)StuduinoPart.I2CDevice.ID) {
                                // The colour port adds back the 5 subtracted earlier, so the raw
                                // stored value is shown: stored 3 gives threshold -2, and the
                                // label shows 3.
                                if (this.Sensors[i].port == ValueTypeI2C.Color.id)
                                    lblConds[i].Text = ConditionFormat.equal((threshold + 5));
                                else
                                    lblConds[i].Text = ConditionFormat.equal(threshold);
                            } else if (this.Sensors[i].kind == (int)StuduinoPart.Bluetooth.ID) {
                                // The command port shows a 1-based two-digit ID: a stored
                                // threshold of 0 shows ID01.
                                if (this.Sensors[i].port == ValueTypeBT.Command.id)
                                    lblConds[i].Text = ConditionFormat.equal("ID" + (threshold + 1).ToString("D2"));
                                else
                                    lblConds[i].Text = ConditionFormat.equal(threshold);
                            } else {
                                lblConds[i].Text = ConditionFormat.equal(threshold);
                            }
                        } else if (this.Sensors[i].expression == (int)ExpressionID.Bigger) {   //より大きい
                            lblConds[i].Text = ConditionFormat.bigger(threshold);
                        } else if (this.Sensors[i].expression == (int)ExpressionID.Smaller) {  //より小さい
                            lblConds[i].Text = ConditionFormat.smaller(threshold);
                        } else if (this.Sensors[i].expression == (int)ExpressionID.InRange) {  //いね範囲
                            // Range expressions use the shifted mini/maxi values, so an I2C range
                            // stored as 2..9 shows as -3..4.
                            lblConds[i].Text = ConditionFormat.inRange(mini, maxi);
                        } else if (this.Sensors[i].expression == (int)ExpressionID.OutRange) { //そと範囲
                            //区別
                            if (this.Sensors[i].kind == (int)StuduinoPart.Ultrasonic.ID) {
                                // Ultrasonic uses the outRange2 formatter and every other kind
                                // uses outRange. An expression value that matches none of the
                                // branches leaves the condition label unchanged.
                                lblConds[i].Text = ConditionFormat.outRange2(mini, maxi);
                            } else {
                                lblConds[i].Text = ConditionFormat.outRange(mini, maxi);
                            }
                        }
                    }
                    // The row is made visible only after its labels are filled.
                    panels[i].Visible = true;
                }

                //無効化されたブロックであれば，無効アイコンに差し替え
                indicateDisableIcon(!this.fDisable);
            } else if (nBlockID == (int)InstructionID.logicType) {
                //論理積の表示，条件を表示しない
                pnlLogic.Visible = true;
                lblPort1.Text = null;
                lblPort2.Text = null;
                lblCond1.Text = null;
                lblCond2.Text = null;
                //フタパネル非表示
                pnlSensor1.Hide();
                pnlSensor2.Hide();
                //ブロックアイコン
                Image = ConditionIconImages[0];
            }
            // Runs for sensor, logic and unrecognised block IDs alike, but not for -1, which
            // returned early.
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>
        /// 条件ブロック．
        /// 表示する条件ブロック（0-none, 1-one, 2-two)を取得して，
        /// 2つ未満であれば条件をみえなくする
        /// </summary>
        public void displayConditionSign () {
            // Both rows are switched off first so that a change from a two-sensor block to a
            // one-sensor block hides row 2; any other block ID leaves both hidden.
            this.condition1Visible = false;
            this.condition2Visible = false;
            if (nBlockID == (int)InstructionID.sensorType) {
                //ハード表示
                this.condition1Visible = true;
            } else if (nBlockID == (int)InstructionID.sensors2Type) {
                //ハード表示
                this.condition1Visible = true;
                this.condition2Visible = true;
            }
        }

        /// <summary>
        /// ブロック情報を変換する．ブロックIDも含まれる
        /// </summary>
        /// <param name="b"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public int setBlockProperties(byte[] b, int pos) {
            // The layout is consecutive Int32 values read with BitConverter's machine byte order:
            // block ID, disable flag (only 1 means disabled), logic, then six values per sensor.
            // With pos=0, the 15 values end at 60, which is returned.
            this.nBlockID = BitConverter.ToInt32(b, pos);
            pos += sizeof(Int32);
            this.fDisable = BitConverter.ToInt32(b, pos) == 1 ? true : false;
            pos += sizeof(Int32);
            this.logic = BitConverter.ToInt32(b, pos);
            pos += sizeof(Int32);
            // Sensors are read in array order, each as kind, threshold, minimum, maximum,
            // expression, port; a buffer shorter than pos+60 bytes makes BitConverter throw.
            foreach (SensorConditionInfo sensor in this.Sensors) {
                //kind
                int kind = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
                //synamic range
                int threshold = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
                int minimum = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
                int maximum = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
                //val
                int expe = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
                //pin
                int port = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
                sensor.setSensorProperties(kind, threshold, minimum, maximum, expe, port);
            }
			return pos;
		}

        /// <summary>
        /// ブロック情報を返す．
        /// </summary>
        public void getBlockProperties(out List<int> properties) {
            // Emits block ID, disable flag as 1/0 and logic, then each sensor's
            // getSensorProperties ints. setBlockProperties can read this back only if those ints
            // come as kind, threshold, minimum, maximum, expression, port.
            properties = new List<int> ();
            properties.Add (this.nBlockID);
            properties.Add (this.fDisable ? 1 : 0);
            properties.Add (this.logic);
            foreach (SensorConditionInfo sensor in this.Sensors) {
                int [] tmp;
                sensor.getSensorProperties (out tmp);
                foreach (int t in tmp) {
                    properties.Add (t);
                }
            }
        }

        /// <summary>
        ///無効化する
        /// </summary>
        public void indicateDisableIcon(bool valid)
        {
            //制御ブロック情報
            uint nCategory = this.getBlockCategory ();
            // Only the noConditionTop and SensorTop categories are handled; any other category
            // leaves both the image and fDisable unchanged.
            uint nIndex = this.getBlockIndex();
            switch((InstructionID)nCategory) {
            case InstructionID.noConditionTop:
                if (valid) {
                    // The noConditionTop category uses the block index directly, while SensorTop
                    // below adds 1, so SensorTop index 0 picks slot 1 (single) and index 1 picks
                    // slot 2 (pair); a larger index throws.
                    this.Image = ConditionIconImages[nIndex];
                    this.fDisable = false;
                } else {
                    this.Image = DisableConditionIconImages[nIndex];
                    this.fDisable = true;
                }
                break;
            case InstructionID.SensorTop:
                if (valid) {
                    this.Image = ConditionIconImages[nIndex + 1];
                    this.fDisable = false;
                } else {
                    this.Image = DisableConditionIconImages[nIndex + 1];
                    this.fDisable = true;
                }
                break;
            }

        }

        /// <summary>
        /// フィールド情報を初期化する
        /// </summary>
        public new void Initialize () {
            // Because this method is declared with new rather than override, a call through a
            // MyPictureBox reference runs only the base version and skips this reset of logic,
            // sensors and rows.
            this.logic = 0;
            foreach (SensorConditionInfo sensor in this.Sensors) {
                sensor.setSensorProperties (0, 0, 0, 0, 0, 0);
            }
            this.pnlSensor1.Hide();
            this.pnlSensor2.Hide();
            base.Initialize ();
        }

        /// <summary>
        /// 条件ブロック選択(原因．親にデリゲートしている)
        /// </summary>
        private void pnlDisplayProperty_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // base.OnMouseDownにイベントを通知する
            base.OnMouseDown(e);
        }

        /// <summary>
        /// ブロック情報の出力
        /// </summary>
        /// <param name="sw"></param>
        public override void outputBlockData(StreamWriter sw)
        {
            // The text layout is the base output, then for each sensor kind, threshold, minimum,
            // maximum, expression and port, each followed by a comma, and logic last; the binary
            // layout instead puts logic before the sensors.
            base.outputBlockData(sw);
            foreach (SensorConditionInfo sensor in this.Sensors) {
                sw.Write(sensor.kind + ",");
                sw.Write(sensor.threshold + ",");
                sw.Write(sensor.minimum + ",");
                sw.Write(sensor.maximum + ",");
                sw.Write(sensor.expression + ",");
                sw.Write(sensor.port + ",");
            }
            sw.Write(this.logic + ",");
        }

        /// <summary>
        /// センサを更新する
        /// </summary>
        /// <param name="index"></param>
        /// <param name="sensorNew"></param>
        public void updateSensor(int index, PartsID sensorNew)
        {
            
            // Adjusts the existing values of one slot for a new sensor type. Only the -1 case
            // writes kind; for every other type the caller must set kind separately.
            SensorConditionInfo info = this.Sensors[index];

            if (sensorNew == (PartsID)(-1))
            {
                // Unsetting keeps the port, sets kind to -1 and sets a default 3..7 range with
                // threshold and expression 0.
                info.setSensorProperties((int)(-1), (int)(0), 3, 7, 0, info.port);
            }
            else if (sensorNew == (PartsID)StuduinoPart.Button.ID)
            {
                // Button and TouchSensor accept only thresholds 0 or 1, so anything else becomes
                // 0; expression is forced to 0.
                if (info.threshold != 0 && info.threshold != 1) info.threshold = 0;
                if (info.expression != 0) info.expression = 0;
            }
            else if (sensorNew == (PartsID)StuduinoPart.TouchSensor.ID)
            {
                if (info.threshold != 0 && info.threshold != 1) info.threshold = 0;
                if (info.expression != 0) info.expression = 0;
            }
            else if (sensorNew == (PartsID)StuduinoPart.IRReceive.ID)
            {
                try
                {
                    // The first registered IR code becomes the threshold, reinterpreted as an int;
                    // when orderIR is empty, the index throws ArgumentOutOfRangeException and the
                    // threshold falls back to 0.
                    uint irN0DATA = FrmMainWindow.orderIR[0];
                    info.threshold = BitConverter.ToInt32(BitConverter.GetBytes(irN0DATA), 0);
                }
                catch (ArgumentOutOfRangeException) {
                    info.threshold = 0;
                }

                if (info.expression != (int)ExpressionID.Equal) info.expression = (int)ExpressionID.Equal;
            }
            else if (sensorNew == (PartsID)StuduinoPart.Temperature.ID)
            {
                // Temperature values are kept within 0..70: an out-of-range threshold or minimum
                // drops to 0 and an out-of-range maximum becomes 70, so a threshold of 85 turns
                // into 0.
                if (info.threshold > 70 || info.threshold < 0) info.threshold = 0;
                if (info.minimum > 70 || info.minimum < 0) info.minimum = 0;
                if (info.maximum > 70 || info.maximum < 0) info.maximum = 70;
            }
            else if (sensorNew == (PartsID)StuduinoPart.Ultrasonic.ID)
            {
                // Ultrasonic values are kept within 4..400; for example, a minimum of 2 becomes 4
                // and a maximum of 500 becomes 400.
                if (info.threshold > 400 || info.threshold < 4) info.threshold = 4;
                if (info.minimum > 400 || info.minimum < 4) info.minimum = 4;
                if (info.maximum > 400 || info.maximum < 4) info.maximum = 400;
            }
            else if (sensorNew == (PartsID)StuduinoPart.Bluetooth.ID)
            {
                // Only the Bluetooth command port is reset; acceleration ports keep whatever
                // values they had.
                if (info.port == ValueTypeBT.Command.id)
                {
                    info.threshold = 0;
                    info.expression = 0;
                }
            }
            else if (sensorNew == (PartsID)StuduinoPart.I2CDevice.ID)
            {
                //色値
                if (info.port == ValueTypeI2C.Color.id)
                {
                    // The I2C colour port resets the threshold to 0 and forces an Equal
                    // comparison; displayBlockProperty shows that colour threshold without the -5
                    // shift.
                    info.threshold = 0;
                    info.expression = (int)ExpressionID.Equal;
                }
                else
                {
                    // Other I2C ports are clamped to 0..SensorBarNumber, which
                    // displayBlockProperty then shows shifted as -5..5.
                    if (info.threshold > SensorBarNumber || info.threshold < 0) info.threshold = 0;
                    if (info.minimum > SensorBarNumber || info.minimum < 0) info.minimum = 0;
                    if (info.maximum > SensorBarNumber || info.maximum < 0) info.maximum = SensorBarNumber;
                }
            }
            else if(StuduinoPart.getSensors().Contains(StuduinoPart.getPart(sensorNew)))
            {
                // Any other part found in StuduinoPart.getSensors() is clamped to 0..10; types
                // outside that list are left unchanged.
                if (info.threshold > SensorBarNumber || info.threshold < 0) info.threshold = 0;
                if (info.minimum > SensorBarNumber || info.minimum < 0) info.minimum = 0;
                if (info.maximum > SensorBarNumber || info.maximum < 0) info.maximum = SensorBarNumber;
            }
        }

        /// <summary>
        /// Rewrites a numeric kind code in place: 0 to 6 map to the listed parts, 8 through 11 all
        /// become Button, and any other value, including 7, becomes LightSensor.
        /// </summary>
        void convertVer110(ref int kind)
        {
            switch(kind) {
                case 0: kind = (int)StuduinoPart.LightSensor.ID;break;
                case 1: kind = (int)StuduinoPart.TouchSensor.ID;break;
                case 2: kind = (int)StuduinoPart.SoundSensor.ID;break;
                case 3: kind = (int)StuduinoPart.IRReflect.ID;break;
                case 4: kind = (int)StuduinoPart.I2CDevice.ID;break;
                case 5: kind = (int)StuduinoPart.LED.ID;break;
                case 6: kind = (int)StuduinoPart.Buzzer.ID;break;
                case 8:
                case 9:
                case 10:
                case 11: kind = (int)StuduinoPart.Button.ID;break;
                default: kind = (int)StuduinoPart.LightSensor.ID;break;
            }
        }
    }
}
