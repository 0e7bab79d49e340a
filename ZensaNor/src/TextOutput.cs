/*
 * Shows generated source, turning CRLF and LF breaks into the platform newline.
 */
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// 生成したソースコードを読み取り専用で表示する
    /// </summary>
    public partial class TextOutput : Form
    {
        public TextOutput(string source)
        {
            InitializeComponent();
            // CRLF goes to LF first so no stray CR survives the second replace.
            tbSource.Text = source.Replace("\r\n", "\n").Replace("\n", System.Environment.NewLine);
            tbSource.Select(0, 0);
        }
    }
}
