using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

namespace ZensaNor
{
    // Definition of the instruction row used for creating the program
    public class Menu : CommonProc
    {
        /// <summary>
        /// Property of the instruction line used to create the program
        /// </summary>
        public class InstructionSet
        {
            public RepeatPictureBox pbRepeat;
            public ActionPictureBox pbAction;
            public CondPictureBox pbCondition;
            public Label lbInstSetNo;
            public Panel pnlSpace;
        }

        /// <summary>
        /// The index in this list equals each block's nNumber and the number parsed from its Name.
        /// Shifting code copies block contents between slots and never reorders the list, so the
        /// three always stay equal.
        /// </summary>
        public List<InstructionSet> lstInstSet;

        // --------------------------------
        // Member variables
        // --------------------------------
        public Panel pnlDrawField;
        /// <summary>
        /// This is null for a sub-function row, because create_menu only assigns it when sub is
        /// false.
        /// </summary>
        private Type tpDDDRepeat;
        private Type tpDDDAction;
        private Type tpDDDSpan;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem tsmItem1;
        private ToolStripMenuItem tsmItem2;
        private ToolStripMenuItem tsmItem3;
        private EventHandler ehPushHistory;
        /// <summary>
        /// ServoMotorProperties is a type name here. The field is not read anywhere in this class.
        /// </summary>
        ServoMotorProperties dragDropData;
        Type localDragDropData;
        Type localMultiDDData;
        Icon localDragIcon;//Pointer to dragged item

        //For swiping around
        private bool isScrollable;
        private Timer tsc;

        // For drawing squares when dragging
        private const float PenWidth = 4F;
        Point basePoint;
        Rectangle RcDraw;
        bool isMenuMouseDown;

        // Information on multiple selections
        private static DragDropDataMulti menuData;
        /// <summary>
        /// This is the Menu whose rectangle currently shows the shared selection. It is needed so
        /// another Menu can erase that rectangle when a new selection starts.
        /// </summary>
        private static Menu multiSelectOwner;

        // Repeat information
        public List<RepeatInfo> stRepInfo;
        /// <summary>
        /// This tracks a repeat whose start has been dropped but whose end has not. While status is
        /// SETTING, start is set and end is only a preview taken from the current drag position.
        /// </summary>
        private CurrentRepeatInfo stCurrentRepInfo;
        /// <summary>
        /// This is set while a RepTime drag hovers a repeat slot, so DragLeave knows the range
        /// preview on the panel has to be erased.
        /// </summary>
        private bool fNeedRepaint;

        // Arrows
        private bool fReDrwRptRng = true;

        // Point to hold where to start dragging
        private Point pbActMouseDownPoint = Point.Empty;

        // -------------------------------
        // Constructor
        // -------------------------------
        // Constructor for the main instruction set
        public Menu(Type t1, Type t2, Type t3, int num)
        {
            create_menu(t1, t2, t3, num, false);

            localDragDropData = typeof(ActionPictureBox);
            // menuData is static, so every Menu instance shares one selection buffer. Each
            // constructor replaces it with a fresh 8x2 array, which drops any selection held by an
            // earlier instance. Column 0 holds action blocks and column 1 their condition blocks,
            // at most 8 slots.
            menuData.source = new MyPictureBox[8, 2];
            localMultiDDData = typeof(DragDropDataMulti);
        }
        // Constructor for instruction set of sub functions
        public Menu(Type t1, Type t2, int num)
        {
            create_menu(t1, t2, null, num, true);

            localDragDropData = typeof(ActionPictureBox);
            menuData.source = new MyPictureBox[8, 2];
            localMultiDDData = typeof(DragDropDataMulti);
        }

        /*
		 * Common parts of the instruction set to be created
		 */
        // Parameters are the link target of the instruction pictures and the number of instruction sets used currently
        private void create_menu(Type t1, Type t2, Type t3, int num, bool sub)
        {
            lstInstSet = new List<InstructionSet>();

            // Creating right-click menu
            cmsMenu = new ContextMenuStrip();
            tsmItem1 = new ToolStripMenuItem(Properties.Resources.str_cms_clr);
            tsmItem2 = new ToolStripMenuItem(Properties.Resources.str_cms_ins);
            tsmItem3 = new ToolStripMenuItem(Properties.Resources.str_cms_del);
            cmsMenu.Items.Add(tsmItem1);
            cmsMenu.Items.Add("-");
            cmsMenu.Items.Add(tsmItem2);
            cmsMenu.Items.Add(tsmItem3);
            // Opening enables or disables items per block. ItemClicked reads SourceControl.Name to
            // find the slot.
            cmsMenu.Opening += new CancelEventHandler(cmsMenu_Opening);
            cmsMenu.ItemClicked += new ToolStripItemClickedEventHandler(cmsMenu_ItemClicked);

            // Create Instruction Row Drawing Panel
            pnlDrawField = new Panel();
            // Each slot is 70 px wide and starts 15 px in, so the panel width is 70 per slot plus
            // 30 px of margin. For example, 16 slots give 70*16+30 = 1150 px.
            pnlDrawField.Size = new System.Drawing.Size(70 * num + 30, 190);

            // Create Instruction Row Drawing Panel
            for (int i = 0; i < num; i++)
            {
                InstructionSet target = new InstructionSet();
                InitInstructionSet(target, cmsMenu, i, sub);
                lstInstSet.Add(target);
                pnlDrawField.Controls.Add(lstInstSet[i].pnlSpace);
                // Slot i sits at x = 70*i + 15. The selection, repeat-range and drop code all rely
                // on this 70 px pitch.
                lstInstSet[i].pnlSpace.Location = new System.Drawing.Point(i * 70 + 15, 10);
            }

            pnlDrawField.AllowDrop = true;
            // DragOver is also attached to every child control in CreateInstance. This keeps edge
            // auto-scroll working wherever the cursor is.
            pnlDrawField.DragOver += new DragEventHandler(pnlDrawField_DragOver);
            // Initialization of multi-selection
            pnlDrawField.MouseDown += new MouseEventHandler(pnlDrawField_MouseDown);
            pnlDrawField.MouseUp += new MouseEventHandler(pnlDrawField_MouseUp);
            pnlDrawField.MouseMove += new MouseEventHandler(pnlDrawField_MouseMove);
            pnlDrawField.Paint += new PaintEventHandler(pnlDrawField_Paint);

            tpDDDAction = t1;
            tpDDDSpan = t2;
            if (!sub)
                tpDDDRepeat = t3;

            stRepInfo = new List<RepeatInfo>();
            stCurrentRepInfo = new CurrentRepeatInfo();
            tsc = new Timer();
            // On every tick isScrollable flips. DragOver scrolls only while it is true and then
            // clears it, so auto-scroll advances at most one 42 px step per tick.
            tsc.Interval = 100;
            tsc.Tick += new EventHandler(tsc_Tick);
            TabStop = false;
        }

        private void InitInstructionSet(InstructionSet target, ContextMenuStrip cms, int number, bool sub)
        {
            // The controls must exist before their properties are set below.
            CreateInstance(target);

            // Repeat block
            target.pbRepeat.BackgroundImage = Properties.Resources.repeat_base;
            target.pbRepeat.SizeMode = PictureBoxSizeMode.StretchImage;
            target.pbRepeat.Size = new Size(28, 28);
            target.pbRepeat.AllowDrop = true;
            // The slot index is stored both as Name (parsed by handlers) and as nNumber. Both must
            // change together.
            target.pbRepeat.Name = number.ToString();
            target.pbRepeat.ContextMenuStrip = cms;
            // -1 marks an empty block throughout this class.
            target.pbRepeat.nBlockID = -1;
            target.pbRepeat.fDisable = false;
            target.pbRepeat.nNumber = number;
            if (sub)
            {
                // A sub-function row hides the repeat block by giving it zero size and turning off
                // drop.
                target.pbRepeat.Size = new Size(0, 0);
                target.pbRepeat.BackColor = Color.Transparent;
                target.pbRepeat.AllowDrop = false;
                target.pbRepeat.BorderStyle = BorderStyle.None;
            }

            // Action block
            target.pbAction.BackgroundImage = Properties.Resources.action_base;
            target.pbAction.Size = new Size(58, 58);
            target.pbAction.AllowDrop = true;
            target.pbAction.Name = number.ToString();
            target.pbAction.ContextMenuStrip = cms;
            target.pbAction.nBlockID = -1;
            target.pbAction.fDisable = false;
            target.pbAction.nNumber = number;

            // Condition block
            target.pbCondition.BackgroundImage = Properties.Resources.condition_base;
            target.pbCondition.Size = new Size(58, 58);
            target.pbCondition.AllowDrop = true;
            target.pbCondition.Name = number.ToString();
            target.pbCondition.ContextMenuStrip = cms;
            target.pbCondition.nBlockID = -1;
            target.pbCondition.fDisable = false;
            target.pbCondition.nNumber = number;

            // Object of number
            target.lbInstSetNo.Text = (number + 1).ToString();
            target.lbInstSetNo.AllowDrop = true;

            target.pnlSpace.Size = new Size(60, 170);
            target.pnlSpace.Location = new Point(0, 0);
            target.pnlSpace.AllowDrop = true;
            target.pnlSpace.Controls.Add(target.pbRepeat);
            target.pnlSpace.Controls.Add(target.pbAction);
            target.pnlSpace.Controls.Add(target.lbInstSetNo);
            target.pnlSpace.Controls.Add(target.pbCondition);
            // The alpha is 0, so the slot panel is fully transparent and the purple repeat fill
            // shows through.
            target.pnlSpace.BackColor = Color.FromArgb(0, 255, 255, 255);

            // The vertical layout is repeat at y 10, action at y 45 (58 high, so it ends at 103)
            // and condition at y 110. Selection code derives its 7 px gap and 58 px height from
            // these positions.
            target.pbRepeat.Location = new Point(0, 10);
            target.pbAction.Location = new Point(0, 45);
            target.pbCondition.Location = new Point(0, 110);
            if (!sub)
                target.lbInstSetNo.Location = new Point(40, 20);
            else
                target.lbInstSetNo.Location = new Point(20, 20);
        }

        private void CreateInstance(InstructionSet target)
        {
            // Repeat block
            target.pbRepeat = new RepeatPictureBox();
            target.pbRepeat.DragDrop += new DragEventHandler(pbRepeat_DragDrop);
            target.pbRepeat.DragEnter += new DragEventHandler(pbRepeat_DragEnter);
            target.pbRepeat.DragLeave += new EventHandler(pbRepeat_DragLeave);
            target.pbRepeat.DragOver += new DragEventHandler(pnlDrawField_DragOver);
            target.pbRepeat.Paint += new PaintEventHandler(pbRepeat_Paint);
            target.pbRepeat.MouseDown += new MouseEventHandler(pbRepeat_MouseDown);

            // Action block
            target.pbAction = new ActionPictureBox(new MouseEventHandler(pbAction_MouseDown));
            target.pbAction.DragDrop += new DragEventHandler(pbAction_DragDrop);
            target.pbAction.DragEnter += new DragEventHandler(pbAction_DragEnter);
            target.pbAction.DragLeave += new EventHandler(pbAction_DragLeave);
            target.pbAction.DragOver += new DragEventHandler(pnlDrawField_DragOver);
            target.pbAction.Paint += new PaintEventHandler(pbAction_Paint);
            target.pbAction.MouseDown += new MouseEventHandler(pbAction_MouseDown);
            target.pbAction.MouseMove += new MouseEventHandler(pbAction_MouseMove);
            target.pbAction.MouseUp += new MouseEventHandler(pbAction_MouseUp);
            target.pbAction.GiveFeedback += new GiveFeedbackEventHandler(pbAction_GiveFeedback);

            // Condition Block
            target.pbCondition = new CondPictureBox();
            target.pbCondition.DragDrop += new DragEventHandler(pbCondition_DragDrop);
            target.pbCondition.DragEnter += new DragEventHandler(pbCondition_DragEnter);
            target.pbCondition.DragLeave += new EventHandler(pbCondition_DragLeave);
            target.pbCondition.DragOver += new DragEventHandler(pnlDrawField_DragOver);
            target.pbCondition.Paint += new PaintEventHandler(pbCondition_Paint);
            target.pbCondition.MouseDown += new MouseEventHandler(pbCondition_MouseDown);

            // In the pbRepeat and pbAction, DragLeave is specific to each command.
            // Even if you drag and drop to a certain command, if you leave it, the position of that command will be redrawn.
            // However, the "DragLeave" event will not occur until the command cannot be dragged and dropped.
            // Since range selection is possible, it is desirable to redraw the whole area without leaving the command and then leaving.
            // Therefore, we do not set the "DragLeave" event here, and create "pnlDrawField_DragOver" in "pnlDrawField".
            // Control redraw when sensing that it has entered the "PnlDrawField".
            target.lbInstSetNo = new Label();
            target.lbInstSetNo.MouseDown += new MouseEventHandler(pnlDrawField_MouseDown);
            target.lbInstSetNo.MouseMove += new MouseEventHandler(pnlDrawField_MouseMove);
            target.lbInstSetNo.MouseUp += new MouseEventHandler(pnlDrawField_MouseUp);
            target.lbInstSetNo.DragOver += new DragEventHandler(pnlDrawField_DragOver);

            target.pnlSpace = new Panel();
            target.pnlSpace.BackColor = Color.Transparent;
            target.pnlSpace.DragOver += new DragEventHandler(pnlDrawField_DragOver);
            target.pnlSpace.MouseDown += new MouseEventHandler(pnlDrawField_MouseDown);
            target.pnlSpace.MouseUp += new MouseEventHandler(pnlDrawField_MouseUp);
            target.pnlSpace.MouseMove += new MouseEventHandler(pnlDrawField_MouseMove);
        }

        /// <summary>
        /// This must be called after construction. The constructor does not attach PropertyChanged,
        /// so calling it twice would attach the handler twice.
        /// </summary>
        public void setPropertyChange()
        {
            foreach (var item in lstInstSet)
            {
                // Attach properly changed events to action blocks
                item.pbAction.PropertyChanged += new PropertyChangedEventHandler(pb_PropertyChanged);
                // Attach a properly changed event to the condition block
                item.pbCondition.PropertyChanged += new PropertyChangedEventHandler(pb_PropertyChanged);
                // Cross the proper-changed event to the Repeat block.
                item.pbRepeat.PropertyChanged += new PropertyChangedEventHandler(pb_PropertyChanged);
            }
        }

