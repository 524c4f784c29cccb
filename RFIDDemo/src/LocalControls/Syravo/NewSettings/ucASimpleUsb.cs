/*
 * Builds a settings panel for a reader in USB/keyboard-output mode that reads and writes four
 * groups of device settings: base communication preset, transmit power, output-card data, and
 * tag-data layout. The Get, Set and Default buttons fan out into device commands through
 * GaltevoCommand. Device replies come back through ParseRsp, which fills the combo boxes and the
 * shared fields powerItem, OutputDataArray and mCheckdata. The combo box selections drive both the
 * visible panels and the bytes that are sent. btnCheckData searches the last tag reply for a
 * number the user types and passes the match position to the tagDataRead1 layout control.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Device.Reader.Controls.Controls;

using SOLRINIX.Initializer;
using SOLRINIX.Security;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases;

namespace Valsanex.LocalControls.Syravo.NewSettings
{
    /// <summary>
    /// The user control is wired to its child controls only through InitializeComponent, which the
    /// constructor runs before anything else touches the controls.
    /// </summary>
    public class ucASimpleUsb : BaseControl
    {
        public ucASimpleUsb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取基础通讯参数的16进制字符串
        /// </summary>
        public string[] commParamU = new string[]{"01 00 02 0A 01 02 1E 0A 0F 00 01 02 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",
                                                  "01 01 02 0A 01 02 1E 0A 0F 00 01 02 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",
                                                  "01 01 03 0A 01 02 1E 0A 0F 00 01 02 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00"};

        /// <summary>
        /// Combo index of the power value last reported by a 0x50 reply; btnSetAll_Click compares
        /// against it so that power is only written when the selection changed. It starts at 0, so
        /// if no power reply has arrived, any selection other than the first entry is written.
        /// </summary>
        private int powerItem = 0;

        /// <summary>
        /// Shared byte buffer: VK_OutputData rebuilds it before every SetOutCard, and a 0x87 reply
        /// replaces it with the device's bytes. Only positions 0, 1, 2, 4 and 5 are read or written
        /// by this control.
        /// </summary>
        private byte[] OutputDataArray;
        /// <summary>
        /// Template copied by VK_OutputData for comm modes 1 and 2; positions 0, 1, 2, 4 and 5 are
        /// then overwritten from the UI.
        /// </summary>
        private string OutputDataString = "01 00 08 01 0B 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
        private string OutputDataTIDString = "01 01 18 01 0E 0C 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
        /// <summary>
        /// Template sent unchanged when the comm mode is 0 or custom.
        /// </summary>
        private string OutputDataStopString = "00 00 08 01 02 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
        /// <summary>
        /// Hex text of the tag bytes followed by the user bytes from the latest 0x20 reply;
        /// btnCheckData_Click searches it, treating every two characters as one byte.
        /// </summary>
        private string mCheckdata = "";

        private System.Windows.Forms.Panel pnlBase1;
        private System.Windows.Forms.Label lblCommSymbol;
        private System.Windows.Forms.Label lblComm;
        private System.Windows.Forms.ComboBox cmbComm;
        private System.Windows.Forms.Panel pnlTxPower;
        private System.Windows.Forms.Label lblTxPwrSymbol;
        private System.Windows.Forms.Button btnGetTxPower;
        private System.Windows.Forms.Button btnSetTxPower;
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Label lblTxPwr;
        private System.Windows.Forms.Button btnGetOutPut;
        private System.Windows.Forms.Button btnSetOutPut;
        private System.Windows.Forms.Panel pnlRegistry;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.Button btnDefTxPower;
        private System.Windows.Forms.GroupBox grbVK;
        private System.Windows.Forms.Panel pnlVKOutEnabled;
        private System.Windows.Forms.ComboBox cmbOutEnabled;
        private System.Windows.Forms.Label lblOutEnabled;
        private System.Windows.Forms.Label lblCheckTagValue;
        private SOLRINIX.Device.Reader.Controls.Controls.TagDataRead tagDataRead1;
        private System.Windows.Forms.Panel pnlCheckData;
        private System.Windows.Forms.TextBox txtCheckData;
        private System.Windows.Forms.Button btnCheckData;
        private System.Windows.Forms.Label lblCheckData;
        private System.Windows.Forms.Label lblAttenCheckData;
        private System.Windows.Forms.CheckBox chkIsWg34;

        private System.ComponentModel.IContainer components = null;

        #region  公共函数


        /** 
          * 功能简述   语言包初始化
        */
        public override void ChangeLanguage()
        {
            // Each language group sits in its own try, so a failed lookup or short result array
            // only leaves that group's controls untranslated and the later groups still run.
            try
            {
                string[] rKeys = { "Get", "Set", "Default" };
                string[] rChs = { "获取", "设置", "默认值" };
                string[] rCht = { "獲取", "設置", "默認值" };
                // LoadLanguage gets the key list plus simplified and traditional Chinese
                // fallbacks; vKeyCount then walks rValue in the same order as rKeys.
                string[] rValue = IniSettings.LoadLanguage("mm/publicbutton", rKeys, rChs, rCht);
                int vItemCount = 0;
                int vKeyCount = 0; btnGetAll.Text = rValue[vKeyCount++];
                btnSetAll.Text = rValue[vKeyCount++];
                btnDefAll.Text = rValue[vKeyCount++];
            }
            catch { }
            try
            {
                string[] rKeys = { "Basic Parameters Settings", "Work Mode", "Write Tag Mode", "Read Tag Mode", "TID Visual Keyboard Mode", "Custom mode (not suitable, please modify)", "Get", "Set", "Default" };
                string[] rChs = { "基本参数设置", "工作模式", "数据写入模式", "EPC数据读取模式", "TID数据读取模式", "自定义模式(不适合快速设置,请修改)", "获取", "设置", "默认值" };
                string[] rCht = { "基本參數配置", "工作模式", "數據寫入模式", "EPC數據讀取模式", "TID數據讀取模式", "自定義模式(不適合快速設置,請修改)", "獲取", "設置", "默認值" };
                string[] rValue = IniSettings.LoadLanguage("mm/simpleusb/base", rKeys, rChs, rCht);
                int vItemCount = 0;
                int vKeyCount = 0;

                grbBase.Text = rValue[vKeyCount++];

                lblComm.Text = rValue[vKeyCount++];
                // Clearing the items resets the selection, so the index is saved first and
                // restored after the four mode names (rValue[2] to rValue[5]) are added back in
                // the order that cmbComm_SelectedIndexChanged switches on.
                vItemCount = cmbComm.SelectedIndex;
                cmbComm.Items.Clear();
                cmbComm.Items.Add(rValue[vKeyCount++]);
                cmbComm.Items.Add(rValue[vKeyCount++]);
                cmbComm.Items.Add(rValue[vKeyCount++]);
                cmbComm.Items.Add(rValue[vKeyCount++]);
                // Restoring the index raises SelectedIndexChanged again, which reapplies the
                // visibility rules for the restored mode.
                cmbComm.SelectedIndex = vItemCount;
            }
            catch { }
            try
            {
                string[] rKeys = { "Out Power", "The nonlinear relationship between power and distance can be adjusted as needed", "Get", "Set", "Default" };
                string[] rChs = { "发送功率大小", "功率和距离非线性关系,按需要调整", "获取", "设置", "默认值" };
                string[] rCht = { "發送功率大小", "功率和距離非線性關係,按需要調整", "獲取", "設置", "默認值" };
                string[] rValue = IniSettings.LoadLanguage("mm/simpleusb/power", rKeys, rChs, rCht);
                int vItemCount = 0;
                int vKeyCount = 0;
                lblTxPwr.Text = rValue[vKeyCount++];
                lblTxPwrSymbol.Text = rValue[vKeyCount++];
                btnGetTxPower.Text = rValue[vKeyCount++];
                btnSetTxPower.Text = rValue[vKeyCount++];
                btnDefTxPower.Text = rValue[vKeyCount++];
            }
            catch { }

            try
            {
                string[] rKeys = { "Data Output Format Settings", "Out Mode:", "Disable(Check data Online)", "Virtual Keyboard(USB)" };
                string[] rChs = { "数据输出格式设置", "功能选择", "停用虚拟键盘(可在线测试数据是否正确)", "启用虚拟键盘/仿真键盘输出(USB)" };
                string[] rCht = { "數據輸出格式配置", "功能選擇:", "停用虛擬鍵盤(可在線檢測數據是否正確)", "啟用虛擬鍵盤/仿真鍵盤輸出(USB)" };
                string[] rValue = IniSettings.LoadLanguage("mm/simpleusb/visualkeyboard", rKeys, rChs, rCht);
                int vItemCount = 0;
                int vKeyCount = 0;
                grbVK.Text = rValue[vKeyCount++];

                lblOutEnabled.Text = rValue[vKeyCount++];
                // Same save-and-restore as for cmbComm; the two entries keep index 0 as disabled
                // and 1 as virtual keyboard, which VK_OutputData writes straight into byte 0.
                vItemCount = cmbOutEnabled.SelectedIndex;
                cmbOutEnabled.Items.Clear();
                for (int i = 0; i < 2; i++)
                {
                    cmbOutEnabled.Items.Add(rValue[vKeyCount++]);
                }
                cmbOutEnabled.SelectedIndex = vItemCount;

                // The embedded layout control translates its own captions.
                tagDataRead1.ChangeLanguage();
            }
            catch { }
        }
        #endregion

        #region 窗体控件事件


        /** 
          * 功能简述   加载初始数据
          */
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The device work is queued with BeginInvoke so it runs after the load handler
            // returns. Init_TxPower must run first because the default power step selects the last
            // entry of the list it builds; any exception in either step is swallowed.
            BeginInvoke(new MethodInvoker(delegate()
            {
                try
                {
                    Init_TxPower();
                    btnDefAll_Click(btnDefAll, e);
                }
                catch { }
            }));
        }

        /** 
          * 功能简述   键盘输入
        */
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {

        }

        #endregion

        #region 控件自带方法

        /** 
          * 功能简述    同步输入参数请求
        */
        public override void syncParameters()
        {
            // A parameter sync from the host simply issues the same three read requests as the Get
            // button.
            btnGetAll_Click(btnGetAll, new EventArgs());
        }

        /**
          * 函数名称：ParseRsp
          * 作 用：处理回复报文
          * 参 数：
          *            packet：处理的报文对象
          **/
        public void ParseRsp(ProtocolPacket packet)
        {
            // Only the low seven bits of packet.Type are compared; the top bit is masked off
            // before every check below.
            int iint;
            switch (packet.Code)
            {
                // 读输出卡数据
                case 0x20:
                    if ((packet.Type & 0x7F) == 0x02 || (packet.Type & 0x7F) == 0x05)
                    {
                        // The code length depends on Payload[1], and the user-data length is
                        // whatever remains of packet.Length after the code and two more bytes. For
                        // example, a code length of 14 and a packet length of 30 give 14 user
                        // bytes starting at payload index 15; the tag bytes are the 12 bytes from
                        // index 3.
                        int iCodeLength = ADRcp.GetCodeLen(packet.Payload[1]);
                        int ipUserLength = packet.Length - iCodeLength - 2;

                        string vCardType = ConvertData.ByteArrayToHexString(packet.Payload, 1, 2);
                        string vCardTag = ConvertData.ByteArrayToHexString(packet.Payload, 3, iCodeLength - 2);

                        string vCardUser = ConvertData.ByteArrayToHexString(packet.Payload, 1 + iCodeLength, ipUserLength);

                        // Tag and user hex are joined with nothing between them, so a character
                        // offset divided by 2 gives a byte offset into the combined data.
                        mCheckdata = vCardTag + vCardUser;

                        tagDataRead1.InputValue(vCardTag, vCardUser);
                    }
                    break;
                // 读发送功率
                case 0x50:
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        // In "M" mode the power list starts at 15 dBm, so a reported value of 20
                        // selects index 5 ("20dBm"); otherwise the index equals the value. A value
                        // outside the list raises an out-of-range exception from the combo box.
                        if (ADCommand.CheckDeviceMode("M"))
                            cmbTxPwr.SelectedIndex = packet.Payload[0] - 15;
                        else
                            cmbTxPwr.SelectedIndex = packet.Payload[0];
                        // The device's current power is recorded so that btnSetAll_Click can tell
                        // whether the user changed it.
                        powerItem = cmbTxPwr.SelectedIndex;
                    }
                    break;
                // 读基础通信
                case 0x81:
                    iint = 0;
                    if (packet.Length >0)
                    {
                        try
                        {
                            bool isParam = false;
                            // Payload bytes are matched against the three presets in cmbComm
                            // order; index 2 also requires bytes 16 to 18 to match. A short
                            // payload raises an index error, which is shown in a message box.
                            if (packet.Payload[1] == 0)
                            {
                                cmbComm.SelectedIndex = 0;
                                isParam = true;
                            }
                            else if (packet.Payload[1] == 1)
                            {
                                if (packet.Payload[2] == 2)
                                {
                                    cmbComm.SelectedIndex = 1;
                                    isParam = true;
                                }
                                else if (packet.Payload[2] == 3 && packet.Payload[16] == 2 && packet.Payload[17] == 0 && packet.Payload[18] == 6)
                                {
                                    cmbComm.SelectedIndex = 2;
                                    isParam = true;
                                }
                            }


                            if (!isParam)
                            {
                                // Any reply that fits no preset selects the last item, the custom
                                // mode, which hides the keyboard group and shows the custom-mode
                                // note.
                                cmbComm.SelectedIndex = cmbComm.Items.Count-1;
                                Application.DoEvents();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }

                    }
                    break;
                // 读输出卡信息
                case 0x87:
                    if (packet.Length > 0)
                    {
                        try
                        {
                            // The reply bytes replace the buffer that VK_OutputData would fill, so
                            // a later Set without a mode change starts from fresh template bytes,
                            // not from these.
                            OutputDataArray = ConvertData.GetData(packet.Payload, 0, packet.Length);
                            // Any nonzero byte 0 counts as enabled.
                            cmbOutEnabled.SelectedIndex = OutputDataArray[0] > 0 ? 1 : 0;
                            try{
                            // Bytes 1, 2, 4 and 5 are the same positions VK_OutputData fills from
                            // OutParam; a reply too short for them is ignored without leaving the
                            // outer handler.
                            tagDataRead1.InputParam(OutputDataArray[1], OutputDataArray[2], OutputDataArray[4], OutputDataArray[5]);
                            }catch{}
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    break;
                default: break;
            }
        }
        #endregion


        #region 窗体控件事件
        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cases follow the cmbComm item order: index 0 hides the keyboard group and forces
            // output to disabled; 1 and 2 show it, with only 2 turning on the TID view; anything
            // else is custom mode and shows a localized note.
            switch (cmbComm.SelectedIndex)
            {
                case 0:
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
        #endregion

        #region 窗体控件事件

        private void GetBase()
        {
            GaltevoCommand.GetConfig(ADCommand.ADRcp);
        }
        private void SetBase()
        {
            // commParamU has three entries, so a custom selection is moved back to index 1 before
            // it is used as an index. That assignment also fires the mode-change handler.
            if (cmbComm.SelectedIndex > 2)
                cmbComm.SelectedIndex = 1;
            byte[] tmpCommPara = ConvertData.HexStringToByteArray(commParamU[cmbComm.SelectedIndex]);
            GaltevoCommand.SetConfig(ADCommand.ADRcp, tmpCommPara);
        }


        private void Init_TxPower()
        {
            // "M" mode gets 16 entries from 15 to 30 dBm, and other modes get 31 entries from 0 to
            // 30 dBm; ParseRsp and btnSetTxPower_Click use the same 15 offset to convert between
            // index and value.
            if (ADCommand.CheckDeviceMode("M"))
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i < 16; i++)
                {
                    cmbTxPwr.Items.Add((15 + i).ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i < 31; i++)
                {
                    cmbTxPwr.Items.Add(i.ToString() + "dBm");
                }
            }
        }
        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetTxPower(ADCommand.ADRcp);
        }

        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            // Index 3 in "M" mode is sent as 18; in other modes it is sent as 3.
            if (ADCommand.CheckDeviceMode("M"))
                GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)(cmbTxPwr.SelectedIndex + 15));
            else
                GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)(cmbTxPwr.SelectedIndex));
        }
        private void btnDefTxPower_Click(object sender, EventArgs e)
        {

            // The default is the last entry, which is 30 dBm with either list; the list must
            // already be built by Init_TxPower.
            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
        }


        #endregion

        #region 窗体控件事件

        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // Only the UI is changed here; nothing is sent until Set is pressed. Choosing mode 1
            // fires the mode handler, which shows the keyboard group.
            cmbComm.SelectedIndex = 1;

            cmbOutEnabled.SelectedIndex = 1;

            tagDataRead1.Init();
            btnDefTxPower_Click(btnDefTxPower, e);
        }
        /// <summary>
        /// Writes go in a fixed order: base config, then output card, then power if changed. After
        /// each one the code pauses twice for 20 ms and pumps the message queue, so queued replies
        /// and UI events are handled between commands.
        /// </summary>
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            #region 写数据
            // 设置基础通信方式
            SetBase();
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            // 设置输出卡数据
            btnSetOutPut_Click(btnSetOutPut, e);
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            // 设置发送功率
            if (powerItem != cmbTxPwr.SelectedIndex)
            {
                btnSetTxPower_Click(btnSetTxPower, e);
                System.Threading.Thread.Sleep(20); // 休眠
                Application.DoEvents();
                System.Threading.Thread.Sleep(20); // 休眠
                Application.DoEvents();


                GaltevoCommand.UpdateRegistry(ADCommand.ADRcp);
            }
            #endregion

        }

        /// <summary>
        /// Only the requests are sent here; results show up later when ParseRsp handles the 0x87,
        /// 0x81 and 0x50 replies, with the same 20 ms pauses between requests.
        /// </summary>
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            #region 读数据
            GetBase();
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            btnGetOutPut_Click(btnGetOutPut, e);

            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();
            System.Threading.Thread.Sleep(20); // 休眠
            Application.DoEvents();

            btnGetTxPower_Click(btnGetTxPower, e);
            #endregion
        }
        #endregion

        #region 窗体控件事件

        private void btnGetOutPut_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetOutCard(ADCommand.ADRcp);
        }

        private void btnSetOutPut_Click(object sender, EventArgs e)
        {
            VK_OutputData();
            // The buffer is always rebuilt from the current UI first, so a value loaded by a 0x87
            // reply is never sent back as-is.
            GaltevoCommand.SetOutCard(ADCommand.ADRcp, OutputDataArray);
        }
        /// <summary>
        /// 生成输出卡数据
        /// </summary>
        private void VK_OutputData()
        {
            // For modes 1 and 2, byte 0 takes the out-enabled index and bytes 1, 2, 4 and 5 take
            // the first four values from OutParam, each truncated to a byte. OutParam is called
            // once for each byte.
            if (cmbComm.SelectedIndex == 1 || cmbComm.SelectedIndex == 2)
            {
                OutputDataArray = ConvertData.HexStringToByteArray(OutputDataString);
                OutputDataArray[0] = (byte)cmbOutEnabled.SelectedIndex;
                OutputDataArray[1] = (byte)tagDataRead1.OutParam()[0];
                OutputDataArray[2] = (byte)tagDataRead1.OutParam()[1];
                OutputDataArray[4] = (byte)tagDataRead1.OutParam()[2];
                OutputDataArray[5] = (byte)tagDataRead1.OutParam()[3];
            }
            else
            {
                OutputDataArray = ConvertData.HexStringToByteArray(OutputDataStopString);
            }
        }
        #endregion

        private void cmbOutEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check panel is only shown while output is disabled.
            pnlCheckData.Visible = (cmbOutEnabled.SelectedIndex == 0);
        }

        /// <summary>
        /// The input is tried in order as a Wiegand number, then as a decimal, then as hex. The
        /// first one found in mCheckdata at a whole-byte offset sets the layout and returns; if
        /// none match, a red error is shown.
        /// </summary>
        private void btnCheckData_Click(object sender, EventArgs e)
        {
            lblAttenCheckData.Text = "";
            bool isDec = true;
            try
            {
                isDec = RegexBase.IsDec(txtCheckData.Text.Trim());
                if (isDec)
                {
                    int vLen = txtCheckData.Text.Trim().Length;
                    if (vLen <= 10)
                    {
                        // With WG34 the input is padded to 10 digits and split 5 + 5; otherwise it
                        // is padded to 8 and split 3 + 5. For example, "12345678" without WG34
                        // gives 123 and 45678, which become the bytes 7B B2 6E.
                        string mNumstring = txtCheckData.Text.Trim().PadLeft(chkIsWg34.Checked ? 10 : 8, '0');
                        int vNum1 = Convert.ToInt32(mNumstring.Substring(0, chkIsWg34.Checked ? 5 : 3));
                        int vNum2 = Convert.ToInt32(mNumstring.Substring(chkIsWg34.Checked ? 5 : 3));
                        byte[] mNum;
                        if (chkIsWg34.Checked)
                        {
                            // Each half is written as a big-endian 16-bit value, giving four
                            // bytes; the WG26 branch gives the first half only one byte.
                            mNum = new byte[] { (byte)(vNum1 >> 8), (byte)(vNum1), (byte)(vNum2 >> 8), (byte)(vNum2) };
                        }
                        else
                        {
                            mNum = new byte[] { (byte)(vNum1), (byte)(vNum2 >> 8), (byte)(vNum2) };
                        }

                        string mLookCardnum = ConvertData.ByteArrayToHexString(mNum);
                        vLen = mCheckdata.IndexOf(mLookCardnum);
                        // A match at an odd character offset would straddle two bytes, so the
                        // search moves forward one character at a time until it finds an even
                        // offset or runs out of matches.
                        while ((vLen % 2) > 0)
                        {
                            vLen = mCheckdata.IndexOf(mLookCardnum, vLen + 1);
                            if (vLen < 0)
                                break;
                        }
                        Console.WriteLine(mLookCardnum + "   " + vLen.ToString());
                        if (vLen >= 0)
                        {
                            // A match at character 6 is byte index 3. The label shows "start 4 to
                            // 6" for three bytes, while InputParam gets type 2, the padded digit
                            // count, start 5 and length 3.
                            tagDataRead1.InputParam(2, chkIsWg34.Checked ? 10 : 8, vLen / 2 + 1 + 1, mNum.Length);
                            lblAttenCheckData.ForeColor = System.Drawing.Color.Green;
                            lblAttenCheckData.Text = "search OK!,start " + (vLen / 2 + 1).ToString() + " to " + (vLen / 2 + mNum.Length).ToString() + " Type: Wiegand";
                            return;
                        }
                    }
                }
            }
            catch { }

            // isDec is still true if the Wiegand step failed before checking, so the decimal
            // attempt also runs after an exception there.
            if (isDec)
            {
                try
                {
                    // Input that does not fit in a ulong throws here; the catch skips to the hex
                    // attempt.
                    ulong mNumstring = Convert.ToUInt64(txtCheckData.Text.Trim());
                    byte[] mNum = TagInfo.DecLongToByteArray(mNumstring);
                    string mLookCardnum = ConvertData.ByteArrayToHexString(mNum);
                    int vLen = mCheckdata.IndexOf(mLookCardnum);
                    while ((vLen % 2) > 0)
                    {
                        vLen = mCheckdata.IndexOf(mLookCardnum, vLen + 1);
                        if (vLen < 0)
                            break;
                    }
                    Console.WriteLine(mLookCardnum + "   " + vLen.ToString());
                    if (vLen >= 0)
                    {
                        // Type 0 marks a decimal match, and the untrimmed text length is passed as
                        // the digit count.
                        tagDataRead1.InputParam(0, txtCheckData.Text.Length, vLen / 2 + 1 + 1, mNum.Length);
                        lblAttenCheckData.ForeColor = System.Drawing.Color.Green;
                        lblAttenCheckData.Text = "search OK!,start " + (vLen / 2 + 1).ToString() + " to " + (vLen / 2 + mNum.Length).ToString() + " Type: Decimal";
                        return;
                    }
                }
                catch { }
            }
            try
            {
                // Only an even number of characters is treated as hex; the null check covers input
                // that HexStringToByteArray cannot parse.
                if ((txtCheckData.Text.Trim().Length % 2) == 0)
                {
                    byte[] mNum = ConvertData.HexStringToByteArray(txtCheckData.Text.Trim());
                    if (mNum != null)
                    {
                        string mLookCardnum = ConvertData.ByteArrayToHexString(mNum);

                        int vLen = mCheckdata.IndexOf(mLookCardnum);
                        while ((vLen % 2) > 0)
                        {
                            vLen = mCheckdata.IndexOf(mLookCardnum, vLen + 1);
                            if (vLen < 0)
                                break;
                        }
                        Console.WriteLine(mLookCardnum + "   " + vLen.ToString());
                        if (vLen >= 0)
                        {
                            // Type 1 marks a hex match; the start and label numbers use the same
                            // offsets as the Wiegand case.
                            tagDataRead1.InputParam(1, txtCheckData.Text.Length, vLen / 2 + 1 + 1, mNum.Length);
                            lblAttenCheckData.ForeColor = System.Drawing.Color.Green;
                            lblAttenCheckData.Text = "search OK!,start " + (vLen / 2 + 1).ToString() + " to " + (vLen / 2 + mNum.Length).ToString() + " Type: Hex";
                            return;
                        }
                    }
                }
            }
            catch { }
            // Reached when all three attempts either fail to match or throw.
            lblAttenCheckData.ForeColor = System.Drawing.Color.Red;
            lblAttenCheckData.Text = "search error!";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here; the controls themselves
            // are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The designer lists the cmbComm items in the order the mode switch depends on. The three
        /// placeholder items in cmbTxPwr are replaced by Init_TxPower at load, and the per-section
        /// Get/Set buttons are hidden, so their handlers run only through the Get and Set buttons
        /// and sync.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBase1 = new System.Windows.Forms.Panel();
            this.lblCommSymbol = new System.Windows.Forms.Label();
            this.lblComm = new System.Windows.Forms.Label();
            this.cmbComm = new System.Windows.Forms.ComboBox();
            this.pnlTxPower = new System.Windows.Forms.Panel();
            this.btnDefTxPower = new System.Windows.Forms.Button();
            this.lblTxPwrSymbol = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.btnSetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.btnGetOutPut = new System.Windows.Forms.Button();
            this.btnSetOutPut = new System.Windows.Forms.Button();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.grbVK = new System.Windows.Forms.GroupBox();
            this.pnlVKOutEnabled = new System.Windows.Forms.Panel();
            this.lblCheckTagValue = new System.Windows.Forms.Label();
            this.cmbOutEnabled = new System.Windows.Forms.ComboBox();
            this.lblOutEnabled = new System.Windows.Forms.Label();
            this.pnlCheckData = new System.Windows.Forms.Panel();
            this.btnCheckData = new System.Windows.Forms.Button();
            this.lblCheckData = new System.Windows.Forms.Label();
            this.lblAttenCheckData = new System.Windows.Forms.Label();
            this.txtCheckData = new System.Windows.Forms.TextBox();
            this.tagDataRead1 = new SOLRINIX.Device.Reader.Controls.Controls.TagDataRead();
            this.chkIsWg34 = new System.Windows.Forms.CheckBox();
            this.pnlBase1.SuspendLayout();
            this.pnlTxPower.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.grbVK.SuspendLayout();
            this.pnlVKOutEnabled.SuspendLayout();
            this.pnlCheckData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase1
            // 
            this.pnlBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase1.Controls.Add(this.lblCommSymbol);
            this.pnlBase1.Controls.Add(this.lblComm);
            this.pnlBase1.Controls.Add(this.cmbComm);
            this.pnlBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase1.Location = new System.Drawing.Point(3, 55);
            this.pnlBase1.Name = "pnlBase1";
            this.pnlBase1.Size = new System.Drawing.Size(814, 36);
            this.pnlBase1.TabIndex = 1;
            // 
            // lblCommSymbol
            // 
            this.lblCommSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCommSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblCommSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblCommSymbol.Name = "lblCommSymbol";
            this.lblCommSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblCommSymbol.TabIndex = 0;
            this.lblCommSymbol.Text = "Attention";
            this.lblCommSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComm
            // 
            this.lblComm.AutoSize = true;
            this.lblComm.Location = new System.Drawing.Point(12, 9);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(74, 17);
            this.lblComm.TabIndex = 0;
            this.lblComm.Text = "CommType";
            // 
            // cmbComm
            // 
            this.cmbComm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComm.FormattingEnabled = true;
            this.cmbComm.Items.AddRange(new object[] {
            "Active RS232/485/TCPIP/WIFI",
            "Active WG26",
            "Active WG34",
            "Other,Please set Again"});
            this.cmbComm.Location = new System.Drawing.Point(115, 5);
            this.cmbComm.Name = "cmbComm";
            this.cmbComm.Size = new System.Drawing.Size(220, 25);
            this.cmbComm.TabIndex = 1;
            this.cmbComm.TabStop = false;
            this.cmbComm.SelectedIndexChanged += new System.EventHandler(this.cmbComm_SelectedIndexChanged);
            // 
            // pnlTxPower
            // 
            this.pnlTxPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTxPower.Controls.Add(this.btnDefTxPower);
            this.pnlTxPower.Controls.Add(this.lblTxPwrSymbol);
            this.pnlTxPower.Controls.Add(this.btnGetTxPower);
            this.pnlTxPower.Controls.Add(this.btnSetTxPower);
            this.pnlTxPower.Controls.Add(this.cmbTxPwr);
            this.pnlTxPower.Controls.Add(this.lblTxPwr);
            this.pnlTxPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTxPower.Location = new System.Drawing.Point(3, 19);
            this.pnlTxPower.Name = "pnlTxPower";
            this.pnlTxPower.Size = new System.Drawing.Size(814, 36);
            this.pnlTxPower.TabIndex = 0;
            // 
            // btnDefTxPower
            // 
            this.btnDefTxPower.Location = new System.Drawing.Point(469, 1);
            this.btnDefTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefTxPower.Name = "btnDefTxPower";
            this.btnDefTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnDefTxPower.TabIndex = 3;
            this.btnDefTxPower.TabStop = false;
            this.btnDefTxPower.Text = "Def";
            this.btnDefTxPower.UseVisualStyleBackColor = true;
            this.btnDefTxPower.Visible = false;
            this.btnDefTxPower.Click += new System.EventHandler(this.btnDefTxPower_Click);
            // 
            // lblTxPwrSymbol
            // 
            this.lblTxPwrSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTxPwrSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblTxPwrSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblTxPwrSymbol.Name = "lblTxPwrSymbol";
            this.lblTxPwrSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblTxPwrSymbol.TabIndex = 0;
            this.lblTxPwrSymbol.Text = "Attention";
            this.lblTxPwrSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new System.Drawing.Point(341, 2);
            this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnGetTxPower.TabIndex = 1;
            this.btnGetTxPower.TabStop = false;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Visible = false;
            this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
            // 
            // btnSetTxPower
            // 
            this.btnSetTxPower.Location = new System.Drawing.Point(405, 1);
            this.btnSetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTxPower.Name = "btnSetTxPower";
            this.btnSetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnSetTxPower.TabIndex = 2;
            this.btnSetTxPower.TabStop = false;
            this.btnSetTxPower.Text = "Set";
            this.btnSetTxPower.UseVisualStyleBackColor = true;
            this.btnSetTxPower.Visible = false;
            this.btnSetTxPower.Click += new System.EventHandler(this.btnSetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "Active RS232/485/TCPIP/WIFI",
            "Active WG26",
            "Active WG34"});
            this.cmbTxPwr.Location = new System.Drawing.Point(115, 5);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(220, 25);
            this.cmbTxPwr.TabIndex = 0;
            this.cmbTxPwr.TabStop = false;
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 9);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(69, 17);
            this.lblTxPwr.TabIndex = 4;
            this.lblTxPwr.Text = "Out Power";
            // 
            // btnGetOutPut
            // 
            this.btnGetOutPut.Location = new System.Drawing.Point(341, 2);
            this.btnGetOutPut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetOutPut.Name = "btnGetOutPut";
            this.btnGetOutPut.Size = new System.Drawing.Size(58, 30);
            this.btnGetOutPut.TabIndex = 1;
            this.btnGetOutPut.TabStop = false;
            this.btnGetOutPut.Text = "Get";
            this.btnGetOutPut.UseVisualStyleBackColor = true;
            this.btnGetOutPut.Visible = false;
            this.btnGetOutPut.Click += new System.EventHandler(this.btnGetOutPut_Click);
            // 
            // btnSetOutPut
            // 
            this.btnSetOutPut.Location = new System.Drawing.Point(406, 2);
            this.btnSetOutPut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetOutPut.Name = "btnSetOutPut";
            this.btnSetOutPut.Size = new System.Drawing.Size(58, 30);
            this.btnSetOutPut.TabIndex = 2;
            this.btnSetOutPut.TabStop = false;
            this.btnSetOutPut.Text = "Set";
            this.btnSetOutPut.UseVisualStyleBackColor = true;
            this.btnSetOutPut.Visible = false;
            this.btnSetOutPut.Click += new System.EventHandler(this.btnSetOutPut_Click);
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 438);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(820, 42);
            this.pnlRegistry.TabIndex = 2;
            // 
            // btnDefAll
            // 
            this.btnDefAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefAll.Location = new System.Drawing.Point(203, 3);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new System.Drawing.Size(100, 34);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            this.btnDefAll.Click += new System.EventHandler(this.btnDefAll_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAll.Location = new System.Drawing.Point(103, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(100, 34);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.TabStop = false;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.TabStop = false;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlBase1);
            this.grbBase.Controls.Add(this.pnlTxPower);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(820, 94);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            // 
            // grbVK
            // 
            this.grbVK.AutoSize = true;
            this.grbVK.Controls.Add(this.pnlCheckData);
            this.grbVK.Controls.Add(this.tagDataRead1);
            this.grbVK.Controls.Add(this.pnlVKOutEnabled);
            this.grbVK.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbVK.Location = new System.Drawing.Point(0, 94);
            this.grbVK.Name = "grbVK";
            this.grbVK.Size = new System.Drawing.Size(820, 314);
            this.grbVK.TabIndex = 1;
            this.grbVK.TabStop = false;
            this.grbVK.Text = "Visual Keyboard";
            // 
            // pnlVKOutEnabled
            // 
            this.pnlVKOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutEnabled.Controls.Add(this.lblCheckTagValue);
            this.pnlVKOutEnabled.Controls.Add(this.cmbOutEnabled);
            this.pnlVKOutEnabled.Controls.Add(this.lblOutEnabled);
            this.pnlVKOutEnabled.Controls.Add(this.btnGetOutPut);
            this.pnlVKOutEnabled.Controls.Add(this.btnSetOutPut);
            this.pnlVKOutEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutEnabled.Location = new System.Drawing.Point(3, 19);
            this.pnlVKOutEnabled.Name = "pnlVKOutEnabled";
            this.pnlVKOutEnabled.Size = new System.Drawing.Size(814, 36);
            this.pnlVKOutEnabled.TabIndex = 0;
            // 
            // lblCheckTagValue
            // 
            this.lblCheckTagValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCheckTagValue.ForeColor = System.Drawing.Color.Red;
            this.lblCheckTagValue.Location = new System.Drawing.Point(532, 0);
            this.lblCheckTagValue.Name = "lblCheckTagValue";
            this.lblCheckTagValue.Size = new System.Drawing.Size(280, 34);
            this.lblCheckTagValue.TabIndex = 0;
            this.lblCheckTagValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOutEnabled
            // 
            this.cmbOutEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutEnabled.FormattingEnabled = true;
            this.cmbOutEnabled.Items.AddRange(new object[] {
            "Disable",
            "Virtual Keyboard"});
            this.cmbOutEnabled.Location = new System.Drawing.Point(115, 5);
            this.cmbOutEnabled.Name = "cmbOutEnabled";
            this.cmbOutEnabled.Size = new System.Drawing.Size(220, 25);
            this.cmbOutEnabled.TabIndex = 2302;
            this.cmbOutEnabled.TabStop = false;
            this.cmbOutEnabled.SelectedIndexChanged += new System.EventHandler(this.cmbOutEnabled_SelectedIndexChanged);
            // 
            // lblOutEnabled
            // 
            this.lblOutEnabled.AutoSize = true;
            this.lblOutEnabled.Location = new System.Drawing.Point(12, 9);
            this.lblOutEnabled.Name = "lblOutEnabled";
            this.lblOutEnabled.Size = new System.Drawing.Size(83, 17);
            this.lblOutEnabled.TabIndex = 2301;
            this.lblOutEnabled.Text = "Out Enabled:";
            // 
            // pnlCheckData
            // 
            this.pnlCheckData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCheckData.Controls.Add(this.chkIsWg34);
            this.pnlCheckData.Controls.Add(this.txtCheckData);
            this.pnlCheckData.Controls.Add(this.btnCheckData);
            this.pnlCheckData.Controls.Add(this.lblCheckData);
            this.pnlCheckData.Controls.Add(this.lblAttenCheckData);
            this.pnlCheckData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCheckData.Location = new System.Drawing.Point(3, 275);
            this.pnlCheckData.Name = "pnlCheckData";
            this.pnlCheckData.Size = new System.Drawing.Size(814, 36);
            this.pnlCheckData.TabIndex = 7;
            this.pnlCheckData.Visible = false;
            // 
            // btnCheckData
            // 
            this.btnCheckData.Location = new System.Drawing.Point(341, 2);
            this.btnCheckData.Name = "btnCheckData";
            this.btnCheckData.Size = new System.Drawing.Size(60, 30);
            this.btnCheckData.TabIndex = 2287;
            this.btnCheckData.TabStop = false;
            this.btnCheckData.Text = "Check";
            this.btnCheckData.UseVisualStyleBackColor = true;
            this.btnCheckData.Click += new System.EventHandler(this.btnCheckData_Click);
            // 
            // lblCheckData
            // 
            this.lblCheckData.AutoSize = true;
            this.lblCheckData.Location = new System.Drawing.Point(12, 9);
            this.lblCheckData.Name = "lblCheckData";
            this.lblCheckData.Size = new System.Drawing.Size(93, 17);
            this.lblCheckData.TabIndex = 6;
            this.lblCheckData.Text = "Input Number:";
            // 
            // lblAttenCheckData
            // 
            this.lblAttenCheckData.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAttenCheckData.ForeColor = System.Drawing.Color.Gray;
            this.lblAttenCheckData.Location = new System.Drawing.Point(535, 0);
            this.lblAttenCheckData.Name = "lblAttenCheckData";
            this.lblAttenCheckData.Size = new System.Drawing.Size(277, 34);
            this.lblAttenCheckData.TabIndex = 5;
            this.lblAttenCheckData.Text = "Attend";
            this.lblAttenCheckData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCheckData
            // 
            this.txtCheckData.Location = new System.Drawing.Point(115, 6);
            this.txtCheckData.Name = "txtCheckData";
            this.txtCheckData.Size = new System.Drawing.Size(220, 23);
            this.txtCheckData.TabIndex = 2288;
            // 
            // tagDataRead1
            // 
            this.tagDataRead1.AutoSize = true;
            this.tagDataRead1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tagDataRead1.Location = new System.Drawing.Point(3, 55);
            this.tagDataRead1.Name = "tagDataRead1";
            this.tagDataRead1.Size = new System.Drawing.Size(814, 220);
            this.tagDataRead1.TabIndex = 1;
            // 
            // chkIsWg34
            // 
            this.chkIsWg34.AutoSize = true;
            this.chkIsWg34.Location = new System.Drawing.Point(407, 8);
            this.chkIsWg34.Name = "chkIsWg34";
            this.chkIsWg34.Size = new System.Drawing.Size(76, 21);
            this.chkIsWg34.TabIndex = 2289;
            this.chkIsWg34.Text = "Is WG34";
            this.chkIsWg34.UseVisualStyleBackColor = true;
            // 
            // ucASimpleUsb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbVK);
            this.Controls.Add(this.grbBase);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMSimpleUsb";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.grbVK, 0);
            this.pnlBase1.ResumeLayout(false);
            this.pnlBase1.PerformLayout();
            this.pnlTxPower.ResumeLayout(false);
            this.pnlTxPower.PerformLayout();
            this.pnlRegistry.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
            this.grbVK.ResumeLayout(false);
            this.grbVK.PerformLayout();
            this.pnlVKOutEnabled.ResumeLayout(false);
            this.pnlVKOutEnabled.PerformLayout();
            this.pnlCheckData.ResumeLayout(false);
            this.pnlCheckData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
