/*
 * Modal dialog that lists the given COM port names in a fixed drop-down and lets the caller read
 * the chosen one through getPort after the dialog closes. OK and Cancel set the dialog result, and
 * Enter and Esc are mapped to them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// WMI でボードが見つからないときに COM ポートを手動で選ぶダイアログ
    /// </summary>
    public class PortSelector : Form
    {
        private ComboBox cmbPorts = new ComboBox();
        private Button btOK = new Button();
        private Button btCancel = new Button();

        public PortSelector(string[] ports)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PortSelector));
            resources.ApplyResources(cmbPorts, "cmbPorts");
            cmbPorts.DropDownStyle = ComboBoxStyle.DropDownList;
            // AddRange keeps the caller's order, so the first port given becomes the default
            // choice.
            cmbPorts.Items.AddRange(ports);
            // With an empty list nothing is selected and getPort returns null.
            if (ports.Length > 0) cmbPorts.SelectedIndex = 0;
            resources.ApplyResources(btOK, "btOK");
            btOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(btCancel, "btCancel");
            btCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { cmbPorts, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            resources.ApplyResources(this, "$this");
        }

        public string getPort()
        {
            return (string)cmbPorts.SelectedItem;
        }
    }
}