        public void resetRectMulti()
        {
            // Only the size is cleared. The location is kept, so the next MouseDown resets both.
            RcDraw.Size = Size.Empty;
        }

        /// <summary>
        /// This works across instances because it clears the rectangle of whichever Menu owns the
        /// selection. When no owner exists nothing is cleared, including the shared buffer.
        /// </summary>
        public static void resetMultiSelect()
        {
            if (multiSelectOwner != null)
            {
                multiSelectOwner.resetRectMulti();

                for (int i = 0; i < 8; ++i)
                    for (int j = 0; j < 2; ++j)
                        menuData.source[i, j] = null;

                multiSelectOwner.pnlDrawField.Invalidate();
            }
        }

        // Processing when dragging enters the instruction block area
        private void pbAction_DragEnter(object sender, DragEventArgs e)
        {
            // For each drag source there are three accepted payloads: a palette action
            // (tpDDDAction), one action block from a row (localDragDropData), or a multi-selection
            // (localMultiDDData). Anything else is refused.
            MyPictureBox tb = (MyPictureBox)sender;

            if (!(e.Data.GetDataPresent(tpDDDAction) || e.Data.GetDataPresent(localDragDropData) || e.Data.GetDataPresent(localMultiDDData)))
            {
                e.Effect = DragDropEffects.None;
                tb.Invalidate();
                return;
            }

            // When a sub-function block is dragged from the palette, it is refused on any slot
            // that is part of the current multi-selection.
            if ((Parent as FrmMainWindow).isMultiSelect
             && e.Data.GetDataPresent(tpDDDAction))
            {
                DragDropDataAction info = (DragDropDataAction)e.Data.GetData(tpDDDAction);
                if (MyPictureBox.getBlockCategory((uint)info.nID) == (uint)InstructionID.SubfuncTop)
                {
                    for (int i = 0; i < menuData.num; ++i)
                    {
                        if (menuData.source[i, 0].Equals(sender))
                        {
                            e.Effect = DragDropEffects.None;
                            tb.Invalidate();
                            return;
                        }
                    }
                }
            }

            if (e.Data.GetDataPresent(localDragDropData))
            {
                // Dropping a single block onto itself is accepted so the cursor does not flicker.
                // DragDrop then returns without copying.
                if (e.Data.GetData(localDragDropData) == (object)sender)
                {
                    e.Effect = DragDropEffects.Copy;
                    tb.Invalidate();
                    return;
                }
            }
            else if (e.Data.GetDataPresent(localMultiDDData))
            {
                DragDropDataMulti ddData = (DragDropDataMulti)e.Data.GetData(localMultiDDData);
                // A multi-drop writes ddData.num consecutive slots starting at this one, so it is
                // refused if the run would pass the last slot. For example, with 16 slots and 3
                // blocks, slots 0..13 accept the drop.
                if (tb.nNumber > lstInstSet.Count - ddData.num)
                {
                    e.Effect = DragDropEffects.None;
                    tb.Invalidate();
                    return;
                }
                // Dropping a selection onto one of its own slots is refused, so the copy never
                // overwrites its own source while reading it.
                for (int i = 0; i < menuData.num; ++i)
                {
                    if (menuData.source[i, 0].Equals(sender))
                    {
                        e.Effect = DragDropEffects.None;
                        tb.Invalidate();
                        return;
                    }
                }
            }

            // num is not used below. The parse still throws if Name is not numeric.
            int num = int.Parse(tb.Name.ToString());
            {
                // When you enter the area to be dragged, you can accept the drag and drop.
                e.Effect = DragDropEffects.Copy;
                // Frame display: Red line, 2 pixel thick
                using (Pen p = new Pen(Color.Red, 2))
                {
                    // Get the drag destination area
                    Rectangle rctFrame = tb.ClientRectangle;
                    // Fix the drag destination area
                    rctFrame.X += rctFrame.X + Convert.ToInt32(Math.Floor(1.0));
                    rctFrame.Y += rctFrame.Y + Convert.ToInt32(Math.Floor(1.0));
                    rctFrame.Width -= 2;
                    rctFrame.Height -= 2;
                    // Pen to draw frame
                    Graphics g = tb.CreateGraphics();
                    g.DrawRectangle(p, rctFrame);
                    g.Dispose();
                }
            }
        }

        // Processing when dragging and leaving the instruction block area
        private void pbAction_DragLeave(object sender, EventArgs e)
        {
            // Re-draw block
            ((MyPictureBox)sender).Invalidate();
        }

        // Processing when dropping to the instruction block area
        private void pbAction_DragDrop(object sender, DragEventArgs e)
        {
            // History is pushed before anything changes, so undo restores the state from before
            // the drop.
            ehPushHistory(sender, e);
            ((FrmMainWindow)Parent).IsFileModified = true;

            // Restore Block Display Settings
            ActionPictureBox tb = (ActionPictureBox)sender;
            tb.BackColor = Color.Transparent;
            tb.BorderStyle = BorderStyle.None;
            tb.fDisable = false;

            // Name and nNumber match (see InitInstructionSet), so this selects the condition block
            // in the same slot.
            int ActionBlockNumber = int.Parse(tb.Name.ToString());
            CondPictureBox cb = lstInstSet[ActionBlockNumber].pbCondition;

            if (e.Data.GetDataPresent(localDragDropData))
            {
                // Drag-drop drop obtained from the target instruction
                ActionPictureBox getData = (ActionPictureBox)e.Data.GetData(localDragDropData);
                // Exit if dropped to the same location
                if (getData == tb)
                    return;

                // Copy target block information
                tb.copyBlockParmeter(getData);
                // Update content of instruction block
                tb.displayBlockProperty();
                // Update properties
                ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);

                // An action dropped into a slot with no condition gets an explicit "no condition"
                // block. Other code treats a slot as filled only when both blocks are set.
                if (cb.nBlockID == -1)
                {
                    cb.BackColor = Color.Transparent;
                    cb.BorderStyle = BorderStyle.None;
                    cb.sensorConditionIconIdex = (uint)ConditionIcon.noConditionIconIndex;
                    cb.nBlockID = (int)InstructionID.noConditionTop;
                    cb.fDisable = false;
                    cb.condition1Visible = false;
                    cb.condition2Visible = false;
                }
            }
            else if (e.Data.GetDataPresent(localMultiDDData))
            {
                DragDropDataMulti getData = (DragDropDataMulti)e.Data.GetData(localMultiDDData);
                for (int i = 0; i < getData.num; ++i)
                {
                    // The DragEnter check guarantees tb.nNumber + num <= Count, so these indexes
                    // stay in range.
                    ActionPictureBox target = lstInstSet[tb.nNumber + i].pbAction;
                    CondPictureBox c_target = lstInstSet[tb.nNumber + i].pbCondition;

                    ActionPictureBox source = (ActionPictureBox)(getData.source[i, 0]);
                    CondPictureBox c_source = (CondPictureBox)(getData.source[i, 1]);

                    // A selection is contiguous, but any source entry may still be null. Null
                    // entries leave the target slot unchanged.
                    if (source != null)
                    {
                        target.copyBlockParmeter(source);
                        target.displayBlockProperty();
                        // Conditions are only copied when the selection reached the condition row
                        // (see MouseUp). Otherwise an existing condition is kept and an empty one
                        // gets "no condition".
                        if (c_source != null)
                        {
                            c_target.copyBlockParmeter(c_source);
                            c_target.displayBlockProperty();
                        }
                        else if (c_target.nBlockID == -1)
                        {
                            c_target.BackColor = Color.Transparent;
                            c_target.BorderStyle = BorderStyle.None;
                            c_target.sensorConditionIconIdex = (uint)ConditionIcon.noConditionIconIndex;
                            c_target.nBlockID = (int)InstructionID.noConditionTop;
                            c_target.fDisable = false;
                            c_target.condition1Visible = false;
                            c_target.condition2Visible = false;
                        }
                    }
                }
            }
            else
            {
                // Hide the icon display on the instruction block.
                tb.hidePropertyIcons();

                // [If the sensor condition block] has not been registered, register it.
                if (cb.nBlockID == -1)
                {
                    cb.BackColor = Color.Transparent;
                    cb.BorderStyle = BorderStyle.None;
                    cb.sensorConditionIconIdex = (uint)ConditionIcon.noConditionIconIndex;
                    cb.nBlockID = (int)InstructionID.noConditionTop;
                    cb.fDisable = false;
                    cb.condition1Visible = false;
                    cb.condition2Visible = false;
                }

                // From here on the payload can only be a palette block, because both row payloads
                // were handled above.
                DragDropDataAction info = (DragDropDataAction)e.Data.GetData(tpDDDAction);
                // A block ID combines a category with an index. The index selects the icon, and
                // the category picks which property set is initialised.
                uint index = (uint)GetBlockIndex((uint)info.nID);
                uint category = (uint)GetBlockCategory((uint)info.nID);

                // [For action blocks], change the bitmap displayed on the target block and store the block ID at the registration destination.
                if (category == (uint)InstructionID.ActionTop)
                {
                    tb.moveIconIndex = index;
                    tb.nBlockID = (int)info.nID;

                    // Initialize movement property information
                    tb.moveSpeed = 10;
                    tb.moveStopMode = (int)STOPMODE.Coast;
                    tb.rotateDirection = (int)DIRECTION.CW;
                    tb.moveTime = 1000;
                    // A stop block shows no speed mini-icon. Other moves show speed minus 1
                    // because the icons are 0-based, so speed 10 uses icon 9.
                    if (info.nID == InstructionID.AStop)
                    {
                        tb.imgMoveSpeed = null;
                        tb.setMoveTimeMiniIcon(1);
                        tb.imgMoveStopMode = null;
                    }
                    else
                    {
                        tb.setMoveSpeedMiniIcon(tb.moveSpeed - 1);
                        tb.setMoveTimeMiniIcon(1);
                        tb.imgMoveStopMode = null;
                    }

                    tb.displayPropertyIcons();

                    // Update properties
                    ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                }
                // [For DC motor blocks], change the image displayed on the target block and register the block ID to the registration destination.
                else if (category == (uint)InstructionID.DCMotorTop)
                {
                    tb.dcMotorIconIndex = index;
                    tb.nBlockID = (int)info.nID;

                    // Initialize DC motor movement properties
                    tb.dcMotorSpeed = 10;
                    tb.dcMotorStopMode = (int)STOPMODE.Coast;
                    tb.dcMotorDirection = (int)DIRECTION.CW;
                    tb.dcMotorPort = 0;
                    tb.dcMotorTime = 1000;
                    tb.setDCMotorNumberMiniIcon(tb.dcMotorPort);
                    tb.setDCMotorSpeedMiniIcon(tb.dcMotorSpeed - 1);
                    tb.setDCMotorTimeMiniIcon(1);
                    tb.setDCMotorDirectionMiniIcon(tb.dcMotorDirection);
                    stRobotIOStatus IOStat = ((FrmMainWindow)(Parent)).getConfiguration();
                    // If only the second DC port is configured, the block defaults to it.
                    if (!IOStat.fDCMotor1Used && IOStat.fDCMotor2Used)
                    {
                        tb.dcMotorPort = 1;
                    }
                    tb.displayPropertyIcons();

                    // Update properties
                    ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                }
                // [For servo motor blocks], change the image displayed on the target block and store the block ID to the destination.
                else if (category == (uint)InstructionID.ServoMotorTop)
                {
                    tb.servoMotorIconIndex = index;
                    tb.nBlockID = (int)info.nID;

                    // Initialize servo motor motion property information
                    // Multi mode
                    if (index != 0)
                    {
                        stRobotIOStatus IOStat = ((FrmMainWindow)(Parent)).getConfiguration();
                        tb.multiServoMotorPort1Enabled = IOStat.fSvMotor1Used;
                        tb.multiServoMotorPort2Enabled = IOStat.fSvMotor2Used;
                        tb.multiServoMotorPort3Enabled = IOStat.fSvMotor3Used;
                        tb.multiServoMotorPort4Enabled = IOStat.fSvMotor4Used;
                        tb.multiServoMotorPort5Enabled = IOStat.fSvMotor5Used;
                        tb.multiServoMotorPort6Enabled = IOStat.fSvMotor6Used;
                        tb.multiServoMotorPort7Enabled = IOStat.fSvMotor7Used;
                        tb.multiServoMotorPort8Enabled = IOStat.fSvMotor8Used;
                        tb.multiServoMotor1Degree = 90;
                        tb.multiServoMotor2Degree = 90;
                        tb.multiServoMotor3Degree = 90;
                        tb.multiServoMotor4Degree = 90;
                        tb.multiServoMotor5Degree = 90;
                        tb.multiServoMotor6Degree = 90;
                        tb.multiServoMotor7Degree = 90;
                        tb.multiServoMotor8Degree = 90;
                        tb.multiServoMotorsMoveSpeed = 20;
                    }

                    // Update properties
                    ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                }
                // [For subfunction setting blocks], change the bitmap displayed on the target instruction and register the sub function ID to which the transfer destination is registered.
                else if (category == (uint)InstructionID.SubfuncTop)
                {
                    tb.submenuIconIndex = index;
                    tb.nBlockID = (int)info.nID;
                }
                // [LED portion], change the bitmap displayed on the target block and store the block ID at the registration destination.
                else if (category == (uint)InstructionID.LEDTop)
                {
                    tb.ledIconIndex = index;
                    tb.nBlockID = (int)info.nID;
                    tb.ledLight = 0;
                    // -1 means no LED port is chosen yet. checkBlockValidity later sets it to a
                    // connected pin.
                    tb.ledPort = -1;
                    // Update properties
                    ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                }
                // [Wait] For the block, change the displayed image to the target block and register the block ID to the destination.
                else if (category == (uint)InstructionID.WaitTop)
                {
                    // 1000 ms shows on the mini-icons as 0 h, 0 min, 1 s.
                    tb.waittime = 1000;
                    tb.waitIconIndex = index;
                    tb.nBlockID = (int)info.nID;
                    // Initialization of block display image
                    tb.setWaitBackImage();
                    tb.setWaitHourMiniIcon(0);
                    tb.setWaitMinMiniIcon(0);
                    tb.setWaitSecMiniIcon(1);
                    // Display a sign
                    tb.displayPropertyIcons();
                    // Update properties
                    ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                }
                // [For buzzer blocks], change the image displayed on the target block and store the block ID to the registration destination.
                else if (category == (uint)InstructionID.BuzzerTop)
                {
                    // Index 0 is a single tone (key position 0, scale value 262, 1000 ms). Other
                    // indexes are melodies with all 8 note slots cleared to -1.
                    if (index == 0)
                    {
                        tb.buzzerIconIndex = index;
                        tb.nBlockID = (int)info.nID;
                        tb.bzrSelectKeyPosition = 0;
                        tb.bzrSelectScale = 262;
                        tb.bzrTimes = 1000;
                        tb.bzrPort = -1;
                    }
                    else
                    {
                        // Block display image
                        tb.buzzerIconIndex = index;
                        // Block ID
                        tb.nBlockID = (int)info.nID;
                        // Buzzer block
                        tb.codeNum = 0;
                        tb.mldyTempo = 0;
                        tb.bzrPort = -1;
                        for (int i = 0; i < 8; ++i)
                        {
                            tb.setMelodyCode(i, -1);
                            tb.setMelodyNote(i, -1);
                        }
                    }
                    // Update properties
                    ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                }

                // Display a sign
                tb.displayBlockProperty();

            }
        }   // pbAction_DragDrop

