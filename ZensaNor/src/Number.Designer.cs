using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZensaNor
{
	partial class Number
	{
		private IContainer components = null;

		private Button button1;

		private NumericUpDown nudRepeatCount;

		private Label label1;

		private Label lblInfinity;

		private CheckBox cbInfinity;

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Number));
			this.button1 = new Button();
			this.nudRepeatCount = new NumericUpDown();
			this.label1 = new Label();
			this.lblInfinity = new Label();
			this.cbInfinity = new CheckBox();
			((ISupportInitialize)this.nudRepeatCount).BeginInit();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.button1, "button1");
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.nudRepeatCount, "nudRepeatCount");
			int[] array = new int[4];
			array[0] = 255;
			this.nudRepeatCount.Maximum = new decimal(array);
			int[] array2 = new int[4];
			array2[0] = 2;
			this.nudRepeatCount.Minimum = new decimal(array2);
			this.nudRepeatCount.Name = "nudRepeatCount";
			int[] array3 = new int[4];
			array3[0] = 2;
			this.nudRepeatCount.Value = new decimal(array3);
			this.nudRepeatCount.ValueChanged += new EventHandler(this.nudRepeatCount_ValueChanged);
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.lblInfinity, "lblInfinity");
			this.lblInfinity.BackColor = System.Drawing.SystemColors.Window;
			this.lblInfinity.Name = "lblInfinity";
			componentResourceManager.ApplyResources(this.cbInfinity, "cbInfinity");
			this.cbInfinity.Name = "cbInfinity";
			this.cbInfinity.UseVisualStyleBackColor = true;
			this.cbInfinity.CheckedChanged += new EventHandler(this.cbInfinity_CheckedChanged);
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.cbInfinity);
			base.Controls.Add(this.lblInfinity);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.nudRepeatCount);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "Number";
			((ISupportInitialize)this.nudRepeatCount).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
