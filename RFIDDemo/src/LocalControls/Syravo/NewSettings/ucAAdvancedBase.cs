/*
 * Provides a Windows Forms panel for reading and writing an RFID reader's basic parameters, RS485
 * protocol address and device ID over ADCommand. Get sends four queries in sequence (basic
 * parameters 0x81, device info and device ID via 0x82, address 0x85). ParseRsp fills the controls
 * from each reply, using the shared mInfoType field to tell the two kinds of 0x82 reply apart. Set
 * packs the controls into byte payloads in the same field order and sends them with action 0x31,
 * while Default only resets the controls. SelectedIndexChanged handlers show or hide the dependent
 * panels, and a hidden TEST group can send raw commands.
 */
namespace Valsanex.LocalControls.Syravo.NewSettings
{
    using SOLRINIX;
    using SOLRINIX.Bases;
    using SOLRINIX.Bases.Controls;
    using SOLRINIX.Bases.Controls.Components;
    using SOLRINIX.Device;
    using SOLRINIX.Device.Reader;
    using SOLRINIX.Initializer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The combo SelectedIndex values are used directly as protocol bytes, so the item order in
    /// each list is the wire encoding.
    /// </summary>
    public class ucAAdvancedBase : BaseControl
    {
        private Label lblAccessPwd;
        private Label lblAddress;
        private Label lblAddressSymbol;
        private Label lblBeep;
        private Label lblByteOffset;
        private Label lblByteOffsetSymbol;
        private Label lblDeviceId;
        private Label lblDeviceInfo;
        private Label lblLength;
        private Label lblLengthRFU;
        private Label lblLengthTID;
        private Label lblLengthUSER;
        private Label lblMemory;
        private Label lblOutInterval;
        private Label lblOutIntervalSymbol;
        private Label lblOutputMode;
        private Label lblPulsePeriod;
        private Label lblPulsePeriodSymbol;
        private Label lblPulseWidth;
        private Label lblPulseWidthSymbol;
        private Label lblReadDelay;
        private Label lblReadDelaySymbol;
        private Label lblReadInterval;
        private Label lblReadIntervalSymbol;
        private Label lblReadType;
        private Label lblSameIDinterval;
        private Label lblSameIDintervalSymbol;
        private Label lblStartAddress;
        private Label lblStartAddressRFU;
        private Label lblStartAddressTID;
        private Label lblStartAddressUSER;
        private Label lblWorkMode;

        /// <summary>
        /// Holds 1 while the device-info query is outstanding and 2 while the device-ID query is
        /// outstanding. ParseRsp shows a 0x82 reply that is not 12 bytes long as device info only
        /// while this is 1.
        /// </summary>
        private int mInfoType = 0;

        private GroupBox grbAddress;
        private GroupBox grbBase;
        private GroupBox grbDeviceId;
        private GroupBox grbTest;

        private Label label1;
        private Label label2;
        private Label label3;

        private Button btnCommandTest;
        private Button btnDefAll;
        private Button btnGetAll;
        private Button btnSetAll;

        private ComboBox cmbOutMode;
        private ComboBox cmbWorkMode;
        private ComboBox cmbReadType;
        private ComboBox cmbMBlock;
        private ComboBox cmbBeep;

        private FormatTextBox ftxtAccessPwd;

        private NumericUpDown nudByteOffset;
        private NumericUpDown nudOutInterval;
        private NumericUpDown nudPulseWidth;
        private NumericUpDown nudPulsePeriod;
        private NumericUpDown nudReadInterval;
        private NumericUpDown nudReadDelay;
        private NumericUpDown nudSameid;
        private NumericUpDown nudMStart;
        private NumericUpDown nudMLength;
        private NumericUpDown nudMStartRFU;
        private NumericUpDown nudMLengthRFU;
        private NumericUpDown nudMStartTID;
        private NumericUpDown nudMLengthTID;
        private NumericUpDown nudMStartUSER;
        private NumericUpDown nudMLengthUSER;

        private Panel pnlAdditionalData1;
        private Panel pnlAdditionalData2;
        private Panel pnlAdditionalDataLong;
        private Panel pnlAdditionalDataShort;
        private Panel pnlBaseConfig;
        private Panel pnlDeviceId;
        private Panel pnlDeviceInfo;
        private Panel pnlPublicButton;
        private Panel pnlReadType;
        private Panel pnlUserData;
        private Panel pnlWG1;
        private Panel pnlWG2;
        private Panel pnlWorkMode;

        private TextBox txtAction;
        private TextBox txtAddr;
        private TextBox txtCode;
        private TextBox txtData;
        private TextBox txtDeviceId;
        private TextBox txtDeviceInfo;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;

