/*
 * Moves the label, value panel and slider panel of one sensor-viewer row as a unit on a 52-pixel
 * grid. StandardView takes its row from the label's top by integer division and keeps each
 * control's offset within that row, so moveTo and moveUp shift all three by whole rows without
 * changing their spacing.
 */
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// センサービューアの 1 行 (行の間隔は 52px)
    /// </summary>
    public abstract class ViewerPart
    {
        public const int RowHeight = 52;

        public abstract void hide();
        public abstract void moveTo(int row);
        public abstract void moveUp(int n);
    }

    public class StandardView : ViewerPart
    {
        private Control[] parts;
        private int[] offsets;
        private int row;

        public StandardView(Label name, Panel valuePanel, Panel sliderPanel)
        {
            parts = new Control[] { name, valuePanel, sliderPanel };
            row = name.Top / RowHeight;
            offsets = new int[parts.Length];
            // Example: a label at top 110 is row 2 with offset 6, and moveTo(3) then puts it at
            // 162.
            for (int i = 0; i < parts.Length; i++) offsets[i] = parts[i].Top - row * RowHeight;
        }

        public override void hide()
        {
            foreach (Control c in parts) c.Visible = false;
        }

        public override void moveTo(int row)
        {
            this.row = row;
            for (int i = 0; i < parts.Length; i++) parts[i].Top = row * RowHeight + offsets[i];
        }

        public override void moveUp(int n)
        {
            moveTo(row - n);
        }
    }
}