        // Processing when mouse moves in the instruction block area
        private void pbAction_MouseMove(object sender, MouseEventArgs e)
        {
            // Initial information for computing drag
            if (pbActMouseDownPoint == Point.Empty) return;
            // The standard for judging whether dragging or not is in the system (default value is +1 to -1 on vertical and horizontal lines)
            // Figure by calculation
            Rectangle dragRect = new Rectangle(
                            pbActMouseDownPoint.X - SystemInformation.DragSize.Width / 2,
                            pbActMouseDownPoint.Y - SystemInformation.DragSize.Height / 2,
                            SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
            if (dragRect.Contains(e.X, e.Y) == true) return;

            //-------------------------------
            // Check for multiple copies
            //-------------------------------
            bool isMulti = false;
            ActionPictureBox srcActionPictureBox;
            // Check if it is inside the selection range
            for (int i = 0; i < 8; ++i)
            {
                // The first 8 slots of the shared buffer are scanned, not just menuData.num.
                // Cleared entries are null, so they never match.
                if (sender.Equals(menuData.source[i, 0]))
                {
                    isMulti = true;
                    break;
                }
            }

            // A multi-drag always starts from the first selected block, so the ID and cursor
            // checks below use that block.
            if (isMulti)    srcActionPictureBox = (ActionPictureBox)menuData.source[0, 0];
            else        srcActionPictureBox = (ActionPictureBox)sender;

            //-------------------------------
            // Drag determination
            //-------------------------------
            // If a block does not exist or a load block is attached
            if (srcActionPictureBox.nBlockID == -1
              || srcActionPictureBox.fDisable == true)
            {
                pbActMouseDownPoint = Point.Empty;
                return;
            }

            //-------------------------------
            // Drag judgment and processing by block
            //-------------------------------
            uint category = srcActionPictureBox.getBlockCategory();
            uint index = srcActionPictureBox.getBlockIndex();

            // Block IDs without a case keep the previous cursor icon. GiveFeedback uses the
            // default cursor while localDragIcon is still unset.
            switch ((InstructionID)srcActionPictureBox.nBlockID)
            {
                case InstructionID.ALeft: localDragIcon = Properties.Resources.curFwdLeft; break;
                case InstructionID.ActionTop: localDragIcon = Properties.Resources.curFwd; break;
                case InstructionID.ARight: localDragIcon = Properties.Resources.curFwdRight; break;
                case InstructionID.ARotation: localDragIcon = Properties.Resources.curRotation; break;
                case InstructionID.ABLeft: localDragIcon = Properties.Resources.curBackLeft; break;
                case InstructionID.ABack: localDragIcon = Properties.Resources.curBack; break;
                case InstructionID.ABRight: localDragIcon = Properties.Resources.curBackRight; break;
                case InstructionID.DCMotorTop: localDragIcon = Properties.Resources.curDCMotor; break;
                case InstructionID.SvmMulti: localDragIcon = Properties.Resources.curSvMSingle; break;
                case InstructionID.BuzzerTop: localDragIcon = Properties.Resources.curBuzzer; break;
                case InstructionID.Melody: localDragIcon = Properties.Resources.curMelody; break;
                case InstructionID.LEDTop: localDragIcon = Properties.Resources.curLED; break;
                case InstructionID.WaitTop: localDragIcon = Properties.Resources.curWait; break;
            }

            // The drag is disarmed before it starts, so one press starts at most one drag, also
            // when a queued mouse move reaches this handler from inside DoDragDrop.
            pbActMouseDownPoint = Point.Empty;

            // If it is "Sub Function Setting Block" is out of judgment
            if ((InstructionID)category != InstructionID.SubfuncTop)
            {
                // For multiple & drag judgment not
                if (isMulti)
                {
                    // Drug Exchange Processing. The drop can arrive after DoDragDrop returns, when the
                    // selection below is cleared, so the drag carries its own copy of it.
                    DragDropDataMulti dragData = menuData;
                    dragData.source = (MyPictureBox[,])menuData.source.Clone();
                    srcActionPictureBox.DoDragDrop(dragData, DragDropEffects.All);

                    // Multiple processing end
                    (Parent as FrmMainWindow).isMultiSelect = false;
                    this.RcDraw.Width = 0;
                    this.RcDraw.Height = 0;
                    this.pnlDrawField.Invalidate();

                    for (int i = 0; i < 8; ++i)
                        for (int j = 0; j < 2; ++j)
                            menuData.source[i, j] = null;

                    ((FrmMainWindow)(Parent)).displayPropertyControl(null, false);
                }
                // One case
                else
                {
                    // The payload is the block control itself. DragEnter and DragDrop compare it
                    // by reference to detect a drop onto itself.
                    srcActionPictureBox.DoDragDrop(srcActionPictureBox, DragDropEffects.All);
                }
            }
        }

        // Processing when the mouse button is released in the instruction block area
        private void pbAction_MouseUp(object sender, MouseEventArgs e)
        {
            // Reset waiting state for drag execution
            pbActMouseDownPoint = Point.Empty;
        }

        // Processing when mouse button is pressed in the instruction block area
        private void pbAction_MouseDown(object sender, MouseEventArgs e)
        {
            // Block editing is locked while a test run is executing.
            if (((FrmMainWindow)(Parent)).isTestExcution) return;
            // A right click is left to the context menu and does not start a drag or change the
            // selection.
            if (((e.Button & MouseButtons.Right) == MouseButtons.Right)) return;

            pbActMouseDownPoint = new Point(e.X, e.Y);

            ActionPictureBox ap = (ActionPictureBox)sender;
            if ((Parent as FrmMainWindow).isMultiSelect)
            {
                // A press on a block inside the selection keeps the selection, so it can be
                // dragged as a group.
                for (int i = 0; i < menuData.num; ++i)
                    if (menuData.source[i, 0].Equals(ap))
                        return;

                // A press outside the selection clears it everywhere before this block is
                // selected.
                resetMultiSelect();
                (Parent as FrmMainWindow).isMultiSelect = false;
            }
            ((FrmMainWindow)(Parent)).displayPropertyControl((ActionPictureBox)sender, true);
        }

        // Processing when dragging and entering the area of the condition block
        private void pbCondition_DragEnter(object sender, DragEventArgs e)
        {
            // Allow drag-and-drop only at action blocks
            if (!e.Data.GetDataPresent(tpDDDSpan))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            MyPictureBox tb = (MyPictureBox)sender;
            int num = tb.nNumber;

            DragDropDataSpan info = (DragDropDataSpan)e.Data.GetData(tpDDDSpan);
            InstructionID id = info.nID;

            // Both categories are accepted only when the slot already holds a condition (nBlockID
            // != -1), which is set when an action is dropped. Categories not listed keep the
            // effect the runtime already set.
            switch (GetBlockCategory((uint)id))
            {
                case (uint)InstructionID.noConditionTop:
                    if (tb.nBlockID == -1)
                        e.Effect = DragDropEffects.None;
                    else
                        e.Effect = DragDropEffects.Copy;
                    break;

                case (uint)InstructionID.SensorTop:
                    if (tb.nBlockID == -1)
                        e.Effect = DragDropEffects.None;
                    else
                        e.Effect = DragDropEffects.Copy;
                    break;
            }

            if (e.Effect == DragDropEffects.Copy)
            {
                using (Pen p = new Pen(Color.Red, 2))
                {
                    Graphics g = tb.CreateGraphics();

                    Rectangle rctFrame = tb.ClientRectangle;

                    rctFrame.X += rctFrame.X + Convert.ToInt32(Math.Floor(1.0));
                    rctFrame.Y += rctFrame.Y + Convert.ToInt32(Math.Floor(1.0));
                    rctFrame.Width -= 2;
                    rctFrame.Height -= 2;

                    g.DrawRectangle(p, rctFrame);
                    g.Dispose();
                }
            }
        }

        // Processing when dragging and leaving the condition block area
        private void pbCondition_DragLeave(object sender, EventArgs e)
        {
            // Re-draw block
            ((MyPictureBox)sender).Invalidate();
        }

        // Processing when dropping on the instruction block area
        private void pbCondition_DragDrop(object sender, DragEventArgs e)
        {
            // History is pushed before any change, as in pbAction_DragDrop.
            ehPushHistory(sender, e);
            ((FrmMainWindow)Parent).IsFileModified = true;

            // Restore Block Display Settings
            CondPictureBox tb = (CondPictureBox)sender;
            tb.BackColor = Color.Transparent;
            tb.BorderStyle = BorderStyle.None;
            tb.fDisable = false;

            DragDropDataSpan info = (DragDropDataSpan)e.Data.GetData(tpDDDSpan);
            InstructionID id = info.nID;

            // This is the current port configuration. Sensor 1 (and sensor 2 for a pair) default
            // to the kind wired on pin index 0.
            stRobotIOStatus IOStat = ((FrmMainWindow)(Parent)).getConfiguration();

            if (id == InstructionID.noConditionTop)
            {
                tb.sensorConditionIconIdex = (uint)ConditionIcon.noConditionIconIndex;
                tb.nBlockID = (int)info.nID;
                ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                tb.condition1Visible = false;
                tb.condition2Visible = false;
            }
            // Sensor Condition Settings
            else if (id == InstructionID.SensorTop)
            {
                tb.sensorConditionIconIdex = (uint)ConditionIcon.SensorConditionIconIndex;
                tb.nBlockID = (int)info.nID;
                tb.sensor1PinIndex = 0;
                tb.sensor1Kind = IOStat.getSensorKind(0);
                tb.sensor1Threshold = 0;
                // The default comparison is "less than" with threshold 0, and range 3 to 7.
                tb.sensor1Minimum = 3;
                tb.sensor1Maximum = 7;
                tb.sensor1Expression = (int)ExpressionID.Smaller;
                tb.updateSensor(0, (PartsID)tb.sensor1Kind);
                tb.displayBlockProperty();

                // Update properties
                ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                ((FrmMainWindow)(Parent)).wrapSetDispProperty(0);
            }
            // Sensor AND condition setting
            else if (id == InstructionID.SensorPair)
            {
                tb.sensorConditionIconIdex = (uint)ConditionIcon.SensorPairIconIndex;
                tb.nBlockID = (int)info.nID;
                // A pair block joins its two sensors with AND by default.
                tb.nLogic = (int)LogicID.And;

                tb.sensor1PinIndex = 0;
                tb.sensor1Kind = IOStat.getSensorKind(0);
                tb.sensor1Threshold = 0;
                tb.sensor1Minimum = 3;
                tb.sensor1Maximum = 7;
                tb.sensor1Expression = (int)ExpressionID.Smaller;
                tb.updateSensor(0, (PartsID)tb.sensor1Kind);

                tb.sensor2PinIndex = 0;
                tb.sensor2Kind = IOStat.getSensorKind(0);
                tb.sensor2Threshold = 0;
                tb.sensor2Minimum = 3;
                tb.sensor2Maximum = 7;
                tb.sensor2Expression = (int)ExpressionID.Smaller;
                tb.updateSensor(1, (PartsID)tb.sensor2Kind);
                tb.displayBlockProperty();

                // Update properties
                ((FrmMainWindow)(Parent)).displayPropertyControl(tb, false);
                ((FrmMainWindow)(Parent)).wrapSetDispProperty(0);
                ((FrmMainWindow)(Parent)).wrapSetDispProperty(1);
            }
        }

        // When the selected block is redrawn by a different effect
        private void pbAction_Paint(object sender, PaintEventArgs e)
        {
            MyPictureBox tb = (MyPictureBox)sender;

            if (tb.fSelect)
            {
                // Every category currently draws the same yellow frame.
                switch (tb.nBlockID)
                {
                    case (int)InstructionID.DCMotorTop:
                    case (int)InstructionID.ServoMotorTop:
                    case (int)InstructionID.LEDTop:
                    case (int)InstructionID.BuzzerTop:
                        redraw_select_box(tb, e, Color.Yellow);
                        break;

                    default:
                        redraw_select_box(tb, e, Color.Yellow);
                        break;
                }
            }
        }

        private void pbCondition_Paint(object sender, PaintEventArgs e)
        {
            CondPictureBox tb = (CondPictureBox)sender;

            if (tb.fSelect)
            {
                redraw_select_box(tb, e, Color.Yellow);
            }
        }

        // Processing when mouse button is pressed in the instruction block area
        private void pbCondition_MouseDown(object sender, MouseEventArgs e)
        {
            if (((FrmMainWindow)(Parent)).isTestExcution) return;

            if (((e.Button & MouseButtons.Right) == MouseButtons.Right)) return;

            if (e.Clicks == 1)
            {
                CondPictureBox ap = (CondPictureBox)sender;

                if ((Parent as FrmMainWindow).isMultiSelect)
                {
                    if (menuData.source[0, 1] != null)
                        for (int i = 0; i < menuData.num; ++i)
                            if (menuData.source[i, 1].Equals(ap))
                                return;

                    // A press outside the selection clears it everywhere, as in pbAction_MouseDown.
                    resetMultiSelect();
                    (Parent as FrmMainWindow).isMultiSelect = false;
                }

                // Display sensor block properties
                ((FrmMainWindow)(Parent)).displayPropertyControl((CondPictureBox)sender, false);
            }
        }

        // Processing when redrawing the instruction block drawing area
        private void pnlDrawField_Paint(object sender, PaintEventArgs e)
        {
            // Specify a field with a parent
            Panel p = (Panel)sender;

            Graphics g = e.Graphics;
            // While a repeat is still open, its range is outlined from start to the slot being
            // hovered.
            if(stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING && stCurrentRepInfo.end != null)
            {
                GraphicsPath forStart = create_round_coner_square_path(
                    stCurrentRepInfo.start.nNumber * 70 + 12,
                    5,
                    (stCurrentRepInfo.end.nNumber - stCurrentRepInfo.start.nNumber + 1) * 70 - 5,
                    180, 15, 15
                    );

                // The outline is drawn only once per new hover target. A later repaint of the
                // panel removes it.
                if (fReDrwRptRng)
                {
                    e.Graphics.DrawPath(Pens.Purple, forStart);
                    fReDrwRptRng = false;
                }
            }

            foreach(RepeatInfo rInfo in stRepInfo)
            {
                GraphicsPath outline = create_round_coner_square_path(
                    rInfo.start.nNumber * 70 + 12,
                    5,
                    (rInfo.end.nNumber - rInfo.start.nNumber + 1) * 70 - 5,
                    180, 15, 15
                    );

                // Each finished repeat is filled first and outlined after, so the outline is not
                // covered.
                g.FillPath(Brushes.Thistle, outline);
                e.Graphics.DrawPath(Pens.Purple, outline);
            }

            // Multiple selection range drawing
            if (isMenuMouseDown)
            {
                using (Pen p2 = new Pen(Color.Orange, 2))
                {
                    p2.DashStyle = DashStyle.Dash;
                    e.Graphics.DrawRectangle(p2, RcDraw);
                }
            }
            else
            {
                using (Pen p2 = new Pen(Color.Orange, PenWidth))
                {
                    e.Graphics.DrawRectangle(p2, RcDraw);
                }
            }
        }

        // Processing when dragging and moving over the action area
        // This event is at a higher level than the block event
        private void pnlDrawField_DragOver(object sender, DragEventArgs e)
        {
            // Get the TabPage object of the parent container
            TabPage t = (TabPage)pnlDrawField.Parent;

            // Width of the scroll zone at each edge
            int margin = 50;

            // Get the position of the mouse
            Point pos = t.PointToClient(new Point(e.X, e.Y));
            // Inside the inner band (at least 50 px from both edges) auto-scroll stops.
            if ((pos.X >= margin) && (pos.X <= t.Size.Width - margin))
            {
                // Stop the timer.
                tsc.Enabled = false;
                return;
            }
            // Start the timer if it is off
            if (tsc.Enabled == false)
                tsc.Enabled = true;

            if (isScrollable)
            {
                // Inhibit scrolling
                toggleScrollable();

                // Right drag/scroll drag processing
                // If the mouse is within the specified range from the right end of TabPage
                if (pos.X > t.Size.Width - margin)
                {
                    // AutoScrollPosition reads back as negative offsets but is set with positive
                    // ones, hence the sign flips. Each step moves 42 px.
                    t.AutoScrollPosition = new Point(-t.AutoScrollPosition.X + 42, -t.AutoScrollPosition.Y);
                }
                // Within the specified range from the left edge of TabPage
                else if (pos.X < margin)
                {
                    t.AutoScrollPosition = new Point(-t.AutoScrollPosition.X - 42, -t.AutoScrollPosition.Y);
                }
            }
        }

        // [Select command] MOUSE_MOVE processing
        private void pnlDrawField_MouseMove(object sender, MouseEventArgs e)
        {
            // This only tracks a rubber band started by MouseDown on the field.
            if (!isMenuMouseDown) return;
            // ------------------------------------------------------
            // Special treatment for the rectangle representing the selected range
            // ------------------------------------------------------
            // Get current mouse position
            Point ptMovingPos = pnlDrawField.PointToClient(Cursor.Position);

            // Display position correction of selection area
            if (ptMovingPos.X < basePoint.X)
            {
                RcDraw.Width = basePoint.X - ptMovingPos.X;
                RcDraw.X = ptMovingPos.X;
            }
            else RcDraw.Width = ptMovingPos.X - RcDraw.X;
            if (ptMovingPos.Y < basePoint.Y)
            {
                RcDraw.Height = basePoint.Y - ptMovingPos.Y;
                RcDraw.Y = ptMovingPos.Y;
            }
            else RcDraw.Height = ptMovingPos.Y - RcDraw.Y;

            // Display correction end of selection area

            // ------------------------------------------------------
            // Judgment of block selection
            // ------------------------------------------------------

            // Selecting from leftmost position
            ActionPictureBox srcMenu = lstInstSet[0].pbAction;

            // First and second coordinates
            Point beginPosition = Point.Empty;
            Point endPosition = Point.Empty;

            // Judgment from right
            foreach (var srcActPB in lstInstSet)
            {
                // As long as the block is set and is not a sub function call
                if (srcActPB.pbAction.nBlockID != -1 && srcActPB.pbAction.getBlockCategory() != (uint)InstructionID.SubfuncTop)
                {
                    // Compare only the action blocks inside the drawing area
                    if (RcDraw.Contains(
                        srcActPB.pnlSpace.Location.X + srcActPB.pbAction.Location.X + srcActPB.pbAction.Width / 2,
                        srcActPB.pnlSpace.Location.Y + srcActPB.pbAction.Location.Y + srcActPB.pbAction.Height / 2))
                    {
                        // Get (or correct) the first coordinate
                        beginPosition = srcActPB.pnlSpace.Location;
                        beginPosition.Offset(srcActPB.pbAction.Location);
                        // The frame is padded by 2 px on every side around the blocks.
                        beginPosition.Offset(-2, -2);

                        // After the -2 offset, beginPosition can only be empty for a block at
                        // field position (2,2). Slots start at x 15 and y 55, so this is always
                        // true.
                        if (!beginPosition.IsEmpty)
                        {
                            // Continue to find the maximum number of consecutive instructions ...
                            foreach (var destActPB in lstInstSet.FindAll(x =>
                                x.pbAction.nNumber >= srcActPB.pbAction.nNumber &&
                                x.pbAction.nNumber < srcActPB.pbAction.nNumber + 8))
                            {
                                // If it comes off the edge of the drawing area, exit
                                if (!RcDraw.Contains(
                                    destActPB.pnlSpace.Location.X + destActPB.pbAction.Location.X + destActPB.pbAction.Width / 2,
                                    destActPB.pnlSpace.Location.Y + destActPB.pbAction.Location.Y + destActPB.pbAction.Height / 2)
                                    || destActPB.pbAction.nBlockID == -1
                                    || destActPB.pbAction.getBlockCategory() == (uint)InstructionID.SubfuncTop)
                                {
                                    break;
                                }

                                // Second coordinate update
                                endPosition = destActPB.pnlSpace.Location;
                                endPosition.Offset(destActPB.pbAction.Location);
                                endPosition.Offset(destActPB.pbAction.Size.Width, destActPB.pbAction.Size.Height);
                                endPosition.Offset(2, 2);
                            }
                        }
                        break;
                    }
                }
            }   // foreach

            // Make sure that the coordinate value is correct (the beginning comes before the end in x and y)
            if (beginPosition != Point.Empty && endPosition != Point.Empty)
            {
                Size s = new Size(endPosition.X - beginPosition.X, endPosition.Y - beginPosition.Y);
                // If the mouse reaches the condition block row, extend the range to include it
                if (ptMovingPos.Y >= 149)
                    s = new Size(s.Width, s.Height + 7 + 58);
                Rectangle r = new Rectangle(beginPosition, s);

                // Redraw
                RcDraw = r;
            }
            else
                resetRectMulti();

            // Force redraw
            pnlDrawField.Invalidate();
        }

        // [Select command] MOUSE_UP processing
        private void pnlDrawField_MouseUp(object sender, MouseEventArgs e)
        {
            // Is the mouse pressed?
            if (!isMenuMouseDown) return;
            // End of search
            isMenuMouseDown = false;

            // Set information of multiple selection
            Cursor.Current = Cursors.Default;

            // ------------------------------------------------------
            // Special treatment for the rectangle representing the selected range
            // ------------------------------------------------------
            // Get current mouse position
            Point ptMovingPos = pnlDrawField.PointToClient(Cursor.Position);

            // Display position correction of selection area
            if (ptMovingPos.X < basePoint.X)
            {
                RcDraw.Width = basePoint.X - ptMovingPos.X;
                RcDraw.X = ptMovingPos.X;
            }
            else RcDraw.Width = ptMovingPos.X - RcDraw.X;
            if (ptMovingPos.Y < basePoint.Y)
            {
                RcDraw.Height = basePoint.Y - ptMovingPos.Y;
                RcDraw.Y = ptMovingPos.Y;
            }
            else RcDraw.Height = ptMovingPos.Y - RcDraw.Y;

            // Display correction end of selection area

            // ------------------------------------------------------
            // Judgment of block selection
            // ------------------------------------------------------

            // Selecting from leftmost position
            ActionPictureBox srcMenu = lstInstSet[0].pbAction;

            // First and second coordinates
            Point beginPosition = Point.Empty;
            Point endPosition = Point.Empty;

            // These start at slot 0 and only matter when both positions are found, which always
            // sets both of them.
            ActionPictureBox tempApb1 = lstInstSet[0].pbAction;
            ActionPictureBox tempApb2 = lstInstSet[0].pbAction;

            // Judgment from right
            foreach (var srcActPB in lstInstSet)
            {
                // As long as the area of the selected instruction block is not 0, and the block is not a sub function call, the movement destination and movement number are determined.
                if (srcActPB.pbAction.nBlockID != -1 && srcActPB.pbAction.getBlockCategory() != (uint)InstructionID.SubfuncTop)
                {
                    // Compare only the action blocks inside the drawing area
                    if (RcDraw.Contains(
                        srcActPB.pnlSpace.Location.X + srcActPB.pbAction.Location.X + srcActPB.pbAction.Width / 2,
                        srcActPB.pnlSpace.Location.Y + srcActPB.pbAction.Location.Y + srcActPB.pbAction.Height / 2))
                    {
                        // Get (or correct) the first coordinate
                        beginPosition = srcActPB.pnlSpace.Location;
                        beginPosition.Offset(srcActPB.pbAction.Location);
                        beginPosition.Offset(-2, -2);

                        tempApb1 = srcActPB.pbAction;

                        if (!beginPosition.IsEmpty)
                        {
                            // Continue to find the maximum number of consecutive instructions ...
                            foreach (var destActPB in lstInstSet.FindAll(x =>
                                x.pbAction.nNumber >= srcActPB.pbAction.nNumber &&
                                x.pbAction.nNumber < srcActPB.pbAction.nNumber + 8)
                            )
                            {
                                // If it comes off the edge of the drawing area, exit
                                if (!RcDraw.Contains(
                                    destActPB.pnlSpace.Location.X + destActPB.pbAction.Location.X + destActPB.pbAction.Width / 2,
                                    destActPB.pnlSpace.Location.Y + destActPB.pbAction.Location.Y + destActPB.pbAction.Height / 2)
                                    || destActPB.pbAction.nBlockID == -1
                                    || destActPB.pbAction.getBlockCategory() == (uint)InstructionID.SubfuncTop)
                                {
                                    break;
                                }

                                // Second coordinate update
                                endPosition = destActPB.pnlSpace.Location;
                                endPosition.Offset(destActPB.pbAction.Location);
                                endPosition.Offset(destActPB.pbAction.Size.Width, destActPB.pbAction.Size.Height);
                                endPosition.Offset(2, 2);

                                tempApb2 = destActPB.pbAction;
                            }
                        }
                        break;
                    }
                }
            }   // foreach

            // Make sure that the coordinate value is correct (the beginning comes before the end in x and y)
            if (beginPosition != Point.Empty && endPosition != Point.Empty)
            {
                // Update selected block information
                menuData.num = tempApb2.nNumber - tempApb1.nNumber + 1;
                for (int i = 0; i < menuData.num; ++i)
                    menuData.source[i, 0] = lstInstSet[tempApb1.nNumber + i].pbAction;

                // Calculation of selection area
                Size s = new Size(endPosition.X - beginPosition.X, endPosition.Y - beginPosition.Y);
                // If the mouse reaches the condition block row, include the condition blocks as well
                if (ptMovingPos.Y >= 149)
                {
                    s = new Size(s.Width, s.Height + 7 + 58);
                    for (int i = 0; i <= tempApb2.nNumber - tempApb1.nNumber; ++i)
                        menuData.source[i, 1] = lstInstSet[tempApb1.nNumber + i].pbCondition;
                }

                Rectangle r = new Rectangle(beginPosition, s);
                // The previous owner's frame is cleared before this instance takes over, so only
                // one row ever shows a selection.
                if (multiSelectOwner != null)
                    multiSelectOwner.resetRectMulti();

                // Redraw
                RcDraw = r;
                (Parent as FrmMainWindow).isMultiSelect = true;
                multiSelectOwner = this;
            }
            else
            {
                // Without a valid run the selection is cleared globally, and no owner remains.
                RcDraw.Size = Size.Empty;
                if (multiSelectOwner != null)
                    multiSelectOwner.resetRectMulti();

                (Parent as FrmMainWindow).isMultiSelect = false;
                multiSelectOwner = null;
            }

            // Force redraw
            pnlDrawField.Invalidate();
        }

        // [Select command] MOUSE_DOWN processing
        private void pnlDrawField_MouseDown(object sender, MouseEventArgs e)
        {
            // Starting a selection is disabled while a test run is executing.
            if (((FrmMainWindow)(Parent)).isTestExcution) return;

            // Mouse Cursor Settings
            Cursor.Current = Cursors.Hand;

            // Deselect if already selected
            ((FrmMainWindow)(Parent)).displayPropertyControl(null, false);

            // ------------------------------------------------------
            // Initialization for selected range
            // ------------------------------------------------------
            // Flag a mouse down
            isMenuMouseDown = true;

            // Get the standard point
            basePoint = pnlDrawField.PointToClient(Cursor.Position);

            // Select range initialization
            RcDraw.X = basePoint.X;
            RcDraw.Y = basePoint.Y;
            RcDraw.Width = 0;
            RcDraw.Height = 0;

            // ------------------------------------------------------
            // Initialization for multiple selection
            // ------------------------------------------------------
            for (int i = 0; i < 8; ++i)
                for (int j = 0; j < 2; ++j)
                    menuData.source[i, j] = null;
        }

        // [Individual instruction setting blocks] Initialize the pop-up to appear when the right button is pressed
        private void cmsMenu_Opening(object sender, CancelEventArgs e)
        {
            // Get the parent container
            ContextMenuStrip cms = (ContextMenuStrip)(sender);
            // The same menu is attached to repeat, action and condition blocks, so tb may be any
            // of them. Only nBlockID and nNumber are read.
            MyPictureBox tb = (MyPictureBox)cms.SourceControl;
            bool result = true;
            bool result2 = true;
            bool result3 = true;

            //--------------------------------------
            // Identification: Clear Menu
            //--------------------------------------
            if (tb.nBlockID == -1)
                result = false;
            else
                result = true;

            //--------------------------------------
            // Identification: Insert menu
            //--------------------------------------

            result2 = (tb.nNumber != lstInstSet.Count - 1);

            // This overwrites the value set above. An insert is offered only when the last slot is
            // empty and this is not the last slot, because inserting shifts everything right into
            // the last slot.
            if (tb.nNumber == lstInstSet.Count - 1)
                result2 = false;    // Last position
            else if (lstInstSet[lstInstSet.Count - 1].pbAction.nBlockID != -1)
                result2 = false;    // The last is the instruction block
            else
                result2 = true;     // Other

            // An open repeat's end block cannot be cleared or deleted while the repeat is still
            // being set.
            if (stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING && tb.nBlockID == (int)InstructionID.RepTime)
            {
                result = false;
                result3 = false;
            }

            // Delete is offered only when the neighbours are not both repeat starts. Removing the
            // block between them would leave a start with no room for an end.
            if (tb.nNumber > 0 && tb.nNumber < lstInstSet.Count - 1)
            {
                RepeatPictureBox leftNeighbor = lstInstSet[tb.nNumber - 1].pbRepeat;
                RepeatPictureBox rightNeighbor = lstInstSet[tb.nNumber + 1].pbRepeat;
                if (leftNeighbor.nBlockID == (int)InstructionID.RepeatTop &&
                    rightNeighbor.nBlockID == (int)InstructionID.RepeatTop)
                    result3 = false;
            }

            // A repeat end in the last slot, or a start just before it, blocks the insert item.
            // Shifting right would push the end out of the row or leave a start with no room for an end.
            if (lstInstSet[lstInstSet.Count - 1].pbRepeat.nBlockID == (int)InstructionID.RepTime)
                result2 = false; // If the repeat block is at the end

            // This needs at least two slots, because it reads Count - 2.
            if (lstInstSet[lstInstSet.Count - 2].pbRepeat.nBlockID == (int)InstructionID.RepeatTop)
                result2 = false; // If there is a repeat block at the end

            cms.Items[0].Enabled = result;  // Clear menu
            cms.Items[2].Enabled = result2; // Insert menu
            cms.Items[3].Enabled = result3; // Delete menu
        }

        // Menu item click
        // 0 : Clear, 1 : -, 2 : Insert, 3 : Delete
        private void cmsMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // History is pushed before any change, including the reset of the selection.
            ehPushHistory(sender, e);
            ((FrmMainWindow)Parent).IsFileModified = true;

            (Parent as FrmMainWindow).isMultiSelect = false;
            resetMultiSelect();

            ContextMenuStrip cms = (ContextMenuStrip)(sender);
            MyPictureBox tb = (MyPictureBox)cms.SourceControl;
            // Name holds the slot index (see InitInstructionSet).
            int num = int.Parse(cms.SourceControl.Name.ToString());

            // Execute the clear process
            if (e.ClickedItem == cms.Items[0])
                reset_menu(lstInstSet[num], num, tb);
            // Execute insert
            else if (e.ClickedItem == cms.Items[2])
                add_menu(num);
            // Execute delete
            else if (e.ClickedItem == cms.Items[3])
                remove_menu(num);
        }

