using System.Windows.Forms;

namespace NorroMex
{
    /// <summary>
    /// アップデートのダウンロード中に表示するフォーム
    /// </summary>
    public class UpdateForm : Form
    {
    }
}
