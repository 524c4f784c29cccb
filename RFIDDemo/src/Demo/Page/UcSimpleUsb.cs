/*
 * Provides a configuration page for a USB reader that reads and writes its work mode, output power
 * and virtual-keyboard output settings, and searches the last tag read for a number the user
 * types. Button handlers send commands through ADCommand, and ParseRsp turns the device's reply
 * packets back into control selections and fields. OutputDataArray is shared: 0x87 replies fill
 * it, and btnSetOutPut_Click rebuilds it before sending. powerItem holds the last power level the
 * device reported, so Set sends power only when the user changed it. mCheckdata holds the last
 * tag's EPC plus data hex text and is what btnCheckData_Click searches.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases;
using SOLRINIX.Device.Reader.Controls.Controls;
using SOLRINIX.Device.Reader;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// Concrete control class for a sample control.
    /// </summary>
    public partial class UcSimpleUsb : BaseControl
    {
        #region  Variable Clauses

        /// <summary>
        /// One hex parameter row per preset work mode; SetBase converts the row at
        /// cmbComm.SelectedIndex into bytes, so there must be exactly one row for each of the first
        /// three cmbComm items.
        /// </summary>
        public string[] commParamU = new string[3] { 
            "06 00 02 0A 01 02 1E 0A 0F 00 02 02 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00", //USB1型
            "06 01 02 0A 01 02 1E 0A 0F 00 02 02 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00", //USB1型
            "06 01 03 0A 01 02 1E 0A 0F 00 02 02 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00" };//USB1型	
        /// <summary>
        /// Holds cmbTxPwr's index as last reported by a 0x50 reply; btnSetAll_Click compares
        /// against it to decide whether the power command is needed.
        /// </summary>
        private int powerItem = 0; // UHF供电方式：0内供电,1外供电;

        #endregion
        #region 界面与命令解析

        /// <summary>
        /// Constructor of UcSimpleUsb.
        /// </summary>
        public UcSimpleUsb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Change the languages on this form.
        /// </summary>
        public override void ChangeLanguage()
        {
            #region 多个界面使用相同翻译
            // Each language group has its own try block, so a failure in one group leaves the
            // texts already set and the other groups unaffected.
            try
            {
                string[] Strident = new string[] { "Get", "Set", "Default" };
                string[] English = new string[] { "获取", "设置", "默认值" };
                string[] TwChinese = new string[] { "獲取", "設置", "默認值" };
                // The returned array is read in order with j, so its entries must line up with the
                // Strident order.
                string[] strs2 = IniSettings.LoadLanguage(@"mm/publicbutton", Strident, English, TwChinese);
                int i = 0, j = 0;

                btnGetAll.Text = strs2[j++];
                btnSetAll.Text = strs2[j++];
                btnDefAll.Text = strs2[j++];
            }
            catch { }
            #endregion
            #region 当前界面翻译
            try
            {
                string[] Strident = new string[] { 
                    "Basic Parameters Settings",            
                    "Work Mode",
                    "Write Tag Mode", "Read Tag Mode", "TID Visual Keyboard Mode", "Custom mode (not suitable, please modify)",
                    "Get", "Set", "Default"
                 };
                string[] English = new string[] { 
                    "基本参数设置", 
                    "工作模式",
                    "数据写入模式", "EPC数据读取模式", "TID数据读取模式", "自定义模式(不适合快速设置,请修改)", 
                    "获取", "设置", "默认值" 
                };
                string[] TwChinese = new string[] {
                    "基本參數配置",
                    "工作模式",
                    "數據寫入模式", "EPC數據讀取模式", "TID數據讀取模式", "自定義模式(不適合快速設置,請修改)",
                    "獲取", "設置", "默認值"
                };
                string[] strs = IniSettings.LoadLanguage(@"mm/simpleusb/base", Strident, English, TwChinese);
                int i = 0, j = 0;

                grbBase.Text = strs[j++];
                lblComm.Text = strs[j++];
                // Clearing Items resets the selection, so the index is saved and put back;
                // restoring it fires cmbComm_SelectedIndexChanged and refreshes the mode-dependent
                // layout.
                i = cmbComm.SelectedIndex;
                cmbComm.Items.Clear();
                // Four mode items are added from strs[2] to strs[5], keeping the same positions
                // the designer list and ParseRsp use.
                cmbComm.Items.Add(strs[j++]);
                cmbComm.Items.Add(strs[j++]);
                cmbComm.Items.Add(strs[j++]);
                cmbComm.Items.Add(strs[j++]);
                cmbComm.SelectedIndex = i;
            }
            catch { }

            try
            {
                string[] Strident = new string[] 
                { 
                    "Out Power", 
                    "The nonlinear relationship between power and distance can be adjusted as needed",
                    "Get", "Set", "Default"
                };
                string[] English = new string[] { 
                    "发送功率大小", 
                    "功率和距离非线性关系,按需要调整", 
                    "获取", "设置", "默认值" 
                };
                string[] TwChinese = new string[] {
                    "發送功率大小", 
                    "功率和距離非線性關係,按需要調整", 
                    "獲取", "設置", "默認值"
                };
                string[] strs = IniSettings.LoadLanguage(@"mm/simpleusb/power", Strident, English, TwChinese);
                int i = 0, j = 0;

                lblTxPwr.Text = strs[j++];
                lblTxPwrSymbol.Text = strs[j++];
                btnGetTxPower.Text = strs[j++];
                btnSetTxPower.Text = strs[j++];
                btnDefTxPower.Text = strs[j++];
            }
            catch { }
            try
            {
                string[] Strident = new string[] { 
                    "Data Output Format Settings",
                    "Out Mode:",
                    "Disable(Check data Online)",
                    "Virtual Keyboard(USB)"
                };
                string[] English = new string[] { 
                    "数据输出格式设置", 
                    "功能选择",
                    "停用虚拟键盘(可在线测试数据是否正确)",      
                    "启用虚拟键盘/仿真键盘输出(USB)"
                };
                string[] TwChinese = new string[] {
                    "數據輸出格式配置", 
                    "功能選擇:",
                    "停用虛擬鍵盤(可在線檢測數據是否正確)",      
                    "啟用虛擬鍵盤/仿真鍵盤輸出(USB)"
                };
                string[] strs = IniSettings.LoadLanguage(@"mm/simpleusb/visualkeyboard", Strident, English, TwChinese);
                int i = 0, j = 0;

                grbVK.Text = strs[j++];
                lblOutEnabled.Text = strs[j++];
                i = cmbOutEnabled.SelectedIndex;
                cmbOutEnabled.Items.Clear();
                // Only two items are added, matching the two-entry Disable / Virtual Keyboard list
                // that VK_OutputData and the 0x87 reply index into.
                for (int k = 0; k < 2; k++)
                { cmbOutEnabled.Items.Add(strs[j++]); }
                cmbOutEnabled.SelectedIndex = i;
                tagDataRead1.ChangeLanguage();
            }
            catch { }
            #endregion
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // BeginInvoke defers the work until the current message finishes; Init_TxPower must
            // run first so cmbTxPwr has items before the defaults select index 15.
            BeginInvoke(new MethodInvoker(delegate()
            {
                try
                {
                    Init_TxPower(); //初始化发送功率
                    this.btnDefAll_Click(btnDefAll, e); // 读写器参数
                }
                catch { }
            }));
        }

        /// <summary>
        /// 解析命令。
        /// </summary>
        /// <param name="packet">命令的数据对象。</param>
        public void ParseRsp(ProtocolPacket packet)
        {
            // 解析命令反馈
            int OptPos = 0;

            switch (packet.Code)
            {
                // Masking with 0x7F ignores the top bit of Type, so both forms of types 0x02 and
                // 0x05 are accepted as tag-read replies.
                case 0x20:
                    if ((packet.Type & 0x7F) == 0x02 || (packet.Type & 0x7F) == 0x05)
                    {
                        TagInfo info = ADCommand.ADRcp.ParsePacket(packet);
                        // Stores the tag's EPC and data as one hex string so btnCheckData_Click
                        // can search across both parts.
                        mCheckdata = info.EPCString + info.DataString;
                        tagDataRead1.InputValue(info.EPCString, info.DataString);
                    }
                    break;

                case 0x50:
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        // Reverses the mapping used in btnSetTxPower_Click: in "M" mode the list
                        // starts at 15dBm, so a payload of 30 selects index 15; otherwise the
                        // payload is the index itself.
                        if (ADCommand.CheckDeviceMode("M"))
                            cmbTxPwr.SelectedIndex = packet.Payload[0] - 15;
                        else
                            cmbTxPwr.SelectedIndex = packet.Payload[0];
                        // Remembering the reported index lets btnSetAll_Click skip resending an
                        // unchanged power level.
                        powerItem = cmbTxPwr.SelectedIndex;
                    }
                    break;

                case (byte)0x81:
                    OptPos = 0;
                    if (packet.Length > 0)
                    {
                        try
                        {
                            /*	说明：
                             * 基本的设置：用第3、17、18、19列来确定，其他的设置为应用方面的设置。
                            /*创建对象,获取控件数据*/
                            bool isfind = false;
                            // Only payload bytes 1, 2, 16, 17 and 18 decide which preset mode the
                            // device is in; the remaining bytes are not checked.
                            if (packet.Payload[1] == 0x00) { cmbComm.SelectedIndex = 0; isfind = true; }
                            else if (packet.Payload[1] == 0x01)
                            {
                                if (packet.Payload[2] == 0x02) { cmbComm.SelectedIndex = 1; isfind = true; }
                                else if (packet.Payload[2] == 0x03 && packet.Payload[16] == 0x02 && packet.Payload[17] == 0x00 && packet.Payload[18] == 0x06) { cmbComm.SelectedIndex = 2; isfind = true; }
                            }
                            else { }
                            if (!isfind)
                            {
                                // Unmatched settings select the last item, which sends
                                // cmbComm_SelectedIndexChanged into its default branch and shows
                                // the custom-mode hint.
                                cmbComm.SelectedIndex = cmbComm.Items.Count - 1;
                                Application.DoEvents();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    } break;

                // 设置设备硬件输出
                case (byte)0x87:
                    OptPos = 0;
                    if (packet.Length > 0)
                    {
                        try
                        { // 创建对象,获取控件数据
                            // Copies the reply payload into OutputDataArray, which
                            // btnSetOutPut_Click later rebuilds and sends back with command 0x87.
                            OutputDataArray = ConvertData.GetData(packet.Payload, OptPos, (int)packet.Length);
                            /*	说明：
                             * 基本的设置：用OutputDataArray[0]来确定，其他的设置为应用方面的设置。 */
                            cmbOutEnabled.SelectedIndex = OutputDataArray[0] > 0 ? 1 : 0;
                            try
                            {
                                // Bytes 1, 2, 4 and 5 go to the tag view in the same positions
                                // VK_OutputData writes from OutParam; byte 3 is not used.
                                tagDataRead1.InputParam(
                                    (int)OutputDataArray[1],
                                    (int)OutputDataArray[2],
                                    (int)OutputDataArray[4],
                                    (int)OutputDataArray[5]);
                            }
                            catch { }
                        }
                        catch (Exception ex)
                        { MessageBox.Show(ex.ToString()); }
                    } break;
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Synchronising means reading everything back from the device, the same path as the Get
        /// button.
        /// </summary>
        public override void syncParameters()
        {
            btnGetAll_Click(btnGetAll, new EventArgs());
        }

        #region 参数设置控制

        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the keyboard group and forces output to Disable; index 1 shows it
            // without TID view; index 2 shows it with TID view; any other index hides it and shows
            // the custom-mode hint.
            switch (cmbComm.SelectedIndex)
            {
                case 0: // 
                    lblCommSymbol.Text = "";
                    grbVK.Visible = false;
                    cmbOutEnabled.SelectedIndex = 0;
                    tagDataRead1.SetTidView(false);
                    break;
                case 1:
                    lblCommSymbol.Text = "";
                    grbVK.Visible = true;
                    tagDataRead1.SetTidView(false);
                    break;
                case 2:
                    lblCommSymbol.Text = "";
                    grbVK.Visible = true;
                    tagDataRead1.SetTidView(true);
                    break;
                default:
                    lblCommSymbol.Text = IniSettings.GetLanguageString("For custom mode, please refer to advanced configuration for parameters", "自定义模式,参数請到高级配置查看");
                    grbVK.Visible = false;
                    tagDataRead1.SetTidView(false);
                    break;
            }
        }

        private void GetBase()
        {
            ADCommand.Command(0x81, 0x32, null);
        }
        private void SetBase()
        {
            // Any index above 2 (the custom item) is replaced by 1 because commParamU has only
            // three rows; the assignment also fires the change handler, so the page layout
            // follows.
            if (cmbComm.SelectedIndex > 2)
                cmbComm.SelectedIndex = 1;
            byte[] data = ConvertData.HexStringToByteArray(commParamU[cmbComm.SelectedIndex]);
            ADCommand.Command(0x81, 0x31, data);
        }

        #endregion

        #region 发送功率设置

        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            // Index 15 is 30dBm when Init_TxPower built the "M" list (15..30dBm) and 15dBm with
            // the other lists.
            cmbTxPwr.SelectedIndex = 15;
        }

        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x50, 0x00);
        }
        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            List<byte> data = new List<byte>();
            // In "M" mode the list starts at 15dBm, so index 15 is sent as byte 30; in other modes
            // the index is sent directly.
            if (ADCommand.CheckDeviceMode("M"))
                data.Add((byte)(cmbTxPwr.SelectedIndex + 15));
            else
                data.Add((byte)cmbTxPwr.SelectedIndex);

            ADCommand.Command(0x51, 0x00, data.ToArray());
        }

        private void Init_TxPower()
        {
            // The item list depends on the device mode: "M" gives 16 items from 15 to 30dBm, "I"
            // gives 34 items from 0 to 33dBm, and any other mode gives 31 items from 0 to 30dBm.
            if (ADCommand.CheckDeviceMode("M"))
            {
                this.cmbTxPwr.Items.Clear();
                for (int a = 0; a < 16; a++)
                {
                    this.cmbTxPwr.Items.Add(((a + 15).ToString() + "dBm"));
                }
            }
            else if (ADCommand.CheckDeviceMode("I"))
            {
                cmbTxPwr.Items.Clear();
                for (int a = 0; a <= 33; a++)
                {
                    this.cmbTxPwr.Items.Add(a.ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                for (int a = 0; a <= 30; a++)
                {
                    this.cmbTxPwr.Items.Add(a.ToString() + "dBm");
                }
            }
        }

        #endregion

        /// <summary>
        /// Tries three readings of the input in order (Wiegand number, plain decimal, hex) and
        /// stops at the first one found in mCheckdata; each attempt's exceptions are swallowed so a
        /// failure falls through to the next.
        /// </summary>
        private void btnCheckData_Click(object sender, EventArgs e)
        {
            lblAttenCheckData.Text = "";
            bool notDecimal = false;
            #region 输入为数字 韦根协议
            try
            {
                // For Wiegand, a decimal input of up to 10 digits is left-padded to 10 digits
                // (WG34) or 8 digits (otherwise), then split after 5 or 3 digits.
                if (RegexBase.IsDec(txtCheckData.Text.Trim()))
                {
                    int datalen = txtCheckData.Text.Trim().Length;
                    if (datalen <= 10)//检测管理编号
                    {
                        string databuff = txtCheckData.Text.Trim().PadLeft(chkIsWg34.Checked ? 10 : 8, '0');
                        int Addd = Convert.ToInt32(databuff.Substring(0, chkIsWg34.Checked ? 5 : 3));
                        // Example without WG34: "12345" pads to "00012345", giving Addd 0 and
                        // cardid 12345 (0x3039), so the bytes searched are 00 30 39.
                        int cardid = Convert.ToInt32(databuff.Substring(chkIsWg34.Checked ? 5 : 3));
                        byte[] databytes;
                        if (chkIsWg34.Checked)
                        {
                            databytes = new byte[4];
                            databytes[0] = (byte)(Addd >> 8);
                            databytes[1] = (byte)Addd;
                            databytes[2] = (byte)(cardid >> 8);
                            databytes[3] = (byte)cardid;
                        }
                        else
                        {
                            databytes = new byte[3];
                            databytes[0] = (byte)Addd;
                            databytes[1] = (byte)(cardid >> 8);
                            databytes[2] = (byte)cardid;
                        }

                        string databytesData = ConvertData.ByteArrayToHexString(databytes);
                        datalen = mCheckdata.IndexOf(databytesData);
                        // Only matches at even character offsets are kept so the hit starts on a
                        // byte boundary; a negative result leaves the loop because -1 % 2 is -1.
                        while ((datalen % 2) > 0)
                        {
                            datalen = mCheckdata.IndexOf(databytesData, datalen + 1);
                            if (datalen < 0) { break; }
                        }
                        Console.WriteLine(databytesData + "   " + datalen);
                        if (!(datalen < 0))
                        {
                            // The first argument marks the input kind (2 Wiegand, 0 decimal, 1
                            // hex); the position passed is one past the 1-based start shown in the
                            // label.
                            tagDataRead1.InputParam(2, (chkIsWg34.Checked ? 10 : 8), datalen / 2 + 2, databytes.Length);
                            lblAttenCheckData.ForeColor = Color.Green;
                            // Example: a match at character 6 is byte offset 3, so a 3-byte value
                            // reports "start 4 to 6" and passes 5 as its position.
                            lblAttenCheckData.Text = "search OK!,start " + (datalen / 2 + 1).ToString() + " to " + (datalen / 2 + databytes.Length).ToString() + " Type: Wiegand";
                            return;
                        }
                    }
                }
                else
                {
                    // Non-decimal input skips the plain decimal attempt and goes straight to hex;
                    // a decimal input whose Wiegand search failed still tries both.
                    notDecimal = true;
                }
            }
            catch { }
            #endregion
            #region 输入为数字
            try
            {
                if (!notDecimal)
                {
                    // Numbers that do not fit in a ulong throw here, and the catch moves on to the
                    // hex attempt.
                    ulong data = Convert.ToUInt64(txtCheckData.Text.Trim());

                    byte[] databytes = TagInfo.DecLongToByteArray(data);
                    string databytesData = ConvertData.ByteArrayToHexString(databytes);
                    int datalen = mCheckdata.IndexOf(databytesData);
                    while ((datalen % 2) > 0)
                    {
                        datalen = mCheckdata.IndexOf(databytesData, datalen + 1);
                        if (datalen < 0) { break; }
                    }
                    Console.WriteLine(databytesData + "   " + datalen);
                    if (!(datalen < 0))
                    {
                        tagDataRead1.InputParam(0, txtCheckData.Text.Length, datalen / 2 + 2, databytes.Length);
                        lblAttenCheckData.ForeColor = Color.Green;
                        lblAttenCheckData.Text = "search OK!,start " + (datalen / 2 + 1).ToString() + " to " + (datalen / 2 + databytes.Length).ToString() + " Type: Decimal";
                        return;
                    }
                }
            }
            catch { }
            #endregion
            #region 输入为HEX
            try
            {
                // Only an even number of characters is tried as hex, one byte per character pair.
                if (txtCheckData.Text.Trim().Length % 2 == 0)
                {
                    byte[] databytes;
                    databytes = ConvertData.HexStringToByteArray(txtCheckData.Text.Trim());
                    if (databytes != null)
                    {
                        // Re-encoding the parsed bytes makes the search text come from the same
                        // ByteArrayToHexString conversion as the other two attempts.
                        string databytesData = ConvertData.ByteArrayToHexString(databytes);
                        int datalen = mCheckdata.IndexOf(databytesData);
                        while ((datalen % 2) > 0)
                        {
                            datalen = mCheckdata.IndexOf(databytesData, datalen + 1);
                            if (datalen < 0) { break; }
                        }
                        Console.WriteLine(databytesData + "   " + datalen);
                        if (!(datalen < 0))
                        {
                            tagDataRead1.InputParam(1, txtCheckData.Text.Length, datalen / 2 + 2, databytes.Length);
                            lblAttenCheckData.ForeColor = Color.Green;
                            lblAttenCheckData.Text = "search OK!,start " + (datalen / 2 + 1).ToString() + " to " + (datalen / 2 + databytes.Length).ToString() + " Type: Hex";
                            return;
                        }
                    }
                }
            }
            catch { }
            #endregion
            #region 输入泄露
            // Reached only when no attempt returned early, whether by a failed search or by an
            // exception.
            lblAttenCheckData.ForeColor = Color.Red;
            lblAttenCheckData.Text = "search error!";
            #endregion
        }

        #endregion

        #region 参数读取控制部分

        //默认
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // Selecting mode 1 runs cmbComm_SelectedIndexChanged and shows the keyboard group;
            // selecting output 1 hides the check panel through cmbOutEnabled_SelectedIndexChanged.
            cmbComm.SelectedIndex = 1;
            cmbOutEnabled.SelectedIndex = 1;
            tagDataRead1.Init();
            btnDefTxPower_Click(btnDefTxPower, e);
        }

        //读取
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            // Queries go out in the order base mode, output settings, power, with short pauses
            // that let the UI thread process pending messages between commands.
            GetBase();
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();

            btnGetOutPut_Click(btnGetOutPut, e);
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();

            btnGetTxPower_Click(btnGetTxPower, e);
        }

        private void btnGetOutPut_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x87, 0x32);
        }

        //设置
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            SetBase();
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();

            btnSetOutPut_Click(btnSetOutPut, e);
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            System.Windows.Forms.Application.DoEvents();

            // Power is sent only when the selection differs from the last reported level; command
            // 0xD2 follows only in that case.
            if (powerItem != cmbTxPwr.SelectedIndex)
            {
                btnSetTxPower_Click(btnSetTxPower, e);
                System.Threading.Thread.Sleep(20);
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                System.Windows.Forms.Application.DoEvents();
                ADCommand.Command(0xD2, 0x00);
            }
        }
        private void btnSetOutPut_Click(object sender, EventArgs e)
        {
            // OutputDataArray must be rebuilt from the current controls before it is sent,
            // otherwise the bytes from the last 0x87 reply would be written back.
            VK_OutputData();
            ADCommand.Command(0x87, 0x31, OutputDataArray);
        }

        private void cmbOutEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check panel is shown only while output is Disable (index 0) and hidden for
            // Virtual Keyboard.
            pnlCheckData.Visible = cmbOutEnabled.SelectedIndex == 0;
        }

        //初始化虚拟键盘设置数据
        private string OutputDataStopString = "00 00 08 01 02 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
        /// <summary>
        /// Template used by VK_OutputData for modes 1 and 2; its bytes 0, 1, 2, 4 and 5 are
        /// overwritten before sending.
        /// </summary>
        private string OutputDataString = "01 00 08 01 0B 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
        private string OutputDataTIDString = "01 01 18 01 0E 0C 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";

        /// <summary>
        /// Written both by 0x87 replies in ParseRsp and by VK_OutputData, so whichever ran last
        /// decides what the next read of it sees.
        /// </summary>
        private byte[] OutputDataArray;
        /// <summary>
        /// Empty until the first tag-read reply arrives, so searches before then find nothing and
        /// report "search error!".
        /// </summary>
        private string mCheckdata = "";
        private void VK_OutputData()
        {
            // Only modes 1 and 2 build a payload from the controls; modes 0 and custom send the
            // stop template unchanged.
            if (cmbComm.SelectedIndex == 1 || cmbComm.SelectedIndex == 2)
            {
                OutputDataArray = ConvertData.HexStringToByteArray(OutputDataString);
                OutputDataArray[0] = (byte)cmbOutEnabled.SelectedIndex;
                // OutParam is called once for each byte, and elements 0 to 3 go to payload bytes
                // 1, 2, 4 and 5, the positions ParseRsp reads for InputParam.
                OutputDataArray[1] = (byte)(tagDataRead1.OutParam())[0];
                OutputDataArray[2] = (byte)(tagDataRead1.OutParam())[1];
                OutputDataArray[4] = (byte)(tagDataRead1.OutParam())[2];
                OutputDataArray[5] = (byte)(tagDataRead1.OutParam())[3];
            }
            else
            {
                OutputDataArray = ConvertData.HexStringToByteArray(OutputDataStopString);
            }
        }
        #endregion
    }
}
