/*
 * A small tool window that shows a status message and a four-frame progress image; updateNortify
 * and updateStatus each repaint their control at once.
 */
using System.Drawing;
using System.Windows.Forms;
using ZensaNor.Properties;

namespace ZensaNor
{
	public partial class NortifyBox : Form
	{
		private readonly Bitmap[] progressImage = new Bitmap[]
		{
			Resources.progress0,
			Resources.progress1,
			Resources.progress2,
			Resources.progress3
		};

		public NortifyBox(string title)
		{
			this.InitializeComponent();
			this.Text = title;
			this.pbProgressImage.Image = this.progressImage[0];
		}

		public void changeTotalSize(int n)
		{
		}

		public void updateStatus(int n)
		{
			// Only the upper bound is clamped: 3 and above show the last frame, while a negative n
			// throws on the array index.
			if (n > 3)
			{
				n = 3;
			}
			this.pbProgressImage.Image = this.progressImage[n];
			this.pbProgressImage.Update();
		}

		public void hideNortify()
		{
			this.pbProgressImage.Visible = false;
		}

		public void updateNortify(string message)
		{
			this.lblNortifyText.Text = message;
			this.lblNortifyText.Update();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
