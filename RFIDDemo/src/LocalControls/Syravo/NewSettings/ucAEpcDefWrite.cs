/*
 * Provides a panel that reads and writes a tag's card number, its radio parameters and a block of
 * its user data. Buttons build byte payloads and hand them to ADCommand.Command under codes 0x96,
 * 0x91 and 0x92. ParseRsp takes the reply packets and fills the same controls back in, with
 * ShowSeniorPara decoding the 0x96 layout that btnWriteTag_Click and SetCardPara produce.
 * IniSettings is shared state: the next card number, the auto-increment flag, the Wiegand byte
 * count and the position are loaded from it at start and written back as the user changes them.
 * Several combo boxes rebuild each other's item lists in their change handlers, so the order in
 * which selections are set matters.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;

namespace Valsanex.LocalControls.Syravo.NewSettings
{
    /// <summary>
    /// The public members ChangeLanguage and ParseRsp are its entry points beyond the control's own
    /// event handlers.
    /// </summary>
    public class ucAEpcDefWrite : BaseControl
    {
        private GroupBox grbUserData;
        private CheckBox chkIsGB2312;
        private TextBox txtCardUserData;
        private Button btnCardUserWrite;
        private Button btnCardUserRead;
        private FormatTextBox ftxtCardUserData;
        private Label lblCardUserData;
        private ComboBox cmbCardUserLength;
        private Label lblCardUserLength;
        private ComboBox cmbCardUserPoint;
        private Label lblCardUserPoint;
        private GroupBox grbWrite;
        private Panel panel1;
        private ComboBox cmbWiegand;
        private Label lblWiegand;
        private ComboBox cmbPosition;
        private Label lblPosition;
        /// <summary>
        /// Holds the card number to write as a ulong; its ByteLength follows the Wiegand combo
        /// (index + 3), and Plus and Minus step it.
        /// </summary>
        private QuickHexControl qhcCard;
        private TextBox txtReadCard;
        private Button btnWriteTag;
        private Button btnPlus;
        private Label lblCardReadCard;
        private Button btnReadTag;
        private Button btnMinus;
        private Label lblCardReadResult;
        private Button btnCardReset;
        private Label lblCardSetResult;
        private CheckBox chkAdd;
        private TextBox txtWriteCard;
        private Label lblCardSetCard;
        private GroupBox grbCardPara;
        private Panel pnlCardPara;
        private Label lblSeniorRemoteID;
        private Button btnCardDefault;
        private FormatTextBox ftxtCardRemoteID;
        private FormatTextBox ftxtCardPassword;
        private Label lblCardWorkMode;
        private Label lblCardUserLen;
        private Label lblCardBaudrate;
        private ComboBox cmbCardUserLen;
        private Label lblCardPowerSize;
        private Label lblCardUserStart;
        private Label lblCardReadFreq;
        private ComboBox cmbCardUserStart;
        private ComboBox cmbCardBaudrate;
        private Label lblCardUserUsed;
        private ComboBox cmbCardReadFreq;
        private ComboBox cmbCardUserUsed;
        private ComboBox cmbCardPowerSize;
        private Label lblCardHopFreq1;
        private Label lblCardAlarmVolt;
        private NumericUpDown nudCardHopFreq1;
        private ComboBox cmbCardAlarmVolt;
        private ComboBox cmbCardWorkMode;
        private Label lblCardPassword;
        /// <summary>
        /// Hex text of the four ID bytes from the last parameter reply, set by ShowSeniorPara;
        /// btnCardReset_Click converts it back into qhcCard so the next write can start from the
        /// card that was just read.
        /// </summary>
        private string strResetCard = "";

        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first: LoadInit fills and selects controls that it
        /// creates, and those selections fire handlers wired there.
        /// </summary>
        public ucAEpcDefWrite()
        {
            this.InitializeComponent();

            this.LoadInit();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
        }

        /// <summary>
        /// Only Simplified Chinese gets its own strings; every other language falls to the English
        /// default. Controls not touched here keep their designer text.
        /// </summary>
        public override void ChangeLanguage()
        {
            int nSelIndex = 0;
            switch (IniSettings.AppsLanguage)
            {
                case LngType.ChineseSimplified:
                    {
                        chkAdd.Text = "是否自动加1";
                        grbWrite.Text = "卡号输入区";
                        lblCardReadCard.Text = "当前读取卡号:";
                        lblCardSetCard.Text = "已写入卡号:";
                        qhcCard.Text = "待写入卡号:";

                        grbCardPara.Text = "参数输入区";
                        lblCardWorkMode.Text = "工作模式:";
                        // Clearing Items resets SelectedIndex to -1, so the index is saved first
                        // and restored after the new entries are added; the three entries keep the
                        // same order in both languages, so the index still names the same mode.
                        nSelIndex = cmbCardWorkMode.SelectedIndex;
                        cmbCardWorkMode.Items.Clear();
                        cmbCardWorkMode.Items.Add("发送");
                        cmbCardWorkMode.Items.Add("接收");
                        cmbCardWorkMode.Items.Add("发送&查询");
                        cmbCardWorkMode.SelectedIndex = nSelIndex;

                        lblCardBaudrate.Text = "卡片通讯速率:";
                        lblCardPowerSize.Text = "卡片功率大小:";
                        lblCardReadFreq.Text = "卡号发送频率:";
                        lblCardAlarmVolt.Text = "报警电压:";
                        lblSeniorRemoteID.Text = "主机ID";
                        lblCardHopFreq1.Text = "通讯频率:";
                        lblCardPassword.Text = "识读密码:";
                        lblCardUserUsed.Text = "卡号发送类型:";
                        lblCardUserStart.Text = "地址:";
                        lblCardUserLen.Text = "长度:";

                        btnReadTag.Text = "读取卡号(F8)";
                        btnWriteTag.Text = "写入卡号(F12)";
                        btnCardDefault.Text = "默认参数(&D)";
                        btnMinus.Text = "卡号减1";
                        btnPlus.Text = "卡号加1";

                        grbUserData.Text = "用户区数据写入区";
                        lblCardUserPoint.Text = "地址:";
                        lblCardUserLength.Text = "长度:";

                        chkIsGB2312.Text = "是否GB2312:";

                        btnCardUserRead.Text = "读取";
                        btnCardUserWrite.Text = "写入";

                        break;
                    }
                default:
                    {
                        chkAdd.Text = "Auto Plus one";
                        grbWrite.Text = "Card Input zone";
                        lblCardReadCard.Text = "Current Read Num:";
                        lblCardSetCard.Text = "Be Written Num:";
                        qhcCard.Text = "Write Num:";

                        grbCardPara.Text = "Parameters Input Zone";
                        lblCardWorkMode.Text = "Working Mode:";
                        nSelIndex = cmbCardWorkMode.SelectedIndex;
                        cmbCardWorkMode.Items.Clear();
                        cmbCardWorkMode.Items.Add("Send");
                        cmbCardWorkMode.Items.Add("Receive");
                        cmbCardWorkMode.Items.Add("Send&Search");
                        cmbCardWorkMode.SelectedIndex = nSelIndex;

                        lblCardBaudrate.Text = "Card Baudrate:";
                        lblCardPowerSize.Text = "Power Size:";
                        lblCardReadFreq.Text = "Read Freq:";
                        lblCardAlarmVolt.Text = "Alarm Volt:";
                        lblCardHopFreq1.Text = "Comm Freq:";
                        lblCardPassword.Text = "Read Password:";
                        lblCardUserUsed.Text = "User Used:";
                        lblCardUserStart.Text = "User Start:";
                        lblCardUserLen.Text = "User Length:";

                        btnReadTag.Text = "Read Tag(F8)";
                        btnWriteTag.Text = "Write Tag(F12)";
                        btnCardDefault.Text = "Default Para(&D)";
                        btnMinus.Text = "Minus one";
                        btnPlus.Text = "Plus one";

                        grbUserData.Text = "Card User Data Zone";
                        lblCardUserPoint.Text = "Point:";
                        lblCardUserLength.Text = "Length:";

                        chkIsGB2312.Text = "Is GB2312:";

                        btnCardUserRead.Text = "Read";
                        btnCardUserWrite.Text = "Write";

                        break;
                    }
            }
        }

        public override void syncParameters()
        {

        }

        /// <summary>
        /// Decodes a reply by packet.Code. Every branch acts only when the low seven bits of Type
        /// are zero, the top bit being ignored; packets with another code, or failing that test,
        /// change nothing.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case 0x91:
                    {
                        if (packet.Length > 0 && (packet.Type & 0x7f) == 0)
                        {
                            // The Length payload bytes are shown twice: as hex in the data field
                            // and, below, decoded as GB2312 text, whichever mode the GB2312 box is
                            // in.
                            ftxtCardUserData.Value = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int) packet.Length);
                            txtCardUserData.Text = Encoding.GetEncoding("gb2312").GetString(packet.Payload, 0, (int) packet.Length);
                        }

                        break;
                    }
                case 0x92:
                    {
                        // A user-data write reply is accepted but shows nothing.
                        if (packet.Length > 0 && (packet.Type & 0x7f) == 0)
                        {
                        }

                        break;
                    }
                case 0x96:
                    {
                        // A 30-byte payload and any other non-empty one both go to ShowSeniorPara,
                        // which reads offsets up to 26.
                        if (packet.Length == 30 && (packet.Type & 0x7f) == 0)
                        {
                            this.ShowSeniorPara(packet.Payload);
                        }
                        else if (packet.Length == 0 && (packet.Type & 0x7f) == 0)
                        {
                            // An empty reply marks a finished write. The written number is shown
                            // before Plus runs, and the stored value is taken after, so writing
                            // 1000 with auto-add shows 1000 and saves 1001 as the next number.
                            // WriteAutoAdd is kept equal to chkAdd by its CheckedChanged handler.
                            txtWriteCard.Text = string.Format("{0} [HEX: {1} ]", qhcCard.Value.ToString(), qhcCard.Hex);
                            if (IniSettings.WriteAutoAdd) qhcCard.Plus();
                            IniSettings.WriteCardA = qhcCard.Value.ToString();
                        }
                        else if (packet.Length > 0 && (packet.Type & 0x7f) == 0) //解析返回参数
                        {
                            this.ShowSeniorPara(packet.Payload);
                        }

                        break;
                    }
            }
        }

        private void LoadInit()
        {
            // Restored before chkAdd and the lists are set up; DefaultPara at the end repeats this
            // restore.
            try
            {
                qhcCard.Value = Convert.ToUInt64(IniSettings.WriteCardA);
            }
            catch
            {
            }
            chkAdd.Checked = IniSettings.WriteAutoAdd;

            #region 射频参数

            cmbCardReadFreq.Items.Clear();
            // Replaces the designer's 0-10 list with 0-200, so each item's index equals its value:
            // SetCardPara sends SelectedIndex as the byte, and ShowSeniorPara selects by the
            // received byte, which must stay within 0-200.
            for (int i = 0; i <= 200; i++)
            {
                cmbCardReadFreq.Items.Add(i);
            }

            #endregion

            #region 用户数据
            cmbCardUserStart.Items.Clear();
            cmbCardUserPoint.Items.Clear();
            // Both address lists hold 0-63 with index equal to address, replacing the designer's
            // placeholder items; the length handlers compute the room left as 64 minus this value.
            for (int i = 0; i <= 63; i++)
            {
                cmbCardUserStart.Items.Add(i);
                cmbCardUserPoint.Items.Add(i);
            }
            #endregion

            // The selections DefaultPara makes fire the start, point, length, user-used and
            // Wiegand handlers, which build the dependent length lists and the data mask.
            DefaultPara();
        }

        private void DefaultPara()
        {
            #region 射频参数
            // Indexes are the wire values: work mode 0 is Send, power index 3 is 0dB, read
            // frequency index 3 is the value 3, alarm 0 is Non.
            cmbCardWorkMode.SelectedIndex = 0;
            nudCardHopFreq1.Value = 115;
            cmbCardBaudrate.SelectedIndex = 0;
            cmbCardPowerSize.SelectedIndex = 3;
            cmbCardReadFreq.SelectedIndex = 3;
            cmbCardAlarmVolt.SelectedIndex = 0;

            #endregion

            #region 射频数据
            ftxtCardPassword.Text = "00000000";
            #endregion

            #region 用户数据
            cmbCardUserUsed.SelectedIndex = 0;
            // Start is selected first so its handler has already rebuilt cmbCardUserLen as 1-24
            // when "8" is applied; set the other way round, "8" would meet the designer's
            // Disable/Enable items and not be selected.
            cmbCardUserStart.SelectedIndex = 0;
            cmbCardUserLen.Text = "8";
            // Likewise point 0 fills cmbCardUserLength with 1-16, and selecting 8 then sets the
            // data mask to eight HH groups and the text limit to 8.
            cmbCardUserPoint.SelectedIndex = 0;
            cmbCardUserLength.Text = "8";
            #endregion

            // WriteMode is a byte count and the Wiegand list starts at 3 bytes, so 4 selects index
            // 1 "4byte(WG34)"; anything below 3 falls back to index 0, and values above 8 are out
            // of range for SelectedIndex. The change handler then writes WriteMode back and sets
            // qhcCard.ByteLength.
            cmbWiegand.SelectedIndex = IniSettings.WriteMode >= 3 ? IniSettings.WriteMode - 3 : 0;
            // WritePosition must be 0-9, the range of the ten items; the SelectedIndex setter
            // throws on anything else.
            cmbPosition.SelectedIndex = IniSettings.WritePosition;
            chkAdd.Checked = IniSettings.WriteAutoAdd;
            try
            {
                // Text that is not a valid unsigned number throws and leaves qhcCard unchanged.
                qhcCard.Value = Convert.ToUInt64(IniSettings.WriteCardA);
            }
            catch
            {
            }
        }

        private void btnReadTag_Click(object sender, EventArgs e)
        {
            // Requests the parameters with no payload; the reply comes back through ParseRsp as
            // code 0x96 and is decoded by ShowSeniorPara.
            ADCommand.Command(0x96, 0x32, null);
            syncSleepDelay(-1);
        }

        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            // Payload is a 4, the card ID, then the SetCardPara bytes, which puts the ID at
            // offsets 1-4 and the parameters from offset 5, the same offsets ShowSeniorPara reads.
            List<byte> lstTemp = new List<byte>();

            //卡片ID
            lstTemp.Add(4);
            // The ID goes most significant byte first. Casting to uint keeps only the low 32 bits
            // whatever ByteLength is, so 0x0012ABCD gives 00 12 AB CD.
            lstTemp.Add((byte)((uint)qhcCard.Value >> 24));
            lstTemp.Add((byte)((uint)qhcCard.Value >> 16));
            lstTemp.Add((byte)((uint)qhcCard.Value >> 8));
            lstTemp.Add((byte)(uint)qhcCard.Value);

            lstTemp.AddRange(this.SetCardPara());

            ADCommand.Command(0x96, 0x31, lstTemp.ToArray());
        }

        private void btnCardDefault_Click(object sender, EventArgs e)
        {
            DefaultPara();
        }

        private void btnCardReset_Click(object sender, EventArgs e)
        {
            // Restores the number shown by the last parameter read, from the four-byte hex held in
            // strResetCard.
            qhcCard.Value = ConvertData.HexStringToDecLong(strResetCard, 0, 4);
        }

        private void btnCardUserRead_Click(object sender, EventArgs e)
        {
            List<byte> lstTemp = new List<byte>();

            // The four 0xff bytes fill the card ID slot, followed by start address and byte count;
            // the reply comes back through ParseRsp as code 0x91.
            lstTemp.Add(0xff);
            lstTemp.Add(0xff);
            lstTemp.Add(0xff);
            lstTemp.Add(0xff);
            lstTemp.Add((byte)cmbCardUserPoint.SelectedIndex);
            // Convert.ToByte throws if no length is selected, which is the state right after the
            // address changes, because that handler rebuilds the length list without selecting
            // one.
            lstTemp.Add(Convert.ToByte(cmbCardUserLength.Text));

            ADCommand.Command(0x91, 0x32, lstTemp.ToArray());
        }

        private void btnCardUserWrite_Click(object sender, EventArgs e)
        {
            #region 卡号
            byte[] bytCardId = new byte[] { 0xff, 0xff, 0xff, 0xff };
            #endregion

            #region 数据
            // Dashes are stripped before hex parsing; when GB2312 is checked the trimmed text
            // replaces these bytes. The length byte still comes from the length combo, not from
            // how many bytes bytData holds, and each Chinese character takes two bytes in GB2312.
            byte[] bytData = ConvertData.HexStringToByteArray(ftxtCardUserData.Text.Replace("-", ""));
            if (chkIsGB2312.Checked)
            {
                bytData = Encoding.GetEncoding("gb2312").GetBytes(txtCardUserData.Text.Trim());
            }
            #endregion

            List<byte> lstTemp = new List<byte>();

            lstTemp.AddRange(bytCardId);
            lstTemp.Add((byte)cmbCardUserPoint.SelectedIndex);
            lstTemp.Add(Convert.ToByte(cmbCardUserLength.Text));
            lstTemp.AddRange(bytData);
            ADCommand.Command(0x92, 0x31, lstTemp.ToArray());
        }

        //实时显示设置结果
        private void ShowState(string messageCH, string messageEN, Label label, bool flag)
        {
            // A true flag paints the message green, a false one red.
            label.Text = IniSettings.GetLanguageString(messageEN, messageCH);
            if (flag)
            {
                label.ForeColor = Color.Green;
            }
            else
            {
                label.ForeColor = Color.Red;
            }
            // DoEvents lets the label repaint at once, before the caller carries on in the UI
            // thread.
            Application.DoEvents();
        }

        #region 射频参数
        /// <summary>
        /// Builds the parameter bytes in the order ShowSeniorPara reads them from offset 5: mode,
        /// reserved 0, frequency, fixed 115, baud, power, read frequency, alarm, password, a flag
        /// that is 1 only for Send&amp;Search (index 2), two zeros, remote ID, user used, start,
        /// length. Password and remote ID add whatever HexStringToByteArray returns; only with four
        /// bytes each do the later fields land where ShowSeniorPara looks. Hidden user fields are
        /// still sent.
        /// </summary>
        private byte[] SetCardPara()
        {
            List<byte> lstTemp = new List<byte>();

            //工作模式
            lstTemp.Add(Convert.ToByte(cmbCardWorkMode.SelectedIndex));
            //信道偏移量,保留
            lstTemp.Add(Convert.ToByte(0));
            //射频频率
            lstTemp.Add(Convert.ToByte(nudCardHopFreq1.Value));
            //跳频频率设置,保留
            lstTemp.Add(Convert.ToByte(115));
            //卡片通讯速率
            lstTemp.Add(Convert.ToByte(cmbCardBaudrate.SelectedIndex));
            //卡片发送功率
            lstTemp.Add(Convert.ToByte(cmbCardPowerSize.SelectedIndex));
            //卡号发送频率
            lstTemp.Add(Convert.ToByte(cmbCardReadFreq.SelectedIndex));
            //卡片低电压报警阈值
            lstTemp.Add(Convert.ToByte(cmbCardAlarmVolt.SelectedIndex));
            //CID类型
            lstTemp.AddRange(ConvertData.HexStringToByteArray(ftxtCardPassword.Value));
            //保证高速
            lstTemp.Add(Convert.ToByte(cmbCardWorkMode.SelectedIndex > 1 ? 1 : 0));
            //保留
            lstTemp.Add(Convert.ToByte(0));
            //直发射模式发射功率
            lstTemp.Add(Convert.ToByte(0));
            //模块ID
            lstTemp.AddRange(ConvertData.HexStringToByteArray(ftxtCardRemoteID.Value));
            //用户数据对射频操作类型
            lstTemp.Add(Convert.ToByte(cmbCardUserUsed.SelectedIndex));
            //配置卡用户数据起始地址
            lstTemp.Add(Convert.ToByte(cmbCardUserStart.SelectedIndex));
            //用户卡数据长度
            lstTemp.Add(Convert.ToByte(cmbCardUserLen.Text));
            return lstTemp.ToArray();
        }

        /// <summary>
        /// Decodes a parameter reply. The bare nStart++ lines step over bytes shown nowhere: the
        /// reserved byte, the fixed 115 and the three bytes after the password. An out-of-range
        /// value makes SelectedIndex or NumericUpDown.Value throw; the outer catch reports it in a
        /// message box, and the fields after it stay unchanged.
        /// </summary>
        private void ShowSeniorPara(byte[] bytTemp)
        {
            try
            {
                #region 显示最新射频卡ID,作为下次配置的默认ID
                // Kept as the reset value and shown both as a decimal number and as this hex text.
                strResetCard = ConvertData.ByteArrayToHexString(bytTemp, 1, 4);
                txtReadCard.Text = string.Format("{0} [HEX: {1} ]", ConvertData.ByteArrayToDecLong(bytTemp, 1, 4), strResetCard);
                #endregion

                #region 射频参数显示当前
                int nStart = 5;
                cmbCardWorkMode.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                nStart++;
                nudCardHopFreq1.Value = Convert.ToInt32(bytTemp[nStart++]);
                nStart++;
                cmbCardBaudrate.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                cmbCardPowerSize.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                cmbCardReadFreq.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                cmbCardAlarmVolt.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                
                ftxtCardPassword.Value = ConvertData.ByteArrayToHexString(bytTemp, nStart, 4);
                nStart++;
                nStart++;
                nStart++;
                nStart++;
                // A payload too short for the remote ID or the user fields throws here; the inner
                // catch swallows it, so the fields already filled stay shown without a message.
                try
                {
                    nStart++;
                    nStart++;
                    nStart++;
                    ftxtCardRemoteID.Value = ConvertData.ByteArrayToHexString(bytTemp, nStart, 4);
                    nStart++;
                    nStart++;
                    nStart++;
                    nStart++;

                    #region 用户区的射频参数
                    cmbCardUserUsed.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                    // User start is selected before the length so its handler has rebuilt the
                    // length list, 1 to the smaller of 24 and 64 minus start, by the time the
                    // received length text is applied.
                    cmbCardUserStart.SelectedIndex = Convert.ToInt32(bytTemp[nStart++]);
                    cmbCardUserLen.Text = Convert.ToInt32(bytTemp[nStart++]).ToString();
                    #endregion
                }
                catch
                {
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region  用户数据
        /// <summary>
        /// Offers lengths from 1 up to the smaller of 16 and the bytes left before address 64:
        /// point 60 gives 1-4, point 0 gives 1-16. No length is selected afterwards.
        /// </summary>
        private void cmbCardUserPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCardUserLength.Items.Clear();
            int nTemp = 64 - Convert.ToInt32(cmbCardUserPoint.Text);
            int nMax = 16;
            for (int i = 1; i <= ((nTemp > nMax) ? nMax : nTemp); i++)
            {
                cmbCardUserLength.Items.Add(i);
            }
        }

        /// <summary>
        /// Sizes the entry controls to the chosen byte count: 3 builds the mask HH-HH-HH, and the
        /// GB2312 text box is limited to 3 characters.
        /// </summary>
        private void cmbCardUserLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strTemp = "HH";
            for (int i = 1; i < Convert.ToInt32(cmbCardUserLength.Text); i++)
            {
                strTemp += "-HH";
            }
            ftxtCardUserData.InputMask = strTemp;
            txtCardUserData.MaxLength = Convert.ToInt32(cmbCardUserLength.Text);
        }

        #endregion

        #region 地址

        private void cmbCardUserStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved before Clear, which wipes the selection and Text.
            string strLen = cmbCardUserLen.Text;
            cmbCardUserLen.Items.Clear();
            // Same rule with a cap of 24: start 50 offers 1-14, start 0 offers 1-24. The previous
            // length is reselected, or the largest allowed one if it no longer fits.
            int nTemp = 64 - Convert.ToInt32(cmbCardUserStart.Text);
            int nMax = 24;
            for (int i = 1; i <= ((nTemp > nMax) ? nMax : nTemp); i++)
            {
                cmbCardUserLen.Items.Add(i);
            }
            cmbCardUserLen.Text = strLen;
            if (cmbCardUserLen.SelectedIndex < 0 && cmbCardUserLen.Items.Count > 0)
            {
                cmbCardUserLen.SelectedIndex = cmbCardUserLen.Items.Count - 1;
            }
        }

        private void cmbCardUserUsed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (ID) hides the user data group and the start and length fields; USER and
            // ID+USER show them. The hidden values still go into SetCardPara.
            grbUserData.Visible = cmbCardUserUsed.SelectedIndex > 0;
            cmbCardUserLen.Visible = lblCardUserLen.Visible = cmbCardUserStart.Visible = lblCardUserStart.Visible = cmbCardUserUsed.SelectedIndex > 0;
        }

        #endregion

        #region 窗口变化
        private void cmbWiegand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index plus 3 is the byte count: index 5 "8byte(WG66)" stores 8 and sets qhcCard to 8
            // bytes.
            IniSettings.WriteMode = Convert.ToInt32(cmbWiegand.SelectedIndex + 3);
            qhcCard.ByteLength = IniSettings.WriteMode;
        }

        private void cmbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved at once, so DefaultPara reselects it next time.
            IniSettings.WritePosition = cmbPosition.SelectedIndex;
        }

        private void chkAdd_CheckedChanged(object sender, EventArgs e)
        {
            IniSettings.WriteAutoAdd = chkAdd.Checked;
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            qhcCard.Plus();
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            qhcCard.Minus();
        }
        #endregion

        #region 资源释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Several item lists here are placeholders that LoadInit replaces. The
        /// three group boxes dock to the top; after the SetChildIndex calls grbCardPara has the
        /// highest index and docks first, so from the top the order is parameters, card number,
        /// user data.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbUserData = new System.Windows.Forms.GroupBox();
            this.chkIsGB2312 = new System.Windows.Forms.CheckBox();
            this.txtCardUserData = new System.Windows.Forms.TextBox();
            this.btnCardUserWrite = new System.Windows.Forms.Button();
            this.btnCardUserRead = new System.Windows.Forms.Button();
            this.ftxtCardUserData = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblCardUserData = new System.Windows.Forms.Label();
            this.cmbCardUserLength = new System.Windows.Forms.ComboBox();
            this.lblCardUserLength = new System.Windows.Forms.Label();
            this.cmbCardUserPoint = new System.Windows.Forms.ComboBox();
            this.lblCardUserPoint = new System.Windows.Forms.Label();
            this.grbWrite = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbWiegand = new System.Windows.Forms.ComboBox();
            this.lblWiegand = new System.Windows.Forms.Label();
            this.cmbPosition = new System.Windows.Forms.ComboBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.qhcCard = new SOLRINIX.Bases.Controls.QuickHexControl();
            this.txtReadCard = new System.Windows.Forms.TextBox();
            this.btnWriteTag = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.lblCardReadCard = new System.Windows.Forms.Label();
            this.btnReadTag = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.lblCardReadResult = new System.Windows.Forms.Label();
            this.btnCardReset = new System.Windows.Forms.Button();
            this.lblCardSetResult = new System.Windows.Forms.Label();
            this.chkAdd = new System.Windows.Forms.CheckBox();
            this.txtWriteCard = new System.Windows.Forms.TextBox();
            this.lblCardSetCard = new System.Windows.Forms.Label();
            this.grbCardPara = new System.Windows.Forms.GroupBox();
            this.pnlCardPara = new System.Windows.Forms.Panel();
            this.lblSeniorRemoteID = new System.Windows.Forms.Label();
            this.btnCardDefault = new System.Windows.Forms.Button();
            this.ftxtCardRemoteID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.ftxtCardPassword = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblCardWorkMode = new System.Windows.Forms.Label();
            this.lblCardUserLen = new System.Windows.Forms.Label();
            this.lblCardBaudrate = new System.Windows.Forms.Label();
            this.cmbCardUserLen = new System.Windows.Forms.ComboBox();
            this.lblCardPowerSize = new System.Windows.Forms.Label();
            this.lblCardUserStart = new System.Windows.Forms.Label();
            this.lblCardReadFreq = new System.Windows.Forms.Label();
            this.cmbCardUserStart = new System.Windows.Forms.ComboBox();
            this.cmbCardBaudrate = new System.Windows.Forms.ComboBox();
            this.lblCardUserUsed = new System.Windows.Forms.Label();
            this.cmbCardReadFreq = new System.Windows.Forms.ComboBox();
            this.cmbCardUserUsed = new System.Windows.Forms.ComboBox();
            this.cmbCardPowerSize = new System.Windows.Forms.ComboBox();
            this.lblCardHopFreq1 = new System.Windows.Forms.Label();
            this.lblCardAlarmVolt = new System.Windows.Forms.Label();
            this.nudCardHopFreq1 = new System.Windows.Forms.NumericUpDown();
            this.cmbCardAlarmVolt = new System.Windows.Forms.ComboBox();
            this.cmbCardWorkMode = new System.Windows.Forms.ComboBox();
            this.lblCardPassword = new System.Windows.Forms.Label();
            this.grbUserData.SuspendLayout();
            this.grbWrite.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbCardPara.SuspendLayout();
            this.pnlCardPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).BeginInit();
            this.SuspendLayout();
            // 
            // grbUserData
            // 
            this.grbUserData.Controls.Add(this.chkIsGB2312);
            this.grbUserData.Controls.Add(this.txtCardUserData);
            this.grbUserData.Controls.Add(this.btnCardUserWrite);
            this.grbUserData.Controls.Add(this.btnCardUserRead);
            this.grbUserData.Controls.Add(this.ftxtCardUserData);
            this.grbUserData.Controls.Add(this.lblCardUserData);
            this.grbUserData.Controls.Add(this.cmbCardUserLength);
            this.grbUserData.Controls.Add(this.lblCardUserLength);
            this.grbUserData.Controls.Add(this.cmbCardUserPoint);
            this.grbUserData.Controls.Add(this.lblCardUserPoint);
            this.grbUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbUserData.Location = new System.Drawing.Point(0, 303);
            this.grbUserData.Name = "grbUserData";
            this.grbUserData.Size = new System.Drawing.Size(820, 82);
            this.grbUserData.TabIndex = 100;
            this.grbUserData.TabStop = false;
            this.grbUserData.Text = "Card User Data Zone";
            // 
            // chkIsGB2312
            // 
            this.chkIsGB2312.AutoSize = true;
            this.chkIsGB2312.Location = new System.Drawing.Point(171, 52);
            this.chkIsGB2312.Name = "chkIsGB2312";
            this.chkIsGB2312.Size = new System.Drawing.Size(82, 21);
            this.chkIsGB2312.TabIndex = 86;
            this.chkIsGB2312.Text = "IsGB2312";
            this.chkIsGB2312.UseVisualStyleBackColor = true;
            // 
            // txtCardUserData
            // 
            this.txtCardUserData.Location = new System.Drawing.Point(273, 51);
            this.txtCardUserData.MaxLength = 8;
            this.txtCardUserData.Name = "txtCardUserData";
            this.txtCardUserData.Size = new System.Drawing.Size(306, 23);
            this.txtCardUserData.TabIndex = 85;
            this.txtCardUserData.TabStop = false;
            // 
            // btnCardUserWrite
            // 
            this.btnCardUserWrite.Location = new System.Drawing.Point(658, 44);
            this.btnCardUserWrite.Name = "btnCardUserWrite";
            this.btnCardUserWrite.Size = new System.Drawing.Size(79, 30);
            this.btnCardUserWrite.TabIndex = 84;
            this.btnCardUserWrite.Text = "Write";
            this.btnCardUserWrite.UseVisualStyleBackColor = true;
            this.btnCardUserWrite.Click += new System.EventHandler(this.btnCardUserWrite_Click);
            // 
            // btnCardUserRead
            // 
            this.btnCardUserRead.Location = new System.Drawing.Point(658, 11);
            this.btnCardUserRead.Name = "btnCardUserRead";
            this.btnCardUserRead.Size = new System.Drawing.Size(79, 30);
            this.btnCardUserRead.TabIndex = 83;
            this.btnCardUserRead.Text = "Read";
            this.btnCardUserRead.UseVisualStyleBackColor = true;
            this.btnCardUserRead.Click += new System.EventHandler(this.btnCardUserRead_Click);
            // 
            // ftxtCardUserData
            // 
            this.ftxtCardUserData.ErrorInvalid = false;
            this.ftxtCardUserData.InputChar = '0';
            this.ftxtCardUserData.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtCardUserData.Location = new System.Drawing.Point(273, 19);
            this.ftxtCardUserData.MaxLength = 47;
            this.ftxtCardUserData.Name = "ftxtCardUserData";
            this.ftxtCardUserData.Size = new System.Drawing.Size(306, 23);
            this.ftxtCardUserData.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.ftxtCardUserData.TabIndex = 82;
            this.ftxtCardUserData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCardUserData
            // 
            this.lblCardUserData.AutoSize = true;
            this.lblCardUserData.Location = new System.Drawing.Point(270, 22);
            this.lblCardUserData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardUserData.Name = "lblCardUserData";
            this.lblCardUserData.Size = new System.Drawing.Size(38, 17);
            this.lblCardUserData.TabIndex = 81;
            this.lblCardUserData.Text = "Data:";
            // 
            // cmbCardUserLength
            // 
            this.cmbCardUserLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserLength.Items.AddRange(new object[] {
            "0"});
            this.cmbCardUserLength.Location = new System.Drawing.Point(193, 18);
            this.cmbCardUserLength.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cmbCardUserLength.Name = "cmbCardUserLength";
            this.cmbCardUserLength.Size = new System.Drawing.Size(60, 25);
            this.cmbCardUserLength.TabIndex = 78;
            this.cmbCardUserLength.TabStop = false;
            this.cmbCardUserLength.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserLength_SelectedIndexChanged);
            // 
            // lblCardUserLength
            // 
            this.lblCardUserLength.AutoSize = true;
            this.lblCardUserLength.Location = new System.Drawing.Point(135, 22);
            this.lblCardUserLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardUserLength.Name = "lblCardUserLength";
            this.lblCardUserLength.Size = new System.Drawing.Size(50, 17);
            this.lblCardUserLength.TabIndex = 79;
            this.lblCardUserLength.Text = "Length:";
            // 
            // cmbCardUserPoint
            // 
            this.cmbCardUserPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserPoint.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmbCardUserPoint.Location = new System.Drawing.Point(67, 18);
            this.cmbCardUserPoint.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cmbCardUserPoint.Name = "cmbCardUserPoint";
            this.cmbCardUserPoint.Size = new System.Drawing.Size(60, 25);
            this.cmbCardUserPoint.TabIndex = 80;
            this.cmbCardUserPoint.TabStop = false;
            this.cmbCardUserPoint.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserPoint_SelectedIndexChanged);
            // 
            // lblCardUserPoint
            // 
            this.lblCardUserPoint.AutoSize = true;
            this.lblCardUserPoint.Location = new System.Drawing.Point(12, 22);
            this.lblCardUserPoint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardUserPoint.Name = "lblCardUserPoint";
            this.lblCardUserPoint.Size = new System.Drawing.Size(40, 17);
            this.lblCardUserPoint.TabIndex = 77;
            this.lblCardUserPoint.Text = "Point:";
            // 
            // grbWrite
            // 
            this.grbWrite.AutoSize = true;
            this.grbWrite.Controls.Add(this.panel1);
            this.grbWrite.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWrite.Location = new System.Drawing.Point(0, 150);
            this.grbWrite.Name = "grbWrite";
            this.grbWrite.Size = new System.Drawing.Size(820, 153);
            this.grbWrite.TabIndex = 99;
            this.grbWrite.TabStop = false;
            this.grbWrite.Text = "Card Input zone";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.cmbWiegand);
            this.panel1.Controls.Add(this.lblWiegand);
            this.panel1.Controls.Add(this.cmbPosition);
            this.panel1.Controls.Add(this.lblPosition);
            this.panel1.Controls.Add(this.qhcCard);
            this.panel1.Controls.Add(this.txtReadCard);
            this.panel1.Controls.Add(this.btnWriteTag);
            this.panel1.Controls.Add(this.btnPlus);
            this.panel1.Controls.Add(this.lblCardReadCard);
            this.panel1.Controls.Add(this.btnReadTag);
            this.panel1.Controls.Add(this.btnMinus);
            this.panel1.Controls.Add(this.lblCardReadResult);
            this.panel1.Controls.Add(this.btnCardReset);
            this.panel1.Controls.Add(this.lblCardSetResult);
            this.panel1.Controls.Add(this.chkAdd);
            this.panel1.Controls.Add(this.txtWriteCard);
            this.panel1.Controls.Add(this.lblCardSetCard);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 131);
            this.panel1.TabIndex = 15;
            // 
            // cmbWiegand
            // 
            this.cmbWiegand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWiegand.FormattingEnabled = true;
            this.cmbWiegand.Items.AddRange(new object[] {
            "3byte(WG26)",
            "4byte(WG34)",
            "5byte",
            "6byte",
            "7byte",
            "8byte(WG66)"});
            this.cmbWiegand.Location = new System.Drawing.Point(131, 9);
            this.cmbWiegand.Name = "cmbWiegand";
            this.cmbWiegand.Size = new System.Drawing.Size(95, 25);
            this.cmbWiegand.TabIndex = 29;
            this.cmbWiegand.TabStop = false;
            this.cmbWiegand.SelectedIndexChanged += new System.EventHandler(this.cmbWiegand_SelectedIndexChanged);
            // 
            // lblWiegand
            // 
            this.lblWiegand.AutoSize = true;
            this.lblWiegand.Location = new System.Drawing.Point(9, 13);
            this.lblWiegand.Name = "lblWiegand";
            this.lblWiegand.Size = new System.Drawing.Size(95, 17);
            this.lblWiegand.TabIndex = 30;
            this.lblWiegand.Text = "Wiegand Type:";
            // 
            // cmbPosition
            // 
            this.cmbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosition.FormattingEnabled = true;
            this.cmbPosition.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbPosition.Location = new System.Drawing.Point(359, 9);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.Size = new System.Drawing.Size(60, 25);
            this.cmbPosition.TabIndex = 27;
            this.cmbPosition.TabStop = false;
            this.cmbPosition.SelectedIndexChanged += new System.EventHandler(this.cmbPosition_SelectedIndexChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(253, 13);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(57, 17);
            this.lblPosition.TabIndex = 28;
            this.lblPosition.Text = "Position:";
            // 
            // qhcCard
            // 
            this.qhcCard.AutoSize = true;
            this.qhcCard.ByteLength = 3;
            this.qhcCard.Location = new System.Drawing.Point(11, 49);
            this.qhcCard.Name = "qhcCard";
            this.qhcCard.Size = new System.Drawing.Size(480, 50);
            this.qhcCard.TabIndex = 26;
            this.qhcCard.Value = ((ulong)(0ul));
            // 
            // txtReadCard
            // 
            this.txtReadCard.Location = new System.Drawing.Point(130, 105);
            this.txtReadCard.Name = "txtReadCard";
            this.txtReadCard.ReadOnly = true;
            this.txtReadCard.Size = new System.Drawing.Size(199, 23);
            this.txtReadCard.TabIndex = 0;
            this.txtReadCard.TabStop = false;
            // 
            // btnWriteTag
            // 
            this.btnWriteTag.Location = new System.Drawing.Point(620, 78);
            this.btnWriteTag.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnWriteTag.Name = "btnWriteTag";
            this.btnWriteTag.Size = new System.Drawing.Size(120, 30);
            this.btnWriteTag.TabIndex = 1;
            this.btnWriteTag.TabStop = false;
            this.btnWriteTag.Text = "Write Tag(F12)";
            this.btnWriteTag.UseVisualStyleBackColor = true;
            this.btnWriteTag.Click += new System.EventHandler(this.btnWriteTag_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.AutoSize = true;
            this.btnPlus.Location = new System.Drawing.Point(536, 42);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(80, 30);
            this.btnPlus.TabIndex = 3;
            this.btnPlus.TabStop = false;
            this.btnPlus.Text = "Plus one";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // lblCardReadCard
            // 
            this.lblCardReadCard.AutoSize = true;
            this.lblCardReadCard.Location = new System.Drawing.Point(769, 108);
            this.lblCardReadCard.Name = "lblCardReadCard";
            this.lblCardReadCard.Size = new System.Drawing.Size(63, 17);
            this.lblCardReadCard.TabIndex = 3;
            this.lblCardReadCard.Text = "Read No:";
            // 
            // btnReadTag
            // 
            this.btnReadTag.Location = new System.Drawing.Point(621, 42);
            this.btnReadTag.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnReadTag.Name = "btnReadTag";
            this.btnReadTag.Size = new System.Drawing.Size(120, 30);
            this.btnReadTag.TabIndex = 0;
            this.btnReadTag.TabStop = false;
            this.btnReadTag.Text = "Read Tag(F9)";
            this.btnReadTag.UseVisualStyleBackColor = true;
            this.btnReadTag.Click += new System.EventHandler(this.btnReadTag_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.AutoSize = true;
            this.btnMinus.Location = new System.Drawing.Point(536, 78);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(80, 30);
            this.btnMinus.TabIndex = 2;
            this.btnMinus.TabStop = false;
            this.btnMinus.Text = "Minus one";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // lblCardReadResult
            // 
            this.lblCardReadResult.AutoSize = true;
            this.lblCardReadResult.Location = new System.Drawing.Point(540, 108);
            this.lblCardReadResult.Name = "lblCardReadResult";
            this.lblCardReadResult.Size = new System.Drawing.Size(15, 17);
            this.lblCardReadResult.TabIndex = 6;
            this.lblCardReadResult.Text = "1";
            // 
            // btnCardReset
            // 
            this.btnCardReset.Location = new System.Drawing.Point(621, 6);
            this.btnCardReset.Name = "btnCardReset";
            this.btnCardReset.Size = new System.Drawing.Size(120, 30);
            this.btnCardReset.TabIndex = 14;
            this.btnCardReset.Text = "Reset Num.";
            this.btnCardReset.UseVisualStyleBackColor = true;
            this.btnCardReset.Click += new System.EventHandler(this.btnCardReset_Click);
            // 
            // lblCardSetResult
            // 
            this.lblCardSetResult.AutoSize = true;
            this.lblCardSetResult.Location = new System.Drawing.Point(664, 108);
            this.lblCardSetResult.Name = "lblCardSetResult";
            this.lblCardSetResult.Size = new System.Drawing.Size(15, 17);
            this.lblCardSetResult.TabIndex = 7;
            this.lblCardSetResult.Text = "1";
            // 
            // chkAdd
            // 
            this.chkAdd.AutoSize = true;
            this.chkAdd.Location = new System.Drawing.Point(425, 12);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(93, 21);
            this.chkAdd.TabIndex = 2;
            this.chkAdd.TabStop = false;
            this.chkAdd.Text = "Auto Add 1";
            this.chkAdd.UseVisualStyleBackColor = true;
            this.chkAdd.CheckedChanged += new System.EventHandler(this.chkAdd_CheckedChanged);
            // 
            // txtWriteCard
            // 
            this.txtWriteCard.Location = new System.Drawing.Point(335, 105);
            this.txtWriteCard.Name = "txtWriteCard";
            this.txtWriteCard.ReadOnly = true;
            this.txtWriteCard.Size = new System.Drawing.Size(199, 23);
            this.txtWriteCard.TabIndex = 1;
            this.txtWriteCard.TabStop = false;
            // 
            // lblCardSetCard
            // 
            this.lblCardSetCard.AutoSize = true;
            this.lblCardSetCard.Location = new System.Drawing.Point(12, 108);
            this.lblCardSetCard.Name = "lblCardSetCard";
            this.lblCardSetCard.Size = new System.Drawing.Size(64, 17);
            this.lblCardSetCard.TabIndex = 4;
            this.lblCardSetCard.Text = "Write No:";
            // 
            // grbCardPara
            // 
            this.grbCardPara.AutoSize = true;
            this.grbCardPara.Controls.Add(this.pnlCardPara);
            this.grbCardPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCardPara.Location = new System.Drawing.Point(0, 0);
            this.grbCardPara.Name = "grbCardPara";
            this.grbCardPara.Size = new System.Drawing.Size(820, 150);
            this.grbCardPara.TabIndex = 98;
            this.grbCardPara.TabStop = false;
            this.grbCardPara.Text = "Parameters Input Zone";
            // 
            // pnlCardPara
            // 
            this.pnlCardPara.AutoSize = true;
            this.pnlCardPara.Controls.Add(this.lblSeniorRemoteID);
            this.pnlCardPara.Controls.Add(this.btnCardDefault);
            this.pnlCardPara.Controls.Add(this.ftxtCardRemoteID);
            this.pnlCardPara.Controls.Add(this.ftxtCardPassword);
            this.pnlCardPara.Controls.Add(this.lblCardWorkMode);
            this.pnlCardPara.Controls.Add(this.lblCardUserLen);
            this.pnlCardPara.Controls.Add(this.lblCardBaudrate);
            this.pnlCardPara.Controls.Add(this.cmbCardUserLen);
            this.pnlCardPara.Controls.Add(this.lblCardPowerSize);
            this.pnlCardPara.Controls.Add(this.lblCardUserStart);
            this.pnlCardPara.Controls.Add(this.lblCardReadFreq);
            this.pnlCardPara.Controls.Add(this.cmbCardUserStart);
            this.pnlCardPara.Controls.Add(this.cmbCardBaudrate);
            this.pnlCardPara.Controls.Add(this.lblCardUserUsed);
            this.pnlCardPara.Controls.Add(this.cmbCardReadFreq);
            this.pnlCardPara.Controls.Add(this.cmbCardUserUsed);
            this.pnlCardPara.Controls.Add(this.cmbCardPowerSize);
            this.pnlCardPara.Controls.Add(this.lblCardHopFreq1);
            this.pnlCardPara.Controls.Add(this.lblCardAlarmVolt);
            this.pnlCardPara.Controls.Add(this.nudCardHopFreq1);
            this.pnlCardPara.Controls.Add(this.cmbCardAlarmVolt);
            this.pnlCardPara.Controls.Add(this.cmbCardWorkMode);
            this.pnlCardPara.Controls.Add(this.lblCardPassword);
            this.pnlCardPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCardPara.Location = new System.Drawing.Point(3, 19);
            this.pnlCardPara.Name = "pnlCardPara";
            this.pnlCardPara.Size = new System.Drawing.Size(814, 128);
            this.pnlCardPara.TabIndex = 77;
            // 
            // lblSeniorRemoteID
            // 
            this.lblSeniorRemoteID.AutoSize = true;
            this.lblSeniorRemoteID.Location = new System.Drawing.Point(267, 66);
            this.lblSeniorRemoteID.Name = "lblSeniorRemoteID";
            this.lblSeniorRemoteID.Size = new System.Drawing.Size(72, 17);
            this.lblSeniorRemoteID.TabIndex = 78;
            this.lblSeniorRemoteID.Text = "Remote Id:";
            // 
            // btnCardDefault
            // 
            this.btnCardDefault.Location = new System.Drawing.Point(621, 91);
            this.btnCardDefault.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnCardDefault.Name = "btnCardDefault";
            this.btnCardDefault.Size = new System.Drawing.Size(120, 30);
            this.btnCardDefault.TabIndex = 16;
            this.btnCardDefault.Text = "Default Para";
            this.btnCardDefault.UseVisualStyleBackColor = true;
            this.btnCardDefault.Click += new System.EventHandler(this.btnCardDefault_Click);
            // 
            // ftxtCardRemoteID
            // 
            this.ftxtCardRemoteID.ErrorInvalid = false;
            this.ftxtCardRemoteID.InputChar = '0';
            this.ftxtCardRemoteID.InputMask = "HH-HH-HH-HH";
            this.ftxtCardRemoteID.Location = new System.Drawing.Point(385, 63);
            this.ftxtCardRemoteID.MaxLength = 11;
            this.ftxtCardRemoteID.Name = "ftxtCardRemoteID";
            this.ftxtCardRemoteID.Size = new System.Drawing.Size(89, 23);
            this.ftxtCardRemoteID.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.ftxtCardRemoteID.TabIndex = 79;
            this.ftxtCardRemoteID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtCardPassword
            // 
            this.ftxtCardPassword.Enabled = false;
            this.ftxtCardPassword.ErrorInvalid = false;
            this.ftxtCardPassword.InputChar = '0';
            this.ftxtCardPassword.InputMask = "HH-HH-HH-HH";
            this.ftxtCardPassword.Location = new System.Drawing.Point(130, 63);
            this.ftxtCardPassword.MaxLength = 11;
            this.ftxtCardPassword.Name = "ftxtCardPassword";
            this.ftxtCardPassword.Size = new System.Drawing.Size(89, 23);
            this.ftxtCardPassword.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.ftxtCardPassword.TabIndex = 77;
            this.ftxtCardPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCardWorkMode
            // 
            this.lblCardWorkMode.AutoSize = true;
            this.lblCardWorkMode.Location = new System.Drawing.Point(12, 6);
            this.lblCardWorkMode.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardWorkMode.Name = "lblCardWorkMode";
            this.lblCardWorkMode.Size = new System.Drawing.Size(82, 17);
            this.lblCardWorkMode.TabIndex = 61;
            this.lblCardWorkMode.Text = "Work Mode:";
            // 
            // lblCardUserLen
            // 
            this.lblCardUserLen.AutoSize = true;
            this.lblCardUserLen.Location = new System.Drawing.Point(267, 96);
            this.lblCardUserLen.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserLen.Name = "lblCardUserLen";
            this.lblCardUserLen.Size = new System.Drawing.Size(62, 17);
            this.lblCardUserLen.TabIndex = 75;
            this.lblCardUserLen.Text = "User Len:";
            // 
            // lblCardBaudrate
            // 
            this.lblCardBaudrate.AutoSize = true;
            this.lblCardBaudrate.Location = new System.Drawing.Point(267, 6);
            this.lblCardBaudrate.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardBaudrate.Name = "lblCardBaudrate";
            this.lblCardBaudrate.Size = new System.Drawing.Size(64, 17);
            this.lblCardBaudrate.TabIndex = 42;
            this.lblCardBaudrate.Text = "Baudrate:";
            // 
            // cmbCardUserLen
            // 
            this.cmbCardUserLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserLen.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmbCardUserLen.Location = new System.Drawing.Point(385, 93);
            this.cmbCardUserLen.Name = "cmbCardUserLen";
            this.cmbCardUserLen.Size = new System.Drawing.Size(89, 25);
            this.cmbCardUserLen.TabIndex = 76;
            this.cmbCardUserLen.TabStop = false;
            // 
            // lblCardPowerSize
            // 
            this.lblCardPowerSize.AutoSize = true;
            this.lblCardPowerSize.Location = new System.Drawing.Point(527, 6);
            this.lblCardPowerSize.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardPowerSize.Name = "lblCardPowerSize";
            this.lblCardPowerSize.Size = new System.Drawing.Size(74, 17);
            this.lblCardPowerSize.TabIndex = 43;
            this.lblCardPowerSize.Text = "Power Size:";
            // 
            // lblCardUserStart
            // 
            this.lblCardUserStart.AutoSize = true;
            this.lblCardUserStart.Location = new System.Drawing.Point(12, 96);
            this.lblCardUserStart.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserStart.Name = "lblCardUserStart";
            this.lblCardUserStart.Size = new System.Drawing.Size(69, 17);
            this.lblCardUserStart.TabIndex = 73;
            this.lblCardUserStart.Text = "User Start:";
            // 
            // lblCardReadFreq
            // 
            this.lblCardReadFreq.AutoSize = true;
            this.lblCardReadFreq.Location = new System.Drawing.Point(267, 36);
            this.lblCardReadFreq.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardReadFreq.Name = "lblCardReadFreq";
            this.lblCardReadFreq.Size = new System.Drawing.Size(71, 17);
            this.lblCardReadFreq.TabIndex = 44;
            this.lblCardReadFreq.Text = "Read Freq:";
            // 
            // cmbCardUserStart
            // 
            this.cmbCardUserStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserStart.Items.AddRange(new object[] {
            "0"});
            this.cmbCardUserStart.Location = new System.Drawing.Point(130, 92);
            this.cmbCardUserStart.Name = "cmbCardUserStart";
            this.cmbCardUserStart.Size = new System.Drawing.Size(89, 25);
            this.cmbCardUserStart.TabIndex = 74;
            this.cmbCardUserStart.TabStop = false;
            this.cmbCardUserStart.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserStart_SelectedIndexChanged);
            // 
            // cmbCardBaudrate
            // 
            this.cmbCardBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardBaudrate.Items.AddRange(new object[] {
            "250K",
            "1M",
            "2M"});
            this.cmbCardBaudrate.Location = new System.Drawing.Point(385, 2);
            this.cmbCardBaudrate.Name = "cmbCardBaudrate";
            this.cmbCardBaudrate.Size = new System.Drawing.Size(89, 25);
            this.cmbCardBaudrate.TabIndex = 46;
            this.cmbCardBaudrate.TabStop = false;
            // 
            // lblCardUserUsed
            // 
            this.lblCardUserUsed.AutoSize = true;
            this.lblCardUserUsed.Location = new System.Drawing.Point(527, 66);
            this.lblCardUserUsed.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardUserUsed.Name = "lblCardUserUsed";
            this.lblCardUserUsed.Size = new System.Drawing.Size(72, 17);
            this.lblCardUserUsed.TabIndex = 71;
            this.lblCardUserUsed.Text = "User Used:";
            // 
            // cmbCardReadFreq
            // 
            this.cmbCardReadFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardReadFreq.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbCardReadFreq.Location = new System.Drawing.Point(385, 32);
            this.cmbCardReadFreq.Name = "cmbCardReadFreq";
            this.cmbCardReadFreq.Size = new System.Drawing.Size(89, 25);
            this.cmbCardReadFreq.TabIndex = 47;
            this.cmbCardReadFreq.TabStop = false;
            // 
            // cmbCardUserUsed
            // 
            this.cmbCardUserUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardUserUsed.Items.AddRange(new object[] {
            "ID",
            "USER",
            "ID+USER"});
            this.cmbCardUserUsed.Location = new System.Drawing.Point(645, 63);
            this.cmbCardUserUsed.Name = "cmbCardUserUsed";
            this.cmbCardUserUsed.Size = new System.Drawing.Size(89, 25);
            this.cmbCardUserUsed.TabIndex = 72;
            this.cmbCardUserUsed.TabStop = false;
            this.cmbCardUserUsed.SelectedIndexChanged += new System.EventHandler(this.cmbCardUserUsed_SelectedIndexChanged);
            // 
            // cmbCardPowerSize
            // 
            this.cmbCardPowerSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardPowerSize.Items.AddRange(new object[] {
            "-18dB",
            "-12dB",
            "-6dB",
            "0dB"});
            this.cmbCardPowerSize.Location = new System.Drawing.Point(645, 2);
            this.cmbCardPowerSize.Name = "cmbCardPowerSize";
            this.cmbCardPowerSize.Size = new System.Drawing.Size(89, 25);
            this.cmbCardPowerSize.TabIndex = 48;
            this.cmbCardPowerSize.TabStop = false;
            // 
            // lblCardHopFreq1
            // 
            this.lblCardHopFreq1.AutoSize = true;
            this.lblCardHopFreq1.Location = new System.Drawing.Point(527, 36);
            this.lblCardHopFreq1.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardHopFreq1.Name = "lblCardHopFreq1";
            this.lblCardHopFreq1.Size = new System.Drawing.Size(79, 17);
            this.lblCardHopFreq1.TabIndex = 49;
            this.lblCardHopFreq1.Text = "Comm Freq:";
            // 
            // lblCardAlarmVolt
            // 
            this.lblCardAlarmVolt.AutoSize = true;
            this.lblCardAlarmVolt.Location = new System.Drawing.Point(12, 36);
            this.lblCardAlarmVolt.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardAlarmVolt.Name = "lblCardAlarmVolt";
            this.lblCardAlarmVolt.Size = new System.Drawing.Size(94, 17);
            this.lblCardAlarmVolt.TabIndex = 50;
            this.lblCardAlarmVolt.Text = "Alarm Voltage:";
            // 
            // nudCardHopFreq1
            // 
            this.nudCardHopFreq1.Location = new System.Drawing.Point(645, 33);
            this.nudCardHopFreq1.Maximum = new decimal(new int[] {
            124,
            0,
            0,
            0});
            this.nudCardHopFreq1.Name = "nudCardHopFreq1";
            this.nudCardHopFreq1.Size = new System.Drawing.Size(89, 23);
            this.nudCardHopFreq1.TabIndex = 52;
            this.nudCardHopFreq1.TabStop = false;
            this.nudCardHopFreq1.Value = new decimal(new int[] {
            115,
            0,
            0,
            0});
            // 
            // cmbCardAlarmVolt
            // 
            this.cmbCardAlarmVolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardAlarmVolt.Items.AddRange(new object[] {
            "Non",
            "2.1V",
            "2.3V",
            "2.5V",
            "2.7V"});
            this.cmbCardAlarmVolt.Location = new System.Drawing.Point(130, 32);
            this.cmbCardAlarmVolt.Name = "cmbCardAlarmVolt";
            this.cmbCardAlarmVolt.Size = new System.Drawing.Size(89, 25);
            this.cmbCardAlarmVolt.TabIndex = 54;
            this.cmbCardAlarmVolt.TabStop = false;
            // 
            // cmbCardWorkMode
            // 
            this.cmbCardWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardWorkMode.FormattingEnabled = true;
            this.cmbCardWorkMode.Items.AddRange(new object[] {
            "Send",
            "Receive",
            "Send&Search"});
            this.cmbCardWorkMode.Location = new System.Drawing.Point(130, 2);
            this.cmbCardWorkMode.Name = "cmbCardWorkMode";
            this.cmbCardWorkMode.Size = new System.Drawing.Size(89, 25);
            this.cmbCardWorkMode.TabIndex = 60;
            this.cmbCardWorkMode.TabStop = false;
            // 
            // lblCardPassword
            // 
            this.lblCardPassword.AutoSize = true;
            this.lblCardPassword.Location = new System.Drawing.Point(12, 66);
            this.lblCardPassword.Margin = new System.Windows.Forms.Padding(3);
            this.lblCardPassword.Name = "lblCardPassword";
            this.lblCardPassword.Size = new System.Drawing.Size(67, 17);
            this.lblCardPassword.TabIndex = 57;
            this.lblCardPassword.Text = "Password:";
            // 
            // ucAEpcDefWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.grbUserData);
            this.Controls.Add(this.grbWrite);
            this.Controls.Add(this.grbCardPara);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAEpcDefWrite";
            this.Size = new System.Drawing.Size(820, 680);
            this.Controls.SetChildIndex(this.grbCardPara, 0);
            this.Controls.SetChildIndex(this.grbWrite, 0);
            this.Controls.SetChildIndex(this.grbUserData, 0);
            this.grbUserData.ResumeLayout(false);
            this.grbUserData.PerformLayout();
            this.grbWrite.ResumeLayout(false);
            this.grbWrite.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbCardPara.ResumeLayout(false);
            this.grbCardPara.PerformLayout();
            this.pnlCardPara.ResumeLayout(false);
            this.pnlCardPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
