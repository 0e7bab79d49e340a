namespace ZensaNor
{
    partial class PropertyBuzzer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyBuzzer));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gbKeyboard = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudTimer = new System.Windows.Forms.NumericUpDown();
            this.pbAS7 = new System.Windows.Forms.PictureBox();
            this.pbAS5 = new System.Windows.Forms.PictureBox();
            this.pbGS7 = new System.Windows.Forms.PictureBox();
            this.pbGS5 = new System.Windows.Forms.PictureBox();
            this.pbFS7 = new System.Windows.Forms.PictureBox();
            this.pbFS5 = new System.Windows.Forms.PictureBox();
            this.pbDS7 = new System.Windows.Forms.PictureBox();
            this.pbDS5 = new System.Windows.Forms.PictureBox();
            this.pbCS7 = new System.Windows.Forms.PictureBox();
            this.pbCS5 = new System.Windows.Forms.PictureBox();
            this.pbC8 = new System.Windows.Forms.PictureBox();
            this.pbB7 = new System.Windows.Forms.PictureBox();
            this.pbA7 = new System.Windows.Forms.PictureBox();
            this.pbB5 = new System.Windows.Forms.PictureBox();
            this.pbG7 = new System.Windows.Forms.PictureBox();
            this.pbA5 = new System.Windows.Forms.PictureBox();
            this.pbF7 = new System.Windows.Forms.PictureBox();
            this.pbG5 = new System.Windows.Forms.PictureBox();
            this.pbE7 = new System.Windows.Forms.PictureBox();
            this.pbF5 = new System.Windows.Forms.PictureBox();
            this.pbD7 = new System.Windows.Forms.PictureBox();
            this.pbE5 = new System.Windows.Forms.PictureBox();
            this.pbC7 = new System.Windows.Forms.PictureBox();
            this.pbD5 = new System.Windows.Forms.PictureBox();
            this.pbAS6 = new System.Windows.Forms.PictureBox();
            this.pbC5 = new System.Windows.Forms.PictureBox();
            this.pbGS6 = new System.Windows.Forms.PictureBox();
            this.pbAS4 = new System.Windows.Forms.PictureBox();
            this.pbFS6 = new System.Windows.Forms.PictureBox();
            this.pbGS4 = new System.Windows.Forms.PictureBox();
            this.pbDS6 = new System.Windows.Forms.PictureBox();
            this.pbFS4 = new System.Windows.Forms.PictureBox();
            this.pbCS6 = new System.Windows.Forms.PictureBox();
            this.pbDS4 = new System.Windows.Forms.PictureBox();
            this.pbB6 = new System.Windows.Forms.PictureBox();
            this.pbCS4 = new System.Windows.Forms.PictureBox();
            this.pbA6 = new System.Windows.Forms.PictureBox();
            this.pbB4 = new System.Windows.Forms.PictureBox();
            this.pbG6 = new System.Windows.Forms.PictureBox();
            this.pbA4 = new System.Windows.Forms.PictureBox();
            this.pbF6 = new System.Windows.Forms.PictureBox();
            this.pbG4 = new System.Windows.Forms.PictureBox();
            this.pbE6 = new System.Windows.Forms.PictureBox();
            this.pbF4 = new System.Windows.Forms.PictureBox();
            this.pbD6 = new System.Windows.Forms.PictureBox();
            this.pbE4 = new System.Windows.Forms.PictureBox();
            this.pbC6 = new System.Windows.Forms.PictureBox();
            this.pbD4 = new System.Windows.Forms.PictureBox();
            this.pbC4 = new System.Windows.Forms.PictureBox();
            this.gbConnection = new System.Windows.Forms.GroupBox();
            this.cbBuzzerPin = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC4)).BeginInit();
            this.gbConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZensaNor.Properties.Resources.buzzer;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // gbKeyboard
            // 
            this.gbKeyboard.Controls.Add(this.label3);
            this.gbKeyboard.Controls.Add(this.nudTimer);
            this.gbKeyboard.Controls.Add(this.pbAS7);
            this.gbKeyboard.Controls.Add(this.pbAS5);
            this.gbKeyboard.Controls.Add(this.pbGS7);
            this.gbKeyboard.Controls.Add(this.pbGS5);
            this.gbKeyboard.Controls.Add(this.pbFS7);
            this.gbKeyboard.Controls.Add(this.pbFS5);
            this.gbKeyboard.Controls.Add(this.pbDS7);
            this.gbKeyboard.Controls.Add(this.pbDS5);
            this.gbKeyboard.Controls.Add(this.pbCS7);
            this.gbKeyboard.Controls.Add(this.pbCS5);
            this.gbKeyboard.Controls.Add(this.pbC8);
            this.gbKeyboard.Controls.Add(this.pbB7);
            this.gbKeyboard.Controls.Add(this.pbA7);
            this.gbKeyboard.Controls.Add(this.pbB5);
            this.gbKeyboard.Controls.Add(this.pbG7);
            this.gbKeyboard.Controls.Add(this.pbA5);
            this.gbKeyboard.Controls.Add(this.pbF7);
            this.gbKeyboard.Controls.Add(this.pbG5);
            this.gbKeyboard.Controls.Add(this.pbE7);
            this.gbKeyboard.Controls.Add(this.pbF5);
            this.gbKeyboard.Controls.Add(this.pbD7);
            this.gbKeyboard.Controls.Add(this.pbE5);
            this.gbKeyboard.Controls.Add(this.pbC7);
            this.gbKeyboard.Controls.Add(this.pbD5);
            this.gbKeyboard.Controls.Add(this.pbAS6);
            this.gbKeyboard.Controls.Add(this.pbC5);
            this.gbKeyboard.Controls.Add(this.pbGS6);
            this.gbKeyboard.Controls.Add(this.pbAS4);
            this.gbKeyboard.Controls.Add(this.pbFS6);
            this.gbKeyboard.Controls.Add(this.pbGS4);
            this.gbKeyboard.Controls.Add(this.pbDS6);
            this.gbKeyboard.Controls.Add(this.pbFS4);
            this.gbKeyboard.Controls.Add(this.pbCS6);
            this.gbKeyboard.Controls.Add(this.pbDS4);
            this.gbKeyboard.Controls.Add(this.pbB6);
            this.gbKeyboard.Controls.Add(this.pbCS4);
            this.gbKeyboard.Controls.Add(this.pbA6);
            this.gbKeyboard.Controls.Add(this.pbB4);
            this.gbKeyboard.Controls.Add(this.pbG6);
            this.gbKeyboard.Controls.Add(this.pbA4);
            this.gbKeyboard.Controls.Add(this.pbF6);
            this.gbKeyboard.Controls.Add(this.pbG4);
            this.gbKeyboard.Controls.Add(this.pbE6);
            this.gbKeyboard.Controls.Add(this.pbF4);
            this.gbKeyboard.Controls.Add(this.pbD6);
            this.gbKeyboard.Controls.Add(this.pbE4);
            this.gbKeyboard.Controls.Add(this.pbC6);
            this.gbKeyboard.Controls.Add(this.pbD4);
            this.gbKeyboard.Controls.Add(this.pbC4);
            this.gbKeyboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbKeyboard, "gbKeyboard");
            this.gbKeyboard.ForeColor = System.Drawing.Color.Navy;
            this.gbKeyboard.Name = "gbKeyboard";
            this.gbKeyboard.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // nudTimer
            // 
            this.nudTimer.DecimalPlaces = 1;
            resources.ApplyResources(this.nudTimer, "nudTimer");
            this.nudTimer.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudTimer.Maximum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.nudTimer.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudTimer.Name = "nudTimer";
            this.nudTimer.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudTimer.ValueChanged += new System.EventHandler(this.nudTimer_ValueChanged);
            this.nudTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTimer_KeyPress);
            // 
            // pbAS7
            // 
            this.pbAS7.BackColor = System.Drawing.Color.Black;
            this.pbAS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbAS7, "pbAS7");
            this.pbAS7.Name = "pbAS7";
            this.pbAS7.TabStop = false;
            this.pbAS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbAS5
            // 
            this.pbAS5.BackColor = System.Drawing.Color.Black;
            this.pbAS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbAS5, "pbAS5");
            this.pbAS5.Name = "pbAS5";
            this.pbAS5.TabStop = false;
            this.pbAS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbGS7
            // 
            this.pbGS7.BackColor = System.Drawing.Color.Black;
            this.pbGS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbGS7, "pbGS7");
            this.pbGS7.Name = "pbGS7";
            this.pbGS7.TabStop = false;
            this.pbGS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbGS5
            // 
            this.pbGS5.BackColor = System.Drawing.Color.Black;
            this.pbGS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbGS5, "pbGS5");
            this.pbGS5.Name = "pbGS5";
            this.pbGS5.TabStop = false;
            this.pbGS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbFS7
            // 
            this.pbFS7.BackColor = System.Drawing.Color.Black;
            this.pbFS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbFS7, "pbFS7");
            this.pbFS7.Name = "pbFS7";
            this.pbFS7.TabStop = false;
            this.pbFS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbFS5
            // 
            this.pbFS5.BackColor = System.Drawing.Color.Black;
            this.pbFS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbFS5, "pbFS5");
            this.pbFS5.Name = "pbFS5";
            this.pbFS5.TabStop = false;
            this.pbFS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbDS7
            // 
            this.pbDS7.BackColor = System.Drawing.Color.Black;
            this.pbDS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbDS7, "pbDS7");
            this.pbDS7.Name = "pbDS7";
            this.pbDS7.TabStop = false;
            this.pbDS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbDS5
            // 
            this.pbDS5.BackColor = System.Drawing.Color.Black;
            this.pbDS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbDS5, "pbDS5");
            this.pbDS5.Name = "pbDS5";
            this.pbDS5.TabStop = false;
            this.pbDS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbCS7
            // 
            this.pbCS7.BackColor = System.Drawing.Color.Black;
            this.pbCS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbCS7, "pbCS7");
            this.pbCS7.Name = "pbCS7";
            this.pbCS7.TabStop = false;
            this.pbCS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbCS5
            // 
            this.pbCS5.BackColor = System.Drawing.Color.Black;
            this.pbCS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbCS5, "pbCS5");
            this.pbCS5.Name = "pbCS5";
            this.pbCS5.TabStop = false;
            this.pbCS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbC8
            // 
            this.pbC8.BackColor = System.Drawing.Color.White;
            this.pbC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbC8, "pbC8");
            this.pbC8.Name = "pbC8";
            this.pbC8.TabStop = false;
            this.pbC8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbB7
            // 
            this.pbB7.BackColor = System.Drawing.Color.White;
            this.pbB7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbB7, "pbB7");
            this.pbB7.Name = "pbB7";
            this.pbB7.TabStop = false;
            this.pbB7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbA7
            // 
            this.pbA7.BackColor = System.Drawing.Color.White;
            this.pbA7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbA7, "pbA7");
            this.pbA7.Name = "pbA7";
            this.pbA7.TabStop = false;
            this.pbA7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbB5
            // 
            this.pbB5.BackColor = System.Drawing.Color.White;
            this.pbB5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbB5, "pbB5");
            this.pbB5.Name = "pbB5";
            this.pbB5.TabStop = false;
            this.pbB5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbG7
            // 
            this.pbG7.BackColor = System.Drawing.Color.White;
            this.pbG7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbG7, "pbG7");
            this.pbG7.Name = "pbG7";
            this.pbG7.TabStop = false;
            this.pbG7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbA5
            // 
            this.pbA5.BackColor = System.Drawing.Color.White;
            this.pbA5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbA5, "pbA5");
            this.pbA5.Name = "pbA5";
            this.pbA5.TabStop = false;
            this.pbA5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbF7
            // 
            this.pbF7.BackColor = System.Drawing.Color.White;
            this.pbF7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbF7, "pbF7");
            this.pbF7.Name = "pbF7";
            this.pbF7.TabStop = false;
            this.pbF7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbG5
            // 
            this.pbG5.BackColor = System.Drawing.Color.White;
            this.pbG5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbG5, "pbG5");
            this.pbG5.Name = "pbG5";
            this.pbG5.TabStop = false;
            this.pbG5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbE7
            // 
            this.pbE7.BackColor = System.Drawing.Color.White;
            this.pbE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbE7, "pbE7");
            this.pbE7.Name = "pbE7";
            this.pbE7.TabStop = false;
            this.pbE7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbF5
            // 
            this.pbF5.BackColor = System.Drawing.Color.White;
            this.pbF5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbF5, "pbF5");
            this.pbF5.Name = "pbF5";
            this.pbF5.TabStop = false;
            this.pbF5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbD7
            // 
            this.pbD7.BackColor = System.Drawing.Color.White;
            this.pbD7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbD7, "pbD7");
            this.pbD7.Name = "pbD7";
            this.pbD7.TabStop = false;
            this.pbD7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbE5
            // 
            this.pbE5.BackColor = System.Drawing.Color.White;
            this.pbE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbE5, "pbE5");
            this.pbE5.Name = "pbE5";
            this.pbE5.TabStop = false;
            this.pbE5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbC7
            // 
            this.pbC7.BackColor = System.Drawing.Color.White;
            this.pbC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbC7, "pbC7");
            this.pbC7.Name = "pbC7";
            this.pbC7.TabStop = false;
            this.pbC7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbD5
            // 
            this.pbD5.BackColor = System.Drawing.Color.White;
            this.pbD5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbD5, "pbD5");
            this.pbD5.Name = "pbD5";
            this.pbD5.TabStop = false;
            this.pbD5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbAS6
            // 
            this.pbAS6.BackColor = System.Drawing.Color.Black;
            this.pbAS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbAS6, "pbAS6");
            this.pbAS6.Name = "pbAS6";
            this.pbAS6.TabStop = false;
            this.pbAS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbC5
            // 
            this.pbC5.BackColor = System.Drawing.Color.White;
            this.pbC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbC5, "pbC5");
            this.pbC5.Name = "pbC5";
            this.pbC5.TabStop = false;
            this.pbC5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbGS6
            // 
            this.pbGS6.BackColor = System.Drawing.Color.Black;
            this.pbGS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbGS6, "pbGS6");
            this.pbGS6.Name = "pbGS6";
            this.pbGS6.TabStop = false;
            this.pbGS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbAS4
            // 
            this.pbAS4.BackColor = System.Drawing.Color.Black;
            this.pbAS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbAS4, "pbAS4");
            this.pbAS4.Name = "pbAS4";
            this.pbAS4.TabStop = false;
            this.pbAS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbFS6
            // 
            this.pbFS6.BackColor = System.Drawing.Color.Black;
            this.pbFS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbFS6, "pbFS6");
            this.pbFS6.Name = "pbFS6";
            this.pbFS6.TabStop = false;
            this.pbFS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbGS4
            // 
            this.pbGS4.BackColor = System.Drawing.Color.Black;
            this.pbGS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbGS4, "pbGS4");
            this.pbGS4.Name = "pbGS4";
            this.pbGS4.TabStop = false;
            this.pbGS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbDS6
            // 
            this.pbDS6.BackColor = System.Drawing.Color.Black;
            this.pbDS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbDS6, "pbDS6");
            this.pbDS6.Name = "pbDS6";
            this.pbDS6.TabStop = false;
            this.pbDS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbFS4
            // 
            this.pbFS4.BackColor = System.Drawing.Color.Black;
            this.pbFS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbFS4, "pbFS4");
            this.pbFS4.Name = "pbFS4";
            this.pbFS4.TabStop = false;
            this.pbFS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbCS6
            // 
            this.pbCS6.BackColor = System.Drawing.Color.Black;
            this.pbCS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbCS6, "pbCS6");
            this.pbCS6.Name = "pbCS6";
            this.pbCS6.TabStop = false;
            this.pbCS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbDS4
            // 
            this.pbDS4.BackColor = System.Drawing.Color.Black;
            this.pbDS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbDS4, "pbDS4");
            this.pbDS4.Name = "pbDS4";
            this.pbDS4.TabStop = false;
            this.pbDS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbB6
            // 
            this.pbB6.BackColor = System.Drawing.Color.White;
            this.pbB6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbB6, "pbB6");
            this.pbB6.Name = "pbB6";
            this.pbB6.TabStop = false;
            this.pbB6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbCS4
            // 
            this.pbCS4.BackColor = System.Drawing.Color.Black;
            this.pbCS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbCS4, "pbCS4");
            this.pbCS4.Name = "pbCS4";
            this.pbCS4.TabStop = false;
            this.pbCS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbA6
            // 
            this.pbA6.BackColor = System.Drawing.Color.White;
            this.pbA6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbA6, "pbA6");
            this.pbA6.Name = "pbA6";
            this.pbA6.TabStop = false;
            this.pbA6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbB4
            // 
            this.pbB4.BackColor = System.Drawing.Color.White;
            this.pbB4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbB4, "pbB4");
            this.pbB4.Name = "pbB4";
            this.pbB4.TabStop = false;
            this.pbB4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbG6
            // 
            this.pbG6.BackColor = System.Drawing.Color.White;
            this.pbG6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbG6, "pbG6");
            this.pbG6.Name = "pbG6";
            this.pbG6.TabStop = false;
            this.pbG6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbA4
            // 
            this.pbA4.BackColor = System.Drawing.Color.White;
            this.pbA4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbA4, "pbA4");
            this.pbA4.Name = "pbA4";
            this.pbA4.TabStop = false;
            this.pbA4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbF6
            // 
            this.pbF6.BackColor = System.Drawing.Color.White;
            this.pbF6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbF6, "pbF6");
            this.pbF6.Name = "pbF6";
            this.pbF6.TabStop = false;
            this.pbF6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbG4
            // 
            this.pbG4.BackColor = System.Drawing.Color.White;
            this.pbG4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbG4, "pbG4");
            this.pbG4.Name = "pbG4";
            this.pbG4.TabStop = false;
            this.pbG4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbE6
            // 
            this.pbE6.BackColor = System.Drawing.Color.White;
            this.pbE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbE6, "pbE6");
            this.pbE6.Name = "pbE6";
            this.pbE6.TabStop = false;
            this.pbE6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbF4
            // 
            this.pbF4.BackColor = System.Drawing.Color.White;
            this.pbF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbF4, "pbF4");
            this.pbF4.Name = "pbF4";
            this.pbF4.TabStop = false;
            this.pbF4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbD6
            // 
            this.pbD6.BackColor = System.Drawing.Color.White;
            this.pbD6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbD6, "pbD6");
            this.pbD6.Name = "pbD6";
            this.pbD6.TabStop = false;
            this.pbD6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbE4
            // 
            this.pbE4.BackColor = System.Drawing.Color.White;
            this.pbE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbE4, "pbE4");
            this.pbE4.Name = "pbE4";
            this.pbE4.TabStop = false;
            this.pbE4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbC6
            // 
            this.pbC6.BackColor = System.Drawing.Color.White;
            this.pbC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbC6, "pbC6");
            this.pbC6.Name = "pbC6";
            this.pbC6.TabStop = false;
            this.pbC6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbD4
            // 
            this.pbD4.BackColor = System.Drawing.Color.White;
            this.pbD4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbD4, "pbD4");
            this.pbD4.Name = "pbD4";
            this.pbD4.TabStop = false;
            this.pbD4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // pbC4
            // 
            this.pbC4.BackColor = System.Drawing.Color.White;
            this.pbC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbC4, "pbC4");
            this.pbC4.Name = "pbC4";
            this.pbC4.TabStop = false;
            this.pbC4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyBoard_MouseClick);
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.cbBuzzerPin);
            this.gbConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbConnection, "gbConnection");
            this.gbConnection.ForeColor = System.Drawing.Color.Navy;
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.TabStop = false;
            // 
            // cbBuzzerPin
            // 
            this.cbBuzzerPin.FormattingEnabled = true;
            this.cbBuzzerPin.Items.AddRange(new object[] {
            resources.GetString("cbBuzzerPin.Items"),
            resources.GetString("cbBuzzerPin.Items1"),
            resources.GetString("cbBuzzerPin.Items2"),
            resources.GetString("cbBuzzerPin.Items3"),
            resources.GetString("cbBuzzerPin.Items4"),
            resources.GetString("cbBuzzerPin.Items5"),
            resources.GetString("cbBuzzerPin.Items6"),
            resources.GetString("cbBuzzerPin.Items7")});
            resources.ApplyResources(this.cbBuzzerPin, "cbBuzzerPin");
            this.cbBuzzerPin.Name = "cbBuzzerPin";
            this.cbBuzzerPin.SelectedIndexChanged += new System.EventHandler(this.cbBuzzerPin_SelectedIndexChanged);
            // 
            // PropertyBuzzer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbConnection);
            this.Controls.Add(this.gbKeyboard);
            this.Controls.Add(this.pictureBox1);
            this.Name = "PropertyBuzzer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbKeyboard.ResumeLayout(false);
            this.gbKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbG4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbD4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC4)).EndInit();
            this.gbConnection.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gbKeyboard;
        private System.Windows.Forms.PictureBox pbAS4;
        private System.Windows.Forms.PictureBox pbGS4;
        private System.Windows.Forms.PictureBox pbFS4;
        private System.Windows.Forms.PictureBox pbDS4;
        private System.Windows.Forms.PictureBox pbCS4;
        private System.Windows.Forms.PictureBox pbB4;
        private System.Windows.Forms.PictureBox pbA4;
        private System.Windows.Forms.PictureBox pbG4;
        private System.Windows.Forms.PictureBox pbF4;
        private System.Windows.Forms.PictureBox pbE4;
        private System.Windows.Forms.PictureBox pbD4;
        private System.Windows.Forms.PictureBox pbC4;
        private System.Windows.Forms.NumericUpDown nudTimer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbAS7;
        private System.Windows.Forms.PictureBox pbAS5;
        private System.Windows.Forms.PictureBox pbGS7;
        private System.Windows.Forms.PictureBox pbGS5;
        private System.Windows.Forms.PictureBox pbFS7;
        private System.Windows.Forms.PictureBox pbFS5;
        private System.Windows.Forms.PictureBox pbDS7;
        private System.Windows.Forms.PictureBox pbDS5;
        private System.Windows.Forms.PictureBox pbCS7;
        private System.Windows.Forms.PictureBox pbCS5;
        private System.Windows.Forms.PictureBox pbB7;
        private System.Windows.Forms.PictureBox pbA7;
        private System.Windows.Forms.PictureBox pbB5;
        private System.Windows.Forms.PictureBox pbG7;
        private System.Windows.Forms.PictureBox pbA5;
        private System.Windows.Forms.PictureBox pbF7;
        private System.Windows.Forms.PictureBox pbG5;
        private System.Windows.Forms.PictureBox pbE7;
        private System.Windows.Forms.PictureBox pbF5;
        private System.Windows.Forms.PictureBox pbD7;
        private System.Windows.Forms.PictureBox pbE5;
        private System.Windows.Forms.PictureBox pbC7;
        private System.Windows.Forms.PictureBox pbD5;
        private System.Windows.Forms.PictureBox pbAS6;
        private System.Windows.Forms.PictureBox pbC5;
        private System.Windows.Forms.PictureBox pbGS6;
        private System.Windows.Forms.PictureBox pbFS6;
        private System.Windows.Forms.PictureBox pbDS6;
        private System.Windows.Forms.PictureBox pbCS6;
        private System.Windows.Forms.PictureBox pbB6;
        private System.Windows.Forms.PictureBox pbA6;
        private System.Windows.Forms.PictureBox pbG6;
        private System.Windows.Forms.PictureBox pbF6;
        private System.Windows.Forms.PictureBox pbE6;
        private System.Windows.Forms.PictureBox pbD6;
        private System.Windows.Forms.PictureBox pbC6;
        private System.Windows.Forms.GroupBox gbConnection;
        private System.Windows.Forms.ComboBox cbBuzzerPin;
        private System.Windows.Forms.PictureBox pbC8;
    }
}
