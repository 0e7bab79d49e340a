/*
 * Edits the one or two sensor conditions of a branch block and writes each change straight into
 * the attached CondPictureBox. setSensorOption fills both sensor combos from the robot port setup,
 * and updateIRValueList fills the IR code combos. Both have to run before setSensorProperty loads
 * a block, because that method selects items in them by index. setSensorProperty detaches the
 * block, shows its values in the combos, radio buttons, bars, sliders and color panels, and then
 * attaches it again. While a block is attached, the radio buttons, drag and drop on the 11-cell
 * bars, the sliders and the value combos each update the local threshold, minimum, maximum and
 * expression arrays and the block, then call displayBlockProperty. Choosing another sensor
 * rewrites the block's kind and port and reloads the panel through setDispProperty and
 * setSensorProperty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// Property panel for a branch block with up to two sensor conditions. Edits go straight into
    /// the attached CondPictureBox, and most handlers do nothing while no block is attached.
    /// </summary>
    public class PropertySensorCondPair : UserControl
    {
        /// <summary>
        /// The block being edited, or null while none is attached. setSensorProperty,
        /// setSensorOption and resetTarget set it to null, and only setSensorProperty attaches one
        /// again, at its end. Handlers that find it null return without writing.
        /// </summary>
        private CondPictureBox targetBlock;
        /// <summary>
        /// Number of bar cells per condition, holding values 0..10. It is also used as the
        /// Bluetooth combo x position and as the Bluetooth image index.
        /// </summary>
        private const int BarNum = 11;
        /// <summary>
        /// cmbbSensor, cmbbValue, cmbbBT, tpValue and color each hold the condition-1 control at
        /// index 0 and the condition-2 control at index 1. Code can therefore reach either
        /// condition with the same index it uses for threshold, minimum, maximum and
        /// statusExpression. The constructor fills these arrays from the designer fields.
        /// </summary>
        private ComboBox[] cmbbSensor;
        private ComboBox[] cmbbValue;
        private ComboBox[] cmbbBT;
        private TwoValueSlider[] tpValue;
        private ColorPanel[] color;
        private Dictionary<uint, String> lstIR;
        /// <summary>
        /// Display order of the recorded IR codes. An item index in cmbbValue1 or cmbbValue2 is a
        /// position in this list. That holds when updateIRValueList builds the entries and when
        /// setSensorProperty and cmbbValue_SelectedIndexChanged map between an index and a code.
        /// </summary>
        private List<uint> orderIR;
        /// <summary>
        /// Text of the not-connected entries. Several methods detect those entries with Contains on
        /// this text, so no part or I2C value name may contain it.
        /// </summary>
        private String strInvalid;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pbTargetIcon;
        private ComboBox cmbLogic;
        private GroupBox gbCompare1;
        private Panel pnlCondition1;
        private PictureBox pictureBox14;
        private PictureBox pictureBox17;
        private Label lblThreshold13;
        private RadioButton rbOutRange1;
        private Label lblThreshold12;
        private RadioButton rbInRange1;
        private PictureBox pictureBox15;
        private Label lblThreshold11;
        private RadioButton rbBigEq1;
        private Label lblThreshold14;
        private PictureBox pictureBox13;
        private RadioButton rbLittleEq1;
        private Label lblThreshold16;
        private PictureBox pictureBox16;
        private Label lblThreshold15;
        private RadioButton rbEqual1;
        private Label lblThreshold17;
        private ComboBox cmbbSensor1;
        private Label lblThreshold18;
        private Label label3;
        private Label lblThreshold10;
        private Label lblThreshold19;
        private Label lblThreshold1a;
        private GroupBox gbCompare2;
        private Panel pnlCondition2;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label lblThreshold23;
        private RadioButton rbOutRange2;
        private Label lblThreshold22;
        private RadioButton rbInRange2;
        private PictureBox pictureBox4;
        private Label lblThreshold21;
        private RadioButton rbBigEq2;
        private Label lblThreshold24;
        private PictureBox pictureBox5;
        private RadioButton rbLittleEq2;
        private Label lblThreshold26;
        private PictureBox pictureBox6;
        private Label lblThreshold25;
        private RadioButton rbEqual2;
        private Label lblThreshold27;
        private ComboBox cmbbSensor2;
        private Label lblThreshold28;
        private Label label10;
        private Label lblThreshold20;
        private Label lblThreshold29;
        private Label lblThreshold2a;
        private PictureBox pbTargetIcon2;
        private PictureBox pbSensorMode;
        /// <summary>
        /// Also handed to CharConverter.toHiragana together with this panel in hiragana mode.
        /// </summary>
        private ToolTip toolTip1;
        private ComboBox cmbbValue1;
        private ComboBox cmbbValue2;
        private Panel pnlEquation1;
        private Panel pnlEquation2;
        /// <summary>
        /// pnlTemp1 and pnlTemp2 are reached as tpValue[0] and tpValue[1]. setDispProperty shows
        /// them only when the block's kind is temperature or ultrasonic. Their ValueChangedEvent
        /// writes threshold, minimum and maximum into the block.
        /// </summary>
        private TwoValueSlider pnlTemp1;
        private TwoValueSlider pnlTemp2;
        /// <summary>
        /// Each holds ten command items loaded from resources, and the selected item index is the
        /// stored threshold. They become visible only for the entry whose text equals
        /// ValueTypeBT.Command.name.
        /// </summary>
        private ComboBox cmbbBluetooth1;
        private ComboBox cmbbBluetooth2;
        /// <summary>
        /// Color panels for the I2C color value, one per condition. Their selected index is the
        /// stored threshold, both when setSensorProperty loads it and when cp1_CheckChanged writes
        /// it back.
        /// </summary>
        private ColorPanel cp1;
        private ColorPanel cp2;

        /// <summary>
        /// Per-condition state, with index 0 for the first condition and 1 for the second. Drags
        /// preview from these arrays and write to the block only on drop.
        /// </summary>
        private ExpressionID[] statusExpression = new ExpressionID[2];
        /// <summary>
        /// The units depend on the kind: bar cells 0..10 for bar sensors, slider values for
        /// temperature and ultrasonic, and the IR code held as a signed int for IR.
        /// setSensorProperty fills all three arrays from the block. Drops, radio buttons and the
        /// sliders change them afterwards.
        /// </summary>
        private int[] threshold = new int[2];
        private int[] minimum = new int[2];
        private int[] maximum = new int[2];
        /// <summary>
        /// The constructor fills this grid from the designer labels. setThresholdBar, the drag
        /// handlers and setDispProperty all work through the grid rather than through the
        /// individual label fields.
        /// </summary>
        private Label[,] thresholdBar = new Label[2,BarNum];
        /// <summary>
        /// Indexed by condition and comparison slot. At start the designer checks only rbEqual1 and
        /// rbEqual2.
        /// </summary>
        private RadioButton[,] rbExpression = new RadioButton[2,5];

        /// <summary>
        /// The order is equal, less, greater, in range, out range. setDispProperty pairs its
        /// pictures with these by position.
        /// </summary>
        protected static readonly Bitmap[] bmpEqIcon = new Bitmap[]{
					ZensaNor.Properties.Resources.eq,
					ZensaNor.Properties.Resources.littleeq,
					ZensaNor.Properties.Resources.bigeq,
					ZensaNor.Properties.Resources.inrange,
					ZensaNor.Properties.Resources.outrange
				};

        /// <summary>
        /// The same five comparisons in the same order as bmpEqIcon, drawn in grey. setDispProperty
        /// takes the picture for each disabled slot from this array and for each enabled slot from
        /// bmpEqIcon.
        /// </summary>
        protected static readonly Bitmap[] disable_bmpEqIcon = new Bitmap[]{
					ZensaNor.Properties.Resources.disable_eq,
					ZensaNor.Properties.Resources.disable_littleeq,
					ZensaNor.Properties.Resources.disable_bigeq,
					ZensaNor.Properties.Resources.disable_inrange,
					ZensaNor.Properties.Resources.disable_outrange
				};

        /// <summary>
        /// Positions are the indices returned by getImageIndex, so inserting an image shifts every
        /// later kind.
        /// </summary>
        private static readonly Bitmap[] SensorImages = new Bitmap[]
				{
					ZensaNor.Properties.Resources.sensor_button, //押すスイッチ
					ZensaNor.Properties.Resources.sensor_light, //光センサ
					ZensaNor.Properties.Resources.sensor_touch, //物理スイッチ
					ZensaNor.Properties.Resources.sensor_sound, //音センサ
					ZensaNor.Properties.Resources.sensor_ir, //e工作用IRSensor
					ZensaNor.Properties.Resources.sensor_ir_recv, //赤外線受信センサ
					ZensaNor.Properties.Resources.sensor_temp, //温度センサ
					ZensaNor.Properties.Resources.sensor_ultrasonic, //超音波センサ
					ZensaNor.Properties.Resources.sensor_acc,
					ZensaNor.Properties.Resources.sensor_gyro,
					ZensaNor.Properties.Resources.sensor_color,
					ZensaNor.Properties.Resources.sensor_bluetooth
				};

        /// <summary>
        /// Takes the IR code table and its display order. The sensor and IR combos stay empty until
        /// setSensorOption and updateIRValueList fill them.
        /// </summary>
        public PropertySensorCondPair(Dictionary<uint, String> lstIR, List<uint> orderIR)
        {
            // The controls must exist before the hiragana conversion walks them.
            this.InitializeComponent();

            // hiraganaMode is read only here. The converted text, the 170-pixel height and the
            // strInvalid text therefore stay fixed for this panel's lifetime, even if the mode
            // changes later.
            if (FrmMainWindow.hiraganaMode)
            {
                //平仮名へ変換
                CharConverter.toHiragana(this, toolTip1);
                this.initForHiragana();
                // setSensorOption builds the not-connected entries from this same field. The
                // Contains checks in setLabel, cmbbSensor_SelectedIndexChanged and setDispProperty
                // therefore match in either mode.
                this.strInvalid = "センサーみせつぞく";
            }
            else
            {
                // Outside hiragana mode the text comes from the resource table.
                this.strInvalid = ZensaNor.Properties.Resources.str_lb_sns_not_connect;
            }

            // This start state matches rbEqual1 and rbEqual2 being checked in the designer.
            // setSensorProperty replaces both values from the block before the panel is used.
            this.statusExpression[0] = ExpressionID.Equal;
            this.statusExpression[1] = ExpressionID.Equal;

            // Row 0 is condition 1 and row 1 is condition 2. Column j is cell value j, with the
            // "a" labels as cell 10. The grid must be 2 by BarNum to fill thresholdBar.
            Label[,] label = new Label[,] {
                { this.lblThreshold10, this.lblThreshold11, this.lblThreshold12, this.lblThreshold13, this.lblThreshold14, this.lblThreshold15, this.lblThreshold16, this.lblThreshold17, this.lblThreshold18, this.lblThreshold19, this.lblThreshold1a }, 
                { this.lblThreshold20, this.lblThreshold21, this.lblThreshold22, this.lblThreshold23, this.lblThreshold24, this.lblThreshold25, this.lblThreshold26, this.lblThreshold27, this.lblThreshold28, this.lblThreshold29, this.lblThreshold2a }
            };

            for (int i = 0; i < thresholdBar.GetLength(0); i++)
            {
                for (int j = 0; j < thresholdBar.GetLength(1); j++)
                {
                    this.thresholdBar[i, j] = label[i, j];
                    this.thresholdBar[i, j].AllowDrop = true;
                }
            }

            // Slot order is not declaration order. Slot 1 holds the big-or-equal button and slot 2
            // the little-or-equal one, matching what rbCondition_CheckedChanged maps each slot to.
            this.rbExpression[0, 0] = this.rbEqual1;
            this.rbExpression[0, 2] = this.rbLittleEq1;
            this.rbExpression[0, 1] = this.rbBigEq1;
            this.rbExpression[0, 3] = this.rbInRange1;
            this.rbExpression[0, 4] = this.rbOutRange1;

            // Condition 2 uses the same slot layout, so rbExpression[1, k] is the counterpart of
            // rbExpression[0, k] for every k.
            this.rbExpression[1, 0] = this.rbEqual2;
            this.rbExpression[1, 2] = this.rbLittleEq2;
            this.rbExpression[1, 1] = this.rbBigEq2;
            this.rbExpression[1, 3] = this.rbInRange2;
            this.rbExpression[1, 4] = this.rbOutRange2;

            this.cmbbSensor = new ComboBox[2];
            this.cmbbSensor[0] = this.cmbbSensor1;
            this.cmbbSensor[1] = this.cmbbSensor2;

            this.cmbbValue = new ComboBox[2];
            this.cmbbValue[0] = this.cmbbValue1;
            this.cmbbValue[1] = this.cmbbValue2;

            this.cmbbBT = new ComboBox[2];
            this.cmbbBT[0] = this.cmbbBluetooth1;
            this.cmbbBT[1] = this.cmbbBluetooth2;

            // The x coordinate is BarNum, 11 pixels, so changing BarNum also moves both Bluetooth
            // combos.
            this.cmbbBluetooth1.Location = new Point(x: BarNum, y: 45);
            this.cmbbBluetooth2.Location = new Point(x: BarNum, y: 45);

            this.color = new ColorPanel[]{cp1, cp2};
            // cp1 and cp2 sit in different parents, pnlCondition1 and pnlCondition2. The same
            // point therefore places each one at the same spot inside its own condition panel.
            this.cp1.Location = new Point(x: 15, y: 60);
            this.cp2.Location = new Point(x: 15, y: 60);

            this.cp1.CheckChanged += new CheckChangedEventHandler(this.cp1_CheckChanged);
            // Both panels share one handler, which tells them apart by sender.
            this.cp2.CheckChanged += new CheckChangedEventHandler(this.cp1_CheckChanged);

            this.tpValue = new TwoValueSlider[2];
            this.tpValue[0] = this.pnlTemp1;
            this.tpValue[1] = this.pnlTemp2;

            // Both sliders start in state 4, the state rbCondition_CheckedChanged uses for
            // OutRange.
            this.tpValue[0].changeState(4);
            this.tpValue[1].changeState(4);

            // One handler serves both sliders. It compares the sender with tpValue[0] and
            // tpValue[1] to pick the condition.
            this.tpValue[0].ValueChangedEvent += new ValueChangedEventHandler(this.PropertySensorCondPair_ValueChangedEvent);
            this.tpValue[1].ValueChangedEvent += new ValueChangedEventHandler(this.PropertySensorCondPair_ValueChangedEvent);

            // List and Dictionary are reference types, so these fields share the caller's objects.
            // Later changes to orderIR reach the index lookups at once, but the combo entries
            // change only when updateIRValueList runs again.
            this.lstIR           = lstIR;
            this.orderIR         = orderIR;
        }

        /// <summary>
        /// Repaints one row of the bar. All 11 cells are reset to gray first. Then the handles (the
        /// threshold, or min and max) are painted yellow and the cells the comparison covers green.
        /// thre, min and max must lie in 0..BarNum-1 when their mode uses them. Example: min 3, max
        /// 7 gives yellow at 3 and 7, with green 4 to 6 for in range, or green 0 to 2 and 8 to 10
        /// for out of range. Only the yellow handles get the hand cursor.
        /// </summary>
        private void setThresholdBar(int thre, int min, int max, ExpressionID expression, int sel)
        {
            Color color = Color.LawnGreen;
            Color color2 = Color.SlateGray;
            Color color3 = Color.Yellow;

            // Every cell is reset first, so no colour or hand cursor from an earlier mode or
            // preview survives. Only the cells the switch paints afterwards differ from gray.
            for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
            {
                this.thresholdBar[sel, i].BackColor = color2;
                this.thresholdBar[sel, i].Cursor = Cursors.Arrow;
            }

            switch (expression)
            {
                // Equal paints only the threshold cell, and no cell turns green.
                case ExpressionID.Equal:
                    this.thresholdBar[sel, thre].BackColor = color3;
                    this.thresholdBar[sel, thre].Cursor = Cursors.Hand;
                    return;

                // Threshold 4 gives green 0..3 and yellow 4. Threshold 0 leaves no green cell at
                // all.
                case ExpressionID.Smaller:
                    this.thresholdBar[sel, thre].Cursor = Cursors.Hand;
                    this.thresholdBar[sel, thre].BackColor = color3;
                    for (int j = 0; j < thre; j++)
                    {
                        this.thresholdBar[sel, j].BackColor = color;
                    }
                    return;

                // Threshold 4 gives yellow 4 and green 5..10. Threshold 10 leaves no green cell.
                case ExpressionID.Bigger:
                    this.thresholdBar[sel, thre].Cursor = Cursors.Hand;
                    this.thresholdBar[sel, thre].BackColor = color3;
                    for (int j = thre + 1; j < PropertySensorCondPair.BarNum; j++)
                    {
                        this.thresholdBar[sel, j].BackColor = color;
                    }
                    return;

                // RANGE_TOP is the in-range mode. Adjacent handles such as min 4 and max 5 leave
                // no green cell, because the loop runs from min+1 up to but not including max.
                case ExpressionID.RANGE_TOP:
                    this.thresholdBar[sel, min].Cursor = Cursors.Hand;
                    this.thresholdBar[sel, max].Cursor = Cursors.Hand;
                    this.thresholdBar[sel, min].BackColor = color3;
                    this.thresholdBar[sel, max].BackColor = color3;
                    for (int j = min + 1; j < max; j++)
                    {
                        this.thresholdBar[sel, j].BackColor = color;
                    }
                    return;

                // Green runs from each end of the bar up to the nearer handle. With min 0 and max
                // 10 no cell is green, and only the two end cells are yellow.
                case ExpressionID.OutRange:
                    this.thresholdBar[sel, min].Cursor = Cursors.Hand;
                    this.thresholdBar[sel, max].Cursor = Cursors.Hand;
                    this.thresholdBar[sel, min].BackColor = color3;
                    this.thresholdBar[sel, max].BackColor = color3;
                    for (int j = 0; j < min; j++)
                    {
                        this.thresholdBar[sel, j].BackColor = color;
                    }
                    for (int j = max + 1; j < PropertySensorCondPair.BarNum; j++)
                    {
                        this.thresholdBar[sel, j].BackColor = color;
                    }
                    return;

                // Any other expression value leaves the whole row gray with arrow cursors.
                default:
                    return;
            }
        }

        /// <summary>
        /// Shows a block in the panel and then attaches it. The sensor combos need their entries
        /// from setSensorOption first, because the selection is set by index from
        /// StuduinoPart.getComboIndex. An IR condition also needs updateIRValueList to have run,
        /// since setting index 0 on an empty value combo throws ArgumentOutOfRangeException. The
        /// Parent cast requires FrmMainWindow as the direct parent. cmbbSensor_SelectedIndexChanged
        /// calls this method again after every sensor change.
        /// </summary>
        public void setSensorProperty(CondPictureBox target)
        {
            // Detaching the block first makes every handler that checks targetBlock return at
            // once. The SelectedIndex and Checked assignments below then only show the block's
            // values and never write them back. The block is attached again at the end.
            this.targetBlock = null;

            ((FrmMainWindow)this.Parent).getConfiguration();

            // A one-sensor block takes a single condition, so the second group, the logic combo and the
            // second icon are hidden. Both Sensors entries are still loaded below.
            if (target.nBlockID == (int)InstructionID.SensorUnit)
            {
                this.gbCompare2.Enabled = false;
                this.gbCompare2.Hide();

                this.cmbLogic.Enabled = false;
                this.cmbLogic.Hide();

                this.pbTargetIcon2.Visible = false;

                this.gbCompare1.Enabled = true;
                this.gbCompare1.Visible = true;

            }
            else
            {
                // A pair block shows both condition groups, the logic combo and the second sensor
                // icon.
                this.gbCompare1.Enabled = true;
                this.gbCompare1.Visible = true;
                this.gbCompare2.Enabled = true;
                this.gbCompare2.Visible = true;
                this.cmbLogic.Enabled = true;
                this.cmbLogic.Visible = true;

                this.pbTargetIcon2.Visible = true;
            }

            // nLogic is used as an item index. cmbLogic holds two entries, so it must be 0 or 1.
            this.cmbLogic.SelectedIndex = target.nLogic;
            // Both conditions are loaded for either kind of block, so Sensors needs at least two
            // entries even for a single-sensor block.
            for (int i = 0; i < 2; i++)
            {
                this.cmbbSensor[i].SelectedIndex = StuduinoPart.getComboIndex(target.Sensors[i].kind, target.Sensors[i].port);
                // The local arrays take the block's values here. From then on the drag handlers
                // and radio buttons work from these copies and write back to the block.
                this.threshold[i] = target.Sensors[i].threshold;
                this.minimum[i] = target.Sensors[i].minimum;
                this.maximum[i] = target.Sensors[i].maximum;
                this.statusExpression[i] = (ExpressionID)target.Sensors[i].expression;
                // The radio button is found by the numeric ExpressionID. Each ExpressionID must
                // therefore have the integer value of its slot in rbExpression: Equal 0, Bigger 1,
                // Smaller 2, RANGE_TOP 3, OutRange 4. Setting Checked raises
                // rbCondition_CheckedChanged, which returns at once while targetBlock is null.
                this.rbExpression[i, (int)this.statusExpression[i]].Checked = true;

                // IR, temperature and ultrasonic thresholds are not bar cells. They hold IR codes
                // or slider values up to 400, so they are kept away from setThresholdBar, which
                // indexes the 11 cells directly.
                if (target.Sensors[i].kind != (int)StuduinoPart.IRReceive.ID && target.Sensors[i].kind != (int)StuduinoPart.Temperature.ID && target.Sensors[i].kind != (int)StuduinoPart.Ultrasonic.ID)
                {
                    this.setThresholdBar(this.threshold[i], this.minimum[i], this.maximum[i], this.statusExpression[i], i);
                }
                if (target.Sensors[i].kind == (int)StuduinoPart.IRReceive.ID)
                {
                    // The stored threshold is an int and the IR code list holds uint. The bytes
                    // are reinterpreted, not converted, so -1 becomes 4294967295. A code that is
                    // not in orderIR selects the first entry.
                    uint ir = BitConverter.ToUInt32(BitConverter.GetBytes(threshold[i]), 0);
                    int irIndex = this.orderIR.IndexOf(ir);
                    this.cmbbValue[i].SelectedIndex = (irIndex != -1 ? irIndex : 0);
                }

                if (target.Sensors[i].kind == (int)StuduinoPart.Temperature.ID || target.Sensors[i].kind == (int)StuduinoPart.Ultrasonic.ID)
                {
                    // Slider limits depend on the kind: temperature runs 0 to 70 ℃, ultrasonic 4
                    // to 400 cm. The values set before the if are replaced in both branches.
                    int min = 0;
                    int max = 70;

                    string ele;
                    if (target.Sensors[i].kind == (int)StuduinoPart.Temperature.ID)
                    {
                        min = 0;
                        max = 70;
                        ele = "℃";
                    }
                    else
                    {
                        min = 4;
                        max = 400;
                        ele = "cm";
                    }

                    // The unit text, ℃ or cm, and the limits are set on the slider before setValue
                    // passes in the stored threshold, minimum, maximum and mode.
                    this.tpValue[i].ELEMENT = ele;
                    this.tpValue[i].MINIMUM = min;
                    this.tpValue[i].MAXIMUM = max;
                    this.tpValue[i].setValue(this.threshold[i], this.minimum[i], this.maximum[i], this.statusExpression[i]);
                    // changeState gets the numeric ExpressionID, the same number
                    // rbCondition_CheckedChanged passes for that slot. A reload and a click
                    // therefore put the slider in the same state.
                    this.tpValue[i].changeState((int)this.statusExpression[i]);
                }

                if (target.Sensors[i].kind == (int)StuduinoPart.Bluetooth.ID && target.Sensors[i].port == ValueTypeBT.Command.id)
                {
                    // The Bluetooth command threshold is used directly as an item index, so it
                    // must lie in 0..9 for the ten command entries.
                    this.cmbbBT[i].SelectedIndex = target.Sensors[i].threshold;
                }

                if (target.Sensors[i].kind == (int)StuduinoPart.I2CDevice.ID && target.Sensors[i].port == ValueTypeI2C.Color.id)
                {
                    // cp1_CheckChanged writes e.selectedIndex back into this same threshold field,
                    // so the value round-trips as a plain index.
                    this.color[i].setIndex(target.Sensors[i].threshold);
                }
            }

            // Attached again only after every control shows the block's values. From here on, user
            // edits go straight into this block.
            this.targetBlock = target;
            // setSensorImage has to come after the attach, because it reads the kind and pin index
            // of both sensors from targetBlock.
            this.setSensorImage();
        }

        /// <summary>
        /// Both sensor combos get the same entries in the same order, so one index means the same
        /// sensor in either. There is one entry per analog port A0 to A7. A0/A1 may collapse into
        /// one ultrasonic entry, and A4/A5 may expand into one entry per I2C value. The Bluetooth
        /// values follow when Bluetooth is enabled.
        /// </summary>
        public void setSensorOption(stRobotIOStatus prop)
        {
            this.cmbbSensor1.Items.Clear();
            this.cmbbSensor2.Items.Clear();

            // Port prefixes, each ending in a space before the name. j indexes this array, array
            // and array2 in step.
            String[] str = new String[] { "A0 ", "A1 ", "A2 ", "A3 ", "A4 ", "A5 ", "A6 ", "A7 " };
            // array says whether each port A0..A7 is used as a sensor, and array2 gives the part
            // kind set for that port.
            bool[] array = new bool[] {
					prop.fSns1Used,
					prop.fSns2Used,
					prop.fSns3Used,
					prop.fSns4Used,
					prop.fSns5Used,
					prop.fSns6Used,
					prop.fSns7Used,
					prop.fSns8Used
				};

            int[] array2 = new int[]
					{
						prop.nSns1Kind,
						prop.nSns2Kind,
						prop.nSns3Kind,
						prop.nSns4Kind,
						prop.nSns5Kind,
						prop.nSns6Kind,
						prop.nSns7Kind,
						prop.nSns8Kind
					};

            // j is the port number 0..7. When every port holds a plain sensor there are eight
            // entries, A0 at index 0 through A7 at index 7. If A0 and A1 collapse into one
            // ultrasonic entry, that entry is index 0 and A2 moves to index 1.
            int j = 0;
            foreach (bool flag in array)
            {
                // Ports used as sensors go through this chain. All other ports fall to the button
                // and ultrasonic-flag checks further down.
                if (flag)
                {
                    // A kind that none of getSensors, getI2C, getOptionParts and getOptionPartsI2C
                    // contains still gets an entry, marked not connected. The port therefore keeps
                    // its place in the list.
                    if (!StuduinoPart.getSensors().Contains(StuduinoPart.getPart((PartsID)array2[j]))
                        && !StuduinoPart.getI2C().Contains(StuduinoPart.getPart((PartsID)array2[j]))
                        && !StuduinoPart.getOptionParts().Contains(StuduinoPart.getPart((PartsID)array2[j]))
                        && !StuduinoPart.getOptionPartsI2C().Contains(StuduinoPart.getPart((PartsID)array2[j])))
                    {
                        this.cmbbSensor1.Items.Add(str[j] + this.strInvalid);
                        this.cmbbSensor2.Items.Add(str[j] + this.strInvalid);
                    }
                    else if (j == 0 && prop.nSns1Kind == (int)StuduinoPart.Ultrasonic.ID)
                    {
                        this.cmbbSensor1.Items.Add("A0/A1 " + StuduinoPart.Ultrasonic.Name);
                        this.cmbbSensor2.Items.Add("A0/A1 " + StuduinoPart.Ultrasonic.Name);
                    }
                    else if (j == 1 && prop.nSns1Kind == (int)StuduinoPart.Ultrasonic.ID)
                    {
                        // foreach does not advance j, so every early continue must increment it
                        // itself. A missing increment would shift every later port by one.
                        j++;
                        continue;
                    }
                    else if (j == 4 && prop.nSns5Kind == (int)StuduinoPart.I2CDevice.ID)
                    {
                        if (prop.fI2C1Used)
                        {
                            List<ValueTypeI2C.ValueInfoI2C> values = ValueTypeI2C.getValues(0x100);
                            foreach (ValueTypeI2C.ValueInfoI2C valueI2C in values)
                            {
                                this.cmbbSensor1.Items.Add("A4/A5 " + valueI2C.name);
                                this.cmbbSensor2.Items.Add("A4/A5 " + valueI2C.name);
                            }
                        }

                        if (prop.fI2C2Used)
                        {
                            List<ValueTypeI2C.ValueInfoI2C> values = ValueTypeI2C.getValues(0x200);
                            foreach (ValueTypeI2C.ValueInfoI2C valueI2C in values)
                            {
                                this.cmbbSensor1.Items.Add("A4/A5 " + valueI2C.name);
                                this.cmbbSensor2.Items.Add("A4/A5 " + valueI2C.name);
                            }
                        }

                        if (prop.fI2C3Used)
                        {
                            List<ValueTypeI2C.ValueInfoI2C> values = ValueTypeI2C.getValues(0x300);
                            foreach (ValueTypeI2C.ValueInfoI2C valueI2C in values)
                            {
                                this.cmbbSensor1.Items.Add("A4/A5 " + valueI2C.name);
                                this.cmbbSensor2.Items.Add("A4/A5 " + valueI2C.name);
                            }
                        }
                    }
                    else if (j == 5 && prop.nSns5Kind == (int)StuduinoPart.I2CDevice.ID)
                    {
                        j++;
                        continue;
                    }
                    else if (array2[j] == (int)StuduinoPart.Bluetooth.ID)
                    {
                        this.cmbbSensor1.Items.Add(str[j] + this.strInvalid);
                        this.cmbbSensor2.Items.Add(str[j] + this.strInvalid);

                    }
                    else
                    {
                        this.cmbbSensor1.Items.Add(str[j] + StuduinoPart.getPart((PartsID)array2[j]).Name);
                        this.cmbbSensor2.Items.Add(str[j] + StuduinoPart.getPart((PartsID)array2[j]).Name);
                    }
                }
                else if (j == 0 && prop.fBtn1Used)
                {
                    this.cmbbSensor1.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                    this.cmbbSensor2.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                }
                else if (j == 1 && prop.fBtn2Used)
                {
                    this.cmbbSensor1.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                    this.cmbbSensor2.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                }
                else if (j == 2 && prop.fBtn3Used)
                {
                    this.cmbbSensor1.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                    this.cmbbSensor2.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                }
                else if (j == 3 && prop.fBtn4Used)
                {
                    this.cmbbSensor1.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                    this.cmbbSensor2.Items.Add(str[j] + StuduinoPart.Button.Name + (j + 1));
                }
                else if (j < 2 && prop.fUltrasonic)
                {
                    if (j == 0)
                    {
                        //超音波
                        this.cmbbSensor1.Items.Add("A0/A1 " + StuduinoPart.Ultrasonic.Name);
                        this.cmbbSensor2.Items.Add("A0/A1 " + StuduinoPart.Ultrasonic.Name);
                    }
                }
                else
                {
                    this.cmbbSensor1.Items.Add(str[j] + this.strInvalid);
                    this.cmbbSensor2.Items.Add(str[j] + this.strInvalid);
                }
                j += 1;
            }

            // Bluetooth values come last, as bare names without a port prefix. setDispProperty
            // relies on this when it compares the whole text with ValueTypeBT.Command.name.
            if (prop.fBluetooth)
            {
                foreach (ValueTypeBT.ValueInfoBT valueI2C in ValueTypeBT.getAll())
                {
                    this.cmbbSensor1.Items.Add(valueI2C.name);
                    this.cmbbSensor2.Items.Add(valueI2C.name);
                }
            }

            // The block is detached before index 0 is selected, so this selection is not written
            // into any block; setSensorProperty attaches one again. A0 always yields exactly one
            // entry, so index 0 exists.
            this.targetBlock = null;

            this.cmbbSensor1.SelectedIndex = 0;
            this.cmbbSensor2.SelectedIndex = 0;
        }

        /// <summary>
        /// Each entry is the 1-based position, a colon and the recorded name, for example "2: "
        /// followed by the name of orderIR[1]. Item i therefore matches orderIR[i], which
        /// setSensorProperty and cmbbValue_SelectedIndexChanged rely on. Clearing drops any
        /// selection, and setSensorProperty sets it again.
        /// </summary>
        public void updateIRValueList()
        {
            this.cmbbValue1.Items.Clear();
            this.cmbbValue2.Items.Clear();

            foreach (uint ir in this.orderIR)
            {
                // The shown number is the 1-based position in orderIR. A code listed twice shows
                // the number of its first position in both entries. Every code must be a key of
                // FrmMainWindow.lstIR, or the lookup throws.
                int index = this.orderIR.IndexOf(ir) + 1;
                this.cmbbValue1.Items.Add(index + ": " + FrmMainWindow.lstIR[ir]);
                this.cmbbValue2.Items.Add(index + ": " + FrmMainWindow.lstIR[ir]);
            }

            // The placeholder keeps the combos from being empty when no IR codes are recorded.
            if (this.cmbbValue1.Items.Count == 0)
            {
                this.cmbbValue1.Items.Add(ZensaNor.Properties.Resources.str_prop_cond_ir_noitem);
                this.cmbbValue2.Items.Add(ZensaNor.Properties.Resources.str_prop_cond_ir_noitem);
            }
        }

        /// <summary>
        /// After this, edits in the panel reach no block until setSensorProperty attaches one.
        /// </summary>
        public void resetTarget()
        {
            this.targetBlock = null;
        }

        /// <summary>
        /// Writes the combo choice into the block's sensor fields, and does nothing while no block
        /// is attached. PortNum is the combo index as text, without the ultrasonic or I2C
        /// adjustment made in cmbbSensor_SelectedIndexChanged. If no part name occurs in the entry,
        /// the previous kind is kept.
        /// </summary>
        public void setLabel(int index, ComboBox target)
        {
            if (this.targetBlock != null)
            {
                if (index == 0)
                {
                    // PinIndex is the position in the combo, not the physical port. When A0/A1
                    // share the first entry, A2 sits at index 1.
                    this.targetBlock.sensor1PinIndex = target.SelectedIndex;
                    // Entries built from strInvalid stand for ports with nothing usable. They get
                    // kind -1 and "×" as port text.
                    if (((String)target.SelectedItem).Contains(this.strInvalid))
                    {
                        this.targetBlock.sensor1Kind = -1;
                        this.targetBlock.sensor1PortNum = "×";
                    }
                    else
                    {
                        // The first name from getInputDevice that occurs in the entry text wins.
                        // The order of that list therefore decides when one part name contains
                        // another.
                        foreach (partInfo part in StuduinoPart.getInputDevice())
                        {
                            if (target.SelectedItem.ToString().Contains(part.Name))
                            {
                                this.targetBlock.sensor1Kind = (int)part.ID;
                                break;
                            }
                        }

                        // PortNum becomes the pin index as decimal text, for example "3" for the
                        // fourth entry.
                        this.targetBlock.sensor1PortNum = "" + this.targetBlock.sensor1PinIndex;
                    }
                }
                else
                {
                    // Condition 2 follows the same steps with the sensor2 fields.
                    this.targetBlock.sensor2PinIndex = target.SelectedIndex;
                    if (((String)target.SelectedItem).Contains(this.strInvalid))
                    {
                        this.targetBlock.sensor2Kind = -1;
                        this.targetBlock.sensor2PortNum = "×";
                    }
                    else
                    {
                        foreach (partInfo part in StuduinoPart.getInputDevice())
                        {
                            if (target.SelectedItem.ToString().Contains(part.Name))
                            {
                                this.targetBlock.sensor2Kind = (int)part.ID;
                                break;
                            }
                        }

                        this.targetBlock.sensor2PortNum = "" + this.targetBlock.sensor2PinIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Needs an attached block. Kind -1, or a kind with no image, shows the noSensor picture.
        /// </summary>
        private void setSensorImage()
        {
            // Kind -1 goes straight to the noSensor picture without calling getImageIndex.
            if (this.targetBlock.sensor1Kind != -1)
            {
                int imgIdx = this.getImageIndex(this.targetBlock.sensor1Kind, this.targetBlock.sensor1PinIndex);
                if (imgIdx != -1)
                {
                    this.pbTargetIcon.Image = PropertySensorCondPair.SensorImages[imgIdx];
                }
                else
                {
                    this.pbTargetIcon.Image = ZensaNor.Properties.Resources.noSensor;
                }
            }

            else
            {
                this.pbTargetIcon.Image = ZensaNor.Properties.Resources.noSensor;
            }

            // The second icon is updated even for a single-sensor block, where pbTargetIcon2 is
            // hidden.
            if (this.targetBlock.sensor2Kind != -1)
            {
                int imgIdx = this.getImageIndex(this.targetBlock.sensor2Kind, this.targetBlock.sensor2PinIndex);
                if (imgIdx != -1)
                {
                    this.pbTargetIcon2.Image = PropertySensorCondPair.SensorImages[imgIdx];
                }
                else
                {
                    this.pbTargetIcon2.Image = ZensaNor.Properties.Resources.noSensor;
                }
            }

            else
            {
                this.pbTargetIcon2.Image = ZensaNor.Properties.Resources.noSensor;
            }
        }

        /// <summary>
        /// Returns only the column. Each caller works out the row from whether the label is in row
        /// 0.
        /// </summary>
        private int getLabelIndex(Label target)
        {
            // Both rows are scanned, so a cell in row 1 returns the same column as its row-0
            // counterpart. -1 means the label is not a bar cell.
            for (int i = 0; i < this.thresholdBar.GetLength(0); i++)
            {
                for (int j = 0; j < this.thresholdBar.GetLength(1); j++)
                {
                    if (target == this.thresholdBar[i, j])
                    {
                        return j;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns an index into SensorImages, or -1 when the kind has none. For I2CDevice the port
        /// decides: a value id from group 0x100 gives image 8, one from group 0x200 gives image 9,
        /// and other ids give -1. Bluetooth uses BarNum, 11, which is the last SensorImages slot,
        /// so BarNum and the image table have to change together.
        /// </summary>
        private int getImageIndex(int sensKind, int port)
        {
            int index = -1;

            // The kind is turned into a part with getPart and then back into its ID before the
            // switch picks the image.
            switch ((PartsID)StuduinoPart.getPart((PartsID)sensKind).ID)
            {
                case PartsID.InDeviceTop: index = 0; break;
                case PartsID.Light: index = 1; break;
                case PartsID.Touch: index = 2; break;
                case PartsID.Sound: index = 3; break;
                case PartsID.IRReflect: index = 4; break;
                case PartsID.IRReceive: index = 5; break;
                case PartsID.Temperature: index = 6; break;
                case PartsID.Ultrasonic: index = 7; break;

                case PartsID.I2CDevice:
                    // Both loops always run, so a port found in both groups ends with index 9.
                    foreach (ValueTypeI2C.ValueInfoI2C valueI2C in ValueTypeI2C.getValues(0x100))
                    {
                        if (port == valueI2C.id)
                        {
                            index = 8;
                        }
                    }

                    foreach (ValueTypeI2C.ValueInfoI2C valueI2C in ValueTypeI2C.getValues(0x200))
                    {
                        if (port == valueI2C.id)
                        {
                            index = 9;
                        }
                    }
                    break;

                // I2CTop and Gyroscope reuse images 8 and 9, the same ones used for the two I2C
                // groups.
                case PartsID.I2CTop: index = 8; break;
                case PartsID.Gyroscope: index = 9; break;
                case PartsID.Color: index = 10; break;
                case PartsID.Bluetooth: index = BarNum; break;
            }

            return index;
        }

        /// <summary>
        /// Starts a drag from a bar cell. In single-value modes the payload is the cell index. In
        /// range modes it is {cell, 0} to move the minimum or {cell, 1} to move the maximum.
        /// Clicking a cell that is not a handle first previews the handle there; the stored values
        /// change only on drop.
        /// </summary>
        private void lblThreshold_MouseDown(object sender, MouseEventArgs e)
        {
            // Only setupThresholdLabel wires this handler, so sender is always one of the 22 bar
            // cells.
            Label label = (Label)sender;
            int sel;
            // Row 0 is recognised by comparing against all eleven of its cells. Any other label is
            // taken as row 1.
            if (label.Equals(this.thresholdBar[0, 0]) || label.Equals(this.thresholdBar[0, 1]) || label.Equals(this.thresholdBar[0, 2]) || label.Equals(this.thresholdBar[0, 3]) || label.Equals(this.thresholdBar[0, 4]) || label.Equals(this.thresholdBar[0, 5]) || label.Equals(this.thresholdBar[0, 6]) || label.Equals(this.thresholdBar[0, 7]) || label.Equals(this.thresholdBar[0, 8]) || label.Equals(this.thresholdBar[0, 9]) || label.Equals(this.thresholdBar[0, 10]))
            {
                sel = 0;
            }
            else
            {
                sel = 1;
            }

            int index = this.getLabelIndex(label);

            switch (this.statusExpression[sel])
            {
                case ExpressionID.Equal:
                case ExpressionID.Bigger:
                case ExpressionID.Smaller:
                    // A click away from the handle first previews the handle under the mouse. With
                    // threshold 4, clicking 7 paints 7 yellow before the drag starts. The payload
                    // is the clicked index in both branches.
                    if (index != this.threshold[sel])
                    {
                        this.setThresholdBar(index, this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                        // DoDragDrop does not return until the drag ends. The preview therefore
                        // stays on screen for the whole drag, while DragEnter, DragLeave and
                        // DragDrop update it.
                        this.thresholdBar[sel, index].DoDragDrop(index, DragDropEffects.All);
                    }
                    else
                    {
                        label.DoDragDrop(index, DragDropEffects.All);
                    }
                    break;

                case ExpressionID.RANGE_TOP:
                case ExpressionID.OutRange:
                    // A click inside the range, between the two handles, starts no drag.
                    if (index == this.minimum[sel] || index == this.maximum[sel])
                    {
                        // Element 1 is 0 for the minimum handle and 1 for the maximum. If min and
                        // max were equal, the minimum would win.
                        int[] isMin = new int[] { index, index == this.minimum[sel] ? 0 : 1 };
                        label.DoDragDrop(isMin, DragDropEffects.All);

                    }
                    else if (index < this.minimum[sel])
                    {
                        this.setThresholdBar(this.threshold[sel], index, this.maximum[sel], this.statusExpression[sel], sel);
                        int[] isMin = new int[] { index, 0 };
                        this.thresholdBar[sel, index].DoDragDrop(isMin, DragDropEffects.All);
                    }
                    else if (index > this.maximum[sel])
                    {
                        this.setThresholdBar(this.threshold[sel], this.minimum[sel], index, this.statusExpression[sel], sel);
                        int[] isMax = new int[] { index, 1 };
                        this.thresholdBar[sel, index].DoDragDrop(isMax, DragDropEffects.All);
                    }
                    break;

                default:
                    // Other expression values start no drag.
                    break;
            }
        }

        /// <summary>
        /// Previews the bar for the cell under the cursor. The minimum may not reach the maximum,
        /// and the maximum may not reach the minimum. Such a cell restores the committed bar and
        /// refuses the drop with None; with max 7, for example, the minimum can go to 6 at most.
        /// </summary>
        private void lblThreshold_DragEnter(object sender, DragEventArgs e)
        {
            Label label = (Label)sender;
            // setThresholdBar replaces this cursor on any cell it paints as a handle.
            label.Cursor = Cursors.Arrow;
            int sel;
            if (label.Equals(this.thresholdBar[0, 0]) || label.Equals(this.thresholdBar[0, 1]) || label.Equals(this.thresholdBar[0, 2]) || label.Equals(this.thresholdBar[0, 3]) || label.Equals(this.thresholdBar[0, 4]) || label.Equals(this.thresholdBar[0, 5]) || label.Equals(this.thresholdBar[0, 6]) || label.Equals(this.thresholdBar[0, 7]) || label.Equals(this.thresholdBar[0, 8]) || label.Equals(this.thresholdBar[0, 9]) || label.Equals(this.thresholdBar[0, 10]))
            {
                sel = 0;
            }
            else
            {
                sel = 1;
            }

            int index = this.getLabelIndex(label);

            // Single-value modes accept any cell and do not read the payload. The cell under the
            // cursor is previewed as the threshold.
            switch (this.statusExpression[sel])
            {
                case ExpressionID.Equal:
                case ExpressionID.Bigger:
                case ExpressionID.Smaller:
                    this.setThresholdBar(index, this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                    e.Effect = DragDropEffects.Copy;
                    break;

                case ExpressionID.RANGE_TOP:
                case ExpressionID.OutRange:
                    // Range modes expect the int[] payload built in lblThreshold_MouseDown, where
                    // element 1 tells which handle is moving.
                    int[] data = e.Data.GetData(typeof(int[])) as int[];
                    // A payload that is not an int array, such as the boxed int sent in a
                    // single-value mode, yields null here, and the drop is refused.
                    if (data == null)
                    {
                        this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                        e.Effect = DragDropEffects.None;
                    }
                    else if (data[1] == 0)
                    {
                        if (index >= this.maximum[sel])
                        {
                            this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                            e.Effect = DragDropEffects.None;
                        }
                        else
                        {
                            this.setThresholdBar(this.threshold[sel], index, this.maximum[sel], this.statusExpression[sel], sel);
                            e.Effect = DragDropEffects.Copy;
                        }
                    }
                    else
                    {
                        if (index <= this.minimum[sel])
                        {
                            this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                            e.Effect = DragDropEffects.None;
                        }
                        else
                        {
                            this.setThresholdBar(this.threshold[sel], this.minimum[sel], index, this.statusExpression[sel], sel);
                            e.Effect = DragDropEffects.Copy;
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Commits the dropped cell. DragDrop fires only when the effect is not None, and no
        /// DragOver handler changes the effect set in DragEnter. The min &lt; max check there is
        /// therefore what keeps the range ordered.
        /// </summary>
        private void lblThreshold_DragDrop(object sender, DragEventArgs e)
        {
            Label label = (Label)sender;
            label.Cursor = Cursors.Arrow;
            int sel;
            if (label.Equals(this.thresholdBar[0, 0]) || label.Equals(this.thresholdBar[0, 1]) || label.Equals(this.thresholdBar[0, 2]) || label.Equals(this.thresholdBar[0, 3]) || label.Equals(this.thresholdBar[0, 4]) || label.Equals(this.thresholdBar[0, 5]) || label.Equals(this.thresholdBar[0, 6]) || label.Equals(this.thresholdBar[0, 7]) || label.Equals(this.thresholdBar[0, 8]) || label.Equals(this.thresholdBar[0, 9]) || label.Equals(this.thresholdBar[0, 10]))
            {
                sel = 0;
            }
            else
            {
                sel = 1;
            }

            int index = this.getLabelIndex(label);

            // The committed value is the cell dropped on. The payload only tells the range modes
            // which handle moved.
            switch (this.statusExpression[sel])
            {
                case ExpressionID.Equal:
                case ExpressionID.Bigger:
                case ExpressionID.Smaller:
                    // Example: dropping on cell 6 in Bigger mode stores 6 and paints yellow at 6
                    // with green 7..10. It writes threshold and expression into the block and
                    // leaves the block's minimum and maximum as they were.
                    this.threshold[sel] = index;
                    this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                    if (sel == 0)
                    {
                        this.targetBlock.sensor1Threshold  = this.threshold[sel];
                        this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                    }
                    else
                    {
                        this.targetBlock.sensor2Threshold  = this.threshold[sel];
                        this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                    }
                    break;

                case ExpressionID.RANGE_TOP:
                case ExpressionID.OutRange:
                    int[] data = (int[])e.Data.GetData(typeof(int[]));
                    // Only the moved handle changes. With min 3 and max 7, dropping the minimum on
                    // 2 stores min 2 and keeps max 7, and the block receives both values along
                    // with the expression.
                    if (data[1] == 0)
                    {
                        this.minimum[sel] = index;
                    }
                    else
                    {
                        this.maximum[sel] = index;
                    }
                    this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                    if (sel == 0)
                    {
                        this.targetBlock.sensor1Minimum    = this.minimum[sel];
                        this.targetBlock.sensor1Maximum    = this.maximum[sel];
                        this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                    }
                    else
                    {
                        this.targetBlock.sensor2Minimum    = this.minimum[sel];
                        this.targetBlock.sensor2Maximum    = this.maximum[sel];
                        this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                    }
                    break;

                default:
                    break;
            }
            // Drops assume a block is attached.
            this.targetBlock.displayBlockProperty();
        }

        /// <summary>
        /// Since DragDropEffects.None is zero, the second test holds for any effect. Every effect
        /// without Copy therefore shows the No cursor.
        /// </summary>
        private void lblThreshold_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Setting UseDefaultCursors to false keeps the cursor chosen here in place during the
            // drag.
            e.UseDefaultCursors = false;
            if ((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                // Copy is the effect DragEnter sets for an accepted cell, so accepted cells show
                // the plain arrow.
                Cursor.Current = Cursors.Arrow;
            }
            else if ((e.Effect & DragDropEffects.None) == DragDropEffects.None)
            {
                Cursor.Current = Cursors.No;
            }
        }

        /// <summary>
        /// Fires for the button being unchecked as well as the one being checked, and only the
        /// newly checked button is handled. It is ignored while no block is attached, which
        /// includes loading in setSensorProperty.
        /// </summary>
        private void rbCondition_CheckedChanged(object sender, EventArgs e)
        {
            if (this.targetBlock == null)
            {
                return;
            }
            // sender is one of the ten comparison radio buttons: eight wired in setupRadioButton
            // and the two Equal buttons wired inline.
            RadioButton radioButton = (RadioButton)sender;

            if (!radioButton.Checked)
            {
                return;
            }

            int targetKind;
            int sel;

            // A button in row 0 of rbExpression means condition 1 and reads sensor1Kind. Any other
            // button is taken as condition 2.
            if (radioButton.Equals(rbExpression[0, 0]) || radioButton.Equals(rbExpression[0, 1]) || radioButton.Equals(rbExpression[0, 2]) || radioButton.Equals(rbExpression[0, 3]) || radioButton.Equals(rbExpression[0, 4]))
            {
                sel        = 0;
                targetKind = (int)this.targetBlock.sensor1Kind;
            } else {
                sel = 1;
                targetKind = (int)this.targetBlock.sensor2Kind;
            }

            if (radioButton.Checked)
            {
                // For temperature and ultrasonic, only the slider mode changes; the values stay as
                // the slider holds them.
                if (targetKind == (int)StuduinoPart.Temperature.ID || targetKind == (int)StuduinoPart.Ultrasonic.ID)
                {
                    // The slider state number equals the slot: 0 Equal, 1 Bigger, 2 Smaller, 3 in
                    // range, 4 out of range.
                    if (radioButton.Equals(rbExpression[sel, 0]))
                    {
                        this.tpValue[sel].changeState(0);
                        this.statusExpression[sel] = ExpressionID.Equal;
                    }
                    else if (radioButton.Equals(rbExpression[sel, 2]))
                    {
                        this.tpValue[sel].changeState(2);
                        this.statusExpression[sel] = ExpressionID.Smaller;
                    }
                    else if (radioButton.Equals(rbExpression[sel, 1]))
                    {
                        this.tpValue[sel].changeState(1);
                        this.statusExpression[sel] = ExpressionID.Bigger;
                    }
                    else if (radioButton.Equals(rbExpression[sel, 3]))
                    {
                        this.tpValue[sel].changeState(3);
                        this.statusExpression[sel] = ExpressionID.RANGE_TOP;
                    }
                    else if (radioButton.Equals(rbExpression[sel, 4]))
                    {
                        this.tpValue[sel].changeState(4);
                        this.statusExpression[sel] = ExpressionID.OutRange;
                    }

                    // Only the expression reaches the block here, through Sensors[sel]. Threshold,
                    // minimum and maximum stay as the slider last reported them.
                    this.targetBlock.Sensors[sel].expression = (int)this.statusExpression[sel];
                    this.targetBlock.displayBlockProperty();
                }
                else
                {
                    // Going from a range to a single value keeps one handle as the new threshold.
                    // Smaller takes the maximum of an in-range and the minimum of an out-of-range,
                    // Bigger does the reverse, and Equal takes the maximum of either.
                    if (radioButton.Equals(this.rbExpression[sel, 2]))
                    {
                        // From in range 3..7, choosing less gives threshold 7, and from out of
                        // range 3..7 it gives 3. Coming from Equal or Bigger, the threshold stays
                        // as it is.
                        if (this.statusExpression[sel] == ExpressionID.RANGE_TOP)
                        {
                            this.threshold[sel] = this.maximum[sel];
                        }
                        else if (this.statusExpression[sel] == ExpressionID.OutRange)
                        {
                            this.threshold[sel] = this.minimum[sel];
                        }
                        // Single-value switches write only expression and threshold. The block's
                        // minimum and maximum keep their last range values for a later switch
                        // back.
                        this.statusExpression[sel] = ExpressionID.Smaller;
                        if (sel == 0)
                        {
                            this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor1Threshold  = this.threshold[sel];
                        }
                        else
                        {
                            this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor2Threshold  = this.threshold[sel];
                        }
                    }
                    else if (radioButton.Equals(this.rbExpression[sel, 0]))
                    {
                        // From either range 3..7, Equal gives threshold 7.
                        if (this.statusExpression[sel] == ExpressionID.RANGE_TOP)
                        {
                            this.threshold[sel] = this.maximum[sel];
                        }
                        else if (this.statusExpression[sel] == ExpressionID.OutRange)
                        {
                            this.threshold[sel] = this.maximum[sel];
                        }
                        this.statusExpression[sel] = ExpressionID.Equal;
                        if (sel == 0)
                        {
                            this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor1Threshold = this.threshold[sel];
                        }
                        else
                        {
                            this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor2Threshold = this.threshold[sel];
                        }
                    }
                    else if (radioButton.Equals(this.rbExpression[sel, 1]))
                    {
                        // From in range 3..7, Bigger gives threshold 3, and from out of range 3..7
                        // it gives 7.
                        if (this.statusExpression[sel] == ExpressionID.RANGE_TOP)
                        {
                            this.threshold[sel] = this.minimum[sel];
                        }
                        else if (this.statusExpression[sel] == ExpressionID.OutRange)
                        {
                            this.threshold[sel] = this.maximum[sel];
                        }
                        this.statusExpression[sel] = ExpressionID.Bigger;
                        if (sel == 0)
                        {
                            this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor1Threshold = this.threshold[sel];
                        }
                        else
                        {
                            this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor2Threshold = this.threshold[sel];
                        }
                    }
                    else if (radioButton.Equals(this.rbExpression[sel, 3]))
                    {
                        // Builds a range from a single threshold on cells 0..10. Cell 0 gives 0..1
                        // and cell 10 gives 9..10. Otherwise Equal 5 gives 4..5, Smaller 5 gives
                        // 0..5 and Bigger 5 gives 5..10, so the covered cells stay roughly the
                        // same. Switching between the two range modes keeps min and max as they
                        // are.
                        if (this.statusExpression[sel] == ExpressionID.Equal || this.statusExpression[sel] == ExpressionID.Smaller || this.statusExpression[sel] == ExpressionID.Bigger)
                        {
                            if (this.threshold[sel] == 0)
                            {
                                this.minimum[sel] = this.threshold[sel];
                                this.maximum[sel] = this.threshold[sel] + 1;
                            }
                            else if (this.threshold[sel] == 10)
                            {
                                this.minimum[sel] = this.threshold[sel] - 1;
                                this.maximum[sel] = this.threshold[sel];
                            }
                            else
                            {
                                // These three tests read the old mode, which statusExpression
                                // still holds until the assignment after this block.
                                if (this.statusExpression[sel] == ExpressionID.Equal)
                                {
                                    this.minimum[sel] = this.threshold[sel] - 1;
                                    this.maximum[sel] = this.threshold[sel];
                                }
                                if (this.statusExpression[sel] == ExpressionID.Smaller)
                                {
                                    this.minimum[sel] = 0;
                                    this.maximum[sel] = this.threshold[sel];
                                }
                                if (this.statusExpression[sel] == ExpressionID.Bigger)
                                {
                                    this.minimum[sel] = this.threshold[sel];
                                    this.maximum[sel] = 10;
                                }
                            }
                        }
                        this.statusExpression[sel] = ExpressionID.RANGE_TOP;
                        if (sel == 0)
                        {
                            this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor1Minimum    = this.minimum[sel];
                            this.targetBlock.sensor1Maximum    = this.maximum[sel];
                        }
                        else
                        {
                            this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor2Minimum    = this.minimum[sel];
                            this.targetBlock.sensor2Maximum    = this.maximum[sel];
                        }
                    }
                    else if (radioButton.Equals(this.rbExpression[sel, 4]))
                    {
                        // For out of range the sides flip. Smaller 5 gives 5..10, leaving 0 to 4
                        // outside, and Bigger 5 gives 0..5, leaving 6 to 10 outside. The edges 0
                        // and 10, and Equal, behave as for in range.
                        if (this.statusExpression[sel] == ExpressionID.Equal || this.statusExpression[sel] == ExpressionID.Smaller || this.statusExpression[sel] == ExpressionID.Bigger)
                        {
                            if (this.threshold[sel] == 0)
                            {
                                this.minimum[sel] = this.threshold[sel];
                                this.maximum[sel] = this.threshold[sel] + 1;
                            }
                            else if (this.threshold[sel] == 10)
                            {
                                this.minimum[sel] = this.threshold[sel] - 1;
                                this.maximum[sel] = this.threshold[sel];
                            }
                            else
                            {
                                // Equal 5 gives 4..5, which leaves 0..3 and 6..10 outside.
                                if (this.statusExpression[sel] == ExpressionID.Equal)
                                {
                                    this.minimum[sel] = this.threshold[sel] - 1;
                                    this.maximum[sel] = this.threshold[sel];
                                }
                                if (this.statusExpression[sel] == ExpressionID.Smaller)
                                {
                                    this.minimum[sel] = this.threshold[sel];
                                    this.maximum[sel] = 10;
                                }
                                if (this.statusExpression[sel] == ExpressionID.Bigger)
                                {
                                    this.minimum[sel] = 0;
                                    this.maximum[sel] = this.threshold[sel];
                                }
                            }
                        }
                        this.statusExpression[sel] = ExpressionID.OutRange;
                        if (sel == 0)
                        {
                            this.targetBlock.sensor1Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor1Minimum    = this.minimum[sel];
                            this.targetBlock.sensor1Maximum    = this.maximum[sel];
                        }
                        else
                        {
                            this.targetBlock.sensor2Expression = (int)this.statusExpression[sel];
                            this.targetBlock.sensor2Minimum    = this.minimum[sel];
                            this.targetBlock.sensor2Maximum    = this.maximum[sel];
                        }
                    }
                    // The block and the bar are refreshed once, after whichever branch ran, from
                    // the updated local arrays.
                    this.targetBlock.displayBlockProperty();
                    this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
                }
            }
        }

        /// <summary>
        /// Leaving a cell undoes the DragEnter preview by repainting from the committed values.
        /// </summary>
        private void lblThreshold_DragLeave(object sender, EventArgs e)
        {
            Label       label = (Label)sender;
            int         sel;
            if (label.Equals(this.thresholdBar[0, 0]) || label.Equals(this.thresholdBar[0, 1]) || label.Equals(this.thresholdBar[0, 2]) || label.Equals(this.thresholdBar[0, 3]) || label.Equals(this.thresholdBar[0, 4]) || label.Equals(this.thresholdBar[0, 5]) || label.Equals(this.thresholdBar[0, 6]) || label.Equals(this.thresholdBar[0, 7]) || label.Equals(this.thresholdBar[0, 8]) || label.Equals(this.thresholdBar[0, 9]) || label.Equals(this.thresholdBar[0, 10]))
            {
                sel = 0;
            }
            else
            {
                sel = 1;
            }
            this.setThresholdBar(this.threshold[sel], this.minimum[sel], this.maximum[sel], this.statusExpression[sel], sel);
        }

        /// <summary>
        /// Turns the chosen entry into a kind and a port, writes them into the block and reloads
        /// the panel. The port starts as the combo index and is then adjusted for the ultrasonic
        /// pair, A4/A5 entries and Bluetooth entries.
        /// </summary>
        private void cmbbSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is written while no block is attached. That covers the selections made
            // inside setSensorOption and setSensorProperty.
            if (this.targetBlock != null)
            {
                ComboBox comb = (ComboBox)sender;
                // Parent must be the FrmMainWindow itself; the cast throws for any other host.
                stRobotIOStatus stCurConf = ((FrmMainWindow)this.Parent).getConfiguration();
                // Any sender other than cmbbSensor1 is taken as condition 2.
                int index = (comb == this.cmbbSensor1 ? 0 : 1);
                // kind starts at -1, and only the name searches below change it.
                int kind = -1;
                int port = comb.SelectedIndex;
                // When the ultrasonic flag is set, A0 and A1 share a single entry at index 0, so
                // every later entry sits one below its port number. Index 1 (A2) becomes port 2.
                if (comb.SelectedIndex > 0 && FrmMainWindow.stRobotIOConf.fUltrasonic)
                {
                    port++;
                }
                // An unconnected entry keeps kind -1 unless its text also contains a part name.
                if (comb.SelectedItem.ToString().Contains(this.strInvalid))
                {
                    kind = -1;
                }

                // For A4/A5 entries, the port worked out here is replaced below by the id of the
                // matching I2C value.
                if (stCurConf.nSns5Kind == (int)StuduinoPart.I2CDevice.ID && comb.SelectedIndex > 3)
                {
                    if (stCurConf.fI2C1Used)
                    {
                        port -= 3;
                    }

                    if (stCurConf.fI2C2Used)
                    {
                        port -= 6;
                    }

                    if (stCurConf.fI2C3Used)
                    {
                        port -= 1;
                    }
                    port += 2;
                }

                // The first name from getInputDevice found in the text sets the kind. An entry
                // with no part name keeps -1.
                foreach (partInfo part in StuduinoPart.getInputDevice())
                {
                    if (comb.SelectedItem.ToString().Contains(part.Name))
                    {
                        kind = (int)part.ID;
                        break;
                    }
                }

                // This runs after the part-name loop, so an A4/A5 entry always ends up as kind
                // I2CDevice with the value id as port, whatever name matched above. The Bluetooth
                // test below runs later still and wins over both.
                if (comb.SelectedItem.ToString().Contains("A4/A5"))
                {
                    kind = (int)StuduinoPart.I2CDevice.ID;
                    // All I2C values are searched, not only the enabled groups, and the first name
                    // found in the text sets the port.
                    foreach (ValueTypeI2C.ValueInfoI2C valueI2C in ValueTypeI2C.getAll())
                    {
                        if (comb.SelectedItem.ToString().Contains(valueI2C.name))
                        {
                            port = valueI2C.id;
                            break;
                        }
                    }
                }

                if (comb.SelectedItem.ToString().Contains("Bluetooth"))
                {
                    kind = (int)StuduinoPart.Bluetooth.ID;
                    // The port becomes the id of the first Bluetooth value whose name occurs in
                    // the text.
                    foreach (ValueTypeBT.ValueInfoBT valueI2C in ValueTypeBT.getAll())
                    {
                        if (comb.SelectedItem.ToString().Contains(valueI2C.name))
                        {
                            port = valueI2C.id;
                            break;
                        }
                    }
                }
                // The block is updated first. setSensorProperty then reloads every control from
                // it, which also re-applies the slider range, threshold bar and radio button for
                // the new kind.
                this.targetBlock.Sensors[index].kind = kind;
                this.targetBlock.Sensors[index].port = port;
                // updateSensor gets this condition's new kind after kind and port have been stored
                // in Sensors[index].
                this.targetBlock.updateSensor(index, (PartsID)kind);
                this.targetBlock.displayBlockProperty();

                // setDispProperty runs while the block is still attached, because it reads
                // Sensors[index].kind.
                this.setDispProperty(index);
                // setSensorProperty detaches the block before it sets SelectedIndex. If that
                // raises this handler again, the call returns at once, and the block is attached
                // again at the end of the reload.
                this.setSensorProperty(this.targetBlock);
            }
        }

        /// <summary>
        /// The index of the two logic entries, 0 or 1, is stored as it is.
        /// </summary>
        private void cmbLogic_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            if (this.targetBlock != null)
            {
                this.targetBlock.nLogic = cmb.SelectedIndex;
            }
        }

        /// <summary>
        /// The slider reports a pair. Its lower value is used as the threshold for single-value
        /// modes and as the minimum for ranges.
        /// </summary>
        private void PropertySensorCondPair_ValueChangedEvent(object sender, ValueEventArgs e)
        {
            // Slider events that arrive while no block is attached are dropped.
            if (this.targetBlock == null)
            {
                return;
            }

            // The sender picks the condition. The stored expression is not touched here.
            if (sender == this.tpValue[0])
            {
                // Example: a slider pair of 20 and 35 stores threshold 20, minimum 20 and maximum
                // 35 in any mode, and the block receives all three.
                this.threshold[0] = e.minimum;
                this.minimum[0] = e.minimum;
                this.maximum[0] = e.maximum;
                this.targetBlock.sensor1Threshold = this.threshold[0];
                this.targetBlock.sensor1Minimum = this.minimum[0];
                this.targetBlock.sensor1Maximum = this.maximum[0];
                this.targetBlock.displayBlockProperty();
            }
            else if (sender == this.tpValue[1])
            {
                this.threshold[1] = e.minimum;
                this.minimum[1] = e.minimum;
                this.maximum[1] = e.maximum;
                this.targetBlock.sensor2Threshold = this.threshold[1];
                this.targetBlock.sensor2Minimum = this.minimum[1];
                this.targetBlock.sensor2Maximum = this.maximum[1];
                this.targetBlock.displayBlockProperty();
            }
        }

        /// <summary>
        /// Shows the controls that fit the selected sensor. Entries are recognised by their text
        /// and the first matching branch wins, so a name containing another part's name lands in
        /// the earlier branch.
        /// </summary>
        public void setDispProperty(int index)
        {
            // Reads the current combo Text, so it must run after the new entry is selected.
            PictureBox[] pic;
            Panel pnl;
            if (index == 0)
            {
                // pic follows the bmpEqIcon order (equal, less, greater, in, out), while
                // rbExpression slot 1 is greater and slot 2 is less. The two agree at slot 0, the
                // only slot handled on its own.
                pic = new PictureBox[] { this.pictureBox17, this.pictureBox16, this.pictureBox15, this.pictureBox13, this.pictureBox14 };
                pnl = this.pnlEquation1;
            }
            else
            {
                pic = new PictureBox[] { this.pictureBox3, this.pictureBox6, this.pictureBox4, this.pictureBox5, this.pictureBox2 };
                pnl = this.pnlEquation2;
            }

            // Touch and button have two states, so only Equal is offered and only cells 0 and 1
            // (ON and OFF) stay visible.
            if (this.cmbbSensor[index].Text.Contains(StuduinoPart.TouchSensor.Name) || this.cmbbSensor[index].Text.Contains(StuduinoPart.Button.Name))
            {
                pnl.Visible = true;

                for (Int32 i = 0; i < 5; i++)
                {
                    if (i == 0)
                    {
                        this.rbExpression[index, i].Enabled = true;
                        pic[i].Image = PropertySensorCondPair.bmpEqIcon[i];
                    }
                    else
                    {
                        this.rbExpression[index, i].Enabled = false;
                        pic[i].Image = PropertySensorCondPair.disable_bmpEqIcon[i];
                    }
                }

                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    if (i < 2)
                    {
                        this.thresholdBar[index, i].Visible = true;
                    }
                    else
                    {
                        this.thresholdBar[index, i].Visible = false;
                    }
                }
            }
            else if (this.cmbbSensor[index].Text.Contains(this.strInvalid))
            {
                pnl.Visible = true;
                for (Int32 i = 0; i < 5; i++)
                {
                    this.rbExpression[index, i].Enabled = false;
                    pic[i].Image = PropertySensorCondPair.disable_bmpEqIcon[i];
                }

                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    this.thresholdBar[index, i].Visible = false;
                }
            }
            else if (this.cmbbSensor[index].Text.Contains(StuduinoPart.IRReceive.Name))
            {
                pnl.Visible = false;
                for (Int32 i = 0; i < 5; i++)
                {
                    this.rbExpression[index, i].Enabled = false;
                    pic[i].Image = PropertySensorCondPair.disable_bmpEqIcon[i];
                }

                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    this.thresholdBar[index, i].Visible = false;
                }
            }
            else if (this.cmbbSensor[index].Text.Contains(StuduinoPart.Temperature.Name) || this.cmbbSensor[index].Text.Contains(StuduinoPart.Ultrasonic.Name))
            {
                pnl.Visible = true;
                for (Int32 i = 0; i < 5; i++)
                {
                    this.rbExpression[index, i].Enabled = true;
                    pic[i].Image = PropertySensorCondPair.bmpEqIcon[i];
                }

                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    this.thresholdBar[index, i].Visible = false;
                }
            }
            else if (this.cmbbSensor[index].Text == ValueTypeBT.Command.name)
            {
                pnl.Visible = false;
                for (Int32 i = 0; i < 5; i++)
                {
                    this.rbExpression[index, i].Enabled = false;
                    pic[i].Image = PropertySensorCondPair.disable_bmpEqIcon[i];
                }

                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    this.thresholdBar[index, i].Visible = false;
                }
            }
            else if (this.cmbbSensor[index].Text.Contains(ValueTypeI2C.Color.name))
            {
                pnl.Visible = false;
                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    this.thresholdBar[index, i].Visible = false;
                }
            }
            else
            {
                pnl.Visible = true;
                for (Int32 i = 0; i < 5; i++)
                {
                    this.rbExpression[index, i].Enabled = true;
                    pic[i].Image = PropertySensorCondPair.bmpEqIcon[i];
                }

                for (int i = 0; i < PropertySensorCondPair.BarNum; i++)
                {
                    this.thresholdBar[index, i].Visible = true;
                }
            }

            // These sensors show signed labels: cell 0 reads -5, cell 5 reads 0 and cell 10 reads
            // 5. The stored threshold is still the cell index 0..10.
            if (this.cmbbSensor[index].Text.Contains("A4/A5") || this.cmbbSensor[index].Text.Contains("Bluetooth"))
            {
                // Only the labels change, and thresholds stay 0..10. A drop on the cell marked 2
                // therefore stores 7.
                for (int i = 0; i < this.thresholdBar.GetLength(1); i++)
                {
                    this.thresholdBar[index, i].Text = "" + (-5 + i);
                }
            }
            else
            {
                for (int i = 0; i < this.thresholdBar.GetLength(1); i++)
                {
                    this.thresholdBar[index, i].Text = "" + i;
                }

                if(this.cmbbSensor[index].Text.Contains(StuduinoPart.Button.Name)
                    || this.cmbbSensor[index].Text.Contains(StuduinoPart.TouchSensor.Name))
                {
                    this.thresholdBar[index, 0].Text = "ON";
                    this.thresholdBar[index, 1].Text = "OFF";
                }
            }

            // Reads the block's kind, so a block must be attached.
            this.cmbbValue[index].Visible = (this.targetBlock.Sensors[index].kind == (int)StuduinoPart.IRReceive.ID);
            // Slider visibility follows the block's stored kind, not the combo text tested above.
            if (this.targetBlock.Sensors[index].kind == (int)StuduinoPart.Temperature.ID || this.targetBlock.Sensors[index].kind == (int)StuduinoPart.Ultrasonic.ID)
            {
                this.tpValue[index].Visible = true;
            }
            else
            {
                this.tpValue[index].Visible = false;
            }

            // Uses the same whole-text match as the Bluetooth branch above.
            this.cmbbBT[index].Visible = (this.cmbbSensor[index].Text == ValueTypeBT.Command.name);

            this.color[index].Visible = this.cmbbSensor[index].Text.Contains(ValueTypeI2C.Color.name);
        }

        public void renewSensorItem()
        {
            
        }

        private void cmbbValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections made while no block is attached are ignored.
            if (this.targetBlock == null)
            {
                return;
            }

            // Any sender other than cmbbValue1 is taken as cmbbValue2.
            if (sender == this.cmbbValue1)
            {
                // With an empty orderIR the combo holds only the placeholder entry. orderIR[0]
                // then throws, and the catch leaves the threshold as it was.
                try
                {
                    uint ir = this.orderIR[this.cmbbValue1.SelectedIndex];
                    // This reverses the reinterpretation in setSensorProperty: a code of
                    // 4294967295 is stored as -1, and reading it back gives the same uint.
                    this.targetBlock.sensor1Threshold = BitConverter.ToInt32(BitConverter.GetBytes(ir), 0);
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            else
            {
                try
                {
                    uint ir = this.orderIR[this.cmbbValue2.SelectedIndex];
                    this.targetBlock.sensor2Threshold = BitConverter.ToInt32(BitConverter.GetBytes(ir), 0);
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            // The block is refreshed even when the catch left the threshold unchanged.
            this.targetBlock.displayBlockProperty();
        }

        /// <summary>
        /// Parent must be FrmMainWindow; as gives null for any other host.
        /// </summary>
        private void pbSensorMode_Click(object sender, EventArgs e)
        {
            ((FrmMainWindow)(this.Parent as FrmMainWindow)).requestSensorView();
        }

        /// <summary>
        /// Image, cursor and Enabled change together. A disabled PictureBox raises no Click, so
        /// pbSensorMode_Click runs only while the button is enabled.
        /// </summary>
        public void setSensorModeButton(bool enable)
        {
            if (enable)
            {
                this.pbSensorMode.Image = ZensaNor.Properties.Resources.sensor_mode;
                this.pbSensorMode.Cursor = Cursors.Hand;
                this.pbSensorMode.Enabled = true;
            }
            else
            {
                this.pbSensorMode.Image = ZensaNor.Properties.Resources.disable_sensor_mode;
                this.pbSensorMode.Cursor = Cursors.Default;
                this.pbSensorMode.Enabled = false;
            }
        }

        /// <summary>
        /// In hiragana mode the height becomes 170 and the width is kept.
        /// </summary>
        private void initForHiragana()
        {
            this.Size = new Size(this.Size.Width, 170);
        }

        /// <summary>
        /// Shared by both command combos. A sender that is neither combo changes no threshold but
        /// still refreshes the block.
        /// </summary>
        private void cmbbBluetooth1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.targetBlock == null)
            {
                return;
            }

            if (sender == this.cmbbBluetooth1)
            {
                // The command is stored as the item index, 0..9.
                this.targetBlock.sensor1Threshold = (sender as ComboBox).SelectedIndex;
            }
            else if (sender == this.cmbbBluetooth2)
            {
                this.targetBlock.sensor2Threshold = (sender as ComboBox).SelectedIndex;
            }
            this.targetBlock.displayBlockProperty();
        }

        /// <summary>
        /// Shared by cp1 and cp2; the sender picks the condition.
        /// </summary>
        private void cp1_CheckChanged(object sender, CheckChangedEventArgs e)
        {
            if (this.targetBlock == null)
            {
                return;
            }

            if (sender == this.cp1)
            {
                this.targetBlock.sensor1Threshold = e.selectedIndex;
            }
            else
            {
                this.targetBlock.sensor2Threshold = e.selectedIndex;
            }

            this.targetBlock.displayBlockProperty();
        }

        /// <summary>
        /// components is the container toolTip1 was created with, so disposing it disposes the tool
        /// tip before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every bar cell needs AllowDrop and these handlers. A cell set up without them can
        /// neither start nor accept a drag.
        /// </summary>
        private void setupThresholdLabel(Label label, string name, System.ComponentModel.ComponentResourceManager resources)
        {
            // This back color is only the starting look. setThresholdBar repaints the row whenever
            // a block is loaded or a drag moves.
            label.AllowDrop = true;
            label.BackColor = SystemColors.ActiveCaption;
            label.FlatStyle = FlatStyle.System;
            resources.ApplyResources(label, name);
            label.Name = name;
            label.DragDrop += new DragEventHandler(this.lblThreshold_DragDrop);
            label.DragEnter += new DragEventHandler(this.lblThreshold_DragEnter);
            label.DragLeave += new EventHandler(this.lblThreshold_DragLeave);
            label.GiveFeedback += new GiveFeedbackEventHandler(this.lblThreshold_GiveFeedback);
            label.MouseDown += new MouseEventHandler(this.lblThreshold_MouseDown);
        }

        /// <summary>
        /// DropDownList allows only listed items, so SelectedItem is always one of the added
        /// strings that the Contains checks search.
        /// </summary>
        private void setupComboBox(ComboBox comboBox, string name, System.ComponentModel.ComponentResourceManager resources)
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBox, name);
            comboBox.ForeColor = Color.Navy;
            comboBox.FormattingEnabled = true;
        }

        private void setupPictureBox(PictureBox pictureBox, Image image, string name, System.ComponentModel.ComponentResourceManager resources)
        {
            pictureBox.Image = image;
            resources.ApplyResources(pictureBox, name);
            pictureBox.Name = name;
            pictureBox.TabStop = false;
        }

        /// <summary>
        /// Used for the four non-Equal buttons of each condition. rbEqual1 and rbEqual2 are set up
        /// inline so they can start checked, and they get the same handler.
        /// </summary>
        private void setupRadioButton(RadioButton radioButton, string name, System.ComponentModel.ComponentResourceManager resources)
        {
            resources.ApplyResources(radioButton, name);
            radioButton.Name = name;
            radioButton.TabStop = true;
            radioButton.UseVisualStyleBackColor = true;
            radioButton.CheckedChanged += new EventHandler(this.rbCondition_CheckedChanged);
        }

        /// <summary>
        /// Builds the child controls. Each threshold label gets AllowDrop and all five drag
        /// handlers through setupThresholdLabel, and every radio button shares
        /// rbCondition_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertySensorCondPair));
            this.pbTargetIcon = new PictureBox();
            this.cmbLogic = new ComboBox();
            this.gbCompare1 = new GroupBox();
            this.pnlCondition1 = new Panel();
            this.cmbbBluetooth1 = new ComboBox();
            this.cmbbValue1 = new ComboBox();
            this.lblThreshold13 = new Label();
            this.lblThreshold12 = new Label();
            this.lblThreshold11 = new Label();
            this.lblThreshold14 = new Label();
            this.lblThreshold16 = new Label();
            this.lblThreshold15 = new Label();
            this.lblThreshold17 = new Label();
            this.cmbbSensor1 = new ComboBox();
            this.lblThreshold18 = new Label();
            this.lblThreshold10 = new Label();
            this.lblThreshold19 = new Label();
            this.lblThreshold1a = new Label();
            this.pnlEquation1 = new Panel();
            this.pictureBox14 = new PictureBox();
            this.pictureBox17 = new PictureBox();
            this.rbOutRange1 = new RadioButton();
            this.rbInRange1 = new RadioButton();
            this.pictureBox15 = new PictureBox();
            this.rbBigEq1 = new RadioButton();
            this.pictureBox13 = new PictureBox();
            this.rbLittleEq1 = new RadioButton();
            this.pictureBox16 = new PictureBox();
            this.rbEqual1 = new RadioButton();
            this.label3 = new Label();
            this.gbCompare2 = new GroupBox();
            this.pnlCondition2 = new Panel();
            this.cmbbBluetooth2 = new ComboBox();
            this.cmbbSensor2 = new ComboBox();
            this.cmbbValue2 = new ComboBox();
            this.pnlEquation2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.rbOutRange2 = new RadioButton();
            this.rbInRange2 = new RadioButton();
            this.pictureBox4 = new PictureBox();
            this.rbBigEq2 = new RadioButton();
            this.pictureBox5 = new PictureBox();
            this.rbLittleEq2 = new RadioButton();
            this.pictureBox6 = new PictureBox();
            this.rbEqual2 = new RadioButton();
            this.label10 = new Label();
            this.lblThreshold23 = new Label();
            this.lblThreshold22 = new Label();
            this.lblThreshold21 = new Label();
            this.lblThreshold24 = new Label();
            this.lblThreshold26 = new Label();
            this.lblThreshold25 = new Label();
            this.lblThreshold27 = new Label();
            this.lblThreshold28 = new Label();
            this.lblThreshold20 = new Label();
            this.lblThreshold29 = new Label();
            this.lblThreshold2a = new Label();
            this.pbTargetIcon2 = new PictureBox();
            this.pbSensorMode = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.cp2 = new ColorPanel();
            this.cp1 = new ColorPanel();
            this.pnlTemp1 = new TwoValueSlider();
            this.pnlTemp2 = new TwoValueSlider();
            ((System.ComponentModel.ISupportInitialize)(this.pbTargetIcon)).BeginInit();
            this.gbCompare1.SuspendLayout();
            this.pnlCondition1.SuspendLayout();
            this.pnlEquation1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.gbCompare2.SuspendLayout();
            this.pnlCondition2.SuspendLayout();
            this.pnlEquation2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTargetIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensorMode)).BeginInit();
            this.SuspendLayout();

            // pbTargetIcon
            this.setupPictureBox(this.pbTargetIcon, ZensaNor.Properties.Resources.sensor_pair, "pbTargetIcon", resources);

            // cmbLogic
            this.setupComboBox(this.cmbLogic, "cmbLogic", resources);
            this.cmbLogic.Items.AddRange(new object[] {
                resources.GetString("cmbLogic.Items"),
                resources.GetString("cmbLogic.Items1")});
            this.cmbLogic.Name = "cmbLogic";
            this.cmbLogic.SelectedIndexChanged += new EventHandler(this.cmbLogic_SelectedIndexChanged);

            // gbCompare1
            this.gbCompare1.Controls.Add(this.pnlCondition1);
            this.gbCompare1.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.gbCompare1, "gbCompare1");
            this.gbCompare1.ForeColor = Color.Navy;
            this.gbCompare1.Name = "gbCompare1";
            this.gbCompare1.TabStop = false;

            // pnlCondition1
            this.pnlCondition1.BackColor = Color.SandyBrown;
            this.pnlCondition1.Controls.Add(this.cp1);
            this.pnlCondition1.Controls.Add(this.cmbbBluetooth1);
            this.pnlCondition1.Controls.Add(this.pnlTemp1);
            this.pnlCondition1.Controls.Add(this.cmbbValue1);
            this.pnlCondition1.Controls.Add(this.lblThreshold13);
            this.pnlCondition1.Controls.Add(this.lblThreshold12);
            this.pnlCondition1.Controls.Add(this.lblThreshold11);
            this.pnlCondition1.Controls.Add(this.lblThreshold14);
            this.pnlCondition1.Controls.Add(this.lblThreshold16);
            this.pnlCondition1.Controls.Add(this.lblThreshold15);
            this.pnlCondition1.Controls.Add(this.lblThreshold17);
            this.pnlCondition1.Controls.Add(this.cmbbSensor1);
            this.pnlCondition1.Controls.Add(this.lblThreshold18);
            this.pnlCondition1.Controls.Add(this.lblThreshold10);
            this.pnlCondition1.Controls.Add(this.lblThreshold19);
            this.pnlCondition1.Controls.Add(this.lblThreshold1a);
            this.pnlCondition1.Controls.Add(this.pnlEquation1);
            resources.ApplyResources(this.pnlCondition1, "pnlCondition1");
            this.pnlCondition1.Name = "pnlCondition1";

            // cmbbBluetooth1
            this.setupComboBox(this.cmbbBluetooth1, "cmbbBluetooth1", resources);
            this.cmbbBluetooth1.Items.AddRange(new object[] {
                resources.GetString("cmbbBluetooth1.Items"),
                resources.GetString("cmbbBluetooth1.Items1"),
                resources.GetString("cmbbBluetooth1.Items2"),
                resources.GetString("cmbbBluetooth1.Items3"),
                resources.GetString("cmbbBluetooth1.Items4"),
                resources.GetString("cmbbBluetooth1.Items5"),
                resources.GetString("cmbbBluetooth1.Items6"),
                resources.GetString("cmbbBluetooth1.Items7"),
                resources.GetString("cmbbBluetooth1.Items8"),
                resources.GetString("cmbbBluetooth1.Items9")});
            this.cmbbBluetooth1.Name = "cmbbBluetooth1";
            this.cmbbBluetooth1.SelectedIndexChanged += new EventHandler(this.cmbbBluetooth1_SelectedIndexChanged);

            // cmbbValue1
            this.setupComboBox(this.cmbbValue1, "cmbbValue1", resources);
            this.cmbbValue1.Name = "cmbbValue1";
            this.cmbbValue1.SelectedIndexChanged += new EventHandler(this.cmbbValue_SelectedIndexChanged);

            this.setupThresholdLabel(this.lblThreshold13, "lblThreshold13", resources);
            this.setupThresholdLabel(this.lblThreshold12, "lblThreshold12", resources);
            this.setupThresholdLabel(this.lblThreshold11, "lblThreshold11", resources);
            this.setupThresholdLabel(this.lblThreshold14, "lblThreshold14", resources);
            this.setupThresholdLabel(this.lblThreshold16, "lblThreshold16", resources);
            this.setupThresholdLabel(this.lblThreshold15, "lblThreshold15", resources);
            this.setupThresholdLabel(this.lblThreshold17, "lblThreshold17", resources);

            // cmbbSensor1
            this.setupComboBox(this.cmbbSensor1, "cmbbSensor1", resources);
            this.cmbbSensor1.Name = "cmbbSensor1";
            this.cmbbSensor1.SelectedIndexChanged += new EventHandler(this.cmbbSensor_SelectedIndexChanged);

            this.setupThresholdLabel(this.lblThreshold18, "lblThreshold18", resources);
            this.setupThresholdLabel(this.lblThreshold10, "lblThreshold10", resources);
            this.setupThresholdLabel(this.lblThreshold19, "lblThreshold19", resources);
            this.setupThresholdLabel(this.lblThreshold1a, "lblThreshold1a", resources);

            // pnlEquation1
            this.pnlEquation1.Controls.Add(this.pictureBox14);
            this.pnlEquation1.Controls.Add(this.pictureBox17);
            this.pnlEquation1.Controls.Add(this.rbOutRange1);
            this.pnlEquation1.Controls.Add(this.rbInRange1);
            this.pnlEquation1.Controls.Add(this.pictureBox15);
            this.pnlEquation1.Controls.Add(this.rbBigEq1);
            this.pnlEquation1.Controls.Add(this.pictureBox13);
            this.pnlEquation1.Controls.Add(this.rbLittleEq1);
            this.pnlEquation1.Controls.Add(this.pictureBox16);
            this.pnlEquation1.Controls.Add(this.rbEqual1);
            this.pnlEquation1.Controls.Add(this.label3);
            resources.ApplyResources(this.pnlEquation1, "pnlEquation1");
            this.pnlEquation1.Name = "pnlEquation1";

            this.setupPictureBox(this.pictureBox14, ZensaNor.Properties.Resources.outrange, "pictureBox14", resources);
            this.setupPictureBox(this.pictureBox17, ZensaNor.Properties.Resources.eq, "pictureBox17", resources);
            this.setupRadioButton(this.rbOutRange1, "rbOutRange1", resources);
            this.setupRadioButton(this.rbInRange1, "rbInRange1", resources);
            this.setupPictureBox(this.pictureBox15, ZensaNor.Properties.Resources.bigeq, "pictureBox15", resources);
            this.setupRadioButton(this.rbBigEq1, "rbBigEq1", resources);
            this.setupPictureBox(this.pictureBox13, ZensaNor.Properties.Resources.inrange, "pictureBox13", resources);
            this.setupRadioButton(this.rbLittleEq1, "rbLittleEq1", resources);
            this.setupPictureBox(this.pictureBox16, ZensaNor.Properties.Resources.littleeq, "pictureBox16", resources);

            // rbEqual1
            resources.ApplyResources(this.rbEqual1, "rbEqual1");
            this.rbEqual1.Checked = true;
            this.rbEqual1.Name = "rbEqual1";
            this.rbEqual1.TabStop = true;
            this.rbEqual1.UseVisualStyleBackColor = true;
            this.rbEqual1.CheckedChanged += new EventHandler(this.rbCondition_CheckedChanged);

            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";

            // gbCompare2
            this.gbCompare2.Controls.Add(this.pnlCondition2);
            this.gbCompare2.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.gbCompare2, "gbCompare2");
            this.gbCompare2.ForeColor = Color.Navy;
            this.gbCompare2.Name = "gbCompare2";
            this.gbCompare2.TabStop = false;

            // pnlCondition2
            this.pnlCondition2.BackColor = Color.SkyBlue;
            this.pnlCondition2.Controls.Add(this.cp2);
            this.pnlCondition2.Controls.Add(this.cmbbBluetooth2);
            this.pnlCondition2.Controls.Add(this.pnlTemp2);
            this.pnlCondition2.Controls.Add(this.cmbbSensor2);
            this.pnlCondition2.Controls.Add(this.cmbbValue2);
            this.pnlCondition2.Controls.Add(this.pnlEquation2);
            this.pnlCondition2.Controls.Add(this.lblThreshold23);
            this.pnlCondition2.Controls.Add(this.lblThreshold22);
            this.pnlCondition2.Controls.Add(this.lblThreshold21);
            this.pnlCondition2.Controls.Add(this.lblThreshold24);
            this.pnlCondition2.Controls.Add(this.lblThreshold26);
            this.pnlCondition2.Controls.Add(this.lblThreshold25);
            this.pnlCondition2.Controls.Add(this.lblThreshold27);
            this.pnlCondition2.Controls.Add(this.lblThreshold28);
            this.pnlCondition2.Controls.Add(this.lblThreshold20);
            this.pnlCondition2.Controls.Add(this.lblThreshold29);
            this.pnlCondition2.Controls.Add(this.lblThreshold2a);
            resources.ApplyResources(this.pnlCondition2, "pnlCondition2");
            this.pnlCondition2.Name = "pnlCondition2";

            // cmbbBluetooth2
            this.setupComboBox(this.cmbbBluetooth2, "cmbbBluetooth2", resources);
            this.cmbbBluetooth2.Items.AddRange(new object[] {
                resources.GetString("cmbbBluetooth2.Items"),
                resources.GetString("cmbbBluetooth2.Items1"),
                resources.GetString("cmbbBluetooth2.Items2"),
                resources.GetString("cmbbBluetooth2.Items3"),
                resources.GetString("cmbbBluetooth2.Items4"),
                resources.GetString("cmbbBluetooth2.Items5"),
                resources.GetString("cmbbBluetooth2.Items6"),
                resources.GetString("cmbbBluetooth2.Items7"),
                resources.GetString("cmbbBluetooth2.Items8"),
                resources.GetString("cmbbBluetooth2.Items9")});
            this.cmbbBluetooth2.Name = "cmbbBluetooth2";
            this.cmbbBluetooth2.SelectedIndexChanged += new EventHandler(this.cmbbBluetooth1_SelectedIndexChanged);

            // cmbbSensor2
            this.setupComboBox(this.cmbbSensor2, "cmbbSensor2", resources);
            this.cmbbSensor2.Name = "cmbbSensor2";
            this.cmbbSensor2.SelectedIndexChanged += new EventHandler(this.cmbbSensor_SelectedIndexChanged);

            // cmbbValue2
            this.setupComboBox(this.cmbbValue2, "cmbbValue2", resources);
            this.cmbbValue2.Name = "cmbbValue2";
            this.cmbbValue2.SelectedIndexChanged += new EventHandler(this.cmbbValue_SelectedIndexChanged);

            // pnlEquation2
            this.pnlEquation2.Controls.Add(this.pictureBox2);
            this.pnlEquation2.Controls.Add(this.pictureBox3);
            this.pnlEquation2.Controls.Add(this.rbOutRange2);
            this.pnlEquation2.Controls.Add(this.rbInRange2);
            this.pnlEquation2.Controls.Add(this.pictureBox4);
            this.pnlEquation2.Controls.Add(this.rbBigEq2);
            this.pnlEquation2.Controls.Add(this.pictureBox5);
            this.pnlEquation2.Controls.Add(this.rbLittleEq2);
            this.pnlEquation2.Controls.Add(this.pictureBox6);
            this.pnlEquation2.Controls.Add(this.rbEqual2);
            this.pnlEquation2.Controls.Add(this.label10);
            resources.ApplyResources(this.pnlEquation2, "pnlEquation2");
            this.pnlEquation2.Name = "pnlEquation2";

            this.setupPictureBox(this.pictureBox2, ZensaNor.Properties.Resources.outrange, "pictureBox2", resources);
            this.setupPictureBox(this.pictureBox3, ZensaNor.Properties.Resources.eq, "pictureBox3", resources);
            this.setupRadioButton(this.rbOutRange2, "rbOutRange2", resources);
            this.setupRadioButton(this.rbInRange2, "rbInRange2", resources);
            this.setupPictureBox(this.pictureBox4, ZensaNor.Properties.Resources.bigeq, "pictureBox4", resources);
            this.setupRadioButton(this.rbBigEq2, "rbBigEq2", resources);
            this.setupPictureBox(this.pictureBox5, ZensaNor.Properties.Resources.inrange, "pictureBox5", resources);
            this.setupRadioButton(this.rbLittleEq2, "rbLittleEq2", resources);
            this.setupPictureBox(this.pictureBox6, ZensaNor.Properties.Resources.littleeq, "pictureBox6", resources);

            // rbEqual2
            resources.ApplyResources(this.rbEqual2, "rbEqual2");
            this.rbEqual2.Checked = true;
            this.rbEqual2.Name = "rbEqual2";
            this.rbEqual2.TabStop = true;
            this.rbEqual2.UseVisualStyleBackColor = true;
            this.rbEqual2.CheckedChanged += new EventHandler(this.rbCondition_CheckedChanged);

            // label10
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";

            this.setupThresholdLabel(this.lblThreshold23, "lblThreshold23", resources);
            this.setupThresholdLabel(this.lblThreshold22, "lblThreshold22", resources);
            this.setupThresholdLabel(this.lblThreshold21, "lblThreshold21", resources);
            this.setupThresholdLabel(this.lblThreshold24, "lblThreshold24", resources);
            this.setupThresholdLabel(this.lblThreshold26, "lblThreshold26", resources);
            this.setupThresholdLabel(this.lblThreshold25, "lblThreshold25", resources);
            this.setupThresholdLabel(this.lblThreshold27, "lblThreshold27", resources);
            this.setupThresholdLabel(this.lblThreshold28, "lblThreshold28", resources);
            this.setupThresholdLabel(this.lblThreshold20, "lblThreshold20", resources);
            this.setupThresholdLabel(this.lblThreshold29, "lblThreshold29", resources);
            this.setupThresholdLabel(this.lblThreshold2a, "lblThreshold2a", resources);

            // pbTargetIcon2
            this.setupPictureBox(this.pbTargetIcon2, ZensaNor.Properties.Resources.sensor_pair, "pbTargetIcon2", resources);

            // pbSensorMode
            this.pbSensorMode.Cursor = Cursors.Hand;
            this.setupPictureBox(this.pbSensorMode, ZensaNor.Properties.Resources.sensor_mode, "pbSensorMode", resources);
            this.toolTip1.SetToolTip(this.pbSensorMode, resources.GetString("pbSensorMode.ToolTip"));
            this.pbSensorMode.Click += new EventHandler(this.pbSensorMode_Click);

            // cp2
            resources.ApplyResources(this.cp2, "cp2");
            this.cp2.Name = "cp2";
            this.cp2.selectedIndex = 0;

            // cp1
            resources.ApplyResources(this.cp1, "cp1");
            this.cp1.Name = "cp1";
            this.cp1.selectedIndex = 0;

            // pnlTemp1
            this.pnlTemp1.ELEMENT = "";
            resources.ApplyResources(this.pnlTemp1, "pnlTemp1");
            this.pnlTemp1.MAXIMUM = 100;
            this.pnlTemp1.MINIMUM = 0;
            this.pnlTemp1.Name = "pnlTemp1";
            this.pnlTemp1.value1 = 10;
            this.pnlTemp1.value2 = 60;

            // pnlTemp2
            this.pnlTemp2.ELEMENT = "";
            resources.ApplyResources(this.pnlTemp2, "pnlTemp2");
            this.pnlTemp2.MAXIMUM = 100;
            this.pnlTemp2.MINIMUM = 0;
            this.pnlTemp2.Name = "pnlTemp2";
            this.pnlTemp2.value1 = 10;
            this.pnlTemp2.value2 = 60;

            // PropertySensorCondPair
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.PapayaWhip;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.pbSensorMode);
            this.Controls.Add(this.pbTargetIcon2);
            this.Controls.Add(this.gbCompare2);
            this.Controls.Add(this.gbCompare1);
            this.Controls.Add(this.cmbLogic);
            this.Controls.Add(this.pbTargetIcon);
            this.Name = "PropertySensorCondPair";
            ((System.ComponentModel.ISupportInitialize)(this.pbTargetIcon)).EndInit();
            this.gbCompare1.ResumeLayout(false);
            this.pnlCondition1.ResumeLayout(false);
            this.pnlEquation1.ResumeLayout(false);
            this.pnlEquation1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.gbCompare2.ResumeLayout(false);
            this.pnlCondition2.ResumeLayout(false);
            this.pnlEquation2.ResumeLayout(false);
            this.pnlEquation2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTargetIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensorMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
