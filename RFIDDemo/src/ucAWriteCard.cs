/*
 * Reads a card's number and settings through a reader, writes a new number with a parameter block,
 * and reads or writes bytes of the card's user area. Buttons and the F9/F12 keys build request
 * packets with ActiveRcp and send them with ADCommand.Send. The replies are handled in ParseRsp,
 * which fills the read-only result boxes and the parameter controls. SetCardPara packs the
 * controls into the block sent on write, and ShowSeniorPara unpacks a reply at the same offsets
 * shifted by five. The number to write, auto-increment, Wiegand byte width and position live in
 * IniSettings, so each acknowledged write can advance and store the next number.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Initializer;
using System.Collections.Generic;
using SOLRINIX.Bases;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using System.Drawing;
namespace Valsanex
{
    public class ucAWriteCard : SOLRINIX.Bases.Controls.BaseControl
    {
        //是否开始获取密码
        private bool mGetPWFlag = false;
        //是否选中了使用旧协议写卡
        private bool mOldWriteFlag = false;

        #region IComponent 成员
        /// <summary>
        /// Container for designer components; it is disposed together with the control in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grbCardPara;
        private System.Windows.Forms.Panel pnlCardPara;
        private System.Windows.Forms.Label lblCardWorkMode;
        private System.Windows.Forms.Label lblCardUserLen;
        private System.Windows.Forms.Label lblCardBaudrate;
        private System.Windows.Forms.ComboBox cmbCardUserLen;
        private System.Windows.Forms.Label lblCardPowerSize;
        private System.Windows.Forms.Label lblCardUserStart;
        private System.Windows.Forms.Label lblCardReadFreq;
        private System.Windows.Forms.ComboBox cmbCardUserStart;
        private System.Windows.Forms.ComboBox cmbCardBaudrate;
        private System.Windows.Forms.Label lblCardUserUsed;
        private System.Windows.Forms.ComboBox cmbCardReadFreq;
        private System.Windows.Forms.ComboBox cmbCardUserUsed;
        private System.Windows.Forms.ComboBox cmbCardPowerSize;
        private System.Windows.Forms.Label lblCardHopFreq1;
        private System.Windows.Forms.Label lblCardAlarmVolt;
        private System.Windows.Forms.NumericUpDown nudCardHopFreq1;
        private System.Windows.Forms.ComboBox cmbCardAlarmVolt;
        private System.Windows.Forms.ComboBox cmbCardWorkMode;
        private System.Windows.Forms.Label lblCardPassword;
        private System.Windows.Forms.CheckBox chkCardPassword;
        private System.Windows.Forms.GroupBox grbWrite;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCardDefault;
        private System.Windows.Forms.TextBox txtReadCard;
        private System.Windows.Forms.Button btnWriteTag;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Label lblCardReadCard;
        private System.Windows.Forms.Button btnReadTag;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Label lblCardReadResult;
        private System.Windows.Forms.Button btnCardReset;
        private System.Windows.Forms.Label lblCardSetResult;
        private System.Windows.Forms.CheckBox chkAdd;
        private System.Windows.Forms.TextBox txtWriteCard;
        private System.Windows.Forms.Label lblCardSetCard;
        private System.Windows.Forms.GroupBox grbUserData;
        private System.Windows.Forms.Button btnCardUserWrite;
        private System.Windows.Forms.Button btnCardUserRead;
        /// <summary>
        /// Hex entry for user-area data; cmbCardUserLength resizes its mask to one "HH" group per
        /// byte.
        /// </summary>
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtCardUserData;
        private System.Windows.Forms.Label lblCardUserData;
        private System.Windows.Forms.ComboBox cmbCardUserLength;
        private System.Windows.Forms.Label lblCardUserLength;
        private System.Windows.Forms.ComboBox cmbCardUserPoint;
        private System.Windows.Forms.Label lblCardUserPoint;
        /// <summary>
        /// Password entry, enabled only while chkCardPassword is ticked; its value fills four bytes
        /// of the parameter block.
        /// </summary>
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtCardPassword;
        private System.Windows.Forms.TextBox txtCardUserData;
        private System.Windows.Forms.CheckBox chkIsGB2312;
        private System.Windows.Forms.Label lblSeniorRemoteID;
        /// <summary>
        /// Remote ID entry in "HH-HH-HH-HH" form; it fills four bytes of the parameter block and is
        /// refilled from replies.
        /// </summary>
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtCardRemoteID;
        /// <summary>
        /// Hex text of the last card number read, set by ParseRsp and ShowSeniorPara and turned
        /// back into a number by the reset button.
        /// </summary>
        private string strResetCard = "";
        private System.Windows.Forms.ComboBox cmbPosition;
        private Label lblPosition;
        /// <summary>
        /// Holds the number to write; its byte width follows cmbWiegand, and ParseRsp advances it
        /// after an acknowledged write when auto-add is on.
        /// </summary>
        private SOLRINIX.Bases.Controls.QuickHexControl qhcCard;
        private System.Windows.Forms.Label lblWiegand;
        /// <summary>
        /// Index 0..5 maps to a card-number width of 3..8 bytes through IniSettings.WriteMode.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbWiegand;
        #endregion



        /// <summary>
        /// InitializeComponent must run first, because LoadInit fills and selects items in the
        /// controls it creates.
        /// </summary>
        public ucAWriteCard()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            //初始化数据
            LoadInit();
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Relabels every caption for the current language. The work-mode list is rebuilt, so its
        /// selected index is saved and restored, since clearing Items drops the selection.
        /// </summary>
        public override void ChangeLanguage()
        {
            int selectIndex = 0;
            // The Chinese branch returns early; any other language falls through to the English
            // captions.
            if (IniSettings.AppsLanguage == SOLRINIX.Initializer.LngType.Chinese)
            {
                chkAdd.Text = "是否自动加1";
                grbWrite.Text = "卡号输入区";
                lblCardReadCard.Text = "当前读取卡号:";
                lblCardSetCard.Text = "已写入卡号:";
                qhcCard.Text = "待写入卡号:";
                grbCardPara.Text = "参数输入区";
                lblCardWorkMode.Text = "工作模式:";
                selectIndex = cmbCardWorkMode.SelectedIndex;
                cmbCardWorkMode.Items.Clear();
                cmbCardWorkMode.Items.Add("发送");
                cmbCardWorkMode.Items.Add("接收");
                cmbCardWorkMode.Items.Add("发送&查询");
                cmbCardWorkMode.SelectedIndex = selectIndex;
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
                btnReadTag.Text = "读取卡号(F9)";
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
                return;
            }

            chkAdd.Text = "Auto Plus one";
            grbWrite.Text = "Card Input zone";
            lblCardReadCard.Text = "Current Read Num:";
            lblCardSetCard.Text = "Be Written Num:";
            qhcCard.Text = "Write Num:";
            grbCardPara.Text = "Parameters Input Zone";
            lblCardWorkMode.Text = "Working Mode:";
            selectIndex = cmbCardWorkMode.SelectedIndex;
            cmbCardWorkMode.Items.Clear();
            cmbCardWorkMode.Items.Add("Send");
            cmbCardWorkMode.Items.Add("Receive");
            cmbCardWorkMode.Items.Add("Send&Search");
            cmbCardWorkMode.SelectedIndex = selectIndex;
            lblCardBaudrate.Text = "Card Baudrate:";
            lblCardPowerSize.Text = "Power Size:";
            lblCardReadFreq.Text = "Read Freq:";
            lblCardAlarmVolt.Text = "Alarm Volt:";
            lblCardHopFreq1.Text = "Comm Freq:";
            lblCardPassword.Text = "Read Password:";
            lblCardUserUsed.Text = "User Used:";
            lblCardUserStart.Text = "User Start:";
            lblCardUserLen.Text = "User Length:";
            btnReadTag.Text = "Read Tag(F9)";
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
        }

        /// <summary>
        /// Receives keys forwarded by the host. F8 silently toggles the old write protocol with no
        /// visible cue, and F9 and F12 act like the read and write buttons.
        /// </summary>
        public override void PassOnKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    mOldWriteFlag = !mOldWriteFlag;
                    break;

                case Keys.F9:
                    this.btnReadTag_Click(sender, e);
                    break;

                case Keys.F12:
                    this.btnWriteTag_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Handles reader replies by command code. Type is masked with 0x7f, so its top bit is
        /// ignored when matching the expected type values.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case ProtocolCode.GetUserData://0x0A4
                    // A non-empty reply of type 0 is the user-area data: decoded as GB2312 text
                    // when the box is ticked, otherwise shown as hex.
                    if (packet.Length > 0 && (packet.Type & 0x7f) == 0x00)
                    {
                        if (chkIsGB2312.Checked)
                        {
                            txtCardUserData.Text = System.Text.Encoding.GetEncoding("gb2312").GetString(packet.Payload, 0, (int)packet.Length);
                        }
                        else
                        {
                            ftxtCardUserData.Value = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                        }
                    }
                    break;

                case ProtocolCode.GetCardPara://0x0B1
                    // A read reply carries the card number in payload bytes 1..4, shown in decimal
                    // and in hex; the hex is kept for the reset button.
                    if (packet.Length > 0 && (packet.Type & 0x7f) == 0x21)
                    {
                        strResetCard = ConvertData.ByteArrayToHexString(packet.Payload, 1, 4);
                        txtReadCard.Text = string.Format("{0} [HEX: {1} ]", ConvertData.ByteArrayToDecLong(packet.Payload, 1, 4).ToString(), strResetCard);
                    }
                    else if (packet.Length == 0 && (packet.Type & 0x7f) == 0x00)
                    {//GetCard的响应包没有数据域
                        // An empty reply of type 0 acknowledges a write: the written number is
                        // shown, optionally incremented, and the new value is saved as the next
                        // number to write.
                        txtWriteCard.Text = string.Format("{0} [HEX: {1} ]", qhcCard.Value.ToString(), qhcCard.Hex);

                        if (IniSettings.WriteAutoAdd) qhcCard.Plus();

                        IniSettings.WriteCardA = qhcCard.Value.ToString();//设置卡号为下次使用的卡片
                    }
                    break;

                case ProtocolCode.SetCardPara://0x0B4
                    // A 30-byte reply holds the full settings, which ShowSeniorPara reads up to
                    // payload offset 26; other non-empty replies go to the same parser.
                    if (packet.Length == 30 && (packet.Type & 0x7f) == 0x00)
                    {
                        ShowSeniorPara(packet.Payload);

                    }
                    else if (packet.Length == 0 && (packet.Type & 0x7f) == 0x00)
                    {
                        txtWriteCard.Text = string.Format("{0} [HEX: {1} ]", qhcCard.Value.ToString(), qhcCard.Hex);

                        if (IniSettings.WriteAutoAdd) qhcCard.Plus();
                        IniSettings.WriteCardA = qhcCard.Value.ToString();//设置卡号为下次使用的卡片
                    }
                    else if (packet.Length > 0 && (packet.Type & 0x7f) == 0x00)
                    {
                        ShowSeniorPara(packet.Payload);
                    }
                    break;
            }
        }

        #region 自定义方法

        /// <summary>
        /// Restores the saved card number and auto-add flag, replaces the designer's short lists
        /// with the full ranges, then applies the defaults.
        /// </summary>
        private void LoadInit()
        {
            try
            {
                // A missing or non-numeric saved number throws here; the catch leaves the
                // control's current value in place.
                qhcCard.Value = Convert.ToUInt64(IniSettings.WriteCardA);
            }
            catch { }
            chkAdd.Checked = IniSettings.WriteAutoAdd;

            cmbCardReadFreq.Items.Clear();
            // Replaces the designer's 0..10 read-frequency list with 0..200; each item's index
            // equals its value, which SetCardPara relies on.
            for (int i = 0; i <= 200; i++)
            {
                cmbCardReadFreq.Items.Add(i);
            }
            cmbCardUserStart.Items.Clear();
            cmbCardUserPoint.Items.Clear();
            // Addresses 0..63 for both user-area pickers; their indexes are sent as the address
            // byte.
            for (int i = 0; i <= 63; i++)
            {
                cmbCardUserStart.Items.Add(i);
                cmbCardUserPoint.Items.Add(i);
            }
            DefaultPara();
        }

        /// <summary>
        /// Resets the parameter controls. Each address is selected before its length because the
        /// address handlers rebuild the length lists; setting the length Text to "8" then selects
        /// the item "8".
        /// </summary>
        private void DefaultPara()
        {
            cmbCardWorkMode.SelectedIndex = 0;
            nudCardHopFreq1.Value = 115;
            cmbCardBaudrate.SelectedIndex = 0;
            cmbCardPowerSize.SelectedIndex = 3;
            cmbCardReadFreq.SelectedIndex = 3;
            cmbCardAlarmVolt.SelectedIndex = 0;
            ftxtCardPassword.Text = chkCardPassword.Checked ? "00000000" : "";
            cmbCardUserUsed.SelectedIndex = 0;
            cmbCardUserStart.SelectedIndex = 0;
            cmbCardUserLen.Text = "8";
            cmbCardUserPoint.SelectedIndex = 0;
            cmbCardUserLength.Text = "8";

            // Maps WriteMode back to a list index, e.g. 4 gives index 1; values below 3 fall back
            // to index 0. Selecting the index fires cmbWiegand's handler, which writes WriteMode
            // back.
            this.cmbWiegand.SelectedIndex = (IniSettings.WriteMode - 3) >= 0 ? Convert.ToInt32(IniSettings.WriteMode - 3) : 0;
            this.cmbPosition.SelectedIndex = IniSettings.WritePosition;

            chkAdd.Checked = IniSettings.WriteAutoAdd;
            try
            {
                qhcCard.Value = Convert.ToUInt64(IniSettings.WriteCardA);
            }
            catch { }
        }

        /// <summary>
        /// Sends a card-parameter request; while password checking is on, the request carries the
        /// extra 0xAA argument. The result arrives later in ParseRsp.
        /// </summary>
        private void btnReadTag_Click(object sender, EventArgs e)
        {
            if (mGetPWFlag)
            {
                if (!ADCommand.Send(ActiveRcp.GetCardPara(ADCommand.DeviceAddress, 0xAA)))
                {
                }
            }
            else
            {
                if (!ADCommand.Send(ActiveRcp.GetCardPara(ADCommand.DeviceAddress)))
                {
                }
            }
        }

        /// <summary>
        /// Sends the number and the packed parameter block, using the old packet format while F8
        /// mode is on. The ulong number is narrowed to int, which keeps its low 32 bits in the
        /// default unchecked context.
        /// </summary>
        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            if (mOldWriteFlag)
            {
                if (!ADCommand.Send(ActiveRcp.SetCardPara_Old(ADCommand.DeviceAddress, (int)qhcCard.Value, SetCardPara())))
                {
                }
            }
            else
            {
                if (!ADCommand.Send(ActiveRcp.SetCardPara(ADCommand.DeviceAddress, (int)qhcCard.Value, SetCardPara())))
                {
                }
            }
        }

        private void btnCardDefault_Click(object sender, EventArgs e)
        {
            DefaultPara();
        }

        /// <summary>
        /// Puts the last read card number back into the write control from its saved hex form.
        /// </summary>
        private void btnCardReset_Click(object sender, EventArgs e)
        {
            qhcCard.Value = ConvertData.HexStringToDecLong(strResetCard, 0, 4);
        }

        /// <summary>
        /// Requests user-area bytes. The address is the picker's index, which equals its value
        /// because the items are 0..63; the length is parsed from the length box's text.
        /// </summary>
        private void btnCardUserRead_Click(object sender, EventArgs e)
        {
            if (!ADCommand.Send(ActiveRcp.GetCardData(ADCommand.DeviceAddress, Convert.ToByte(cmbCardUserPoint.SelectedIndex), Convert.ToByte(cmbCardUserLength.Text))))
            {
            }
        }

        /// <summary>
        /// Builds the user-area bytes from the hex field with dashes removed; when GB2312 is
        /// ticked, the trimmed text box is encoded instead and replaces them.
        /// </summary>
        private void btnCardUserWrite_Click(object sender, EventArgs e)
        {
            byte[] bytTemp = { 0xFF, 0xFF, 0xFF, 0xFF };
            bytTemp = ConvertData.HexStringToByteArray(ftxtCardUserData.Text.Replace("-", ""));
            if (chkIsGB2312.Checked)
            {
                bytTemp = System.Text.Encoding.GetEncoding("gb2312").GetBytes(txtCardUserData.Text.Trim());
            }
            if (!ADCommand.Send(ActiveRcp.SetCardData(ADCommand.DeviceAddress, Convert.ToByte(cmbCardUserPoint.SelectedIndex), Convert.ToByte(cmbCardUserLength.Text), bytTemp)))
            {
            }
        }

        /// <summary>
        /// Shows a message in the current language, green on success and red on failure. DoEvents
        /// repaints the label before the caller goes on.
        /// </summary>
        private void ShowState(string messageCH, string messageEN, Label label, bool flag)
        {
            label.Text = IniSettings.GetLanguageString(messageEN, messageCH);
            if (flag)
            {
                label.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                label.ForeColor = System.Drawing.Color.Red;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Packs the settings in a fixed order: mode, reserved, freq1, fixed 115, baud, power, read
        /// freq, alarm, password 4, extended, lead flag, byte order, remote ID 4, send type, user
        /// start, user length. With four-byte password and ID this is 22 bytes.
        /// </summary>
        private byte[] SetCardPara()
        {
            List<byte> listTemp = new List<byte>();
            listTemp.Add(System.Convert.ToByte(cmbCardWorkMode.SelectedIndex));//工作模式
            listTemp.Add(System.Convert.ToByte(0));//虚拟保留
            listTemp.Add(System.Convert.ToByte(nudCardHopFreq1.Value));//通讯频率1（0 - 124）
            listTemp.Add(System.Convert.ToByte(115));//通讯频率2（0 - 124）
            listTemp.Add(System.Convert.ToByte(cmbCardBaudrate.SelectedIndex));//卡片通讯速率
            listTemp.Add(System.Convert.ToByte(cmbCardPowerSize.SelectedIndex));//卡片功率大小
            listTemp.Add(System.Convert.ToByte(cmbCardReadFreq.SelectedIndex));//卡号发送频率
            listTemp.Add(System.Convert.ToByte(cmbCardAlarmVolt.SelectedIndex));//报警电压
            // The password mask is "HH-HH-HH-HH", so a full entry adds 4 bytes; an empty or short
            // entry (password checking off) adds 4 zero bytes, so the later bytes keep their place.
            listTemp.AddRange(ConvertData.HexStringToByteArray(ftxtCardPassword.Value) ?? new byte[4]);//识读密码
            // The extended byte is 1 only for the third work mode (index 2), otherwise 0.
            listTemp.Add(System.Convert.ToByte(cmbCardWorkMode.SelectedIndex > 1 ? 1 : 0));//扩展保留
            listTemp.Add(System.Convert.ToByte(0));//添加前导标志
            listTemp.Add(System.Convert.ToByte(0));//字节序反转
            listTemp.AddRange(ConvertData.HexStringToByteArray(ftxtCardRemoteID.Value.Replace("-", "")));//主机ID, shown as HH-HH-HH-HH
            listTemp.Add(System.Convert.ToByte(cmbCardUserUsed.SelectedIndex));//卡号发送类型
            listTemp.Add(System.Convert.ToByte(cmbCardUserStart.SelectedIndex));//用户首地址
            listTemp.Add(System.Convert.ToByte(cmbCardUserLen.Text));//用户区字节长度
            return listTemp.ToArray();
        }

        /// <summary>
        /// Reads a settings reply: card number at bytes 1..4, then the settings from byte 5 in
        /// SetCardPara's order. Example offsets: mode at 5, freq1 at 7, password at 13..16, remote
        /// ID at 20..23, send type at 24, user length at 26.
        /// </summary>
        private void ShowSeniorPara(byte[] bytTemp)
        {
            try
            {
                strResetCard = ConvertData.ByteArrayToHexString(bytTemp, 1, 4);
                txtReadCard.Text = string.Format("{0} [HEX: {1} ]", ConvertData.ByteArrayToDecLong(bytTemp, 1, 4).ToString(), strResetCard);
                int i = 5;
                cmbCardWorkMode.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//工作模式
                // Skips the reserved byte; freq2 at offset 8 is skipped the same way because the
                // write side always sends 115.
                i++;
                nudCardHopFreq1.Value = Convert.ToInt32(bytTemp[i++]);//通讯频率1（0 - 124）
                i++;
                cmbCardBaudrate.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//卡片通讯速率
                cmbCardPowerSize.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//卡片功率大小
                cmbCardReadFreq.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//卡号发送频率
                cmbCardAlarmVolt.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//报警电压
                ftxtCardPassword.Value = ConvertData.ByteArrayToHexString(bytTemp, i, 4);
                // The four steps pass over the password bytes just read.
                i++;
                i++;
                i++;
                i++;
                // Bytes from offset 17 on are read inside their own try, so a shorter payload
                // still shows the fields before it and only the later ones are left unchanged.
                try
                {
                    // Skips the extended, lead-flag and byte-order bytes at 17..19, which have no
                    // controls here.
                    i++;
                    i++;
                    i++;
                    ftxtCardRemoteID.Value = ConvertData.ByteArrayToHexString(bytTemp, i, 4);
                    i++;
                    i++;
                    i++;
                    i++;
                    cmbCardUserUsed.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//卡号发送类型
                    cmbCardUserStart.SelectedIndex = Convert.ToInt32(bytTemp[i++]);//用户首地址
                    cmbCardUserLen.Text = Convert.ToInt32(bytTemp[i++]).ToString();//用户区字节长度
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the user-data lengths as 1..min(16, 64 - address), e.g. address 60 gives 1..4.
        /// The selection is not restored, so the caller sets the length afterwards.
        /// </summary>
        private void cmbCardUserPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCardUserLength.Items.Clear();
            for (int i = 1; i <= ((64 - Convert.ToInt32(cmbCardUserPoint.Text) > 16) ? 16 : (64 - Convert.ToInt32(cmbCardUserPoint.Text))); i++)
            {
                cmbCardUserLength.Items.Add(i);
            }
        }

        /// <summary>
        /// Builds a mask of one "HH" group per byte joined by dashes, e.g. length 3 gives
        /// "HH-HH-HH", which caps the hex field at that many bytes.
        /// </summary>
        private void cmbCardUserLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strTemp = "HH";
            for (int i = 1; i < Convert.ToInt32(cmbCardUserLength.Text); i++)
            {
                strTemp += "-" + "HH";
            }
            ftxtCardUserData.InputMask = strTemp;
        }

        private void cmbCardUserStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strLen = cmbCardUserLen.Text;
            cmbCardUserLen.Items.Clear();
            // Same clamp as the user-data length list but capped at 24: address 50 gives lengths
            // 1..14, address 0 gives 1..24. Clearing Items also drops the current selection, so
            // the previous length is reselected, or the largest allowed one if it no longer fits.
            for (int i = 1; i <= ((64 - Convert.ToInt32(cmbCardUserStart.Text) > 24) ? 24 : (64 - Convert.ToInt32(cmbCardUserStart.Text))); i++)
            {
                cmbCardUserLen.Items.Add(i);
            }
            cmbCardUserLen.Text = strLen;
            if (cmbCardUserLen.SelectedIndex < 0 && cmbCardUserLen.Items.Count > 0)
            {
                cmbCardUserLen.SelectedIndex = cmbCardUserLen.Items.Count - 1;
            }
        }

        /// <summary>
        /// Index 0 means the card sends only its ID, so the user-area group and the user start and
        /// length pickers are hidden; the other two types show them.
        /// </summary>
        private void cmbCardUserUsed_SelectedIndexChanged(object sender, EventArgs e)
        {
            grbUserData.Visible = ((cmbCardUserUsed.SelectedIndex > 0) ? true : false);
            cmbCardUserStart.Visible = lblCardUserStart.Visible = (cmbCardUserUsed.SelectedIndex > 0) ? true : false;
            cmbCardUserLen.Visible = lblCardUserLen.Visible = (cmbCardUserUsed.SelectedIndex > 0) ? true : false;
        }

        /// <summary>
        /// Ticking enables the password field and makes reads use the password request. The field
        /// is cleared both ways, so an untick sends no old password.
        /// </summary>
        private void chkCardPassword_CheckedChanged(object sender, EventArgs e)
        {
            ftxtCardPassword.Enabled = chkCardPassword.Checked;
            mGetPWFlag = chkCardPassword.Checked;
            if (ftxtCardPassword.Enabled)
            {
                ftxtCardPassword.Text = "";
                ftxtCardPassword.Focus();
            }
            else
            {
                ftxtCardPassword.Text = "";
            }
        }

        /// <summary>
        /// Saves the chosen width as 3..8 bytes and resizes the number control to match, e.g.
        /// "8byte(WG66)" at index 5 gives 8.
        /// </summary>
        private void cmbWiegand_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.WriteMode = Convert.ToInt32(this.cmbWiegand.SelectedIndex + 3);
            qhcCard.ByteLength = IniSettings.WriteMode;
        }

        /// <summary>
        /// The position's index is saved directly; the items run 0..9, so index and value match.
        /// </summary>
        private void cmbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.WritePosition = this.cmbPosition.SelectedIndex;
        }

        /// <summary>
        /// Saves auto-add at once; ParseRsp reads it from IniSettings, not from the box.
        /// </summary>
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

        /// <summary>
        /// Designer-built layout. The three groups dock to the top, and SetChildIndex leaves the
        /// parameter group at the top, then the write group, then the user-data group. Several list
        /// items set here are replaced at runtime by LoadInit and the address handlers.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.chkCardPassword = new System.Windows.Forms.CheckBox();
            this.grbWrite = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.cmbWiegand = new System.Windows.Forms.ComboBox();
            this.lblWiegand = new System.Windows.Forms.Label();
            this.grbCardPara.SuspendLayout();
            this.pnlCardPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).BeginInit();
            this.grbWrite.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbUserData.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbCardPara
            // 
            this.grbCardPara.AutoSize = true;
            this.grbCardPara.Controls.Add(this.pnlCardPara);
            this.grbCardPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCardPara.Location = new System.Drawing.Point(0, 0);
            this.grbCardPara.Name = "grbCardPara";
            this.grbCardPara.Size = new System.Drawing.Size(944, 150);
            this.grbCardPara.TabIndex = 95;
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
            this.pnlCardPara.Controls.Add(this.chkCardPassword);
            this.pnlCardPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCardPara.Location = new System.Drawing.Point(3, 19);
            this.pnlCardPara.Name = "pnlCardPara";
            this.pnlCardPara.Size = new System.Drawing.Size(938, 128);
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
            this.ftxtCardRemoteID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.None;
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
            this.ftxtCardPassword.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.None;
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
            // chkCardPassword
            // 
            this.chkCardPassword.AutoSize = true;
            this.chkCardPassword.Location = new System.Drawing.Point(109, 68);
            this.chkCardPassword.Name = "chkCardPassword";
            this.chkCardPassword.Size = new System.Drawing.Size(15, 14);
            this.chkCardPassword.TabIndex = 59;
            this.chkCardPassword.TabStop = false;
            this.chkCardPassword.UseVisualStyleBackColor = true;
            this.chkCardPassword.CheckedChanged += new System.EventHandler(this.chkCardPassword_CheckedChanged);
            // 
            // grbWrite
            // 
            this.grbWrite.AutoSize = true;
            this.grbWrite.Controls.Add(this.panel1);
            this.grbWrite.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWrite.Location = new System.Drawing.Point(0, 150);
            this.grbWrite.Name = "grbWrite";
            this.grbWrite.Size = new System.Drawing.Size(944, 153);
            this.grbWrite.TabIndex = 96;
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
            this.panel1.Size = new System.Drawing.Size(938, 131);
            this.panel1.TabIndex = 15;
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
            this.qhcCard.Value = ((ulong)(0UL));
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
            this.grbUserData.Size = new System.Drawing.Size(944, 82);
            this.grbUserData.TabIndex = 97;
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
            this.ftxtCardUserData.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.None;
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
            // ucAWriteCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbUserData);
            this.Controls.Add(this.grbWrite);
            this.Controls.Add(this.grbCardPara);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAWriteCard";
            this.Size = new System.Drawing.Size(944, 600);
            this.Controls.SetChildIndex(this.grbCardPara, 0);
            this.Controls.SetChildIndex(this.grbWrite, 0);
            this.Controls.SetChildIndex(this.grbUserData, 0);
            this.grbCardPara.ResumeLayout(false);
            this.grbCardPara.PerformLayout();
            this.pnlCardPara.ResumeLayout(false);
            this.pnlCardPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardHopFreq1)).EndInit();
            this.grbWrite.ResumeLayout(false);
            this.grbWrite.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbUserData.ResumeLayout(false);
            this.grbUserData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
