using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using System.Management;

namespace ZensaNor
{
    public partial class FrmMainWindow : Form
    {
        /// <summary>
        /// Builds every palette icon and menu; icons sharing a MouseDown handler must be told apart
        /// by sender.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainWindow));
            this.pnlCondition = new System.Windows.Forms.Panel();
            this.pbNoCondition = new System.Windows.Forms.PictureBox();
            this.pbSensor1 = new System.Windows.Forms.PictureBox();
            this.pbSensor9 = new System.Windows.Forms.PictureBox();
            this.pnlAction = new System.Windows.Forms.Panel();
            this.pbPinConf = new System.Windows.Forms.PictureBox();
            this.pbMelody = new System.Windows.Forms.PictureBox();
            this.pbBuzzer = new System.Windows.Forms.PictureBox();
            this.pbLED = new System.Windows.Forms.PictureBox();
            this.pbWait = new System.Windows.Forms.PictureBox();
            this.pbSvMotorMulti = new System.Windows.Forms.PictureBox();
            this.pbDCMotor = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pbBack = new System.Windows.Forms.PictureBox();
            this.pbFwd = new System.Windows.Forms.PictureBox();
            this.pbRotation = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbBLeft = new System.Windows.Forms.PictureBox();
            this.pbBRight = new System.Windows.Forms.PictureBox();
            this.pnlSubMenu = new System.Windows.Forms.Panel();
            this.pbSubMenu1 = new System.Windows.Forms.PictureBox();
            this.pbSubMenu2 = new System.Windows.Forms.PictureBox();
            this.pnlRepeat = new System.Windows.Forms.Panel();
            this.pbRepStart = new System.Windows.Forms.PictureBox();
            this.pbRepTime = new System.Windows.Forms.PictureBox();
            this.tbMenu = new System.Windows.Forms.TabControl();
            this.tpMenu = new System.Windows.Forms.TabPage();
            this.tpSubMenu1 = new System.Windows.Forms.TabPage();
            this.tpSubMenu2 = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiInitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSouceCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOptionParts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiIRRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiServoCalib = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGyroCalib = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPinCnf = new System.Windows.Forms.ToolStripMenuItem();
            this.実行RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stmiMenuTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMakeAndGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSvRTMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSensorValues = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSerial = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.言語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJapanese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.pbItem1 = new System.Windows.Forms.PictureBox();
            this.pbRunProgram = new System.Windows.Forms.PictureBox();
            this.pbSvRTMode = new System.Windows.Forms.PictureBox();
            this.toolTipIcon = new System.Windows.Forms.ToolTip(this.components);
            this.cbRepeat = new System.Windows.Forms.CheckBox();
            this.lbStduinoConnection = new System.Windows.Forms.Label();
            this.pnlCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensor9)).BeginInit();
            this.pnlAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPinConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMelody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuzzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSvMotorMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDCMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBRight)).BeginInit();
            this.pnlSubMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubMenu2)).BeginInit();
            this.pnlRepeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRepStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRepTime)).BeginInit();
            this.tbMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSvRTMode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCondition
            // 
            resources.ApplyResources(this.pnlCondition, "pnlCondition");
            this.pnlCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlCondition.BackgroundImage = global::ZensaNor.Properties.Resources.window_sensor;
            this.pnlCondition.Controls.Add(this.pbNoCondition);
            this.pnlCondition.Controls.Add(this.pbSensor1);
            this.pnlCondition.Controls.Add(this.pbSensor9);
            this.pnlCondition.Name = "pnlCondition";
            this.toolTipIcon.SetToolTip(this.pnlCondition, resources.GetString("pnlCondition.ToolTip"));
            this.pnlCondition.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCondition_Paint);
            // 
            // pbNoCondition
            // 
            resources.ApplyResources(this.pbNoCondition, "pbNoCondition");
            this.pbNoCondition.Image = global::ZensaNor.Properties.Resources.noCondition;
            this.pbNoCondition.Name = "pbNoCondition";
            this.pbNoCondition.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbNoCondition, resources.GetString("pbNoCondition.ToolTip"));
            this.pbNoCondition.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbNoCondition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbNoCondition_MouseDown);
            // 
            // pbSensor1
            // 
            resources.ApplyResources(this.pbSensor1, "pbSensor1");
            this.pbSensor1.Image = global::ZensaNor.Properties.Resources.sensor_single;
            this.pbSensor1.Name = "pbSensor1";
            this.pbSensor1.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbSensor1, resources.GetString("pbSensor1.ToolTip"));
            this.pbSensor1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbSensor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LSensor_MouseDown);
            // 
            // pbSensor9
            // 
            resources.ApplyResources(this.pbSensor9, "pbSensor9");
            this.pbSensor9.Image = global::ZensaNor.Properties.Resources.sensor_pair;
            this.pbSensor9.Name = "pbSensor9";
            this.pbSensor9.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbSensor9, resources.GetString("pbSensor9.ToolTip"));
            this.pbSensor9.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbSensor9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LSensor_MouseDown);
            // 
            // pnlAction
            // 
            resources.ApplyResources(this.pnlAction, "pnlAction");
            this.pnlAction.BackColor = System.Drawing.Color.Transparent;
            this.pnlAction.BackgroundImage = global::ZensaNor.Properties.Resources.window_work;
            this.pnlAction.Controls.Add(this.pbPinConf);
            this.pnlAction.Controls.Add(this.pbMelody);
            this.pnlAction.Controls.Add(this.pbBuzzer);
            this.pnlAction.Controls.Add(this.pbLED);
            this.pnlAction.Controls.Add(this.pbWait);
            this.pnlAction.Controls.Add(this.pbSvMotorMulti);
            this.pnlAction.Controls.Add(this.pbDCMotor);
            this.pnlAction.Controls.Add(this.pbLeft);
            this.pnlAction.Controls.Add(this.pbBack);
            this.pnlAction.Controls.Add(this.pbFwd);
            this.pnlAction.Controls.Add(this.pbRotation);
            this.pnlAction.Controls.Add(this.pbRight);
            this.pnlAction.Controls.Add(this.pbBLeft);
            this.pnlAction.Controls.Add(this.pbBRight);
            this.pnlAction.Name = "pnlAction";
            this.toolTipIcon.SetToolTip(this.pnlAction, resources.GetString("pnlAction.ToolTip"));
            this.pnlAction.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAction_Paint);
            // 
            // pbPinConf
            // 
            resources.ApplyResources(this.pbPinConf, "pbPinConf");
            this.pbPinConf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPinConf.Image = global::ZensaNor.Properties.Resources.setting;
            this.pbPinConf.Name = "pbPinConf";
            this.pbPinConf.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbPinConf, resources.GetString("pbPinConf.ToolTip"));
            this.pbPinConf.Click += new System.EventHandler(this.pbPinConf_Click);
            // 
            // pbMelody
            // 
            resources.ApplyResources(this.pbMelody, "pbMelody");
            this.pbMelody.Image = global::ZensaNor.Properties.Resources.melody;
            this.pbMelody.Name = "pbMelody";
            this.pbMelody.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbMelody, resources.GetString("pbMelody.ToolTip"));
            this.pbMelody.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbMelody.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBuzzer_MouseDown);
            // 
            // pbBuzzer
            // 
            resources.ApplyResources(this.pbBuzzer, "pbBuzzer");
            this.pbBuzzer.Image = global::ZensaNor.Properties.Resources.buzzer;
            this.pbBuzzer.Name = "pbBuzzer";
            this.pbBuzzer.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbBuzzer, resources.GetString("pbBuzzer.ToolTip"));
            this.pbBuzzer.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbBuzzer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBuzzer_MouseDown);
            // 
            // pbLED
            // 
            resources.ApplyResources(this.pbLED, "pbLED");
            this.pbLED.Image = global::ZensaNor.Properties.Resources.led;
            this.pbLED.Name = "pbLED";
            this.pbLED.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbLED, resources.GetString("pbLED.ToolTip"));
            this.pbLED.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbLED.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLED_MouseDown);
            // 
            // pbWait
            // 
            resources.ApplyResources(this.pbWait, "pbWait");
            this.pbWait.Image = global::ZensaNor.Properties.Resources.wait;
            this.pbWait.Name = "pbWait";
            this.pbWait.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbWait, resources.GetString("pbWait.ToolTip"));
            this.pbWait.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbWait.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbWait_MouseDown);
            // 
            // pbSvMotorMulti
            // 
            resources.ApplyResources(this.pbSvMotorMulti, "pbSvMotorMulti");
            this.pbSvMotorMulti.BackColor = System.Drawing.Color.Transparent;
            this.pbSvMotorMulti.Image = global::ZensaNor.Properties.Resources.sv;
            this.pbSvMotorMulti.Name = "pbSvMotorMulti";
            this.pbSvMotorMulti.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbSvMotorMulti, resources.GetString("pbSvMotorMulti.ToolTip"));
            this.pbSvMotorMulti.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbSvMotorMulti.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SvMotor_MouseDown);
            // 
            // pbDCMotor
            // 
            resources.ApplyResources(this.pbDCMotor, "pbDCMotor");
            this.pbDCMotor.Image = global::ZensaNor.Properties.Resources.dcmotor;
            this.pbDCMotor.Name = "pbDCMotor";
            this.pbDCMotor.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbDCMotor, resources.GetString("pbDCMotor.ToolTip"));
            this.pbDCMotor.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbDCMotor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbLeft
            // 
            resources.ApplyResources(this.pbLeft, "pbLeft");
            this.pbLeft.Image = global::ZensaNor.Properties.Resources.movel;
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbLeft, resources.GetString("pbLeft.ToolTip"));
            this.pbLeft.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbBack
            // 
            resources.ApplyResources(this.pbBack, "pbBack");
            this.pbBack.BackColor = System.Drawing.Color.Transparent;
            this.pbBack.Image = global::ZensaNor.Properties.Resources.movebk;
            this.pbBack.Name = "pbBack";
            this.pbBack.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbBack, resources.GetString("pbBack.ToolTip"));
            this.pbBack.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbFwd
            // 
            resources.ApplyResources(this.pbFwd, "pbFwd");
            this.pbFwd.BackColor = System.Drawing.Color.Transparent;
            this.pbFwd.Image = global::ZensaNor.Properties.Resources.movef;
            this.pbFwd.Name = "pbFwd";
            this.pbFwd.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbFwd, resources.GetString("pbFwd.ToolTip"));
            this.pbFwd.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbFwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbRotation
            // 
            resources.ApplyResources(this.pbRotation, "pbRotation");
            this.pbRotation.Image = global::ZensaNor.Properties.Resources.movert;
            this.pbRotation.Name = "pbRotation";
            this.pbRotation.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbRotation, resources.GetString("pbRotation.ToolTip"));
            this.pbRotation.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbRotation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbRight
            // 
            resources.ApplyResources(this.pbRight, "pbRight");
            this.pbRight.Image = global::ZensaNor.Properties.Resources.mover;
            this.pbRight.Name = "pbRight";
            this.pbRight.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbRight, resources.GetString("pbRight.ToolTip"));
            this.pbRight.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbBLeft
            // 
            resources.ApplyResources(this.pbBLeft, "pbBLeft");
            this.pbBLeft.Image = global::ZensaNor.Properties.Resources.movebl;
            this.pbBLeft.Name = "pbBLeft";
            this.pbBLeft.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbBLeft, resources.GetString("pbBLeft.ToolTip"));
            this.pbBLeft.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbBLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pbBRight
            // 
            resources.ApplyResources(this.pbBRight, "pbBRight");
            this.pbBRight.Image = global::ZensaNor.Properties.Resources.movebr;
            this.pbBRight.Name = "pbBRight";
            this.pbBRight.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbBRight, resources.GetString("pbBRight.ToolTip"));
            this.pbBRight.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbBRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Action_MouseDown);
            // 
            // pnlSubMenu
            // 
            resources.ApplyResources(this.pnlSubMenu, "pnlSubMenu");
            this.pnlSubMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubMenu.BackgroundImage = global::ZensaNor.Properties.Resources.window_sub;
            this.pnlSubMenu.Controls.Add(this.pbSubMenu1);
            this.pnlSubMenu.Controls.Add(this.pbSubMenu2);
            this.pnlSubMenu.Name = "pnlSubMenu";
            this.toolTipIcon.SetToolTip(this.pnlSubMenu, resources.GetString("pnlSubMenu.ToolTip"));
            this.pnlSubMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubMenu_Paint);
            // 
            // pbSubMenu1
            // 
            resources.ApplyResources(this.pbSubMenu1, "pbSubMenu1");
            this.pbSubMenu1.Image = global::ZensaNor.Properties.Resources.sub1;
            this.pbSubMenu1.Name = "pbSubMenu1";
            this.pbSubMenu1.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbSubMenu1, resources.GetString("pbSubMenu1.ToolTip"));
            this.pbSubMenu1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbSubMenu1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SMenu_MouseDown);
            // 
            // pbSubMenu2
            // 
            resources.ApplyResources(this.pbSubMenu2, "pbSubMenu2");
            this.pbSubMenu2.Image = global::ZensaNor.Properties.Resources.sub2;
            this.pbSubMenu2.Name = "pbSubMenu2";
            this.pbSubMenu2.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbSubMenu2, resources.GetString("pbSubMenu2.ToolTip"));
            this.pbSubMenu2.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbSubMenu2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SMenu_MouseDown);
            // 
            // pnlRepeat
            // 
            resources.ApplyResources(this.pnlRepeat, "pnlRepeat");
            this.pnlRepeat.BackColor = System.Drawing.Color.Transparent;
            this.pnlRepeat.BackgroundImage = global::ZensaNor.Properties.Resources.window_rep;
            this.pnlRepeat.Controls.Add(this.pbRepStart);
            this.pnlRepeat.Controls.Add(this.pbRepTime);
            this.pnlRepeat.Name = "pnlRepeat";
            this.toolTipIcon.SetToolTip(this.pnlRepeat, resources.GetString("pnlRepeat.ToolTip"));
            this.pnlRepeat.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRepeat_Paint);
            // 
            // pbRepStart
            // 
            resources.ApplyResources(this.pbRepStart, "pbRepStart");
            this.pbRepStart.Image = global::ZensaNor.Properties.Resources.rep_s;
            this.pbRepStart.Name = "pbRepStart";
            this.pbRepStart.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbRepStart, resources.GetString("pbRepStart.ToolTip"));
            this.pbRepStart.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbRepStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Rep_MouseDown);
            // 
            // pbRepTime
            // 
            resources.ApplyResources(this.pbRepTime, "pbRepTime");
            this.pbRepTime.Image = global::ZensaNor.Properties.Resources.rep_e;
            this.pbRepTime.Name = "pbRepTime";
            this.pbRepTime.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbRepTime, resources.GetString("pbRepTime.ToolTip"));
            this.pbRepTime.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pbIcons_GiveFeedback);
            this.pbRepTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Rep_MouseDown);
            // 
            // tbMenu
            // 
            resources.ApplyResources(this.tbMenu, "tbMenu");
            this.tbMenu.AllowDrop = true;
            this.tbMenu.Controls.Add(this.tpMenu);
            this.tbMenu.Controls.Add(this.tpSubMenu1);
            this.tbMenu.Controls.Add(this.tpSubMenu2);
            this.tbMenu.Multiline = true;
            this.tbMenu.Name = "tbMenu";
            this.tbMenu.SelectedIndex = 0;
            this.tbMenu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbMenu.TabStop = false;
            this.toolTipIcon.SetToolTip(this.tbMenu, resources.GetString("tbMenu.ToolTip"));
            this.tbMenu.SelectedIndexChanged += new System.EventHandler(this.tbMenu_SelectedIndexChanged);
            this.tbMenu.DragOver += new System.Windows.Forms.DragEventHandler(this.tbMenu_DragEnter);
            // 
            // tpMenu
            // 
            resources.ApplyResources(this.tpMenu, "tpMenu");
            this.tpMenu.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tpMenu.Name = "tpMenu";
            this.toolTipIcon.SetToolTip(this.tpMenu, resources.GetString("tpMenu.ToolTip"));
            // 
            // tpSubMenu1
            // 
            resources.ApplyResources(this.tpSubMenu1, "tpSubMenu1");
            this.tpSubMenu1.BackColor = System.Drawing.Color.PapayaWhip;
            this.tpSubMenu1.Name = "tpSubMenu1";
            this.toolTipIcon.SetToolTip(this.tpSubMenu1, resources.GetString("tpSubMenu1.ToolTip"));
            // 
            // tpSubMenu2
            // 
            resources.ApplyResources(this.tpSubMenu2, "tpSubMenu2");
            this.tpSubMenu2.BackColor = System.Drawing.Color.NavajoWhite;
            this.tpSubMenu2.Name = "tpSubMenu2";
            this.toolTipIcon.SetToolTip(this.tpSubMenu2, resources.GetString("tpSubMenu2.ToolTip"));
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.tsmiEdit,
            this.実行RToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.toolTipIcon.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // ファイルToolStripMenuItem
            // 
            resources.ApplyResources(this.ファイルToolStripMenuItem, "ファイルToolStripMenuItem");
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpen,
            this.tsmiSave,
            this.tsmiSaveAs,
            this.toolStripSeparator1,
            this.tsmiExit});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            // 
            // tsmiOpen
            // 
            resources.ApplyResources(this.tsmiOpen, "tsmiOpen");
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiSave
            // 
            resources.ApplyResources(this.tsmiSave, "tsmiSave");
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tsmiSaveAs
            // 
            resources.ApplyResources(this.tsmiSaveAs, "tsmiSaveAs");
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            this.tsmiSaveAs.Click += new System.EventHandler(this.tsmiSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmiExit
            // 
            resources.ApplyResources(this.tsmiExit, "tsmiExit");
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiEdit
            // 
            resources.ApplyResources(this.tsmiEdit, "tsmiEdit");
            this.tsmiEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUndo,
            this.toolStripSeparator2,
            this.tsmiInitMenu,
            this.toolStripSeparator3,
            this.tsmiSouceCode,
            this.tsmiOptionParts,
            this.toolStripSeparator4,
            this.tsmiIRRecord,
            this.tsmiServoCalib,
            this.tsmiGyroCalib,
            this.tsmiPinCnf});
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.DropDownOpened += new System.EventHandler(this.tsmiEdit_DropDownOpened);
            // 
            // tsmiUndo
            // 
            resources.ApplyResources(this.tsmiUndo, "tsmiUndo");
            this.tsmiUndo.Name = "tsmiUndo";
            this.tsmiUndo.Click += new System.EventHandler(this.tsmiUndo_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsmiInitMenu
            // 
            resources.ApplyResources(this.tsmiInitMenu, "tsmiInitMenu");
            this.tsmiInitMenu.Name = "tsmiInitMenu";
            this.tsmiInitMenu.Click += new System.EventHandler(this.tsmiInitMenu_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsmiSouceCode
            // 
            resources.ApplyResources(this.tsmiSouceCode, "tsmiSouceCode");
            this.tsmiSouceCode.Name = "tsmiSouceCode";
            this.tsmiSouceCode.Click += new System.EventHandler(this.tsmiSouceCode_Click);
            // 
            // tsmiOptionParts
            // 
            resources.ApplyResources(this.tsmiOptionParts, "tsmiOptionParts");
            this.tsmiOptionParts.CheckOnClick = true;
            this.tsmiOptionParts.Name = "tsmiOptionParts";
            this.tsmiOptionParts.CheckedChanged += new System.EventHandler(this.tsmiOptionParts_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsmiIRRecord
            // 
            resources.ApplyResources(this.tsmiIRRecord, "tsmiIRRecord");
            this.tsmiIRRecord.Name = "tsmiIRRecord";
            this.tsmiIRRecord.Click += new System.EventHandler(this.tsmiIRRecord_Click);
            // 
            // tsmiServoCalib
            // 
            resources.ApplyResources(this.tsmiServoCalib, "tsmiServoCalib");
            this.tsmiServoCalib.Name = "tsmiServoCalib";
            this.tsmiServoCalib.Click += new System.EventHandler(this.tsmiServoCalib_Click);
            // 
            // tsmiGyroCalib
            // 
            resources.ApplyResources(this.tsmiGyroCalib, "tsmiGyroCalib");
            this.tsmiGyroCalib.Name = "tsmiGyroCalib";
            this.tsmiGyroCalib.Click += new System.EventHandler(this.tsmiGyroCalib_Click);
            // 
            // tsmiPinCnf
            // 
            resources.ApplyResources(this.tsmiPinCnf, "tsmiPinCnf");
            this.tsmiPinCnf.Name = "tsmiPinCnf";
            this.tsmiPinCnf.Click += new System.EventHandler(this.tsmiPinCnf_Click);
            // 
            // 実行RToolStripMenuItem
            // 
            resources.ApplyResources(this.実行RToolStripMenuItem, "実行RToolStripMenuItem");
            this.実行RToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stmiMenuTransfer,
            this.tsmiMakeAndGo,
            this.tsmiRun,
            this.toolStripSeparator5,
            this.tsmiSvRTMode,
            this.tsmiSensorValues,
            this.tsmiSerial});
            this.実行RToolStripMenuItem.Name = "実行RToolStripMenuItem";
            // 
            // stmiMenuTransfer
            // 
            resources.ApplyResources(this.stmiMenuTransfer, "stmiMenuTransfer");
            this.stmiMenuTransfer.Name = "stmiMenuTransfer";
            // 
            // tsmiMakeAndGo
            // 
            resources.ApplyResources(this.tsmiMakeAndGo, "tsmiMakeAndGo");
            this.tsmiMakeAndGo.Name = "tsmiMakeAndGo";
            this.tsmiMakeAndGo.Click += new System.EventHandler(this.tsmiMakeAndGo_Click);
            // 
            // tsmiRun
            // 
            resources.ApplyResources(this.tsmiRun, "tsmiRun");
            this.tsmiRun.Name = "tsmiRun";
            this.tsmiRun.Click += new System.EventHandler(this.tsmiRun_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsmiSvRTMode
            // 
            resources.ApplyResources(this.tsmiSvRTMode, "tsmiSvRTMode");
            this.tsmiSvRTMode.CheckOnClick = true;
            this.tsmiSvRTMode.Name = "tsmiSvRTMode";
            this.tsmiSvRTMode.CheckedChanged += new System.EventHandler(this.tsmiSvRTMode_CheckedChanged);
            // 
            // tsmiSensorValues
            // 
            resources.ApplyResources(this.tsmiSensorValues, "tsmiSensorValues");
            this.tsmiSensorValues.CheckOnClick = true;
            this.tsmiSensorValues.Name = "tsmiSensorValues";
            this.tsmiSensorValues.Click += new System.EventHandler(this.tsmiSensorValues_Click);
            // 
            // tsmiSerial
            // 
            resources.ApplyResources(this.tsmiSerial, "tsmiSerial");
            this.tsmiSerial.Name = "tsmiSerial";
            this.tsmiSerial.DropDownItems.Add("");
            this.tsmiSerial.DropDownOpened += new System.EventHandler(this.tsmi_DropDownOpened);
            // 
            // ヘルプHToolStripMenuItem
            // 
            resources.ApplyResources(this.ヘルプHToolStripMenuItem, "ヘルプHToolStripMenuItem");
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiManual,
            this.tsmiVersion,
            this.言語ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            // 
            // tsmiManual
            // 
            resources.ApplyResources(this.tsmiManual, "tsmiManual");
            this.tsmiManual.Name = "tsmiManual";
            this.tsmiManual.Click += new System.EventHandler(this.tsmiManual_Click);
            // 
            // tsmiVersion
            // 
            resources.ApplyResources(this.tsmiVersion, "tsmiVersion");
            this.tsmiVersion.Name = "tsmiVersion";
            this.tsmiVersion.Click += new System.EventHandler(this.tsmiVersion_Click);
            // 
            // 言語ToolStripMenuItem
            // 
            resources.ApplyResources(this.言語ToolStripMenuItem, "言語ToolStripMenuItem");
            this.言語ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiJapanese,
            this.tsmiEnglish,
            this.tsmiChinese});
            this.言語ToolStripMenuItem.Name = "言語ToolStripMenuItem";
            // 
            // tsmiJapanese
            // 
            resources.ApplyResources(this.tsmiJapanese, "tsmiJapanese");
            this.tsmiJapanese.Name = "tsmiJapanese";
            this.tsmiJapanese.Click += new System.EventHandler(this.tsmiJapanese_Click);
            // 
            // tsmiEnglish
            // 
            resources.ApplyResources(this.tsmiEnglish, "tsmiEnglish");
            this.tsmiEnglish.Name = "tsmiEnglish";
            this.tsmiEnglish.Click += new System.EventHandler(this.tsmiEnglish_Click);
            // 
            // tsmiChinese
            // 
            resources.ApplyResources(this.tsmiChinese, "tsmiChinese");
            this.tsmiChinese.Name = "tsmiChinese";
            this.tsmiChinese.Click += new System.EventHandler(this.tsmiChinese_Click);
            // 
            // pbItem1
            // 
            resources.ApplyResources(this.pbItem1, "pbItem1");
            this.pbItem1.Image = global::ZensaNor.Properties.Resources.window_left_main;
            this.pbItem1.Name = "pbItem1";
            this.pbItem1.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbItem1, resources.GetString("pbItem1.ToolTip"));
            // 
            // pbRunProgram
            // 
            resources.ApplyResources(this.pbRunProgram, "pbRunProgram");
            this.pbRunProgram.BackColor = System.Drawing.Color.Transparent;
            this.pbRunProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunProgram.Image = global::ZensaNor.Properties.Resources.output;
            this.pbRunProgram.Name = "pbRunProgram";
            this.pbRunProgram.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbRunProgram, resources.GetString("pbRunProgram.ToolTip"));
            this.pbRunProgram.Click += new System.EventHandler(this.pbRunProgram_Click);
            // 
            // pbSvRTMode
            // 
            resources.ApplyResources(this.pbSvRTMode, "pbSvRTMode");
            this.pbSvRTMode.BackColor = System.Drawing.Color.Transparent;
            this.pbSvRTMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSvRTMode.Image = global::ZensaNor.Properties.Resources.act_test;
            this.pbSvRTMode.Name = "pbSvRTMode";
            this.pbSvRTMode.TabStop = false;
            this.toolTipIcon.SetToolTip(this.pbSvRTMode, resources.GetString("pbSvRTMode.ToolTip"));
            this.pbSvRTMode.Click += new System.EventHandler(this.pbSvRTMode_Click);
            // 
            // cbRepeat
            // 
            resources.ApplyResources(this.cbRepeat, "cbRepeat");
            this.cbRepeat.BackColor = System.Drawing.Color.LightGray;
            this.cbRepeat.Name = "cbRepeat";
            this.toolTipIcon.SetToolTip(this.cbRepeat, resources.GetString("cbRepeat.ToolTip"));
            this.cbRepeat.UseVisualStyleBackColor = false;
            this.cbRepeat.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lbStduinoConnection
            // 
            resources.ApplyResources(this.lbStduinoConnection, "lbStduinoConnection");
            this.lbStduinoConnection.BackColor = System.Drawing.Color.OrangeRed;
            this.lbStduinoConnection.ForeColor = System.Drawing.SystemColors.Info;
            this.lbStduinoConnection.Name = "lbStduinoConnection";
            this.toolTipIcon.SetToolTip(this.lbStduinoConnection, resources.GetString("lbStduinoConnection.ToolTip"));
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ZensaNor.Properties.Resources.background;
            this.Controls.Add(this.cbRepeat);
            this.Controls.Add(this.lbStduinoConnection);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pbSvRTMode);
            this.Controls.Add(this.pnlAction);
            this.Controls.Add(this.pnlSubMenu);
            this.Controls.Add(this.pnlCondition);
            this.Controls.Add(this.pbRunProgram);
            this.Controls.Add(this.pnlRepeat);
            this.Controls.Add(this.pbItem1);
            this.Controls.Add(this.tbMenu);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMainWindow";
            this.toolTipIcon.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainWindow_FormClosing);
            this.Shown += new System.EventHandler(this.FrmMainWindow_Shown);
            this.SizeChanged += new System.EventHandler(this.FrmMainWindow_SizeChanged);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMainWindow_DragEnter);
            this.pnlCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbNoCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensor9)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPinConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMelody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuzzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSvMotorMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDCMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBRight)).EndInit();
            this.pnlSubMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSubMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubMenu2)).EndInit();
            this.pnlRepeat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRepStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRepTime)).EndInit();
            this.tbMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSvRTMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
