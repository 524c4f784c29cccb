/*
 * Edits the EPC value to write to a tag. The whole tag is a hex string of AllTagLen bytes, and a
 * window of TagLen bytes starting at byte TagPosition is replaced by TagString, which the user
 * sees as decimal, hex or Wiegand text. Every edit handler updates the fields and then calls
 * ChangePara. ChangePara re-fits the fields through ChangeValue and GetEditData and pushes them
 * back into the controls, with mIsChange set so the handlers those writes fire return at once.
 * Each handler then stores the new value in IniSettings, and AllTagString and ShortString are the
 * results callers read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Initializer;

namespace SOLRINIX.Device.Reader.Controls
{
    public partial class TagDataWrite2 : UserControl
    {
        /// <summary>
        /// Mirrors chkEncrypt; chkEncrypt_CheckedChanged is the only place mIsEncrypt is updated.
        /// </summary>
        public bool IsEncrypt
        {
            get { return mIsEncrypt; }
        }

        public bool EncryptEnable
        {
            get
            {
                return chkEncrypt.Visible;
            }
            set
            {
                // Clearing the check before hiding the box fires chkEncrypt_CheckedChanged, so
                // IsEncrypt reads false while the option is unavailable.
                if (!value)
                {
                    chkEncrypt.Checked = false;
                }
                chkEncrypt.Visible = value;
            }
        }

        /// <summary>
        /// Index into cmbAddType: 0 stop, 1 increment, 2 decrement, 3 and 4 treat TagString as
        /// decimal digits and step it in decimal.
        /// </summary>
        private int mIsAddType = 0;
        private int mIsAddStep = 1;
        /// <summary>
        /// Upper bound on TagLen when it is computed from the start and stop spinners.
        /// </summary>
        private int mTagLenMax = 8;
        /// <summary>
        /// Index into cmbTagType: 0 decimal, 1 hex, 2 Wiegand.
        /// </summary>
        private int mIsWriteType = 1;
        /// <summary>
        /// Whole-tag background value, two hex characters per byte, edited through the byte boxes
        /// in flpnlTagValue.
        /// </summary>
        private string mAllTagMask = "010203040506070809101112";
        /// <summary>
        /// Re-entrancy guard that ChangePara holds while it writes to the controls; every
        /// value-changed handler except nudAddStep's Click path and the encrypt box returns early
        /// while it is set.
        /// </summary>
        private bool mIsChange = false;
        private bool mIsEncrypt = false;
        /// <summary>
        /// Result value: mAllTagMask with the TagLen-byte window at TagPosition replaced by
        /// TagString.
        /// </summary>
        public string AllTagString { get; private set; } = "010203040506070809101112";
        public int AllTagLen { get; private set; } = 12;

        public string TagString { get; private set; } = "22222222";
        public int TagLen { get; private set; } = 4;
        public int TagPosition { get; private set; } = 0;

        /// <summary>
        /// ShortString, ShortAddress and ShortLen give the smallest run of 2-byte words covering
        /// the edited window; GetEditData sets them.
        /// </summary>
        public string ShortString { get; private set; } = "";
        public int ShortAddress { get; private set; } = 0;
        public int ShortLen { get; private set; } = 0;

        public TagDataWrite2()
        {
            InitializeComponent();
        }

        void ChangeAddTypeItems()
        {
            int index = 0;
            index = cmbAddType.SelectedIndex;
            cmbAddType.Items.Clear();
            // Modes 3 and 4 are only offered when the write type is hex (index 1), because their
            // input mask accepts digits only.
            cmbAddType.Items.Add(IniSettings.GetLanguageString("Stop", "停用"));
            cmbAddType.Items.Add(IniSettings.GetLanguageString("Auto increment", "自动递增"));
            cmbAddType.Items.Add(IniSettings.GetLanguageString("Auto decrement", "自动递减"));
            if (mIsWriteType == 1)
            {
                cmbAddType.Items.Add(IniSettings.GetLanguageString("Incremented in decimal", "按10进制递增"));
                cmbAddType.Items.Add(IniSettings.GetLanguageString("Decremented in decimal", "按10进制递减"));
            }
            // When the old index was 3 or 4 and only three items now exist, the setter throws and
            // index - 2 maps decimal increment to increment (3 to 1) and decimal decrement to
            // decrement (4 to 2).
            try
            {
                cmbAddType.SelectedIndex = index;
            }
            catch
            {
                cmbAddType.SelectedIndex = index - 2;
            }
        }

        public void ChangeLanguage()
        {
            int index = 0;
            lblCardNo.Text = IniSettings.GetLanguageString("No.:", "排序编码:");
            lblCardCode.Text = IniSettings.GetLanguageString("EPC data(hex):", "16进制EPC号码:");
            lblAddType.Text = IniSettings.GetLanguageString("Incremented mode:", "选择写入数据的递增方式:");
            lblAddStep.Text = IniSettings.GetLanguageString("Incremented step:", "选择写入数据的增量:");
            lblTagType.Text = IniSettings.GetLanguageString("Choose the format:", "选择写入数据的格式:");
            lblTagChangePC.Text = IniSettings.GetLanguageString("Force Length:", "强制EPC长度:");
            lblTagOut.Text = IniSettings.GetLanguageString("Select location:", "选择写入数据的位置:");
            lblTagOutStart.Text = IniSettings.GetLanguageString("From", "从");
            lblTagOutStop.Text = IniSettings.GetLanguageString("To", "到");
            lblTagValue.Text = IniSettings.GetLanguageString("Input data:", "写入的起始数据:");
            // The tag-type items are rebuilt in the new language, and the previous selection is
            // restored by index.
            index = cmbTagType.SelectedIndex;
            cmbTagType.Items.Clear();
            cmbTagType.Items.Add(IniSettings.GetLanguageString("Decimal", "10进制"));
            cmbTagType.Items.Add(IniSettings.GetLanguageString("Hex", "16进制"));
            cmbTagType.Items.Add(IniSettings.GetLanguageString("Wiegand", "标准韦根"));
            cmbTagType.SelectedIndex = index;
            btnPlus.Text = IniSettings.GetLanguageString("Increment", "加");
            btnMinus.Text = IniSettings.GetLanguageString("Decrement", "减");
            btnLeft.Text = IniSettings.GetLanguageString("Move Left", "左移");
            btnRight.Text = IniSettings.GetLanguageString("Move Right", "右移");

            ChangeAddTypeItems();
        }

        public void PassOnKeys(object sender, KeyEventArgs e)
        {

        }

        private void TagDataDeal_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so that settings loading and building the byte boxes run
            // after the Load event has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    IniSettings.LoadReader();
                    LoadInit();
                    ChangeLanguage();
                }
                catch
                {
                    // Resets the guard in case ChangePara threw while it was set; otherwise every
                    // later edit handler would return early.
                    mIsChange = false;
                }
            }));
        }

        void LoadInit()
        {
            flpnlTagValue.Controls.Clear();
            // Builds 32 byte boxes whose Tag holds the byte index; ChangePara,
            // AllTagMask_TextChanged and AllTagMask_KeyUp all find a box's byte by this Tag.
            for (int i = 0; i < 32; i++)
            {
                FormatTextBox utfValue = new FormatTextBox();
                utfValue.Width = 30;
                utfValue.Tag = i;
                utfValue.TabStop = false;
                utfValue.InputMask = "HH";
                utfValue.Value = (i + 1).ToString("00");
                utfValue.TextAlign = HorizontalAlignment.Center;
                utfValue.KeyUp += AllTagMask_KeyUp;
                utfValue.TextChanged += AllTagMask_TextChanged;
                utfValue.Font = new Font(new FontFamily("微软雅黑"), 12.5f, FontStyle.Bold);
                flpnlTagValue.Controls.Add(utfValue);
            }
            AllTagLen = IniSettings.TagLen;
            mAllTagMask = IniSettings.TagMask;
            TagLen = IniSettings.WriteMode;
            TagPosition = IniSettings.WritePosition;
            TagString = IniSettings.TagNumber;
            mIsAddType = IniSettings.WriteAutoAddType;
            mIsAddStep = IniSettings.WriteAutoAddStep;
            mIsWriteType = IniSettings.WriteAutoType;
            // Byte count to combo index, e.g. 12 bytes gives index 5 ("12"). mIsChange is false
            // here, so a changed index runs cmbForcePCLen_SelectedIndexChanged, which recomputes
            // AllTagLen from the index. An odd count such as 13 therefore becomes 12.
            cmbForcePCLen.SelectedIndex = (AllTagLen / 2) - 1;
            ChangePara();
        }

        void ChangeValue()
        {
            // The mask is forced to exactly AllTagLen bytes: it is padded with "0" on the right or
            // cut off at the end.
            if (mAllTagMask.Length < AllTagLen * 2) mAllTagMask = mAllTagMask.PadRight(AllTagLen * 2, '0');
            else mAllTagMask = mAllTagMask.Substring(0, AllTagLen * 2);
            // The window is capped at 4 bytes for Wiegand and 8 bytes otherwise, never wider than
            // the tag and never under 2 bytes.
            switch (mIsWriteType)
            {
                case 2:
                    if (TagLen > Math.Min(4, AllTagLen)) TagLen = Math.Min(4, AllTagLen);
                    break;
                default:
                    if (TagLen > Math.Min(8, AllTagLen)) TagLen = Math.Min(8, AllTagLen);
                    break;
            }
            if (TagLen < 2) TagLen = 2;
            // The window slides left when it would run past the end of the tag, e.g. 12 bytes with
            // TagLen 4 and TagPosition 10 gives position 8.
            if ((TagPosition) + TagLen > AllTagLen) TagPosition = AllTagLen - TagLen;
            // TagString is fitted to TagLen bytes: it is zero-padded on the left, or only its
            // rightmost TagLen*2 characters are kept. For example "00A001" with TagLen 2 becomes
            // "A001", so any digits carried past the window are dropped.
            if (TagLen > TagString.Length / 2) TagString = TagString.PadLeft(TagLen * 2, '0');
            else TagString = TagString.Substring(TagString.Length - TagLen * 2, TagLen * 2);
            string maskin = mAllTagMask.Substring((TagPosition) * 2, TagLen * 2);
            if (TagString.Length < TagLen * 2) TagString = maskin.Substring(0, TagLen * 2 - TagString.Length) + TagString;
            // Splices TagString into the mask at the window: with mask "010203040506070809101112",
            // position 9 and "00A001", the result is "01020304050607080900A001".
            AllTagString = mAllTagMask.Remove((TagPosition) * 2, TagLen * 2);
            AllTagString = AllTagString.Insert((TagPosition) * 2, TagString);
            // Recomputes the word-aligned slice. Any exception is swallowed and leaves the Short*
            // values as they were.
            try
            {
                GetEditData();
            }
            catch
            {

            }
        }

        void ChangePara()
        {
            // The control writes below would fire their own handlers; the flag makes those
            // handlers return until the end of this method.
            mIsChange = true;
            ChangeValue();
            nudAddStep.Value = mIsAddStep;
            cmbTagType.SelectedIndex = mIsWriteType;
            nudTagStart.Value = TagPosition + 1;
            nudTagStop.Value = TagPosition + TagLen;
            cmbAddType.SelectedIndex = mIsAddType;
            // The decimal-in-hex modes lock the format to hex so that the digit-only mask below
            // applies.
            if (mIsAddType == 3 || mIsAddType == 4)
            {
                cmbTagType.SelectedIndex = 1;
                cmbTagType.Enabled = false;
            }
            else
            {
                cmbTagType.Enabled = true;
            }
            foreach (FormatTextBox utfTemp in flpnlTagValue.Controls)
            {
                int i = Convert.ToInt32(utfTemp.Tag);
                if (i < AllTagLen)
                {
                    utfTemp.Value = mAllTagMask.Substring(i * 2, 2);
                    utfTemp.Visible = true;
                }
                else
                {
                    utfTemp.Visible = false;
                }
                // Bytes inside the window show TagString's bytes, inverted and read-only; they can
                // only be edited through ftxtTagValue. The spinners are 1-based, hence i + 1.
                if (((i + 1) >= nudTagStart.Value) && ((i + 1) <= nudTagStop.Value))
                {
                    utfTemp.Text = TagString.Substring((i - TagPosition) * 2, 2);
                    utfTemp.ReadOnly = true;
                    utfTemp.BackColor = Color.Black;
                    utfTemp.ForeColor = Color.White;
                }
                else
                {
                    utfTemp.ReadOnly = false;
                    utfTemp.BackColor = Color.White;
                    utfTemp.ForeColor = Color.Black;
                }
            }
            // One 34-pixel row per 16 boxes plus 6 pixels of margin: 12 bytes give 34 + 6 = 40,
            // and 24 bytes give 34 + 34 + 6 = 74.
            pnlVKOutTag.Height = (AllTagLen / 16) * 34 + ((AllTagLen % 16 > 0 ? 1 : 0) * 34) + 6;
            string format = "HH";
            string mask = "";
            switch (mIsWriteType)
            {
                case 0:
                    #region 十进制
                    if (TagLen <= 8)
                    {
                        #region 掩码及数据区
                        // The digit count comes from the all-"FF" value of TagLen bytes; for 3
                        // bytes, 16777215 gives an eight-zero mask. The value is then shown
                        // zero-padded to that width.
                        format = "FF";
                        mask = format;
                        for (int i = 0; i < TagLen - 1; i++) mask = mask + format;
                        ulong max = ConvertData.HexStringToDecLong(mask, 0, TagLen);
                        int length = max.ToString().Length;
                        string mString = "";
                        mString = mString.PadLeft(length, '0');
                        ftxtTagValue.InputMask = mString;
                        ftxtTagValue.Value = ConvertData.HexStringToDecLong(TagString, 0, TagLen).ToString(mString);
                        #endregion
                    }
                    #endregion
                    break;
                case 1:
                    #region 十六进制
                    // Hex mask with one two-character group per byte, e.g. TagLen 3 gives
                    // "HH-HH-HH". "00" groups limit input to digits for modes 3 and 4.
                    if (mIsAddType == 3 || mIsAddType == 4) format = "00";

                    mask = format;
                    for (int i = 0; i < TagLen - 1; i++) mask = mask + "-" + format;
                    ftxtTagValue.InputMask = mask;
                    ftxtTagValue.Value = TagString;
                    #endregion
                    break;
                case 2:
                    #region 韦根
                    if (TagLen >= 2 && TagLen <= 4)
                    {
                        // The window value is split into high = value / 65536 and low = value %
                        // 65536 and shown as high*100000 + low. For example 0x0A0001 = 655361
                        // gives 10 and 1, shown as "010,00001" when TagLen is 3.
                        ulong value = ConvertData.HexStringToDecLong(TagString, 0, TagLen);
                        ulong high = value / 65536;
                        ulong low = value % 65536;
                        ulong result = high * 100000 + low;
                        switch (TagLen)
                        {
                            case 2:
                                ftxtTagValue.InputMask = "00000";
                                ftxtTagValue.Value = result.ToString("00000");
                                break;
                            case 3:
                                ftxtTagValue.InputMask = "000,00000";
                                ftxtTagValue.Value = result.ToString("00000000");
                                break;
                            case 4:
                                ftxtTagValue.InputMask = "00000,00000";
                                ftxtTagValue.Value = result.ToString("0000000000");
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion
                    break;
            }
            mIsChange = false;
        }

        private void cmbTagType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;

            // Storing the new type before ChangeAddTypeItems lets the mode list drop or restore
            // the decimal modes for it.
            mIsWriteType = cmbTagType.SelectedIndex;
            ChangeAddTypeItems();
            ChangePara();
            IniSettings.WriteAutoType = mIsWriteType;
        }

        private void nudTagStart_ValueChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            // Accepts start positions 1 to 11 even though the spinner allows up to 59. On
            // rejection only the message is shown and the fields keep their old values.
            if (nudTagStart.Value > 11 || nudTagStart.Value < 1)
            {
                MessageBox.Show(IniSettings.GetLanguageString("", "起始位置不能大于11且不能小于1!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TagPosition = (int)nudTagStart.Value - 1;
            // Inclusive range: for start 10 and stop 12, TagPosition is 9 and TagLen is 3.
            // ChangePara may shrink or shift this further.
            TagLen = (int)(nudTagStop.Value - nudTagStart.Value + 1);
            if (TagLen > mTagLenMax) 
            {
                TagLen = mTagLenMax;
            }
            if (TagLen <= 2)
            {
                TagLen = 2;
            }
            ChangePara();
            IniSettings.WritePosition = TagPosition;
            IniSettings.WriteMode = TagLen;
        }

        private void nudTagStop_ValueChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            // Accepts stop positions 2 to 12. TagPosition is kept, and only the length is
            // recomputed from the two spinners.
            if (nudTagStop.Value > 12 || nudTagStop.Value < 2)
            {
                MessageBox.Show(IniSettings.GetLanguageString("", "结束位置不能大于12且不能小于2!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TagLen = (int)(nudTagStop.Value - nudTagStart.Value + 1);
            if (TagLen > mTagLenMax)
            {
                TagLen = mTagLenMax;
            }
            else if (TagLen <= 2)
            {
                TagLen = 2;
            }
            ChangePara();
            IniSettings.WritePosition = TagPosition;
            IniSettings.WriteMode = TagLen;
        }

        private void cmbAddType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            int index = mIsAddType;
            mIsAddType = cmbAddType.SelectedIndex;
            // The step spinner and its label are shown only for modes that change the value, so
            // not for Stop.
            lblAddStep.Visible = nudAddStep.Visible = cmbAddType.SelectedIndex > 0;
            // On first switching into a decimal-step mode, a TagString that RegexBase.IsDec
            // rejects is rewritten by ConvertData.HexStringToDecString with length TagLen * 2.
            if ((mIsAddType == 3 || mIsAddType == 4) && !(index == mIsAddType))
            {
                if (!RegexBase.IsDec(TagString)) TagString = ConvertData.HexStringToDecString(TagString, TagLen * 2);
            }
            ChangePara();
            IniSettings.WriteAutoAddType = mIsAddType;
        }

        private void nudAddStep_ValueChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            mIsAddStep = (int)nudAddStep.Value;
            IniSettings.WriteAutoAddStep = mIsAddStep;
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            AddCard(mIsAddStep);
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            SubtractCard(mIsAddStep);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Shifts the window one byte at a time: left stops at byte 0, and right is clamped so
            // that the window ends at the last byte.
            if (TagPosition > 0) TagPosition--;
            ChangePara();
            IniSettings.WritePosition = TagPosition;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            TagPosition++;
            if (TagPosition + TagLen > AllTagLen) TagPosition = AllTagLen - TagLen;
            ChangePara();
            IniSettings.WritePosition = TagPosition;
        }

        private void ftxtTagValue_TextChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            switch (mIsWriteType)
            {
                case 0:
                    // Reverses ChangePara's display: the typed text is converted back to TagLen
                    // bytes of hex and stored in TagString.
                    string decString = ftxtTagValue.Value.ToUpper();
                    TagString = ConvertData.DecStringToHexString(decString, TagLen);
                    break;
                case 1:
                    TagString = ftxtTagValue.Value.ToUpper();
                    break;
                case 2:
                    // Wiegand text is "high,low". If parsing fails, the fields that did not parse
                    // stay 0, e.g. a missing low part leaves low at 0.
                    string[] wgDec = ftxtTagValue.Text.Trim().Split(new char[] { ',' });
                    ulong highDec = 0;
                    ulong lowDec = 0;
                    try
                    {
                        highDec = Convert.ToUInt64(wgDec[0]);
                        lowDec = Convert.ToUInt64(wgDec[1]);
                    }
                    catch
                    {
                    }
                    // Clamps the fields to what fits: 4 bytes allow 16+16 bits, 3 bytes allow 8+16
                    // bits, and 2 bytes read the single field as the 16-bit low part.
                    if (TagLen == 4)
                    {
                        if (highDec > 65535) highDec = 65535;
                        if (lowDec > 65535) lowDec = 65535;
                    }
                    else if (TagLen == 3)
                    {
                        if (highDec > 255) highDec = 255;
                        if (lowDec > 65535) lowDec = 65535;
                    }
                    else if (TagLen == 2)
                    {
                        lowDec = highDec;
                        if (lowDec > 65535) lowDec = 65535;
                        highDec = 0;
                    }
                    else return;
                    // Inverse of the display split: "010,00001" becomes 10*65536 + 1 = 655361,
                    // which is converted to hex of TagLen bytes.
                    string wg = (highDec * 65536 + lowDec).ToString();
                    TagString = ConvertData.DecStringToHexString(wg, TagLen);
                    break;
                default:
                    break;
            }

            ChangePara();
            IniSettings.TagNumber = TagString;
        }

        private void AllTagMask_TextChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            int i = Convert.ToInt32((sender as FormatTextBox).Tag);
            // Replaces the two characters of byte i in the mask with the box's text, which is
            // upper-cased before it is stored.
            string maskLeft = mAllTagMask.Substring(0, i * 2);
            string maskCenter = mAllTagMask.Substring(i * 2, 2);
            string maskRight = mAllTagMask.Substring((i * 2) + 2);
            mAllTagMask = maskLeft + (sender as FormatTextBox).Text + maskRight;
            mAllTagMask = mAllTagMask.ToUpper();
            ChangePara();
            IniSettings.TagMask = mAllTagMask;
        }

        private void AllTagMask_KeyUp(object sender, KeyEventArgs e)
        {
            int i = Convert.ToInt32((sender as FormatTextBox).Tag);
            // The box's IsPrevOrNext value decides focus movement: 1 moves to the previous box
            // with the caret on its second character, and 2 moves to the next box with the caret
            // on its first. The value is cleared afterwards so one key press moves focus only
            // once.
            int j = (sender as FormatTextBox).IsPrevOrNext;
            Console.WriteLine(j);
            if (j == 1)
            {
                if (i > 0)
                {
                    foreach (FormatTextBox utfTemp in flpnlTagValue.Controls)
                    {
                        int t = Convert.ToInt32(utfTemp.Tag);
                        if (i - 1 == t)
                        {
                            utfTemp.Focus();
                            utfTemp.SelectionStart = 1;
                            utfTemp.SelectionLength = 1;
                        }
                    }
                }
            }
            if (j == 2)
            {
                if (i < mAllTagMask.Length / 2 - 1)
                {
                    foreach (FormatTextBox utfTemp in flpnlTagValue.Controls)
                    {
                        int t = Convert.ToInt32(utfTemp.Tag);
                        if (i + 1 == t)
                        {
                            utfTemp.Focus();
                            utfTemp.SelectionStart = 0;
                            utfTemp.SelectionLength = 1;
                        }
                    }
                }
            }
            if (j != 0)
            {
                (sender as FormatTextBox).IsPrevOrNext = 0;
            }
        }

        /// <summary>
        /// Steps the value by the spinner amount in the current mode's direction; Stop (0) does
        /// nothing.
        /// </summary>
        public void AutoAddCard()
        {
            if (mIsAddType == 1 || mIsAddType == 3)
            {
                AddCard((int)nudAddStep.Value);
            }
            if (mIsAddType == 2 || mIsAddType == 4)
            {
                SubtractCard((int)nudAddStep.Value);
            }
        }

        public void AddCard(int count = 1)
        {
            // Applies count single steps. Modes 3 and 4 step TagString as a decimal string, and
            // the others step it as hex. ChangePara then re-fits the result to the window.
            for (int i = 0; i < count; i++)
            {
                if (mIsAddType == 3 || mIsAddType == 4) TagString = ConvertData.PlusDecString(TagString);
                else TagString = ConvertData.PlusHexString(TagString);
            }
            ChangePara();
            IniSettings.TagNumber = TagString;
        }

        public void SubtractCard(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                if (mIsAddType == 3 || mIsAddType == 4) TagString = ConvertData.MinusDecString(TagString);
                else TagString = ConvertData.MinusHexString(TagString);
            }
            ChangePara();
            IniSettings.TagNumber = TagString;
        }

        /// <summary>
        /// Maps the byte window to 16-bit words: ShortAddress = TagPosition / 2, and ShortLen =
        /// ceil(bytes / 2), plus one word when an odd start and an even length cross a word edge.
        /// For example, position 1 with 2 bytes gives words 0 to 1, and position 9 with 3 bytes
        /// gives words 4 to 5.
        /// </summary>
        public string GetEditData()
        {
            int length = TagString.Length / 2;
            int position = TagPosition;

            ShortAddress = (position / 2);

            ShortLen = length;

            ShortLen = (ShortLen / 2) + (ShortLen % 2);
            if (position % 2 > 0 && length % 2 == 0)
            {
                ShortLen += 1;
            }

            // Each word is four hex characters, hence the factor of 2 * 2 in both the offset and
            // the length.
            ShortString = AllTagString.Substring(ShortAddress * 2 * 2, ShortLen * 2 * 2);

            return ShortString;
        }

        /// <summary>
        /// Resets to a 12-byte tag with bytes 10 to 12 holding "00A001", hex format and auto
        /// increment by 1. It then stores every value in IniSettings.
        /// </summary>
        public void DefaultValue()
        {
            AllTagLen = 12;
            mAllTagMask = "010203040506070809101112";
            TagLen = 3;
            TagPosition = 9;
            TagString = "00A001";
            mIsWriteType = 1;
            mIsAddType = 1;
            mIsAddStep = 1;
            cmbForcePCLen.SelectedIndex = 5;
            chkEncrypt.Checked = false;
            ChangePara();
            IniSettings.TagLen = AllTagLen;
            IniSettings.TagMask = mAllTagMask;
            IniSettings.WriteMode = TagLen;
            IniSettings.WritePosition = TagPosition;
            IniSettings.WriteAutoType = mIsWriteType;
            IniSettings.WriteAutoAddType = mIsAddType;
            IniSettings.WriteAutoAddStep = mIsAddStep;
            IniSettings.TagNumber = TagString;
        }



        private void cmbForcePCLen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mIsChange) return;
            // Index k selects (k + 1) * 2 bytes, e.g. index 5 gives 12. The value is stored before
            // ChangePara pads or cuts the mask to the new length.
            AllTagLen = (cmbForcePCLen.SelectedIndex + 1) * 2;
            IniSettings.TagLen = AllTagLen;
            ChangePara();
        }

        private void chkEncrypt_CheckedChanged(object sender, EventArgs e)
        {
            mIsEncrypt = chkEncrypt.Checked;
        }
    }

}
