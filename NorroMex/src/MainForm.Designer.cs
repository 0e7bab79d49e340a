namespace NorroMex
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pbLang = new System.Windows.Forms.PictureBox();
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.pbEnvironment = new System.Windows.Forms.PictureBox();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pbBlock = new System.Windows.Forms.PictureBox();
            this.btLangJa = new System.Windows.Forms.Button();
            this.btLangEn = new System.Windows.Forms.Button();
            this.btLangZh = new System.Windows.Forms.Button();
            this.pnlLangBar = new System.Windows.Forms.Panel();
            this.btLangFr = new System.Windows.Forms.Button();
            this.btLangHiragana = new System.Windows.Forms.Button();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btUpdate = new System.Windows.Forms.Button();
            this.pbSample = new System.Windows.Forms.PictureBox();
            this.pbManual = new System.Windows.Forms.PictureBox();
            this.pnlWebBrowser = new System.Windows.Forms.Panel();
            this.wbHelp = new System.Windows.Forms.WebBrowser();
            this.pnlFrSample = new System.Windows.Forms.Panel();
            this.llbFrManual = new System.Windows.Forms.LinkLabel();
            this.llbFrExamples = new System.Windows.Forms.LinkLabel();
            this.lbFrManual = new System.Windows.Forms.Label();
            this.lbFrExamples = new System.Windows.Forms.Label();
            this.pbFrSample = new System.Windows.Forms.PictureBox();
            this.pbFrManual = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvironment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBlock)).BeginInit();
            this.pnlLangBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManual)).BeginInit();
            this.pnlWebBrowser.SuspendLayout();
            this.pnlFrSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrManual)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLang
            // 
            this.pbLang.BackColor = System.Drawing.Color.Transparent;
            this.pbLang.Image = global::NorroMex.Properties.Resources.lang_off;
            resources.ApplyResources(this.pbLang, "pbLang");
            this.pbLang.Name = "pbLang";
            this.helpProvider1.SetShowHelp(this.pbLang, ((bool)(resources.GetObject("pbLang.ShowHelp"))));
            this.pbLang.TabStop = false;
            this.pbLang.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbLang.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbLang.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.Image = global::NorroMex.Properties.Resources.exit_off;
            resources.ApplyResources(this.pbExit, "pbExit");
            this.pbExit.Name = "pbExit";
            this.helpProvider1.SetShowHelp(this.pbExit, ((bool)(resources.GetObject("pbExit.ShowHelp"))));
            this.pbExit.TabStop = false;
            this.pbExit.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // pbEnvironment
            // 
            this.pbEnvironment.BackColor = System.Drawing.Color.Transparent;
            this.pbEnvironment.Image = global::NorroMex.Properties.Resources.environment_off;
            resources.ApplyResources(this.pbEnvironment, "pbEnvironment");
            this.pbEnvironment.Name = "pbEnvironment";
            this.helpProvider1.SetShowHelp(this.pbEnvironment, ((bool)(resources.GetObject("pbEnvironment.ShowHelp"))));
            this.pbEnvironment.TabStop = false;
            this.pbEnvironment.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbEnvironment.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbEnvironment.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // pbIcon
            // 
            this.pbIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbIcon.Image = global::NorroMex.Properties.Resources.icon_off;
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.helpProvider1.SetShowHelp(this.pbIcon, ((bool)(resources.GetObject("pbIcon.ShowHelp"))));
            this.pbIcon.TabStop = false;
            this.pbIcon.Click += new System.EventHandler(this.BrinotroProgPictureBox_Click);
            this.pbIcon.MouseEnter += new System.EventHandler(this.pbIcon_MouseEnter);
            this.pbIcon.MouseLeave += new System.EventHandler(this.pbIcon_MouseLeave);
            // 
            // pbBlock
            // 
            this.pbBlock.BackColor = System.Drawing.Color.Transparent;
            this.pbBlock.Image = global::NorroMex.Properties.Resources.block_off;
            resources.ApplyResources(this.pbBlock, "pbBlock");
            this.pbBlock.Name = "pbBlock";
            this.helpProvider1.SetShowHelp(this.pbBlock, ((bool)(resources.GetObject("pbBlock.ShowHelp"))));
            this.pbBlock.TabStop = false;
            this.pbBlock.Click += new System.EventHandler(this.BrinotroProgPictureBox_Click);
            this.pbBlock.MouseEnter += new System.EventHandler(this.pbBlock_MouseEnter);
            this.pbBlock.MouseLeave += new System.EventHandler(this.pbBlock_MouseLeave);
            // 
            // btLangJa
            // 
            this.btLangJa.FlatAppearance.BorderSize = 0;
            this.btLangJa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangJa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btLangJa, "btLangJa");
            this.btLangJa.Image = global::NorroMex.Properties.Resources.lang_ja_off;
            this.btLangJa.Name = "btLangJa";
            this.helpProvider1.SetShowHelp(this.btLangJa, ((bool)(resources.GetObject("btLangJa.ShowHelp"))));
            this.btLangJa.UseVisualStyleBackColor = true;
            this.btLangJa.Click += new System.EventHandler(this.btLang_Click);
            this.btLangJa.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangJa.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangEn
            // 
            this.btLangEn.FlatAppearance.BorderSize = 0;
            this.btLangEn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangEn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btLangEn, "btLangEn");
            this.btLangEn.Image = global::NorroMex.Properties.Resources.lang_en_off;
            this.btLangEn.Name = "btLangEn";
            this.helpProvider1.SetShowHelp(this.btLangEn, ((bool)(resources.GetObject("btLangEn.ShowHelp"))));
            this.btLangEn.UseVisualStyleBackColor = true;
            this.btLangEn.Click += new System.EventHandler(this.btLang_Click);
            this.btLangEn.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangEn.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangZh
            // 
            this.btLangZh.FlatAppearance.BorderSize = 0;
            this.btLangZh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangZh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btLangZh, "btLangZh");
            this.btLangZh.Image = global::NorroMex.Properties.Resources.lang_zh_off;
            this.btLangZh.Name = "btLangZh";
            this.helpProvider1.SetShowHelp(this.btLangZh, ((bool)(resources.GetObject("btLangZh.ShowHelp"))));
            this.btLangZh.UseVisualStyleBackColor = true;
            this.btLangZh.Click += new System.EventHandler(this.btLang_Click);
            this.btLangZh.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangZh.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // pnlLangBar
            // 
            this.pnlLangBar.BackColor = System.Drawing.Color.Transparent;
            this.pnlLangBar.BackgroundImage = global::NorroMex.Properties.Resources.lang_panel_back;
            this.pnlLangBar.Controls.Add(this.btLangZh);
            this.pnlLangBar.Controls.Add(this.btLangFr);
            this.pnlLangBar.Controls.Add(this.btLangEn);
            this.pnlLangBar.Controls.Add(this.btLangHiragana);
            this.pnlLangBar.Controls.Add(this.btLangJa);
            resources.ApplyResources(this.pnlLangBar, "pnlLangBar");
            this.pnlLangBar.Name = "pnlLangBar";
            this.helpProvider1.SetShowHelp(this.pnlLangBar, ((bool)(resources.GetObject("pnlLangBar.ShowHelp"))));
            // 
            // btLangFr
            // 
            this.btLangFr.FlatAppearance.BorderSize = 0;
            this.btLangFr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangFr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btLangFr, "btLangFr");
            this.btLangFr.Image = global::NorroMex.Properties.Resources.lang_fr_off;
            this.btLangFr.Name = "btLangFr";
            this.helpProvider1.SetShowHelp(this.btLangFr, ((bool)(resources.GetObject("btLangFr.ShowHelp"))));
            this.btLangFr.UseVisualStyleBackColor = true;
            this.btLangFr.Click += new System.EventHandler(this.btLang_Click);
            this.btLangFr.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangFr.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangHiragana
            // 
            this.btLangHiragana.FlatAppearance.BorderSize = 0;
            this.btLangHiragana.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangHiragana.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btLangHiragana, "btLangHiragana");
            this.btLangHiragana.Image = global::NorroMex.Properties.Resources.lang_hiragana_off;
            this.btLangHiragana.Name = "btLangHiragana";
            this.helpProvider1.SetShowHelp(this.btLangHiragana, ((bool)(resources.GetObject("btLangHiragana.ShowHelp"))));
            this.btLangHiragana.UseVisualStyleBackColor = true;
            this.btLangHiragana.Click += new System.EventHandler(this.btLang_Click);
            this.btLangHiragana.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangHiragana.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // lbVersion
            // 
            resources.ApplyResources(this.lbVersion, "lbVersion");
            this.lbVersion.Name = "lbVersion";
            this.helpProvider1.SetShowHelp(this.lbVersion, ((bool)(resources.GetObject("lbVersion.ShowHelp"))));
            // 
            // btUpdate
            // 
            resources.ApplyResources(this.btUpdate, "btUpdate");
            this.btUpdate.Name = "btUpdate";
            this.helpProvider1.SetShowHelp(this.btUpdate, ((bool)(resources.GetObject("btUpdate.ShowHelp"))));
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // pbSample
            // 
            this.pbSample.BackColor = System.Drawing.Color.Transparent;
            this.pbSample.Image = global::NorroMex.Properties.Resources.sample_off;
            resources.ApplyResources(this.pbSample, "pbSample");
            this.pbSample.Name = "pbSample";
            this.helpProvider1.SetShowHelp(this.pbSample, ((bool)(resources.GetObject("pbSample.ShowHelp"))));
            this.pbSample.TabStop = false;
            this.pbSample.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbSample.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbSample.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // pbManual
            // 
            this.pbManual.BackColor = System.Drawing.Color.Transparent;
            this.pbManual.Image = global::NorroMex.Properties.Resources.manual_off;
            resources.ApplyResources(this.pbManual, "pbManual");
            this.pbManual.Name = "pbManual";
            this.helpProvider1.SetShowHelp(this.pbManual, ((bool)(resources.GetObject("pbManual.ShowHelp"))));
            this.pbManual.TabStop = false;
            this.pbManual.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbManual.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbManual.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // pnlWebBrowser
            // 
            this.pnlWebBrowser.Controls.Add(this.wbHelp);
            resources.ApplyResources(this.pnlWebBrowser, "pnlWebBrowser");
            this.pnlWebBrowser.Name = "pnlWebBrowser";
            this.helpProvider1.SetShowHelp(this.pnlWebBrowser, ((bool)(resources.GetObject("pnlWebBrowser.ShowHelp"))));
            // 
            // wbHelp
            // 
            resources.ApplyResources(this.wbHelp, "wbHelp");
            this.wbHelp.Name = "wbHelp";
            this.helpProvider1.SetShowHelp(this.wbHelp, ((bool)(resources.GetObject("wbHelp.ShowHelp"))));
            this.wbHelp.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHelp_Navigating);
            // 
            // pnlFrSample
            // 
            this.pnlFrSample.BackColor = System.Drawing.Color.White;
            this.pnlFrSample.Controls.Add(this.llbFrManual);
            this.pnlFrSample.Controls.Add(this.llbFrExamples);
            this.pnlFrSample.Controls.Add(this.lbFrManual);
            this.pnlFrSample.Controls.Add(this.lbFrExamples);
            this.pnlFrSample.Controls.Add(this.pbFrSample);
            this.pnlFrSample.Controls.Add(this.pbFrManual);
            resources.ApplyResources(this.pnlFrSample, "pnlFrSample");
            this.pnlFrSample.Name = "pnlFrSample";
            // 
            // llbFrManual
            // 
            resources.ApplyResources(this.llbFrManual, "llbFrManual");
            this.llbFrManual.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbFrManual.Name = "llbFrManual";
            this.llbFrManual.TabStop = true;
            this.llbFrManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbFrManual_LinkClicked);
            // 
            // llbFrExamples
            // 
            resources.ApplyResources(this.llbFrExamples, "llbFrExamples");
            this.llbFrExamples.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbFrExamples.Name = "llbFrExamples";
            this.llbFrExamples.TabStop = true;
            this.llbFrExamples.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbFrExamples_LinkClicked);
            // 
            // lbFrManual
            // 
            resources.ApplyResources(this.lbFrManual, "lbFrManual");
            this.lbFrManual.Name = "lbFrManual";
            // 
            // lbFrExamples
            // 
            resources.ApplyResources(this.lbFrExamples, "lbFrExamples");
            this.lbFrExamples.Name = "lbFrExamples";
            // 
            // pbFrSample
            // 
            resources.ApplyResources(this.pbFrSample, "pbFrSample");
            this.pbFrSample.Image = global::NorroMex.Properties.Resources.fr_examples;
            this.pbFrSample.Name = "pbFrSample";
            this.pbFrSample.TabStop = false;
            // 
            // pbFrManual
            // 
            resources.ApplyResources(this.pbFrManual, "pbFrManual");
            this.pbFrManual.Image = global::NorroMex.Properties.Resources.fr_Manual;
            this.pbFrManual.Name = "pbFrManual";
            this.pbFrManual.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = global::NorroMex.Properties.Resources.back;
            this.CausesValidation = false;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlLangBar);
            this.Controls.Add(this.pnlWebBrowser);
            this.Controls.Add(this.pnlFrSample);
            this.Controls.Add(this.btUpdate);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.pbBlock);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbEnvironment);
            this.Controls.Add(this.pbManual);
            this.Controls.Add(this.pbSample);
            this.Controls.Add(this.pbLang);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvironment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBlock)).EndInit();
            this.pnlLangBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManual)).EndInit();
            this.pnlWebBrowser.ResumeLayout(false);
            this.pnlFrSample.ResumeLayout(false);
            this.pnlFrSample.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrManual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.PictureBox pbLang;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.PictureBox pbEnvironment;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.PictureBox pbBlock;
        private System.Windows.Forms.Panel pnlLangBar;
        private System.Windows.Forms.Button btLangJa;
        private System.Windows.Forms.Button btLangZh;
        private System.Windows.Forms.Button btLangEn;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Button btUpdate;
        private System.Windows.Forms.PictureBox pbSample;
        private System.Windows.Forms.PictureBox pbManual;
        private System.Windows.Forms.Panel pnlWebBrowser;
        private System.Windows.Forms.WebBrowser wbHelp;
        private System.Windows.Forms.Button btLangHiragana;
        private System.Windows.Forms.Button btLangFr;
        private System.Windows.Forms.Panel pnlFrSample;
        private System.Windows.Forms.LinkLabel llbFrManual;
        private System.Windows.Forms.LinkLabel llbFrExamples;
        private System.Windows.Forms.Label lbFrManual;
        private System.Windows.Forms.Label lbFrExamples;
        private System.Windows.Forms.PictureBox pbFrSample;
        private System.Windows.Forms.PictureBox pbFrManual;
    }
}
