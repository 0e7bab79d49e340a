using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// Menu の基底: ブロック ID の分類 (上位) と番号 (下位 8 ビット)
    /// </summary>
    public class CommonProc : Control
    {
        public static uint GetBlockCategory(uint id)
        {
            return MyPictureBox.getBlockCategory(id);
        }

        public static uint GetBlockIndex(uint id)
        {
            return id & 0xFF;
        }
    }
}
