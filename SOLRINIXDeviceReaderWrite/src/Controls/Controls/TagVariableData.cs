/*
 * An editor for a tag's data bytes. A row of 32 two-hex-digit boxes shows a fixed-length mask, and
 * a variable run of 2 to 12 bytes is laid over it at a chosen byte position, drawn red and
 * read-only. The setters of TagAllString, TagAllLength, TagVariableString and TagVariablePos
 * normalise their input and then call ChangePara, which rebuilds AllTagString, refreshes every
 * box, resizes the panel and raises TagChangeValue. Edits typed into a box flow back into the mask
 * through TextChanged, with mIsChange stopping ChangePara's own writes from being fed back. Add
 * and Sub step the variable bytes in hex or decimal with carry, and the mouse wheel and context
 * menu drive stepping and shifting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.BelleTo.PublicClass;
using System.Collections.Generic;

namespace SOLRINIX.Device.Reader.Controls.Controls
{
    public partial class TagVariableData : UserControl
    {
        public TagVariableData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assembled data as hex text, rebuilt by ChangeValue from the mask with the variable bytes
        /// spliced in, so this initial value is replaced on the first ChangePara. AllTagLen is the
        /// number of bytes shown, 32 by default to match the 32 boxes.
        /// </summary>
        string AllTagString { get; set; } = "01020304050607080910111201020304050607080910111212341234";
        int AllTagLen = 32;

        /// <summary>
        /// Background bytes as 64 hex characters, two per box: box i shows characters 2i and 2i+1.
        /// </summary>
        string mAllTagMask = "1111222233334444555566667777888899990000AAAABBBBCCCCDDDDEEEEFFFF";
        

        public string TagAllMaskString
        {
            get
            {
                return mAllTagMask;
            }
        }

        public string TagAllString
        {
            get
            {
                return AllTagString.ToUpper();
            }
            set
            {
                // Converts the character count to bytes, rounded up to an even count: 24
                // characters give (27>>2)<<1 = 12 bytes, and 26 give 14. The value then overwrites
                // the start of the mask and the mask's tail is kept. AllTagString itself is
                // rebuilt only through ChangePara.
                AllTagLen = ((value.Length + 3) >> 2) << 1;
                mAllTagMask = (value + mAllTagMask.Substring(value.Length)).ToUpper();
                ChangePara();
            }
        }

        public int TagAllLength
        {
            get
            {
                return AllTagLen;
            }
            set
            {
                // Rounds up to an even byte count, so 5 becomes 6 and 6 stays 6.
                AllTagLen = ((value + 1) >> 1) << 1;
                ChangePara();
            }
        }

        string TagString { get; set; } = "22222222";
        public int TagVariableLen { get; private set; } = 4;

        public string TagVariableString
        {
            get
            {
                return TagString;
            }
            set
            {
                // The byte count is half the character count rounded up, clamped to 2..12. The
                // text is right-padded with '0' and only its last TagVariableLen*2 characters are
                // kept: "ABC" becomes "ABC0", while 26 characters keep only their last 24.
                TagVariableLen = ((value.Length + 1) >> 1);
                TagVariableLen = Math.Max(2, Math.Min(12, TagVariableLen));
                var mString = value.PadRight(TagVariableLen * 2, '0').ToUpper();
                TagString = mString.Substring(mString.Length - TagVariableLen * 2, TagVariableLen * 2);
                // Reassigning the position re-clamps it against the new length, so the variable
                // run still fits inside the shown bytes.
                TagVariablePos = TagVariablePos;
                ChangePara();
            }
        }

        int TagPosition { get; set; } = 0;

        public int TagVariablePos
        {
            get
            {
                return TagPosition;
            }
            set
            {
                // Keeps the run inside the shown bytes: with 32 bytes and a 4-byte run the
                // position ranges from 0 to 28. If the run is longer than the shown bytes, the
                // result is 0.
                TagPosition = Math.Max(0, Math.Min(TagAllLength - TagVariableLen, value));
                ChangePara();
            }
        }

        void ChangeValue()
        {
            // Removing and then inserting the same number of characters keeps the mask's length.
            // With position 2 and length 4, characters 4 to 11 come from TagString.
            AllTagString = mAllTagMask.Remove(TagPosition * 2, TagVariableLen * 2).ToUpper();
            AllTagString = AllTagString.Insert(TagPosition * 2, TagString).ToUpper();
        }

        /// <summary>
        /// True while ChangePara writes into the boxes. AllTagMask_TextChanged ignores those writes
        /// instead of copying them back into the mask and re-entering ChangePara.
        /// </summary>
        bool mIsChange = false;
        /// <summary>
        /// Every property setter, Add, Sub and the menu toggles end here. Before LoadInit has run
        /// the box list is empty, so only AllTagString and the height are updated. Parent.Width is
        /// read, so the control must have a parent.
        /// </summary>
        public void ChangePara()
        {
            mIsChange = true;
            ChangeValue();
            foreach (FormatTextBox f in flpnlTagValue.Controls)
            {
                int tag = Convert.ToInt32(f.Tag);
                // Boxes past the shown length are hidden but keep their place in the mask.
                if (tag < AllTagLen)
                {
                    f.Value = mAllTagMask.Substring(tag * 2, 2);
                    f.Visible = true;
                }
                else
                {
                    f.Visible = false;
                }
                // Equivalent to TagPosition <= tag < TagPosition + TagVariableLen. These boxes
                // show the variable bytes instead of the mask and cannot be edited.
                if (tag + 1 >= TagPosition + 1 && tag + 1 <= TagPosition + TagVariableLen)
                {
                    f.Text = TagString.Substring((tag - TagPosition) * 2, 2);
                    f.ReadOnly = true;
                    f.BackColor = Color.Red;
                    f.ForeColor = Color.White;
                }
                else
                {
                    f.ReadOnly = false;
                    f.BackColor = Color.White;
                    f.ForeColor = Color.Black;
                }
            }
            // Each box is 32 wide plus 1 of margin on each side, so each byte needs 34. If the
            // parent is too narrow for a single row, the height allows 16 boxes per row: 20 bytes
            // give 2 rows, 2*34+2 = 70.
            if (Parent.Width < AllTagLen * 34 + 2)
            {
                pnlTagValue.Height = AllTagLen / 16 * 34 + ((AllTagLen % 16 > 0) ? 1 : 0) * 34 + 2;
            }
            else
            {
                pnlTagValue.Height = 34;
            }
            Console.WriteLine("pnlTagValue Height: " + pnlTagValue.Height + " Width: " + pnlTagValue.Width);
            Console.WriteLine("this Height: " + Height + " Width: " + Width);
            Console.WriteLine("this Parent Height: " + Parent.Height + " Width: " + Parent.Width);
            mIsChange = false;
            // Raised after every refresh, so subscribers read TagAllString with the current mask
            // and variable bytes.
            TagChangeValue?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Chooses decimal rather than hex stepping in Add and Sub; it is set from the Is Dec Step
        /// menu item.
        /// </summary>
        public bool IsChangeByDec = false;
        
        /// <summary>
        /// Increments the byte array count times, carrying from the last byte toward the first:
        /// "00FF" plus 1 gives "0100", and "FFFF" wraps to "0000". Any failure returns the input
        /// unchanged.
        /// </summary>
        public string HexAdd(string hexString, int count = 1)
        {
            string outstring = hexString;
            try
            {
                var mbyte = ConvertData.HexStringToByteArray(outstring);
                for (int c = 0; c < count; c++)
                {
                    for (int i = mbyte.Length - 1; i >= 0; i--)
                    {
                        int mr = mbyte[i] + 1;
                        mbyte[i] = (byte)(mr % 256);
                        // No carry out of this byte, so the higher bytes are left as they are.
                        if (mr / 256 == 0)
                        {
                            break;
                        }
                    }
                }

                outstring = ConvertData.ByteArrayToHexString(mbyte);
            }
            catch
            {
            }
            return outstring;
        }

        /// <summary>
        /// Same carry scheme as HexAdd, applied to decimal digits: "999" plus 1 wraps to "000".
        /// </summary>
        public string DecAdd(string decString, int count = 1)
        {
            string outstring = decString;
            try
            {
                // Leading zeros are kept, so "0099" plus 1 gives "0100".
                // Input with hex letters or above int.MaxValue fails to parse and comes back
                // unchanged.
                char[] mchar = int.Parse(outstring).ToString().PadLeft(outstring.Length, '0').ToCharArray();
                int[] mint = Array.ConvertAll(mchar, c => (int)Char.GetNumericValue(c));
                for (int c = 0; c < count; c++)
                {
                    for (int i = mint.Length - 1; i >= 0; i--)
                    {
                        int mr = mint[i] + 1;
                        mint[i] = (mr % 10);
                        if (mr / 10 == 0)
                        {
                            break;
                        }
                    }
                }
                outstring = "";
                for (int i = 0; i < mint.Length; i++)
                {
                    outstring += mint[i].ToString();
                }
            }
            catch
            {
            }
            return outstring;
        }

        /// <summary>
        /// Borrows from the last byte toward the first: "0100" minus 1 gives "00FF", and "0000"
        /// wraps to "FFFF".
        /// </summary>
        public string HexSub(string hexString, int count = 1)
        {
            string outstring = hexString;
            try
            {
                var mbyte = ConvertData.HexStringToByteArray(outstring);
                for (int c = 0; c < count; c++)
                {
                    for (int i = mbyte.Length - 1; i >= 0; i--)
                    {
                        int mr = 256 + mbyte[i] - 1;
                        mbyte[i] = (byte)(mr % 256);
                        // A value of at least 256 means the byte was nonzero, so no borrow passes
                        // on. A zero byte becomes FF and the loop continues to the left.
                        if (mr / 256 > 0)
                        {
                            break;
                        }
                    }
                }

                outstring = ConvertData.ByteArrayToHexString(mbyte);
            }
            catch
            {
            }
            return outstring;
        }

        /// <summary>
        /// Decimal counterpart of HexSub: "0100" minus 1 gives "0099", and "000" wraps to "999".
        /// </summary>
        public string DecSub(string decString, int count = 1)
        {
            string outstring = decString;
            try
            {
                char[] mchar = int.Parse(outstring).ToString().PadLeft(outstring.Length, '0').ToCharArray();
                int[] mint = Array.ConvertAll(mchar, c => (int)Char.GetNumericValue(c));
                for (int c = 0; c < count; c++)
                {
                    for (int i = mint.Length - 1; i >= 0; i--)
                    {
                        int mr = 10 + mint[i] - 1;
                        mint[i] = (mr % 10);
                        if (mr / 10 > 0)
                        {
                            break;
                        }
                    }
                }
                outstring = "";
                for (int i = 0; i < mint.Length; i++)
                {
                    outstring += mint[i].ToString();
                }
            }
            catch
            {
            }
            return outstring;
        }

        public void Add(int count = 1)
        {
            // Writes TagString directly, so its length and position are not re-normalised. In
            // decimal mode, a variable value containing hex letters fails to parse and stays
            // unchanged.
            string outstring = TagString;
            try
            {
                outstring = IsChangeByDec ? DecAdd(outstring, count) : HexAdd(outstring, count);
            }
            catch
            {
            }
            TagString = outstring;
            ChangePara();
        }

        public void Sub(int count = 1)
        {
            string outstring = TagString;
            try
            {
                outstring = IsChangeByDec ? DecSub(outstring, count) : HexSub(outstring, count);
            }
            catch
            {
            }
            TagString = outstring;
            ChangePara();
        }

        #region 界面显示

        #region 点击操作
        /// <summary>
        /// Moves focus between neighbouring boxes when the box reports a Prev or Next key. Going
        /// back selects the second character of the previous box and going forward selects the
        /// first character of the next one, so typing continues across boxes.
        /// </summary>
        void AllTagMask_KeyUp(object sender, KeyEventArgs e)
        {
            int tag = Convert.ToInt32(((Control)sender).Tag);
            int ispn = ((FormatTextBox)sender).IsPrevOrNext;
            System.Console.WriteLine(ispn);
            if (ispn == KeyValue.Prev)
            {
                if (tag > 0)
                {
                    foreach (FormatTextBox f in flpnlTagValue.Controls)
                    {
                        int ftag = Convert.ToInt32(f.Tag);
                        if (tag - 1 == ftag)
                        {
                            f.Focus();
                            f.SelectionStart = 1;
                            f.SelectionLength = 1;
                        }
                    }
                }
            }
            if (ispn == KeyValue.Next)
            {
                // The upper bound is the mask's byte count minus one, which is 31 for 64
                // characters.
                if (tag < mAllTagMask.Length / 2 - 1)
                {
                    foreach (FormatTextBox f in flpnlTagValue.Controls)
                    {
                        int ftag = Convert.ToInt32(f.Tag);
                        if (tag + 1 == ftag)
                        {
                            f.Focus();
                            f.SelectionStart = 0;
                            f.SelectionLength = 1;
                        }
                    }
                }
            }
            // Clearing the flag keeps a later key-up from moving focus again.
            if (ispn != KeyValue.None)
            {
                ((FormatTextBox)sender).IsPrevOrNext = KeyValue.None;
            }
        }

        #endregion
        #endregion

        #region 标签滚动条
        private void FlpnlTagValue_MouseWheel(object sender, MouseEventArgs e)
        {
            Console.WriteLine("FlpnlTagValue" + e.Delta.ToString());
            // Only when Can Auto Add is checked: wheel up shifts the variable run one byte left
            // and wheel down one byte right. The position setter clamps at both ends.
            if (tsmiAutoAdd.Checked)
            {
                TagVariablePos = TagVariablePos + (e.Delta > 0 ? -1 : 1);
            }
        }

        private void Ftb_MouseWheel(object sender, MouseEventArgs e)
        {
            Console.WriteLine("Ftb_MouseWheel" + e.Delta.ToString());
            // Always steps in hex, whatever Is Dec Step says, so "FF" stepped up gives "00".
            // Setting Text raises TextChanged, which writes the new byte into the mask.
            if (e.Delta > 0)
                ((FormatTextBox)sender).Text = HexAdd(((FormatTextBox)sender).Text, 1);
            else
                ((FormatTextBox)sender).Text = HexSub(((FormatTextBox)sender).Text, 1);
        }

        #endregion

        #region 标签掩码加载（对齐，处理连续标签访问）

        private void AllTagMask_TextChanged(object sender, EventArgs e)
        {
            // Skips writes made by ChangePara itself.
            if (mIsChange) return;
            int tag = Convert.ToInt32(((FormatTextBox)sender).Tag);
            // Splices the box's text over that byte's two characters. The mask keeps its length
            // only when the text is exactly two characters.
            mAllTagMask = (mAllTagMask.Substring(0, tag * 2) + ((FormatTextBox)sender).Text + mAllTagMask.Substring(tag * 2 + 2)).ToUpper();
            ChangePara();
        }

        //初始化标签数据掩码
        private void LoadInit()
        {
            // Builds 32 boxes tagged 0 to 31. The tag is the byte index used by ChangePara, the
            // key handler and TextChanged.
            flpnlTagValue.Controls.Clear();
            flpnlTagValue.MouseWheel += FlpnlTagValue_MouseWheel;
            for (int i = 0; i < 32; i++)
            {
                var ftb = new FormatTextBox();
                ftb.Width = 32;
                ftb.Margin = new Padding(1);
                ftb.Tag = i;
                ftb.TabStop = false;
                ftb.InputMask = "HH";
                // Placeholder values "01" to "32", overwritten from the mask by the first
                // ChangePara.
                ftb.Value = (i + 1).ToString("00");
                ftb.TextAlign = HorizontalAlignment.Center;
                ftb.KeyUp += AllTagMask_KeyUp;
                ftb.MouseWheel += Ftb_MouseWheel;
                ftb.TextChanged += AllTagMask_TextChanged;
                ftb.Font = new Font(new FontFamily("微软雅黑"), 12.5f, FontStyle.Bold);
                flpnlTagValue.Controls.Add(ftb);
            }
        }
        #endregion

        #region 初始化界面参数
        private void TagVariableData_Load(object sender, EventArgs e)
        {
            // Deferred through the message queue so it runs after Load returns. Any exception from
            // building or refreshing the boxes is swallowed.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    LoadInit();
                    ChangePara();
                }
                catch
                {
                }
            }));
        }
        #endregion

        #region pop弹出菜单操作

        private void tsmiAutoAdd_Click(object sender, EventArgs e)
        {
            // The check enables wheel shifting on the panel.
            tsmiAutoAdd.Checked = !tsmiAutoAdd.Checked;
            ChangePara();
        }

        private void tsmiIsDecStep_Click(object sender, EventArgs e)
        {
            tsmiIsDecStep.Checked = !tsmiIsDecStep.Checked;
            // Switches Add and Sub, and so ADD 1 and ADD 2, between decimal and hex stepping.
            IsChangeByDec = tsmiIsDecStep.Checked;
            ChangePara();
        }

        private void tsmiAdd1_Click(object sender, EventArgs e)
        {
            Add(1);
        }

        private void tsmiAdd2_Click(object sender, EventArgs e)
        {
            Add(2);
        }
        #endregion

        #region 外部调用包括事件 初始化 标签变化比对 和人工递增

        public event EventHandler TagChangeValue; //返回变更的标签数据
        #endregion
    }
}