        /// <summary>
        /// Processing when block property changes
        /// </summary>
        /// <param name="sender">Event issuer</param>
        /// <param name="e">Event parameter</param>
        private void pb_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 選択しただけではプログラムは変わらない
            if (e.PropertyName != "fSelect")
                ((FrmMainWindow)Parent).IsFileModified = true;
        }

        private string convTime2Label(int time)
        {
            // Convert millisecond unit to seconds unit
            return ((float)time / 1000d).ToString("F1") + " 秒";
        }
        private string convDegree2Label(int degree)
        {
            return degree.ToString() + " 度";
        }

        // Set the callback function from the main screen
        public void setAction(EventHandler eh)
        {
            // Event setting for callback
            ehPushHistory = eh;
        }

        /// <summary>
        /// All of the initialization processes
        /// </summary>
        public void Initialize()
        {
            // Repeating processing system (end valid)
            stCurrentRepInfo.status = (int)RepeatInfo.STATUS.INACTIVE;
            stCurrentRepInfo.start = null;
            stRepInfo.Clear();

            for (int i = 0; i < lstInstSet.Count; ++i)
            {
                lstInstSet[i].pbRepeat.Initialize();
                lstInstSet[i].pbAction.Initialize();
                lstInstSet[i].pbCondition.Initialize();
            }
        }

        /// <summary>
        /// Block number callback function
        /// </summary>
        /// <param name="o"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        private int get_block_number(object o, int k)
        {
            return ((MyPictureBox)o).nNumber;
        }

        /// <summary>
        /// Update Block Display
        /// </summary>
        /// <param name="tb"></param>
        private void displayBlockProperty(MyPictureBox tb)
        {
            // An empty block shows as a white box with a single border. A filled block is drawn
            // transparent over the panel.
            if (tb.nBlockID != -1)
            {
                // Create a block pointer
                uint category = GetBlockCategory((uint)tb.nBlockID);
                uint index = GetBlockIndex((uint)tb.nBlockID);

                // [For repetitive pattern registration] Repeat Repeat Bitmap Index ID Assignment
                if ((InstructionID)category == InstructionID.RepeatTop)
                {
                    ((RepeatPictureBox)(tb)).repeatIconIdex = index;
                }
                tb.BackColor = Color.Transparent;
                tb.BorderStyle = BorderStyle.None;
            }
            else
            {
                tb.Image = null;
                tb.BackColor = Color.White;
                tb.BorderStyle = BorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// [Menu Bar] Clear Processing
        /// </summary>
        /// <param name="target">Target instruction block</param>
        /// <param name="n">Block number</param>
        /// <param name="t">Repeat block pointer</param>
        private void reset_menu(InstructionSet target, int n, MyPictureBox t)
        {
            // [For repeat blocks] Repeat block cancellation processing
            if (GetBlockCategory((uint)t.nBlockID) == 0x00000800)   // Repeat block
            {
                // Process cancellation of repeated blocks
                clearRepeatInfo(t, false);
                return;
            }
            else
            {
                target.pbAction.Initialize();
                target.pbCondition.Initialize();
            }
            // Change the selected control
            ((FrmMainWindow)(Parent)).displayPropertyControl(null, false);
        }

        /// <summary>
        /// [Delete menu in menu bar] Deletion processing
        /// </summary>
        /// <param name="num">The position of the block to delete</param>
        private void remove_menu(int num)
        {
            // Stored number of executions (number of commands for loading) - 1
            int last = lstInstSet.Count - 1;

            // Do not execute delete processing for instructions with repeat execution states of the instruction set arranged after the repeat
            if (!checkRepeatSet(num, 1)) return;

            // Check the status of the target position before deleting processing
            long nId = lstInstSet[num].pbCondition.nBlockID;

            // Move the deletion position and subsequent ...
            //    (Copy information of each block after the deletion position to the block immediately before it)
            for (int i = num; i < last; ++i)
            {
                lstInstSet[i].pbRepeat.copyBlockParmeter(lstInstSet[i + 1].pbRepeat);
                lstInstSet[i].pbRepeat.displayBlockProperty();

                lstInstSet[i].pbAction.copyBlockParmeter(lstInstSet[i + 1].pbAction);
                lstInstSet[i].pbAction.displayBlockProperty();
                // Selection flags are cleared because the highlighted block has moved to another
                // slot.
                if (lstInstSet[i].pbAction.fSelect)
                    lstInstSet[i].pbAction.fSelect = false;

                lstInstSet[i].pbCondition.copyBlockParmeter(lstInstSet[i + 1].pbCondition);
                lstInstSet[i].pbCondition.displayBlockProperty();
                if (lstInstSet[i].pbCondition.fSelect)
                    lstInstSet[i].pbCondition.fSelect = false;
            }
            // Change the selected control
            ((FrmMainWindow)(Parent)).displayPropertyControl(null, false);

            // Block initialization at the last position
            lstInstSet[last].pbRepeat.Initialize();
            updateRepeatInfo(num, 1);

            lstInstSet[last].pbAction.Initialize();
            lstInstSet[last].pbAction.displayBlockProperty();

            lstInstSet[last].pbCondition.Initialize();
            lstInstSet[last].pbCondition.displayBlockProperty();

            lstInstSet[last].pbAction.Invalidate();
            lstInstSet[last].pbCondition.Invalidate();
            pnlDrawField.Invalidate();

            // Setting the execution availability of the icon button
            ((FrmMainWindow)(Parent)).updateMenuIcons(false);
        }

        /// <summary>
        /// [Insert menu in menu bar] Insert processing
        /// </summary>
        /// <param name="num">The position at which to insert</param>
        private void add_menu(int num)
        {
            // Stored execution number of commands (number of commands for loading) - 1
            int last = lstInstSet.Count - 1;

            // For instructions with repeat execution status of the instruction set arranged after repeat, do not insert repeat
            if (!checkRepeatSet(num, 0)) return;

            // Move the insertion position and subsequent positions one position to the right.
            for (int i = last; i > num; --i)
            {
                lstInstSet[i].pbRepeat.copyBlockParmeter(lstInstSet[i - 1].pbRepeat);
                lstInstSet[i].pbRepeat.displayBlockProperty();

                lstInstSet[i].pbAction.copyBlockParmeter(lstInstSet[i - 1].pbAction);
                lstInstSet[i].pbAction.displayBlockProperty();
                if (lstInstSet[i].pbAction.fSelect)
                    lstInstSet[i].pbAction.fSelect = false;

                lstInstSet[i].pbCondition.copyBlockParmeter(lstInstSet[i - 1].pbCondition);
                lstInstSet[i].pbCondition.displayBlockProperty();
                if (lstInstSet[i].pbCondition.fSelect)
                    lstInstSet[i].pbCondition.fSelect = false;
            }

            // Change the selected control
            ((FrmMainWindow)(Parent)).displayPropertyControl(null, false);

            // New block Initialization
            lstInstSet[num].pbRepeat.initializeForInsertionProcessing();
            updateRepeatInfo(num, 0);

            lstInstSet[num].pbAction.Initialize();
            lstInstSet[num].pbAction.displayBlockProperty();

            lstInstSet[num].pbCondition.Initialize();
            lstInstSet[num].pbCondition.displayBlockProperty();

            lstInstSet[num].pbAction.Invalidate();
            lstInstSet[num].pbCondition.Invalidate();
            pnlDrawField.Invalidate();

            // Setting the execution availability of the icon button
            ((FrmMainWindow)(Parent)).updateMenuIcons(false);
        }

        // Function to put a line because the block cannot be used
        private void set_box_disable(MyPictureBox target)
        {
            // Setting nBlockID to -1 makes the repeat box empty while fDisable marks it as inside
            // a range. The diagonal drawn here stays only until the next paint, and pbRepeat_Paint
            // draws it again.
            target.Image = null;
            target.fDisable = true;
            target.nBlockID = -1;

            Graphics g = target.CreateGraphics();
            Pen p = new Pen(Color.Black, 1);
            // The diagonal runs from bottom-left to top-right and is kept 3 px inside the box.
            g.DrawLine(p, 0, target.Height - 3, target.Width - 3, 0);
            g.Dispose();
        }

        // Function to put a line because the block cannot be used (because it is redrawn by paint)
        private void redraw_disable_box(MyPictureBox target, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.Black, 1);
            g.DrawLine(p, 0, target.Height - 3, target.Width - 3, 0);
        }

        /// <summary>
        /// Draw the selection frame of a block
        /// </summary>
        /// <param name="target"></param>
        /// <param name="e"></param>
        /// <param name="color"></param>
        private void redraw_select_box(MyPictureBox target, PaintEventArgs e, Color color)
        {
            Graphics g = e.Graphics;

            GraphicsPath path;

            int lineWidth;
            if (target is ActionPictureBox)
            {
                lineWidth = 4;
                path = createPath(target.Width, target.Height, 13, 13, lineWidth);
            }
            else
            {
                lineWidth = 3;
                path = createPath(target.Width, target.Height, 58, 58, lineWidth);
            }
            Pen pen = new Pen(color, lineWidth);
            // Anti-aliasing is switched off again because the Graphics comes from the paint event
            // and may be shared with other drawing.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawPath(pen, path);
            g.SmoothingMode = SmoothingMode.None;
            pen.Dispose();
        }

        private void highlight_menu_box(MyPictureBox target, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.Red, 4))
            {
                Rectangle rctFrame = target.ClientRectangle;

                rctFrame.X += rctFrame.X + Convert.ToInt32(Math.Floor(2.0));
                rctFrame.Y += rctFrame.Y + Convert.ToInt32(Math.Floor(2.0));
                rctFrame.Width -= 4;
                rctFrame.Height -= 4;

                e.Graphics.DrawRectangle(p, rctFrame);
            }
        }

        // Function to create a round coner square
        private GraphicsPath create_round_coner_square_path(int x, int y, int w, int h, int ew, int eh)
        {
            Rectangle myRect = new Rectangle(x, y, w, h);

            int Width = ew;
            int Height = eh;
            
            GraphicsPath myPath = new GraphicsPath();

            myPath.StartFigure();
            // The four arcs are corners of w x h, each ew x eh. Clockwise from the top-right: 270,
            // 0, 90, 180 degrees. CloseFigure draws the straight edges between them.
            myPath.AddArc(myRect.Right - Width, myRect.Top, Width, Height, 270, 90);
            myPath.AddArc(myRect.Right - Width, myRect.Bottom - Height, Width, Height, 0, 90);
            myPath.AddArc(myRect.Left, myRect.Bottom - Height, Width, Height, 90, 90);
            myPath.AddArc(myRect.Left, myRect.Top, Width, Height, 180, 90);
            myPath.CloseFigure();

            return myPath;
        }

        // Function to create arc path
        private GraphicsPath createPath(int bw, int bh, int aw, int ah, int pw)
        {
            // Calculate the path displacement necessary for the pen width.
            int pm = pw / 2;
            int pd = pw % 2;

            GraphicsPath path = new GraphicsPath();

            // Add an arc with the right angle at the upper left
            //    BlockWidth, BlockHeight,
            //    Height of circle, left width
            //    Pen width
            path.StartFigure();
            path.AddArc(bw - aw + pm, bh - ah + pm,
                aw - pd - pm * 2, ah - pd - pm * 2, 0, 90);
            path.AddArc(pm, bh - ah + pm,
                aw - pd - pm * 2, ah - pd - pm * 2, 90, 90);
            path.AddArc(pm, pm,
                aw - pd - pm * 2, ah - pd - pm * 2, 180, 90);
            path.AddArc(bw - aw + pm, pm,
                aw - pd - pm * 2, ah - pd - pm * 2, 270, 90);
            path.CloseAllFigures();

            return path;
        }

        /// <summary>
        /// Callback when initial drag & drop processing finishes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbAction_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // This replaces the system drag cursor with the block-specific icon chosen in
            // pbAction_MouseMove.
            e.UseDefaultCursors = (localDragIcon == null);
            if (localDragIcon != null)
                Cursor.Current = new Cursor(localDragIcon.Handle);
        }

        /// <summary>
        /// Check when adding / deleting / inserting blocks
        /// </summary>
        /// <param name="num">Number of blocks to delete / insert</param>
        /// <param name="proc">Add processing (0)/ Delete processing (1)</param>
        /// <returns>true is no problem, false if problem</returns>
        private bool checkRepeatSet(int num, int proc)
        {
            // Number of blocks (read instruction block limit + 1)
            int count = lstInstSet.Count;
            // last is the final slot index. proc 0 means insert and proc 1 means delete, as
            // updateRepeatInfo uses them.
            int last = count - 1;
            string errFormat;
            string solution;
            string msg;

            if (proc == 0)
            {
                // Insert pushes the last slot's content off the row. This is refused while it
                // holds the end of an open repeat.
                if (lstInstSet[last].pbRepeat.nBlockID == (int)InstructionID.RepTime &&
                    stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING)
                {
                    errFormat = "消去・削除・挿入を行う前に、設定途中のリピートを終わらせて下さい。";
                    solution = "【対策】No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始の終了点を設定するか、No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始を削除してから、本処理を行ってください。";
                    msg = errFormat + Environment.NewLine + solution;
                    MessageBox.Show(msg);
                    return false;
                }
                // Insert would push a start in the second-to-last slot into the last slot, where
                // no end can follow it.
                if (lstInstSet[last - 1].pbRepeat.nBlockID == (int)InstructionID.RepeatTop)
                {
                    errFormat = "本処理により終了が設定できないリピートが作成されます。";
                    solution = "【対策】No." + last + "のリピート処理を確認してください。";
                    msg = errFormat + Environment.NewLine + solution;
                    MessageBox.Show(msg);
                    return false;
                }
            }
            else if (proc == 1)
            {
                // Deleting a slot whose repeat box is an open end is refused while a repeat is
                // being set.
                if (lstInstSet[num].pbRepeat.nBlockID == (int)InstructionID.RepTime &&
                    stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING)
                {
                    errFormat = "消去・削除・挿入を行う前に、設定途中のリピートを終わらせて下さい。";
                    solution = "【対策】No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始の終了点を設定するか、No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始を削除してから、本処理を行ってください。";
                    msg = errFormat + Environment.NewLine + solution;
                    MessageBox.Show(msg);
                    return false;
                }
                else if (num > 0 && num < count - 2)
                {
                    RepeatPictureBox leftNeighborRepeat = lstInstSet[num - 1].pbRepeat;
                    RepeatPictureBox rightNeighborRepeat = lstInstSet[num + 1].pbRepeat;
                    if (leftNeighborRepeat.nBlockID == (int)InstructionID.RepeatTop &&
                        rightNeighborRepeat.nBlockID == (int)InstructionID.RepeatTop)
                    {
                        errFormat = "本処理により終了が設定できないリピートが作成されます。";
                        // The message uses 1-based numbers: num + 1 - 1 is the left neighbour and
                        // num + 1 + 1 the right one.
                        solution = "【対策】No." + (num + 1 - 1) + "とNo." + (num + 1 + 1) + "のリピート処理を確認してください。";
                        msg = errFormat + Environment.NewLine + solution;
                        MessageBox.Show(msg);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Update repeat information after insertion (0) or deletion (1)
        /// </summary>
        /// <param name="num">Block position</param>
        /// <param name="kind">Insertion (0) / deletion (1)</param>
        private void updateRepeatInfo(int num, int kind)
        {
            if (kind == 0)
            {
                // On insert, every start at or after num moves one slot right. This is done by
                // pointing at the repeat box one index higher, since boxes never move.
                if (stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING && stCurrentRepInfo.start.nNumber >= num)
                    stCurrentRepInfo.start = lstInstSet[stCurrentRepInfo.start.nNumber + 1].pbRepeat;

                RepeatInfo target = null;
                foreach (var i in stRepInfo)
                {
                    if (i.start.nNumber >= num)
                        i.start = lstInstSet[i.start.nNumber + 1].pbRepeat;

                    // A range whose end was in the last slot loses its end, which is pushed off
                    // the row. It is reopened as the repeat being set and removed from the
                    // finished list after the loop.
                    if (i.end.nNumber == lstInstSet.Count - 1)
                    {
                        stCurrentRepInfo.start = i.start;
                        stCurrentRepInfo.status = (int)RepeatInfo.STATUS.SETTING;
                        target = i;
                        // The boxes in the reopened range are made usable again so a new end can
                        // be dropped.
                        for (int j = i.start.nNumber; j < lstInstSet.Count; ++j)
                        {
                            lstInstSet[j].pbRepeat.fDisable = false;
                            lstInstSet[j].pbRepeat.Invalidate();
                        }
                    }
                    else if (i.end.nNumber >= num)
                        i.end = lstInstSet[i.end.nNumber + 1].pbRepeat;
                    i.updateHint();
                }
                // Remove(null) does nothing when no range was reopened.
                stRepInfo.Remove(target);
            }
            else if (kind == 1)
            {
                if (stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING)
                {
                    // On delete, an open start after num shifts left. An open start at num was
                    // deleted, so the open repeat is cancelled.
                    if (stCurrentRepInfo.start.nNumber > num)
                        stCurrentRepInfo.start = lstInstSet[stCurrentRepInfo.start.nNumber - 1].pbRepeat;
                    else if (stCurrentRepInfo.start.nNumber == num)
                    {
                        stCurrentRepInfo.start = null;
                        stCurrentRepInfo.status = (int)RepeatInfo.STATUS.INACTIVE;
                    }
                }

                RepeatInfo target = null;
                foreach (var i in stRepInfo)
                {
                    if (i.start.nNumber < num)
                    {
                        // A range ending at the deleted slot loses its end and becomes the open
                        // repeat again.
                        if (i.end.nNumber == num)
                        {
                            stCurrentRepInfo.start = i.start;
                            stCurrentRepInfo.status = (int)RepeatInfo.STATUS.SETTING;
                            target = i;
                            for (int j = i.start.nNumber; j < i.end.nNumber; ++j)
                            {
                                lstInstSet[j].pbRepeat.fDisable = false;
                                lstInstSet[j].pbRepeat.Invalidate();
                            }
                        }
                        else if (i.end.nNumber > num)
                            i.end = lstInstSet[i.end.nNumber - 1].pbRepeat;
                    }
                    else if (i.start.nNumber == num)
                    {
                        target = i;
                        for (int j = i.start.nNumber; j < i.end.nNumber - 1; ++j)
                        {
                            lstInstSet[j].pbRepeat.fDisable = false;
                            lstInstSet[j].pbRepeat.Invalidate();
                        }
                        lstInstSet[i.end.nNumber - 1].pbRepeat.Initialize();
                    }
                    else
                    {
                        // Ranges entirely after num shift one slot left.
                        i.start = lstInstSet[i.start.nNumber - 1].pbRepeat;
                        i.end = lstInstSet[i.end.nNumber - 1].pbRepeat;
                    }
                    i.updateHint();
                }
                // Only one range is removed per call, the last one that matched above.
                stRepInfo.Remove(target);
            }
        }

        /// <summary>
        /// Check instruction block validity
        /// After executing this process, you need to synchronize the icon button state with the function availability list and UpdateMenuIcons
        /// </summary>
        /// <param name="IOStat"></param>
        /// <param name="str_port">Report of the changes made</param>
        public void checkBlockValidity(stRobotIOStatus IOStat, ref string str_port)
        {
            int nAvailableDCnum = IOStat.getNumOfAvailableDCMotors();
            int nAvailableSvnum = IOStat.getNumOfAvailableSvMotors();
            int nAvailableBtnnum = IOStat.getNumOfAvailableButtons();
            int nAvailableSensor = 0;
            int nAvailableSensorOnly = 0;
            int nAvailablePairSensor = 0;
            int nAvailableColorSensor = 0;
            IOStat.getNumOfAvailableSensorConnector(ref nAvailableSensor, ref nAvailableSensorOnly, ref nAvailablePairSensor, ref nAvailableColorSensor);

            // These record each block's disabled state before the check, so only changes are
            // reported in str_port.
            bool[] bActionState = new bool[lstInstSet.Count];
            bool[] bConditionState = new bool[lstInstSet.Count];

            foreach (var inst in lstInstSet)
            {
                bActionState[inst.pbAction.nNumber] = inst.pbAction.fDisable;
                bConditionState[inst.pbCondition.nNumber] = inst.pbCondition.fDisable;
            }


            foreach (Menu.InstructionSet inst in lstInstSet)
            {
                ActionPictureBox mpb = inst.pbAction;
                CondPictureBox cpb = inst.pbCondition;
                int aID = mpb.nBlockID;
                int cID = cpb.nBlockID;
                bool aBool = true;
                bool cBool = true;

                List<int> connecteds = new List<int>();

                if (aID != -1)
                {
                    uint aCat = GetBlockCategory((uint)aID);
                    uint aInd = GetBlockIndex((uint)aID);
                    uint cInd = GetBlockIndex((uint)cID);

                    string smsg = "";

                    switch ((InstructionID)aCat)
                    {
                        case InstructionID.ActionTop:
                            // Move blocks drive two DC motors, so they need at least two
                            // available.
                            if (nAvailableDCnum <= 1)
                                aBool = false;
                            break;

                        case InstructionID.DCMotorTop:
                            if (nAvailableDCnum == 0)
                                aBool = false;
                            else if (nAvailableDCnum == 1)
                            {
                                if (IOStat.fDCMotor1Used && mpb.dcMotorPort == (int)DCMOTOR.MOTOR2)
                                {
                                    mpb.dcMotorPort = (int)DCMOTOR.MOTOR1;
                                    mpb.setDCMotorNumberMiniIcon(mpb.dcMotorPort);
                                    smsg = "M2 --> M1";
                                }
                                else if (IOStat.fDCMotor2Used && mpb.dcMotorPort == (int)DCMOTOR.MOTOR1)
                                {
                                    mpb.dcMotorPort = (int)DCMOTOR.MOTOR2;
                                    mpb.setDCMotorNumberMiniIcon(mpb.dcMotorPort);
                                    smsg += "M1 --> M2";
                                }
                            }
                            break;

                        case InstructionID.ServoMotorTop:
                            if (nAvailableSvnum == 0)
                                aBool = false;
                            break;

                        case InstructionID.LEDTop:
                            #region LED
                            if (nAvailableSensorOnly == 0)
                                aBool = false;
                            else
                            {
                                connecteds = IOStat.getConnectedPartsPin(PartsID.LED);
                                // If the LED's port is still among the connected pins it is kept.
                                // Otherwise it moves to the first connected pin, and the change is
                                // reported as A<old> --> A<new>.
                                int ptemp = mpb.ledPort;
                                mpb.ledPort = connecteds[0];
                                foreach(int i in connecteds)
                                    if(i == ptemp)
                                    {
                                        mpb.ledPort = ptemp;
                                        break;
                                    }
                                if (mpb.ledPort != ptemp)
                                    smsg = "A" + ptemp.ToString() + " --> A" + mpb.ledPort.ToString();
                            }
                            #endregion
                            break;

                        case InstructionID.ColorLEDTop:
                            if (nAvailablePairSensor == 0)
                                aBool = false;
                            break;

                        case InstructionID.BuzzerTop:
                            #region Buzzer
                            if (nAvailableColorSensor == 0)
                                aBool = false;
                            else
                            {
                                connecteds = IOStat.getConnectedPartsPin(PartsID.Buzzer);
                                // The buzzer follows the same rule as the LED: keep the current
                                // pin if it is connected, otherwise use the first connected pin.
                                int ptemp = mpb.bzrPort;
                                mpb.bzrPort = connecteds[0];
                                foreach (int i in connecteds)
                                    if (i == ptemp)
                                    {
                                        mpb.bzrPort = ptemp;
                                        break;
                                    }
                                if (mpb.bzrPort != ptemp)
                                    smsg = "A" + ptemp.ToString() + " --> A" + mpb.bzrPort.ToString();
                            }
                            #endregion
                            break;
                    }   // switch aCat

                    // With no sensors and no buttons, every sensor condition is disabled. With
                    // exactly one of either, a single-sensor condition stays valid but a pair is
                    // disabled.
                    if (nAvailableSensor == 0 && nAvailableBtnnum == 0)
                    {
                        switch ((InstructionID)cID)
                        {
                            case InstructionID.SensorTop:
                            case InstructionID.SensorPair:
                                cBool = false;
                                break;

                            case InstructionID.noConditionTop:
                                cBool = true;
                                break;
                        }
                    }
                    else if ((nAvailableSensor == 1 && nAvailableBtnnum == 0) ||
                             (nAvailableSensor == 0 && nAvailableBtnnum == 1))
                    {
                        switch ((InstructionID)cID)
                        {
                            case InstructionID.SensorTop:
                                cBool = true;
                                break;

                            case InstructionID.SensorPair:
                                cBool = false;
                                break;
                        }
                    }
                    // cBool and aBool start as true, so any case not matched above enables the
                    // block.
                    mpb.indicateDisableIcon(aBool);
                    cpb.indicateDisableIcon(cBool);

                    cpb.displayBlockProperty();

                    // In hiragana mode the messages are written inline. Otherwise they come from
                    // resources.
                    bool jp = FrmMainWindow.hiraganaMode;
                    string astr = "", cstr = "";
                    if(mpb.fDisable != bActionState[mpb.nNumber])
                    {
                        if (mpb.fDisable) { astr = jp? "ゆうこう -> むこう" : Properties.Resources.str_msg_io_invalidate; }
                        else              { astr = jp? "ゆうこう <- むこう" : Properties.Resources.str_msg_io_validate; }
                    }
                    if (cpb.fDisable != bConditionState[cpb.nNumber])
                    {
                        if (cpb.fDisable) { cstr = jp? "ゆうこう -> むこう" : Properties.Resources.str_msg_io_invalidate; }
                        else              { cstr = jp? "ゆうこう <- むこう" : Properties.Resources.str_msg_io_validate; }
                    }
                    if (astr != "" || smsg != "" || cstr != "")
                    {
                        // An empty column gets two tabs instead of one, so the three columns of
                        // the report stay aligned.
                        string tab1 = (astr != "" ? "\t" : "\t\t");
                        string tab2 = (smsg != "" ? "\t" : "\t\t");
                        // Each changed slot adds one report line using its 1-based number.
                        str_port += "No." + (mpb.nNumber + 1) + ":\t" +
                             astr + tab1 +
                             smsg + tab2 +
                            cstr + "\r\n";
                    }

                }
            }
        }

        /// <summary>
        /// Bluetooth設定が変わったときに凍結された遠隔操作制御ブロックをきちんと保つ
        /// </summary>
        /// <param name="count"></param>
        public void checkIRValidity(int count)
        {
            // Number of registered IR codes
            int n = FrmMainWindow.orderIR.Count;

            // Update all sensor condition blocks
            foreach(Menu.InstructionSet inst in lstInstSet)
            {
		CondPictureBox cpb = inst.pbCondition;
		int id = cpb.nBlockID;

		// Discrimination as a switching condition
		if(id == (int)InstructionID.SensorTop || id == (int)InstructionID.SensorPair)
		{
		    // A single-sensor block checks one sensor entry and a pair checks two.
		    int loop = (id == (int)InstructionID.SensorTop) ? 1 : 2;
		    for (int i = 0; i < loop; ++i)
		    {
			SensorConditionInfo info = cpb.Sensors[i];
			if (info.kind == (int)StuduinoPart.IRReceive.ID)
			{
			    // The int threshold holds an IR code bit-for-bit. It is reinterpreted as uint to
			    // look it up among the registered codes.
			    uint key = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(info.threshold),0);
			    if (FrmMainWindow.orderIR.IndexOf(key) < 0)
			    {
				// An unregistered code falls back to the first registered code, or to 0 when none
				// exist.
				if (n == 0)
				    info.threshold = 0;
				else
				    info.threshold = System.BitConverter.ToInt32(System.BitConverter.GetBytes(FrmMainWindow.orderIR[0]),0);
			    }
			}
		    }
		}

		// Update display
		cpb.displayBlockProperty();
            }
        }

        /// <summary>
        /// The sensor number referred to by the block is changed depending on the kind.
        /// </summary>
        /// <param name="IOStat"></param>
        public void updateSensorKind(stRobotIOStatus IOStat)
        {
            bool[] validButton = { IOStat.fBtn1Used, IOStat.fBtn2Used, IOStat.fBtn3Used, IOStat.fBtn4Used };
            bool[] validSensor = { IOStat.fSns1Used, IOStat.fSns2Used, IOStat.fSns3Used, IOStat.fSns4Used, IOStat.fSns5Used, IOStat.fSns6Used, IOStat.fSns7Used, IOStat.fSns8Used };
            int[] kindSensor = { IOStat.nSns1Kind, IOStat.nSns2Kind, IOStat.nSns3Kind, IOStat.nSns4Kind, IOStat.nSns5Kind, IOStat.nSns6Kind, IOStat.nSns7Kind, IOStat.nSns8Kind };

            foreach (Menu.InstructionSet inst in lstInstSet)
            {
                if (inst.pbCondition.nBlockID != -1)
                {
                    // Save current sensor information
                    int curPin0 = inst.pbCondition.sensor1PinIndex;
                    int curPin1 = inst.pbCondition.sensor2PinIndex;
                    int curKind0 = inst.pbCondition.sensor1Kind;
                    int curKind1 = inst.pbCondition.sensor2Kind;

                    // Remove terminals that are not available for I2C.
                    if(curKind0 == (int)StuduinoPart.I2CDevice.ID ||
                       curKind1 == (int)StuduinoPart.I2CDevice.ID)
                    {
                        if (!IOStat.fI2C1Used)
                        {
                            if(ZensaNor.ValueTypeI2C.getValues(ValueTypeI2C.ValueType.I2C1).Contains(ValueTypeI2C.getValue(curPin0)))
                                curPin0 = 0;
                            if (ZensaNor.ValueTypeI2C.getValues(ValueTypeI2C.ValueType.I2C1).Contains(ValueTypeI2C.getValue(curPin1)))
                                curPin1 = 0;
                        }
                        if (!IOStat.fI2C2Used)
                        {
                            if (ZensaNor.ValueTypeI2C.getValues(ValueTypeI2C.ValueType.I2C2).Contains(ValueTypeI2C.getValue(curPin0)))
                                curPin0 = 0;
                            if (ZensaNor.ValueTypeI2C.getValues(ValueTypeI2C.ValueType.I2C2).Contains(ValueTypeI2C.getValue(curPin1)))
                                curPin1 = 0;
                        }
                        if (!IOStat.fI2C3Used)
                        {
                            if (ZensaNor.ValueTypeI2C.getValues(ValueTypeI2C.ValueType.I2C3).Contains(ValueTypeI2C.getValue(curPin0)))
                                curPin0 = 0;
                            if (ZensaNor.ValueTypeI2C.getValues(ValueTypeI2C.ValueType.I2C3).Contains(ValueTypeI2C.getValue(curPin1)))
                                curPin1 = 0;
                        }
                    }

                    // If it is in use I2C, the analog terminal is not available
                    if(IOStat.fI2C1Used | IOStat.fI2C2Used | IOStat.fI2C3Used)
                    {
                        if(curPin0 == 4 | curPin0 == 5)
                            curPin0 = 0;
                        if(curPin1 == 4 | curPin1 == 5)
                            curPin1 = 0;
                    }

                    // Remove terminals not available for Bluetooth
                    if(curKind0 == (int)StuduinoPart.Bluetooth.ID || curKind1 == (int)StuduinoPart.Bluetooth.ID)
                    {
                        if(!IOStat.fBluetooth)
                        {
                            if (ZensaNor.ValueTypeBT.getAll().Contains(ValueTypeBT.getValue(curPin0)))
                                curPin0 = 0;
                            if (ZensaNor.ValueTypeBT.getAll().Contains(ValueTypeBT.getValue(curPin1)))
                                curPin1 = 0;
                        }
                    }

                    // If it is in use of ultrasonic waves, the digital 2 terminals are not usable
                    if (IOStat.fUltrasonic)
                    {
                        if (curPin0 == 1)   // digital 2
                            curPin0 = 0;
                        if (curPin1 == 1)   // digital 2
                            curPin1 = 0;
                    }

                    // Obtain the check result
                    int nSensor0 = IOStat.getSensorKind(curPin0);
                    int nSensor1 = IOStat.getSensorKind(curPin1);

                    // Update if I2C is used or the kind has changed
                    if(curKind0 == (int)StuduinoPart.I2CDevice.ID ||
                        curKind0 != nSensor0 ||
                        curKind1 == (int)StuduinoPart.I2CDevice.ID ||
                        curKind1 != nSensor1)
                    {
                        // Overwrite update
                        if (curPin0 < (int)RobotIO.SensorCount)
                        {
                            inst.pbCondition.sensor1Kind = IOStat.getSensorKind(curPin0);
                            inst.pbCondition.sensor1PinIndex = curPin0;
                            inst.pbCondition.updateSensor(0, (PartsID)IOStat.getSensorKind(curPin0));
                        }
                        if (curPin1 < (int)RobotIO.SensorCount)
                        {
                            inst.pbCondition.sensor2Kind = IOStat.getSensorKind(curPin1);
                            inst.pbCondition.sensor2PinIndex = curPin1;
                            inst.pbCondition.updateSensor(1, (PartsID)IOStat.getSensorKind(curPin1));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sync to match the label language
        /// </summary>
        public void updateIconLabel()
        {
            foreach (Menu.InstructionSet inst in lstInstSet)
            {
                inst.pbCondition.displayBlockProperty();
            }
        }

        /// <summary>
        /// Permit or prohibit scroll operation during drag
        /// </summary>
        private void toggleScrollable()
        {
            isScrollable = !isScrollable;
        }

        /// <summary>
        /// Timer Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsc_Tick(object sender, EventArgs e)
        {
            // Toggle scroll on/off
            toggleScrollable();
        }

        /// <summary>
        /// Convert to hiragana
        /// </summary>
        public void convertToHiragana()
        {
            CharConverter.convertToHiragana(tsmItem1);
            CharConverter.convertToHiragana(tsmItem2);
            CharConverter.convertToHiragana(tsmItem3);
        }

        /// <summary>
        /// Output the block itself to a writable stream provided
        /// </summary>
        /// <param name="sw"></param>
        public void outputBlockInfo(StreamWriter sw, string name = "Not specified.")
        {
            // Name here is the control's own Name property, not the name parameter, which is not
            // used.
            sw.WriteLine(Name);
            foreach (var inst in lstInstSet)
            {
                inst.pbAction.outputBlockData(sw);
                inst.pbCondition.outputBlockData(sw);
                inst.pbRepeat.outputBlockData(sw);
                // Each slot is written as action, condition and repeat data followed by a blank
                // line.
                sw.WriteLine();
            }
        }

        //---------------------------------------------
        // Deserialize processing
        //---------------------------------------------
        /// <summary>
        /// Returns the status of repeated processing
        /// </summary>
        public int settingRepeatStatus
        {
            get { return stCurrentRepInfo.status; }
        }

        /// <summary>
        /// Returns the start position of repeated processing
        /// </summary>
        public int settingRepeatStartPoint
        {
            // This throws when no repeat is open, because start is then null.
            get { return stCurrentRepInfo.start.nNumber; }
        }

        /// <summary>
        /// Returns the end position of repeated processing
        /// </summary>
        public int settingRepeatEndPoint
        {
            // end is only set while a RepTime drag hovers a valid slot, and is null otherwise.
            get { return stCurrentRepInfo.end.nNumber; }
        }

        /// <summary>
        /// Set block property by byte array and pointer to it
        /// </summary>
        /// <param name="b">Byte array</param>
        /// <param name="pos">Position in the byte array</param>
        /// <returns>Position after the read data</returns>
        public int setRepeatBlockProperties(byte[] b, int pos)
        {
            // The layout is a little-endian Int32 count, then count triples (start, end, loop
            // count), then an Int32 status, and a start index only when status is not 0. It
            // mirrors getRepeatInfo.
            int numOfRepeat = BitConverter.ToInt32(b, pos);
            pos += 4;

            for (int j = 0; j < numOfRepeat; j++)
            {
                int startPos = BitConverter.ToInt32(b, pos);
                pos += 4;
                int endPos = BitConverter.ToInt32(b, pos);
                pos += 4;
                int loopNumber = BitConverter.ToInt32(b, pos);
                pos += 4;
                RepeatInfo rpInfo = new RepeatInfo();
                // The indexes are used as given, so a start or end outside the row throws.
                rpInfo.start = lstInstSet[startPos].pbRepeat;
                rpInfo.end = lstInstSet[endPos].pbRepeat;
                rpInfo.loopNumber = loopNumber;
                rpInfo.lpNumHint = new ToolTip();
                String	qtipstring;
                if(FrmMainWindow.hiraganaMode)
                    qtipstring = "くりかえしかいすう: ";
                else
                    qtipstring = Properties.Resources.str_tooltip_repinfo + ": ";
                // A loop count of 255 is displayed as infinite.
                qtipstring += (rpInfo.loopNumber == 255 ? "∞" : rpInfo.loopNumber.ToString());
                rpInfo.lpNumHint.SetToolTip(rpInfo.end, qtipstring);
                stRepInfo.Add(rpInfo);
            }
            stCurrentRepInfo.status = BitConverter.ToInt32(b, pos);
            pos += 4;
            // A non-zero status means a repeat was open, so its start is restored.
            if (stCurrentRepInfo.status != 0)
            {
                int statPos = BitConverter.ToInt32(b, pos);
                stCurrentRepInfo.start = lstInstSet[statPos].pbRepeat;
                pos += 4;
            }

            return pos;
        }

        /// <summary>
        /// This produces the same sequence that setRepeatBlockProperties reads.
        /// </summary>
        public void getRepeatInfo(out List<int> l)
        {
            l = new List<int>();

            l.Add(stRepInfo.Count);
            foreach (RepeatInfo rpInfo in stRepInfo)
            {
                l.Add(rpInfo.start.nNumber);
                l.Add(rpInfo.end.nNumber);
                l.Add(rpInfo.loopNumber);
            }

            l.Add(stCurrentRepInfo.status);
            if (stCurrentRepInfo.status != 0)
            {
                l.Add(stCurrentRepInfo.start.nNumber);
            }
        }

        /// <summary>
        /// Update Block Display
        /// </summary>
        public void displayRepeatBlockProperty()
        {
            foreach (var i in stRepInfo)
            {
                displayBlockProperty(i.start);
                displayBlockProperty(i.end);
            }
            // The open repeat's start is refreshed as well as every finished range.
            if (stCurrentRepInfo.status != (int)RepeatInfo.STATUS.INACTIVE)
                displayBlockProperty(stCurrentRepInfo.start);

            // Redraw background / arrow of PictureBox at the end
            pnlDrawField.Invalidate();
        }

        // Processing when dragging and leaving the repeat block area
        private void pbRepeat_DragLeave(object sender, EventArgs e)
        {
            // A RepTime hover changed the preview range, so the whole panel is repainted to remove
            // it.
            if (fNeedRepaint)
            {
                pnlDrawField.Invalidate();
                fNeedRepaint = false;
            }
            // Re-draw block
            ((MyPictureBox)sender).Invalidate();
        }

        // Processing when drag enters area of repeat block
        private void pbRepeat_DragEnter(object sender, DragEventArgs e)
        {
            MyPictureBox tb = (MyPictureBox)sender;
            if (!e.Data.GetDataPresent(tpDDDRepeat))
            {
                e.Effect = DragDropEffects.None;
                fNeedRepaint = false;
                return;
            }

            // A disabled repeat box lies inside an existing range (see DragDrop), so nothing can
            // be dropped on it.
            if (tb.fDisable)
            {
                e.Effect = DragDropEffects.None;
                fNeedRepaint = false;
                return;
            }
            DragDropDataRepeat info = (DragDropDataRepeat)e.Data.GetData(tpDDDRepeat);
            if (info.nID == InstructionID.RepeatTop)
            {
                fNeedRepaint = false;
                switch (stCurrentRepInfo.status)
                {
                    case (int)RepeatInfo.STATUS.INACTIVE:
                        // A start is refused in the last slot or when the next box is inside a
                        // range, since neither leaves room for an end. A start is also refused
                        // while another repeat is open.
                        if (tb.nNumber == lstInstSet.Count - 1)
                            e.Effect = DragDropEffects.None;
                        else if (lstInstSet[tb.nNumber + 1].pbRepeat.fDisable)
                            e.Effect = DragDropEffects.None;
                        else
                            e.Effect = DragDropEffects.Copy;
                        break;
                    case (int)RepeatInfo.STATUS.DISABLE:
                    case (int)RepeatInfo.STATUS.SETTING:
                        e.Effect = DragDropEffects.None;
                        break;
                }
            }
            else if (info.nID == InstructionID.RepTime)
            {
                fNeedRepaint = true;
                switch (stCurrentRepInfo.status)
                {
                    case (int)RepeatInfo.STATUS.SETTING:
                        int s = stCurrentRepInfo.start.nNumber;
                        int e2 = tb.nNumber;
                        // An end must come after the open start. An end at or before it clears the
                        // preview.
                        if (s >= e2)
                        {
                            e.Effect = DragDropEffects.None;
                            stCurrentRepInfo.end = null;
                            pnlDrawField.Invalidate();
                        }
                        else
                        {
                            bool	flag = false;

                            // An end is refused if any box between start and end already belongs
                            // to another range, so ranges never overlap.
                            for (int i = s + 1; i < e2; ++i)
                            {
                                if (lstInstSet[i].pbRepeat.fDisable)
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag)
                                e.Effect = DragDropEffects.None;
                            else
                            {
                                e.Effect = DragDropEffects.Copy;
                                // The hovered slot becomes the preview end. Paint draws its
                                // outline once, because fReDrwRptRng is set.
                                stCurrentRepInfo.end = tb;
                                pnlDrawField.Invalidate();
                                fReDrwRptRng = true;
                            }
                        }
                        break;
                    case (int)RepeatInfo.STATUS.INACTIVE:
                    case (int)RepeatInfo.STATUS.DISABLE:
                        e.Effect = DragDropEffects.None;
                        break;
                }
            }

            if (e.Effect == DragDropEffects.Copy)
            {
                // Frame display: Red line, 2 pixel thick
                using (Pen p = new Pen(Color.Red, 2))
                {
                    // Get the drag destination area
                    Rectangle rctFrame = tb.ClientRectangle;
                    // Fix the drag destination area
                    rctFrame.X += rctFrame.X + Convert.ToInt32(Math.Floor(1.0));
                    rctFrame.Y += rctFrame.Y + Convert.ToInt32(Math.Floor(1.0));
                    rctFrame.Width -= 2;
                    rctFrame.Height -= 2;
                    // Pen to draw frame
                    Graphics g = tb.CreateGraphics();
                    g.DrawRectangle(p, rctFrame);
                    g.Dispose();
                }
            }
        }

        // Processing when dropping to the repeat block area
        private void pbRepeat_DragDrop(object sender, DragEventArgs e)
        {
            // History is pushed before the repeat state changes.
            ehPushHistory(sender, e);
            ((FrmMainWindow)Parent).IsFileModified = true;

            // Restore Block Display Settings
            MyPictureBox tb = (MyPictureBox)sender;
            tb.BackColor = Color.Transparent;
            tb.BorderStyle = BorderStyle.None;

            DragDropDataRepeat info = (DragDropDataRepeat)e.Data.GetData(tpDDDRepeat);
            // The repeat category bits are removed, leaving the icon index.
            uint index = (uint)info.nID & ~(uint)InstructionID.RepeatTop;
            ((RepeatPictureBox)tb).repeatIconIdex = (uint)index;
            tb.nBlockID = (int)info.nID;
            // The start or end box itself is marked disabled, so another repeat block cannot be
            // dropped on it.
            tb.fDisable = true;

            if (info.nID == InstructionID.RepeatTop)
            {
                // A start opens a repeat, and the next RepTime drop closes it.
                stCurrentRepInfo.status = (int)RepeatInfo.STATUS.SETTING;
                stCurrentRepInfo.start = tb;
            }
            else if (info.nID == InstructionID.RepTime)
            {
                RepeatInfo newRepeat = new RepeatInfo();
                newRepeat.start = stCurrentRepInfo.start;
                newRepeat.end = tb;
                // The dialog starts at 5. If it is cancelled, loopNumber keeps RepeatInfo's
                // default.
                Number n = new Number(5);
                if (n.ShowDialog(this) == DialogResult.OK)
                    newRepeat.loopNumber = n.getNumber();
                n.Dispose();
                newRepeat.lpNumHint = new ToolTip();
                string qtipstring;
                if (FrmMainWindow.hiraganaMode)
                    qtipstring = "くりかえしかいすう: ";
                else
                    qtipstring = Properties.Resources.str_tooltip_repinfo + ": ";
                qtipstring += (newRepeat.loopNumber == 255 ? "∞" : newRepeat.loopNumber.ToString());
                newRepeat.lpNumHint.SetToolTip(newRepeat.end, qtipstring);
                stRepInfo.Add(newRepeat);
                int startPos = newRepeat.start.nNumber;
                int endPos = newRepeat.end.nNumber;
                // Boxes strictly between start and end are disabled and crossed out. The start and
                // end boxes keep their icons.
                for (int i = startPos + 1; i < endPos; ++i)
                {
                    lstInstSet[i].pbRepeat.fDisable = true;
                    set_box_disable(lstInstSet[i].pbRepeat);
                }
                pnlDrawField.Invalidate();
                // The open repeat is closed once the finished range is stored.
                stCurrentRepInfo.initSet();
            }
        }

        // Processing when a repetitive block is clicked
        private void pbRepeat_MouseDown(object sender, MouseEventArgs e)
        {
            if (((FrmMainWindow)(Parent)).isTestExcution) return;

            if (((e.Button & MouseButtons.Right) == MouseButtons.Right)) return;

            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                MyPictureBox tb = (MyPictureBox)sender;
                foreach (var i in stRepInfo)
                {
                    // Clicking a repeat end edits that range's loop count. Start boxes are not
                    // matched here.
                    if (i.end.Equals(tb))
                    {
                        Number n = new Number(i.loopNumber);
                        if (n.ShowDialog(this) == DialogResult.OK)
                        {
                            i.loopNumber = n.getNumber();
                            ((FrmMainWindow)Parent).IsFileModified = true;
                        }
                        n.Dispose();

                        string qtipstring;
                        if (FrmMainWindow.hiraganaMode)
                            qtipstring = "くりかえしかいすう: ";
                        else
                            qtipstring = Properties.Resources.str_tooltip_repinfo + ": ";
                        qtipstring += (i.loopNumber == 255 ? "∞" : i.loopNumber.ToString());
                        i.lpNumHint.SetToolTip(i.end, qtipstring);
                        break;
                    }
                }
            }
            // If select multiple, reset
            if ((Parent as FrmMainWindow).isMultiSelect)
            {
                resetMultiSelect();
                (Parent as FrmMainWindow).isMultiSelect = false;
            }
            ((FrmMainWindow)(Parent)).displayPropertyControl(null, false);
        }

        // Re-draw of repeat block
        private void pbRepeat_Paint(object sender, PaintEventArgs e)
        {
            MyPictureBox tb = (MyPictureBox)sender;

            // Only the empty, disabled boxes inside a range get the diagonal drawn again.
            if (tb.fDisable && tb.Image == null)
            {
                redraw_disable_box(tb, e);
            }
        }

        // Function to initialize repeat block
        private void initRepeatBox(MyPictureBox t)
        {
            t.Image = null;
            t.nBlockID = -1;
            t.fDisable = false;
        }

        // Function to check the current repeat status
        private void checkRepeatState()
        {
        }

        // Processing to clear repeat information (clear = true / return number = false)
        private bool clearRepeatInfo(MyPictureBox target, bool add)
        {
            // Return value: true execute successfully, false unexecuted
            bool result = true;

            // End of repeated processing setting flag
            if (stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING)
            {
                // Clearing the open start cancels the open repeat.
                if (stCurrentRepInfo.start.Equals(target))
                {
                    stCurrentRepInfo.initSet();
                    pnlDrawField.Invalidate();
                    initRepeatBox(target);
                    return result;
                }
                // Inhibits the positioning of the dual instruction
                else if (add && stCurrentRepInfo.start.nNumber == lstInstSet.Count - 2)
                {
                    string errMsg = "本処理により終了が設定できないリピートが作成されます。" + Environment.NewLine +
                        "【対策】No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート処理を確認してください。";
                    MessageBox.Show(errMsg);
                    result = false;
                    return result;
                }
            }
            foreach (var rpl in stRepInfo)
            {
                // If there is an instruction to arrange the current instruction block and repeat ...
                if (add && target.nNumber == rpl.start.nNumber + 1)
                {
                    result = false;
                    string errMsg = "本処理により終了が設定できないリピートが作成されます。" + Environment.NewLine +
                        "【対策】No." + (rpl.start.nNumber + 1) + "のリピート処理を確認してください。";
                    MessageBox.Show(errMsg);
                    break;
                }
                // If the current repeated processing start
                else if (rpl.start.Equals(target))
                {
                    stRepInfo.Remove(rpl);
                    int fromPos = rpl.start.nNumber;
                    int toPos = rpl.end.nNumber;
                    for (int k = fromPos; k <= toPos; ++k)
                    {
                        initRepeatBox(lstInstSet[k].pbRepeat);
                    }
                    rpl.clear();
                    break;
                }
                // If you have already started at the beginning of the repeat operation
                else if (rpl.end.Equals(target))
                {
                    // Display setting flag at the end of repeat operation: not displayed
                    if (stCurrentRepInfo.status == (int)RepeatInfo.STATUS.SETTING)
                    {
                        result = false;
                        string errMsg =
                            "消去・削除・挿入を行う前に、設定途中のリピートを終わらせて下さい。" + Environment.NewLine +
                            "【対策】No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始の終了点を設定するか、No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始を削除してから、本処理を行ってください。";
                        MessageBox.Show(errMsg);
                        break;
                    }
                    stRepInfo.Remove(rpl);
                    int fromPos = rpl.start.nNumber;
                    int toPos = rpl.end.nNumber;
                    for (int k = fromPos + 1; k <= toPos; ++k)
                    {
                        initRepeatBox(lstInstSet[k].pbRepeat);
                    }
                    stCurrentRepInfo.status = (int)RepeatInfo.STATUS.SETTING;
                    stCurrentRepInfo.start = rpl.start;
                    stCurrentRepInfo.end = null;
                    rpl.clear();
                    break;
                }
                // If the start of repeated processing is 1 position ahead
                else if (stCurrentRepInfo.start != null &&
                    target.nNumber == rpl.start.nNumber - 1 &&
                    target.nNumber == stCurrentRepInfo.start.nNumber + 1)
                {
                    result = false;
                    string errMsg =
                        "消去・削除・挿入を行う前に、設定途中のリピートを終わらせて下さい。" + Environment.NewLine +
                        "【対策】No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始の終了点を設定するか、No." + (stCurrentRepInfo.start.nNumber + 1) + "のリピート開始を削除してから、本処理を行ってください。";
                    MessageBox.Show(errMsg);
                    break;
                }
            }

            pnlDrawField.Invalidate();
            return result;
        }

        /// <summary>
        /// Determine if Block position is during repeat processing
        /// </summary>
        /// <param name="pos">Block position</param>
        /// <returns>True means during Repeat processing</returns>
        private bool isRepeatProcessing(int pos)
        {
            bool ret = false;

            foreach (RepeatInfo dest in stRepInfo)
            {
                int srcNum = dest.start.nNumber;
                int destNumber = dest.end.nNumber;
                // This is true for slots after the start up to and including the end. The start
                // slot itself counts as outside.
                if (pos > srcNum && pos <= destNumber)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Obtain the loop information of the target block
        /// </summary>
        /// <param name="target">Target block pointer</param>
        /// <returns>Number of repeats for target block</returns>
        public int getRepeatCount(MyPictureBox target)
        {
            // -1 means target is not the start of any range.
            int ret = -1;

            foreach (RepeatInfo dest in stRepInfo)
            {
                if (dest.start.Equals(target))
                {
                    ret = dest.loopNumber;
                    break;
                }
            }

            return ret;
        }
    }
}
