/*
 * Edits a reader's basic configuration, device identity and RS485 address, exchanging them with
 * the device through GaltevoCommand and ADCommand.ADRcp. Loading queues DefBase, so the form
 * starts from built-in defaults. Get runs syncParameters, which resets to defaults, then sends
 * GetConfig, three GetInformation requests and GetAddress, pausing with syncSleepDelay after each.
 * ParseRsp turns reply packets into control values, using mInfoType, which syncParameters sets
 * before each information request, to tell the information replies apart. Set packs the controls
 * into a config payload and an address payload, and the SelectedIndexChanged handlers show or hide
 * panels as modes change.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Initializer;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public partial class ucMAdvancedBase : SOLRINIX.Bases.Controls.BaseControl
    {
        private GroupBox grbBase;
        private Panel pnlWG1;
        private Label lblByteOffset;
        private Label lblOutInterval;
        private NumericUpDown nudOutInterval;
        private Label lblOutIntervalSymbol;
        private NumericUpDown nudByteOffset;
        private Label lblByteOffsetSymbol;
        private Panel pnlWG2;
        private Label lblPulseWidthSymbol;
        private NumericUpDown nudPulseWidth;
        private Label lblPulsePeriodSymbol;
        private Label lblPulseWidth;
        private NumericUpDown nudPulsePeriod;
        private Label lblPulsePeriod;
        private Panel pnlBaseConfig;
        private Label lblOutputMode;
        private ComboBox cmbOutMode;
        private Label lblWorkMode;
        private ComboBox cmbWorkMode;
        private Label lblBeep;
        private ComboBox cmbBeep;
        private Panel pnlWorkMode;
        private Label lblReadDelaySymbol;
        private NumericUpDown nudReadDelay;
        private Label lblReadDelay;
        private Label lblReadIntervalSymbol;
        private NumericUpDown nudReadInterval;
        private Label lblReadInterval;
        private Label lblSameIDinterval;
        private NumericUpDown nudSameid;
        private Label lblSameIDintervalSymbol;
        private Panel pnlReadType;
        private ComboBox cmbReadType;
        private Label lblReadType;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private Label lblAccessPwd;
        private Panel pnlAdditionalData2;
        private NumericUpDown nudMLength;
        private Label lblStartAddress;
        private Label lblLength;
        private Label lblMemory;
        private NumericUpDown nudMStart;
        private ComboBox cmbMBlock;
        private Panel pnlAdditionalData1;
        private GroupBox grbDeviceId;
        private Panel pnlDeviceId;
        private Label lblDeviceId;
        private TextBox txtDeviceId;
        private GroupBox grbAddress;
        private Panel pnlUserData;
        private Label lblAddress;
        private TextBox txtAddr;
        private Panel pnlPublicButton;
        private Button btnDefAll;
        private Button btnSetAll;
        private Button btnGetAll;
        private Panel pnlAdditionalDataLong;
        private NumericUpDown nudMLengthUSER;
        private Label lblStartAddressUSER;
        private Label lblLengthUSER;
        private NumericUpDown nudMStartUSER;
        private NumericUpDown nudMLengthTID;
        private Label lblStartAddressTID;
        private Label lblLengthTID;
        private NumericUpDown nudMStartTID;
        private NumericUpDown nudMLengthRFU;
        private Label lblStartAddressRFU;
        private Label lblLengthRFU;
        private NumericUpDown nudMStartRFU;
        private Panel pnlAdditionalDataShort;
        private Panel pnlDeviceInfo;
        private Label lblDeviceInfo;
        private TextBox txtDeviceInfo;
        private Label lblAddressSymbol;
        private Label lblWGMode;
        private ComboBox cmbWGMode;
        private Label lblWGDirection;
        private ComboBox comboBox1;
        private TextBox txtDeviceMac;
        private Label lblDeviceMac;
        /// <summary>
        /// Last information type requested by syncParameters (1, 2 or 3; 0 until the first Get).
        /// ParseRsp checks it for code 130 replies that are not 12 bytes long.
        /// </summary>
        private int mInfoType = 0;
        /// <summary>
        /// False while the password box is masked after a reset. The first TextChanged sets it and
        /// unmasks the text.
        /// </summary>
        bool blnpasswordfirst = false;

        public ucMAdvancedBase()
        {
            InitializeComponent();
        }

        // 窗体加载
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // BeginInvoke posts the default fill to the message queue, so it runs after
            // ControlLoad and the base load have returned rather than inside them.
            BeginInvoke(new MethodInvoker(() =>
            {
                btnDefAll_Click(btnDefAll, e);
            }));
        }

        // 按键事件
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // With a TEST key in the settings, any key passed on reveals the read-only device
            // information row, which the designer hides.
            if (IniSettings.KeyContains("TEST"))
            {
                pnlDeviceInfo.Visible = true;
            }

            if (IniSettings.KeyContains("WGMODE"))
            {
                // The WG dialog is offered only for firmware version 127 or above. After it
                // closes, the configuration is requested again and the code waits SyncDelayTime
                // before returning.
                if (ADCommand.ADRcp.VersionNumber >= 127)
                {
                    Form frmADWg = new CustomControls.frmADWg();
                    frmADWg.ShowDialog();

                    // The result of GetConfig is not acted on; the empty branch leaves the flow
                    // the same either way.
                    if (ADCommand.ADRcp != null && !GaltevoCommand.GetConfig(ADCommand.ADRcp))
                    {
                    }
                    syncSleepDelay(SyncDelayTime);
                }
            }
        }

        // 切换语言
        public override void ChangeLanguage()
        {
            // 更新公用按钮
            try
            {
                // Each block below reads its strings with LoadLanguage and assigns them in array
                // order with i++, so the English, zh_CN and zh_TW arrays must keep the same length
                // and order as the assignments. Each block has its own try, so a failure in one
                // still lets the others apply.
                string[] k
                    = { "Get", "Set", "Default" };
                string[] zh_CN
                    = { "获取", "设置", "默认值" };
                string[] zh_TW
                    = { "獲取", "設置", "默認值" };

                string[] items = IniSettings.LoadLanguage("mm/publicbutton",
                    k, zh_CN, zh_TW);

                int j = 0, i = 0;

                btnGetAll.Text = items[i++];
                btnSetAll.Text = items[i++];
                btnDefAll.Text = items[i++];
            }
            catch { }

            // 更新基本参数设置gruop，设备ID读取和协议地址
            try
            {
                string[] k
                    = {	"Basic Parameters Settings"
                    ,	 "Byte Offset"
                    ,    "Out Interval"
                    ,    "Pulse Width"
                    ,    "Pulse Period"
                    ,    "Work Mode"
                    ,    "Command"
                    ,    "Active"
                    ,    "Passive"
                    ,    "Auto Read Type"
                    ,    "Auto Read Interval"
                    ,    "Auto Read Delay"
                    ,    "Output Mode"
                    ,    "Same ID interval"
                    ,    "Buzzer"
                    ,    "Access Pwd"
                    ,    "Memory Block"
                    ,    "Start(Word)"
                    ,    "Length(Word)"
                    };
                string[] zh_CN
                    = {	"基本参数设置"
                    ,	 "数据偏移"
                    ,    "输出周期"
                    ,    "脉冲宽度"
                    ,    "脉冲周期"
                    ,    "工作模式"
                    ,    "应答方式"
                    ,    "主动方式"
                    ,    "被动方式"
                    ,    "自动读取类型"
                    ,    "自动读取间隔"
                    ,    "自动读取延时"
                    ,    "通讯模式"
                    ,    "相同ID输出间隔"
                    ,    "嗡鸣器"
                    ,    "访问密码"
                    ,    "其他区域"
                    ,    "起始地址"
                    ,    "数据长度"
                    };
                string[] zh_TW
                    = {	 "基本參數配置"
                    ,    "數據偏移"
                    ,    "輸出周期"
                    ,    "脈衝寬度"
                    ,    "脈衝周期"
                    ,    "工作模式"
                    ,    "應答方式"
                    ,    "主動方式"
                    ,    "被動方式"
                    ,    "自動讀取類型"
                    ,    "自動讀取間隔"
                    ,    "自動讀取延時"
                    ,    "通訊模式"
                    ,    "相同ID輸出間隔"
                    ,    "蜂嗚器"
                    ,    "訪問密碼"
                    ,    "其他區域"
                    ,    "起始地址"
                    ,    "數據長度"
                    };

                string[] items = IniSettings.LoadLanguage("mm/advancedbase/basesettings",
                    k, zh_CN, zh_TW);

                int j = 0, i = 0;

                grbBase.Text = items[i++];
                lblByteOffset.Text = items[i++];
                lblOutInterval.Text = items[i++];
                lblPulseWidth.Text = items[i++];
                lblPulsePeriod.Text = items[i++];
                lblWorkMode.Text = items[i++];

                // Clearing Items resets SelectedIndex, so the current choice is saved in j and
                // restored after the three translated entries are re-added.
                j = cmbWorkMode.SelectedIndex;
                cmbWorkMode.Items.Clear();
                cmbWorkMode.Items.Add(items[i++]);
                cmbWorkMode.Items.Add(items[i++]);
                cmbWorkMode.Items.Add(items[i++]);
                cmbWorkMode.SelectedIndex = j;

                lblReadType.Text = items[i++];
                lblReadInterval.Text = items[i++];
                lblReadDelay.Text = items[i++];
                lblOutputMode.Text = items[i++];
                lblSameIDinterval.Text = items[i++];
                lblBeep.Text = items[i++];
                lblAccessPwd.Text = items[i++];
                lblMemory.Text = items[i++];

                // The memory block list is rebuilt by firmware version: four entries without a
                // reader or below 123, five from 123, eight from 125. The restored index j
                // therefore has to fit the rebuilt count. The block names themselves are not
                // translated.
                j = cmbMBlock.SelectedIndex;
                cmbMBlock.Items.Clear();
                cmbMBlock.Items.Add("RFU");
                cmbMBlock.Items.Add("EPC");
                cmbMBlock.Items.Add("TID");
                cmbMBlock.Items.Add("USER");
                if (ADCommand.ADRcp != null
                    && ADCommand.ADRcp.VersionNumber >= 123)
                {
                    cmbMBlock.Items.Add("RFU+TID+USER");
                }

                if (ADCommand.ADRcp != null
                    && ADCommand.ADRcp.VersionNumber >= 125)
                {
                    cmbMBlock.Items.Add("Johar");
                    cmbMBlock.Items.Add("NVM2D");
                    cmbMBlock.Items.Add("LED");
                }

                cmbMBlock.SelectedIndex = j;

                lblStartAddress.Text = items[i++];
                lblLength.Text = items[i++];
            }
            catch { }

            try
            {
                string[] k
                    = {   "Device Id"
                        , "Device Id"
                        , "RS485 Protocol Address Settings"
                        , "Address"
                    };
                string[] zh_CN
                    = {   "设备ID"
                        , "设备ID"
                        , "RS485协议地址设置"
                        , "协议地址"
                    };
                string[] zh_TW
                    = {   "設備ID"
                        , "設備ID"
                        , "RS485協議地址配置"
                        , "協議地址"
                    };
                // The Device Id key appears twice because it labels both the group box and its
                // first row.
                string[] items = IniSettings.LoadLanguage("mm/advancedbase/customdefine",
                    k, zh_CN, zh_TW);

                int j = 0, i = 0;

                grbDeviceId.Text = items[i++];
                lblDeviceId.Text = items[i++];
                grbAddress.Text = items[i++];
                lblAddress.Text = items[i++];
            }
            catch { }
        }

        // 同步数据
        public override void syncParameters()
        {
            // Sets SyncProcessing and the base-class delay fields before the request sequence;
            // each syncSleepDelay below waits SyncDelayTime.
            SyncProcessing = true;

            // 延时
            SyncSleepdelay = 20;
            SyncDelayTime = 4;

            syncSleepDelay(SyncDelayTime);
            // Defaults are applied first, so any field a reply does not overwrite shows its
            // default rather than a stale value.
            DefBase();

            // Each request's boolean result is ignored and the sequence moves on regardless. When
            // ADRcp is null, every step except the waits does nothing.
            if (ADCommand.ADRcp != null
                && !GaltevoCommand.GetConfig(ADCommand.ADRcp))
            {
            }
            syncSleepDelay(SyncDelayTime);

            // mInfoType is set before sending, so a code 130 reply that is not 12 bytes is decoded
            // as device information. Types 2 and 3 follow the same pattern, but for type 2 the
            // decoder relies on the 12-byte length check instead.
            mInfoType = 1;
            if (ADCommand.ADRcp != null
                && !GaltevoCommand.GetInformation(ADCommand.ADRcp, 0x01))
            {
            }
            syncSleepDelay(SyncDelayTime);

            mInfoType = 2;
            if (ADCommand.ADRcp != null
                && !GaltevoCommand.GetInformation(ADCommand.ADRcp, 0x02))
            {
            }
            syncSleepDelay(SyncDelayTime);

            mInfoType = 3;
            if (ADCommand.ADRcp != null
                && !GaltevoCommand.GetInformation(ADCommand.ADRcp, 0x03))
            {
            }
            syncSleepDelay(SyncDelayTime);

            if (ADCommand.ADRcp != null
                && !GaltevoCommand.GetAddress(ADCommand.ADRcp))
            {
            }
            syncSleepDelay(SyncDelayTime);
        }

        // 数据解析
        public void ParseRsp(ProtocolPacket Data)
        {
            int i = 0;

            // Codes 129, 130 and 133 carry the configuration, information and address replies;
            // other codes are ignored. Each case reads Payload by position, so offsets must match
            // the device's layout.
            switch (Data.Code)
            {
                case 129:
                    {
                        i = 0;

                        // An empty configuration reply leaves the fields as they are, but still
                        // resets the password box below.
                        if (Data.Length > 0)
                        {
                            // Assigning an index outside a combo box's items, or a value outside a
                            // NumericUpDown's Minimum and Maximum, throws
                            // ArgumentOutOfRangeException, and nothing in this method catches it.
                            // For example, a read interval byte of 0 or 1 is below
                            // nudReadInterval's Minimum of 2.
                            cmbOutMode.SelectedIndex = Data.Payload[i++];
                            cmbWorkMode.SelectedIndex = Data.Payload[i++];
                            // The read type byte is one-based on the wire: byte 2 selects index 1,
                            // "6C", while byte 0 gives -1, which clears the selection.
                            cmbReadType.SelectedIndex = Data.Payload[i++] - 1;
                            nudReadInterval.Value = Data.Payload[i++];
                            nudReadDelay.Value = Data.Payload[i++];
                            nudByteOffset.Value = Data.Payload[i++];
                            nudOutInterval.Value = Data.Payload[i++];
                            nudPulseWidth.Value = Data.Payload[i++];
                            nudPulsePeriod.Value = Data.Payload[i++];
                            // Same ID interval occupies two bytes here, the pair SetBase writes
                            // high byte first; i then steps over both.
                            nudSameid.Value = ConvertData.ByteArrayToDecLong(Data.Payload, i, 2);
                            i += 2;
                            cmbBeep.SelectedIndex = Data.Payload[i++];
                            // Skips the four access password bytes. The password is never shown
                            // from the reader and is reset to zeros below.
                            i += 4;

                            cmbMBlock.SelectedIndex = Data.Payload[i++];
                            // Indexes 0 to 3 are single blocks with one start byte and one length
                            // byte. Higher indexes carry three start and length pairs, for RFU,
                            // TID and USER in that order.
                            if (cmbMBlock.SelectedIndex < 4)
                            {
                                nudMStart.Value = Data.Payload[i++];
                                nudMLength.Value = Data.Payload[i++];
                            }
                            else
                            {
                                nudMStartRFU.Value = Data.Payload[i++];
                                nudMLengthRFU.Value = Data.Payload[i++];
                                nudMStartTID.Value = Data.Payload[i++];
                                nudMLengthTID.Value = Data.Payload[i++];
                                nudMStartUSER.Value = Data.Payload[i++];
                                nudMLengthUSER.Value = Data.Payload[i++];
                            }
                            i += 7;
                        }
                        // Setting Text can raise TextChanged, which unmasks the box, so the flag
                        // is cleared and the mask restored afterwards. Reversing these lines would
                        // leave the zeros visible.
                        ftxtAccessPwd.Text = "00000000";
                        blnpasswordfirst = false;
                        ftxtAccessPwd.PasswordChar = blnpasswordfirst ? '\x0000' : '*';
                    }
                    break;
                case 130:
                    {
                        // Masking Type with 0x7F ignores its top bit. A 12-byte reply whose
                        // remaining Type bits are zero is shown as the hex device ID, whatever
                        // mInfoType holds.
                        if (Data.Length == 12
                            && (Data.Type & 0x7F) == 0x00)
                        {
                            txtDeviceId.Text = ConvertData.ByteArrayToHexString(Data.Payload, 0, (int)Data.Length);
                        }
                        else if (mInfoType == 0x01 && (Data.Type & 0x7F) == 0x00)
                        {
                            // Information type 1 layout: bytes 0–3 are the product ID in hex, 4–7
                            // a DL value in decimal, and 8–23 the OTA string in hex. Bytes 17, 18
                            // and 19 are printed in decimal as the date parts.
                            string PID = ConvertData.ByteArrayToHexString(Data.Payload, 0, 4);
                            string DL = ConvertData.ByteArrayToDecLong(Data.Payload, 4, 4).ToString();
                            string OTA = ConvertData.ByteArrayToHexString(Data.Payload, 8, 16);

                            txtDeviceInfo.Text
                                = "Date: [" + Data.Payload[17].ToString() + "/"
                                + Data.Payload[18].ToString() + "/"
                                + Data.Payload[19].ToString() + "]-";
                            txtDeviceInfo.Text += "PID: [" + PID + "] DL: [" + DL + "] Ota: [" + OTA + "]";
                        }
                        else if (mInfoType == 0x03 && (Data.Type & 0x7F) == 0x00)
                        {
                            txtDeviceMac.Text = ConvertData.ByteArrayToHexString(Data.Payload, 0, (int)Data.Length);
                        }
                    }
                    break;
                case 133:
                    {
                        if (Data.Length > 0)
                        {
                            // With a payload, the address is big-endian: bytes 0x01, 0x2C give 1 ×
                            // 256 + 44 = 300.
                            txtAddr.Text = (Data.Payload[0] * 256 + Data.Payload[1]).ToString();
                        }
                        else
                        {
                            // Without a payload, the address comes from the packet header with
                            // Address[1] as the high byte. When Type's low seven bits are zero,
                            // the reader object's Address is updated to it as well.
                            txtAddr.Text = (Data.Address[1] * 256 + Data.Address[0]).ToString();

                            if ((Data.Type & 0x7F) == 0x00)
                            {
                                ADCommand.ADRcp.Address = Data.Address[1] * 256 + Data.Address[0];
                            }
                        }
                    }
                    break;
            }
        }

        private void cmbReadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!pnlReadType.Visible)
            {
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = false;
            }
            else
            {
                // Extra panels are shown only for even, nonzero read type indexes, 2 ("6C+Data")
                // and 4 ("6C+Data(QUICK)"), and only while the read type panel itself is visible.
                pnlAdditionalData1.Visible
                    = pnlAdditionalData2.Visible
                    = (cmbReadType.SelectedIndex > 0) && (cmbReadType.SelectedIndex % 2 == 0);
            }
        }

        // 基本设置/获取/设置/默认
        private void GetBase()
        {
            // Sends a single configuration request; unlike syncParameters, it neither resets the
            // fields first nor waits afterwards.
            GaltevoCommand.GetConfig(ADCommand.ADRcp);
        }

        /// <summary>
        /// Builds the configuration payload in the order listed below and sends it with SetConfig:
        /// 12 setting bytes, 4 password bytes, the block index and 10 block bytes, 27 bytes in all.
        /// </summary>
        private void SetBase()
        {
            // 输出模式
            // 工作模式
            // 读取类型
            // 读取间隔
            // 读取延时
            // 同步字节偏移量
            // 输出周期
            // 脉冲长度
            // 脉冲输出周期
            // 剔除时间
            // 密码
            // 内存块
            // 起始地址
            // block长度

            System.Collections.Generic.List<byte> List = new System.Collections.Generic.List<byte>();

            List.Add((byte)cmbOutMode.SelectedIndex);
            List.Add((byte)cmbWorkMode.SelectedIndex);
            // Converts back to the one-based wire value, the inverse of ParseRsp: index 1 ("6C")
            // is sent as 2.
            List.Add((byte)(cmbReadType.SelectedIndex + 1));
            List.Add((byte)nudReadInterval.Value);
            List.Add((byte)nudReadDelay.Value);
            List.Add((byte)nudByteOffset.Value);
            List.Add((byte)nudOutInterval.Value);
            List.Add((byte)nudPulseWidth.Value);
            List.Add((byte)nudPulsePeriod.Value);
            // The interval is split into high and low bytes with decimal arithmetic and truncating
            // casts. For 600, 600 / 256 = 2.34375 becomes 0x02, and 600 % 256 = 88 becomes 0x58.
            List.Add((byte)(nudSameid.Value / 0x100));
            List.Add((byte)(nudSameid.Value % 0x100));
            List.Add((byte)cmbBeep.SelectedIndex);

            // The masked field allows up to 8 hex digits. Deleted digits count as its '0'
            // placeholder, so 4 bytes always come back.
            byte[] bytePwd = ConvertData.HexStringToByteArray(ftxtAccessPwd.Text.PadRight(8, '0'));
            List.Add(bytePwd[0]);
            List.Add(bytePwd[1]);
            List.Add(bytePwd[2]);
            List.Add(bytePwd[3]);
            List.Add((byte)cmbMBlock.SelectedIndex);

            // Below index 4, the short panel's start and length fill the first pair; otherwise the
            // RFU pair does. The TID and USER pairs and four zero bytes always follow, so the tail
            // after the block byte is always 10 bytes.
            if (cmbMBlock.SelectedIndex < 4)
            {
                List.Add((byte)nudMStart.Value);
                List.Add((byte)nudMLength.Value);
            }
            else
            {
                List.Add((byte)nudMStartRFU.Value);
                List.Add((byte)nudMLengthRFU.Value);
            }
            List.Add((byte)nudMStartTID.Value);
            List.Add((byte)nudMLengthTID.Value);
            List.Add((byte)nudMStartUSER.Value);
            List.Add((byte)nudMLengthUSER.Value);

            List.Add((byte)0x00);
            List.Add((byte)0x00);
            List.Add((byte)0x00);
            List.Add((byte)0x00);

            GaltevoCommand.SetConfig(ADCommand.ADRcp, List.ToArray());
        }

        // 设置默认值
        private void DefBase()
        {
            // Defaults by index are RS485 output, Active work mode, the "6C" read type, an Enabled
            // beeper and the TID block with start 0 and length 6. Each SelectedIndex assignment
            // that changes the index fires its handler, so the read type panel shows, the WG and
            // extra data panels hide, and the short block row is chosen.
            cmbOutMode.SelectedIndex = 0x01;
            cmbWorkMode.SelectedIndex = 0x01;
            cmbReadType.SelectedIndex = 0x01;
            nudReadInterval.Value = 10;
            nudReadDelay.Value = 1;
            nudByteOffset.Value = 11;
            nudOutInterval.Value = 30;
            nudPulseWidth.Value = 10;
            nudPulsePeriod.Value = 15;
            nudSameid.Value = 2;
            cmbBeep.SelectedIndex = 0x01;
            ftxtAccessPwd.Text = "00000000";
            cmbMBlock.SelectedIndex = 0x02;
            nudMStart.Value = 0;
            nudMLength.Value = 6;
            nudMStartRFU.Value = 0;
            nudMLengthRFU.Value = 0;
            nudMStartTID.Value = 0;
            nudMLengthTID.Value = 6;
            nudMStartUSER.Value = 0;
            nudMLengthUSER.Value = 0;
        }

        private void GetDeviceId()
        {
            // Requests information type 2 without setting mInfoType, so its reply reaches
            // txtDeviceId only if it is 12 bytes long.
            GaltevoCommand.GetInformation(ADCommand.ADRcp, 0x02);
        }

        private void GetAddress()
        {
            GaltevoCommand.GetAddress(ADCommand.ADRcp);
        }

        private void SetAddress()
        {
            // btnSetAll_Click has checked the text.
            int iAddr = Convert.ToInt32(txtAddr.Text);
            // The address goes out high byte first, matching the order ParseRsp reads a code 133
            // payload: 65535 gives 0xFF, 0xFF, and 300 gives 0x01, 0x2C.
            ByteBuilder builderAddress = new ByteBuilder();
            builderAddress.Append((byte)(iAddr >> 8));
            builderAddress.Append((byte)(iAddr));

            GaltevoCommand.SetAddress(ADCommand.ADRcp, builderAddress.GetByteArray());
        }

        #region Event
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            syncParameters();
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            int iAddr;
            // Text that does not parse as an integer stops here, before either the configuration
            // or the address is sent.
            if (!int.TryParse(txtAddr.Text, out iAddr))
            {
                return;
            }
            // Configuration goes first, then a SyncDelayTime wait separates it from the address
            // command.
            SetBase();
            syncSleepDelay(SyncDelayTime);
            SetAddress();
        }

        private void btnDefAll_Click(object sender, EventArgs e)
        {
            DefBase();
        }

        private void cmbOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 2 to 5 are the WG26, WG34, WG66 and WG98 output modes. Both WG panels show
            // together, and only for these modes.
            pnlWG2.Visible
                = (cmbOutMode.SelectedIndex >= 0x02 && cmbOutMode.SelectedIndex <= 0x05);
            pnlWG1.Visible = pnlWG2.Visible;
        }

        private void cmbWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, "Command", hides the read type panel and with it both extra data panels.
            pnlReadType.Visible = cmbWorkMode.SelectedIndex > 0;
            if (!pnlReadType.Visible)
            {
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = false;
            }
            else
            {
                // Here only read type index 2 shows the extra panels.
                pnlAdditionalData1.Visible = pnlAdditionalData2.Visible = (cmbReadType.SelectedIndex == 0x02);
            }
        }

        private void cmbMBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 3 use the short start and length row, and index 4, the combined
            // RFU+TID+USER entry, uses the long three-row panel. Higher indexes use neither.
            if (cmbMBlock.SelectedIndex < 4)
            {
                pnlAdditionalDataLong.Visible = false;
                pnlAdditionalDataShort.Visible = true;
            }
            else if (cmbMBlock.SelectedIndex == 4)
            {
                pnlAdditionalDataShort.Visible = false;
                pnlAdditionalDataLong.Visible = true;
            }
            else
            {
                pnlAdditionalDataShort.Visible = false;
                pnlAdditionalDataLong.Visible = false;
                // Choosing index 7, the last entry, sets the RFU start to 1, which SetBase then
                // sends in the first block pair.
                if (cmbMBlock.SelectedIndex == 0x07)
                {
                    nudMStartRFU.Value = 0x0001;
                }
            }
        }

        private void ftxtAccessPwd_TextChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\x0000' turns masking off, so the first change after a reset
            // shows the text in clear, and later changes leave it unmasked.
            if (!blnpasswordfirst)
            {
                blnpasswordfirst = true;
                ftxtAccessPwd.PasswordChar = blnpasswordfirst ? '\x0000' : '*';
            }
        }
        #endregion
    }
}
