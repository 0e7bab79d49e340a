/*
 * Shows a MyMsgBox-based dialog whose OK button reads 校正, with added cancel and reset buttons that
 * return Cancel and No as their DialogResult. After the base class lays out the message, reSize
 * moves both added buttons to 14 pixels below panel1.
 */
using System;
using System.Windows.Forms;

namespace ZensaNor
{
  public class DialogGyro : MyMsgBox
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btReset;

    public DialogGyro()
    {
      InitializeComponent();
    }
    public override void reSize(string msg)
    {
      base.reSize(msg);
      btCancel.Location = new System.Drawing.Point(btCancel.Location.X, panel1.Location.Y +panel1.Size.Height + 14);
      btReset.Location = new System.Drawing.Point(btReset.Location.X, panel1.Location.Y +panel1.Size.Height + 14);
    }
    private void btCancel_Click(object sender, EventArgs e)
    {
      // Both btCancel and btReset are wired to this handler.
      Close();
    }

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
      this.btCancel = new System.Windows.Forms.Button();
      this.btReset = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // btOK
      // 
      this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(131, 94);
      this.btOK.Text = "校正";
      // 
      // btCancel
      // 
      this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btCancel.Location = new System.Drawing.Point(223, 94);
      this.btCancel.Name = "btCancel";
      this.btCancel.Size = new System.Drawing.Size(86, 30);
      this.btCancel.TabIndex = 1;
      this.btCancel.Text = "キャンセル";
      this.btCancel.UseVisualStyleBackColor = true;
      this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
      // 
      // btReset
      // 
      this.btReset.DialogResult = System.Windows.Forms.DialogResult.No;
      this.btReset.Location = new System.Drawing.Point(315, 94);
      this.btReset.Name = "btReset";
      this.btReset.Size = new System.Drawing.Size(86, 30);
      this.btReset.TabIndex = 1;
      this.btReset.Text = "リセット";
      this.btReset.UseVisualStyleBackColor = true;
      this.btReset.Click += new System.EventHandler(this.btCancel_Click);
      // 
      // DialogGyro
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(423, 133);
      this.Controls.Add(this.btReset);
      this.Controls.Add(this.btCancel);
      this.Name = "DialogGyro";
      this.Text = "DialogGyro";
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.btOK, 0);
      this.Controls.SetChildIndex(this.btCancel, 0);
      this.Controls.SetChildIndex(this.btReset, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
