/*
 * Calibration dialog for servo offsets and two DC motor correction sliders. The constructor loads
 * values from a ServoOffset and enables only controls for parts marked used; each change or
 * start/stop click is forwarded through an event with the original control as sender. Only OK
 * copies values back into the ServoOffset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// サーボモーターのオフセットと DC モーターの補正率の調整。
    /// 値を変えるたびにイベントでメイン画面に知らせ、メイン画面がロボットを動かす
    /// </summary>
    public partial class ServoCalib : Form
    {
        public delegate void NudEventHandler(object sender, EventArgs e);
        public delegate void CalibButtonEventHandler(object sender, EventArgs e);
        public delegate void CalibSliderEventHandler(object sender, EventArgs e);

        public event NudEventHandler NudEvent;
        public event CalibButtonEventHandler CalibButtonEvent;
        public event CalibSliderEventHandler CalibSliderEvent;

        private ServoOffset offsets;
        // サーボのポート順 (D9, D10, D11, D12, D2, D4, D7, D8)
        private NumericUpDown[] nudServo;

        public ServoCalib(ServoOffset offsets, stRobotIOStatus io)
        {
            InitializeComponent();
            this.offsets = offsets;
            // Order must match ServoOffset ports and the used flags, so index i is the same servo
            // in all three.
            nudServo = new NumericUpDown[] { nudD9, nudD10, nudD11, nudD12, nudD2, nudD4, nudD7, nudD8 };
            bool[] used = { io.fSvMotor1Used, io.fSvMotor2Used, io.fSvMotor3Used, io.fSvMotor4Used,
                            io.fSvMotor5Used, io.fSvMotor6Used, io.fSvMotor7Used, io.fSvMotor8Used };
            for (int i = 0; i < nudServo.Length; i++)
            {
                // Stored offsets must lie within -15 to 15 or setting Value throws; the handler is
                // attached afterwards, so loading raises no NudEvent.
                nudServo[i].Value = offsets.getValue(i);
                nudServo[i].Enabled = used[i];
                nudServo[i].ValueChanged += new EventHandler(nud_ValueChanged);
            }
            // Slider values must be within 50 to 100; the slider handlers are already wired, but
            // no subscriber can exist yet during construction.
            tbM1.Value = offsets.getDCCalibInfo().calibM1;
            tbM2.Value = offsets.getDCCalibInfo().calibM2;
            tbM1.Enabled = io.fDCMotor1Used;
            tbM2.Enabled = io.fDCMotor2Used;
            btDCCalibStart.Enabled = btDCCalibStop.Enabled = io.fDCMotor1Used || io.fDCMotor2Used;
        }

        private void nud_ValueChanged(object sender, EventArgs e)
        {
            if (NudEvent != null) NudEvent(sender, e);
        }

        private void tbM_ValueChanged(object sender, EventArgs e)
        {
            if (CalibSliderEvent != null) CalibSliderEvent(sender, e);
        }

        private void btDCCalib_Click(object sender, EventArgs e)
        {
            if (CalibButtonEvent != null) CalibButtonEvent(sender, e);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < nudServo.Length; i++)
            {
                offsets.set(i, (int)nudServo[i].Value);
            }
            offsets.setDCCalib((byte)tbM1.Value, (byte)tbM2.Value);
        }
    }
}
