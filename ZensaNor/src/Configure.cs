/*
 * Edits a copy of the robot's part configuration in a dialog and writes it back to the caller's
 * object only when OK passes validation. The constructor builds checkbox rows for DC motors,
 * servos and buttons. It also builds a checkbox and combo pair for each analog port, wraps each
 * pair in a Connector chosen by port number, and shows the copied values. Each change to a button
 * checkbox, sensor checkbox or sensor combo re-runs updateEnabled. That method blocks ports
 * already taken and shows or hides the companion I2CSelect window. btOK_Click validates the
 * choices, copies the controls into the copy and applies it to the original through
 * resetRobotIOConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZensaNor.Properties;

namespace ZensaNor
{
    /// <summary>
    /// ロボットのパーツ構成 (DC モーター, サーボ, ボタン, アナログポート A0..A7 のパーツ, I2C, Bluetooth) の設定。
    /// OK で渡された構成を書き換える
    /// </summary>
    public partial class Configure : Form
    {
        private stRobotIOStatus target;      // 呼び出し元の構成 (OK で書き換える)
        private stRobotIOStatus edit;        // 編集中の構成 (I2CSelect もこれを書き換える)
        private CheckBox[] chkDC, chkServo, chkButton, chkSensor;
        private ComboBox[] cbSensor;
        private Connector[] connectors;
        private I2CSelect i2cSelect;         // A4 が I2C デバイスの間, 横に出す I2C デバイスの選択

        /// <summary>
        /// chkServo[0..7] is stored into fSvMotor1Used..fSvMotor8Used in this order, so the
        /// position of a label here decides which flag it sets.
        /// </summary>
        private static readonly string[] ServoPorts = { "D9", "D10", "D11", "D12", "D2", "D4", "D7", "D8" };

        public Configure(stRobotIOStatus conf, FrmMainWindow owner)
        {
            InitializeComponent();
            target = conf;
            // Cancel leaves conf untouched because only this copy is edited. I2CSelect gets the
            // same copy, so the I2C flags it sets are the ones btOK_Click checks.
            edit = new stRobotIOStatus(conf);
            i2cSelect = new I2CSelect(edit);
            i2cSelect.setI2CStat(edit);
            gbButton.Text = Resources.str_parts_button;
            // With a prefix, each step adds another 60 pixels. The second DC check lands at x = 12
            // + 58 + 60 = 130, while the second servo check sits at 70.
            chkDC = createChecks(gbMotor, new[] { "M1", "M2" }, 16, Resources.str_parts_dc_motor + " ");
            chkServo = createChecks(gbMotor, ServoPorts, 44, "");
            chkButton = createChecks(gbButton, new[] { "A0", "A1", "A2", "A3" }, 20, "");

            // showConfiguration and btOK_Click read eight entries per port array, so this count
            // has to be at least eight.
            chkSensor = new CheckBox[(int)RobotIO.SensorCount];
            cbSensor = new ComboBox[(int)RobotIO.SensorCount];
            connectors = new Connector[(int)RobotIO.SensorCount];
            for (int i = 0; i < chkSensor.Length; i++)
            {
                chkSensor[i] = newCheck("A" + i, 12, 20 + i * 28);
                cbSensor[i] = new ComboBox();
                cbSensor[i].DropDownStyle = ComboBoxStyle.DropDownList;
                cbSensor[i].Location = new Point(60, 18 + i * 28);
                cbSensor[i].Size = new Size(200, 20);
                gbAnalog.Controls.Add(chkSensor[i]);
                gbAnalog.Controls.Add(cbSensor[i]);
                // A0,A1: 超音波センサー, A4: I2C デバイス, A6,A7: 入力専用
                if (i < 2) connectors[i] = new A0A1(cbSensor[i], chkSensor[i]);
                else if (i == 4) connectors[i] = new I2C(cbSensor[i], chkSensor[i]);
                else if (i < 6) connectors[i] = new ADCommon(cbSensor[i], chkSensor[i]);
                else connectors[i] = new Analog(cbSensor[i], chkSensor[i]);
                connectors[i].updateItem();
                // Only A0..A5 get the option parts of connector type A, added after the
                // connector's own updateItem call. A6 and A7 never list them.
                if (edit.fOptionParts && i < 6)
                    foreach (partInfo pt in StuduinoPart.getOptionParts())
                        if (pt.connectorType == ConnectorType.A) cbSensor[i].Items.Add(pt.Name);
            }
            // When option parts are off, the Bluetooth box is disabled and btOK_Click stores false
            // whatever its check state.
            chkBluetooth.Enabled = edit.fOptionParts;
            // Values are shown before the handlers are attached at 224–226, so filling the
            // controls does not fire changed. The single updateEnabled call at 230 sets the first
            // state.
            showConfiguration();

            foreach (CheckBox ck in chkButton) ck.CheckedChanged += new EventHandler(changed);
            foreach (CheckBox ck in chkSensor) ck.CheckedChanged += new EventHandler(changed);
            foreach (ComboBox cb in cbSensor) cb.SelectedIndexChanged += new EventHandler(changed);
            // Mono は Shown をモーダルループが他のウィンドウを無効にする前に出すので, I2C の選択はその後に出す
            this.Shown += (sender, e) => BeginInvoke(new EventHandler(changed), sender, e);
            // I2CSelect is a separate form created by this dialog, so it is disposed here.
            this.FormClosed += new FormClosedEventHandler(Configure_FormClosed);
            updateEnabled();
        }

        private static CheckBox newCheck(string text, int x, int y)
        {
            CheckBox check = new CheckBox();
            check.Text = text;
            check.Location = new Point(x, y);
            check.AutoSize = true;
            return check;
        }

        private CheckBox[] createChecks(GroupBox gb, string[] names, int y, string prefix)
        {
            CheckBox[] checks = new CheckBox[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                // Without a prefix, i = 2 gives x = 12 + 116 = 128. With a prefix, i = 1 gives
                // 130.
                checks[i] = newCheck(prefix + names[i], 12 + i * 58 + (prefix != "" ? i * 60 : 0), y);
                gb.Controls.Add(checks[i]);
            }
            return checks;
        }

        private void showConfiguration()
        {
            bool[] dc = { edit.fDCMotor1Used, edit.fDCMotor2Used };
            bool[] sv = { edit.fSvMotor1Used, edit.fSvMotor2Used, edit.fSvMotor3Used, edit.fSvMotor4Used,
                          edit.fSvMotor5Used, edit.fSvMotor6Used, edit.fSvMotor7Used, edit.fSvMotor8Used };
            bool[] btn = { edit.fBtn1Used, edit.fBtn2Used, edit.fBtn3Used, edit.fBtn4Used };
            bool[] sns = { edit.fSns1Used, edit.fSns2Used, edit.fSns3Used, edit.fSns4Used,
                           edit.fSns5Used, edit.fSns6Used, edit.fSns7Used, edit.fSns8Used };
            for (int i = 0; i < dc.Length; i++) chkDC[i].Checked = dc[i];
            for (int i = 0; i < sv.Length; i++) chkServo[i].Checked = sv[i];
            for (int i = 0; i < btn.Length; i++) chkButton[i].Checked = btn[i];
            int[] kinds = edit.Sensors;
            for (int i = 0; i < sns.Length; i++)
            {
                chkSensor[i].Checked = sns[i];
                // The combo is matched by display name. An I2C device shows under the
                // accelerometer's name, and a name not in the list selects the first item.
                int index = cbSensor[i].Items.IndexOf(nameOf(kinds[i]));
                cbSensor[i].SelectedIndex = index >= 0 ? index : 0;
            }
            chkBluetooth.Checked = edit.fBluetooth;
        }

        // パーツの名前と種類 (I2C デバイスはコンボでは加速度センサーの名前で表示される)
        private static string nameOf(int kind)
        {
            if (kind == (int)PartsID.I2CDevice) return StuduinoPart.Accelerometer.Name;
            if (kind == (int)PartsID.Ultrasonic) return StuduinoPart.Ultrasonic.Name;
            partInfo part = StuduinoPart.getPart((PartsID)kind);
            return part == null ? null : part.Name;
        }

        private static int kindOf(string name)
        {
            // Both the accelerometer name and the I2C device name map back to I2CDevice, so nameOf
            // and kindOf round-trip the I2C kind.
            if (name == StuduinoPart.Accelerometer.Name || name == StuduinoPart.I2CDevice.Name) return (int)PartsID.I2CDevice;
            if (name == StuduinoPart.Ultrasonic.Name) return (int)PartsID.Ultrasonic;
            return StuduinoPart.getPart(name).ID;
        }

        private int selectedKind(int i)
        {
            return kindOf((string)cbSensor[i].SelectedItem);
        }

        private void changed(object sender, EventArgs e)
        {
            updateEnabled();
        }

        /// <summary>
        /// ボタンと同じピンのセンサー, 超音波センサー (A0,A1), I2C デバイス (A4,A5) が使うピンは選べない
        /// </summary>
        private void updateEnabled()
        {
            // A checked ultrasonic sensor on A0 also uses A1, and a checked I2C device on A4 also
            // uses A5.
            bool ultrasonic = chkSensor[0].Checked && selectedKind(0) == (int)PartsID.Ultrasonic;
            bool i2c = chkSensor[4].Checked && selectedKind(4) == (int)PartsID.I2CDevice;
            for (int i = 0; i < chkSensor.Length; i++)
            {
                // Button i shares pin i, so checking button A2 disables sensor A2. A combo is
                // usable only if its port is free and its checkbox is checked.
                bool free = !(i < chkButton.Length && chkButton[i].Checked) && !(i == 1 && ultrasonic) && !(i == 5 && i2c);
                chkSensor[i].Enabled = free;
                cbSensor[i].Enabled = free && chkSensor[i].Checked;
            }
            // A4 が I2C デバイスの間は I2C デバイスの選択を横に出す
            if (!i2c || !Visible)
                i2cSelect.Hide();
            else if (!i2cSelect.Visible)
            {
                i2cSelect.Location = new Point(Right, Top);
                i2cSelect.Show(this);
            }
        }

        private void Configure_FormClosed(object sender, FormClosedEventArgs e)
        {
            i2cSelect.Dispose();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            bool[] sns = new bool[chkSensor.Length];
            int[] kinds = new int[chkSensor.Length];
            int irReceivers = 0;
            for (int i = 0; i < sns.Length; i++)
            {
                // A port counts as used only if it is enabled and checked, so a port later blocked
                // by a button is dropped even when its box stays checked.
                sns[i] = chkSensor[i].Enabled && chkSensor[i].Checked;
                kinds[i] = selectedKind(i);
                if (sns[i] && kinds[i] == (int)PartsID.IRReceive) irReceivers++;
            }
            bool i2c = sns[4] && kinds[4] == (int)PartsID.I2CDevice;
            // 赤外線受信センサーは 1 つまで, I2C デバイスはセンサーを選ぶ
            if (irReceivers > 1 || (i2c && !edit.fI2C1Used && !edit.fI2C2Used && !edit.fI2C3Used))
            {
                MessageBox.Show(Resources.str_msg_io_invalid_selection);
                return;
            }

            edit.fDCMotor1Used = chkDC[0].Checked;
            edit.fDCMotor2Used = chkDC[1].Checked;
            edit.fSvMotor1Used = chkServo[0].Checked; edit.fSvMotor2Used = chkServo[1].Checked;
            edit.fSvMotor3Used = chkServo[2].Checked; edit.fSvMotor4Used = chkServo[3].Checked;
            edit.fSvMotor5Used = chkServo[4].Checked; edit.fSvMotor6Used = chkServo[5].Checked;
            edit.fSvMotor7Used = chkServo[6].Checked; edit.fSvMotor8Used = chkServo[7].Checked;
            edit.fBtn1Used = chkButton[0].Checked; edit.fBtn2Used = chkButton[1].Checked;
            edit.fBtn3Used = chkButton[2].Checked; edit.fBtn4Used = chkButton[3].Checked;
            edit.fSns1Used = sns[0]; edit.fSns2Used = sns[1]; edit.fSns3Used = sns[2]; edit.fSns4Used = sns[3];
            edit.fSns5Used = sns[4]; edit.fSns6Used = sns[5]; edit.fSns7Used = sns[6]; edit.fSns8Used = sns[7];
            edit.nSns1Kind = kinds[0]; edit.nSns2Kind = kinds[1]; edit.nSns3Kind = kinds[2]; edit.nSns4Kind = kinds[3];
            edit.nSns5Kind = kinds[4]; edit.nSns6Kind = kinds[5]; edit.nSns7Kind = kinds[6]; edit.nSns8Kind = kinds[7];
            // The ultrasonic flag is derived from A0 alone.
            edit.fUltrasonic = sns[0] && kinds[0] == (int)PartsID.Ultrasonic;
            // When A4 is not an I2C device, all three I2C flags are cleared so earlier I2CSelect
            // choices are not kept.
            if (!i2c) edit.fI2C1Used = edit.fI2C2Used = edit.fI2C3Used = false;
            edit.fBluetooth = chkBluetooth.Enabled && chkBluetooth.Checked;
            // Only this step touches the caller's configuration. Setting DialogResult then closes
            // the modal dialog.
            target.resetRobotIOConfiguration(edit);
            DialogResult = DialogResult.OK;
        }
    }
}
