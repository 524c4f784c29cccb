/*
 * A settings page for a reader. The user reads, edits and writes a small set of parameters: the
 * output interface and mode, the tag data settings held by tagDataRead1, transmit power, and two
 * GPIO functions (trigger input on IO index 1 and output on IO index 4). The Get and Set handlers
 * send requests through GaltevoCommand to ADCommand.ADRcp and return at once, so the combo boxes
 * are filled only later, when response packets are passed to ParseRsp, which sorts them by command
 * code. The trigger and output mode combos are a simple front end over the raw GPIO fields (index,
 * type, in/out status, delay). setIOInputSelectitem/setIOOutputSelectitem and
 * btnSetIOTriggerMode_Click/btnSetIOOutMode_Click translate between the two. ChangeLanguage
 * rebuilds item lists but keeps the selected indices, so the order of the items carries meaning
 * and must stay fixed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;
using System.Threading;
using SOLRINIX.Device.Reader.Controls.Controls;

namespace Valsanex.LocalControls.Syravo.NewSettings
{
    public partial class ucASimpleSerial : SOLRINIX.Bases.Controls.BaseControl
    {
        public ucASimpleSerial()
        {
            InitializeComponent();
        }


        /// <summary>
        /// When true, cmbComm_SelectedIndexChanged skips refreshing the output panel and tag data
        /// view; cmbOutEnabled_SelectedIndexChanged has no such check.
        /// </summary>
        private bool setCommFlag = false;
        /// <summary>
        /// Power index last read from the device in ParseRsp (code 0x50); btnSetAll_Click sends
        /// power and updates the registry only when the combo differs from this value.
        /// </summary>
        private int powerItem = 0;

        /// <summary>
        /// The setup work is queued with BeginInvoke, so it runs on the UI thread after this
        /// handler returns and the control is shown. Init_TxPower must run before btnDefAll_Click
        /// because the default power is taken as the last item of cmbTxPwr.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            this.Show();


            this.BeginInvoke((MethodInvoker)(() =>
            {
                Init_TxPower();
                tagDataRead1.Init();
                this.btnDefAll_Click(btnDefAll, e);
            }));
        }

        /// <summary>
        /// Key events passed on to this page are ignored.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Each block loads one group of captions from IniSettings.LoadLanguage by key, with
        /// English, simplified and traditional defaults, and has its own try so a failure in one
        /// group leaves the other groups applied. Captions are taken in order with the running
        /// index j, so the array order must match the order in which the controls are assigned.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                string[] val, val1, val2;
                val = new string[] { "Get", "Set", "Default" };
                val1 = new string[] { "获取", "设置", "默认值" };
                val2 = new string[] { "獲取", "設置", "默認值" };
                string[] str = IniSettings.LoadLanguage("mm/publicbutton",
                      val, val1, val2);
                int i = 0, j = 0;

                btnGetAll.Text = str[j++];
                btnSetAll.Text = str[j++];
                btnDefAll.Text = str[j++];
            }
            catch
            { }
            try
            {
                string[] val, val1, val2;
                val = new string[] { "Basic Parameters Settings", "Work Mode", "Write Tag Mode", "Read Tag(Epc) Mode", "Read Tag(Epc+Tid) Mode", "Custom mode (not suitable, please modify)", "Get", "Set", "Default" };
                val1 = new string[] { "基本参数设置", "工作模式", "数据写入模式", "EPC数据读取模式", "TID数据读取模式", "自定义模式(不适合快速设置,请修改)", "获取", "设置", "默认值" };
                val2 = new string[] { "基本參數配置", "工作模式", "數據寫入模式", "EPC數據讀取模式", "TID數據讀取模式", "自定義模式(不適合快速設置,請修改)", "獲取", "設置", "默認值" };
                string[] str = IniSettings.LoadLanguage("mm/simpleserial/base",
                    val, val1, val2);
                int i = 0, j = 0;
                grbBase.Text = str[j++];

                // The combo is cleared and refilled with translated text, and the old
                // SelectedIndex is restored so the choice survives a language switch; the four
                // items must stay in the order ParseRsp and SetBase use (0 = none, 1/2 = active, 3
                // = custom).
                lblComm.Text = str[j++]; i = cmbComm.SelectedIndex; cmbComm.Items.Clear();
                cmbComm.Items.Add(str[j++]);
                cmbComm.Items.Add(str[j++]);
                cmbComm.Items.Add(str[j++]);
                cmbComm.Items.Add(str[j++]);
                cmbComm.SelectedIndex = i;
            }
            catch
            { }
            try
            {
                string[] val, val1, val2;
                val = new string[] { "Data Output Settings", "Out Mode:", "TTL/BLE/SPP/WIFI", "RS232/RS485/HID/TCPIP", "WG26", "WG34", "WG66", "WG98" };
                val1 = new string[] { "数据输出设置", "功能选择", "TTL/BLE/SPP/WIFI", "RS232/RS485/HID/TCPIP", "WG26", "WG34", "WG66", "WG98" };
                val2 = new string[] { "數據輸出配置", "功能選擇:", "TTL/BLE/SPP/WIFI", "RS232/RS485/HID/TCPIP", "WG26", "WG34", "WG66", "WG98" };
                string[] str = IniSettings.LoadLanguage("mm/simpleserial/output",
                        val, val1, val2);
                int i = 0, j = 0;
                // The first entry is the group title, which is skipped here, so the label takes
                // the second entry and the six remaining entries become output modes 0 to 5.
                j++;
                lblOutEnabled.Text = str[j++];
                i = cmbOutEnabled.SelectedIndex;
                cmbOutEnabled.Items.Clear();
                cmbOutEnabled.Items.Add(str[j++]);
                cmbOutEnabled.Items.Add(str[j++]);
                cmbOutEnabled.Items.Add(str[j++]);
                cmbOutEnabled.Items.Add(str[j++]);
                cmbOutEnabled.Items.Add(str[j++]);
                cmbOutEnabled.Items.Add(str[j++]);
                // Restoring the index raises cmbOutEnabled_SelectedIndexChanged, which re-applies
                // the tag data view for the current interface.
                cmbOutEnabled.SelectedIndex = i;
                tagDataRead1.ChangeLanguage();
            }
            catch
            { }
            try
            {
                string[] val, val1, val2;
                val = new string[] { "Out Power", "*The nonlinear relationship between power and distance can be adjusted as needed" };
                val1 = new string[] { "发送功率大小", "*功率和距离非线性关系,按需要调整" };
                val2 = new string[] { "發送功率大小", "*功率和距離非線性關係,按需要調整" };
                string[] str = IniSettings.LoadLanguage("mm/simpleserial/power",
                   val, val1, val2);
                int i = 0, j = 0;
                lblTxPwr.Text = str[j++];
                lblTxPwrSymbol.Text = str[j++];
            }
            catch
            { }
            try
            {
                string[] val, val1, val2;
                val = new string[] {
                        "GPIO Control","IO Index","IO Delay","IO Mode","Get", "Set", "Open", "Close",
                        "00-Disable","01-Input Mode","10-No Use","11-OutPut Mode",
                        "000-Low level effective no processing",
                        "001-High level effective no processing",
                        "010-Low level trigger reading",
                        "011-High level trigger reading",
                        "100-Low level input feedback",
                        "101-High level input feedback",
                        "110-Low level trigger reading and feedback signal",
                        "111-High level trigger reading and feedback signal",
                        "000-NO-Output NC signal for Command [Not auto reset]",
                        "001-NC-Output NO signal for Command [Not auto reset]",
                        "010-NO-Output NC signal for Reading [Delay auto reset]",
                        "011-NC-Output NO signal for Reading [Delay auto reset]",
                        "100-NO-Output NC signal for Command [Delay auto reset]",
                        "101-NC-Output NO signal for Command [Delay auto reset]" };
                val1 = new string[] {
                        "IO参数设置", "IO口", "IO延时", "IO模式", "获取", "设置", "开", "关", 
                        "00-不使用","01-输入模式","10-不使用","11-输出模式", 
                        "000-低电平有效不处理",
                        "001-高电平有效不处理",
                        "010-低电平触发读卡",
                        "011-高电平触发读卡",
                        "100-低电平输入反馈",
                        "101-高电平输入反馈",
                        "110-低电平触发读卡并反馈信号",
                        "111-高电平触发读卡并反馈信号",
                        "000-默认常开-命令输出闭合信号 [不自动复位]",
                        "001-默认常闭-命令输出断开信号 [不自动复位]",
                        "010-默认常开-读卡输出闭合信号 [延时自动复位]",
                        "011-默认常闭-读卡输出断开信号 [延时自动复位]",
                        "100-默认常开-命令输出闭合信号 [延时自动复位]",
                        "101-默认常闭-命令输出断开信号 [延时自动复位]"};
                val2 = new string[] { 
                        "IO參數配置", "IO口", "IO延時", "IO模式", "獲取", "設置", "開", "關", 
                        "00-禁用","01-輸入模式","10-未啟用","11-輸出模式", 
                        "000-低電平有效不處理",
                        "001-高電平有效不處理",
                        "010-低電平觸發讀卡",
                        "011-高電平觸發讀卡",
                        "100-低電平輸入反饋",
                        "101-高電平輸入反饋",
                        "110-低電平觸發讀卡並反饋信號",
                        "111-高電平觸發讀卡並反饋信號",
                        "000-默認常開-命令輸出閉合信號 [不自動復位]",
                        "001-默認常閉-命令輸出斷開信號 [不自動復位]",
                        "010-默認常開-讀卡輸出閉合信號 [延時自動復位]",
                        "011-默認常閉-讀卡輸出斷開信號 [延時自動復位]",
                        "100-默認常開-命令輸出閉合信號 [延時自動復位]",
                        "101-默認常閉-命令輸出斷開信號 [延時自動復位]"};
                string[] str = IniSettings.LoadLanguage("mm/qs/iooutsettings",
                        val, val1, val2);
                int i = 0, j = 0;

                grbGPIO.Text = str[j++];

                lblIOIndex.Text = str[j++];
                lblIODelay.Text = str[j++];
                lblIOMode.Text = str[j++];
                btnIOGet.Text = str[j++];
                btnIOSet.Text = str[j++];
                btnIOOpen.Text = str[j++];
                btnIOClose.Text = str[j++];

                // Forcing IO index 1 fires cmbIOIndex_SelectedIndexChanged, which enables the IO
                // mode, delay and Get controls, because they are disabled for index 0.
                cmbIOIndex.SelectedIndex = 1;

                i = cmbIOType.SelectedIndex; cmbIOType.Items.Clear();
                for (int x = 0; x < 4; x++)
                    cmbIOType.Items.Add(str[j++]);
                // Only the type combo is clamped to 0; the status combos accept -1, which leaves
                // them with no selection.
                if (i < 0) i = 0;
                cmbIOType.SelectedIndex = i;

                i = cmbIOInStatus.SelectedIndex; cmbIOInStatus.Items.Clear();
                // The eight input-status items map to bits 5 to 7 and the six output-status items
                // to bits 2 to 4 of the same byte, so their order fixes the values sent to the
                // device.
                for (int x = 0; x < 8; x++)
                    cmbIOInStatus.Items.Add(str[j++]);
                cmbIOInStatus.SelectedIndex = i;

                i = cmbIOOutStatus.SelectedIndex; cmbIOOutStatus.Items.Clear();
                for (int x = 0; x < 6; x++)
                    cmbIOOutStatus.Items.Add(str[j++]);
                cmbIOOutStatus.SelectedIndex = i;
            }
            catch
            { }
            try
            {
                string[] val, val1, val2;
                val = new string[] { "Trigger Mode", "00-Disable", "01-Low level trigger reading", "02-High level trigger reading", "03-Custom mode (not suitable, please modify)", "Get", "Set"};
                val1 = new string[] { "触发模式", "00-禁用", "01-低电平触发读卡", "02-高电平触发读卡", "03-自定义模式(不适合快速设置,请修改)", "获取", "设置"};
                val2 = new string[] { "觸發模式", "00-禁用", "01-低電平觸發讀卡", "02-高電平觸發讀卡", "03-自定義模式(不適合快速設置,請修改)", "獲取", "設置"};
                string[] str = IniSettings.LoadLanguage("mm/simpleserial/ioinput", val, val1, val2);
                int i = 0, j = 0;
                // Items 0 to 3 must match the cases in setIOInputSelectitem,
                // btnSetIOTriggerMode_Click and cmbIOTriggerMode_SelectedIndexChanged, where 3
                // means custom.
                lblIOTriggerMode.Text = str[j++]; i = cmbIOTriggerMode.SelectedIndex; cmbIOTriggerMode.Items.Clear();
                cmbIOTriggerMode.Items.Add(str[j++]);
                cmbIOTriggerMode.Items.Add(str[j++]);
                cmbIOTriggerMode.Items.Add(str[j++]);
                cmbIOTriggerMode.Items.Add(str[j++]);
                cmbIOTriggerMode.SelectedIndex = i;
                btnGetIOTriggerMode.Text = str[j++];
                btnSetIOTriggerMode.Text = str[j++];
            }
            catch
            { }
            try
            {
                string[] val, val1, val2;
                val = new string[] { "IOOut Mode", "00-Disable", "01-NO-Output NC signal for Command [Not auto reset]", "02-NO-Output NC signal for Reading [Delay auto reset]", "03-NO-Output NC signal for Command [Delay auto reset]", "04-Custom mode (not suitable, please modify)", "Get", "Set" };
                val1 = new string[] { "输出模式", "00-禁用", "01-默认常开-命令输出闭合信号 [不自动复位]", "02-默认常开-读卡输出闭合信号 [延时自动复位]", "03-默认常开-命令输出闭合信号 [延时自动复位]", "04-自定义模式(不适合快速设置,请修改)", "获取", "设置" };
                val2 = new string[] { "輸出模式", "00-禁用", "01-默認常開-命令輸出閉合信號 [不自動復位]", "02-默認常開-讀卡輸出閉合信號 [延時自動復位]", "03-默認常開-命令輸出閉合信號 [延時自動復位]", "04-自定義模式(不適合快速設置,請修改)", "獲取", "設置" };
                string[] str = IniSettings.LoadLanguage("mm/qs/iooutput", val, val1, val2);
                int i = 0, j = 0;
                // Items 0 to 4 must match setIOOutputSelectitem and btnSetIOOutMode_Click, where 4
                // means custom.
                lblIOOutMode.Text = str[j++]; i = cmbIOOutMode.SelectedIndex; cmbIOOutMode.Items.Clear();
                cmbIOOutMode.Items.Add(str[j++]);
                cmbIOOutMode.Items.Add(str[j++]);
                cmbIOOutMode.Items.Add(str[j++]);
                cmbIOOutMode.Items.Add(str[j++]);
                cmbIOOutMode.Items.Add(str[j++]);
                cmbIOOutMode.SelectedIndex = i;
                btnGetIOOutMode.Text = str[j++];
                btnSetIOOutMode.Text = str[j++];
            }
            catch
            { }
            // The output mode row is shown only when a reader is connected and its device type is
            // F or T; btnGetAll_Click and btnSetAll_Click use this visibility to decide whether to
            // include the output mode.
            if (ADCommand.ADRcp != null)
            {
                if (ADCommand.CheckDeviceType("F") || ADCommand.CheckDeviceType("T"))
                    pnlIOOutMode.Visible = true;
            }
        }

        /// <summary>
        /// Syncing is the same as pressing Get: it sends every read request, and the results arrive
        /// later through ParseRsp.
        /// </summary>
        public override void syncParameters()
        {
            btnGetAll_Click(btnGetAll, new EventArgs());
        }

        /// <summary>
        /// 解析协议包
        /// </summary>
        /// <param name="packet">协议</param>
        public void ParseRsp(ProtocolPacket packet)
        {
            // The GPIO reply is read from the start of the payload; the index byte comes first, so
            // the packed mode byte and the delay sit one position later than in the param array
            // that btnIOSet_Click sends.
            int start = 0;

            switch (packet.Code)
            {
                // Tag read reply. The low seven bits of Type must be 2 or 5. EpcLen is the code
                // length that ADRcp.GetCodeLen gives for Payload[1], and it includes the two PC
                // bytes. Example: EpcLen 14 and Length 28 give PC = bytes 1–2, EPC = bytes 3–14
                // (12 bytes), and info = TidLen 28 − 14 − 2 = 12 bytes starting at byte 15.
                case 0x20:
                    if ((packet.Type & 0x7F) == 0x2 || (packet.Type & 0x7F) == 0x5)
                    {
                        int EpcLen = ADRcp.GetCodeLen(packet.Payload[1]);
                        int TidLen = packet.Length - EpcLen - 2;
                        string pc = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 1, 2);
                        string epc = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 1 + 2, EpcLen - 2);
                        string info = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 1 + EpcLen, TidLen);
                        tagDataRead1.InputValue(epc, info);
                    }
                    break;
                // Power reply: on "M" mode devices the list starts at 15 dBm, so a raw value of 26
                // selects index 11 ("26dBm"); on other devices the raw value is the index.
                case 0x50:
                    if ((packet.Type & 0x7F) == 0x0)
                    {
                        if (ADCommand.CheckDeviceMode("M"))
                            cmbTxPwr.SelectedIndex = packet.Payload[0] - 15;
                        else
                            cmbTxPwr.SelectedIndex = (int)packet.Payload[0];

                        // Remembering the index read from the device lets btnSetAll_Click skip
                        // sending power when the user has not changed it.
                        this.powerItem = cmbTxPwr.SelectedIndex;
                    }
                    break;
                // Configuration reply: byte 1 is the active flag and byte 2 is the protocol, the
                // same bytes SetBase writes. 1/2 selects item 1 and 1/3 selects item 2. A flag
                // above 1, or a protocol other than 2 or 3, selects the last (custom) item. A flag
                // of 0 selects item 0. In both of these cases the method returns before the output
                // mode and tag parameters are read.
                case 0x81:
                    {
                        if (packet.Length > 0)
                        {
                            if (packet.Payload[1] > 1 || (packet.Payload[2] != 3 && packet.Payload[2] != 2))
                            {
                                // Each SelectedIndex change here raises
                                // cmbComm_SelectedIndexChanged, which updates panel visibility
                                // before the output mode below is set.
                                cmbComm.SelectedIndex = cmbComm.Items.Count - 1;
                                return;
                            }
                            else if (packet.Payload[1] == 0)
                            {
                                cmbComm.SelectedIndex = 0;
                                return;
                            }
                            else if (packet.Payload[2] == 3)
                            {
                                cmbComm.SelectedIndex = 2;
                            }
                            else if (packet.Payload[2] == 2)
                            {
                                cmbComm.SelectedIndex = 1;
                            }
                            // Byte 0 is the output mode index and byte 5 goes into the third
                            // tagDataRead1 parameter; the other three parameters are read back
                            // from the control so they stay unchanged.
                            cmbOutEnabled.SelectedIndex = (int)packet.Payload[0];
                            tagDataRead1.InputParam(tagDataRead1.OutParam()[0],
                                tagDataRead1.OutParam()[1], packet.Payload[5],
                                tagDataRead1.OutParam()[3]);
                        }
                    }
                    break;
                // GPIO reply. The packed byte holds type in bits 0–1, output status in bits 2–4
                // and input status in bits 5–7. Example: 0x41 gives type 1, output status 0 and
                // input status 2, which setIOInputSelectitem turns into trigger mode 1. Byte 3 is
                // the delay.
                case 0xD6:
                    if ((packet.Type & 0x7F) == 0x0)
                    {
                        cmbIOIndex.SelectedIndex = packet.Payload[start];
                        int temp = packet.Payload[start + 1];
                        cmbIOType.SelectedIndex = temp & 0x03;
                        if (cmbIOType.SelectedIndex == 1 || cmbIOType.SelectedIndex == 3)
                            grbGPIO.Visible = true;
                        cmbIOOutStatus.SelectedIndex = (temp >> 2) & 0x07;
                        cmbIOInStatus.SelectedIndex = (temp >> 5) & 0x07;
                        nudIODelay.Value = (decimal)packet.Payload[start + 3];
                        // Only index 1 (input) updates the trigger mode combo and only index 4
                        // updates the output mode combo, and only for the types each mapping
                        // handles.
                        if (cmbIOIndex.SelectedIndex == 0x01 &&
                            (cmbIOType.SelectedIndex == 0x01 ||
                             cmbIOType.SelectedIndex == 0x00 ||
                            cmbIOType.SelectedIndex == 0x02))
                            setIOInputSelectitem();

                        if (cmbIOIndex.SelectedIndex == 0x04 &&
                            (cmbIOType.SelectedIndex == 0x03 ||
                            cmbIOType.SelectedIndex == 0x00||
                             cmbIOType.SelectedIndex == 0x02))
                            setIOOutputSelectitem();
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Applies the interface choice (comm) and output mode (output) to the panels. Interfaces 1
        /// and 2 show the output mode row and switch the TID view off or on. The output mode then
        /// sets the tag data length and visibility: 0/1 hide with length 12, 2 → 3, 3 → 4, 4 → 8,
        /// and any other value → 12 with the view shown. Any other comm, including -1 and the
        /// custom item, hides both.
        /// </summary>
        private void changeTagDataRead(int comm, int output)
        {
            if (comm == 1 || comm == 2)
            {
                if (comm == 1)
                {
                    this.pnlVKOutEnabled.Visible = true;


                    this.tagDataRead1.SetTidView(false);
                }
                else if (comm == 2)
                {
                    this.pnlVKOutEnabled.Visible = true;


                    this.tagDataRead1.SetTidView(true);
                }

                switch (output)
                {
                    case 0:
                    case 1:
                        {
                            tagDataRead1.SetMaxLen(false, 12);
                            if (tagDataRead1.Visible)
                                tagDataRead1.Visible = false;
                        }
                        break;
                    case 2:
                        {
                            tagDataRead1.SetMaxLen(true, 3);
                            if (!tagDataRead1.Visible)
                                tagDataRead1.Visible = true;
                        }
                        break;
                    case 3:
                        {
                            tagDataRead1.SetMaxLen(true, 4);
                            if (!tagDataRead1.Visible)
                                tagDataRead1.Visible = true;
                        }
                        break;
                    case 4:
                        {
                            tagDataRead1.SetMaxLen(true, 8);
                            if (!tagDataRead1.Visible)
                                tagDataRead1.Visible = true;
                        }
                        break;
                    default:
                        {
                            tagDataRead1.SetMaxLen(true, 12);
                            if (!tagDataRead1.Visible)
                                tagDataRead1.Visible = true;
                        }
                        break;
                }
            }
            else
            {
                if (tagDataRead1.Visible)
                    tagDataRead1.Visible = false;
                pnlVKOutEnabled.Visible = false;
            }

        }
        /// <summary>
        /// The setCommFlag check lets code change the interface selection without rebuilding the
        /// tag data view.
        /// </summary>
        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.setCommFlag == true)
                return;
            changeTagDataRead(cmbComm.SelectedIndex, cmbOutEnabled.SelectedIndex);
        }
        private void cmbOutEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeTagDataRead(cmbComm.SelectedIndex, cmbOutEnabled.SelectedIndex);
        }
        /// <summary>
        /// Only sends the read request; the combos change when the configuration reply reaches
        /// ParseRsp under code 0x81.
        /// </summary>
        private void GetBase()
        {
            GaltevoCommand.GetConfig(ADCommand.ADRcp);
        }
        private void SetBase()
        {
            // A fixed configuration frame is used as a template; only bytes 0, 1, 2 and 5 are
            // taken from the UI, and all other bytes are sent as written here.
            string val = "01 00 02 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00";
            byte[] val1 = SOLRINIX.Bases.ConvertData.HexStringToByteArray(val);
            val1[0] = (byte)cmbOutEnabled.SelectedIndex;
            // Bytes 1 and 2 are the inverse of the 0x81 parsing in ParseRsp: item 1 writes 1/2,
            // item 2 writes 1/3, and any other item writes 0/2.
            val1[1] = (cmbComm.SelectedIndex == 1 || cmbComm.SelectedIndex == 2) ? (byte)1 : (byte)0;
            val1[2] = (cmbComm.SelectedIndex == 2) ? (byte)3 : (byte)2;
            // Byte 5 takes the third tagDataRead1 parameter, the same slot ParseRsp fills from the
            // reply.
            val1[5] = (byte)tagDataRead1.OutParam()[2];

            GaltevoCommand.SetConfig(ADCommand.ADRcp, val1);
        }
        /// <summary>
        /// Fills the power list to suit the device: "M" mode gives 15–30 dBm (16 items, index = dBm
        /// − 15), other devices give 0–30 dBm (31 items, index = dBm). ParseRsp and
        /// btnSetTxPower_Click use the same offset.
        /// </summary>
        private void Init_TxPower()
        {
            if (ADCommand.CheckDeviceMode("M"))
            {
                cmbTxPwr.Items.Clear();
                for (int i = 15; i <= 30; i++)
                {
                    cmbTxPwr.Items.Add((i).ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i <= 30; i++)
                {
                    cmbTxPwr.Items.Add((i).ToString() + "dBm");
                }
            }
        }
        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetTxPower(ADCommand.ADRcp);
        }

        /// <summary>
        /// Turns the list index back into dBm with the same offset as Init_TxPower; for example, on
        /// an "M" device index 11 sends 26.
        /// </summary>
        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            if (ADCommand.CheckDeviceMode("M"))
                GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)(cmbTxPwr.SelectedIndex + 15));
            else
                GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)cmbTxPwr.SelectedIndex);
        }

        /// <summary>
        /// The last item is 30 dBm on both kinds of device.
        /// </summary>
        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
        }
        /// <summary>
        /// Resets only the UI to defaults and sends nothing to the device; Set must be pressed to
        /// write these values. The output mode changes only for GPRS (2) or Ethernet (1)
        /// connections and otherwise keeps its current value.
        /// </summary>
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            cmbComm.SelectedIndex = 1;
            if (SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Initializer.CommType.GPRS)
                cmbOutEnabled.SelectedIndex = 2;
            else if (SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Initializer.CommType.Ethernet)
                cmbOutEnabled.SelectedIndex = 1;
            // Only the third tag data parameter is reset (to 10); the other three are passed back
            // unchanged.
            tagDataRead1.InputParam(tagDataRead1.OutParam()[0],
                tagDataRead1.OutParam()[1], 10,
                tagDataRead1.OutParam()[3]);
            cmbIOTriggerMode.SelectedIndex = 0;
            cmbIOOutMode.SelectedIndex = 0;
            btnDefTxPower_Click(btnDefTxPower, e);
        }
        /// <summary>
        /// Sends the configuration, the trigger mode, the output mode if its row is visible, and
        /// the power if it changed. Between commands it sleeps twice for 20 ms and pumps the
        /// message queue with Application.DoEvents, which gives the device time to answer and lets
        /// replies and repaints be handled on the UI thread.
        /// </summary>
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            SetBase();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            // The trigger mode step rewrites the raw GPIO combos (index 1, type, input status)
            // before it sends; it sends nothing for the custom trigger mode.
            btnSetIOTriggerMode_Click(btnSetIOTriggerMode, e);
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            if (pnlIOOutMode.Visible)
            {
                btnSetIOOutMode_Click(btnSetIOTriggerMode, e);
                Thread.Sleep(20);
                Application.DoEvents();
                Thread.Sleep(20);
                Application.DoEvents();
            }
            // The registry update is sent only in this branch, after a power change.
            if (this.powerItem != cmbTxPwr.SelectedIndex)
            {
                btnSetTxPower_Click(btnSetTxPower, e);
                Thread.Sleep(20);
                Application.DoEvents();
                Thread.Sleep(20);
                Application.DoEvents();

                GaltevoCommand.UpdateRegistry(ADCommand.ADRcp);
            }
        }
        /// <summary>
        /// Sends the configuration, power, trigger mode and, when its row is visible, output mode
        /// read requests in that order, with the same sleep and DoEvents pauses as btnSetAll_Click.
        /// Each combo is filled when its reply reaches ParseRsp.
        /// </summary>
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            GetBase();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            btnGetTxPower_Click(btnGetTxPower, e);
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            btnGetIOTriggerMode_Click(btnGetIOTriggerMode, e);
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            if (pnlIOOutMode.Visible)
            {
                btnGetIOOutMode_Click(btnGetIOOutMode, e);
                Thread.Sleep(20);
                Application.DoEvents();
                Thread.Sleep(20);
                Application.DoEvents();
            }
        }
        #region IO Control

        /// <summary>
        /// Index 0 has no mode, delay or Get, so those controls are disabled when it is selected.
        /// </summary>
        private void cmbIOIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlIOMode.Enabled = cmbIOIndex.SelectedIndex != 0x00;
            pnlIODelay.Enabled = btnIOGet.Enabled = pnlIOMode.Enabled;
        }

        /// <summary>
        /// Odd types (1 = input, 3 = output) show one status combo: 1 / 2 = 0 shows the input
        /// status and 3 / 2 = 1 shows the output status. Even types (unused) hide both.
        /// </summary>
        private void cmbIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIOType.SelectedIndex % 2 > 0)
            {
                cmbIOOutStatus.Visible = cmbIOType.SelectedIndex / 2 > 0;
                cmbIOInStatus.Visible = !cmbIOOutStatus.Visible;
            }
            else
            {
                cmbIOOutStatus.Visible = false;
                cmbIOInStatus.Visible = false;
            }
        }
        private void btnIOGet_Click(object sender, EventArgs e)
        {
            byte index = (byte)cmbIOIndex.SelectedIndex;
            GaltevoCommand.GetIOMode(ADCommand.ADRcp, index);
        }

        /// <summary>
        /// Index 0 is sent as a single fixed byte. Any other index sends four bytes: byte 0 holds
        /// the type in bits 0–1, the output status in bits 2–4 and the input status in bits 5–7,
        /// and byte 2 holds the delay in seconds.
        /// </summary>
        private void btnIOSet_Click(object sender, EventArgs e)
        {
            if (cmbIOIndex.SelectedIndex == 0x00)
            {
                GaltevoCommand.SetIOMode(ADCommand.ADRcp, 0x00, new byte[] { 0x64 });
            }
            else
            {
                byte index = (byte)cmbIOIndex.SelectedIndex;
                byte[] param = new byte[4] { 0, 0, 3, 0 };
                int item = 0;
                item = cmbIOType.SelectedIndex;
                // Math.Max turns an unselected (-1) status into 0; without it, shifting -1 would
                // set every higher bit of the packed byte. Example: type 3 with output status 2
                // gives 3 | (2 << 2) = 0x0B.
                item |= (Math.Max(cmbIOOutStatus.SelectedIndex, 0) << 2);
                item |= (Math.Max(cmbIOInStatus.SelectedIndex, 0) << 5);
                param[0] = (byte)item;
                // nudIODelay keeps the default NumericUpDown range of 0–100 because the designer
                // sets no limits, so the value fits in a byte.
                param[2] = (byte)nudIODelay.Value;
                GaltevoCommand.SetIOMode(ADCommand.ADRcp, index, param);
            }
        }

        /// <summary>
        /// Open and Close send a one-byte parameter, 1 or 0, for the selected index and do not
        /// change the stored mode.
        /// </summary>
        private void btnIOOpen_Click(object sender, EventArgs e)
        {
            byte index = (byte)cmbIOIndex.SelectedIndex;
            GaltevoCommand.SetIOMode(ADCommand.ADRcp, index, new byte[] { 0x01 });
        }

        private void btnIOClose_Click(object sender, EventArgs e)
        {
            byte index = (byte)cmbIOIndex.SelectedIndex;
            GaltevoCommand.SetIOMode(ADCommand.ADRcp, index, new byte[] { 0x00 });
        }

        /// <summary>
        /// Maps the raw input settings read for index 1 onto the trigger combo: unused types → 0,
        /// input with status 2 → 1, input with status 3 → 2, and any other combination → 3
        /// (custom). btnSetIOTriggerMode_Click does the reverse.
        /// </summary>
        private void setIOInputSelectitem()
        {
            if (this.cmbIOType.SelectedIndex == 0x00 || this.cmbIOType.SelectedIndex == 0x02)
            {
                this.cmbIOTriggerMode.SelectedIndex = 0x00;
            }
            else if (this.cmbIOType.SelectedIndex == 0x01 && this.cmbIOInStatus.SelectedIndex == 0x02)
            {
                this.cmbIOTriggerMode.SelectedIndex = 0x01;
            }
            else if (this.cmbIOType.SelectedIndex == 0x01 && this.cmbIOInStatus.SelectedIndex == 0x03)
            {
                this.cmbIOTriggerMode.SelectedIndex = 0x02;
            }
            else
            {
                this.cmbIOTriggerMode.SelectedIndex = 0x03;
            }
        }
        /// <summary>
        /// Maps the raw output settings for index 4 onto the output mode combo: unused types → 0,
        /// output with status 0, 2 or 4 → 1, 2 or 3, and anything else → 4 (custom).
        /// btnSetIOOutMode_Click does the reverse.
        /// </summary>
        private void setIOOutputSelectitem()
        {
            if (this.cmbIOType.SelectedIndex == 0x00 || cmbIOType.SelectedIndex == 0x02)
            {
                this.cmbIOOutMode.SelectedIndex = 0x00;
            }
            else if (this.cmbIOType.SelectedIndex == 0x03 && this.cmbIOOutStatus.SelectedIndex == 0x00)
            {
                this.cmbIOOutMode.SelectedIndex = 0x01;
            }
            else if (this.cmbIOType.SelectedIndex == 0x03 && this.cmbIOOutStatus.SelectedIndex == 0x02)
            {
                this.cmbIOOutMode.SelectedIndex = 0x02;
            }
            else if (this.cmbIOType.SelectedIndex == 0x03 && this.cmbIOOutStatus.SelectedIndex == 0x04)
            {
                this.cmbIOOutMode.SelectedIndex = 0x03;
            }
            else
            {
                this.cmbIOOutMode.SelectedIndex = 0x04;
            }
        }
        /// <summary>
        /// The hint label follows the trigger selection in the current language; -1 and 3 both show
        /// the custom-settings hint.
        /// </summary>
        private void cmbIOTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbIOTriggerMode.SelectedIndex)
            {
                case 0x00:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*Do not use IO input function!", "*不使用IO口输入功能!");
                    break;
                case 0x01:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*Trigger line (trigger) and low level (GND) connected, reader start reading tag!",
                        "*触发线(Trigger)和低电平(GND)相连,\r\n读卡启动读卡,未接低电平不读卡!");
                    break;
                case 0x02:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*Trigger line (trigger) and high level (5-12V) connected, reader start reading tag!",
                        "*触发线(Trigger)和高电平(5-12V)相连,\r\n读卡启动读卡,未接高电平不读卡!");
                    break;
                default:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*Look custom settings parameters from Advanced Settings!",
                        "*自定义设置参数到高級参数界面查看!");
                    break;
            }
        }

        /// <summary>
        /// The output hint follows the same pattern, with the default case covering custom and no
        /// selection.
        /// </summary>
        private void cmbIOOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbIOOutMode.SelectedIndex)
            {
                case 0x00:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*Do not use IO output function!", "*不使用IO口输出功能!");
                    break;
                case 0x01:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*The reader receives command and outputs the opening signal!", "*读卡器接收命令并输出开门信号,\r\n不自动输出关门信号!");
                    break;
                case 0x02:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*When the reader read tag,output signal,reset after 3 seconds!", "*读卡器读到卡后输出开门信号,\r\n3秒后输出关门信号!");
                    break;
                case 0x03:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*The reader receives command and outputs the opening signal,reset after 3 seconds!", "*读卡器接收命令并输出开门信号,\r\n3秒后输出关门信号!");
                    break;
                default:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("*Look custom settings parameters from Advanced Settings!", "*自定义设置参数到高級参数界面查看!");
                    break;
            }
        }
        /// <summary>
        /// Clearing the combo to 0 before the request means that if no reply arrives, the combo
        /// shows 0 rather than the previous value. Setting IO index 1 makes the request target the
        /// input pin, and ParseRsp maps the reply back into the trigger combo.
        /// </summary>
        private void btnGetIOTriggerMode_Click(object sender, EventArgs e)
        {
            cmbIOTriggerMode.SelectedIndex = 0;
            cmbIOIndex.SelectedIndex = 1;
            GaltevoCommand.GetIOMode(ADCommand.ADRcp,
                (byte)cmbIOIndex.SelectedIndex);
        }

        /// <summary>
        /// Writes the trigger choice into the raw GPIO combos for index 1 and sends it through
        /// btnIOSet_Click; modes 1 and 2 choose input type with input status 2 or 3. For custom or
        /// no selection the method returns without sending, but the index and type combos have
        /// already been changed.
        /// </summary>
        private void btnSetIOTriggerMode_Click(object sender, EventArgs e)
        {
            cmbIOIndex.SelectedIndex = 1;
            cmbIOType.SelectedIndex = 0;
            switch (cmbIOTriggerMode.SelectedIndex)
            {
                case 0:
                    cmbIOType.SelectedIndex = 0;
                    break;
                case 1:
                    cmbIOType.SelectedIndex = 1;
                    cmbIOInStatus.SelectedIndex = 2;
                    break;
                case 2:
                    cmbIOType.SelectedIndex = 1;
                    cmbIOInStatus.SelectedIndex = 3;
                    break;
                default:
                    return;
            }
            btnIOSet_Click(btnIOSet, e);
        }
        /// <summary>
        /// Same pattern as btnGetIOTriggerMode_Click, but for IO index 4 and the output mode combo.
        /// </summary>
        private void btnGetIOOutMode_Click(object sender, EventArgs e)
        {
            cmbIOOutMode.SelectedIndex = 0;
            cmbIOIndex.SelectedIndex = 4;
            GaltevoCommand.GetIOMode(ADCommand.ADRcp,
                (byte)cmbIOIndex.SelectedIndex);
        }

        /// <summary>
        /// Writes the output choice into the raw GPIO combos for index 4 before sending: modes 1, 2
        /// and 3 choose output type 3 with output status 0, 2 or 4. Mode 0 sends type 0, and custom
        /// or no selection returns without sending.
        /// </summary>
        private void btnSetIOOutMode_Click(object sender, EventArgs e)
        {
            cmbIOIndex.SelectedIndex = 4;
            cmbIOType.SelectedIndex = 0;
            switch (cmbIOOutMode.SelectedIndex)
            {
                case 0:
                    cmbIOType.SelectedIndex = 0;
                    break;
                case 1:
                    cmbIOType.SelectedIndex = 3;
                    cmbIOOutStatus.SelectedIndex = 0;
                    break;
                case 2:
                    cmbIOType.SelectedIndex = 3;
                    cmbIOOutStatus.SelectedIndex = 2;
                    break;
                case 3:
                    cmbIOType.SelectedIndex = 3;
                    cmbIOOutStatus.SelectedIndex = 4;
                    break;
                default:
                    return;
            }
            btnIOSet_Click(btnIOSet, e);
        }
        #endregion
    }
}
