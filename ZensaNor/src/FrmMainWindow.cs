/*
 * Main window of a block-programming editor for a robot board. The constructor builds three block
 * menus (a main one with repeat blocks and two sub menus) and one property panel per block kind,
 * all stacked at the same spot. It then loads servo, DC motor, sensor and IR data from files in a
 * shared folder before opening any program named by a -F argument. Selecting a block goes through
 * displayPropertyControl, which hides the current panel, marks the block, fills the panel matching
 * its ID and can send a live test to the board. openFile walks a binary program with a running
 * index and refreshes icons and panels from the static stRobotIOConf, which, like svOffset and
 * hiraganaMode, is shared with other classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ZensaNor {
    public partial class FrmMainWindow : Form
    {
        private const uint PRODUCTID = 1;					// IconProgの製品ID製品IDは"0"は製品の初期設定で使用
        //（例：Studuino:1，Studuino:miniが接続された場合プログラムを書き込まず素通しの設定）
        private const uint SOFTWAREVARSION = 1;				// 表示するプログラムのバージョン
        private DragDropDataAction DDDAction;
        private DragDropDataSpan DDDCondition;
        private DragDropDataRepeat DDDRepeat;
        /// <summary>
        /// Starts at 5, set in the constructor.
        /// </summary>
        private int nRepeatTimes; //回数の設定
        private ArrayList stackBuffer;
        /// <summary>
        /// Created empty in the constructor; each entry is an ArrayList.
        /// </summary>
        private List<ArrayList> BlockInfoStack;
        /// <summary>
        /// One connector instance, created in the constructor and handed to the servo, LED, buzzer
        /// and melody panels, so they all reach the board through the same object.
        /// </summary>
        private RobotConnector robotConnector;
        //プロパティウィンドウ
        private PropertyDCMotor propDCMotor;//DCモータ
        private PropertyMultiServoMotor propMultiSvMotor;//サーボモータ
        private PropertyMove propMove;//移動
        private PropertyNone propNone;
        /// <summary>
        /// Points at the visible panel; displayPropertyControl and setPropertyNone hide it before
        /// showing another, so panels sharing one location never overlap on screen.
        /// </summary>
        private UserControl  displayProperty;	// 表示中のプロパティ
        private PropertySensorCondPair propSensorCondPair;//センサー
        private PropertyLED propLED;
        private PropertyBuzzer propBuzzer;
        private PropertyMelody propMelody;
        private PropertyWait propWait;
        /// <summary>
        /// Block currently drawn with its selection mark; its fSelect flag is cleared and it is
        /// repainted before another block takes its place.
        /// </summary>
        private MyPictureBox selectedBlock;//選択されているブロック

        public bool isTestExcution; // テスト実行中か？
        private bool isFileModified;// ファイルは編集されていますか？
        /// <summary>
        /// mainMenu is built with a repeat type and a count of 24, the two sub menus without a
        /// repeat type and with a count of 8.
        /// </summary>
        private Menu mainMenu;	// メインメニュー
        private Menu subMenu1;	// サブメニュー1,サブメニュー2
        private Menu subMenu2;
        /// <summary>
        /// Reset to false by openFile after a program is loaded.
        /// </summary>
        public bool isMultiSelect; // 複数選択
        //ブロックのPictureBoxを配列で
        private PictureBox[] pboxes;
        /// <summary>
        /// Keys are the Name of every picture box in pboxes, each mapped to true; Dictionary.Add
        /// throws if two boxes share a name.
        /// </summary>
        private Dictionary<string, bool> pbDic;

        /// <summary>
        /// Static so other classes can read the robot's I/O configuration through FrmMainWindow;
        /// replaced in the constructor and filled from a program file by openFile.
        /// </summary>
        public static stRobotIOStatus stRobotIOConf { get; private set; }

        // サーボモータのオフセットを保存するファイル
        public const string iniFile  = @"..\common\sv_offset_ini";
        /// <summary>
        /// Like iniFile, these paths are relative to the working directory and sit in the same
        /// common folder, so creating the folder of iniFile in the constructor covers all four.
        /// </summary>
        public const string iniDC  = @"..\common\dc_calib_ini";
        public const string iniSENSOR  = @"..\common\sensor_calib_ini";
        public const string iniIR  = @"..\common\ir_record_ini";

        //サーボオフセット値
        public static ServoOffset svOffset { get; private set; }

        // ﾌｧｲﾙが変更されているかどうか
        public bool IsFileModified {
            get { return isFileModified; }
            set { isFileModified = value; }
        }
        // 平仮名モードですか？
        public static bool hiraganaMode { get; private set; }

        private String helpfile = @"..\common\help\BrinotroRoboHelp.chm";

        public static string lastOpenedPort { get; private set; }

        //ポートチェック用タイマー
        private System.Windows.Forms.Timer tmPortCheck;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls from here down are created by InitializeComponent, which must run before the
        /// constructor touches any of them.
        /// </summary>
        private TabControl tbMenu;
        private TabPage tpMenu;
        private TabPage tpSubMenu1;
        private TabPage tpSubMenu2;
        private PictureBox pbSensor9;
        private PictureBox pbSensor1;
        private PictureBox pbRight;
        private PictureBox pbFwd;
        private PictureBox pbLeft;
        private PictureBox pbItem1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem tsmiEdit;
        private ToolStripMenuItem 実行RToolStripMenuItem;
        private ToolStripMenuItem ヘルプHToolStripMenuItem;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripMenuItem tsmiSaveAs;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiUndo;
        private ToolStripMenuItem tsmiInitMenu;
        private ToolStripMenuItem stmiMenuTransfer;
        private ToolStripMenuItem tsmiVersion;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmiSouceCode;
        private Panel pnlSubMenu;
        private PictureBox pbSubMenu2;
        private PictureBox pbSubMenu1;
        private Panel pnlRepeat;
        private PictureBox pbRepTime;
        private PictureBox pbRepStart;
        private ToolStripMenuItem tsmiMakeAndGo;
        private PictureBox pbDCMotor;
        private PictureBox pbRotation;
        private PictureBox pbBack;
        private PictureBox pbBLeft;
        private PictureBox pbBRight;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsmiPinCnf;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsmiSvRTMode;
        private PictureBox pbSvMotorMulti;
        private PictureBox pbNoCondition;
        private PictureBox pbRunProgram;
        private PictureBox pbSvRTMode;
        private ToolStripMenuItem tsmiSensorValues;
        private Panel pnlCondition;
        private Panel pnlAction;
        private PictureBox pbBuzzer;
        private PictureBox pbLED;
        private PictureBox pbMelody;
        private PictureBox pbWait;
        private ToolStripMenuItem tsmiManual;
        private ToolStripMenuItem tsmiRun;
        private ToolStripMenuItem tsmiSave;
        private ToolStripMenuItem 言語ToolStripMenuItem;
        private ToolStripMenuItem tsmiJapanese;
        private ToolStripMenuItem tsmiEnglish;
        private ToolStripMenuItem tsmiChinese;
        private ToolTip toolTipIcon;
        private Label lbStduinoConnection;
        private ToolStripMenuItem tsmiServoCalib;
        private PictureBox pbPinConf;
        private CheckBox cbRepeat;
        private ToolStripMenuItem tsmiIRRecord;
        private ToolStripMenuItem tsmiOptionParts;
        private ToolStripMenuItem tsmiGyroCalib;
        private ToolStripMenuItem tsmiSerial;
        /// <summary>
        /// Starts as BoardStatus.Indetermination in the constructor.
        /// </summary>
        private BoardStatus statusBoard;

        public FrmMainWindow(string[] args) {
            // Must come first: toolTipIcon, the picture boxes, tab pages and menu items used below
            // are all created here.
            InitializeComponent();

            //平仮名モード
            if (args.Length >= 2) {
                // Any argument whose first two characters are -H switches the interface to
                // hiragana; arguments are only checked when at least two are given.
                foreach (string s in args) {
                    if (s.Substring(0, 2) == "-H") {
                        hiraganaMode = true;
                        CharConverter.toHiragana(this, toolTipIcon);
                        initForHiragana();
                    }
                }
            }

            //ブロックのPictureBoxを配列に
            pbDic = new Dictionary<string, bool>();

            // Action blocks come first, then condition blocks, then repeat, sub-menu and mode
            // boxes.
            pboxes = new PictureBox[]{
						pbLeft, pbFwd, pbRight, pbRotation, pbBLeft, pbBack, pbBRight, pbDCMotor, pbSvMotorMulti,pbWait, pbBuzzer,pbMelody, pbLED,
						pbNoCondition, pbSensor1, pbSensor9,
						pbRepStart, pbRepTime, pbSubMenu1, pbSubMenu2 , pbSvRTMode ,pbRunProgram ,pbPinConf
			};
            
            //pboxesの要素の名前を登録します。
            foreach (PictureBox pb in pboxes) {
                // Registering by Name means a lookup in pbDic by a control's name tells whether it
                // is one of these block boxes.
                pbDic.Add(pb.Name, true);
            }

            //繰り返しの対象ブロック格納用リストの初期化
            BlockInfoStack = new List<ArrayList>();

            //メインタブ初期化
            Type DDDActionType = typeof(DragDropDataAction); //アクション定義
            Type DDDConditionType = typeof(DragDropDataSpan); //コンディション定義
            Type DDDRepeatType = typeof(DragDropDataRepeat); //ループ定義
            // The Type objects tell each Menu which block classes to use for action, condition and
            // repeat entries; only mainMenu receives a repeat type.
            mainMenu = new Menu(DDDActionType, DDDConditionType, DDDRepeatType, 24);
            subMenu1 = new Menu(DDDActionType, DDDConditionType, 8);
            subMenu2 = new Menu(DDDActionType, DDDConditionType, 8);

            // Each menu gets this form as Parent before setPropertyChange is called on it.
            mainMenu.Parent = this;
            subMenu1.Parent = this;
            subMenu2.Parent = this;
            mainMenu.setPropertyChange();
            subMenu1.setPropertyChange();
            subMenu2.setPropertyChange();

            //平仮名変換
            if (hiraganaMode) {
                // The menus did not exist when the form itself was converted above, so their texts
                // are converted separately here.
                mainMenu.convertToHiragana();
                subMenu1.convertToHiragana();
                subMenu2.convertToHiragana();
            }

            //メニュー描画操作
            tpMenu.Controls.Add(mainMenu.pnlDrawField);
            // Each menu's drawing panel goes into its own tab page at the same 10,5 offset.
            mainMenu.pnlDrawField.Location = new Point(10, 5);
            tpSubMenu1.Controls.Add(subMenu1.pnlDrawField);
            subMenu1.pnlDrawField.Location = new Point(10, 5);
            tpSubMenu2.Controls.Add(subMenu2.pnlDrawField);
            subMenu2.pnlDrawField.Location = new Point(10, 5);

            nRepeatTimes = 5; // 初期値
            // Each menu calls PushHistory on a change, which records a history entry through
            // PushMenuData.
            mainMenu.setAction(PushHistory);//変更時に履歴を記録する
            subMenu1.setAction(PushHistory);
            subMenu2.setAction(PushHistory);

            //ロボット種別
            stRobotIOConf = new stRobotIOStatus();

            // Must exist before the servo, LED, buzzer and melody panels, which take it in their
            // constructors below.
            robotConnector = new RobotConnector();

            //プロパティ
            int pr_x = pbItem1.Location.X * 2;
            // Panels sit 8 pixels below the bottom of the tab control, and x is twice pbItem1's
            // left offset; a tab control at Y 30 with height 300 gives pr_y 338.
            int pr_y = tbMenu.Location.Y + tbMenu.Size.Height + 8;

            propMove = new PropertyMove();
            propMove.Parent = this;
            propMove.Location = new Point(pr_x, pr_y);
            propMove.Hide();

            propDCMotor = new PropertyDCMotor();
            propDCMotor.Parent = this;
            propDCMotor.Location = new Point(pr_x, pr_y);
            propDCMotor.Hide();

            propMultiSvMotor = new PropertyMultiServoMotor(robotConnector);
            propMultiSvMotor.Parent = this;
            propMultiSvMotor.Location = new Point(pr_x, pr_y);
            propMultiSvMotor.Hide();

            propNone = new PropertyNone();
            propNone.Parent = this;
            propNone.Location = new Point(pr_x, pr_y);
            propNone.Hide();

            propSensorCondPair = new PropertySensorCondPair(lstIR, orderIR);
            propSensorCondPair.Parent = this;
            propSensorCondPair.Location = new Point(pr_x, pr_y);
            propSensorCondPair.Hide();

            propLED = new PropertyLED(robotConnector);
            propLED.Parent = this;
            propLED.Location = new Point(pr_x, pr_y);
            propLED.Hide();

            propBuzzer = new PropertyBuzzer(robotConnector);
            propBuzzer.Parent = this;
            propBuzzer.Location = new Point(pr_x, pr_y);
            propBuzzer.Hide();

            propMelody = new PropertyMelody(robotConnector);
            propMelody.Parent = this;
            propMelody.Location = new Point(pr_x, pr_y);
            propMelody.Hide();

            propWait = new PropertyWait();
            propWait.Parent = this;
            propWait.Location = new Point(pr_x, pr_y);
            propWait.Hide();

            //アイコンの更新
            updataIcons();

            //上記プロパティウィンドウへのデータのアップデート
            updataProperty();

            // propNone is the first visible panel, so the first call to displayPropertyControl has
            // a panel to hide.
            displayProperty = propNone;
            propNone.Show();

            this.statusBoard = BoardStatus.Indetermination;
            isTestExcution = false;
            // A fresh window counts as unmodified.
            isFileModified = false;

            //現在の言語をメニューに反映
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName) {
                // Marks the menu item for the UI culture's two-letter code; any code other than en
                // or zh, ja included, falls to Japanese.
                case "en":
                    tsmiEnglish.Checked = true;
                    break;
                case "zh":
                    tsmiChinese.Checked = true;
                    break;
                default:
                    tsmiJapanese.Checked = true;
                    break;
            }

            // Records the starting, empty program as the first history entry.
            PushMenuData();

            //タイトルバーに表示されているファイル名
            if (hiraganaMode) {
                // In hiragana mode the new-file title is fixed text rather than the resource
                // string.
                this.Text = Properties.Resources.str_software_name + ": あたらしいファイル";
            }
            else {
                this.Text = Properties.Resources.str_software_name + ": " + Properties.Resources.str_file_name_new;
            }

            //非表示操作
            lbStduinoConnection.Visible = false;
            // The language and manual menu items and the connection label are hidden from the
            // start.
            言語ToolStripMenuItem.Visible = false;
            tsmiManual.Visible = false;

            mainMenu.Name = "mainMenu";
            subMenu1.Name = "subMenu1";
            subMenu2.Name = "subMenu2";

            // サーボオフセットファイルの保存先ディレクトリを作成しておく。
            string iniDir = System.IO.Path.GetDirectoryName(iniFile);
            // The directory is created before the reads, so a missing folder only makes them hit
            // FileNotFoundException, and it is ready for later saves.
            if (!System.IO.Directory.Exists(iniDir))
                System.IO.Directory.CreateDirectory(iniDir);

            //20131108 - サーボオフセット値の読み込み
            svOffset = new ServoOffset();
            // i is shared by the first two reads; the DC block resets it to 0 and uses it as the
            // base offset.
            int i = 0;
            // Only a missing file is tolerated here; any other I/O exception leaves the
            // constructor.
            try {
                using (FileStream fs = new FileStream(FrmMainWindow.iniFile, FileMode.Open, FileAccess.Read)) {
                    int Flength = (int)fs.Length;
                    byte[] data = new byte[Flength];
                    fs.Read(data, 0, Flength);

                    // At most 8 bytes are read, one per servo port; a shorter file leaves the
                    // later ports untouched.
                    for (i = 0; i < 8 && i < Flength; i++) {
                        // Each byte is read as signed, so 0xF6 gives -10 and 0x05 gives 5;
                        // anything outside -15 to 15 is stored as 0.
                        int value = (sbyte)data[i];
                        if (value < -15 || value > 15) {
                            value = 0;
                        }
                        svOffset.set(i, value);
                    }
                }
            }
            catch (FileNotFoundException) {
                //no initialize file.
            }


            //DCモータ補正値の読み込み
            try {
                using (FileStream fs = new FileStream(FrmMainWindow.iniDC, FileMode.Open, FileAccess.Read)) {
                    i = 0;
                    int Flength = (int)fs.Length;
                    byte[] data = new byte[Flength];

                    // Needs at least two bytes read: byte 0 is the left value, byte 1 the right.
                    // Values outside 50 to 100 become 100, so a file holding 30 and 80 yields left
                    // 100, right 80.
                    if (fs.Read(data, 0, Flength) >= 2) {
                        byte dcjissou_left = data[i];
                        byte dcjissou_right = data[i + 1];

                        if (dcjissou_left < 50 || dcjissou_left > 100) {
                            dcjissou_left = 100;
                        }
                        if (dcjissou_right < 50 || dcjissou_right > 100) {
                            dcjissou_right = 100;
                        }
                        svOffset.setDCCalib(dcjissou_left, dcjissou_right);
                    }
                }
            }
            catch (FileNotFoundException) {
                //no initialize file.
            }

            //センサー補正値の読み込み
            try {
                using (FileStream fs = new FileStream(FrmMainWindow.iniSENSOR, FileMode.Open, FileAccess.Read)) {
                    int Flength = (int)fs.Length;
                    byte[] data = new byte[Flength];
                    fs.Read(data, 0, Flength);

                    // Needs 18 bytes: a 16-bit gyro offset at bytes 0 and 1, then eight 16-bit
                    // values; with fewer bytes nothing is set.
                    if (Flength >= 18) {
                        svOffset.offsetGyro = BitConverter.ToInt16(data, 0);
                        for (int j = 0; j < 8; j++) {
                            // Offset 2*(j+1) runs 2, 4, ..., 16, so the last value uses bytes 16
                            // and 17.
                            svOffset.offsetTemp2[j] = BitConverter.ToInt16(data, 2 * (j + 1));
                        }
                    }
                }
            }
            catch (FileNotFoundException) {
                //no initialize file.
            }

            // IR data is read last, after the servo, DC and sensor values.
            readIRiniFile();

            //引数にファイル名が書かれていた時は読み込む
            if (args.Length >= 2) {
                // The file name is everything after the two-character -F prefix, so -Fsample.dat
                // opens sample.dat; each -F argument is opened in turn and the last one stays
                // loaded.
                foreach (string s in args) {
                    if (s.Substring(0, 2) == "-F") {
                        string FileName = s.Substring(2, s.Length - 2);
                        openFile(FileName);
                    }
                }
            }

            //20120216 リサイズ中のプログラム画像再描画対策。
            this.ResizeBegin += new EventHandler(FrmMainWindow_ResizeBegin);
            // Resize begin and end are hooked so the program image can be handled around a resize.
            this.ResizeEnd += new EventHandler(FrmMainWindow_ResizeEnd);

            //メニュー項目の有効性チェック
            checkMenuItemValidity();

            // The transfer notice box is made once, with fixed hiragana text or the localized
            // resource string.
            if (hiraganaMode) {
                progressStatus = new NortifyBox("プログラムてんそうちゅう");
            }
            else {
                progressStatus = new NortifyBox(Properties.Resources.str_note_transffering);
            }
        }

        /// <summary>
        /// Pushes the current robot I/O configuration into every panel whose choices depend on
        /// which outputs are in use; called from the constructor and again after openFile replaces
        /// the configuration.
        /// </summary>
        private void updataProperty() {
            propDCMotor.setDCOutEnable(stRobotIOConf.fDCMotor1Used, stRobotIOConf.fDCMotor2Used);
            propMultiSvMotor.resetTarget();

            propMultiSvMotor.setSvOutEnable(stRobotIOConf.fSvMotor1Used,
                                            stRobotIOConf.fSvMotor2Used,
                                            stRobotIOConf.fSvMotor3Used,
                                            stRobotIOConf.fSvMotor4Used,
                                            stRobotIOConf.fSvMotor5Used,
                                            stRobotIOConf.fSvMotor6Used,
                                            stRobotIOConf.fSvMotor7Used,
                                            stRobotIOConf.fSvMotor8Used);
            propSensorCondPair.setSensorOption(stRobotIOConf);
            propLED.setLEDOption(stRobotIOConf);
            propBuzzer.setBuzzerOption(stRobotIOConf);
            propMelody.setBuzzerOption(stRobotIOConf);
        }

        //IconOption用
        public stRobotIOStatus getConfiguration() {
            // Returns the shared static configuration object itself.
            return stRobotIOConf;
        }

        // 選択されたブロックのプロパティを表示する
        public void displayPropertyControl(MyPictureBox target, Boolean isClick = false) {
            // The current panel is hidden first, so if no branch below matches, no panel stays
            // visible.
            if (displayProperty != null) {
                displayProperty.Hide();
            }

            // A null target, a disabled block or these block IDs all fall back to propNone and
            // clear the old selection without marking anything new, so no test is ever sent for
            // them.
            if ((target == null) || (target.nBlockID == (int)BlockID.NOP) || (target.nBlockID == (int)BlockID.SW_BOARD) || (target.nBlockID == (int)BlockID.MELOPEND) || (target.nBlockID == (int)BlockID.endCondition) || target.fDisable) {	// Show NoWork Panel.
                propNone.Show();
                displayProperty = propNone;
                if (selectedBlock != null) {
                    selectedBlock.fSelect = false;
                    selectedBlock.Invalidate();
                }
                return;
            }
            else {
                if (selectedBlock != null) {
                    selectedBlock.fSelect = false;
                    selectedBlock.Invalidate();
                }
                target.fSelect = true;
                selectedBlock = target;
                target.Invalidate();
            }
            int nID = target.nBlockID;
            // uID keeps all but the low 8 bits; an ID of 0x0123 gives 0x0100. It is only tested in
            // the last branch, so exact-ID branches above take precedence.
            uint uID = (uint)(nID & 0xFFFFFF00);

            if (nID == (int)BlockID.DC) { // DCモーター
                ActionPictureBox pb = (ActionPictureBox)target;
                // A test is sent only when the call comes from a click and real-time setting mode
                // is on.
                if (isClick & svmRTSettingMode) {
                    testDCMotor(pb);
                }
                propDCMotor.setDCMotorProperty(pb.dcMotorSpeed, pb.dcMotorStopMode, pb.dcMotorDirection, pb.dcMotorPort, pb.dcMotorTime, pb);
                propDCMotor.Show();
                displayProperty = propDCMotor;
            }
            // サーボモーター
            else if (nID == (int)BlockID.SVM) {
                ActionPictureBox pb = (ActionPictureBox)target;
                // A port counts as used only when the block enables it and the robot configuration
                // has that servo in use.
                bool[] fPortUsed = new bool[8] {  pb.multiServoMotorPort1Enabled  & FrmMainWindow.stRobotIOConf.fSvMotor1Used, 
																pb.multiServoMotorPort2Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor2Used,
																pb.multiServoMotorPort3Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor3Used,
																pb.multiServoMotorPort4Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor4Used,
																pb.multiServoMotorPort5Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor5Used,
																pb.multiServoMotorPort6Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor6Used,
																pb.multiServoMotorPort7Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor7Used,
																pb.multiServoMotorPort8Enabled  &	FrmMainWindow.stRobotIOConf.fSvMotor8Used  };
                int[] servoAngle = new int[8] { pb.multiServoMotor1Degree, pb.multiServoMotor2Degree, pb.multiServoMotor3Degree, pb.multiServoMotor4Degree, pb.multiServoMotor5Degree, pb.multiServoMotor6Degree, pb.multiServoMotor7Degree, pb.multiServoMotor8Degree };

                if (isClick & svmRTSettingMode) {
                    // Below the maximum speed all used servos move together in one packet; at
                    // maximum speed each port enabled on the panel gets its own testServoMotor
                    // call.
                    if ((!propMultiSvMotor.isMax(pb.multiServoMotorsMoveSpeed))) {
                        int useSvNum = 0, sendSvSpeed, calcMaxRange; //使用サーボ数, サーボ速度, 最大移動角度
                        for (int i = 0; i < 8; i++) {
                            if (fPortUsed[i]) {
                                useSvNum++;
                            }
                        }
                        sendSvSpeed = propMultiSvMotor.getDelayTime(pb.multiServoMotorsMoveSpeed);
                        // Layout is count, speed, then all port indexes, then all angles; with
                        // ports 1 and 4 used the array has 6 bytes: 2, speed, 1, 4, angle of 1,
                        // angle of 4.
                        byte[] sendData = new byte[2 + useSvNum * 2];
                        sendData[0] = (byte)useSvNum;
                        sendData[1] = (byte)sendSvSpeed;
                        // The counter is reused as the write position for the second pass.
                        useSvNum = 0;
                        for (int i = 0; i < 8; i++) {
                            if (fPortUsed[i]) {
                                sendData[2 + useSvNum] = (byte)i;
                                // The port's offset is added and the result clamped to 0 to 180:
                                // angle 175 with offset +10 sends 180, angle 5 with offset -10
                                // sends 0.
                                int offsetted_angle = Math.Min(Math.Max(servoAngle[i] + svOffset.getValue(i), 0), 180);
                                // Angles start right after the port bytes, at 2 plus the count
                                // stored in byte 0.
                                sendData[2 + sendData[0] + useSvNum] = (byte)offsetted_angle;
                                useSvNum++;
                            }
                        }
                        // The largest change between the panel's current degree and the target,
                        // over ports enabled on the panel and used, times sendSvSpeed is passed to
                        // testSyncServo; changes of 30 and 90 with speed 10 give 900.
                        calcMaxRange = 0;
                        for (int i = 0; i < 8; i++) {
                            if (propMultiSvMotor.isPlaneEnable(i) && fPortUsed[i]) {
                                int settingMax = Math.Abs(propMultiSvMotor.getDegree(i) - servoAngle[i]);
                                calcMaxRange = (settingMax > calcMaxRange) ? settingMax : calcMaxRange;
                            }
                        }
                        testSyncServo(sendData, calcMaxRange * sendSvSpeed);
                    }
                    else {
                        for (int i = 0; i < 8; i++) {
                            if (propMultiSvMotor.isPlaneEnable(i) && fPortUsed[i]) {
                                testServoMotor((byte)i, (byte)servoAngle[i]);
                            }
                        }
                    }
                    // The flag is true only while setSvMotorProperty runs after a test and is
                    // reset right after, so it never outlives this call.
                    propMultiSvMotor.afterSyncServoTest = true;
                }
                propMultiSvMotor.setSvMotorProperty(pb.multiServoMotor1Degree, pb.multiServoMotor2Degree, pb.multiServoMotor3Degree, pb.multiServoMotor4Degree, pb.multiServoMotor5Degree, pb.multiServoMotor6Degree, pb.multiServoMotor7Degree, pb.multiServoMotor8Degree, pb);
                propMultiSvMotor.afterSyncServoTest = false;
                propMultiSvMotor.Show();
                displayProperty = propMultiSvMotor;
            }
            //sensor
            else if (nID == (int)BlockID.SENS_UV) {
                CondPictureBox pb = (CondPictureBox)target;
                propSensorCondPair.setSensorProperty(pb);
                // The UV sensor block fills both display entries, 0 and 1; the plain sensor block
                // below fills only entry 0.
                propSensorCondPair.setDispProperty(0);
                propSensorCondPair.setDispProperty(1);
                propSensorCondPair.Show();
                displayProperty = propSensorCondPair;
            }
                //sensor
            else if (nID == (int)BlockID.SENS) {
                CondPictureBox pb = (CondPictureBox)target;
                propSensorCondPair.setSensorProperty(pb);
                propSensorCondPair.setDispProperty(0);
                propSensorCondPair.Show();
                displayProperty = propSensorCondPair;
            }
            // LED
            else if (nID == (int)BlockID.LED) {
                ActionPictureBox pb = (ActionPictureBox)target;
                propLED.setLEDProperty(pb);
                propLED.Show();
                displayProperty = propLED;
            }
            // Buzzer
            else if (nID == (int)BlockID.SOUND) {
                ActionPictureBox pb = (ActionPictureBox)target;
                propBuzzer.setBuzzerProperty(pb);
                propBuzzer.Show();
                displayProperty = propBuzzer;
            }
            // Melody
            else if (nID == (int)BlockID.MELO) {
                ActionPictureBox pb = (ActionPictureBox)target;
                if (isClick & svmRTSettingMode) {
                    testModeMelody(pb);
                }
                propMelody.setMelodyProperty(pb);
                propMelody.Show();
                displayProperty = propMelody;
            }
            else if (nID == (int)BlockID.WAIT) {	// waittime
                ActionPictureBox pb = (ActionPictureBox)target;
                propWait.setWaitProperty(pb.waittime, pb);
                propWait.Show();
                displayProperty = propWait;
            }
            // DragDropDataAction
            else if (uID == (int)BlockID.Action) {
                ActionPictureBox pb = (ActionPictureBox)target;
                if (isClick & svmRTSettingMode) {
                    testMove(pb);
                }
                propMove.setMoveProperty(pb.moveSpeed, pb.moveStopMode, pb.rotateDirection, pb.moveTime , pb);
                propMove.Show();
                displayProperty = propMove;
            }
        }

        /// <summary>
        /// Adapts the menus' change event to PushMenuData so each edit records a history entry.
        /// </summary>
        private void PushHistory(object sender, EventArgs e)
        {
            PushMenuData();
        }

        /// <summary>
        /// Paint handler that outlines a panel with 45-pixel rounded corners; a 200 by 100 client
        /// area gives a rectangle at 3,5 sized 190 by 85.
        /// </summary>
        private void DrawRoundedCornerSquare(object sender, PaintEventArgs e) {
            Panel panel = (Panel)sender;
            Graphics graphics = e.Graphics;
            Pen borderPen = new Pen(Color.Black, 1.0f);

            Rectangle RoundSquare = panel.ClientRectangle;

            RoundSquare.X += 3;
            RoundSquare.Y += 5;
            RoundSquare.Width -= 10;
            RoundSquare.Height -= 15;

            const int RoundWidth = 45;
            const int RoundHeight = 45;

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.StartFigure();
            // Arcs run clockwise from the top-right corner; each adds 90 degrees starting at 270,
            // 0, 90 and 180.
            path.AddArc(RoundSquare.Right - RoundWidth, RoundSquare.Top, RoundWidth, RoundHeight, 270, 90);
            path.AddArc(RoundSquare.Right - RoundWidth, RoundSquare.Bottom - RoundHeight, RoundWidth, RoundHeight, 0, 90);
            path.AddArc(RoundSquare.Left, RoundSquare.Bottom - RoundHeight, RoundWidth, RoundHeight, 90, 90);
            path.AddArc(RoundSquare.Left, RoundSquare.Top, RoundWidth, RoundHeight, 180, 90);
            // Closing the figure adds the straight edges that join the four arcs.
            path.CloseFigure();
            e.Graphics.DrawPath(borderPen, path);
            graphics.Dispose();
        }
        
        /// <summary>
        /// Gives other classes access to the sensor panel's display update without exposing the
        /// panel.
        /// </summary>
        public void wrapSetDispProperty(int index) {
            propSensorCondPair.setDispProperty(index);
        }

        /*** ファイル操作 ***/
        private bool openFile(string fileName) {
            // openedFile is set before anything is read; a failed header check sets it back to
            // null, while a missing file returns false with it still set.
            openedFile = fileName;
            Stream stream;
            try {
                // Opens for read and write first and retries read-only if access is denied.
                stream = File.Open(fileName, FileMode.Open);
            }
            catch (System.UnauthorizedAccessException) {
                stream = File.Open(fileName, FileMode.Open, FileAccess.Read);
            }
            catch (FileNotFoundException) {
                return false;
            }

            if (stream != null) {
                byte[] fileData = new byte[stream.Length];
                BinaryReader binReader = new BinaryReader(stream);
                // The whole file is read into memory before any parsing.
                binReader.Read(fileData, 0, (int)stream.Length);
                binReader.Close();
                stream.Close();
                // ファイルヘッダのチェック
                if (!dataValidityCheck(fileData)) {
                    openedFile = null;
                    MessageBox.Show(Properties.Resources.str_err_file_open1);
                    return false;
                }

                // Bytes 4 to 7 hold a big-endian count, reversed on little-endian machines, so 00
                // 00 00 0C gives 12.
                byte[] tmpByte = new byte[4] { fileData[4], fileData[5], fileData[6], fileData[7] };
                // アーキテクチャがリトルエンディアンの場合、バイトを逆順にする
                if (BitConverter.IsLittleEndian)
                    Array.Reverse(tmpByte);
                int actCount = BitConverter.ToInt32(tmpByte, 0);
                // Past the 8-byte header, each reader takes idx and returns the position after
                // what it used, so the read order must match the order the data was written.
                int idx = 8;	// データの読み込み位置


                //ロボット構成の読み込み
                idx = stRobotIOConf.setRobotIOConfiguration(fileData, idx, actCount);
                // The handler is detached while Checked is set from the file so
                // tsmiOptionParts_CheckedChanged does not run, then reattached.
                tsmiOptionParts.CheckedChanged -= tsmiOptionParts_CheckedChanged;
                tsmiOptionParts.Checked = stRobotIOConf.fOptionParts;
                tsmiOptionParts.CheckedChanged += tsmiOptionParts_CheckedChanged;

                // スタディノ設定でUsedがたったものにアイコンを表示
                updataIcons();
                // Icons and panels are refreshed from the new configuration before the menus are
                // filled, and the selection is dropped.
                updataProperty();
                displayPropertyControl(null);
                ZensaNor.Menu.resetMultiSelect();
                // メニューの読み込み
                foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 }) {
                    // Each menu is cleared first so no block from the old program survives.
                    menu.Initialize();
                    for (int iNumber = 0; iNumber < menu.lstInstSet.Count; iNumber++) {
                        idx = menu.lstInstSet[iNumber].pbAction.setBlockProperties(fileData, idx);
                        menu.lstInstSet[iNumber].pbAction.displayBlockProperty();
                        menu.lstInstSet[iNumber].pbAction.displayPropertyIcons();

                        idx = menu.lstInstSet[iNumber].pbCondition.setBlockProperties(fileData, idx);
                        menu.lstInstSet[iNumber].pbCondition.displayBlockProperty();
                        menu.lstInstSet[iNumber].pbCondition.displayConditionSign();
                    }
                }
                // Repeat data is read only for mainMenu, after all three menus: one repeat block
                // per main entry, then the menu-wide repeat data.
                mainMenu.stRepInfo.Clear();
                for (int iNumber = 0; iNumber < mainMenu.lstInstSet.Count; iNumber++) {
                    idx = mainMenu.lstInstSet[iNumber].pbRepeat.setBlockProperties(fileData, idx);
                }
                idx = mainMenu.setRepeatBlockProperties(fileData, idx);
                mainMenu.displayRepeatBlockProperty();

                // The repeat-forever setting and the IR codes are the last sections of the file.
                idx = checkEternalRepeat(fileData, idx);
                updateMenuIcons(true);
                setIRCode(fileData, idx);

                string[] tmp;
                // The title shows only the part after the last backslash, so dir\prog.dat shows
                // prog.dat.
                tmp = openedFile.Split(new char[] { '\\' });
                isMultiSelect = false;
                this.Text = Properties.Resources.str_software_name + ": " + tmp[tmp.Length - 1];
                // A freshly loaded program counts as unmodified.
                isFileModified = false;
                return true;
            }
            return false;
        }

        // ブロック情報をファイルに出力する
        public void outputData(string name = "", bool addMode = false) {
            // Writes to a file in the current directory named by today's date as yyyyMMdd with no
            // extension; addMode true appends, false overwrites.
            StreamWriter writer = new StreamWriter(".\\" + DateTime.Now.ToString("yyyyMMdd"), addMode);
            // The line starts with the time of day and the name in brackets, such as 14:03:27.512
            // [save], followed by each menu's block information.
            writer.Write(DateTime.Now.ToString("HH:mm:ss.fff [") + name + "],");
            foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 }) {
                menu.outputBlockInfo(writer, name);
            }
            writer.Close();
        }

        // 選択を解除してプロパティ表示をなしにする
        private void setPropertyNone() {
            // Does nothing when no block is selected; otherwise it clears the mark and shows
            // propNone, while selectedBlock keeps its reference.
            if (selectedBlock != null) {
                selectedBlock.fSelect = false;
                selectedBlock.Invalidate();
                if (displayProperty != null) {
                    displayProperty.Hide();
                    propNone.Show();
                    displayProperty = propNone;
                }
            }
        }

        /// <summary>
        /// The relative paths below name the avr toolchain steps: compile, archive, link, objcopy
        /// to eeprom and hex images, objdump and upload with avrdude.
        /// </summary>
        private const string ArduinoSystemPath = @"..\common\tools\";		// スタディノ用ファイル格納フォルダ

        private const string SourceFile = @"build\UserProgram.cpp";
        private const string DependencyFile = @"build\UserProgram.cpp.d";
        private const string LibStuduinoHeader = @"libraries\Studuino\libdefine.h";
        private const string LibStuduinoSource = @"libraries\Studuino\Studuino.cpp";
        private const string LibStuduinoObject = @"build\Studuino\Studuino.cpp.o";
        private const string Compiler = @"hardware\tools\avr\bin\avr-g++.exe";
        /// <summary>
        /// Compiles for an ATmega168 clocked at 8 MHz, with unused sections kept separate so the
        /// linker's --gc-sections can drop them.
        /// </summary>
        private const string CompilerOption = @"-c -g -Os -Wall -fno-exceptions -ffunction-sections -fdata-sections -mmcu=atmega168 -DF_CPU=8000000L -MMD -DUSB_VID=null -DUSB_PID=null -DARDUINO=101";
        private const string ObjectFile = @"build\UserProgram.cpp.o";
        private const string Archiver = @"hardware\tools\avr\bin\avr-ar.exe";
        private const string ArchiverOption = @"rcs";
        private const string ArchiverFile = @"build\core.a";
        private const string Linker = @"hardware\tools\avr\bin\avr-gcc.exe";
        private const string LinkerOption = @"-Os -Wl,--gc-sections -mmcu=atmega168";
        private const string LinkFile = @"build\Servo\Servo.cpp.o";
        private const string ElfFile = @"build\UserProgram.cpp.elf";
        private const string LinkDirectory = @"build -lm";
        private const string Objcopy = @"hardware\tools\avr\bin\avr-objcopy.exe";
        /// <summary>
        /// Extracts only the .eeprom section into an Intel hex file at address 0.
        /// </summary>
        private const string ObjcopyOption1 = @"-O ihex -j .eeprom --set-section-flags=.eeprom=alloc,load --no-change-warnings --change-section-lma .eeprom=0";
        private const string EepFile = @"build\UserProgram.cpp.eep";
        /// <summary>
        /// Writes every section except .eeprom into the Intel hex image that is uploaded.
        /// </summary>
        private const string ObjcopyOption2 = @"-O ihex -R .eeprom";
        private const string HexFile = @"build\UserProgram.cpp.hex";
        private const string Transfer = @"hardware\tools\avr\bin\avrdude.exe";
        private const string ConfFile = @"hardware\tools\avr\etc\avrdude.conf";
        /// <summary>
        /// Uploads to an ATmega168 with the arduino programmer type at 115200 baud; -D skips the
        /// chip erase.
        /// </summary>
        private const string TransferOption = @"-v -v -v -v -patmega168 -carduino -b115200 -D";
        private const string ObjDump = @"hardware\tools\avr\bin\avr-objdump.exe";
        /// <summary>
        /// Prints the section headers of the built program.
        /// </summary>
        private const string ObjDumpOption = @"-h";
        private const Int32 MAXPROGRAMSIZE = 15872;

        /// <summary>
        /// Result codes of a build: failure, success, or success whose program does not fit in
        /// flash.
        /// </summary>
        private const int BuildError = 0;//error value
        private const int BuildSuccess = 1;//succes value
        private const int BuildFlashOverflow = 2;//flash overflow value

        /// <summary>
        /// Created at the end of the constructor with its localized message.
        /// </summary>
        private NortifyBox progressStatus;    // Nortify box

        /// <summary>
        /// Full path of the loaded program; its last part is shown in the title bar.
        /// </summary>
        private string openedFile;//開いているファイル

        ////////////////////////////////////////////////////////////////////////////

        private const int STACK_SIZE = 10; //スタックのサイズ

        private const byte calibStart = 0;  //calibration start cmd
        private const byte calibModify = 1;  //calibration modified data cmd
        private const byte calibStop = 2;  //calibration stop cmd
        private const byte calibSet = 3;  //calibration coming data cmd
        private const byte START = 0x40;
        private const byte END = 0x80;
        private const byte PINIO_SIZE = 51;//ピンIO数のデータサイズは51
        private const byte DATA_SIZE = 52;//データサイズは52
        private const byte GYRO_OFF = 0x35; //ジャイロオフセット
        private const byte CONNECT = 0xF0;				//接続要求
        private const byte MODE_TEST = 0xF2;			//テストモード
        private const byte MODE_SENSORVIEW = 0xF3;		//センサー表示モード
        private const byte CIDFinishSensorWatchMode = 0xF4;//センサー表示モード終了
        private const byte MODE_IRRECORD = 0xF5;                          
        private const byte MODE_GYROCALIB = 0xF6;		//ジャイロキャリブレーションモード
        private const int ACK = 0x01;
        private const int NACK = 0xFF ;

        /// <summary>
        /// Return codes of a send or receive, separate from the raw ACK and NACK bytes above.
        /// </summary>
        private const UInt16 RET_ACK = 0x0001;			    //ACK受信
        private const UInt16 RET_NACK = 0x0002;				//NACK受信
        private const UInt16 NO_RESPONSE = 0x0000;			//応答なし
        private const UInt16 NOT_CONNECT = 0x0003;			//未接続
        private const UInt16 RECV_SUCCESS = 0x0004;			//受信成功

        /// <summary>
        /// Gates the live tests that displayPropertyControl sends on a click.
        /// </summary>
        private bool svmRTSettingMode;   //サーボモータ等制御テストモード用

        ////////////////////////////////////////////////////////////////////////
        // シリアルポートの接続状況
        
        private const int successConnection = 0;			    //接続成功
        /// <summary>
        /// Outcomes of opening the serial connection to the board.
        /// </summary>
        private const int errorOpenPort = 1;				    //ポートオープンエラー
        private const int errorNoResponse = 2;				    //応答エラー
        private const int errorNotConnect = 3;				    //スタディノボード以外のデバイスの接続

        private bool fCancelModeChange;//モード変更のキャンセル

        private SensorViewer sensorViewer;//センサー値表示

        //スレッド処理用
        private System.Windows.Forms.Timer tmSensorRead;//センサー値読み取り用
        private System.Windows.Forms.Timer tmTestModeTimer;//テストモード用

        private bool duringSVMAbortProc;	// Whether the "StopSvm" execution state or not

        //調整モード用ファイル
        private const string TestModeFile = "TestMode.cpp.hex"; //テストモード用ファイル
        private const string SensorViewModeFile = "SensorViewer.cpp.hex";//センサー表示モード用ファイル
        private const string IRRecordModeFile = "IRRecordMode.cpp.hex";
        private const string TestModePath = "etc\\";

        private int timeoutCounter;//タイムアウトカウンタ

        private const int reconnectionThreshold = 3;//再接続しきい値
    }
}
