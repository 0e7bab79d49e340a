using System.Windows.Forms;

namespace NorroMex
{
    /// <summary>
    /// アップデートのダウンロード中に表示するフォーム
    /// </summary>
    public class UpdateForm : Form
    {
        public UpdateForm()
        {
            Text = NorroMex.Properties.Resources.str_diag_title_update;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 60);
        }
    }
}
