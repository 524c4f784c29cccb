/*
 * Builds the tag data to write from a 12-byte reference mask and a window inside it that holds the
 * current number, TagString. The user picks the window's start and end, the display format
 * (decimal, hex or Wiegand) and an auto-step mode and step. The mask bytes are edited in the
 * twelve small hex boxes. Every handler updates the fields, then calls ChangePara. ChangePara
 * normalises the fields through ChangeValue, rebuilds AllTagString and the 16-bit-aligned
 * ShortString, and writes the values back into the controls while mIsChange is set. The handler
 * then saves the result to IniSettings. Callers step the number with AutoAddCard, AddCard or
 * SubtractCard and read ShortString, ShortAddress and ShortLen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Initializer;
using DeviceReader;

namespace SOLRINIX.Device.Reader.Controls {
    public partial class TagDataWrite : UserControl {
        public TagDataWrite() {
            // Only builds the designer layout; the saved settings are applied later by the
            // deferred Load handler.
            InitializeComponent();
        }

        #region Global
        /// <summary>
        /// 调度模式: 0-停用 1-自动+一 2-自动-一 3-10进制自动+一 4-10进制自动-一
        /// </summary>
        int mIsAddType = 0;
        /// <summary>
        /// 自动增减步长
        /// </summary>
        int mIsAddStep = 1;

        /// <summary>
        /// 全部编码
        /// </summary>
        public string AllTagString { get; private set; } = "010203040506070809101112";
        /// <summary>
        /// 全部编码长度
        /// </summary>
        public int AllTagLen { get; private set; } = 12;
        /// <summary>
        /// 数据长度最大值
        /// </summary>
        int mTagLenMax = 8;
        /// <summary>
        /// 当前号码
        /// </summary>
        public string TagString { get; private set; } = "22222222";
        /// <summary>
        /// 当前号段长度
        /// </summary>
        public int TagLen { get; private set; } = 4;

        /// <summary>
        /// 当前号段位置
        /// </summary>
        public int TagPosition { get; private set; } = 0;
        /// <summary>
        /// 写入格式类型 0-10进制 1-16进制 2-标韦格式
        /// </summary>
        int mIsWriteType = (int)TagCoded.HexData;

        /// <summary>
        /// 掩码参考
        /// </summary>
        string mAllTagMask = "010203040506070809101112";
        /// <summary>
        /// 缩短后的编码
        /// </summary>
        public string ShortString { get; private set; } = "";

        /// <summary>
        /// 缩短后的起始位置
        /// </summary>
        public int ShortAddress { get; private set; } = 0;

        /// <summary>
        /// 缩短后的长度
        /// </summary>
        public int ShortLen { get; private set; } = 0;

        /// <summary>
        /// Set by ChangePara while it writes to the controls. It makes the change handlers return
        /// at once, so they neither re-enter ChangePara nor save half-updated values. It is cleared
        /// only at the end of ChangePara and in the Load catch block. If something throws before
        /// that, the handlers keep returning early.
        /// </summary>
        bool mIsChange = false;

        /// <summary>
        /// 调整全局的递增方式
        /// </summary>
        private void ChangeAddTypeItems() {
            // Rebuilds the step-mode list, which has five entries for hex and three for other
            // formats, and tries to keep the previous selection.
            int mTypeTmp = 0;
            //先暂存下原有状态
            mTypeTmp = cmbAddType.SelectedIndex;
            cmbAddType.Items.Clear();
            cmbAddType.Items.Add(IniSettings.GetLanguageString("Stop", "停用"));
            cmbAddType.Items.Add(IniSettings.GetLanguageString("Auto increment", "自动递增"));
            cmbAddType.Items.Add(IniSettings.GetLanguageString("Auto decrement", "自动递减"));
            // The two decimal step modes are offered only for hex data, because ChangePara forces
            // the format back to hex whenever one of them is active.
            if (mIsWriteType == (int)TagCoded.HexData) {
                cmbAddType.Items.Add(IniSettings.GetLanguageString("Incremented in decimal", "按10进制递增"));
                cmbAddType.Items.Add(IniSettings.GetLanguageString("Decremented in decimal", "按10进制递减"));
            }
            // Reassigning SelectedIndex raises SelectedIndexChanged, so
            // cmbAddType_SelectedIndexChanged runs here unless mIsChange is set.
            try {
                cmbAddType.SelectedIndex = mTypeTmp;
            }
            catch {
                // With only three items, index 3 or 4 is out of range and the setter throws.
                // Subtracting 2 maps "increment in decimal" (3) to "increment" (1) and "decrement
                // in decimal" (4) to "decrement" (2).
                cmbAddType.SelectedIndex = mTypeTmp - 2;
            }
        }

        public void ChangeLanguage() {
            int j = 0;
            lblCardNo.Text = IniSettings.GetLanguageString("No.:", "排序编码:");
            lblCardCode.Text = IniSettings.GetLanguageString("EPC data(hex):", "16进制EPC号码:");
            lblAddType.Text = IniSettings.GetLanguageString("Incremented mode:", "选择写入数据的递增方式:");
            lblAddStep.Text = IniSettings.GetLanguageString("Incremented step:", "选择写入数据的增量:");
            lblTagType.Text = IniSettings.GetLanguageString("Choose the format:", "选择写入数据的格式:");
            lblTagOut.Text = IniSettings.GetLanguageString("Select location:", "选择写入数据的位置:");
            lblTagOutStart.Text = IniSettings.GetLanguageString("From", "从");
            lblTagOutStop.Text = IniSettings.GetLanguageString("To", "到");
            lblTagValue.Text = IniSettings.GetLanguageString("Input data:", "写入的起始数据:");
            // The format list is cleared and refilled in the new language, so the index is saved
            // first and restored afterwards. Restoring it raises cmbTagType_SelectedIndexChanged
            // when mIsChange is clear.
            j = cmbTagType.SelectedIndex;
            cmbTagType.Items.Clear();
            cmbTagType.Items.Add(IniSettings.GetLanguageString("Decimal", "10进制"));
            cmbTagType.Items.Add(IniSettings.GetLanguageString("Hex", "16进制"));
            cmbTagType.Items.Add(IniSettings.GetLanguageString("Wiegand", "标准韦根"));
            cmbTagType.SelectedIndex = j;
            btnPlus.Text = IniSettings.GetLanguageString("Increment", "加");
            btnMinus.Text = IniSettings.GetLanguageString("Decrement", "减");
            btnLeft.Text = IniSettings.GetLanguageString("Move Left", "左移");
            btnRight.Text = IniSettings.GetLanguageString("Move Right", "右移");
            // Called last so the step-mode list is rebuilt for the format that is now selected.
            ChangeAddTypeItems();
        }
        #endregion

        #region 事件相应
        public void PassOnKeys(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TagDataDeal_Load(object sender, EventArgs e) {
            // Deferred so the settings load after the Load event returns. If anything throws, the
            // error is swallowed, the change flag is cleared and the control keeps whatever state
            // it had reached.
            this.BeginInvoke((MethodInvoker)delegate () {
                try {
                    // The reader settings are loaded first because LoadInit reads every value from
                    // IniSettings. ChangeLanguage runs after LoadInit so the rebuilt combo boxes
                    // keep the selections that ChangePara just made.
                    IniSettings.LoadReader();
                    LoadInit();
                    ChangeLanguage();
                } catch {
                    mIsChange = false;
                }
            });
        }

        /// <summary>
        /// 从INI文件载入初始参数
        /// </summary>
        private void LoadInit() {
            // Whatever is stored, the control always works on 12 bytes: it has twelve byte boxes
            // and a 24-character mask.
            AllTagLen = IniSettings.TagLen /* 控件显示全卡片EPC长度 */
            ;
            if (AllTagLen != 12) AllTagLen = 12;
            mAllTagMask = IniSettings.TagMask;
            // Forces the mask to exactly 24 hex characters (2 per byte): a shorter string is
            // padded with '0' on the right, and a longer one is cut.
            if (mAllTagMask.Length < 24) mAllTagMask = mAllTagMask.PadRight(24, '0');
            else mAllTagMask = mAllTagMask.Substring(0, 24);
            // The window length and position are taken as stored; ChangeValue clamps them to valid
            // ranges inside ChangePara.
            TagLen = IniSettings.WriteMode;
            TagPosition = IniSettings.WritePosition;
            TagString = IniSettings.TagNumber;
            mIsAddType = IniSettings.WriteAutoAddType;
            mIsAddStep = IniSettings.WriteAutoAddStep;
            mIsWriteType = IniSettings.WriteAutoType;
            ChangePara();
        }

        #region 参数同步响应
        /// <summary>
        /// 根据相关参数改变显示或刷新参数属性
        /// </summary>
        private void ChangeValue() {
            string mTmpEmptyTagString = "";
            // Limits the window length: at most 4 bytes for Wiegand, 8 for the other formats, and
            // never fewer than 2.
            switch (mIsWriteType) {
                case (int)TagCoded.Wiegand:/* 标准韦根 */
                    if (TagLen > 4) TagLen = 4;
                    break;
                default:
                    if (TagLen > 8) TagLen = 8;
                    break;
            }
            if (TagLen < 2) TagLen = 2;
            // Slides the window left so it ends inside the 12 bytes. For example, position 10 with
            // length 4 would end at 14, so the position becomes 8.
            if (TagPosition + TagLen > AllTagLen) TagPosition = AllTagLen - TagLen;
            // Makes TagString exactly TagLen*2 characters. A short value is left-padded with '0'
            // ("00A001" with length 4 becomes "0000A001"); a long one keeps its rightmost
            // characters ("00A001" with length 2 becomes "A001").
            if (TagLen > TagString.Length / 2) TagString = TagString.PadLeft(TagLen * 2, '0');
            else TagString = TagString.Substring(TagString.Length - TagLen * 2, TagLen * 2);
            mTmpEmptyTagString = mAllTagMask.Substring(TagPosition * 2, TagLen * 2);
            if (TagString.Length < TagLen * 2) TagString = mTmpEmptyTagString.Substring(0, TagLen * 2 - TagString.Length) + TagString;
            // Replaces the window's bytes in the mask with TagString. With the default mask,
            // position 9 and "00A001", the result is "01020304050607080900A001".
            AllTagString = mAllTagMask.Remove(TagPosition * 2, TagLen * 2);
            AllTagString = AllTagString.Insert(TagPosition * 2, TagString);
            try {
                // Any failure while computing the short data is ignored, so the previous
                // ShortString values stay in place.
                GetEditData();
            } catch { }
        }

        /// <summary>
        /// 根据其他参数刷新当前控件参数
        /// </summary>
        private void ChangePara() {
            // Every control assignment below raises its change event. The flag makes those
            // handlers ignore the events until the end of this method.
            mIsChange = true;
            ChangeValue();
            nudAddStep.Value = mIsAddStep;
            cmbTagType.SelectedIndex = mIsWriteType;
            // The boxes show 1-based byte numbers. After ChangeValue, the position is at most 10
            // and position + length is at most 12. These values stay inside the designer ranges of
            // 1 to 11 for the start box and 2 to 12 for the end box.
            nudTagStart.Value = TagPosition + 1;
            nudTagStop.Value = TagPosition + TagLen;
            cmbAddType.SelectedIndex = mIsAddType;
            // The decimal step modes only work on hex data, so the format is switched to hex and
            // locked while one of them is selected.
            if (mIsAddType == (int)TagChanged.DecAdd || mIsAddType == (int)TagChanged.DecSubtract) {
                cmbTagType.SelectedIndex = (int)TagCoded.HexData;
                cmbTagType.Enabled = false;
            } else {
                cmbTagType.Enabled = true;
            }
            // Each byte box carries its byte index in Tag. Boxes inside the window show
            // TagString's bytes, are read-only and are drawn inverted. The others show the mask
            // byte and can be edited. For example, with position 9 and "00A001", boxes 9, 10 and
            // 11 show "00", "A0" and "01".
            foreach (FormatTextBox mtxtTmp in flpnlTagValue.Controls) {
                int mIndex = Convert.ToInt32(mtxtTmp.Tag);
                if (mIndex + 1 >= nudTagStart.Value && mIndex + 1 <= nudTagStop.Value) {
                    mtxtTmp.Text = TagString.Substring((mIndex - TagPosition) * 2, 2);
                    mtxtTmp.ReadOnly = true;
                    mtxtTmp.BackColor = Color.Black;
                    mtxtTmp.ForeColor = Color.White;
                } else {
                    mtxtTmp.Text = mAllTagMask.Substring(mIndex * 2, 2);
                    mtxtTmp.ReadOnly = false;
                    mtxtTmp.BackColor = Color.White;
                    mtxtTmp.ForeColor = Color.Black;
                }
            }
            string mInputCharTmp = "HH";
            string mInputMaskTmp = "";
            switch (mIsWriteType) {
                case (int)TagCoded.DecData:/* 10进制数据 */
                    // For decimal input, the mask width is the number of digits in the largest
                    // TagLen-byte value. For 3 bytes, FFFFFF is 16777215, which is 8 digits, so
                    // the mask is "00000000" and the value is zero-padded to 8 digits.
                    if (TagLen <= 8) {
                        mInputCharTmp = "FF";
                        mInputMaskTmp = mInputCharTmp;
                        for (int i = 0; i < TagLen - 1; ++i)
                            mInputMaskTmp += mInputCharTmp;
                        ulong mTagMax = ConvertData.HexStringToDecLong(mInputMaskTmp, 0, TagLen);
                        int mTagValueCount = mTagMax.ToString().Length;
                        string mStrInputMask = "";
                        mStrInputMask = mStrInputMask.PadLeft(mTagValueCount, '0');
                        ftxtTagValue.InputMask = mStrInputMask;
                        ftxtTagValue.Value = ConvertData.HexStringToDecLong(TagString, 0, TagLen).ToString(mStrInputMask);
                    }
                    break;
                case (int)TagCoded.HexData:/* 16进制数据 */
                    // In the decimal step modes, TagString holds decimal digits, so each byte
                    // group uses "00" instead of "HH".
                    if (mIsAddType == (int)TagChanged.DecAdd || mIsAddType == (int)TagChanged.DecSubtract)
                        mInputCharTmp = "00";
                    mInputMaskTmp = mInputCharTmp;
                    // Builds one group per byte joined by dashes, for example "HH-HH-HH" when
                    // TagLen is 3.
                    for (int i = 0; i < TagLen - 1; ++i)
                        mInputMaskTmp += "-" + mInputCharTmp;
                    ftxtTagValue.InputMask = mInputMaskTmp;
                    ftxtTagValue.Value = TagString;
                    break;
                case (int)TagCoded.Wiegand:/* 标准韦根 */
                    if (TagLen >= 2 && TagLen <= 4) {
                        // Splits the value into the part above the low 16 bits and the low 16
                        // bits, then shows them as high*100000 + low. The low part then fills the
                        // last five digits. For example, TagString "12A001" gives high 18 and low
                        // 40961, which is shown as "01840961".
                        ulong mWeigan = ConvertData.HexStringToDecLong(TagString, 0, TagLen);
                        ulong mWeigan1 = mWeigan / (ulong)0x10000;
                        ulong mWeigan2 = mWeigan % (ulong)0x10000;
                        ulong mWeigan3 = mWeigan1 * 100000 + mWeigan2;
                        switch (TagLen) {
                            case 2:
                                ftxtTagValue.InputMask = "00000";
                                ftxtTagValue.Value = mWeigan3.ToString("00000");
                                break;
                            case 3:
                                ftxtTagValue.InputMask = "000,00000";
                                ftxtTagValue.Value = mWeigan3.ToString("00000000");
                                break;
                            case 4:
                                ftxtTagValue.InputMask = "00000,00000";
                                ftxtTagValue.Value = mWeigan3.ToString("0000000000");
                                break;
                        }

                    }
                    break;
                default:
                    break;
            }
            // Only after every control has been refilled are the change handlers allowed to react
            // again.
            mIsChange = false;
        }

        /// <summary>
        /// 当前需写入数据格式改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTagType_SelectedIndexChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            // The combo index is used directly as the format code (0 decimal, 1 hex, 2 Wiegand).
            // The step list is rebuilt first because it depends on that format.
            mIsWriteType = cmbTagType.SelectedIndex;
            ChangeAddTypeItems();
            ChangePara();
            IniSettings.WriteAutoType = mIsWriteType;
        }

        /// <summary>
        /// 写入数据起始变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudTagStart_ValueChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            // These are the same limits as the designer's start box, so this branch only shows a
            // message and leaves the state unchanged.
            if (nudTagStart.Value > 11 || nudTagStart.Value < 1) {
                MessageBox.Show(IniSettings.GetLanguageString("", "起始位置不能大于11且不能小于1!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Converts the 1-based start and end to a 0-based position and a length, limited to 2
            // to 8 bytes. For example, start 10 and end 12 give position 9 and length 3. Start 11
            // with end 10 gives length 0, which is raised to 2.
            TagPosition = (int)nudTagStart.Value - 1;
            TagLen = (int)(nudTagStop.Value - nudTagStart.Value + 1);
            if (TagLen > mTagLenMax) {
                TagLen = mTagLenMax;
            }
            if (TagLen <= 2) {
                TagLen = 2;
            }
            // The values are saved after ChangePara, so the stored position and length are the
            // clamped ones.
            ChangePara();
            IniSettings.WritePosition = TagPosition;
            IniSettings.WriteMode = TagLen;
        }

        private void nudTagStop_ValueChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            if (nudTagStop.Value > 12 || nudTagStop.Value < 2) {
                MessageBox.Show(IniSettings.GetLanguageString("", "结束位置不能大于12且不能小于2!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the length changes here; the position stays where the start box put it.
            TagLen = (int)(nudTagStop.Value - nudTagStart.Value + 1);
            if (TagLen > mTagLenMax) {
                TagLen = mTagLenMax;
            } else if (TagLen <= 2) {
                TagLen = 2;
            }
            ChangePara();
            IniSettings.WritePosition = TagPosition;
            IniSettings.WriteMode = TagLen;
        }

        /// <summary>
        /// 当前调度方式发生调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAddType_SelectedIndexChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            int mTmpType = mIsAddType;
            mIsAddType = cmbAddType.SelectedIndex;
            // The step box and its label are hidden when "Stop" (index 0) is selected.
            lblAddStep.Visible = nudAddStep.Visible = cmbAddType.SelectedIndex > 0;
            if ((mIsAddType == (int)TagChanged.DecAdd || mIsAddType == (int)TagChanged.DecSubtract)
                && mTmpType != mIsAddType) {/* 如果当前为10进制调度并且之前不是十进制,判断是否需要转化为10进制 */
                // On entering a decimal step mode from another mode, a TagString that is not all
                // decimal digits is rewritten by ConvertData.HexStringToDecString with a width of
                // TagLen*2.
                if (!RegexBase.IsDec(TagString))/* 如果不是十进制,则进行转化 */
                    TagString = ConvertData.HexStringToDecString(TagString, TagLen * 2);
            }
            ChangePara();
            IniSettings.WriteAutoAddType = mIsAddType;
        }

        /// <summary>
        /// 当前调度长度发生调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAddStep_ValueChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            // The step is stored and saved only; nothing is redrawn. The designer also wires this
            // handler to Click, and the box limits the step to 1 to 255.
            mIsAddStep = (int)nudAddStep.Value;
            IniSettings.WriteAutoAddStep = mIsAddStep;
        }

        /// <summary>
        /// 当前序列值加调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlus_Click(object sender, EventArgs e) {
            // Applies the step once per press, whatever the step mode; the mode only decides
            // between decimal and hex arithmetic.
            AddCard(mIsAddStep);
        }

        /// <summary>
        /// 当前序列值减调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMinus_Click(object sender, EventArgs e) {
            SubtractCard(mIsAddStep);
        }

        /// <summary>
        /// 当前需写入数据左移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_Click(object sender, EventArgs e) {
            // Stops at byte 0. ChangePara then redraws the window and rebuilds AllTagString from
            // the mask.
            if (TagPosition > 0) TagPosition--;
            ChangePara();
            IniSettings.WritePosition = TagPosition;
        }

        /// <summary>
        /// 当前需写入数据右移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e) {
            TagPosition++;
            // Stops where the window ends at byte 12. For example, a 3-byte window stays at
            // position 9.
            if (TagPosition + TagLen > AllTagLen) TagPosition = AllTagLen - TagLen;
            ChangePara();
            IniSettings.WritePosition = TagPosition;
        }

        /// <summary>
        /// 写入数据发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ftxtTagValue_TextChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            switch (mIsWriteType) {
                case (int)TagCoded.DecData:/* 10进制数据 */
                    // A decimal entry is converted to a TagLen-byte hex string.
                    string mDecTmp = ftxtTagValue.Value.ToUpper();
                    TagString = ConvertData.DecStringToHexString(mDecTmp, TagLen);
                    break;
                case (int)TagCoded.HexData:/* 16进制数据 */
                    TagString = ftxtTagValue.Value.ToUpper();
                    break;
                case (int)TagCoded.Wiegand:/* 标准Wiegand */
                    // Wiegand entries are read from Text and split at the comma into a high part
                    // and a low part. A part that fails to parse stays 0. If there is no comma,
                    // the first part is kept, because it is assigned before the second read
                    // throws.
                    string[] mSpdTmp = ftxtTagValue.Text.Trim().Split(',');
                    ulong mSpdTmp1 = 0;
                    ulong mSpdTmp2 = 0;
                    try {
                        mSpdTmp1 = Convert.ToUInt64(mSpdTmp[0]);
                        mSpdTmp2 = Convert.ToUInt64(mSpdTmp[1]);
                    } catch {
                    }
                    // The high part is limited to 16 bits for 4 bytes and to 8 bits for 3 bytes.
                    // For 2 bytes, the single field becomes the low part and the high part is 0.
                    // Any other length leaves TagString unchanged.
                    if (TagLen == 4) {
                        if (mSpdTmp1 > 0xFFFF) mSpdTmp1 = 0xFFFF;
                        if (mSpdTmp2 > 0xFFFF) mSpdTmp2 = 0xFFFF;
                    } else if (TagLen == 3) {
                        if (mSpdTmp1 > 0xFF) mSpdTmp1 = 0xFF;
                        if (mSpdTmp2 > 0xFFFF) mSpdTmp2 = 0xFFFF;
                    } else if (TagLen == 2) {
                        mSpdTmp2 = mSpdTmp1;
                        if (mSpdTmp2 > 0xFFFF) mSpdTmp2 = 0xFFFF;
                        mSpdTmp1 = 0;
                    } else return;
                    // Rebuilds the number as high*65536 + low. For example, "018,40961" with 3
                    // bytes gives 1220609, which is hex 12A001.
                    string mWeiganTmp = (mSpdTmp1 * 0x10000 + mSpdTmp2).ToString();
                    TagString = ConvertData.DecStringToHexString(mWeiganTmp, TagLen);
                    break;
                default:
                    break;
            }
            // Reformats the box from the new TagString and refreshes the byte boxes before the
            // number is saved.
            ChangePara();
            IniSettings.TagNumber = TagString;
        }

        /// <summary>
        /// 参考串中的数据发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllTagMask_TextChanged(object sender, EventArgs e) {
            if (mIsChange) return;
            // The box's Tag is its byte index. Its two characters replace that byte in the mask.
            // The mask stays 24 characters long only while the box text is exactly two characters.
            int mPosition = Convert.ToInt32(((FormatTextBox)sender).Tag);
            string mStrLeft = mAllTagMask.Substring(0, mPosition * 2);
            string mStrRight = mAllTagMask.Substring(mPosition * 2 + 2);
            mAllTagMask = (mStrLeft + ((FormatTextBox)sender).Text + mStrRight).ToUpper();
            ChangePara();
            IniSettings.TagMask = mAllTagMask;
        }

        /// <summary>
        /// 参考串数据位发生上下键偏移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllTagMask_KeyUp(object sender, KeyEventArgs e) {
            int mPosition = Convert.ToInt32(((TextBox)sender).Tag);
            // The box reports 1 to move to the previous byte box and 2 to move to the next. The
            // flag is reset afterwards so the same request is not acted on twice.
            int mIsUp = ((FormatTextBox)sender).IsPrevOrNext;
            Console.WriteLine(mIsUp);
            if (mIsUp == 1) {
                if (mPosition > 0) {
                    foreach (FormatTextBox mtxtTmp in flpnlTagValue.Controls) {
                        int mIndexTmp = Convert.ToInt32(mtxtTmp.Tag);
                        if (mPosition - 1 == mIndexTmp) {
                            mtxtTmp.Focus();
                            // Moving back places the selection on the second character of the
                            // previous box; moving forward places it on the first character of the
                            // next box.
                            mtxtTmp.SelectionStart = 1;
                            mtxtTmp.SelectionLength = 1;
                            break;
                        }
                    }
                }
            }
            if (mIsUp == 2) {
                // With a 24-character mask, the last index is 11, so the last box has no next box.
                if (mPosition < mAllTagMask.Length / 2 - 1) {
                    foreach (FormatTextBox mtxtTmp in flpnlTagValue.Controls) {
                        int mIndexTmp = Convert.ToInt32(mtxtTmp.Tag);
                        if (mPosition + 1 == mIndexTmp) {
                            mtxtTmp.Focus();
                            mtxtTmp.SelectionStart = 0;
                            mtxtTmp.SelectionLength = 1;
                            break;
                        }
                    }
                }
            }
            if (mIsUp != 0) {
                ((FormatTextBox)sender).IsPrevOrNext = 0;
            }
        }
        #endregion

        #endregion

        #region 类公开方法
        /// <summary>
        /// 调用当前模式进行递增或递减处理
        /// </summary>
        public void AutoAddCard() {
            // Uses the current step box value. In "Stop" mode, or any other mode value, nothing
            // changes.
            if (mIsAddType == (int)TagChanged.HexAdd
                || mIsAddType == (int)TagChanged.DecAdd) {
                AddCard((int)nudAddStep.Value);
            }
            if (mIsAddType == (int)TagChanged.HexSubtract
                || mIsAddType == (int)TagChanged.DecSubtract) {
                SubtractCard((int)nudAddStep.Value);
            }
        }

        /// <summary>
        /// 增加序列编码的步长
        /// </summary>
        /// <param name="count"></param>
        public void AddCard(int count = 1) {
            // The number is stepped one unit at a time, count times. In the decimal step modes,
            // decimal arithmetic is used; otherwise hex. With a count of 0 or less, nothing is
            // stepped, but the controls are still refreshed and the number saved.
            for (int i = 0; i < count; ++i) {
                if (mIsAddType == (int)TagChanged.DecAdd
                    || mIsAddType == (int)TagChanged.DecSubtract) {
                    TagString = ConvertData.PlusDecString(TagString);
                } else {
                    TagString = ConvertData.PlusHexString(TagString);
                }
            }
            // If the stepped string grows longer than TagLen*2 characters, ChangeValue keeps only
            // its rightmost TagLen*2 characters.
            ChangePara();
            IniSettings.TagNumber = TagString;
        }

        /// <summary>
        /// 减小序列编码的步长
        /// </summary>
        /// <param name="count"></param>
        public void SubtractCard(int count = 1) {
            for (int i = 0; i < count; ++i) {
                if (mIsAddType == (int)TagChanged.DecAdd
                    || mIsAddType == (int)TagChanged.DecSubtract) {
                    // The same decimal or hex choice as in AddCard applies, and the result is
                    // trimmed the same way by ChangeValue.
                    TagString = ConvertData.MinusDecString(TagString);
                } else {
                    TagString = ConvertData.MinusHexString(TagString);
                }
            }
            ChangePara();
            IniSettings.TagNumber = TagString;
        }
        /// <summary>
        /// 获取当前字符串处理后的数据
        /// </summary>
        /// <returns></returns>
        public string GetEditData() {
            // Converts the byte window into 16-bit units of 4 hex characters. The start unit is
            // position/2. The count is half the byte length rounded up, plus one when an odd start
            // and an even length cross an extra unit boundary.
            int mCardLen = TagString.Length / 2;
            int mCardPosition = TagPosition;
            ShortAddress = mCardPosition / 2;
            ShortLen = mCardLen;
            ShortLen = ShortLen / 2 + ShortLen % 2;
            if (mCardPosition % 2 > 0 && mCardLen % 2 == 0)
                ShortLen += 1;

            // For example, position 9 with 3 bytes gives start unit 4 and 2 units. The result is
            // AllTagString.Substring(16, 8), which is "0900A001".
            ShortString = AllTagString.Substring(ShortAddress * 4, ShortLen * 4);

            return ShortString;
        }
        public void DefaultValue() {
            // Restores a 3-byte hex window at bytes 10 to 12 with value "00A001", auto increment
            // and step 1.
            AllTagLen = 12;
            mAllTagMask = "010203040506070809101112";
            TagLen = 3;
            TagPosition = 9;
            TagString = "00A001";
            mIsWriteType = 1;
            mIsAddType = 1;
            mIsAddStep = 1;
            // The controls are refreshed first, then every value is saved to IniSettings.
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
        #endregion
    }
}
