/*
 * Edits one LED block's light state and pin. setLEDOption fills the pin list with pins that have
 * an LED connected, and setLEDProperty then loads a block into the controls, storing a default pin
 * when none is set or the stored one is not listed. The radio and combo handlers write changes
 * back to that block, and in test mode ask the parent window to drive the LED.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ZensaNor.Properties;

namespace ZensaNor
{
    public partial class PropertyLED : UserControl
    {
        /// <summary>
        /// The index into this array is the pin number kept in ledPort, so "A2" maps to 2.
        /// </summary>
        public string[] strUserPin = {"A0", "A1", "A2", "A3", "A4", "A5"};

        private ActionPictureBox targetBlock;
        private RobotConnector robotConnector;

        private bool testMode;

        public PropertyLED(RobotConnector connector)
        {
		    InitializeComponent();
		    if(FrmMainWindow.hiraganaMode){
		    	CharConverter.toHiragana(this,null);
		    	initForHiragana();
		    }
            robotConnector = connector;
        }

        public void setLEDProperty( ActionPictureBox t)
        {
            // Set first because checking a radio button or selecting a pin below fires the
            // handlers, which write to targetBlock.
            targetBlock = t;

            if(targetBlock.ledLight == 1){
                rbLEDOn.Checked = true;
            }else{
                rbLEDOff.Checked = true;
            }

            // -1 means no pin chosen yet; the first listed pin is taken, e.g. "A3" stores ledPort
            // 3.
            if(targetBlock.ledPort == -1){
                cbLEDPin.SelectedIndex = 0;
                int val = 0;
                for(val=0; val < strUserPin.Length; val++){
                    if(strUserPin[val] == (string)cbLEDPin.SelectedItem) break;
                }
                targetBlock.ledPort = val;
            }else{
                // FindString gives -1 when the stored pin is not among the listed items, and the
                // first item is used instead.
                int index = cbLEDPin.FindString( strUserPin[targetBlock.ledPort]);
                if(index == -1){
                    cbLEDPin.SelectedIndex = 0;
                    int val = 0;
                    for(val=0; val < strUserPin.Length; val++){
                        if(strUserPin[val] == (string)cbLEDPin.SelectedItem) break;
                    }
                    targetBlock.ledPort = val;
                }else{
                    cbLEDPin.SelectedIndex = index;
                }
            }
        }

        public void setLEDOption(stRobotIOStatus prop)
        {
            cbLEDPin.Items.Clear();
            // Each pin number returned indexes strUserPin to give its displayed name.
            foreach (int pin in prop.getConnectedPartsPin(PartsID.LED)) {
                cbLEDPin.Items.Add(strUserPin[pin]);
            }
        }

        public void setTestModeFlag(bool f)
        {
            this.testMode = f;
        }

        private void LEDSwitch_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Switching raises CheckedChanged on both buttons; only the newly checked one acts.
            if (rb.Checked)
            {
                if(rb == rbLEDOn){
                    targetBlock.ledLight = 1;
                    targetBlock.setLEDIcon(1);
                }else if( rb == rbLEDOff){
                    targetBlock.ledLight = 0;
                    targetBlock.setLEDIcon(0);
                }
                // The cast expects this control's Parent to be the FrmMainWindow.
                if(testMode){
					((FrmMainWindow)(this.Parent)).testLED((byte)targetBlock.ledPort, (byte)targetBlock.ledLight);
				}
                pictureBox1.Image = targetBlock.Image;
            }
        }
        
        private void cbLEDPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ledPinName = (string)cbLEDPin.SelectedItem;
            int num = 0;
            // If the name is not found, num ends at strUserPin.Length, 6.
            for(num=0; num < strUserPin.Length; num++){
                if(strUserPin[num] == ledPinName){
                    break;
                }
            }
            targetBlock.ledPort = num;
        }
	
	 	private void initForHiragana(){
	    	this.Size = new Size(this.Size.Width,170); 
	    }
    }
}
