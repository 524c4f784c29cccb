/*
 * Lets a user read, edit and write a reader's basic settings: the communication type, the transmit
 * power and the output format used with the Wiegand modes. It can also find where a typed card
 * number sits in the last tag that was read. Get All sends three device requests, and ParseRsp
 * decodes the replies into the combo boxes and the TagDataRead control. Set All writes the
 * configuration, then the output format, then the power if it changed, pausing between each write.
 * The chosen communication type decides which panels show and which byte template VK_OutputData
 * builds. Init_TxPower must fill the power list before any power index is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Controls.Controls;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public class ucMSimpleUsb : BaseControl
    {
        /// <summary>
        /// One hex configuration string per cmbComm entry. SetBase indexes this array by
        /// cmbComm.SelectedIndex, so its order must match the first three combo items, and an index
        /// above 2 has no entry.
        /// </summary>
        public string[] commParamU = new string[]
        {
            "01 00 02 0A 01 02 1E 0A 0F 00 02 02 " + "00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",
            "01 01 02 0A 01 02 1E 0A 0F 00 02 02 " + "00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",
            "01 01 03 0A 01 02 1E 0A 0F 00 02 02 " + "00 00 00 00 02 00 06 00 00 00 00 00 00 00 00"
        };
        private Panel pnlBase1;
        private Label lblCommSymbol;
        private Label lblComm;
        private ComboBox cmbComm;
        private Panel pnlTxPower;
        private Label lblTxPwrSymbol;
        private Button btnGetTxPower;
        private Button btnSetTxPower;
        private ComboBox cmbTxPwr;
        /// <summary>
        /// Power index last reported by the device in ParseRsp. btnSetAll_Click compares it with
        /// the current selection and skips the power write when they are equal.
        /// </summary>
        private int powerItem = 0;
        private Label lblTxPwr;
        private Button btnGetOutPut;
        private Button btnSetOutPut;
        private Panel pnlRegistry;
        private Button btnDefAll;
        private Button btnGetAll;
        private Button btnSetAll;
        private GroupBox grbBase;
        /// <summary>
        /// Output-card bytes shared by two paths: ParseRsp fills it from a 0x87 reply, and
        /// VK_OutputData rebuilds it before btnSetOutPut_Click sends it.
        /// </summary>
        private byte[] OutputDataArray;
        private Button btnDefTxPower;

        private GroupBox grbVK;
        private Panel pnlVKOutEnabled;
        /// <summary>
        /// Template for the output-card bytes when a Wiegand type is chosen. VK_OutputData
        /// overwrites bytes 0, 1, 2, 4 and 5 and keeps the rest as written here.
        /// </summary>
        private string OutputDataString = "01 00 " +
                                            "08 " +
                                            "01 " +
                                            "0B " +
                                            "03 " +
                                            "00 " + "00 " +
                                            "00 00 " + "00 00 " +
                                            "00 00 " +
                                            "00 00 00 " + "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " +
                                            "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " +
                                            "00 00 00";

        private string OutputDataTIDString = "01 01 " +
                                             "18 " +
                                             "01 " +
                                             "0E " +
                                             "0C " +
                                             "00 " + "00 " +
                                             "00 00 " + "00 00 " +
                                             "00 00 " +
                                             "00 00 00 " + "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " +
                                             "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " +
                                             "00 00 00";
        /// <summary>
        /// Template sent unchanged when the communication type is neither index 1 nor 2.
        /// </summary>
        private string OutputDataStopString = "00 00 " +
                                               "08 " +
                                               "01 " +
                                               "02 " +
                                               "03 " +
                                               "00 " + "00 " +
                                               "00 00 " + "00 00 " +
                                               "00 00 " +
                                               "00 00 00 " + "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " +
                                               "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " + "00 00 00 00 " +
                                               "00 00 00";

        private ComboBox cmbOutEnabled;
        private Label lblOutEnabled;
        private Label lblCheckTagValue;
        private TagDataRead tagDataRead1;
        private Panel pnlCheckData;
        private TextBox txtCheckData;
        private Button btnCheckData;
        private Label lblCheckData;
        private Label lblAttenCheckData;
        /// <summary>
        /// EPC hex followed by data hex from the last tag reply. btnCheckData_Click searches inside
        /// it, and it stays empty until a tag is read.
        /// </summary>
        private string mCheckdata = "";
        private CheckBox chkIsWg34;

        private System.ComponentModel.IContainer components = null;

        public ucMSimpleUsb()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // Queued with BeginInvoke, so the list fill and the defaults run after the load
            // handler returns. Init_TxPower must come first, because the designer gives cmbTxPwr
            // only three items and btnDefTxPower_Click selects index 15. Any exception is
            // swallowed.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    Init_TxPower();
                    btnDefAll_Click(btnDefAll, e); // 设置默认值
                }
                catch { }
            })); 
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] iniKeys = { "Get", "Set", "Default" };
                string[] iniValues = { "获取", "设置", "默认值" };
                string[] iniValuesGB = { "獲取", "設置", "默認值" };

                var ss = IniSettings.LoadLanguage("mm/publicbutton", iniKeys, iniValues, iniValuesGB);
                int index = 0;
                int iSS = 0;

                // ss holds the translated strings in iniKeys order, so the read order here must
                // follow the key order.
                btnGetAll.Text = ss[iSS++];
                btnSetAll.Text = ss[iSS++];
                btnDefAll.Text = ss[iSS++];
            }
            catch { }

            try
            {
                string[] iniKeys = { "Basic Parameters Settings", "Work Mode", "Write Tag Mode",
                           "Read Tag Mode", "TID Visual Keyboard Mode", "Custom mode (not suitable, please modify)",
            "Get", "Set", "Default"};

                string[] iniValues = { "基本参数设置", "工作模式", "数据写入模式",
                           "EPC数据读取模式", "TID数据读取模式", "自定义模式(不适合快速设置,请修改)" ,
            "获取", "设置", "默认值"};

                string[] iniValuesGB = { "基本參數配置", "工作模式", "數據寫入模式",
                           "EPC數據讀取模式", "TID數據讀取模式", "自定義模式(不適合快速設置,請修改)" ,
            "獲取", "設置", "默認值"};

                var ss = IniSettings.LoadLanguage("mm/simpleusb/base", iniKeys, iniValues, iniValuesGB);
                int index = 0;
                int iSS = 0;

                grbBase.Text = ss[iSS++];
                lblComm.Text = ss[iSS++];
                // Items are rebuilt in the new language, so the selection is saved first and
                // restored after. This keeps the same mode selected; an index of -1 is restored as
                // -1.
                index = cmbComm.SelectedIndex;
                cmbComm.Items.Clear();
                // Only the first six strings are used here: the group title, the label and the
                // four combo items. The fourth item, the custom-mode entry, stays last, which
                // ParseRsp relies on.
                cmbComm.Items.Add(ss[iSS++]);
                cmbComm.Items.Add(ss[iSS++]);
                cmbComm.Items.Add(ss[iSS++]);
                cmbComm.Items.Add(ss[iSS++]);
                cmbComm.SelectedIndex = index;
            }
            catch { }

            try
            {
                string[] iniKeys = { "Out Power", "The nonlinear relationship between power and distance can be adjusted as needed",
            "Get", "Set", "Default"};

                string[] iniValues = { "发送功率大小", "功率和距离非线性关系,按需要调整",
            "获取", "设置", "默认值"};

                string[] iniValuesGB = { "發送功率大小", "功率和距離非線性關係,按需要調整",
            "獲取", "設置", "默認值"};

                var ss = IniSettings.LoadLanguage("mm/simpleusb/power", iniKeys, iniValues, iniValuesGB);
                int index = 0;
                int iSS = 0;

                lblTxPwr.Text = ss[iSS++];
                lblTxPwrSymbol.Text = ss[iSS++];
                btnGetTxPower.Text = ss[iSS++];
                btnSetTxPower.Text = ss[iSS++];
                btnDefTxPower.Text = ss[iSS++];
            }
            catch { }

            try
            {
                string[] iniKeys = { "Data Output Format Settings", "Out Mode:",
                "Disabled(Check data Online)", "Virtual Keyboard(USB)"};

                string[] iniValues = { "数据输出格式设置", "功能选择",
                "停用虚拟键盘(可在线测试数据是否正确)", "启用虚拟键盘/仿真键盘输出(USB)"};

                string[] iniValuesGB = { "數據輸出格式配置", "功能選擇:",
                "停用虛擬鍵盤(可在線檢測數據是否正確)", "啟用虛擬鍵盤/仿真鍵盤輸出(USB)"};

                var ss = IniSettings.LoadLanguage("mm/simpleusb/visualkeyboard", iniKeys, iniValues, iniValuesGB);
                int index = 0;
                int iSS = 0;

                grbVK.Text = ss[iSS++];
                lblOutEnabled.Text = ss[iSS++];

                index = cmbOutEnabled.SelectedIndex;
                cmbOutEnabled.Items.Clear();
                // Adds the two output choices. Index 0 means disabled, which shows the check
                // panel, and index 1 means virtual keyboard; VK_OutputData writes this index as
                // byte 0.
                for (int i = 0; i < 2; i++)
                {
                    cmbOutEnabled.Items.Add(ss[iSS++]);
                }
                cmbOutEnabled.SelectedIndex = index;

                tagDataRead1.ChangeLanguage();
            }
            catch { }
        }

        public override void syncParameters()
        {
            SyncProcessing = true;
            SyncSleepdelay = 20;
            SyncDelayTime = 4;
            base.syncSleepDelay(SyncDelayTime);
            // After the sync fields are set on the base, a full read is requested; the replies
            // arrive later through ParseRsp.
            btnGetAll_Click(btnGetAll, new EventArgs());
        }

        /// <summary>
        /// Decodes one device reply by its Code and updates the matching controls. Codes not listed
        /// here are ignored.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            int index = 0;
            switch (Data.Code)
            {
                case 0x20:
                    // The mask drops the high bit of Type, so 0x02, 0x82, 0x05 and 0x85 all count
                    // as tag data.
                    if ((Data.Type & 0x7f) == 0x02 || (Data.Type & 0x7f) == 0x05)  // 时返回数据
                    {
                        TagInfo tagInfo = ADCommand.ADRcp.ParsePacket(Data);
                        // Kept for btnCheckData_Click, which looks for the user's number inside
                        // this concatenated hex.
                        mCheckdata = tagInfo.EPCString + tagInfo.DataString;
                        tagDataRead1.InputValue(tagInfo.EPCString, tagInfo.DataString);
                    }
                    break;
                case 0x50:
                    if ((Data.Type & 0x7f) == 0x00)
                    {
                        // Maps the power byte to a list index using the same offset as
                        // Init_TxPower. In mode "M" a payload of 20 gives index 5, which shows
                        // "20dBm"; in other modes a payload of 20 gives index 20.
                        if (ADCommand.ADRcp.Mode == "M") cmbTxPwr.SelectedIndex = Data.Payload[0] - 15;
                        else cmbTxPwr.SelectedIndex = Data.Payload[0];
                        powerItem = cmbTxPwr.SelectedIndex;
                    }
                    break;
                case 0x81:
                    // With index at 0 the offsets below read payload bytes 1, 2 and 16 to 18
                    // directly.
                    index = 0;
                    if (Data.Length > 0)
                    {
                        try
                        {
                            bool ok = false;
                            // A byte 1 of 0x00 selects the first type. A byte 1 of 0x01 selects
                            // the second type when byte 2 is 0x02, or the third type when byte 2
                            // is 0x03 and bytes 16 to 18 also match. Any other pattern leaves ok
                            // false.
                            if (Data.Payload[1 - index] == 0x00)
                            {
                                cmbComm.SelectedIndex = 0;
                                ok = true;
                            }
                            else if (Data.Payload[1 - index] == 0x01)
                            {
                                if (Data.Payload[2 - index] == 0x02)
                                {
                                    cmbComm.SelectedIndex = 1;
                                    ok = true;
                                }
                                else if (Data.Payload[2 - index] == 0x03 && Data.Payload[16 - index] == 0x02
                                    && Data.Payload[17 - index] == 0x00 && Data.Payload[18 - index] == 0x06)
                                {
                                    cmbComm.SelectedIndex = 2;
                                    ok = true;
                                }
                            }
                            else
                            {
                            }

                            if (!ok)
                            {
                                // A reply that matches none of the three known types selects the
                                // last item, the custom entry. That fires
                                // cmbComm_SelectedIndexChanged, which shows the custom-mode hint
                                // and hides the output group.
                                cmbComm.SelectedIndex = cmbComm.Items.Count - 1;
                                Application.DoEvents();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception here, for example from reading the payload offsets, is
                            // shown in a message box and not rethrown.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    break;
                case 0x87:
                    if (Data.Length > 0)
                    {
                        try
                        {
                            OutputDataArray = ConvertData.GetData(Data.Payload, 0, (int)Data.Length);
                            // Any nonzero byte 0 selects index 1 (virtual keyboard); 0 selects
                            // index 0 (disabled).
                            cmbOutEnabled.SelectedIndex = OutputDataArray[0] > 0 ? 1 : 0;
                            try
                            {
                                // Bytes 1, 2, 4 and 5 are the same positions VK_OutputData fills
                                // from OutParam, so a value read back shows as it was set. Byte 3
                                // is skipped. A reply too short for these offsets is silently
                                // ignored.
                                tagDataRead1.InputParam(OutputDataArray[1], OutputDataArray[2], OutputDataArray[4], OutputDataArray[5]);
                            }
                            catch { }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    break;
            }
        }

        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index decides whether the output group is visible and whether the TID view is
            // on. Index 0 also forces output to disabled, which through
            // cmbOutEnabled_SelectedIndexChanged shows the check panel.
            switch (cmbComm.SelectedIndex)
            {
                case 0: //用串口就是正确的         
                    lblCommSymbol.Text = "";
                    grbVK.Visible = false;
                    cmbOutEnabled.SelectedIndex = 0;
                    tagDataRead1.SetTidView(false);
                    break;
                case 1: //用WG26
                    lblCommSymbol.Text = "";
                    grbVK.Visible = true;
                    tagDataRead1.SetTidView(false);
                    break;
                case 2: //用WG34
                    lblCommSymbol.Text = "";
                    grbVK.Visible = true;
                    tagDataRead1.SetTidView(true);
                    break;
                default: //wigand设置不正确
                    lblCommSymbol.Text = IniSettings.GetLanguageString("For custom mode, please refer to advanced configuration for parameters"
                        , "自定义模式,参数請到高级配置查看"); ;
                    grbVK.Visible = false;
                    tagDataRead1.SetTidView(false);
                    break;
            }
        }

        private void GetBase()
        {
            GaltevoCommand.GetConfig(ADCommand.ADRcp);
        }

        private void SetBase()
        {
            // commParamU has only three entries, so the custom index 3 is written as index 1.
            // Setting the index here also fires cmbComm_SelectedIndexChanged, which updates the
            // panels before the write.
            if (cmbComm.SelectedIndex > 2) cmbComm.SelectedIndex = 1;
            byte[] b1 = ConvertData.HexStringToByteArray(commParamU[cmbComm.SelectedIndex]);
            GaltevoCommand.SetConfig(ADCommand.ADRcp, b1);
        }

        /**
         * 初始化功率选择
         */
        private void Init_TxPower()
        {
            // Mode "M" lists 16 items, 15 to 30 dBm, so the list index is the dBm value minus 15.
            // Other modes list 31 items, 0 to 30 dBm, so the index equals the dBm value. ParseRsp
            // and btnSetTxPower_Click use the same offsets.
            if (ADCommand.ADRcp.Mode == "M")
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i < 16; i++)
                {
                    cmbTxPwr.Items.Add((i + 15).ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i <= 30; i++)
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
            // Turns the list index back into dBm. For example, index 5 in mode "M" sends 20. With
            // no selection the index is -1, so the byte cast gives 14 in mode "M" and 255
            // otherwise.
            if (ADCommand.ADRcp.Mode == "M") GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)(cmbTxPwr.SelectedIndex + 15));
            else GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)cmbTxPwr.SelectedIndex);

        }

        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            // Index 15 means 30 dBm in mode "M" and 15 dBm in other modes, because the two lists
            // have different offsets.
            cmbTxPwr.SelectedIndex = 15;
        }

        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // These defaults change only the controls; nothing is sent to the device until Set
            // All.
            cmbComm.SelectedIndex = 1;
            cmbOutEnabled.SelectedIndex = 1;
            tagDataRead1.Init();
            btnDefTxPower_Click(btnDefTxPower, e); // 设到标准功率
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            // Each write is followed by short sleeps with DoEvents in between, so queued UI
            // messages, such as replies, are handled before the next command.
            SetBase();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            btnSetOutPut_Click(btnSetOutPut, e);
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            // The power write and UpdateRegistry happen only when the selection differs from the
            // last power the device reported. So with unchanged power, UpdateRegistry is not
            // called.
            if (powerItem != cmbTxPwr.SelectedIndex) {
            btnSetTxPower_Click(btnSetTxPower, e); // 设置功率
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            GaltevoCommand.UpdateRegistry(ADCommand.ADRcp); // 先设置功率再设置寄存器
            }
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            // Sends the three read requests in order, with the same pauses as Set All. The
            // controls change only when ParseRsp handles the replies.
            GetBase();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            btnGetOutPut_Click(btnGetOutPut, e);
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            btnGetTxPower_Click(btnGetTxPower, e);
        }

        private void btnGetOutPut_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetOutCard(ADCommand.ADRcp);
        }

        private void btnSetOutPut_Click(object sender, EventArgs e)
        {
            // Rebuilds OutputDataArray from the current controls first, so a value left over from
            // an earlier read is not sent.
            VK_OutputData();
            GaltevoCommand.SetOutCard(ADCommand.ADRcp, this.OutputDataArray);
        }

        private void VK_OutputData()
        {
            // Indexes 1 and 2 are the two Wiegand types. Byte 0 gets the output-enabled index (0
            // or 1), and bytes 1, 2, 4 and 5 get the four OutParam values, truncated to a byte
            // each.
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

        private void cmbOutEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check panel is shown only while output is disabled, matching its label about
            // checking data online.
            pnlCheckData.Visible = cmbOutEnabled.SelectedIndex == 0;
        }

        /// <summary>
        /// Tries the typed value three ways in order: as a Wiegand number, as a plain decimal, then
        /// as hex. It stops at the first match found in mCheckdata, reports the byte range and
        /// passes the field layout to tagDataRead1. Each try swallows its own exceptions, so a
        /// failure moves on to the next.
        /// </summary>
        private void btnCheckData_Click(object sender, EventArgs e)
        {
            int at;
            string s;
            byte[] ss;
            UInt64 dd = 0;
            bool isDec = true;
            lblAttenCheckData.Text = "";
            try
            {
                isDec = RegexBase.IsDec(txtCheckData.Text.Trim());
                if (isDec)
                {
                    at = txtCheckData.Text.Trim().Length;
                    // Only inputs of up to 10 decimal digits are tried as Wiegand.
                    if (at <= 10)
                    {
                        // The digits are padded and split. For WG26: "12345678" splits into 123
                        // and 45678, giving bytes 7B B2 6E; a first part above 255 keeps only its
                        // low 8 bits. For WG34: "0001200345" splits into 12 and 345, giving bytes
                        // 00 0C 01 59.
                        string s0 = txtCheckData.Text.Trim().PadLeft(chkIsWg34.Checked ? 10 : 8, '0');
                        int ss0 = Convert.ToInt32(s0.Substring(0, chkIsWg34.Checked ? 5 : 3));
                        int ss1 = Convert.ToInt32(s0.Substring(chkIsWg34.Checked ? 5 : 3));
                        if (chkIsWg34.Checked)
                        {
                            ss = new byte[4];
                            ss[0] = (byte)(ss0 >> 8);
                            ss[1] = (byte)ss0;
                            ss[2] = (byte)(ss1 >> 8);
                            ss[3] = (byte)ss1;
                        }
                        else
                        {
                            ss = new byte[3];
                            ss[0] = (byte)ss0;
                            ss[1] = (byte)(ss1 >> 8);
                            ss[2] = (byte)ss1;
                        }
                        s = ConvertData.ByteArrayToHexString(ss);
                        at = mCheckdata.IndexOf(s);
                        // Two hex characters make one byte, so only even string offsets are
                        // byte-aligned. An odd hit is skipped by searching again from the next
                        // character. IndexOf returns -1 when there is no hit, and -1 % 2 is -1 in
                        // C#, so the loop ends.
                        while (at % 2 > 0)
                        {
                            at = mCheckdata.IndexOf(s, at + 1);
                            if (at < 0) break;
                        }

                        Console.WriteLine(s + "   " + at.ToString());

                        if (at >= 0)
                        {
                            // at / 2 is the zero-based byte offset of the match. The label shows
                            // it one-based: a hit at character 6 is byte 3, reported as "start 4
                            // to 6" for a 3-byte match.
                            tagDataRead1.InputParam(2, (chkIsWg34.Checked ? 10 : 8), at / 2 + 2, ss.Length);
                            lblAttenCheckData.ForeColor = Color.Green;
                            lblAttenCheckData.Text = "search OK!,start " + (at / 2 + 1).ToString() + " to " + (at / 2 + ss.Length).ToString() + " Type: Wiegand";
                            return;
                        }
                    }
                }
            }
            catch { }

            if (isDec)
            {
                try
                {
                    // The whole input is converted as one unsigned 64-bit number. Input that does
                    // not fit throws, which is swallowed, and the hex attempt runs next.
                    dd = Convert.ToUInt64(txtCheckData.Text.Trim());
                    ss = TagInfo.DecLongToByteArray(dd);
                    s = ConvertData.ByteArrayToHexString(ss);
                    at = mCheckdata.IndexOf(s);
                    while (at % 2 > 0)
                    {
                        at = mCheckdata.IndexOf(s, at + 1);
                        if (at < 0) break;
                    }

                    Console.WriteLine(s + "   " + at.ToString());

                    if (at >= 0)
                    {
                        // Unlike the Wiegand case, the length passed here is the untrimmed text
                        // length.
                        tagDataRead1.InputParam(0, (txtCheckData.Text.Length), at / 2 + 2, ss.Length);
                        lblAttenCheckData.ForeColor = Color.Green;
                        lblAttenCheckData.Text = "search OK!,start " + (at / 2 + 1).ToString() + " to " + (at / 2 + ss.Length).ToString() + " Type: Decimal";
                        return;
                    }
                }
                catch { }
            }

            try
            {
                // Only even-length text is tried as hex. The parsed bytes are re-encoded with
                // ByteArrayToHexString, as in the other two attempts, before the search.
                if (txtCheckData.Text.Trim().Length % 2 == 0)
                {
                    ss = ConvertData.HexStringToByteArray(txtCheckData.Text.Trim());
                    if (ss != null)
                    {
                        s = ConvertData.ByteArrayToHexString(ss);
                        at = mCheckdata.IndexOf(s);
                        while (at % 2 > 0)
                        {
                            at = mCheckdata.IndexOf(s, at + 1);
                            if (at < 0) break;
                        }

                        Console.WriteLine(s + "   " + at.ToString());
                        if (at >= 0)
                        {
                            tagDataRead1.InputParam(1, (txtCheckData.Text.Length), at / 2 + 2, ss.Length);
                            lblAttenCheckData.ForeColor = Color.Green;
                            lblAttenCheckData.Text = "search OK!,start " + (at / 2 + 1).ToString() + " to " + (at / 2 + ss.Length).ToString() + " Type: Hex";
                            return;
                        }
                    }
                }
            }
            catch { }
            // Reached only when all three attempts found no byte-aligned match or failed.
            lblAttenCheckData.ForeColor = Color.Red;
            lblAttenCheckData.Text = "search error!";
        }

        #region Component Designer generated code

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, if one exists, before the base control
            // disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Init all data and component control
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
            "Disabled",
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
            // ucMSimpleUsb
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
