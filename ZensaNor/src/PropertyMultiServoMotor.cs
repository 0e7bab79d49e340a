/*
 * Gives the user eight servo angle inputs (0 to 180) and a move speed slider, and writes each edit
 * back into the bound ActionPictureBox. The constructor groups the designer controls into three
 * 8-element arrays, where index i is port i+1. setSvOutEnable decides which panels are usable, and
 * setSvMotorProperty binds a block and loads its values. The event handlers then copy control
 * changes into that block only while targetBlock is non-null. In real-time mode, an angle edit is
 * also sent to the servo through the parent FrmMainWindow, with that port's offset added and the
 * result clamped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ZensaNor
{
    public partial class PropertyMultiServoMotor : UserControl
    {
        /// <summary>
        /// While this is null, the handlers update only the controls and leave every block
        /// untouched.
        /// </summary>
        private ActionPictureBox targetBlock;//対象の動作ブロック
        private CheckBox[] ports;//ポート接続状況表示chkbox群
        private Panel[] plane;//各角度変更用操作パネル
        private NumericUpDown[] degrees;//角度変更用nud
        /// <summary>
        /// When true, nudDegree_ValueChanged also sends the new angle to the servo immediately.
        /// </summary>
        private bool realTimeSetMode = false;
        private RobotConnector robotConnector;
        /// <summary>
        /// While true, the immediate send in nudDegree_ValueChanged is suppressed even in real-time
        /// mode.
        /// </summary>
        public bool afterSyncServoTest { set; get; }

        #region --------生成,リセット--------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connector">コネクタ</param>
        public PropertyMultiServoMotor(RobotConnector connector)
        {
            // Must run first, because the control fields are null until InitializeComponent
            // creates them.
            InitializeComponent();
            // The arrays are ordered by port number even though the designer adds the panels to
            // gbAngle in a different order.
            ports = new CheckBox[8] { cbPort1, cbPort2, cbPort3,
            cbPort4, cbPort5, cbPort6, cbPort7, cbPort8};
            plane = new Panel[8] { pnlServo1, pnlServo2, pnlServo3,
            pnlServo4, pnlServo5, pnlServo6, pnlServo7, pnlServo8};
            degrees = new NumericUpDown[8] { nudDegree1, nudDegree2, nudDegree3,
            nudDegree4, nudDegree5, nudDegree6, nudDegree7, nudDegree8};
            if (FrmMainWindow.hiraganaMode)
            {
                CharConverter.toHiragana(this, null);
                initForHiragana();
            }

            robotConnector = connector;
            // The designer sets 1; targetBlock is still null here, so the ValueChanged handler
            // writes this to no block.
            tbMoveSpeed.Value = 5;
        }

        /// <summary>
        /// ポート状況によって入力項目を制御
        /// </summary>
        /// <param name="p1">ポート１</param>
        /// <param name="p2">ポート2</param>
        public void setSvOutEnable(bool p1, bool p2, bool p3,
            bool p4, bool p5, bool p6, bool p7, bool p8)
        {
            // Disabling a panel also unchecks its port, and through the check handler that clears
            // the bound block's flag if one is set; enabling a panel does not re-check it.
            bool[] b = { p1, p2, p3, p4, p5 ,p6 ,p7, p8};
            for (int i = 0; i < 8; i++)
            {
                plane[i].Enabled = b[i];
                if (!b[i]) ports[i].Checked = false;
            }
        }

        /// <summary>
        /// プロパティの値をセット
        /// </summary>
        /// <param name="d1">対象ブロックの角度値1</param>
        /// <param name="d2">対象ブロックの角度値2</param>
        /// <param name="t">対象の動作ブロック</param>
        public void setSvMotorProperty(int d1, int d2, int d3,
            int d4, int d5, int d6, int d7, int d8, ActionPictureBox t)
        {
            targetBlock = t;
            // targetBlock is set before the controls are filled, so each change below flows back
            // into the block through the event handlers. Unchecking a port here leaves the
            // block's enabled flag for it as it is.
            bool[] pro = {targetBlock.multiServoMotorPort1Enabled,
                targetBlock.multiServoMotorPort2Enabled,targetBlock.multiServoMotorPort3Enabled,
                targetBlock.multiServoMotorPort4Enabled,targetBlock.multiServoMotorPort5Enabled,
                targetBlock.multiServoMotorPort6Enabled,targetBlock.multiServoMotorPort7Enabled,
                targetBlock.multiServoMotorPort8Enabled};
            int[] degList = { d1, d2, d3, d4, d5, d6, d7, d8};
            for (int i = 0; i < 8; i++)
            {
                if (plane[i].Enabled && pro[i])
                {
                    // NumericUpDown throws if the value lies outside 0..180; the assignment fires
                    // ValueChanged only when the value differs, which stores it back into the
                    // block.
                    degrees[i].Value = (Decimal)degList[i];
                    ports[i].Checked = true;
                }
                else
                {
                    // The angle is still written while targetBlock is bound, so a disabled port
                    // keeps its stored degree.
                    degrees[i].Value = (Decimal)degList[i];
                    targetBlock = null;
                    ports[i].Checked = false;
                    targetBlock = t;
                }
            }
            // The block's speed must lie within the slider's 0..20 range or the assignment throws.
            tbMoveSpeed.Value = targetBlock.multiServoMotorsMoveSpeed;

        }

        /// <summary>
        /// 即時反映の設定
        /// </summary>
        /// <param name="f">即時セットの可否</param>
        public void setRealTimeModeSet(bool f)
        {
            realTimeSetMode = f;
        }

        /// <summary>
        /// 対象ブロックをクリアする
        /// </summary>
        public void resetTarget()
        {
            // After this, edits no longer reach the previously bound block.
            targetBlock = null;
        }

        /// <summary>
        /// プレーン機能取得
        /// </summary>
        public bool isPlaneEnable(int i)
        {
            // i is 0-based (0 = port 1), so it must be 0..7.
            return plane[i].Enabled;
        }

        /// <summary>
        /// 角度値取得
        /// </summary>
        /// <returns>角度</returns>
        public int getDegree(int i)
        {
            // DecimalPlaces is left at its default of 0, so the cast loses nothing.
            return (int)degrees[i].Value;
        }

        /// <summary>
        /// 速度値取得(変換後ディレイ値）
        /// </summary>
        /// <returns>速度値</returns>
        public int getDelayTime(int speed)
        {
            // With Minimum 0 and Maximum 20 this is 23 - speed, so a higher speed gives a shorter
            // delay: speed 20 gives 3, speed 1 gives 22, speed 0 gives 23.
            return (4 + (tbMoveSpeed.Maximum - 1) - tbMoveSpeed.Minimum)
                - (speed - tbMoveSpeed.Minimum);
        }

        /// <summary>
        /// 最大速度判定
        /// </summary>
        /// <returns>速度値</returns>
        public bool isMax(int speed)
        {
            // True only for the slider maximum, 20.
            return speed == tbMoveSpeed.Maximum;
        }


        #endregion

        #region --------イベント処理--------
        /// <summary>
        /// 角度設定ポートのチェック変更時
        /// </summary>
        private void cbPorts_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the eight branches matches; it mirrors the check into the block's
            // port flag and locks or unlocks that port's angle box, while the panel itself stays
            // enabled.
            CheckBox cb = (CheckBox)sender;
            if (cb.Equals(cbPort1))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort1Enabled = cb.Checked;
                nudDegree1.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort2))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort2Enabled = cb.Checked;
                nudDegree2.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort3))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort3Enabled = cb.Checked;
                nudDegree3.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort4))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort4Enabled = cb.Checked;
                nudDegree4.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort5))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort5Enabled = cb.Checked;
                nudDegree5.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort6))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort6Enabled = cb.Checked;
                nudDegree6.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort7))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort7Enabled = cb.Checked;
                nudDegree7.Enabled = cb.Checked;
            }
            if (cb.Equals(cbPort8))
            {
                if (targetBlock != null) targetBlock.multiServoMotorPort8Enabled = cb.Checked;
                nudDegree8.Enabled = cb.Checked;
            }
        }

        /// <summary>
        /// 角度値入力時
        /// </summary>
        private void nudDegree_ValueChanged(object sender, EventArgs e)
        {
            // The sender's index is found by its position in degrees, so it lines up with ports
            // and the servo offset index.
            NumericUpDown nud = (NumericUpDown)sender;
            if (targetBlock == null) return;
            int i = 0;
            foreach (NumericUpDown n in degrees)
            {
                if (nud.Equals(n))
                {
                    // The degree is stored before any immediate send, so the block is updated even
                    // when sending is skipped.
                    targetBlock.setMultiServoMotorDegree(i,(int)nud.Value);
                    //接続中＆対象ポートのoffset調整対象チェック中の場合は、
                    //即時反映する
                    if (realTimeSetMode && !(this.Parent as FrmMainWindow).isTestExcution
                        && !afterSyncServoTest && ports[i].Checked)
                    {
                        //オフセット値の取得
                        int offset = FrmMainWindow.svOffset.getValue(i);
                        // Reached only with real-time mode on, no test running in the main window,
                        // afterSyncServoTest false and the port checked, and it needs Parent to be
                        // a FrmMainWindow. For example, 175 with offset +10 gives 180, and 3 with
                        // offset -5 gives 0, so the byte cast below always gets 0..180.
                        int resultDegree = Math.Min(Math.Max(0, (int)(nud.Value + offset)), 180);
                        (Parent as FrmMainWindow).testServoMotor((byte)i, (byte)resultDegree);
                    }
                    // Stops the scan once the matching box has been handled.
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// スピード値変更時
        /// </summary>
        private void tbMoveSpeed_ValueChanged(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            if (targetBlock == null) return;
            targetBlock.multiServoMotorsMoveSpeed = tb.Value;
        }

        /// <summary>
        /// フォーカス受け取り時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudDegree_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on focus means typing replaces the old angle; for 90 that
            // selects the 2 characters of "90".
            NumericUpDown nud = (NumericUpDown)sender;
            nud.Select(0, nud.Value.ToString().Length);
        }
        #endregion --------イベント処理--------

        /// <summary>
        /// ひらがな強制モード時
        /// </summary>
        private void initForHiragana()
        {
            // Makes the control 170 high and repositions the groups for the hiragana layout.
            this.Size = new Size(this.Size.Width, 170);
            gbAngle.Location = new Point(106, 0);
            gbAngle.Size = new Size(406, 164);
            gbSpeed.Location = new System.Drawing.Point(518, 0);
            gbSpeed.Size = new System.Drawing.Size(145, 115);
            // Ports 1-4 go in the right column (x 225) and ports 5-8 in the left column (x 59),
            // with rows 37 pixels apart.
            pnlServo1.Location = new System.Drawing.Point(225, 13);
            pnlServo2.Location = new System.Drawing.Point(225, 50);
            pnlServo3.Location = new System.Drawing.Point(225, 87);
            pnlServo4.Location = new System.Drawing.Point(225, 124);
            pnlServo5.Location = new System.Drawing.Point(59, 13);
            pnlServo6.Location = new System.Drawing.Point(59, 50);
            pnlServo7.Location = new System.Drawing.Point(59, 87);
            pnlServo8.Location = new System.Drawing.Point(59, 124);
            // Every panel gets the same size, and its children are repositioned by type, so a new
            // control type added to a panel would keep its designer position.
            foreach (Panel p in plane)
            {
                p.Size = new System.Drawing.Size(160, 39);
                foreach (Control c in p.Controls)
                {
                    if (c is NumericUpDown)
                    {
                        c.Font = new System.Drawing.Font("メイリオ", 14.25F);
                    }
                    else if (c is CheckBox)
                    {
                        c.Location = new System.Drawing.Point(10, 6);
                    }
                    else if (c is Label)
                    {
                        c.Location = new System.Drawing.Point(131, 7);
                    }
                }                
            }
        }
    }
}
