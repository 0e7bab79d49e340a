/*
 * Shows repeat blocks as picture boxes and tracks how start and end blocks are paired.
 * RepeatPictureBox picks one of two icons by block ID. It stores its ID and disable flag as two
 * 4-byte integers, which setBlockProperties reads and getBlockProperties returns in the same
 * order. RepeatInfo holds a finished start and end pair with its loop count, shown in a tooltip on
 * the end block. CurrentRepeatInfo holds the pair and its state during placement.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ZensaNor
{
    public class RepeatPictureBox : MyPictureBox
    {
        //Repeat icon

        private Bitmap[] RepeatIconImages = { ZensaNor.Properties.Resources.rep_s, ZensaNor.Properties.Resources.rep_e };
        /// <summary>
        /// Write-only: 0 selects the start icon and 1 the end icon; any larger value throws
        /// IndexOutOfRangeException.
        /// </summary>
        public uint repeatIconIdex
        {
            set
            {
                Image = RepeatIconImages[value];
            }
        }

        public new void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// A newly inserted repeat end starts disabled; other IDs are left unchanged.
        /// </summary>
        public void initializeForInsertionProcessing()
        {
            if (this.nBlockID == (int)InstructionID.RepStart)
            {
                Initialize();
            }
            else if (this.nBlockID == (int)InstructionID.RepTime)
            {
                Initialize();
                fDisable = true;
            }
        }

        public void copyBlockParmeter(RepeatPictureBox source)
        {
            copyRootParmeter(source);
        }

        /// <summary>
        /// Reads the block ID and then the disable flag from b at pos, where only 1 means disabled.
        /// It returns pos advanced by eight bytes, so the caller can read the next field.
        /// </summary>
        public int setBlockProperties(byte[] b, int pos)
        {
            nBlockID = BitConverter.ToInt32(b, pos);
            pos += sizeof(Int32);
            fDisable = BitConverter.ToInt32(b, pos) == 1 ? true : false;
            pos += sizeof(Int32);
            return pos;
        }

        public void getBlockProperties(out int[] n)
        {
            n = new int[2] { this.nBlockID, fDisable == true ? 1 : 0 };
        }

        /// <summary>
        /// An ID of -1 clears the image and returns before the background and border are reset; any
        /// other ID besides start or end keeps its current image but still turns transparent.
        /// </summary>
        public void displayBlockProperty()
        {
            if (nBlockID == -1)
            {
                Image = null;
                return;
            }
            else if (nBlockID == (int)InstructionID.RepStart)
            {
                Image = RepeatIconImages[0];//repにする
            }
            else if (nBlockID == (int)InstructionID.RepTime)
            {
                Image = RepeatIconImages[1];
            }
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.None;
        }

        public override void outputBlockData(StreamWriter sw)
        {
            base.outputBlockData(sw);
        }

    }

    public class RepeatInfo
    {
        /// <summary>
        /// Each status equals a RepeatState value, so it can be compared with
        /// CurrentRepeatInfo.status after a cast.
        /// </summary>
        public enum STATUS { INACTIVE = RepeatState.BLANK, SETTING = RepeatState.STARTED, DISABLE = RepeatState.FINISHED };
        public MyPictureBox start;
        public MyPictureBox end;
        public int loopNumber;
        public ToolTip lpNumHint;

        public RepeatInfo()
        {
            start = null;
            end = null;
            loopNumber = 0;
            lpNumHint = null;
        }

        /// <summary>
        /// lpNumHint must already be set; earlier tooltip texts are removed and one text is
        /// attached to the end block.
        /// </summary>
        public void updateHint()
        {
            lpNumHint.RemoveAll();
            string str;
            if (FrmMainWindow.hiraganaMode == true)
            {
                str = "くりかえしかいすう: ";
            }
            else
            {
                str = ZensaNor.Properties.Resources.str_tooltip_repinfo + ": ";
            }

            // The value 255 (byte.MaxValue) is shown as an endless loop.
            str += loopNumber == byte.MaxValue ? "∞" : loopNumber.ToString();
            lpNumHint.SetToolTip(end, str);
        }

        public void clear()
        {
            start = null;
            end = null;
            // Unlike the constructor, clear leaves loopNumber at -1 and lpNumHint null, so a new
            // ToolTip must be assigned before updateHint runs again.
            loopNumber = -1;
            lpNumHint.RemoveAll();
            lpNumHint = null;
        }
    }

    public class CurrentRepeatInfo
    {
        /// <summary>
        /// Holds a RepeatState value as an int; initSet restores the constructor's state so the
        /// object can be reused.
        /// </summary>
        public int status;
        public MyPictureBox start;
        public MyPictureBox end;

        public CurrentRepeatInfo()
        {
            status = (int)RepeatState.BLANK;
            start = null;
            end = null;
        }

        public void initSet()
        {
            status = (int)RepeatState.BLANK;
            start = null;
            end = null;
        }
    }
}
