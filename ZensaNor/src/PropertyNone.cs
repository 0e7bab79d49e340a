/*
 * Shows an empty property panel holding only a picture; the hiragana mode changes its height
 * alone.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    public partial class PropertyNone : UserControl
    {
        #region --------生成,リセット--------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropertyNone()
        {
            InitializeComponent();
            if (FrmMainWindow.hiraganaMode)
            {
                initForHiragana();
            }
        }

        /// <summary>
        /// ひらがな強制モード時
        /// </summary>
        private void initForHiragana()
        {
            // Keeps the width and changes the designer height of 158 to 170.
            this.Size = new Size(this.Size.Width, 170);
        }
        #endregion------生成,リセット------
    }
}
