/*
 * Handles the main form's interactive events. Pressing a palette icon writes an instruction ID
 * into one of the shared drag objects (DDDAction, DDDCondition or DDDRepeat) and starts a
 * drag-drop. While that drag runs, GiveFeedback swaps the cursor, and DragEnter on the menu tabs
 * switches tabs. The drag handlers share the same start-up steps: skip while isTestExcution is
 * set, usually check pbDic for the icon's name, clear the property panel, and end multi-select.
 * Other handlers cover tab switching, the save prompt on close, board polling, the option-parts
 * toggle, the gyro and sensor calibration exchange with the board, and serial port selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZensaNor
{
    public partial class FrmMainWindow : Form
    {
        #region "[イベントハンドラ]"

        #region "[ロボット行動部品D&D]"
        // 行動部品をドラッグ開始した
        private void Action_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While a test run is active, no palette part can be dragged; the handler returns
            // before touching the selection or the property panel.
            if (isTestExcution) { return; }

            PictureBox pb = (PictureBox)sender;
            // pbDic is keyed by the pressed control's Name. A false entry ends the press at once,
            // with no drag and no change to the property panel or multi-select state.
            if (!pbDic[pb.Name])
            {
                return;
            }

            // Before the drag starts, the property panel is cleared and multi-select mode is
            // ended, both in the form's flag and in Menu's own state.
            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }
                
            // マウス押下されたアイコン部品によって、識別子をセット
            if (sender.Equals(this.pbFwd))
            {
                // DDDAction is one shared object reused by every action-type drag, and only nID is
                // written here. Its other fields keep what an earlier drag left. For example,
                // pressing pbFwd puts ActionTop in nID and then drags that same object.
                DDDAction.nID = InstructionID.ActionTop;
            }
            else if (sender.Equals(this.pbWait))
            {
                DDDAction.nID = InstructionID.WaitTop;
            }
            else if (sender.Equals(this.pbLeft))
            {
                DDDAction.nID = InstructionID.ALeft;
            }
            else if (sender.Equals(this.pbRight))
            {
                DDDAction.nID = InstructionID.ARight;
            }
            else if (sender.Equals(this.pbBLeft))
            {
                DDDAction.nID = InstructionID.ABLeft;
            }
            else if (sender.Equals(this.pbBRight))
            {
                DDDAction.nID = InstructionID.ABRight;
            }
            else if (sender.Equals(this.pbBack))
            {
                DDDAction.nID = InstructionID.ABack;
            }
            else if (sender.Equals(this.pbRotation))
            {
                DDDAction.nID = InstructionID.ARotation;
            }
            else if (sender.Equals(this.pbDCMotor))
            {
                DDDAction.nID = InstructionID.DCMotorTop;     
            }

            // 行動部品をDrag&Dropする
            pb.DoDragDrop(DDDAction, DragDropEffects.All);
        }
        #endregion

        #region "[条件なし部品D&D]"
        /// <summary>
        /// Drag source for the no-condition part. Unlike the action handlers, it does not consult
        /// pbDic, so only the test-run flag can stop this drag.
        /// </summary>
        private void pbNoCondition_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isTestExcution) { return; }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            PictureBox pb = (PictureBox)sender;

                if (sender.Equals(this.pbNoCondition))
            {
                // DDDCondition is also the object filled by the sensor handler, so both condition
                // kinds travel in the same instance and differ only by nID.
                DDDCondition.nID = InstructionID.noConditionTop;
            }

            // 条件なし部品をDrag&Dropする
            pb.DoDragDrop(DDDCondition, DragDropEffects.All);
        }
        #endregion

        #region "[条件設定部品D&D]"
        // 条件設定されている行動部品をドラッグ開始した
        private void LSensor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts dragging a sensor condition part, gated by the test-run flag and by the
            // icon's pbDic entry in the same way as the action parts.
            if (isTestExcution) { return; }

            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            if (sender.Equals(this.pbSensor1))
            {
                // pbSensor1 maps to SensorTop and pbSensor9 to SensorPair. Any other sender leaves
                // nID as the previous drag set it.
                DDDCondition.nID = InstructionID.SensorTop;
            }
            else if (sender.Equals(this.pbSensor9))
            {
                DDDCondition.nID = InstructionID.SensorPair;
            }
            // 条件設定されている行動部品をDrag&Dropする
            pb.DoDragDrop(DDDCondition, DragDropEffects.All);
        }
        #endregion

        #region "[サーボモータ部品D&D]"
        // サーボモータ部品をドラッグ開始した
        private void SvMotor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The servo motor palette writes into the shared DDDAction object. Only pbSvMotorMulti
            // sets an ID, which is SvmMulti.
            if (isTestExcution) { return; }

            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            if (sender.Equals(this.pbSvMotorMulti))
            {
                DDDAction.nID = InstructionID.SvmMulti;
            }

            // サーボモータ部品をDrag&Dropする
            pb.DoDragDrop(DDDAction, DragDropEffects.All);
        }
        #endregion

        #region "[繰り返し部品D&D]"
        // 繰り返しアイコンを押下し、ドラッグ開始した
        private void Rep_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The repeat palette is not checked against pbDic, so these icons are always draggable
            // outside a test run.
            if (isTestExcution) { return; }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            PictureBox pb = (PictureBox)sender;

            if (sender.Equals(this.pbRepStart))
            {
                // Starting a repeat block sets only the ID. nRepeatNum is left as the last RepTime
                // drag set it.
                DDDRepeat.nID = InstructionID.RepeatTop;

            }
            else if (sender.Equals(this.pbRepTime))
            {
                // The repeat-count part carries the form's current nRepeatTimes in the drag data,
                // so the count is fixed when the drag begins, not when it is dropped.
                DDDRepeat.nID = InstructionID.RepTime;
                DDDRepeat.nRepeatNum = nRepeatTimes;
            }

            // 「繰り返し数設定」アイコン or 「繰り返しスタート」アイコンをDrag&Dropする
            pb.DoDragDrop(DDDRepeat, DragDropEffects.All);
        }
        #endregion

        #region "[サブメニュー部品D&D]"
        // サブメニュー部品押下し、ドラッグ開始した
        private void SMenu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The sub-menu icons also skip the pbDic check. They write into DDDAction, the same
            // object used for motion parts, distinguished only by SubMenuTop or SubMenu2.
            if (isTestExcution) { return; }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            PictureBox pb = (PictureBox)sender;
            if (sender.Equals(this.pbSubMenu1))
            {
                DDDAction.nID = InstructionID.SubMenuTop;
            }
            else if (sender.Equals(this.pbSubMenu2))
            {
                DDDAction.nID = InstructionID.SubMenu2;
            }

            // サブメニュー部品をDrag&Dropする
            pb.DoDragDrop(DDDAction, DragDropEffects.All);
        }
        #endregion

        #region "[LED部品D&D]"
        /// <summary>
        /// Drags the LED part through the shared DDDAction, after the usual test-run and pbDic
        /// checks.
        /// </summary>
        private void pbLED_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isTestExcution) { return; }

            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            if (sender.Equals(this.pbLED))
            {
                DDDAction.nID = InstructionID.LEDTop;
            }

            // LED部品をDrag&Dropする
            pb.DoDragDrop(DDDAction, DragDropEffects.All);
        }
        #endregion

        #region "[ブザー部品D&D]"
        /// <summary>
        /// The buzzer and melody icons share this handler. Both fill DDDAction and differ only in
        /// the ID (BuzzerTop or Melody).
        /// </summary>
        private void pbBuzzer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isTestExcution) { return; }

            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            if (sender.Equals(this.pbBuzzer))
            {
                DDDAction.nID = InstructionID.BuzzerTop;
            }
            else if (sender.Equals(this.pbMelody))
            {
                DDDAction.nID = InstructionID.Melody;
            }

            // 「ブザー」アイコンあるいは「メロディ」アイコンをDrag&Dropする
            pb.DoDragDrop(DDDAction, DragDropEffects.All);
        }
        #endregion

        #region "[ウェイト部品D&D]"
        /// <summary>
        /// Drags the wait part with ID WaitTop through DDDAction, after the test-run and pbDic
        /// checks.
        /// </summary>
        private void pbWait_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (isTestExcution) { return; }

            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            displayPropertyControl(null, false);

            if (isMultiSelect)
            {
                isMultiSelect = false;
                ZensaNor.Menu.resetMultiSelect();
            }

            // マウス押下されたアイコン部品によって、識別子をセット
            if (sender.Equals(this.pbWait))
            {
                DDDAction.nID = InstructionID.WaitTop;
            }

            // ウェイト部品を押下し、ドラッグ開始
            pb.DoDragDrop(DDDAction, DragDropEffects.All);
        }
        #endregion

        // 動作対象・判定内容部品切り換え
        private void tbcSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the setting tab only clears the property panel, so no part stays shown for
            // editing across the switch.
            displayPropertyControl(null, false);
        }

        // メニュー切り替え
        private void tbMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The property panel is cleared before the tab-specific layout below is applied.
            displayPropertyControl(null, false);

            TabControl tc = (TabControl)sender;
            int index = tc.SelectedIndex;

            // Tab 0 shows the sub-menu and repeat panels, the repeat checkbox and the "main" left
            // image. Tabs 1 and 2 hide all three and show the "sub" image. Each image has a
            // hiragana variant picked by hiraganaMode. Any other index changes nothing beyond the
            // cleared property panel.
            switch (index)
            {
                // 行動部品１メニュー
                case 1:
                case 2:
                    this.pnlSubMenu.Visible = false;
                    this.pnlRepeat.Visible = false;

                    if (hiraganaMode)
                        this.pbItem1.Image = Properties.Resources.window_left_sub_hiragana;
                    else
                        this.pbItem1.Image = Properties.Resources.window_left_sub;

                    this.cbRepeat.Visible = false;
                    break;
                // 行動部品メニュー
                case 0:
                    this.pnlSubMenu.Visible = true;
                    this.pnlRepeat.Visible = true;

                    if (hiraganaMode)
                        this.pbItem1.Image = Properties.Resources.window_left_main_hiragana;
                    else
                        this.pbItem1.Image = Properties.Resources.window_left_main;

                    this.cbRepeat.Visible = true;
                    break;
                default:
                    break;
            }
        }
        #endregion
        
        #region "[グループボックスイベントハンドラ]"
        // 行動グループのPaint
        private void pnlAction_Paint(object sender, PaintEventArgs e)
        {

        }

        // 判定グループのPaint
        private void pnlCondition_Paint(object sender, PaintEventArgs e)
        {

        }

        // 繰り返しグループのPaint
        private void pnlRepeat_Paint(object sender, PaintEventArgs e)
        {

        }

        // サブメニューグループのPaint
        private void pnlSubMenu_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region "[ドラッグ操作中のカーソル変更]"
        /// <summary>
        /// Runs repeatedly during a drag whose source is one of the palette icons. It turns off the
        /// default drag cursors and sets Cursor.Current to the part's own cursor resource, built
        /// from that resource's handle.
        /// </summary>
        private void pbIcons_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // sender の Control オブジェクトを取得
            PictureBox pb = (PictureBox)sender;

            // 標準のマウスカーソルは使用しない指定
            e.UseDefaultCursors = false;

            // 押下した部品がなんであるかを見て、カーソルのアイコンを決定
            if (sender.Equals(this.pbFwd))
            {
                // The checks are separate ifs, not else-ifs, so every one is tested on each call.
                // If sender matches none of them, the default cursors are still off and
                // Cursor.Current stays as it was.
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curFwd.Handle);
            }
            if (sender.Equals(this.pbBack))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curBack.Handle);
            }
            if (sender.Equals(this.pbLeft))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curFwdLeft.Handle);
            }
            if (sender.Equals(this.pbRight))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curFwdRight.Handle);
            }
            if (sender.Equals(this.pbBLeft))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curBackLeft.Handle);
            }
            if (sender.Equals(this.pbBRight))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curBackRight.Handle);
            }
            if (sender.Equals(this.pbWait))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curWait.Handle);
            }
            if (sender.Equals(this.pbRotation))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curRotation.Handle);
            }
            if (sender.Equals(this.pbDCMotor))
            {
                Cursor.Current = new Cursor(ZensaNor.Properties.Resources.curDCMotor.Handle);
            }
            if (sender.Equals(this.pbSvMotorMulti))
            {
                Cursor.Current = new Cursor(Properties.Resources.curSvMSingle.Handle);
            }
            if (sender.Equals(this.pbNoCondition))
            {
                Cursor.Current = new Cursor(Properties.Resources.curNoCondition.Handle);
            }
            if (sender.Equals(this.pbSensor1))
            {
                Cursor.Current = new Cursor(Properties.Resources.curSensorSingle.Handle);
            }
            if (sender.Equals(this.pbSensor9))
            {
                Cursor.Current = new Cursor(Properties.Resources.curSensorPair.Handle);
            }
            if (sender.Equals(this.pbSubMenu1))
            {
                Cursor.Current = new Cursor(Properties.Resources.curSubMenu1.Handle);
            }
            if (sender.Equals(this.pbSubMenu2))
            {
                Cursor.Current = new Cursor(Properties.Resources.curSubMenu2.Handle);
            }
            if (sender.Equals(this.pbLED))
            {
                Cursor.Current = new Cursor(Properties.Resources.curLED.Handle);
            }
            if (sender.Equals(this.pbBuzzer))
            {
                Cursor.Current = new Cursor(Properties.Resources.curBuzzer.Handle);             
            }
            if (sender.Equals(this.pbMelody))
            {
                Cursor.Current = new Cursor(Properties.Resources.curMelody.Handle);
            }
            if (sender.Equals(this.pbRepStart))
            {
                Cursor.Current = new Cursor(Properties.Resources.curRepeatStart.Handle);
            }
            if (sender.Equals(this.pbRepTime))
            {
                Cursor.Current = new Cursor(Properties.Resources.curRepeatEnd.Handle);
            }
        }
        #endregion
        /// <summary>
        /// Setting Effect to None refuses any drop on the form's own surface.
        /// </summary>
        private void FrmMainWindow_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        #region "[PictureBoxイベントハンドラ]"

        /// <summary>
        /// マルチサーボモードチェック処理
        /// </summary>
        private void pbSvRTMode_Click(object sender, EventArgs e)
        {
            
            // The icon's pbDic entry must be true for the click to count.
            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            // The icon keeps no state of its own. It flips the checked state of the tsmiSvRTMode
            // menu item.
            tsmiSvRTMode.Checked = !tsmiSvRTMode.Checked;
        }

        //実行
        private void pbRunProgram_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            // Reuses the menu item's click handler, passing the icon as sender, so building and
            // running behave the same from either control.
            tsmiMakeAndGo_Click(sender, e);
        }

        // 特殊設定
        private void pbPinConf_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            if (!pbDic[pb.Name])
            {
                return;
            }

            // Opens pin configuration through the menu handler, passing null for both arguments.
            tsmiPinCnf_Click(null, null);
        }
        #endregion
        /// <summary>
        /// Empty Load handler.
        /// </summary>
        private void FrmMainWindow_Load(object sender, EventArgs e)
        {
        }
        private void FrmMainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With unsaved changes: Yes runs save-as and lets the form close, No closes without
            // saving, and Cancel sets e.Cancel to keep the form open. Any other result falls
            // through and the close goes ahead.
            if (isFileModified)
            {
                DialogResult dr = writeConfirmation();
                switch (dr)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // 保存処理
                        tsmiSaveAs_Click(sender, e);
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;

                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        private void tmPortCheck_Tick(object sender, EventArgs e)
        {
            // Polls checkPort on each tick. -1 shows the disconnected text in orange-red, 0 shows
            // the connected text in steel blue, and any other value shows the error text with the
            // same orange-red colours as disconnected.
            int result = robotConnector.checkPort();
            if (-1 == result)
            {
                this.lbStduinoConnection.Text = ZensaNor.Properties.Resources.str_board_stat_discon;
                this.lbStduinoConnection.BackColor = Color.OrangeRed;
                this.lbStduinoConnection.ForeColor = System.Drawing.SystemColors.Info;
            }
            else if (result == 0)
            {
                this.lbStduinoConnection.Text = ZensaNor.Properties.Resources.str_board_stat_con;
                this.lbStduinoConnection.BackColor = Color.SteelBlue;
                this.lbStduinoConnection.ForeColor = Color.PaleGoldenrod;
            }
            else
            {
                this.lbStduinoConnection.Text = ZensaNor.Properties.Resources.str_board_stat_err;
                this.lbStduinoConnection.BackColor = Color.OrangeRed;
                this.lbStduinoConnection.ForeColor = System.Drawing.SystemColors.Info;
            }
        }
        private void tbMenu_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags carrying an ActionPictureBox or DragDropDataMulti switch tabs here. Other
            // data types leave the tab unchanged.
            if (e.Data.GetDataPresent(typeof(ActionPictureBox)) ||
                e.Data.GetDataPresent(typeof(DragDropDataMulti)))
            {
                
                // Control.MousePosition is in screen coordinates. PointToClient converts it into
                // tbMenu's client space, where the header rectangles below are measured.
                Point ptCurPhys = Control.MousePosition;
                Point ptCurLogic = tbMenu.PointToClient(ptCurPhys);

                // The headers are treated as fixed-width cells from a 2-pixel offset. For example,
                // with ItemSize 80×24, the point (100, 10) falls in 82 ≤ X < 162 and 2 ≤ Y < 26,
                // so tab 1 is selected. Points outside the three cells change nothing.
                if (((ptCurLogic.X >= 2) && (ptCurLogic.X < (tbMenu.ItemSize.Width + 2))) &&
                    ((ptCurLogic.Y >= 2) && (ptCurLogic.Y < (tbMenu.ItemSize.Height + 2))))
                {
                    this.tbMenu.SelectedIndex = 0;
                }
                else if (((ptCurLogic.X >= (tbMenu.ItemSize.Width + 2)) && (ptCurLogic.X < ((tbMenu.ItemSize.Width * 2) + 2))) &&
                    ((ptCurLogic.Y >= 2) && (ptCurLogic.Y < (tbMenu.ItemSize.Height + 2))))
                {
                    this.tbMenu.SelectedIndex = 1;
                }
                else if (((ptCurLogic.X >= ((tbMenu.ItemSize.Width * 2) + 2)) && (ptCurLogic.X < ((tbMenu.ItemSize.Width * 3) + 2))) &&
                    ((ptCurLogic.Y >= 2) && (ptCurLogic.Y < (tbMenu.ItemSize.Height + 2))))
                {
                    this.tbMenu.SelectedIndex = 2;
                }
            }
        }
        /// <summary>
        /// Empty SizeChanged handler.
        /// </summary>
        private void FrmMainWindow_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty ResizeBegin handler.
        /// </summary>
        private void FrmMainWindow_ResizeBegin(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty ResizeEnd handler.
        /// </summary>
        private void FrmMainWindow_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// PushMenuData2 is called first, and then the file is marked modified. The checkbox then
        /// shows its state by colour: Tomato when checked, LightGray when not.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.PushMenuData2();
            isFileModified = true;
            CheckBox cb = sender as CheckBox;

            if (cb.Checked)
                cb.BackColor = Color.Tomato;
            else
                cb.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Applies the hiragana artwork to the four palette panels and the left image. The image
        /// chosen is the "main" one that tbMenu_SelectedIndexChanged uses for tab 0.
        /// </summary>
        private void initForHiragana()
        {
            this.pnlAction.BackgroundImage      = Properties.Resources.window_work_hiragana;
            this.pnlCondition.BackgroundImage   = Properties.Resources.window_sensor_hiragana;
            this.pnlRepeat.BackgroundImage      = Properties.Resources.window_rep_hiragana;
            this.pnlSubMenu.BackgroundImage     = Properties.Resources.window_sub_hiragana;

            this.pbItem1.Image = Properties.Resources.window_left_main_hiragana;

            // Stretch layout scales each background image to its panel's size.
            this.pnlAction.BackgroundImageLayout    = ImageLayout.Stretch;
            this.pnlCondition.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlRepeat.BackgroundImageLayout    = ImageLayout.Stretch;
            this.pnlSubMenu.BackgroundImageLayout   = ImageLayout.Stretch;
        }

        private void FrmMainWindow_Shown(object sender, EventArgs e)
        {
            // The size at first show becomes the minimum. The maximum keeps the same height but
            // allows a width up to 1810, so the window can only widen, from its shown width up to
            // 1810.
            this.MinimumSize = this.Size;
            this.MaximumSize = new Size(1810, this.Size.Height);
            // AutoSize is turned off only after the current size has been captured as the limits.
            this.AutoSize = false;
        }
        /// <summary>
        /// Unchecking option parts asks for confirmation first. Yes clears the option configuration
        /// and refreshes the UI. No restores the check without re-running this handler. Checking
        /// the item simply pushes menu data and sets fOptionParts to true.
        /// </summary>
        private void tsmiOptionParts_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as ToolStripMenuItem).Checked)
            {
                if (MessageBox.Show(ZensaNor.Properties.Resources.str_msg_option_parts, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // 拡張タスク部品OFF処理開始
                    this.PushMenuData();
                    // PushMenuData runs before the robot IO configuration is reset by
                    // initRobotIOConfiguration.
                    stRobotIOConf.initRobotIOConfiguration();
                    // A selected block is deselected and repainted. If a property view is shown,
                    // it is swapped for propNone, and displayProperty is updated so later code
                    // hides the right panel.
                    if (null != selectedBlock)
                    {
                        // 選択解除
                        selectedBlock.fSelect = false;
                        selectedBlock.Invalidate();

                        if (null != displayProperty)
                        {
                            displayProperty.Hide();
                            this.propNone.Show();
                            this.displayProperty = this.propNone;
                        }
                    }
                    // Icons, menu icons (with false) and properties are refreshed. The file is
                    // marked modified, menu validity is rechecked, and the property panel is
                    // cleared. Only after all of that is fOptionParts set to false.
                    this.updataIcons();
                    this.updateMenuIcons(false);
                    this.updataProperty();
                    this.IsFileModified = true;
                    this.checkMenuItemValidity();
                    setPropertyNone();
                    stRobotIOConf.fOptionParts = false;   
                    // 拡張タスク部品OFF処理終了
                }
                else
                {
                    // チェックイベントが発生するため、チェックイベントハンドラを削除してONにする
                    this.tsmiOptionParts.CheckedChanged -= new EventHandler(this.tsmiOptionParts_CheckedChanged);
                    // The handler is detached before Checked is set back to true. If it stayed
                    // attached, this method would run again, take the checked branch and call
                    // PushMenuData a second time.
                    this.tsmiOptionParts.Checked = true;
                    // チェックイベントハンドラを追加
                    this.tsmiOptionParts.CheckedChanged += new EventHandler(this.tsmiOptionParts_CheckedChanged);
                    // 元の状態で立ち上げ
                    stRobotIOConf.fOptionParts = true;
                }
            }
            else
            {
                // 元の状態で立ち上げ
                PushMenuData();
                stRobotIOConf.fOptionParts = true;
            }
        }

        /// <summary>
        /// Runs the calibration exchange in order. It connects in SensorViewer mode, switches the
        /// board with connect(246), and sends setup commands and the pin entries for temperature
        /// and I2C parts. It then sends their count and the stored gyro offset, opens SensorCalib,
        /// saves the offsets on OK, and finally sends connect(244) and closes the port.
        /// </summary>
        private void tsmiGyroCalib_Click(object sender, EventArgs e)
        {
            if (hiraganaMode)
                this.progressStatus.updateNortify("きばんとせつぞくちゅう");
            else
                this.progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_2);
            this.progressStatus.updateStatus(1);
            this.progressStatus.Show();
            int ret = connectBoard(BoardStatus.SensorViewer);

            // The error message for ret is shown before the branches. 1 and 2 hide the progress
            // window, set fCancelModeChange and uncheck tsmiSvRTMode, and 2 also marks the board
            // status as Indetermination. 3 saves, closes the port and ends the process with
            // Environment.Exit. Any other value continues.
            showErrorMessage(ret);
            if (ret == 1)
            {
                this.progressStatus.Hide();
                fCancelModeChange = true;
                this.tsmiSvRTMode.Checked = false;
                return;
            }
            else if (ret == 2)
            {
                this.progressStatus.Hide();
                this.statusBoard = BoardStatus.Indetermination;
                fCancelModeChange = true;
                this.tsmiSvRTMode.Checked = false;
                return;
            }
            else if (ret == 3)
            {
                this.progressStatus.Hide();
                tsmiSaveAs_Click(null, null);
                this.robotConnector.closePort();

                Environment.Exit(0);
            }

            if (hiraganaMode)
                this.progressStatus.updateNortify("モードいこうちゅう");
            else
                this.progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_1);
            this.progressStatus.updateStatus(2);
            ushort resultCode;
            // After this and every later send, procError reports the result against
            // tsmiSensorValues. A result of 0x0000 or 0x0003 ends the method right there.
            resultCode = this.robotConnector.connect(246);
            this.procError(this.tsmiSensorValues, resultCode);
            if (resultCode == 0x0000 || resultCode == 0x0003)
            {
                return;
            }
            this.progressStatus.updateStatus(3);
            if (hiraganaMode)
                this.progressStatus.updateNortify("いこうかんりょう");
            else
                this.progressStatus.updateNortify(ZensaNor.Properties.Resources.str_note_mode_test_3);
            // The completion text stays visible for 500 ms before the progress window is hidden.
            System.Threading.Thread.Sleep(500);
            this.progressStatus.Hide();
            this.setPropertyNone();
            this.progressStatus.updateStatus(3);
            int gyroCount = 0;
            // Each entry is used as a three-byte command. Its third byte is the part ID that is
            // compared below.
            List<byte[]> values = this.getPinNumberInfo();
            resultCode = this.robotConnector.syncSend(new byte[] { 64, 64, 0 }, 30, true);
            this.procError(this.tsmiSensorValues, resultCode);
            if (resultCode == 0x0000 || resultCode == 0x0003)
            {
                return;
            }
            foreach (byte[] aryByte in values)
            {
                // Only entries whose part ID is Temperature or I2CDevice are sent, and gyroCount
                // counts them. For example, one Temperature entry, one I2CDevice entry and an
                // entry for any other part send two commands and give gyroCount = 2, so the next
                // command is {51, 2, 0}.
                if (aryByte[2] == StuduinoPart.Temperature.ID || aryByte[2] == StuduinoPart.I2CDevice.ID)
                {
                    resultCode = this.robotConnector.syncSend(new byte[] { aryByte[0], aryByte[1], aryByte[2] }, 30, true);
                    this.procError(this.tsmiSensorValues, resultCode);
                    if (resultCode == 0x0000 || resultCode == 0x0003)
                    {
                        return;
                    }
                    ++gyroCount;
                }
            }
            // The count goes out as a single byte in the second position.
            resultCode = this.robotConnector.syncSend(new byte[] { 51, (byte)gyroCount, 0 }, 30, true);
            this.procError(this.tsmiSensorValues, resultCode);
            if (resultCode == 0x0000 || resultCode == 0x0003)
            {
                return;
            }
            byte[] wkByte;

            // Only the first two bytes of offsetGyro's BitConverter form are sent, low byte first
            // on a little-endian machine. This is the same two-byte form later written to the
            // file.
            wkByte = BitConverter.GetBytes(svOffset.offsetGyro);
            resultCode = this.robotConnector.syncSend(new byte[] { 53, wkByte[0], wkByte[1] }, 30, true);
            this.procError(this.tsmiSensorValues, resultCode);
            if (resultCode == 0x0000 || resultCode == 0x0003)
            {
                return;
            }
            resultCode = this.robotConnector.syncSend(new byte[] { 128, 128, 0 }, 30, true);
            this.procError(this.tsmiSensorValues, resultCode);
            if (resultCode == 0x0000 || resultCode == 0x0003)
            {
                return;
            }
            // Waits one second after the last command before the calibration dialog takes over the
            // connector and svOffset.
            System.Threading.Thread.Sleep(1000);
            using (SensorCalib sensorCalib = new SensorCalib(this.robotConnector, svOffset))
            {
                if (sensorCalib.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create replaces any existing iniSENSOR. The file holds two bytes of
                    // gyro offset, then each offsetTemp2 value as a two-byte short, so three
                    // temperature offsets make an 8-byte file. Cancelling the dialog leaves the
                    // file as it was.
                    using (System.IO.FileStream fs = new System.IO.FileStream(iniSENSOR, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        fs.Write(BitConverter.GetBytes(svOffset.offsetGyro), 0, 2);

                        foreach (short tempOffset in svOffset.offsetTemp2)
                        {   
                            fs.Write(BitConverter.GetBytes(tempOffset), 0, BitConverter.GetBytes(tempOffset).Length);
                        }
                    }
                }
            }

            // connect(244) runs whether the dialog returned OK or not. A result of 0x0003 shows
            // the disconnect message, saves, closes the port and exits the process. Any other
            // result just closes the port.
            resultCode = this.robotConnector.connect(244);
            if (resultCode == 0x0003)
            {
                MessageBox.Show(ZensaNor.Properties.Resources.str_msg_err_discon3 + Environment.NewLine + ZensaNor.Properties.Resources.str_msg_err_discon4);
                tsmiSaveAs_Click(null, null);
                this.robotConnector.closePort();

                Environment.Exit(0);
            }
            this.robotConnector.closePort();

        }

        /// <summary>
        /// Rebuilds the serial submenu each time it opens, from the port names the system reports
        /// now. forceOpenPort is cleared first, so an earlier pick is dropped whenever the menu is
        /// opened.
        /// </summary>
        private void tsmi_DropDownOpened(object sender, EventArgs e)
        {
            this.tsmiSerial.DropDownItems.Clear();
            this.robotConnector.forceOpenPort = null;
            foreach (string s in SerialPort.GetPortNames())
            {
                // Each item is named "tsmiPort" plus the port name, shows that name, and shares
                // one click handler.
                ToolStripMenuItem tsmiPorts = new ToolStripMenuItem();
                tsmiPorts.Name = "tsmiPort" + s;
                tsmiPorts.Text = s;
                tsmiPorts.Click += new EventHandler(tsmiPorts_Click);
                this.tsmiSerial.DropDownItems.Add(tsmiPorts);
            }
        }
        private void tsmiPorts_Click(object sender, EventArgs e)
        {
            // Picking a port only records its name in forceOpenPort. Nothing is opened here.
            this.robotConnector.forceOpenPort = (sender as ToolStripMenuItem).Text;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose (disposing true). The base class
            // is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