        public ucAAdvancedBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the controls with defaults when the control loads, without contacting the device.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // BeginInvoke queues the reset on the UI message loop, so it runs after the base load
            // handling has returned instead of inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                this.btnDefAll_Click(this.btnDefAll, e);
            }));
        }

        /// <summary>
        /// Shows the TEST group and the device-info row the first time
        /// IniSettings.KeyContains("TEST") is true; nothing here hides them again.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("TEST"))
            {
                if (!this.grbTest.Visible)
                {
                    this.grbTest.Visible = true;
                    this.pnlDeviceInfo.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each of the three try blocks loads one string table with English, Simplified Chinese and
        /// Traditional Chinese fallbacks, and swallows its own failure, so one bad table leaves the
        /// other blocks working.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                // The strings are consumed by a running index, so their order must match the
                // assignments below.
                string[] strings = new string[] { "Get", "Set", "Default" };
                string[] strings2 = new string[] { "获取", "设置", "默认值" };
                string[] strings3 = new string[] { "獲取", "設置", "默認值" };
                string[] strArray4 = IniSettings.LoadLanguage("mm/publicbutton", strings, strings2, strings3);
                int num2 = 0;
                this.btnGetAll.Text = strArray4[num2++];
                this.btnSetAll.Text = strArray4[num2++];
                this.btnDefAll.Text = strArray4[num2++];
            }
            catch
            {
            }
            try
            {
                // There are 19 entries. Indexes 6 to 8 become the three work-mode items, and the
                // last two are the start and length labels.
                string[] strings4 = new string[] { "Basic Parameters Settings", "Byte Offset", "Out Interval", "Pulse Width", "Pulse Period", "Work Mode", "Command", "Active", "Passive", "Auto Read Type", "Auto Read Interval", "Auto Read Delay", "Output Mode", "Same ID interval", "Buzzer", "Access Pwd", "Memory Block", "Start(Word)", "Length(Word)" };
                string[] strings5 = new string[] { "基本参数设置", "数据偏移", "输出周期", "脉冲宽度", "脉冲周期", "工作模式", "应答方式", "主动方式", "被动方式", "自动读取类型", "自动读取间隔", "自动读取延时", "通讯模式", "相同ID输出间隔", "嗡鸣器", "访问密码", "其他区域", "起始地址", "数据长度" };
                string[] strings6 = new string[] { "基本參數配置", "數據偏移", "輸出周期", "脈衝寬度", "脈衝周期", "工作模式", "應答方式", "主動方式", "被動方式", "自動讀取類型", "自動讀取間隔", "自動讀取延時", "通訊模式", "相同ID輸出間隔", "蜂嗚器", "訪問密碼", "其他區域", "起始地址", "數據長度" };
                string[] strArray5 = IniSettings.LoadLanguage("mm/advancedbase/basesettings", strings4, strings5, strings6);
                int num3 = 0;
                int num4 = 0;
                this.grbBase.Text = strArray5[num3++];
                this.lblByteOffset.Text = strArray5[num3++];
                this.lblOutInterval.Text = strArray5[num3++];
                this.lblPulseWidth.Text = strArray5[num3++];
                this.lblPulsePeriod.Text = strArray5[num3++];
                this.lblWorkMode.Text = strArray5[num3++];
                // Items.Clear resets SelectedIndex to -1, so the selection is saved first and
                // restored after the items are rebuilt.
                num4 = this.cmbWorkMode.SelectedIndex;
                this.cmbWorkMode.Items.Clear();
                this.cmbWorkMode.Items.Add(strArray5[num3++]);
                this.cmbWorkMode.Items.Add(strArray5[num3++]);
                this.cmbWorkMode.Items.Add(strArray5[num3++]);
                this.cmbWorkMode.SelectedIndex = num4;
                this.lblReadType.Text = strArray5[num3++];
                this.lblReadInterval.Text = strArray5[num3++];
                this.lblReadDelay.Text = strArray5[num3++];
                this.lblOutputMode.Text = strArray5[num3++];
                this.lblSameIDinterval.Text = strArray5[num3++];
                this.lblBeep.Text = strArray5[num3++];
                this.lblAccessPwd.Text = strArray5[num3++];
                this.lblMemory.Text = strArray5[num3++];
                // If the saved index is past the rebuilt list (for example 5 when only four items
                // are added), restoring it throws. The catch then skips the start and length
                // labels.
                num4 = this.cmbMBlock.SelectedIndex;
                this.cmbMBlock.Items.Clear();
                this.cmbMBlock.Items.Add("RFU");
                this.cmbMBlock.Items.Add("EPC");
                this.cmbMBlock.Items.Add("TID");
                this.cmbMBlock.Items.Add("USER");
                // The list has 4 items below device version 0x7b, 5 from 0x7b and 7 from 0x7d.
                // Index 4 is the combined block that ParseRsp and SetBase handle with three
                // start/length pairs.
                if (ADCommand.DeviceVersionNumber >= 0x7b)
                {
                    this.cmbMBlock.Items.Add("RFU+TID+USER");
                }
                if (ADCommand.DeviceVersionNumber >= 0x7d)
                {
                    this.cmbMBlock.Items.Add("Johar");
                    this.cmbMBlock.Items.Add("NVM2D");
                }
                this.cmbMBlock.SelectedIndex = num4;
                this.lblStartAddress.Text = strArray5[num3++];
                this.lblLength.Text = strArray5[num3++];
            }
            catch
            {
            }
            try
            {
                // Entries 0 and 1 are both "Device Id", one for the group box caption and one for
                // the label.
                string[] strings7 = new string[] { "Device Id", "Device Id", "RS485 Protocol Address Settings", "Address" };
                string[] strings8 = new string[] { "设备ID", "设备ID", "RS485协议地址设置", "协议地址" };
                string[] strings9 = new string[] { "設備ID", "設備ID", "RS485協議地址配置", "協議地址" };
                string[] strArray7 = IniSettings.LoadLanguage("mm/advancedbase/customdefine", strings7, strings8, strings9);
                int num6 = 0;
                this.grbDeviceId.Text = strArray7[num6++];
                this.lblDeviceId.Text = strArray7[num6++];
                this.grbAddress.Text = strArray7[num6++];
                this.lblAddress.Text = strArray7[num6++];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the controls to defaults first, so any value whose reply never arrives shows its
        /// default instead of stale data.
        /// </summary>
        public override void syncParameters()
        {
            this.DefBase();
            // 0x32 is the query action used by every get. The 130 and 50 below are the same
            // values, 0x82 and 0x32, written in decimal.
            ADCommand.Command(0x81, 0x32, null);
            base.syncSleepDelay(-1);

            // mInfoType is set before each 0x82 query, and the pause after the send lets that
            // query's reply be parsed while the value still matches it.
            this.mInfoType = 1;
            ADCommand.Command(130, 50, new byte[] { 1 });
            base.syncSleepDelay(-1);

            this.mInfoType = 2;
            ADCommand.Command(130, 50, new byte[] { 2 });
            base.syncSleepDelay(-1);

            ADCommand.Command(0x85, 0x32, null);
            base.syncSleepDelay(-1);
        }

        /// <summary>
        /// Dispatches on packet.Code. The 0x81 payload is read in the same order SetBase writes it,
        /// one byte per field unless noted.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            int offset = 0;

            switch (packet.Code)
            {
                // NumericUpDown.Value throws for a byte outside the control's range (read interval
                // accepts 2 to 250, for example), which stops the parse at that field.
                case 0x81:
                    offset = 0;
                    if (packet.Length > 0)
                    {
                        this.cmbOutMode.SelectedIndex = packet.Payload[offset++];//1 Out mode
                        this.cmbWorkMode.SelectedIndex = packet.Payload[offset++];//2 Work mode
                        // The device encodes read type from 1, so byte 1 selects item 0 and byte 3
                        // selects item 2 ("6C+Data").
                        this.cmbReadType.SelectedIndex = packet.Payload[offset++] - 1;//3 Read type
                        this.nudReadInterval.Value = packet.Payload[offset++];//4 Read interval
                        this.nudReadDelay.Value = packet.Payload[offset++];//5 Read delay
                        this.nudByteOffset.Value = packet.Payload[offset++];//6 Byte offset

                        this.nudOutInterval.Value = packet.Payload[offset++];//7 out interval
                        this.nudPulseWidth.Value = packet.Payload[offset++];//8 pulse width
                        this.nudPulsePeriod.Value = packet.Payload[offset++];//9 pulse period

                        // The two-byte same-ID interval is written by SetBase with the high byte
                        // first. For example, 0x01,0x2C gives 300.
                        this.nudSameid.Value = ConvertData.ByteArrayToDecLong(packet.Payload, offset, 2);//10 same id
                        offset += 2;

                        // The beep byte is a direct index into Disable/Enable/Output only. The
                        // next four bytes become an 8-digit hex password.
                        this.cmbBeep.SelectedIndex = (int)packet.Payload[offset++];//12 beep
                        this.ftxtAccessPwd.Text = ConvertData.ByteArrayToHexString(packet.Payload, offset, 4);//13 pwd
                        offset += 4;

                        // Setting this index fires cmbMBlock_SelectedIndexChanged before the
                        // following bytes are read, so the matching start/length panel is shown.
                        this.cmbMBlock.SelectedIndex = packet.Payload[offset++];//17 memory block
                        // Blocks 0 to 3 carry one start/length pair. Any higher block carries
                        // three pairs, in the order RFU, TID, USER.
                        if (this.cmbMBlock.SelectedIndex < 4)
                        {
                            this.nudMStart.Value = packet.Payload[offset++];//18,19
                            this.nudMLength.Value = packet.Payload[offset++];
                        }
                        else
                        {
                            this.nudMStartRFU.Value = packet.Payload[offset++];
                            this.nudMLengthRFU.Value = packet.Payload[offset++];
                            this.nudMStartTID.Value = packet.Payload[offset++];
                            this.nudMLengthTID.Value = packet.Payload[offset++];
                            this.nudMStartUSER.Value = packet.Payload[offset++];
                            this.nudMLengthUSER.Value = packet.Payload[offset++];
                        }
                        offset += 7;
                    }
                    break;

                // Two kinds of reply share this code, told apart by length and mInfoType, and each
                // is accepted only when the low seven bits of Type are zero.
                case 0x82:
                    // A 12-byte payload becomes the 24 hex digits of the device ID whatever
                    // mInfoType holds. Any other length goes to device info only after a
                    // device-info query.
                    if ((packet.Length == 12) && ((packet.Type & 0x7f) == 0))
                    {
                        this.txtDeviceId.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                    }
                    else if (this.mInfoType == 1 && ((packet.Type & 0x7f) == 0))
                    {
                        this.txtDeviceInfo.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                    }
                    break;

                // The address is rebuilt as a 16-bit number from two bytes, with the byte order
                // depending on where the bytes come from.
                case 0x85:
                    if (packet.Length > 0)
                    {
                        // The payload holds the high byte first. For example, 0x01,0x2C gives 300.
                        this.txtAddr.Text = ((packet.Payload[0] * 0x100) + packet.Payload[1]).ToString();
                    }
                    else
                    {
                        // With no payload, the value comes from packet.Address, where Address[1]
                        // is the high byte and Address[0] the low byte.
                        this.txtAddr.Text = ((packet.Address[1] * 0x100) + packet.Address[0]).ToString();
                        if ((packet.Type & 0x7f) == 0)
                        {
                            // Copies the reported address into ADCommand.ADRcp.Address only when
                            // the low seven bits of Type are zero.
                            ADCommand.ADRcp.Address = (packet.Address[1] * 0x100) + packet.Address[0];
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The memory panels are shown only when the read-type panel is visible and "6C+Data"
        /// (index 2) is chosen. Otherwise both are hidden.
        /// </summary>
        private void cmbReadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool flag;
            if (!this.pnlReadType.Visible)
            {
                this.pnlAdditionalData1.Visible = this.pnlAdditionalData2.Visible = flag = false;
            }
            else
            {
                this.pnlAdditionalData1.Visible = this.pnlAdditionalData2.Visible = flag = this.cmbReadType.SelectedIndex == 2;
            }
        }

        /// <summary>
        /// Sends only the basic-parameter query. The reply is applied by ParseRsp's 0x81 case.
        /// </summary>
        private void GetBase()
        {
            ADCommand.Command(0x81, 0x32, null);
        }

        /// <summary>
        /// Builds the basic-parameter payload in ParseRsp's order and sends it with action 0x31.
        /// </summary>
        private void SetBase()
        {
            List<byte> list = new List<byte>();
            list.Add((byte)this.cmbOutMode.SelectedIndex);
            list.Add((byte)this.cmbWorkMode.SelectedIndex);
            // Read type goes on the wire counted from 1, the reverse of ParseRsp's minus one.
            list.Add((byte)(this.cmbReadType.SelectedIndex + 1));
            list.Add((byte)this.nudReadInterval.Value);
            list.Add((byte)this.nudReadDelay.Value);
            list.Add((byte)this.nudByteOffset.Value);

            list.Add((byte)this.nudOutInterval.Value);
            list.Add((byte)this.nudPulseWidth.Value);
            list.Add((byte)this.nudPulsePeriod.Value);

            // Splits the interval into high and low bytes. For example, 300 gives 300/256 = 1.17,
            // truncated to 1, and 300 % 256 = 44 (0x2C). The control's maximum of 65000 keeps it
            // within 16 bits.
            list.Add((byte)(this.nudSameid.Value / 256M));
            list.Add((byte)(this.nudSameid.Value % 256M));

            list.Add((byte)this.cmbBeep.SelectedIndex);

            // The password box takes 8 hex digits, so this yields the four bytes read below.
            byte[] buffer = ConvertData.HexStringToByteArray(this.ftxtAccessPwd.Text);
            list.Add(buffer[0]);
            list.Add(buffer[1]);
            list.Add(buffer[2]);
            list.Add(buffer[3]);
            list.Add((byte)this.cmbMBlock.SelectedIndex);
            // Blocks 0 to 3 send the single start/length pair, and higher blocks send the RFU pair
            // in that place.
            if (this.cmbMBlock.SelectedIndex < 4)
            {
                list.Add((byte)this.nudMStart.Value);
                list.Add((byte)this.nudMLength.Value);
            }
            else
            {
                list.Add((byte)this.nudMStartRFU.Value);
                list.Add((byte)this.nudMLengthRFU.Value);
            }
            // The TID and USER pairs are appended for every block, so this payload is always 27
            // bytes.
            list.Add((byte)this.nudMStartTID.Value);
            list.Add((byte)this.nudMLengthTID.Value);
            list.Add((byte)this.nudMStartUSER.Value);
            list.Add((byte)this.nudMLengthUSER.Value);
            // Four trailing zero bytes complete the payload.
            list.Add(0x00);
            list.Add(0x00);
            list.Add(0x00);
            list.Add(0x00);
            // The command code is 0x81 and the action is 0x31 (set).
            ADCommand.Command(0x81, 0x31, list.ToArray());
        }

        /// <summary>
        /// Writes default values into the controls only; nothing is sent until Set is pressed. Each
        /// SelectedIndex assignment fires its change handler, so the panels also return to their
        /// default visibility: the WG rows hidden, the read-type row shown, the memory rows hidden
        /// and the short pair selected.
        /// </summary>
        private void DefBase()
        {
            this.cmbOutMode.SelectedIndex = 1;
            this.cmbWorkMode.SelectedIndex = 1;
            this.cmbReadType.SelectedIndex = 1;
            this.nudReadInterval.Value = 10M;
            this.nudReadDelay.Value = 1M;
            this.nudByteOffset.Value = 2M;
            this.nudOutInterval.Value = 30M;
            this.nudPulseWidth.Value = 10M;
            this.nudPulsePeriod.Value = 15M;
            this.nudSameid.Value = 2M;
            this.cmbBeep.SelectedIndex = 1;
            this.ftxtAccessPwd.Text = "00000000";
            this.cmbMBlock.SelectedIndex = 2;
            this.nudMStart.Value = 0M;
            this.nudMLength.Value = 6M;
            this.nudMStartRFU.Value = 0M;
            this.nudMLengthRFU.Value = 0M;
            this.nudMStartTID.Value = 0M;
            this.nudMLengthTID.Value = 6M;
            this.nudMStartUSER.Value = 0M;
            this.nudMLengthUSER.Value = 0M;
        }

        /// <summary>
        /// Sets mInfoType to 2, so a reply that is not 12 bytes long is not shown as device info.
        /// </summary>
        private void GetDeviceId()
        {
            this.mInfoType = 2;
            ADCommand.Command(130, 50, new byte[] { 2 });
        }

        private void GetAddress()
        {
            ADCommand.Command(0x85, 0x32, null);
        }

        private void SetAddress()
        {
            // btnSetAll_Click has checked the text. The text box accepts up to 99999, but the byte
            // casts keep only the low 16 bits.
            int num = Convert.ToInt32(this.txtAddr.Text);
            // The address is packed high byte first, the same order ParseRsp's 0x85 case reads it.
            // For example, 300 gives 0x01,0x2C and 65535 gives 0xFF,0xFF.
            ByteBuilder builder = new ByteBuilder();
            builder.Append((byte)(num >> 8));
            builder.Append((byte)num);
            ADCommand.Command(0x85, 0x31, builder.GetByteArray());
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            this.syncParameters();
        }

        /// <summary>
        /// Sends the basic parameters, pauses, then sends the address, in that order.
        /// </summary>
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            int addr;
            // A blank or non-numeric address cancels the whole set, basic parameters included.
            if (!int.TryParse(this.txtAddr.Text, out addr))
            {
                return;
            }
            this.SetBase();
            base.syncSleepDelay(-1);

            this.SetAddress();
        }

        /// <summary>
        /// Resets only the basic-parameter controls. The address and device-ID boxes keep their
        /// text.
        /// </summary>
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            this.DefBase();
        }

        /// <summary>
        /// Indexes 2 to 5 are the WG26 to WG98 outputs. Only those show the byte-offset and
        /// pulse-timing rows, so index 1 (RS485) hides both.
        /// </summary>
        private void cmbOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool flag = (this.cmbOutMode.SelectedIndex >= 2) && (this.cmbOutMode.SelectedIndex <= 5);
            this.pnlWG2.Visible = flag;
            this.pnlWG1.Visible = this.pnlWG2.Visible;
        }

        /// <summary>
        /// Changing the work mode does not fire the read-type handler, so that handler's visibility
        /// rule is repeated here.
        /// </summary>
        private void cmbWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("Command") hides the read-type row, and with it both memory rows.
            this.pnlReadType.Visible = this.cmbWorkMode.SelectedIndex > 0;
            bool flag;
            if (!this.pnlReadType.Visible)
            {
                this.pnlAdditionalData1.Visible = this.pnlAdditionalData2.Visible = flag = false;
            }
            else
            {
                this.pnlAdditionalData1.Visible = this.pnlAdditionalData2.Visible = flag = this.cmbReadType.SelectedIndex == 2;
            }
        }

        /// <summary>
        /// Blocks 0 to 3 (and -1, no selection) show the single start/length pair, and block 4
        /// shows the three RFU/TID/USER pairs. Blocks 5 and 6 show neither.
        /// </summary>
        private void cmbMBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbMBlock.SelectedIndex < 4)
            {
                this.pnlAdditionalDataLong.Visible = false;
                this.pnlAdditionalDataShort.Visible = true;
            }
            else if (this.cmbMBlock.SelectedIndex == 4)
            {
                this.pnlAdditionalDataShort.Visible = false;
                this.pnlAdditionalDataLong.Visible = true;
            }
            else
            {
                this.pnlAdditionalDataShort.Visible = false;
                this.pnlAdditionalDataLong.Visible = false;
            }
        }

        /// <summary>
        /// Parses the three hex text boxes and sends a raw command. Only the first byte of the code
        /// and action boxes is used, while the data box is sent whole.
        /// </summary>
        private void btnCommandTest_Click(object sender, EventArgs e)
        {
            byte[] buffer1 = ConvertData.HexStringToByteArray(this.txtCode.Text);
            byte[] buffer2 = ConvertData.HexStringToByteArray(this.txtAction.Text);
            byte[] buffer3 = ConvertData.HexStringToByteArray(this.txtData.Text);
            ADCommand.Command(buffer1[0], buffer2[0], buffer3);
        }

        /// <summary>
        /// Disposes the component container before letting the base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The control ranges bound what SetBase can send: same-ID interval 0 to
        /// 65000 (two bytes), read interval 2 to 250, read delay 0 to 250, the other timing fields
        /// 0 to 255, starts 0 to 64, lengths up to 16 or 32. The WG rows, the memory rows, device
        /// info and the TEST group start hidden. The top-docked groups stack in the order set by
        /// SetChildIndex.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbBase = new GroupBox();
            this.pnlAdditionalData2 = new Panel();
            this.pnlAdditionalDataLong = new Panel();
            this.nudMLengthUSER = new NumericUpDown();
            this.lblStartAddressUSER = new Label();
            this.lblLengthUSER = new Label();
            this.nudMStartUSER = new NumericUpDown();
            this.nudMLengthTID = new NumericUpDown();
            this.lblStartAddressTID = new Label();
            this.lblLengthTID = new Label();
            this.nudMStartTID = new NumericUpDown();
            this.nudMLengthRFU = new NumericUpDown();
            this.lblStartAddressRFU = new Label();
            this.lblLengthRFU = new Label();
            this.nudMStartRFU = new NumericUpDown();
            this.pnlAdditionalDataShort = new Panel();
            this.lblStartAddress = new Label();
            this.nudMLength = new NumericUpDown();
            this.nudMStart = new NumericUpDown();
            this.lblLength = new Label();
            this.pnlAdditionalData1 = new Panel();
            this.ftxtAccessPwd = new FormatTextBox();
            this.lblAccessPwd = new Label();
            this.lblMemory = new Label();
            this.cmbMBlock = new ComboBox();
            this.pnlReadType = new Panel();
            this.cmbReadType = new ComboBox();
            this.lblReadType = new Label();
            this.lblReadInterval = new Label();
            this.lblReadDelaySymbol = new Label();
            this.nudReadInterval = new NumericUpDown();
            this.nudReadDelay = new NumericUpDown();
            this.lblReadIntervalSymbol = new Label();
            this.lblReadDelay = new Label();
            this.pnlWorkMode = new Panel();
            this.lblBeep = new Label();
            this.cmbBeep = new ComboBox();
            this.pnlWG2 = new Panel();
            this.lblPulseWidthSymbol = new Label();
            this.lblOutInterval = new Label();
            this.nudOutInterval = new NumericUpDown();
            this.nudPulseWidth = new NumericUpDown();
            this.lblOutIntervalSymbol = new Label();
            this.lblPulsePeriodSymbol = new Label();
            this.lblPulseWidth = new Label();
            this.nudPulsePeriod = new NumericUpDown();
            this.lblPulsePeriod = new Label();
            this.pnlWG1 = new Panel();
            this.lblByteOffset = new Label();
            this.nudByteOffset = new NumericUpDown();
            this.lblByteOffsetSymbol = new Label();
            this.pnlBaseConfig = new Panel();
            this.lblWorkMode = new Label();
            this.cmbWorkMode = new ComboBox();
            this.lblSameIDinterval = new Label();
            this.nudSameid = new NumericUpDown();
            this.lblOutputMode = new Label();
            this.lblSameIDintervalSymbol = new Label();
            this.cmbOutMode = new ComboBox();
            this.pnlPublicButton = new Panel();
            this.btnDefAll = new Button();
            this.btnSetAll = new Button();
            this.btnGetAll = new Button();
            this.grbAddress = new GroupBox();
            this.pnlUserData = new Panel();
            this.lblAddressSymbol = new Label();
            this.lblAddress = new Label();
            this.txtAddr = new TextBox();
            this.grbDeviceId = new GroupBox();
            this.pnlDeviceInfo = new Panel();
            this.lblDeviceInfo = new Label();
            this.txtDeviceInfo = new TextBox();
            this.pnlDeviceId = new Panel();
            this.lblDeviceId = new Label();
            this.txtDeviceId = new TextBox();
            this.grbTest = new GroupBox();
            this.label3 = new Label();
            this.txtData = new TextBox();
            this.label2 = new Label();
            this.txtAction = new TextBox();
            this.label1 = new Label();
            this.txtCode = new TextBox();
            this.btnCommandTest = new Button();
            this.grbBase.SuspendLayout();
            this.pnlAdditionalData2.SuspendLayout();
            this.pnlAdditionalDataLong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudMLengthUSER).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStartTID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMLengthRFU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStartRFU).BeginInit();
            this.pnlAdditionalDataShort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudMLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStart).BeginInit();
            this.pnlAdditionalData1.SuspendLayout();
            this.pnlReadType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudReadInterval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReadDelay).BeginInit();
            this.pnlWorkMode.SuspendLayout();
            this.pnlWG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudOutInterval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudPulseWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudPulsePeriod).BeginInit();
            this.pnlWG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudByteOffset).BeginInit();
            this.pnlBaseConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSameid).BeginInit();
            this.pnlPublicButton.SuspendLayout();
            this.grbAddress.SuspendLayout();
            this.pnlUserData.SuspendLayout();
            this.grbDeviceId.SuspendLayout();
            this.pnlDeviceInfo.SuspendLayout();
            this.pnlDeviceId.SuspendLayout();
            this.grbTest.SuspendLayout();
            base.SuspendLayout();
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlAdditionalData2);
            this.grbBase.Controls.Add(this.pnlAdditionalData1);
            this.grbBase.Controls.Add(this.pnlReadType);
            this.grbBase.Controls.Add(this.pnlWorkMode);
            this.grbBase.Controls.Add(this.pnlWG2);
            this.grbBase.Controls.Add(this.pnlWG1);
            this.grbBase.Controls.Add(this.pnlBaseConfig);
            this.grbBase.Dock = DockStyle.Top;
            this.grbBase.Location = new Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new Size(820, 0x150);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            this.pnlAdditionalData2.AutoSize = true;
            this.pnlAdditionalData2.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAdditionalData2.Controls.Add(this.pnlAdditionalDataLong);
            this.pnlAdditionalData2.Controls.Add(this.pnlAdditionalDataShort);
            this.pnlAdditionalData2.Dock = DockStyle.Top;
            this.pnlAdditionalData2.Location = new Point(3, 0xd3);
            this.pnlAdditionalData2.Name = "pnlAdditionalData2";
            this.pnlAdditionalData2.Size = new Size(814, 0x7a);
            this.pnlAdditionalData2.TabIndex = 6;
            this.pnlAdditionalData2.Visible = false;
            this.pnlAdditionalDataLong.Controls.Add(this.nudMLengthUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.lblStartAddressUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.lblLengthUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMStartUSER);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMLengthTID);
            this.pnlAdditionalDataLong.Controls.Add(this.lblStartAddressTID);
            this.pnlAdditionalDataLong.Controls.Add(this.lblLengthTID);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMStartTID);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMLengthRFU);
            this.pnlAdditionalDataLong.Controls.Add(this.lblStartAddressRFU);
            this.pnlAdditionalDataLong.Controls.Add(this.lblLengthRFU);
            this.pnlAdditionalDataLong.Controls.Add(this.nudMStartRFU);
            this.pnlAdditionalDataLong.Dock = DockStyle.Top;
            this.pnlAdditionalDataLong.Location = new Point(0, 30);
            this.pnlAdditionalDataLong.Name = "pnlAdditionalDataLong";
            this.pnlAdditionalDataLong.Size = new Size(812, 90);
            this.pnlAdditionalDataLong.TabIndex = 8;
            this.pnlAdditionalDataLong.Visible = false;
            this.nudMLengthUSER.Location = new Point(0x159, 0x41);
            this.nudMLengthUSER.Maximum = 16M;
            this.nudMLengthUSER.Name = "nudMLengthUSER";
            this.nudMLengthUSER.Size = new Size(50, 0x17);
            this.nudMLengthUSER.TabIndex = 12;
            this.nudMLengthUSER.TabStop = false;
            this.lblStartAddressUSER.AutoSize = true;
            this.lblStartAddressUSER.Location = new Point(12, 0x44);
            this.lblStartAddressUSER.Name = "lblStartAddressUSER";
            this.lblStartAddressUSER.Size = new Size(0x49, 0x11);
            this.lblStartAddressUSER.TabIndex = 11;
            this.lblStartAddressUSER.Text = "USER Start:";
            this.lblStartAddressUSER.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLengthUSER.AutoSize = true;
            this.lblLengthUSER.Location = new Point(0xe8, 0x44);
            this.lblLengthUSER.Name = "lblLengthUSER";
            this.lblLengthUSER.Size = new Size(85, 0x11);
            this.lblLengthUSER.TabIndex = 13;
            this.lblLengthUSER.Text = "USER Length:";
            this.lblLengthUSER.TextAlign = ContentAlignment.MiddleLeft;
            this.nudMStartUSER.Location = new Point(0x7d, 0x41);
            this.nudMStartUSER.Maximum = 64M;
            this.nudMStartUSER.Name = "nudMStartUSER";
            this.nudMStartUSER.Size = new Size(50, 0x17);
            this.nudMStartUSER.TabIndex = 10;
            this.nudMStartUSER.TabStop = false;
            this.nudMLengthTID.Location = new Point(0x159, 0x23);
            this.nudMLengthTID.Maximum = 16M;
            this.nudMLengthTID.Name = "nudMLengthTID";
            this.nudMLengthTID.Size = new Size(50, 0x17);
            this.nudMLengthTID.TabIndex = 8;
            this.nudMLengthTID.TabStop = false;
            this.nudMLengthTID.Value = 6M;
            this.lblStartAddressTID.AutoSize = true;
            this.lblStartAddressTID.Location = new Point(12, 0x26);
            this.lblStartAddressTID.Name = "lblStartAddressTID";
            this.lblStartAddressTID.Size = new Size(0x3e, 0x11);
            this.lblStartAddressTID.TabIndex = 7;
            this.lblStartAddressTID.Text = "TID Start:";
            this.lblStartAddressTID.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLengthTID.AutoSize = true;
            this.lblLengthTID.Location = new Point(0xe8, 0x26);
            this.lblLengthTID.Name = "lblLengthTID";
            this.lblLengthTID.Size = new Size(0x4a, 0x11);
            this.lblLengthTID.TabIndex = 9;
            this.lblLengthTID.Text = "TID Length:";
            this.lblLengthTID.TextAlign = ContentAlignment.MiddleLeft;
            this.nudMStartTID.Location = new Point(0x7d, 0x23);
            this.nudMStartTID.Maximum = 64M;
            this.nudMStartTID.Name = "nudMStartTID";
            this.nudMStartTID.Size = new Size(50, 0x17);
            this.nudMStartTID.TabIndex = 6;
            this.nudMStartTID.TabStop = false;
            this.nudMLengthRFU.Location = new Point(0x159, 5);
            this.nudMLengthRFU.Maximum = 16M;
            this.nudMLengthRFU.Name = "nudMLengthRFU";
            this.nudMLengthRFU.Size = new Size(50, 0x17);
            this.nudMLengthRFU.TabIndex = 4;
            this.nudMLengthRFU.TabStop = false;
            this.lblStartAddressRFU.AutoSize = true;
            this.lblStartAddressRFU.Location = new Point(12, 8);
            this.lblStartAddressRFU.Name = "lblStartAddressRFU";
            this.lblStartAddressRFU.Size = new Size(0x41, 0x11);
            this.lblStartAddressRFU.TabIndex = 3;
            this.lblStartAddressRFU.Text = "RFU Start:";
            this.lblStartAddressRFU.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLengthRFU.AutoSize = true;
            this.lblLengthRFU.Location = new Point(0xe8, 8);
            this.lblLengthRFU.Name = "lblLengthRFU";
            this.lblLengthRFU.Size = new Size(0x4d, 0x11);
            this.lblLengthRFU.TabIndex = 5;
            this.lblLengthRFU.Text = "RFU Length:";
            this.lblLengthRFU.TextAlign = ContentAlignment.MiddleLeft;
            this.nudMStartRFU.Location = new Point(0x7d, 5);
            this.nudMStartRFU.Maximum = 64M;
            this.nudMStartRFU.Name = "nudMStartRFU";
            this.nudMStartRFU.Size = new Size(50, 0x17);
            this.nudMStartRFU.TabIndex = 2;
            this.nudMStartRFU.TabStop = false;
            this.pnlAdditionalDataShort.Controls.Add(this.lblStartAddress);
            this.pnlAdditionalDataShort.Controls.Add(this.nudMLength);
            this.pnlAdditionalDataShort.Controls.Add(this.nudMStart);
            this.pnlAdditionalDataShort.Controls.Add(this.lblLength);
            this.pnlAdditionalDataShort.Dock = DockStyle.Top;
            this.pnlAdditionalDataShort.Location = new Point(0, 0);
            this.pnlAdditionalDataShort.Name = "pnlAdditionalDataShort";
            this.pnlAdditionalDataShort.Size = new Size(812, 30);
            this.pnlAdditionalDataShort.TabIndex = 6;
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.Location = new Point(12, 8);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new Size(0x53, 0x11);
            this.lblStartAddress.TabIndex = 3;
            this.lblStartAddress.Text = "Start (Word):";
            this.lblStartAddress.TextAlign = ContentAlignment.MiddleLeft;
            this.nudMLength.Location = new Point(0x159, 5);
            this.nudMLength.Maximum = 32M;
            this.nudMLength.Minimum = 1M;
            this.nudMLength.Name = "nudMLength";
            this.nudMLength.Size = new Size(50, 0x17);
            this.nudMLength.TabIndex = 4;
            this.nudMLength.TabStop = false;
            this.nudMLength.Value = 6M;
            this.nudMStart.Location = new Point(0x7d, 5);
            this.nudMStart.Maximum = 64M;
            this.nudMStart.Name = "nudMStart";
            this.nudMStart.Size = new Size(50, 0x17);
            this.nudMStart.TabIndex = 2;
            this.nudMStart.TabStop = false;
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new Point(0xe8, 8);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new Size(0x5f, 0x11);
            this.lblLength.TabIndex = 5;
            this.lblLength.Text = "Length (Word):";
            this.lblLength.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlAdditionalData1.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAdditionalData1.Controls.Add(this.ftxtAccessPwd);
            this.pnlAdditionalData1.Controls.Add(this.lblAccessPwd);
            this.pnlAdditionalData1.Controls.Add(this.lblMemory);
            this.pnlAdditionalData1.Controls.Add(this.cmbMBlock);
            this.pnlAdditionalData1.Dock = DockStyle.Top;
            this.pnlAdditionalData1.Location = new Point(3, 0xb3);
            this.pnlAdditionalData1.Name = "pnlAdditionalData1";
            this.pnlAdditionalData1.Size = new Size(814, 0x20);
            this.pnlAdditionalData1.TabIndex = 5;
            this.pnlAdditionalData1.Visible = false;
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HHHHHHHH";
            this.ftxtAccessPwd.Location = new Point(0x7d, 5);
            this.ftxtAccessPwd.MaxLength = 8;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.Size = new Size(0x60, 0x17);
            this.ftxtAccessPwd.StdInputMask = FormatTextBox.InputMaskType.HEX;
            this.ftxtAccessPwd.TabIndex = 0;
            this.ftxtAccessPwd.TextAlign = HorizontalAlignment.Center;
            this.lblAccessPwd.AutoSize = true;
            this.lblAccessPwd.Location = new Point(12, 8);
            this.lblAccessPwd.Name = "lblAccessPwd";
            this.lblAccessPwd.Size = new Size(0x4f, 0x11);
            this.lblAccessPwd.TabIndex = 1;
            this.lblAccessPwd.Text = "Access pwd:";
            this.lblMemory.AutoSize = true;
            this.lblMemory.Location = new Point(0xe8, 8);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.Size = new Size(0x60, 0x11);
            this.lblMemory.TabIndex = 1;
            this.lblMemory.Text = "Memory Block:";
            this.lblMemory.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbMBlock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMBlock.DropDownWidth = 200;
            this.cmbMBlock.FormattingEnabled = true;
            this.cmbMBlock.Items.AddRange(new object[] { "RFU", "EPC", "TID", "User", "RFU+TID+User", "Johar", "NMV2D" });
            this.cmbMBlock.Location = new Point(0x159, 4);
            this.cmbMBlock.Name = "cmbMBlock";
            this.cmbMBlock.Size = new Size(0x60, 0x19);
            this.cmbMBlock.TabIndex = 0;
            this.cmbMBlock.TabStop = false;
            this.cmbMBlock.SelectedIndexChanged += new EventHandler(this.cmbMBlock_SelectedIndexChanged);
            this.pnlReadType.BorderStyle = BorderStyle.FixedSingle;
            this.pnlReadType.Controls.Add(this.cmbReadType);
            this.pnlReadType.Controls.Add(this.lblReadType);
            this.pnlReadType.Controls.Add(this.lblReadInterval);
            this.pnlReadType.Controls.Add(this.lblReadDelaySymbol);
            this.pnlReadType.Controls.Add(this.nudReadInterval);
            this.pnlReadType.Controls.Add(this.nudReadDelay);
            this.pnlReadType.Controls.Add(this.lblReadIntervalSymbol);
            this.pnlReadType.Controls.Add(this.lblReadDelay);
            this.pnlReadType.Dock = DockStyle.Top;
            this.pnlReadType.Location = new Point(3, 0x93);
            this.pnlReadType.Name = "pnlReadType";
            this.pnlReadType.Size = new Size(814, 0x20);
            this.pnlReadType.TabIndex = 4;
            this.cmbReadType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReadType.DropDownWidth = 100;
            this.cmbReadType.FormattingEnabled = true;
            this.cmbReadType.Items.AddRange(new object[] { "6B(No use)", "6C", "6C+Data" });
            this.cmbReadType.Location = new Point(0x7d, 4);
            this.cmbReadType.Name = "cmbReadType";
            this.cmbReadType.Size = new Size(0x60, 0x19);
            this.cmbReadType.TabIndex = 0;
            this.cmbReadType.TabStop = false;
            this.cmbReadType.SelectedIndexChanged += new EventHandler(this.cmbReadType_SelectedIndexChanged);
            this.lblReadType.AutoSize = true;
            this.lblReadType.Location = new Point(12, 8);
            this.lblReadType.Name = "lblReadType";
            this.lblReadType.Size = new Size(0x49, 0x11);
            this.lblReadType.TabIndex = 1;
            this.lblReadType.Text = "Read Type:";
            this.lblReadType.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReadInterval.AutoSize = true;
            this.lblReadInterval.Location = new Point(0xe8, 8);
            this.lblReadInterval.Name = "lblReadInterval";
            this.lblReadInterval.Size = new Size(0x58, 0x11);
            this.lblReadInterval.TabIndex = 4;
            this.lblReadInterval.Text = "Read Interval:";
            this.lblReadInterval.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReadDelaySymbol.AutoSize = true;
            this.lblReadDelaySymbol.Location = new Point(0x279, 8);
            this.lblReadDelaySymbol.Name = "lblReadDelaySymbol";
            this.lblReadDelaySymbol.Size = new Size(14, 0x11);
            this.lblReadDelaySymbol.TabIndex = 6;
            this.lblReadDelaySymbol.Text = "s";
            this.lblReadDelaySymbol.TextAlign = ContentAlignment.MiddleLeft;
            this.nudReadInterval.Location = new Point(0x159, 5);
            this.nudReadInterval.Maximum = 250M;
            this.nudReadInterval.Minimum = 2M;
            this.nudReadInterval.Name = "nudReadInterval";
            this.nudReadInterval.Size = new Size(50, 0x17);
            this.nudReadInterval.TabIndex = 2;
            this.nudReadInterval.TabStop = false;
            this.nudReadInterval.Value = 2M;
            this.nudReadDelay.Location = new Point(0x241, 5);
            this.nudReadDelay.Maximum = 250M;
            this.nudReadDelay.Name = "nudReadDelay";
            this.nudReadDelay.Size = new Size(50, 0x17);
            this.nudReadDelay.TabIndex = 5;
            this.nudReadDelay.TabStop = false;
            this.nudReadDelay.Value = 1M;
            this.lblReadIntervalSymbol.AutoSize = true;
            this.lblReadIntervalSymbol.Location = new Point(0x191, 8);
            this.lblReadIntervalSymbol.Name = "lblReadIntervalSymbol";
            this.lblReadIntervalSymbol.Size = new Size(0x2c, 0x11);
            this.lblReadIntervalSymbol.TabIndex = 3;
            this.lblReadIntervalSymbol.Text = "*10ms";
            this.lblReadIntervalSymbol.TextAlign = ContentAlignment.MiddleLeft;
            this.lblReadDelay.AutoSize = true;
            this.lblReadDelay.Location = new Point(0x1d0, 8);
            this.lblReadDelay.Name = "lblReadDelay";
            this.lblReadDelay.Size = new Size(0x4d, 0x11);
            this.lblReadDelay.TabIndex = 7;
            this.lblReadDelay.Text = "Read Delay:";
            this.lblReadDelay.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlWorkMode.BorderStyle = BorderStyle.FixedSingle;
            this.pnlWorkMode.Controls.Add(this.lblBeep);
            this.pnlWorkMode.Controls.Add(this.cmbBeep);
            this.pnlWorkMode.Dock = DockStyle.Top;
            this.pnlWorkMode.Location = new Point(3, 0x73);
            this.pnlWorkMode.Name = "pnlWorkMode";
            this.pnlWorkMode.Size = new Size(814, 0x20);
            this.pnlWorkMode.TabIndex = 3;
            this.lblBeep.AutoSize = true;
            this.lblBeep.Location = new Point(12, 7);
            this.lblBeep.Name = "lblBeep";
            this.lblBeep.Size = new Size(80, 0x11);
            this.lblBeep.TabIndex = 1;
            this.lblBeep.Text = "Beep Mode:";
            this.lblBeep.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbBeep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBeep.DropDownWidth = 100;
            this.cmbBeep.FormattingEnabled = true;
            this.cmbBeep.Items.AddRange(new object[] { "Disable", "Enable", "Output only" });
            this.cmbBeep.Location = new Point(0x7d, 3);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new Size(0x60, 0x19);
            this.cmbBeep.TabIndex = 0;
            this.cmbBeep.TabStop = false;
            this.pnlWG2.BorderStyle = BorderStyle.FixedSingle;
            this.pnlWG2.Controls.Add(this.lblPulseWidthSymbol);
            this.pnlWG2.Controls.Add(this.lblOutInterval);
            this.pnlWG2.Controls.Add(this.nudOutInterval);
            this.pnlWG2.Controls.Add(this.nudPulseWidth);
            this.pnlWG2.Controls.Add(this.lblOutIntervalSymbol);
            this.pnlWG2.Controls.Add(this.lblPulsePeriodSymbol);
            this.pnlWG2.Controls.Add(this.lblPulseWidth);
            this.pnlWG2.Controls.Add(this.nudPulsePeriod);
            this.pnlWG2.Controls.Add(this.lblPulsePeriod);
            this.pnlWG2.Dock = DockStyle.Top;
            this.pnlWG2.Location = new Point(3, 0x53);
            this.pnlWG2.Name = "pnlWG2";
            this.pnlWG2.Size = new Size(814, 0x20);
            this.pnlWG2.TabIndex = 1;
            this.pnlWG2.Visible = false;
            this.lblPulseWidthSymbol.AutoSize = true;
            this.lblPulseWidthSymbol.Location = new Point(0x191, 8);
            this.lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            this.lblPulseWidthSymbol.Size = new Size(40, 0x11);
            this.lblPulseWidthSymbol.TabIndex = 4;
            this.lblPulseWidthSymbol.Text = "*10us";
            this.lblOutInterval.AutoSize = true;
            this.lblOutInterval.Location = new Point(12, 7);
            this.lblOutInterval.Name = "lblOutInterval";
            this.lblOutInterval.Size = new Size(0x4f, 0x11);
            this.lblOutInterval.TabIndex = 2;
            this.lblOutInterval.Text = "Out Interval:";
            this.nudOutInterval.Location = new Point(0x7d, 4);
            this.nudOutInterval.Maximum = new decimal(new int[] { 0xff, 0, 0, 0 });
            this.nudOutInterval.Name = "nudOutInterval";
            this.nudOutInterval.Size = new Size(50, 0x17);
            this.nudOutInterval.TabIndex = 0;
            this.nudOutInterval.TabStop = false;
            this.nudOutInterval.Value = 30M;
            this.nudPulseWidth.Location = new Point(0x159, 5);
            this.nudPulseWidth.Maximum = new decimal(new int[] { 0xff, 0, 0, 0 });
            this.nudPulseWidth.Name = "nudPulseWidth";
            this.nudPulseWidth.Size = new Size(50, 0x17);
            this.nudPulseWidth.TabIndex = 3;
            this.nudPulseWidth.TabStop = false;
            this.nudPulseWidth.Value = 10M;
            this.lblOutIntervalSymbol.AutoSize = true;
            this.lblOutIntervalSymbol.Location = new Point(0xb1, 7);
            this.lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            this.lblOutIntervalSymbol.Size = new Size(0x2c, 0x11);
            this.lblOutIntervalSymbol.TabIndex = 1;
            this.lblOutIntervalSymbol.Text = "*10ms";
            this.lblPulsePeriodSymbol.AutoSize = true;
            this.lblPulsePeriodSymbol.Location = new Point(0x279, 8);
            this.lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            this.lblPulsePeriodSymbol.Size = new Size(0x2f, 0x11);
            this.lblPulsePeriodSymbol.TabIndex = 7;
            this.lblPulsePeriodSymbol.Text = "*100us";
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Location = new Point(0xe8, 8);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new Size(0x4f, 0x11);
            this.lblPulseWidth.TabIndex = 5;
            this.lblPulseWidth.Text = "Pulse Width:";
            this.nudPulsePeriod.Location = new Point(0x241, 5);
            this.nudPulsePeriod.Maximum = new decimal(new int[] { 0xff, 0, 0, 0 });
            this.nudPulsePeriod.Name = "nudPulsePeriod";
            this.nudPulsePeriod.Size = new Size(50, 0x17);
            this.nudPulsePeriod.TabIndex = 6;
            this.nudPulsePeriod.TabStop = false;
            this.nudPulsePeriod.Value = 15M;
            this.lblPulsePeriod.AutoSize = true;
            this.lblPulsePeriod.Location = new Point(0x1d0, 8);
            this.lblPulsePeriod.Name = "lblPulsePeriod";
            this.lblPulsePeriod.Size = new Size(0x53, 0x11);
            this.lblPulsePeriod.TabIndex = 8;
            this.lblPulsePeriod.Text = "Pulse Period:";
            this.pnlWG1.BorderStyle = BorderStyle.FixedSingle;
            this.pnlWG1.Controls.Add(this.lblByteOffset);
            this.pnlWG1.Controls.Add(this.nudByteOffset);
            this.pnlWG1.Controls.Add(this.lblByteOffsetSymbol);
            this.pnlWG1.Dock = DockStyle.Top;
            this.pnlWG1.Location = new Point(3, 0x33);
            this.pnlWG1.Name = "pnlWG1";
            this.pnlWG1.Size = new Size(814, 0x20);
            this.pnlWG1.TabIndex = 0;
            this.pnlWG1.Visible = false;
            this.lblByteOffset.AutoSize = true;
            this.lblByteOffset.Location = new Point(12, 8);
            this.lblByteOffset.Name = "lblByteOffset";
            this.lblByteOffset.Size = new Size(0x4b, 0x11);
            this.lblByteOffset.TabIndex = 2;
            this.lblByteOffset.Text = "Byte Offset:";
            this.nudByteOffset.Location = new Point(0x7d, 5);
            this.nudByteOffset.Maximum = new decimal(new int[] { 0xff, 0, 0, 0 });
            this.nudByteOffset.Name = "nudByteOffset";
            this.nudByteOffset.Size = new Size(50, 0x17);
            this.nudByteOffset.TabIndex = 0;
            this.nudByteOffset.TabStop = false;
            this.lblByteOffsetSymbol.AutoSize = true;
            this.lblByteOffsetSymbol.Location = new Point(0xb5, 8);
            this.lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            this.lblByteOffsetSymbol.Size = new Size(0x21, 0x11);
            this.lblByteOffsetSymbol.TabIndex = 1;
            this.lblByteOffsetSymbol.Text = "Byte";
            this.pnlBaseConfig.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBaseConfig.Controls.Add(this.lblWorkMode);
            this.pnlBaseConfig.Controls.Add(this.cmbWorkMode);
            this.pnlBaseConfig.Controls.Add(this.lblSameIDinterval);
            this.pnlBaseConfig.Controls.Add(this.nudSameid);
            this.pnlBaseConfig.Controls.Add(this.lblOutputMode);
            this.pnlBaseConfig.Controls.Add(this.lblSameIDintervalSymbol);
            this.pnlBaseConfig.Controls.Add(this.cmbOutMode);
            this.pnlBaseConfig.Dock = DockStyle.Top;
            this.pnlBaseConfig.Location = new Point(3, 0x13);
            this.pnlBaseConfig.Name = "pnlBaseConfig";
            this.pnlBaseConfig.Size = new Size(814, 0x20);
            this.pnlBaseConfig.TabIndex = 2;
            this.lblWorkMode.AutoSize = true;
            this.lblWorkMode.Location = new Point(0xe8, 6);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new Size(82, 0x11);
            this.lblWorkMode.TabIndex = 3;
            this.lblWorkMode.Text = "Work Mode:";
            this.lblWorkMode.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbWorkMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWorkMode.DropDownWidth = 200;
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] { "Command", "Active", "Passive" });
            this.cmbWorkMode.Location = new Point(0x159, 2);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new Size(0x60, 0x19);
            this.cmbWorkMode.TabIndex = 2;
            this.cmbWorkMode.TabStop = false;
            this.cmbWorkMode.SelectedIndexChanged += new EventHandler(this.cmbWorkMode_SelectedIndexChanged);
            this.lblSameIDinterval.AutoSize = true;
            this.lblSameIDinterval.Location = new Point(0x1d0, 6);
            this.lblSameIDinterval.Name = "lblSameIDinterval";
            this.lblSameIDinterval.Size = new Size(0x6b, 0x11);
            this.lblSameIDinterval.TabIndex = 6;
            this.lblSameIDinterval.Text = "Same ID Interval:";
            this.lblSameIDinterval.TextAlign = ContentAlignment.MiddleLeft;
            this.nudSameid.Location = new Point(0x241, 3);
            this.nudSameid.Maximum = 65000M;
            this.nudSameid.Name = "nudSameid";
            this.nudSameid.Size = new Size(0x3f, 0x17);
            this.nudSameid.TabIndex = 4;
            this.nudSameid.TabStop = false;
            this.nudSameid.Value = 1M;
            this.lblOutputMode.AutoSize = true;
            this.lblOutputMode.Location = new Point(12, 6);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new Size(0x43, 0x11);
            this.lblOutputMode.TabIndex = 1;
            this.lblOutputMode.Text = "OutMode:";
            this.lblOutputMode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSameIDintervalSymbol.AutoSize = true;
            this.lblSameIDintervalSymbol.Location = new Point(0x286, 6);
            this.lblSameIDintervalSymbol.Name = "lblSameIDintervalSymbol";
            this.lblSameIDintervalSymbol.Size = new Size(0x24, 0x11);
            this.lblSameIDintervalSymbol.TabIndex = 5;
            this.lblSameIDintervalSymbol.Text = "*0.5s";
            this.lblSameIDintervalSymbol.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbOutMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutMode.DropDownWidth = 0xf0;
            this.cmbOutMode.FormattingEnabled = true;
            this.cmbOutMode.Items.AddRange(new object[] { "UART(TTL/BLE/SPP)", "RS485(RS232/USB/HID/WIFI/TCPIP)", "WG26", "WG34", "WG66", "WG98" });
            this.cmbOutMode.Location = new Point(0x7d, 2);
            this.cmbOutMode.Name = "cmbOutMode";
            this.cmbOutMode.Size = new Size(0x60, 0x19);
            this.cmbOutMode.TabIndex = 0;
            this.cmbOutMode.TabStop = false;
            this.cmbOutMode.SelectedIndexChanged += new EventHandler(this.cmbOutMode_SelectedIndexChanged);
            this.pnlPublicButton.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDefAll);
            this.pnlPublicButton.Controls.Add(this.btnSetAll);
            this.pnlPublicButton.Controls.Add(this.btnGetAll);
            this.pnlPublicButton.Dock = DockStyle.Bottom;
            this.pnlPublicButton.Location = new Point(0, 0x27e);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new Size(820, 0x2a);
            this.pnlPublicButton.TabIndex = 3;
            this.btnDefAll.Dock = DockStyle.Left;
            this.btnDefAll.Location = new Point(0xcb, 3);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new Size(100, 0x22);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            this.btnDefAll.Click += new EventHandler(this.btnDefAll_Click);
            this.btnSetAll.Dock = DockStyle.Left;
            this.btnSetAll.Location = new Point(0x67, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new Size(100, 0x22);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.TabStop = false;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new EventHandler(this.btnSetAll_Click);
            this.btnGetAll.Dock = DockStyle.Left;
            this.btnGetAll.Location = new Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new Size(100, 0x22);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.TabStop = false;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new EventHandler(this.btnGetAll_Click);
            this.grbAddress.AutoSize = true;
            this.grbAddress.Controls.Add(this.pnlUserData);
            this.grbAddress.Dock = DockStyle.Top;
            this.grbAddress.Location = new Point(0, 430);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new Size(820, 0x3a);
            this.grbAddress.TabIndex = 2;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Address Control";
            this.pnlUserData.BorderStyle = BorderStyle.FixedSingle;
            this.pnlUserData.Controls.Add(this.lblAddressSymbol);
            this.pnlUserData.Controls.Add(this.lblAddress);
            this.pnlUserData.Controls.Add(this.txtAddr);
            this.pnlUserData.Dock = DockStyle.Top;
            this.pnlUserData.Location = new Point(3, 0x13);
            this.pnlUserData.Name = "pnlUserData";
            this.pnlUserData.Size = new Size(814, 0x24);
            this.pnlUserData.TabIndex = 0;
            this.lblAddressSymbol.AutoSize = true;
            this.lblAddressSymbol.Location = new Point(0xdd, 9);
            this.lblAddressSymbol.Name = "lblAddressSymbol";
            this.lblAddressSymbol.Size = new Size(0x61, 0x11);
            this.lblAddressSymbol.TabIndex = 7;
            this.lblAddressSymbol.Text = "1~65534,65535";
            this.lblAddressSymbol.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(12, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(0x3b, 0x11);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Address:";
            this.txtAddr.Location = new Point(0x7d, 6);
            this.txtAddr.MaxLength = 5;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new Size(90, 0x17);
            this.txtAddr.TabIndex = 0;
            this.txtAddr.TabStop = false;
            this.txtAddr.Text = "65535";
            this.txtAddr.TextAlign = HorizontalAlignment.Center;
            this.grbDeviceId.AutoSize = true;
            this.grbDeviceId.Controls.Add(this.pnlDeviceInfo);
            this.grbDeviceId.Controls.Add(this.pnlDeviceId);
            this.grbDeviceId.Dock = DockStyle.Top;
            this.grbDeviceId.Location = new Point(0, 0x150);
            this.grbDeviceId.Name = "grbDeviceId";
            this.grbDeviceId.Size = new Size(820, 0x5e);
            this.grbDeviceId.TabIndex = 1;
            this.grbDeviceId.TabStop = false;
            this.grbDeviceId.Text = "Device Id";
            this.pnlDeviceInfo.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDeviceInfo.Controls.Add(this.lblDeviceInfo);
            this.pnlDeviceInfo.Controls.Add(this.txtDeviceInfo);
            this.pnlDeviceInfo.Dock = DockStyle.Top;
            this.pnlDeviceInfo.Location = new Point(3, 0x37);
            this.pnlDeviceInfo.Name = "pnlDeviceInfo";
            this.pnlDeviceInfo.Size = new Size(814, 0x24);
            this.pnlDeviceInfo.TabIndex = 1;
            this.pnlDeviceInfo.Visible = false;
            this.lblDeviceInfo.AutoSize = true;
            this.lblDeviceInfo.Location = new Point(12, 9);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new Size(0x48, 0x11);
            this.lblDeviceInfo.TabIndex = 1;
            this.lblDeviceInfo.Text = "DeviceInfo:";
            this.txtDeviceInfo.Location = new Point(0x7d, 6);
            this.txtDeviceInfo.MaxLength = 0x18;
            this.txtDeviceInfo.Name = "txtDeviceInfo";
            this.txtDeviceInfo.ReadOnly = true;
            this.txtDeviceInfo.Size = new Size(0x13c, 0x17);
            this.txtDeviceInfo.TabIndex = 0;
            this.txtDeviceInfo.TabStop = false;
            this.txtDeviceInfo.Text = "000000000000000000000000";
            this.pnlDeviceId.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDeviceId.Controls.Add(this.lblDeviceId);
            this.pnlDeviceId.Controls.Add(this.txtDeviceId);
            this.pnlDeviceId.Dock = DockStyle.Top;
            this.pnlDeviceId.Location = new Point(3, 0x13);
            this.pnlDeviceId.Name = "pnlDeviceId";
            this.pnlDeviceId.Size = new Size(814, 0x24);
            this.pnlDeviceId.TabIndex = 0;
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Location = new Point(12, 9);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new Size(0x3d, 0x11);
            this.lblDeviceId.TabIndex = 1;
            this.lblDeviceId.Text = "DeviceId:";
            this.txtDeviceId.Location = new Point(0x7d, 6);
            this.txtDeviceId.MaxLength = 0x18;
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.ReadOnly = true;
            this.txtDeviceId.Size = new Size(0x13c, 0x17);
            this.txtDeviceId.TabIndex = 0;
            this.txtDeviceId.TabStop = false;
            this.txtDeviceId.Text = "000000000000000000000000";
            this.grbTest.Controls.Add(this.label3);
            this.grbTest.Controls.Add(this.txtData);
            this.grbTest.Controls.Add(this.label2);
            this.grbTest.Controls.Add(this.txtAction);
            this.grbTest.Controls.Add(this.label1);
            this.grbTest.Controls.Add(this.txtCode);
            this.grbTest.Controls.Add(this.btnCommandTest);
            this.grbTest.Dock = DockStyle.Top;
            this.grbTest.Location = new Point(0, 0x1e8);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new Size(820, 0x52);
            this.grbTest.TabIndex = 7;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "TEST";
            this.grbTest.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 0x34);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x26, 0x11);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "Data:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.txtData.Location = new Point(120, 0x31);
            this.txtData.Name = "txtData";
            this.txtData.Size = new Size(0x1dc, 0x17);
            this.txtData.TabIndex = 15;
            this.txtData.Text = "5E";
            this.txtData.TextAlign = HorizontalAlignment.Center;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(220, 0x16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2f, 0x11);
            this.label2.TabIndex = 14;
            this.label2.Text = "Action:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.txtAction.Location = new Point(0x148, 0x13);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new Size(0x3a, 0x17);
            this.txtAction.TabIndex = 13;
            this.txtAction.Text = "00";
            this.txtAction.TextAlign = HorizontalAlignment.Center;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 0x16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2a, 0x11);
            this.label1.TabIndex = 12;
            this.label1.Text = "Code:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.txtCode.Location = new Point(120, 0x13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(0x3a, 0x17);
            this.txtCode.TabIndex = 11;
            this.txtCode.Text = "5E";
            this.txtCode.TextAlign = HorizontalAlignment.Center;
            this.btnCommandTest.Location = new Point(0x245, 0x10);
            this.btnCommandTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest.Name = "btnCommandTest";
            this.btnCommandTest.Size = new Size(80, 28);
            this.btnCommandTest.TabIndex = 10;
            this.btnCommandTest.Text = "Command";
            this.btnCommandTest.UseVisualStyleBackColor = true;
            this.btnCommandTest.Click += new EventHandler(this.btnCommandTest_Click);
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.Controls.Add(this.grbTest);
            base.Controls.Add(this.grbAddress);
            base.Controls.Add(this.pnlPublicButton);
            base.Controls.Add(this.grbDeviceId);
            base.Controls.Add(this.grbBase);
            this.Font = new Font("微软雅黑", 9F);
            base.Name = "ucAAdvancedBase";
            base.Size = new Size(820, 680);
            base.Controls.SetChildIndex(this.grbBase, 0);
            base.Controls.SetChildIndex(this.grbDeviceId, 0);
            base.Controls.SetChildIndex(this.pnlPublicButton, 0);
            base.Controls.SetChildIndex(this.grbAddress, 0);
            base.Controls.SetChildIndex(this.grbTest, 0);
            this.grbBase.ResumeLayout(false);
            this.grbBase.PerformLayout();
            this.pnlAdditionalData2.ResumeLayout(false);
            this.pnlAdditionalDataLong.ResumeLayout(false);
            this.pnlAdditionalDataLong.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudMLengthUSER).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStartUSER).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMLengthTID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStartTID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMLengthRFU).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStartRFU).EndInit();
            this.pnlAdditionalDataShort.ResumeLayout(false);
            this.pnlAdditionalDataShort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudMLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudMStart).EndInit();
            this.pnlAdditionalData1.ResumeLayout(false);
            this.pnlAdditionalData1.PerformLayout();
            this.pnlReadType.ResumeLayout(false);
            this.pnlReadType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudReadInterval).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudReadDelay).EndInit();
            this.pnlWorkMode.ResumeLayout(false);
            this.pnlWorkMode.PerformLayout();
            this.pnlWG2.ResumeLayout(false);
            this.pnlWG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudOutInterval).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudPulseWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudPulsePeriod).EndInit();
            this.pnlWG1.ResumeLayout(false);
            this.pnlWG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudByteOffset).EndInit();
            this.pnlBaseConfig.ResumeLayout(false);
            this.pnlBaseConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudSameid).EndInit();
            this.pnlPublicButton.ResumeLayout(false);
            this.grbAddress.ResumeLayout(false);
            this.pnlUserData.ResumeLayout(false);
            this.pnlUserData.PerformLayout();
            this.grbDeviceId.ResumeLayout(false);
            this.pnlDeviceInfo.ResumeLayout(false);
            this.pnlDeviceInfo.PerformLayout();
            this.pnlDeviceId.ResumeLayout(false);
            this.pnlDeviceId.PerformLayout();
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
