/*
 * A block in the program editor that keeps its settings as a fixed array of twenty ints and draws
 * itself from them. Each kind of block reads the same slots under its own property names. Every
 * parameter property goes through setParam, which notifies only when the value differs.
 * displayBlockProperty turns nBlockID and the parameters into the main image via
 * indicateDisableIcon and into small child icons, then shows those that fit the category. Mouse
 * input on the child icons is moved into block coordinates and passed on as the block's own.
 * getBlockProperties, setBlockProperties and outputBlockData share one order: nBlockID, fDisable,
 * then the parameters.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZensaNor.Properties;

namespace ZensaNor
{
    /// <summary>
    /// 動作ブロックのピクチャーボックスのクラス
    /// (移動, DCモーター, サーボ, LED, ブザー, メロディ, 時間待ち, サブメニュー呼び出し)
    /// </summary>
    public class ActionPictureBox : MyPictureBox
    {
        /// <summary>
        /// ブロックのパラメータの数。保存データは nBlockID, fDisable とこの数の int で固定長
        /// </summary>
        public const int ParameterCount = 20;
        /// <summary>
        /// Melody uses eight tone slots (3..10) followed by eight note slots (11..18), so the last
        /// note lands at index 18, inside the 20-slot array.
        /// </summary>
        private const int MelodyLength = 8;

        // 移動ブロックのイメージ (AFwd, AStop, ALeft, ARight, ABLeft, ABRight, ABack, ARotation の順)
        private static readonly Bitmap[] MoveIconImages = new[]
                                            { Resources.entity_movef, Resources.entity_stop, Resources.entity_movel, Resources.entity_mover,
                                              Resources.entity_movebl, Resources.entity_movebr, Resources.entity_movebk, Resources.entity_rotation };
        /// <summary>
        /// Same order as MoveIconImages, so one block index picks the enabled or the disabled
        /// picture from either array.
        /// </summary>
        private static readonly Bitmap[] DisableMoveIconImages = new[]
                                            { Resources.disable_entity_movef, Resources.disable_entity_stop, Resources.disable_entity_movel, Resources.disable_entity_mover,
                                              Resources.disable_entity_movebl, Resources.disable_entity_movebr, Resources.disable_entity_movebk, Resources.disable_entity_rotation };
        /// <summary>
        /// Indexed by getBlockIndex; submenu blocks have no disabled image, so indicateDisableIcon
        /// uses this array whatever the valid flag is.
        /// </summary>
        private static readonly Bitmap[] SubMenuIconImages = new[] { Resources.sub1, Resources.sub2 };
        /// <summary>
        /// Index 0 is the buzzer and 1 the melody, matched position for position by
        /// DisableBuzzerIconImages.
        /// </summary>
        private static readonly Bitmap[] BuzzerIconImages = new[] { Resources.buzzer, Resources.melody };
        private static readonly Bitmap[] DisableBuzzerIconImages = new[] { Resources.disable_buzzer, Resources.disable_melody };

        // ブロックの種類ごとのパラメータ (種類によって同じ位置を別の意味で使う)
        //  移動:   速度, 停止方法, 回転方向, 時間
        //  DC:     ポート, 速度, 停止方法, 回転方向, 時間
        //  サーボ: ポート1..8 の有効, 角度1..8, 速度
        //  LED:    ポート, 点灯 / カラーLED: 色, 点灯時間
        //  ブザー: ポート, 音階位置, 周波数, 時間
        //  メロディ: ポート, 音符数, テンポ, 音階1..8, 音符1..8
        //  時間待ち: 時間
        private int[] param = new int[ParameterCount];

        // ミニアイコン
        private PictureBox pbMiniSpeed, pbMiniTime, pbMiniBrake, pbMiniNumber, pbMiniDirection;
        private PictureBox pbMiniHour, pbMiniMin, pbMiniSec;
        /// <summary>
        /// Holds all eight mini icons so hidePropertyIcons can hide every one regardless of block
        /// type.
        /// </summary>
        private PictureBox[] miniIcons;

        /// <summary>
        /// Throws IndexOutOfRangeException outside 0..19; the named properties use fixed indices in
        /// range, while the indexed servo and melody methods pass through whatever i the caller
        /// gives.
        /// </summary>
        private int getParam(int index)
        {
            return param[index];
        }

        /// <summary>
        /// Writes the slot and raises NotifyPropertyChanged with the given name only when the
        /// stored value changes, so assigning the same value twice notifies once.
        /// </summary>
        private void setParam(int index, int value, string name)
        {
            if (param[index] != value)
            {
                param[index] = value;
                NotifyPropertyChanged(name);
            }
        }

        #region 移動
        /// <summary>
        /// Move blocks use slots 0 to 3; other categories reuse the same slots under other names,
        /// so a slot's meaning depends on the block's category, not on which property wrote it.
        /// </summary>
        public int moveSpeed { get { return getParam(0); } set { setParam(0, value, "moveSpeed"); } }
        public int moveStopMode { get { return getParam(1); } set { setParam(1, value, "moveStopMode"); } }
        public int rotateDirection { get { return getParam(2); } set { setParam(2, value, "rotateDirection"); } }
        public int moveTime { get { return getParam(3); } set { setParam(3, value, "moveTime"); } }
        #endregion

        #region DCモーター
        /// <summary>
        /// The DC layout is shifted by one from the move layout: the port takes slot 0, so speed is
        /// slot 1 rather than 0.
        /// </summary>
        public int dcMotorPort { get { return getParam(0); } set { setParam(0, value, "dcMotorPort"); } }
        public int dcMotorSpeed { get { return getParam(1); } set { setParam(1, value, "dcMotorSpeed"); } }
        public int dcMotorStopMode { get { return getParam(2); } set { setParam(2, value, "dcMotorStopMode"); } }
        public int dcMotorDirection { get { return getParam(3); } set { setParam(3, value, "dcMotorDirection"); } }
        public int dcMotorTime { get { return getParam(4); } set { setParam(4, value, "dcMotorTime"); } }
        #endregion

        #region サーボモーター
        /// <summary>
        /// Slots 0..7 hold one enabled flag per servo port as 0 or 1; any nonzero value reads as
        /// enabled.
        /// </summary>
        private bool getServoEnabled(int i) { return getParam(i) != 0; }
        /// <summary>
        /// The notification name is built from the index, e.g. i = 2 gives
        /// multiServoMotorPort3Enabled, matching the property that wraps it.
        /// </summary>
        private void setServoEnabled(int i, bool value) { setParam(i, value ? 1 : 0, "multiServoMotorPort" + (i + 1) + "Enabled"); }
        public bool multiServoMotorPort1Enabled { get { return getServoEnabled(0); } set { setServoEnabled(0, value); } }
        public bool multiServoMotorPort2Enabled { get { return getServoEnabled(1); } set { setServoEnabled(1, value); } }
        public bool multiServoMotorPort3Enabled { get { return getServoEnabled(2); } set { setServoEnabled(2, value); } }
        public bool multiServoMotorPort4Enabled { get { return getServoEnabled(3); } set { setServoEnabled(3, value); } }
        public bool multiServoMotorPort5Enabled { get { return getServoEnabled(4); } set { setServoEnabled(4, value); } }
        public bool multiServoMotorPort6Enabled { get { return getServoEnabled(5); } set { setServoEnabled(5, value); } }
        public bool multiServoMotorPort7Enabled { get { return getServoEnabled(6); } set { setServoEnabled(6, value); } }
        public bool multiServoMotorPort8Enabled { get { return getServoEnabled(7); } set { setServoEnabled(7, value); } }

        /// <summary>
        /// Degrees live in slots 8..15, so servo i (0-based) uses slot 8 + i; e.g. i = 3 writes
        /// slot 11, which multiServoMotor4Degree reads.
        /// </summary>
        public void setMultiServoMotorDegree(int i, int degree) { setParam(8 + i, degree, "multiServoMotor" + (i + 1) + "Degree"); }
        public int multiServoMotor1Degree { get { return getParam(8); } set { setMultiServoMotorDegree(0, value); } }
        public int multiServoMotor2Degree { get { return getParam(9); } set { setMultiServoMotorDegree(1, value); } }
        public int multiServoMotor3Degree { get { return getParam(10); } set { setMultiServoMotorDegree(2, value); } }
        public int multiServoMotor4Degree { get { return getParam(11); } set { setMultiServoMotorDegree(3, value); } }
        public int multiServoMotor5Degree { get { return getParam(12); } set { setMultiServoMotorDegree(4, value); } }
        public int multiServoMotor6Degree { get { return getParam(13); } set { setMultiServoMotorDegree(5, value); } }
        public int multiServoMotor7Degree { get { return getParam(14); } set { setMultiServoMotorDegree(6, value); } }
        public int multiServoMotor8Degree { get { return getParam(15); } set { setMultiServoMotorDegree(7, value); } }
        /// <summary>
        /// Slot 16 is the shared speed, after the eight enabled flags and eight angles.
        /// </summary>
        public int multiServoMotorsMoveSpeed { get { return getParam(16); } set { setParam(16, value, "multiServoMotorsMoveSpeed"); } }
        #endregion

        #region LED
        /// <summary>
        /// ledPort/ledLight and ColorLEDValue/LightTime alias slots 0 and 1; only the name passed
        /// to the notification tells them apart.
        /// </summary>
        public int ledPort { get { return getParam(0); } set { setParam(0, value, "ledPort"); } }
        public int ledLight { get { return getParam(1); } set { setParam(1, value, "ledLight"); } }
        public int ColorLEDValue { get { return getParam(0); } set { setParam(0, value, "ColorLEDValue"); } }
        public int LightTime { get { return getParam(1); } set { setParam(1, value, "LightTime"); } }
        #endregion

        #region ブザー・メロディ
        public int bzrPort { get { return getParam(0); } set { setParam(0, value, "bzrPort"); } }
        public int bzrSelectKeyPosition { get { return getParam(1); } set { setParam(1, value, "bzrSelectKeyPosition"); } }
        public int bzrSelectScale { get { return getParam(2); } set { setParam(2, value, "bzrSelectScale"); } }
        public int bzrTimes { get { return getParam(3); } set { setParam(3, value, "bzrTimes"); } }
        /// <summary>
        /// Melody reuses slot 1 as the note count where the buzzer keeps its key position, and slot
        /// 2 as tempo where the buzzer keeps its scale.
        /// </summary>
        public int codeNum { get { return getParam(1); } set { setParam(1, value, "codeNum"); } }
        public int mldyTempo { get { return getParam(2); } set { setParam(2, value, "mldyTempo"); } }
        public int getMelodyCode(int i) { return getParam(3 + i); }
        /// <summary>
        /// All eight tone slots notify under the single name MelodyCode, so a listener cannot tell
        /// which index changed.
        /// </summary>
        public void setMelodyCode(int i, int code) { setParam(3 + i, code, "MelodyCode"); }
        /// <summary>
        /// Note i sits after the eight tones at slot 3 + 8 + i; e.g. i = 0 is slot 11.
        /// </summary>
        public int getMelodyNote(int i) { return getParam(3 + MelodyLength + i); }
        public void setMelodyNote(int i, int note) { setParam(3 + MelodyLength + i, note, "MelodyNote"); }
        #endregion

        #region 時間待ち
        /// <summary>
        /// Held in milliseconds; displayBlockProperty divides it by 1000 before splitting it into
        /// hours, minutes and seconds.
        /// </summary>
        public int waittime { get { return getParam(0); } set { setParam(0, value, "waittime"); } }
        #endregion

        #region ブロックのイメージ
        /// <summary>
        /// Setter only; the uint value indexes MoveIconImages directly, so it must be below 8 or
        /// the lookup throws.
        /// </summary>
        public uint moveIconIndex { set { Image = MoveIconImages[value]; } }
        public uint dcMotorIconIndex { set { Image = Resources.dcmotor; } }
        public uint servoMotorIconIndex { set { Image = Resources.sv; } }
        public uint submenuIconIndex { set { Image = SubMenuIconImages[value]; } }
        public uint ledIconIndex { set { Image = Resources.led_off; } }
        public uint waitIconIndex { set { Image = Resources.wait; } }
        public uint buzzerIconIndex { set { Image = BuzzerIconImages[value]; } }

        public Image imgMoveSpeed { get { return pbMiniSpeed.Image; } set { pbMiniSpeed.Image = value; } }
        public Image imgMoveStopMode { get { return pbMiniBrake.Image; } set { pbMiniBrake.Image = value; } }
        #endregion

        /// <summary>
        /// コンストラクタ。childMouseDown はミニアイコンのクリックをブロック自身のクリックとして受ける
        /// </summary>
        public ActionPictureBox(MouseEventHandler childMouseDown)
        {
            // Positions are in block pixels. Brake and direction share the 14x14 spot at (42, 2),
            // but displayPropertyIcons shows brake only for move blocks and direction only for DC
            // blocks, so it never shows both.
            pbMiniSpeed = createMiniIcon(2, 44, 26, 12, childMouseDown);
            pbMiniTime = createMiniIcon(30, 44, 26, 12, childMouseDown);
            pbMiniBrake = createMiniIcon(42, 2, 14, 14, childMouseDown);
            pbMiniNumber = createMiniIcon(2, 2, 14, 14, childMouseDown);
            pbMiniDirection = createMiniIcon(42, 2, 14, 14, childMouseDown);
            pbMiniHour = createMiniIcon(4, 30, 16, 16, childMouseDown);
            pbMiniMin = createMiniIcon(21, 30, 16, 16, childMouseDown);
            pbMiniSec = createMiniIcon(38, 30, 16, 16, childMouseDown);
            miniIcons = new[] { pbMiniSpeed, pbMiniTime, pbMiniBrake, pbMiniNumber, pbMiniDirection, pbMiniHour, pbMiniMin, pbMiniSec };
        }

        /// <summary>
        /// Creates a hidden, transparent child icon at the given place and wires its mouse events
        /// to the block; it stays hidden until displayPropertyIcons shows it.
        /// </summary>
        private PictureBox createMiniIcon(int x, int y, int w, int h, MouseEventHandler childMouseDown)
        {
            PictureBox pb = new PictureBox();
            pb.Location = new Point(x, y);
            pb.Size = new Size(w, h);
            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            pb.BackColor = Color.Transparent;
            pb.Visible = false;
            // ミニアイコンのクリックはブロックを送り手として親に渡す。アイコンがマウスを捕まえるので,
            // 続く移動と離すのもブロックのものとして渡す (ドラッグの開始と解除)
            pb.MouseDown += (sender, e) => childMouseDown(this, onBlock(pb, e));
            // OnMouseMove and OnMouseUp raise the block's own MouseMove and MouseUp events, so
            // handlers on the block see the whole drag even while the child holds the capture.
            pb.MouseMove += (sender, e) => OnMouseMove(onBlock(pb, e));
            pb.MouseUp += (sender, e) => OnMouseUp(onBlock(pb, e));
            Controls.Add(pb);
            return pb;
        }

        /// <summary>
        /// Shifts child-relative coordinates by the child's offset; e.g. a press at (5, 3) on the
        /// speed icon at (2, 44) becomes (7, 47) on the block.
        /// </summary>
        private static MouseEventArgs onBlock(PictureBox pb, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + pb.Left, e.Y + pb.Top, e.Delta);
        }

        #region ミニアイコン
        /// <summary>
        /// The index is one less than the stored speed (see displayBlockProperty), and the timer
        /// index is whole seconds.
        /// </summary>
        public void setMoveSpeedMiniIcon(int speed) { pbMiniSpeed.Image = bmpSpeedIcon[speed]; }
        public void setMoveTimeMiniIcon(int sec) { pbMiniTime.Image = bmpTimerIcon[sec]; }
        public void setBrakeMiniIcon(int stopMode) { pbMiniBrake.Image = bmpBrakeIcon[stopMode]; }
        /// <summary>
        /// Reads fDisable, so it must be set first, as indicateDisableIcon does; 0 picks the
        /// forward image and any other value the reversed one.
        /// </summary>
        public void setRotationIcon(int direction)
        {
            Image = direction == 0 ? (fDisable ? Resources.disable_entity_rotation : Resources.entity_rotation)
                                   : (fDisable ? Resources.disable_entity_rotation_rev : Resources.entity_rotation_rev);
        }
        public void setDCMotorSpeedMiniIcon(int speed) { pbMiniSpeed.Image = bmpSpeedIcon[speed]; }
        public void setDCMotorTimeMiniIcon(int sec) { pbMiniTime.Image = bmpTimerIcon[sec]; }
        public void setDCMotorNumberMiniIcon(int port) { pbMiniNumber.Image = bmpNumberIcon[port]; }
        public void setDCMotorDirectionMiniIcon(int direction) { pbMiniDirection.Image = bmpDirectionIcon[direction]; }
        /// <summary>
        /// A disabled LED shows the disabled image whatever light is; otherwise only 1 lights it,
        /// and any other value shows it off.
        /// </summary>
        public void setLEDIcon(int light)
        {
            Image = fDisable ? Resources.disable_led : (light == 1 ? Resources.led : Resources.led_off);
        }
        /// <summary>
        /// Hours, minutes and seconds all index the same bmpWaitIcon table.
        /// </summary>
        public void setWaitHourMiniIcon(int hour) { pbMiniHour.Image = bmpWaitIcon[hour]; }
        public void setWaitMinMiniIcon(int min) { pbMiniMin.Image = bmpWaitIcon[min]; }
        public void setWaitSecMiniIcon(int sec) { pbMiniSec.Image = bmpWaitIcon[sec]; }
        public void setWaitBackImage() { Image = Resources.wait_back; }
        #endregion

        /// <summary>
        /// ブロックの種類に合うミニアイコンを表示する
        /// </summary>
        public void displayPropertyIcons()
        {
            // Hides everything first so icons from a previous block type do not stay visible after
            // the category changes; an empty block (nBlockID -1) then shows none.
            hidePropertyIcons();
            if (nBlockID == -1) return;
            switch ((InstructionID)getBlockCategory())
            {
                case InstructionID.ActionTop:
                    // A stop block has no speed or brake, so only its time icon shows.
                    pbMiniSpeed.Visible = nBlockID != (int)InstructionID.AStop;
                    pbMiniTime.Visible = true;
                    pbMiniBrake.Visible = nBlockID != (int)InstructionID.AStop;
                    break;
                case InstructionID.DCMotorTop:
                    pbMiniSpeed.Visible = pbMiniTime.Visible = pbMiniNumber.Visible = pbMiniDirection.Visible = true;
                    break;
                case InstructionID.WaitTop:
                    pbMiniHour.Visible = pbMiniMin.Visible = pbMiniSec.Visible = true;
                    break;
            }
        }

        public void hidePropertyIcons()
        {
            foreach (PictureBox pb in miniIcons) pb.Visible = false;
        }

        /// <summary>
        /// nBlockID とパラメータからブロックを描き直す
        /// </summary>
        public void displayBlockProperty()
        {
            // nBlockID -1 marks an empty slot, drawn as a plain white box with a border and no
            // image.
            if (nBlockID == -1)
            {
                // アイコンは枠を変える前に隠す (Mono は BorderStyle でウィンドウを作り直し, その後に隠したアイコンが残る)
                hidePropertyIcons();
                Image = null;
                BackColor = Color.White;
                BorderStyle = BorderStyle.FixedSingle;
                return;
            }
            switch ((InstructionID)getBlockCategory())
            {
                case InstructionID.ActionTop:
                    // Speed is stored from 1, so speed 3 picks icon 2; the stop block skips this
                    // because it has no speed.
                    if (nBlockID != (int)InstructionID.AStop) setMoveSpeedMiniIcon(moveSpeed - 1);
                    // Integer division to whole seconds: 2500 ms gives icon 2.
                    setMoveTimeMiniIcon(moveTime / 1000);
                    setBrakeMiniIcon(moveStopMode);
                    break;
                case InstructionID.DCMotorTop:
                    setDCMotorNumberMiniIcon(dcMotorPort);
                    setDCMotorSpeedMiniIcon(dcMotorSpeed - 1);
                    setDCMotorTimeMiniIcon(dcMotorTime / 1000);
                    setDCMotorDirectionMiniIcon(dcMotorDirection);
                    break;
                case InstructionID.WaitTop:
                    // Splits the millisecond wait into clock parts: 3,725,000 ms is 3725 s, giving
                    // 1 h, 2 min (62 % 60) and 5 s.
                    int sec = waittime / 1000;
                    setWaitHourMiniIcon(sec / 3600);
                    setWaitMinMiniIcon(sec / 60 % 60);
                    setWaitSecMiniIcon(sec % 60);
                    break;
            }
            // Passing !fDisable keeps the disabled state unchanged while choosing the main image
            // that matches it.
            indicateDisableIcon(!fDisable);
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.None;
            // Mini icons are shown last, after the border change, the same order the empty branch
            // keeps when hiding.
            displayPropertyIcons();
        }

        /// <summary>
        /// 有効/無効に合わせてブロックのイメージを切り替える
        /// </summary>
        public void indicateDisableIcon(bool valid)
        {
            // fDisable is stored before the switch because setRotationIcon and setLEDIcon read it
            // rather than the valid argument.
            fDisable = !valid;
            // Position within the category, used to pick from the move, buzzer and submenu image
            // arrays.
            int index = (int)getBlockIndex();
            switch ((InstructionID)getBlockCategory())
            {
                case InstructionID.ActionTop:
                    // Rotation has forward and reverse images, so its picture follows
                    // rotateDirection instead of the array.
                    if (nBlockID == (int)InstructionID.ARotation) setRotationIcon(rotateDirection);
                    else Image = (valid ? MoveIconImages : DisableMoveIconImages)[index];
                    break;
                case InstructionID.DCMotorTop:
                    Image = valid ? Resources.dcmotor : Resources.disable_dc;
                    break;
                case InstructionID.ServoMotorTop:
                    Image = valid ? Resources.sv : Resources.disable_sv;
                    break;
                case InstructionID.LEDTop:
                    setLEDIcon(ledLight);
                    break;
                case InstructionID.BuzzerTop:
                    Image = (valid ? BuzzerIconImages : DisableBuzzerIconImages)[index];
                    break;
                case InstructionID.SubMenuTop:
                    Image = SubMenuIconImages[index];
                    break;
                // Wait blocks show the same background whether enabled or not; their digits come
                // from the mini icons.
                case InstructionID.WaitTop:
                    setWaitBackImage();
                    break;
            }
        }

        /// <summary>
        /// ブロックの全パラメータを複製する
        /// </summary>
        public void copyBlockParmeter(ActionPictureBox source)
        {
            // Copies the raw ints without setParam, so no change notifications fire, and later
            // edits to either block do not affect the other.
            source.param.CopyTo(param, 0);
            copyRootParmeter(source);
        }

        /// <summary>
        /// フィールド情報を初期化する
        /// </summary>
        public new void Initialize()
        {
            // Declared new, so a call through a MyPictureBox reference runs only the base
            // Initialize and leaves the parameters and icons as they were.
            Array.Clear(param, 0, param.Length);
            hidePropertyIcons();
            base.Initialize();
        }

        /// <summary>
        /// ブロック情報を返す (nBlockID, fDisable, パラメータ)
        /// </summary>
        public void getBlockProperties(out int[] n)
        {
            // n[0] is the block id, n[1] the disabled flag as 0/1, and n[2..21] the twenty
            // parameters: 22 values in the order setBlockProperties reads.
            n = new int[2 + ParameterCount];
            n[0] = nBlockID;
            n[1] = fDisable ? 1 : 0;
            param.CopyTo(n, 2);
        }

        /// <summary>
        /// ブロック情報を変換する。読み終えた位置を返す
        /// </summary>
        public int setBlockProperties(byte[] b, int pos)
        {
            // Reads 22 Int32 values (88 bytes) in platform byte order, so from pos 0 it returns
            // 88; BitConverter throws if the array ends before a full value.
            nBlockID = BitConverter.ToInt32(b, pos);
            pos += sizeof(Int32);
            // Only exactly 1 means disabled, and any other value leaves the block enabled; nothing
            // is redrawn here, so displayBlockProperty must run to show these values.
            fDisable = BitConverter.ToInt32(b, pos) == 1;
            pos += sizeof(Int32);
            for (int i = 0; i < ParameterCount; i++)
            {
                param[i] = BitConverter.ToInt32(b, pos);
                pos += sizeof(Int32);
            }
            return pos;
        }

        public override void outputBlockData(StreamWriter sw)
        {
            base.outputBlockData(sw);
            // After the base output, appends all twenty parameters comma-separated with a trailing
            // comma; e.g. twenty zeros give "0,0,...,0,".
            sw.Write(string.Join(",", param) + ",");
        }
    }
}
