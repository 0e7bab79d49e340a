using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// WMI でボードが見つからないときに COM ポートを手動で選ぶダイアログ
    /// </summary>
    public class PortSelector : Form
    {
        private ComboBox cmbPorts = new ComboBox();

        public PortSelector(string[] ports)
        {
            Text = "COM";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(260, 80);
            cmbPorts.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPorts.Items.AddRange(ports);
            if (ports.Length > 0) cmbPorts.SelectedIndex = 0;
            cmbPorts.SetBounds(12, 12, 236, 20);
            Button btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(80, 44, 80, 26) };
            Button btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(168, 44, 80, 26) };
            Controls.AddRange(new Control[] { cmbPorts, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;
        }

        public string getPort()
        {
            return (string)cmbPorts.SelectedItem;
        }
    }
}
