/*
 * Shows a message under the communication error title, adding a non-empty detail after a blank
 * line.
 */
namespace ZensaNor
{
    /// <summary>
    /// 接続エラーなどのメッセージ。detail には例外のメッセージやエラーコードを表示する
    /// </summary>
    public class ErrorMessageBox : MyMsgBox
    {
        public ErrorMessageBox(string message, string detail)
        {
            Text = Properties.Resources.str_msg_err_com;
            reSize(string.IsNullOrEmpty(detail) ? message : message + System.Environment.NewLine + System.Environment.NewLine + detail);
        }
    }
}
