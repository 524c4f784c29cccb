/*
 * Provides a reader settings page that edits the output and communication mode, the transmit
 * power, and the GPIO trigger and relay modes, and exchanges them with the device as command
 * packets. Requests go out through ADCommand.Command with a command code, a subcommand byte and an
 * optional payload. Replies come back through ParseRsp, which decodes each one by its code and
 * writes the values into the combo boxes. The quick trigger and output modes are a simplified view
 * over the lower-level GPIO controls: choosing one fills cmbIOIndex, cmbIOType and the status
 * combos and then reuses the GPIO Set path, and a GPIO reply is mapped back into a quick mode.
 * cmbIOTriggerMode and cmbIOOutMode get their items only from ChangeLanguage, so it has to run
 * before any code selects an index in them.
 */
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using SOLRINIX.Device.Reader;
using SOLRINIX.Network;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SOLRINIX.Device.Reader.Controls.Controls;
using SOLRINIX.Bases.Controls;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// A settings page hosted through the BaseControl overrides ChangeLanguage, ControlLoad,
    /// PassOnKeys and syncParameters. Each feature area has a Get path that sends a read command, a
    /// Set path that packs the combo selections into bytes, and a branch in ParseRsp that turns the
    /// reply back into selections.
    /// </summary>
    public class UcSimpleSerial : BaseControl
    {
        private System.Windows.Forms.Panel pnlBaseSetting;
        private System.Windows.Forms.Panel pnlBase1;
        private System.Windows.Forms.Label lblComm;
        private System.Windows.Forms.ComboBox cmbComm;
        private System.Windows.Forms.Panel pnlTxPower;
        private System.Windows.Forms.Label lblTxPwrSymbol;
        private System.Windows.Forms.Button btnGetTxPower;
        private System.Windows.Forms.Button btnSetTxPower;
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Label lblTxPwr;
        private System.Windows.Forms.Panel pnlRegistry;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Button btnSetAll;
        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.GroupBox grbGPIO;
        private System.Windows.Forms.Panel pnlIOTriggerMode;
        private System.Windows.Forms.ComboBox cmbIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerMode;
        private System.Windows.Forms.Panel pnlIOMode;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Button btnIOOpen;
        private System.Windows.Forms.Button btnIOClose;
        private System.Windows.Forms.Panel pnlIOInOrOut;
        private System.Windows.Forms.ComboBox cmbIOInStatus;
        private System.Windows.Forms.ComboBox cmbIOOutStatus;
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Panel pnlIOIndex;
        private System.Windows.Forms.Panel pnlIODelay;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Label lblIOIndex;
        private System.Windows.Forms.Button btnIOGet;
        private System.Windows.Forms.Button btnIOSet;
        private System.Windows.Forms.ComboBox cmbIOIndex;
        private System.Windows.Forms.Button btnGetIOTriggerMode;
        private System.Windows.Forms.Button btnSetIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerModeSymbol;
        private System.Windows.Forms.Panel pnlIOOutMode;
        private System.Windows.Forms.Button btnGetIOOutMode;
        private System.Windows.Forms.Button btnSetIOOutMode;
        private System.Windows.Forms.ComboBox cmbIOOutMode;
        private System.Windows.Forms.Label lblIOOutMode;
        private System.Windows.Forms.Button btnDefTxPower;
        private System.Windows.Forms.Label lblIOOutModeSymbol;
        private System.Windows.Forms.Panel pnlVKOutEnabled;
        private System.Windows.Forms.ComboBox cmbOutEnabled;
        private System.Windows.Forms.Label lblOutEnabled;
        /// <summary>
        /// Sub-control that edits the Wiegand-related output parameters. Slot 2 of its
        /// OutParam/InputParam array is the value carried in byte 5 of the base-parameter packet.
        /// </summary>
        private SOLRINIX.Device.Reader.Controls.Controls.TagDataRead tagDataRead1;
        /// <summary>
        /// When true, cmbComm_SelectedIndexChanged returns at once, so a change to cmbComm does not
        /// rebuild the tagDataRead1 layout.
        /// </summary>
        private bool setCommFlag = false;
        /// <summary>
        /// Transmit power index last reported by the device in a 0x50 reply. btnSetAll_Click
        /// compares the current selection with it and sends power only when the two differ.
        /// </summary>
        private int powerItem = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer builds all child controls. Captions and the trigger/output mode lists are
        /// filled later by ChangeLanguage.
        /// </summary>
        public UcSimpleSerial()
        {
            this.InitializeComponent();
        }
        #region 控件
        /// <summary>
        /// 语言
        /// </summary>
        public override void ChangeLanguage()
        {
            #region 注册表设置
            // Each region has its own try/catch, so a short or failing language table leaves the
            // earlier captions in place and still lets the later regions run.
            try
            {
                // The three arrays are parallel English, Simplified and Traditional Chinese
                // tables. LoadLanguage returns one of them, or an override stored under the given
                // key, and the code reads the result by position, so the order must match the
                // assignments below.
                string[] lg = new string[] { "Get", "Set", "Default" };
                string[] lgS = new string[] { "获取", "设置", "默认值" };
                string[] lgT = new string[] { "獲取", "設置", "默認值" };
                string[] languages = IniSettings.LoadLanguage("mm/publicbutton", lg, lgS, lgT);
                int ci = 0;
                btnGetAll.Text = languages[ci++];
                btnSetAll.Text = languages[ci++];
                btnDefAll.Text = languages[ci++];
            }
            catch { }
            #endregion
            #region 基本参数配置
            try
            {
                string[] l1 = new string[] { "Basic Parameters Settings", "Work Mode", "Write Tag Mode", "Read Tag(Epc) Mode", "Read Tag(Epc+Tid) Mode", "Custom mode (not suitable, please modify)", "Get", "Set", "Default" };
                string[] l1S = new string[] { "基本参数设置", "工作模式", "数据写入模式", "EPC数据读取模式", "TID数据读取模式", "自定义模式(不适合快速设置,请修改)", "获取", "设置", "默认值" };
                string[] l1T = new string[] { "基本參數配置", "工作模式", "數據寫入模式", "EPC數據讀取模式", "TID數據讀取模式", "自定義模式(不適合快速設置,請修改)", "獲取", "設置", "默認值" };
                string[] language = IniSettings.LoadLanguage("mm/simpleserial/base", l1, l1S, l1T);

                int i = 0;
                grbBase.Text = language[i++];
                lblComm.Text = language[i++];
                // The selected index is saved before Items.Clear and restored afterwards, so a
                // language switch keeps the current choice. If nothing was selected, -1 is
                // restored and the box stays empty.
                int item = cmbComm.SelectedIndex;
                cmbComm.Items.Clear();
                cmbComm.Items.Add(language[i++]);
                cmbComm.Items.Add(language[i++]);
                cmbComm.Items.Add(language[i++]);
                cmbComm.Items.Add(language[i++]);
                cmbComm.SelectedIndex = item;
            }
            catch { }
            #endregion
            #region 数据输出配置
            try
            {
                string[] l2 = new string[] { "Data Output Settings", "Out Mode:", "TTL/BLE/SPP/WIFI", "RS232/RS485/HID/TCPIP", "WG26", "WG34", "WG66", "WG98" };
                string[] l2S = new string[] { "数据输出设置", "功能选择", "TTL/BLE/SPP/WIFI", "RS232/RS485/HID/TCPIP", "WG26", "WG34", "WG66", "WG98" };
                string[] l2T = new string[] { "數據輸出配置", "功能選擇:", "TTL/BLE/SPP/WIFI", "RS232/RS485/HID/TCPIP", "WG26", "WG34", "WG66", "WG98" };
                string[] language = IniSettings.LoadLanguage("mm/simpleserial/output", l2, l2S, l2T);

                int i = 0;
                // Skips entry 0, the section title, which this page does not display.
                i++;
                lblOutEnabled.Text = language[i++];
                int item = cmbOutEnabled.SelectedIndex;
                cmbOutEnabled.Items.Clear();
                // Fills cmbOutEnabled with six entries: index 0 TTL/BLE/SPP/WIFI, 1
                // RS232/RS485/HID/TCPIP, and 2 to 5 the four WG formats. changeTagDataRead relies
                // on these positions.
                cmbOutEnabled.Items.Add(language[i++]);
                cmbOutEnabled.Items.Add(language[i++]);
                cmbOutEnabled.Items.Add(language[i++]);
                cmbOutEnabled.Items.Add(language[i++]);
                cmbOutEnabled.Items.Add(language[i++]);
                cmbOutEnabled.Items.Add(language[i++]);
                cmbOutEnabled.SelectedIndex = item;
                // Lets the embedded tag-data editor reload its own captions in the same pass.
                this.tagDataRead1.ChangeLanguage();
            }
            catch
            {
            }
            #endregion
            #region 发送功率大小
            try
            {
                string[] l3 = new string[] { "Out Power", "*The nonlinear relationship between power and distance can be adjusted as needed" };
                string[] l3S = new string[] { "发送功率大小", "*功率和距离非线性关系,按需要调整" };
                string[] l3T = new string[] { "發送功率大小", "*功率和距離非線性關係,按需要調整" };
                string[] language = IniSettings.LoadLanguage("mm/simpleserial/power", l3, l3S, l3T);

                int i = 0;
                lblTxPwr.Text = language[i++];
                lblTxPwrSymbol.Text = language[i++];
            }
            catch { }
            #endregion
            #region //IO口参数设置
            try
            {
                // The table is read strictly by position: 0 title, 1–3 labels, 4–7 buttons, 8–11
                // the IO types, 12–19 the eight input statuses and 20–25 the six output statuses.
                // The leading bits of each entry match the bit values that btnIOSet_Click packs.
                string[] allPpwerparams = new string[] {"GPIO Control",//0
                    "IO Index","IO Delay","IO Mode", //1-3
                    "Get","Set","Open","Close",//4-7

                    "00-Disable","01-Input Mode", //8-9
                    "10-No Use", "11-OutPut Mode", //10-11
                    //input mode
                    "000-Low level effective no processing", //12
                    "001-High level effective no processing",//13
                    "010-Low level trigger reading",//14
                    "011-High level trigger reading",//15
                    "100-Low level input feedback",//16
                    "101-High level input feedback", //17
                    "110-Low level trigger reading and feedback signal", //18
                    "111-High level trigger reading and feedback signal", //19
                    //output mode
                     "000-NO-Output NC signal for Command [Not auto reset]",//20
                     "001-NC-Output NO signal for Command [Not auto reset]",//21
                     "010-NO-Output NC signal for Reading [Delay auto reset]",//22
                     "011-NC-Output NO signal for Reading [Delay auto reset]",//23
                     "100-NO-Output NC signal for Command [Delay auto reset]",//24
                     "101-NC-Output NO signal for Command [Delay auto reset]",//25
                };

                string[] allPpwerparamsS = new string[] { "IO参数设置", 
                    "IO口", "IO延时","IO模式", //1-3
                    "获取","设置", "开", "关", //4-7

                    "00-不使用", "01-输入模式", //8-9
                    "10-不使用", "11-输出模式", //10-11
                    //input mode
                    "000-低电平有效不处理", //12
                    "001-高电平有效不处理",//13
                    "010-低电平触发读卡",//14
                    "011-高电平触发读卡",//15
                    "100-低电平输入反馈",//16
                    "101-高电平输入反馈", //17
                    "110-低电平触发读卡并反馈信号", //18
                    "111-高电平触发读卡并反馈信号", //19
                    //output mode
                     "000-默认常开-命令输出闭合信号 [不自动复位]",//20
                     "001-默认常闭-命令输出断开信号 [不自动复位]",//21
                     "010-默认常开-读卡输出闭合信号 [延时自动复位]",//22
                     "011-默认常闭-读卡输出断开信号 [延时自动复位]",//23
                     "100-默认常开-命令输出闭合信号 [延时自动复位]",//24
                     "101-默认常闭-命令输出断开信号 [延时自动复位]",//25
                    };

                string[] allPpwerparamsT = new string[] {"IO參數配置",//0
                   "IO口", "IO延時","IO模式", //1-3
                    "獲取","設置", "開", "關", //4-7
                    "00-禁用", "01-輸入模式", //8-9
                    "10-未啟用", "11-輸出模式", //10-11
                    //input mode
                    "000-低電平有效不處理", //12
                    "001-高電平有效不處理",//13
                    "010-低電平觸發讀卡",//14
                    "011-高電平觸發讀卡",//15
                    "100-低電平輸入反饋",//16
                    "101-高電平輸入反饋", //17
                    "110-低電平觸發讀卡並反饋信號", //18
                    "111-高電平觸發讀卡並反饋信號", //19
                    //output mode
                     "000-默認常開-命令輸出閉合信號 [不自動復位]",//20
                     "001-默認常閉-命令輸出斷開信號 [不自動復位]",//21
                     "010-默認常開-讀卡輸出閉合信號 [延時自動復位]",//22
                     "011-默認常閉-讀卡輸出斷開信號 [延時自動復位]",//23
                     "100-默認常開-命令輸出閉合信號 [延時自動復位]",//24
                     "101-默認常閉-命令輸出斷開信號 [延時自動復位]",//25
                };
                string[] language = IniSettings.LoadLanguage("mm/qs/iooutsettings",
                    allPpwerparams, allPpwerparamsS, allPpwerparamsT);

                int i = 0;
                this.grbGPIO.Text = language[i++];
                lblIOIndex.Text = language[i++];
                lblIODelay.Text = language[i++];
                lblIOMode.Text = language[i++];

                btnIOGet.Text = language[i++];
                btnIOSet.Text = language[i++];
                btnIOOpen.Text = language[i++];
                btnIOClose.Text = language[i++];

                // Each language change resets the selected IO port to index 1 (GPIO1).
                this.cmbIOIndex.SelectedIndex = 1;
                int item = cmbIOType.SelectedIndex;
                cmbIOType.Items.Clear();
                for (int j = 0; j < 4; j++)
                {
                    cmbIOType.Items.Add(language[i++]);
                }
                // Unlike the other combos, cmbIOType falls back to index 0 when nothing was
                // selected, so the type selection is never left empty after a language change.
                if (item < 0) item = 0;
                cmbIOType.SelectedIndex = item;

                item = cmbIOInStatus.SelectedIndex;
                cmbIOInStatus.Items.Clear();
                for (int j = 0; j < 8; j++)
                {
                    cmbIOInStatus.Items.Add(language[i++]);
                }
                cmbIOInStatus.SelectedIndex = item;

                item = cmbIOOutStatus.SelectedIndex;
                cmbIOOutStatus.Items.Clear();
                for (int j = 0; j < 6; j++)
                {
                    cmbIOOutStatus.Items.Add(language[i++]);
                }
                cmbIOOutStatus.SelectedIndex = item;
            }
            catch { }
            #endregion
            #region//触发模式设置
            try
            {
                // Trigger-mode items: 0 disabled, 1 low-level trigger, 2 high-level trigger, 3
                // custom. btnSetIOTriggerMode_Click and setIOInputSelectitem depend on these
                // positions, and index 3 is the one Set refuses to send.
                string[] allPpwerparams = new string[] {"Trigger Mode", //0
                 "00-Disable","01-Low level trigger reading",
                 "02-High level trigger reading","03-Custom mode (not suitable, please modify)",
                 "Get","Set"//5-6
                };

                string[] allPpwerparamsS = new string[] { "触发模式", //0           
                "00-禁用","01-低电平触发读卡",
                 "02-高电平触发读卡","03-自定义模式(不适合快速设置,请修改)",
                 "获取","设置"
                };

                string[] allPpwerparamsT = new string[] {"觸發模式", //0
                 "00-禁用","01-低電平觸發讀卡",
                 "02-高電平觸發讀卡","03-自定義模式(不適合快速設置,請修改)",
                 "獲取","設置"
                };
                string[] language = IniSettings.LoadLanguage("mm/simpleserial/ioinput",
                    allPpwerparams, allPpwerparamsS, allPpwerparamsT);

                int i = 0;
                this.lblIOTriggerMode.Text = language[i++];

                int item = cmbIOTriggerMode.SelectedIndex;
                cmbIOTriggerMode.Items.Clear();
                cmbIOTriggerMode.Items.Add(language[i++]);
                cmbIOTriggerMode.Items.Add(language[i++]);
                cmbIOTriggerMode.Items.Add(language[i++]);
                cmbIOTriggerMode.Items.Add(language[i++]);
                cmbIOTriggerMode.SelectedIndex = item;

                this.btnGetIOTriggerMode.Text = language[i++];
                this.btnSetIOTriggerMode.Text = language[i++];
            }
            catch { }
            #endregion
            #region//延时继电器输出模式设置
            try
            {
                // Output-mode items: 0 disabled, 1 to 3 the three preset relay behaviours, 4
                // custom. The Set and reverse-mapping methods use these indices.
                string[] allPpwerparams = new string[] {"IOOut Mode", //0
                 "00-Disable","01-NO-Output NC signal for Command [Not auto reset]",
                 "02-NO-Output NC signal for Reading [Delay auto reset]","03-NO-Output NC signal for Command [Delay auto reset]",
                 "04-Custom mode (not suitable, please modify)",
                 "Get","Set"
                };

                string[] allPpwerparamsS = new string[] { "输出模式", //0           
                    "00-禁用","01-默认常开-命令输出闭合信号 [不自动复位]",
                 "02-默认常开-读卡输出闭合信号 [延时自动复位]","03-默认常开-命令输出闭合信号 [延时自动复位]",
                 "04-自定义模式(不适合快速设置,请修改)",
                  "获取","设置"
                };

                string[] allPpwerparamsT = new string[] {"輸出模式", //0
                     "00-禁用","01-默認常開-命令輸出閉合信號 [不自動復位]",
                 "02-默認常開-讀卡輸出閉合信號 [延時自動復位]","03-默認常開-命令輸出閉合信號 [延時自動復位]",
                 "04-自定義模式(不適合快速設置,請修改)",
                  "獲取","設置"
                };
                string[] language = IniSettings.LoadLanguage("mm/qs/iooutput",
                    allPpwerparams, allPpwerparamsS, allPpwerparamsT);

                int i = 0;
                this.lblIOOutMode.Text = language[i++];

                int item = cmbIOOutMode.SelectedIndex;
                cmbIOOutMode.Items.Clear();
                cmbIOOutMode.Items.Add(language[i++]);
                cmbIOOutMode.Items.Add(language[i++]);
                cmbIOOutMode.Items.Add(language[i++]);
                cmbIOOutMode.Items.Add(language[i++]);
                cmbIOOutMode.Items.Add(language[i++]);
                cmbIOOutMode.SelectedIndex = item;

                this.btnGetIOOutMode.Text = language[i++];
                this.btnSetIOOutMode.Text = language[i++];
            }
            catch { }
            #endregion
            // The relay output-mode row starts hidden and is shown only when a device is attached
            // and reports type "F" or "T". btnGetAll_Click and btnSetAll_Click read or write that
            // mode only while the row is visible.
            if (ADCommand.ADRcp != null && (ADCommand.CheckDeviceType("F") || ADCommand.CheckDeviceType("T")))
                pnlIOOutMode.Visible = true;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            // Runs the base load handling, then shows the page before the deferred initialisation
            // is queued.
            base.ControlLoad(sender, e);
            this.Show();
            //初始化
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Runs through BeginInvoke, so it executes on the UI thread after the current
                // message finishes. Init_TxPower must fill the power list before btnDefAll_Click,
                // because the default-power step selects the last item of that list.
                Init_TxPower();
                tagDataRead1.Init();
                btnDefAll_Click(btnDefAll, e);
            }));
        }

        /// <summary>
        /// Decodes a reply by its command code. (packet.Type &amp; 0x7F) clears the top bit of Type
        /// before the comparison, so a set high bit does not stop a case from matching.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case 0x20:
                    {
                        // Tag-data replies (type 2 or 5) split the payload into EPC and TID. The
                        // byte at Payload[1] gives the EPC code length, and whatever is left of
                        // the packet after that length and two more bytes is taken as TID.
                        if (((packet.Type & 0x7F) == 0x02) || (packet.Type & 0x7F) == 0x05)
                        {
                            int epclen = ADRcp.GetCodeLen(packet.Payload[1]);
                            int tidlen = packet.Length - epclen - 2;
                            // The EPC hex starts at offset 3 and is epclen − 2 bytes long, while
                            // the TID starts right after the EPC block at 1 + epclen. If
                            // GetCodeLen yielded 14 and Length were 28, the EPC would be bytes
                            // 3–14 (12 bytes) and the TID bytes 15–26 (12 bytes).
                            string str_epc = ConvertData.ByteArrayToHexString(packet.Payload, 3, epclen - 2);
                            string str_tid = ConvertData.ByteArrayToHexString(packet.Payload, 1 + epclen, tidlen);
                            tagDataRead1.InputValue(str_epc, str_tid);
                        }
                        break;
                    }
                case 0x50:
                    {
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            // In mode "M" the list starts at 15 dBm, so the reported value is
                            // shifted down by 15. For example, 20 becomes index 5, whose item is
                            // "20dBm". In other modes the value is the index itself.
                            if (ADCommand.CheckDeviceMode("M"))
                                cmbTxPwr.SelectedIndex = packet.Payload[0] - 15;
                            else
                                cmbTxPwr.SelectedIndex = packet.Payload[0];
                            powerItem = cmbTxPwr.SelectedIndex;
                        }
                        break;
                    }
                case 0x81:
                    {
                        if (packet.Length > 0)
                        {
                            // Reverse of SetBase's bytes 1 and 2. Any byte-1 value above 1, or a
                            // byte 2 other than 2 or 3, means a combination this page cannot show,
                            // so the last entry (custom/other) is selected. The early break also
                            // skips the output-mode and byte-5 updates.
                            if (packet.Payload[1] > 0x01 || (packet.Payload[2] != 0x03 && packet.Payload[2] != 0x02))
                            { cmbComm.SelectedIndex = cmbComm.Items.Count - 1; break; }
                            // Byte 1 of 0 selects index 0, and the output mode and byte 5 are
                            // again left unchanged.
                            if (packet.Payload[1] == 0)
                            {
                                cmbComm.SelectedIndex = 0;
                                break;
                            }
                            // With byte 1 equal to 1, byte 2 picks between index 2 (value 3) and
                            // index 1 (value 2), the same mapping SetBase writes.
                            if (packet.Payload[2] == 0x03)
                                cmbComm.SelectedIndex = 2;
                            if (packet.Payload[2] == 0x02)
                                cmbComm.SelectedIndex = 1;
                            // Byte 0 is the output-mode index. Byte 5 goes into slot 2 of
                            // tagDataRead1, and the other slots are read back and passed through
                            // unchanged.
                            cmbOutEnabled.SelectedIndex = packet.Payload[0];
                            tagDataRead1.InputParam(
                                tagDataRead1.OutParam()[0],
                                tagDataRead1.OutParam()[1],
                                packet.Payload[5],
                                tagDataRead1.OutParam()[3]);
                        }
                        break;
                    }
                case 0xD6:
                    {
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            // Byte 1 of the IO reply packs the port settings: bits 0–1 are the
                            // type, bits 2–4 the output status and bits 5–7 the input status. For
                            // example, 0x49 gives type 1, output status 2 and input status 2. Byte
                            // 3 is the delay.
                            cmbIOIndex.SelectedIndex = packet.Payload[0];
                            int srt = packet.Payload[1];
                            cmbIOType.SelectedIndex = (srt & 0x03);
                            // Input (1) and output (3) types reveal the GPIO group box. This code
                            // never hides it again.
                            if (cmbIOType.SelectedIndex == 1 || cmbIOType.SelectedIndex == 3)
                                grbGPIO.Visible = true;

                            cmbIOOutStatus.SelectedIndex = (srt & 0x1C) >> 2;
                            cmbIOInStatus.SelectedIndex = (srt & 0xE0) >> 5;
                            nudIODelay.Value = packet.Payload[3];

                            // For GPIO1 the condition reduces to type ≠ 3 and maps the raw
                            // settings back into a quick trigger mode. A port-1 reply of type 3
                            // leaves the trigger combo as it was.
                            if (cmbIOIndex.SelectedIndex == 1 &&
                                (cmbIOType.SelectedIndex != 3 || cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
                                )
                                setIOInputSelectitem();

                            // For the relay port (index 4) the condition reduces to type ≠ 1 and
                            // maps the raw settings back into a quick output mode.
                            if (cmbIOIndex.SelectedIndex == 4 &&
                                (cmbIOType.SelectedIndex != 1 || cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
                                )
                                setIOOutputSelectitem();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 按键处理
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        { }
        #endregion
        /// <summary>
        /// 兼容总集成DEMO
        /// </summary>
        public override void syncParameters()
        {
            // An external sync request is handled as a full Get of every setting on this page.
            btnGetAll_Click(btnGetAll, new EventArgs());
        }

        /// <summary>
        /// 更改UC输出名称
        /// </summary>
        /// <param name="comm">通讯方式</param>
        /// <param name="output">1键盘,2-Wg26,3-Wg34,4-Wg66,5-Wg98,6.自定义</param>
        private void changeTagDataRead(int comm, int output)
        {
            // Uses cmbComm and cmbOutEnabled indices to decide layout. Comm index 0 or 3 (or none)
            // hides both the output row and the tag editor. Comm 1 and 2 show the output row and
            // differ only in whether the TID view is enabled.
            if (comm != 1 && comm != 2)
            {
                pnlVKOutEnabled.Visible = false;
                if (tagDataRead1.Visible)
                    tagDataRead1.Visible = false;
            }
            else
            {
                if (comm == 1)
                {
                    pnlVKOutEnabled.Visible = true;
                    tagDataRead1.SetTidView(false);
                }
                else if (comm == 2)
                {
                    pnlVKOutEnabled.Visible = true;
                    tagDataRead1.SetTidView(true);
                }
                switch (output)
                {
                    // Output indices 0 and 1 are the non-Wiegand entries, so the editor is hidden.
                    // Indices 2–5 (WG26, WG34, WG66, WG98) show it with limits 3, 4, 8 and 12, and
                    // any higher index also uses 12.
                    case 0: tagDataRead1.SetMaxLen(false, 12); if (tagDataRead1.Visible) tagDataRead1.Visible = false; return;
                    case 1: tagDataRead1.SetMaxLen(false, 12); if (tagDataRead1.Visible) tagDataRead1.Visible = false; return;
                    case 2: tagDataRead1.SetMaxLen(true, 3); if (!tagDataRead1.Visible) tagDataRead1.Visible = true; return;
                    case 3: tagDataRead1.SetMaxLen(true, 4); if (!tagDataRead1.Visible) tagDataRead1.Visible = true; return;
                    case 4: tagDataRead1.SetMaxLen(true, 8); if (!tagDataRead1.Visible) tagDataRead1.Visible = true; return;
                    default: tagDataRead1.SetMaxLen(true, 12); if (!tagDataRead1.Visible) tagDataRead1.Visible = true; return;
                }
            }
        }
        //通讯方式发生变化
        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarded by setCommFlag, while cmbOutEnabled's handler below has no guard and always
            // re-runs the layout.
            if (setCommFlag) return;
            changeTagDataRead(cmbComm.SelectedIndex, cmbOutEnabled.SelectedIndex);
        }

        //输出方式发生变化
        private void cmbOutEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {            
            changeTagDataRead(cmbComm.SelectedIndex, cmbOutEnabled.SelectedIndex);
        }

        #region 命令
        #region 命令指令

        private void GetBase()
        {
            // Subcommand 0x32 reads the base parameters. The reply arrives as code 0x81 in
            // ParseRsp.
            ADCommand.Command(0x81, 0x32, null);
        }

        private void SetBase()
        {
            // A fixed 27-byte template is sent with subcommand 0x31. Only bytes 0, 1, 2 and 5 are
            // replaced from the UI, and every other byte goes out exactly as written here.
            string str = "01 00 02 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00";
            byte[] data = ConvertData.HexStringToByteArray(str);
            data[0] = (byte)cmbOutEnabled.SelectedIndex;
            // Byte 1 is 1 for comm indices 1 and 2, otherwise 0. Byte 2 is 3 only for index 2,
            // otherwise 2. For example, index 1 yields 01 02 and index 0 yields 00 02. ParseRsp's
            // 0x81 branch reverses this.
            data[1] = (byte)((cmbComm.SelectedIndex == 1 || cmbComm.SelectedIndex == 2) ? 0x01 : 0x00);
            data[2] = (byte)(cmbComm.SelectedIndex == 2 ? 0x03 : 0x02);
            data[5] = (byte)tagDataRead1.OutParam()[2];
            ADCommand.Command(0x81, 0x31, data);
        }

        /// <summary>
        /// 默认发射功率
        /// </summary>
        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            // Both power lists end at 30 dBm (index 15 in mode "M", index 30 otherwise), so the
            // default is always the highest power.
            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
        }
        /// <summary>
        /// 获取发射功率
        /// </summary>
        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x50, 0x00, null);
        }
        /// <summary>
        /// 设置发射功率
        /// </summary>
        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            List<byte> sq = new List<byte>();
            // Reverse of ParseRsp's 0x50 shift: in mode "M", index 5 is sent as 20.
            if (ADCommand.CheckDeviceMode("M"))
                sq.Add((byte)(cmbTxPwr.SelectedIndex + 15));
            else
                sq.Add((byte)cmbTxPwr.SelectedIndex);
            ADCommand.Command(0x51, 0x00, sq.ToArray());

        }

        /// <summary>
        /// 初始化发射功率
        /// </summary>
        private void Init_TxPower()
        {
            // Mode "M" lists 16 entries from 15 to 30 dBm, and other modes list 31 entries from 0
            // to 30 dBm, so a list index maps to dBm by adding 15 or 0. The power conversions in
            // ParseRsp and btnSetTxPower_Click depend on this.
            if (ADCommand.CheckDeviceMode("M"))
            {
                this.cmbTxPwr.Items.Clear();
                for (int i = 0; i < 0x10; i++)
                {
                    this.cmbTxPwr.Items.Add((i + 0x0f).ToString() + "dBm");
                }
            }
            else
            {
                this.cmbTxPwr.Items.Clear();
                for (int i = 0; i <= 30; i++)
                {
                    this.cmbTxPwr.Items.Add(i.ToString() + "dBm");
                }
            }
        }
        #endregion
        #region 设置按钮
        /// <summary>
        /// 默认值
        /// </summary>
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // Changes only the UI selections. Nothing is sent to the reader until Set is pressed.
            cmbComm.SelectedIndex = 1;
            
            // The output mode depends on the configured link: Wifi selects index 2 and Serial
            // index 1. Any other link leaves the current selection.
            if (IniSettings.Communication == CommType.Wifi)
                cmbOutEnabled.SelectedIndex = 0x02;
            else if (IniSettings.Communication == CommType.Serial)
                cmbOutEnabled.SelectedIndex = 0x01;
            // Sets slot 2 of tagDataRead1 to 0x0A and keeps the other three slots as they are.
            tagDataRead1.InputParam(
                tagDataRead1.OutParam()[0],
                tagDataRead1.OutParam()[1],
                0x0A,
                tagDataRead1.OutParam()[3]);
            cmbIOTriggerMode.SelectedIndex = 0;
            cmbIOOutMode.SelectedIndex = 0;
            btnDefTxPower_Click(btnDefTxPower, e);
        }

        /// <summary>
        /// 获取
        /// </summary>
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            // Requests go out one at a time. Each is followed by two pairs of a 20 ms pause and
            // Application.DoEvents, which spaces the requests and lets queued window messages run
            // on this thread between them.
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
            // The relay output mode is requested only while its row is visible, which
            // ChangeLanguage allows only for device types "F" and "T".
            if (pnlIOOutMode.Visible)
            {
                btnGetIOOutMode_Click(btnGetIOOutMode, e);
                Thread.Sleep(20);
                Application.DoEvents();
                Thread.Sleep(20);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            //基本参数
            SetBase();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            //IO工作模式
            btnSetIOTriggerMode_Click(btnSetIOTriggerMode, e);
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            //IO工作模式
            if (pnlIOOutMode.Visible)
            {
                btnSetIOOutMode_Click(btnSetIOTriggerMode, e);
                Thread.Sleep(20);
                Application.DoEvents();
                Thread.Sleep(20);
                Application.DoEvents();
            }
            //工作模式
            if (powerItem != cmbTxPwr.SelectedIndex)
            {
                // Power is written only when the selection differs from the value last reported in
                // powerItem. The extra 0xD2 command is sent only after a power write.
                btnSetTxPower_Click(btnSetTxPower, e);
                Thread.Sleep(20);
                Application.DoEvents();
                Thread.Sleep(20);
                Application.DoEvents();
                ADCommand.Command(0xD2, 0x00, null);
            }
        }
        #endregion
        #region IO口设置
        private void btnIOClose_Click(object sender, EventArgs e)
        {
            // Commands 0xD7/0xD6 take the port number as their first byte, and that number is the
            // cmbIOIndex position (0 BEEP to 4 Relay). Close sends state 0 and Open sends state 1.
            byte io = (byte)cmbIOIndex.SelectedIndex;
            ADCommand.Command(0xD7, 0x00, new byte[] { io, 0x00 });
        }

        private void btnIOGet_Click(object sender, EventArgs e)
        {
            byte io = (byte)cmbIOIndex.SelectedIndex;
            ADCommand.Command(0xD6, 0x00, new byte[] { io });
        }

        private void btnIOOpen_Click(object sender, EventArgs e)
        {
            byte io = (byte)cmbIOIndex.SelectedIndex;
            ADCommand.Command(0xD7, 0x00, new byte[] { io, 0x01 });
        }

        private void btnIOSet_Click(object sender, EventArgs e)
        {
            // Port 0 skips the mode/delay packing and always sends the fixed pair 00 64.
            if (cmbIOIndex.SelectedIndex == 0)
            {
                ADCommand.Command(0xD7, 0x00, new byte[] { 0x00, 0x64 });
            }
            else
            {
                byte io = (byte)cmbIOIndex.SelectedIndex;
                //延时默认3秒
                byte[] cmd = new byte[] { io, 0x00, 0x00, 0x03, 0x00 };
                // Packs the three combos into one byte: the type goes in bits 0–1, the output
                // status in bits 2–4 and the input status in bits 5–7. For example, type 3 with
                // output status 2 and input status 0 gives 3 | (2 << 2) = 0x0B. ParseRsp unpacks
                // the same layout.
                int gp = 0;
                gp = (cmbIOType.SelectedIndex & 0x03);
                gp |= ((cmbIOOutStatus.SelectedIndex & 0x07) << 2);
                gp |= ((cmbIOInStatus.SelectedIndex & 0x07) << 5);
                cmd[1] = (byte)gp;
                // Byte 3 is the delay. nudIODelay keeps NumericUpDown's default 0–100 range, so
                // the cast fits in a byte.
                cmd[3] = (byte)nudIODelay.Value;
                ADCommand.Command(0xD7, 0x00, cmd);

            }
        }

        /// <summary>
        /// io口索引发生变化
        /// </summary>
        private void cmbIOIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Port 0 has no mode or delay, so those panels and the Get button are disabled while
            // it is selected.
            pnlIOMode.Enabled = (cmbIOIndex.SelectedIndex != 0);
            pnlIODelay.Enabled = btnIOGet.Enabled = pnlIOMode.Enabled;
        }

        /// <summary>
        /// io口模式发生变化
        /// </summary>
        private void cmbIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only odd types (1 input, 3 output) have a status. Type 3 (3 / 2 = 1) shows the
            // output-status combo and type 1 shows the input-status combo. Types 0 and 2 hide
            // both.
            if ((cmbIOType.SelectedIndex % 2) > 0)
            {
                cmbIOOutStatus.Visible = (cmbIOType.SelectedIndex / 2) > 0;
                cmbIOInStatus.Visible = !cmbIOOutStatus.Visible;
            }
            else
            {
                cmbIOOutStatus.Visible = false;
                cmbIOInStatus.Visible = false;
            }
        }
        #endregion
        #region //触发模式变化时
        /// <summary>
        /// 获取延时继电器输出控制模式 
        /// </summary>
        private void btnGetIOOutMode_Click(object sender, EventArgs e)
        {
            // The combo is reset to 0 first, so it stays at "disabled" if no reply arrives. The
            // read targets port 4, and its reply reaches setIOOutputSelectitem through ParseRsp.
            this.cmbIOOutMode.SelectedIndex = 0;
            this.cmbIOIndex.SelectedIndex = 4;
            ADCommand.Command(0xD6, 0x00, new byte[] { (byte)cmbIOIndex.SelectedIndex });
        }

        /// <summary>
        /// 获取IO触发模式
        /// </summary>
        private void btnGetIOTriggerMode_Click(object sender, EventArgs e)
        {
            // Same pattern for port 1. The reply is mapped back by setIOInputSelectitem.
            this.cmbIOTriggerMode.SelectedIndex = 0;
            this.cmbIOIndex.SelectedIndex = 1;
            ADCommand.Command(0xD6, 0x00, new byte[] { (byte)cmbIOIndex.SelectedIndex });
        }

        /// <summary>
        /// 设置延时继电器输出控制模式 
        /// </summary>
        private void btnSetIOOutMode_Click(object sender, EventArgs e)
        {
            // Index 4 is custom and has no fixed encoding, so nothing is sent.
            if (this.cmbIOOutMode.SelectedIndex == 4) return;
            this.cmbIOIndex.SelectedIndex = 4;
            this.cmbIOType.SelectedIndex = 0;
            // Maps each quick mode onto port 4's raw settings: 1, 2 and 3 select output type 3
            // with output status 0, 2 and 4. The input status and the delay keep whatever the GPIO
            // controls currently hold.
            switch (this.cmbIOOutMode.SelectedIndex)
            {
                case 0: this.cmbIOType.SelectedIndex = 0; break;
                case 1: cmbIOType.SelectedIndex = 3; this.cmbIOOutStatus.SelectedIndex = 0; break;
                case 2: cmbIOType.SelectedIndex = 3; this.cmbIOOutStatus.SelectedIndex = 2; break;
                case 3: cmbIOType.SelectedIndex = 3; this.cmbIOOutStatus.SelectedIndex = 4; break;
            }
            this.btnIOSet_Click(btnIOSet, e);
        }

        /// <summary>
        /// 设置IO触发模式
        /// </summary>
        private void btnSetIOTriggerMode_Click(object sender, EventArgs e)
        {
            // Index 3 is custom and is not sent. Modes 1 and 2 set port 1 to input type 1 with
            // input status 2 (low-level trigger) or 3 (high-level trigger), and mode 0 sends type
            // 0.
            if (this.cmbIOTriggerMode.SelectedIndex == 3) return;
            this.cmbIOIndex.SelectedIndex = 1;
            this.cmbIOType.SelectedIndex = 0;
            switch (this.cmbIOTriggerMode.SelectedIndex)
            {
                case 0: this.cmbIOType.SelectedIndex = 0; break;
                case 1: cmbIOType.SelectedIndex = 1; this.cmbIOInStatus.SelectedIndex = 2; break;
                case 2: cmbIOType.SelectedIndex = 1; this.cmbIOInStatus.SelectedIndex = 3; break;
            }
            this.btnIOSet_Click(btnIOSet, e);
        }

        #endregion
        #region//延时继电器输出模式发生变化
        /// <summary>
        /// 延时继电器输出控制模式 
        /// </summary>
        private void cmbIOOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only updates the hint text beside the combo. GetLanguageString picks the English or
            // Chinese text.
            switch (this.cmbIOOutMode.SelectedIndex)
            {
                case 0: lblIOOutModeSymbol.Text = IniSettings.GetLanguageString("*Do not use IO output function!", "*不使用IO口输出功能!"); break;
                case 1: lblIOOutModeSymbol.Text = IniSettings.GetLanguageString("*The reader receives command and outputs the opening signal!", "*读卡器接收命令并输出开门信号,\r\n不自动输出关门信号!"); break;
                case 2: lblIOOutModeSymbol.Text = IniSettings.GetLanguageString("*When the reader read tag,output signal,reset after 3 seconds!", "*读卡器读到卡后输出开门信号,\r\n3秒后输出关门信号!"); break;
                case 3: lblIOOutModeSymbol.Text = IniSettings.GetLanguageString("*The reader receives command and outputs the opening signal,reset after 3 seconds!", "*读卡器接收命令并输出开门信号,\r\n3秒后输出关门信号!"); break;
                default: lblIOOutModeSymbol.Text = IniSettings.GetLanguageString("*Look custom settings parameters from Advanced Settings!", "*自定义设置参数到高級参数界面查看!"); break;
            }
        }
        #endregion
        #region //模式发生变化
        /// <summary>
        /// IO触发模式 
        /// </summary>
        private void cmbIOTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the hint for the selected trigger mode, and any index from 3 up shows the
            // custom-settings hint.
            switch (this.cmbIOTriggerMode.SelectedIndex)
            {
                case 0: lblIOTriggerModeSymbol.Text = IniSettings.GetLanguageString("*Do not use IO input function!", "*不使用IO口输入功能!"); break;
                case 1: lblIOTriggerModeSymbol.Text = IniSettings.GetLanguageString("*Trigger line (trigger) and low level (GND) connected, reader start reading tag!", "*触发线(Trigger)和低电平(GND)相连,\r\n读卡启动读卡,未接低电平不读卡!"); break;
                case 2: lblIOTriggerModeSymbol.Text = IniSettings.GetLanguageString("*Trigger line (trigger) and high level (5-12V) connected, reader start reading tag!", "*触发线(Trigger)和高电平(5-12V)相连,\r\n读卡启动读卡,未接高电平不读卡!"); break;
                default: lblIOTriggerModeSymbol.Text = IniSettings.GetLanguageString("*Look custom settings parameters from Advanced Settings!", "*自定义设置参数到高級参数界面查看!"); break;
            }
        }
        /// <summary>
        /// IO口输入模式
        /// </summary>
        private void setIOInputSelectitem()
        {
            // Reverse of btnSetIOTriggerMode_Click. Types 0 and 2 count as disabled, and type 1
            // with input status 2 or 3 maps to trigger mode 1 or 2.
            if (cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
            {
                this.cmbIOTriggerMode.SelectedIndex = 0;
            }
            else if (cmbIOType.SelectedIndex == 1 && cmbIOInStatus.SelectedIndex == 2)
            {
                this.cmbIOTriggerMode.SelectedIndex = 1;
            }
            else if (cmbIOType.SelectedIndex == 1 && cmbIOInStatus.SelectedIndex == 3)
            {
                this.cmbIOTriggerMode.SelectedIndex = 2;
            }
            else
            {
                // Any other combination, including type 1 with a different status, cannot be
                // expressed as a quick mode and is shown as custom.
                this.cmbIOTriggerMode.SelectedIndex = 3;
            }
        }
        /// <summary>
        /// IO口输出模式
        /// </summary>
        private void setIOOutputSelectitem()
        {
            // Reverse of btnSetIOOutMode_Click. Type 3 with output status 0, 2 or 4 maps to modes
            // 1–3, types 0 and 2 map to disabled, and everything else maps to custom (4).
            if (cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
            {
                this.cmbIOOutMode.SelectedIndex = 0;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 0)
            {
                this.cmbIOOutMode.SelectedIndex = 1;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 2)
            {
                this.cmbIOOutMode.SelectedIndex = 2;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 4)
            {
                this.cmbIOOutMode.SelectedIndex = 3;
            }
            else
            {
                this.cmbIOOutMode.SelectedIndex = 4;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// 释放控件占有资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container if one was created, then lets the base
            // class release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the child controls. The items set here for cmbComm, cmbOutEnabled,
        /// cmbTxPwr and the IO combos are placeholders that ChangeLanguage or Init_TxPower later
        /// replace. The GPIO index and mode rows, the relay row and several Get/Set buttons start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBaseSetting = new System.Windows.Forms.Panel();
            this.pnlBase1 = new System.Windows.Forms.Panel();
            this.lblComm = new System.Windows.Forms.Label();
            this.cmbComm = new System.Windows.Forms.ComboBox();
            this.pnlTxPower = new System.Windows.Forms.Panel();
            this.btnDefTxPower = new System.Windows.Forms.Button();
            this.lblTxPwrSymbol = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.btnSetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.tagDataRead1 = new SOLRINIX.Device.Reader.Controls.Controls.TagDataRead();
            this.pnlVKOutEnabled = new System.Windows.Forms.Panel();
            this.cmbOutEnabled = new System.Windows.Forms.ComboBox();
            this.lblOutEnabled = new System.Windows.Forms.Label();
            this.grbGPIO = new System.Windows.Forms.GroupBox();
            this.pnlIOMode = new System.Windows.Forms.Panel();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.btnIOOpen = new System.Windows.Forms.Button();
            this.btnIOClose = new System.Windows.Forms.Button();
            this.pnlIOInOrOut = new System.Windows.Forms.Panel();
            this.cmbIOInStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.pnlIOIndex = new System.Windows.Forms.Panel();
            this.pnlIODelay = new System.Windows.Forms.Panel();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.lblIOIndex = new System.Windows.Forms.Label();
            this.btnIOGet = new System.Windows.Forms.Button();
            this.btnIOSet = new System.Windows.Forms.Button();
            this.cmbIOIndex = new System.Windows.Forms.ComboBox();
            this.pnlIOOutMode = new System.Windows.Forms.Panel();
            this.lblIOOutModeSymbol = new System.Windows.Forms.Label();
            this.btnGetIOOutMode = new System.Windows.Forms.Button();
            this.btnSetIOOutMode = new System.Windows.Forms.Button();
            this.cmbIOOutMode = new System.Windows.Forms.ComboBox();
            this.lblIOOutMode = new System.Windows.Forms.Label();
            this.pnlIOTriggerMode = new System.Windows.Forms.Panel();
            this.lblIOTriggerModeSymbol = new System.Windows.Forms.Label();
            this.btnGetIOTriggerMode = new System.Windows.Forms.Button();
            this.btnSetIOTriggerMode = new System.Windows.Forms.Button();
            this.cmbIOTriggerMode = new System.Windows.Forms.ComboBox();
            this.lblIOTriggerMode = new System.Windows.Forms.Label();
            this.pnlBase1.SuspendLayout();
            this.pnlTxPower.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.pnlVKOutEnabled.SuspendLayout();
            this.grbGPIO.SuspendLayout();
            this.pnlIOMode.SuspendLayout();
            this.pnlIOInOrOut.SuspendLayout();
            this.pnlIOIndex.SuspendLayout();
            this.pnlIODelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.pnlIOOutMode.SuspendLayout();
            this.pnlIOTriggerMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseSetting
            // 
            this.pnlBaseSetting.AutoSize = true;
            this.pnlBaseSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseSetting.Location = new System.Drawing.Point(0, 350);
            this.pnlBaseSetting.Name = "pnlBaseSetting";
            this.pnlBaseSetting.Size = new System.Drawing.Size(820, 0);
            this.pnlBaseSetting.TabIndex = 4;
            // 
            // pnlBase1
            // 
            this.pnlBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase1.Controls.Add(this.lblComm);
            this.pnlBase1.Controls.Add(this.cmbComm);
            this.pnlBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase1.Location = new System.Drawing.Point(3, 55);
            this.pnlBase1.Name = "pnlBase1";
            this.pnlBase1.Size = new System.Drawing.Size(814, 36);
            this.pnlBase1.TabIndex = 1;
            // 
            // lblComm
            // 
            this.lblComm.AutoSize = true;
            this.lblComm.Location = new System.Drawing.Point(12, 9);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(74, 17);
            this.lblComm.TabIndex = 6;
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
            this.cmbComm.TabIndex = 0;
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
            this.btnDefTxPower.TabIndex = 6;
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
            this.lblTxPwrSymbol.TabIndex = 5;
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
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 529);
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
            this.grbBase.Controls.Add(this.tagDataRead1);
            this.grbBase.Controls.Add(this.pnlVKOutEnabled);
            this.grbBase.Controls.Add(this.pnlBase1);
            this.grbBase.Controls.Add(this.pnlTxPower);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(820, 350);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            // 
            // tagDataRead1
            // 
            this.tagDataRead1.AutoSize = true;
            this.tagDataRead1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tagDataRead1.Location = new System.Drawing.Point(3, 127);
            this.tagDataRead1.Name = "tagDataRead1";
            this.tagDataRead1.Size = new System.Drawing.Size(814, 220);
            this.tagDataRead1.TabIndex = 6;
            this.tagDataRead1.Visible = false;
            // 
            // pnlVKOutEnabled
            // 
            this.pnlVKOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutEnabled.Controls.Add(this.cmbOutEnabled);
            this.pnlVKOutEnabled.Controls.Add(this.lblOutEnabled);
            this.pnlVKOutEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutEnabled.Location = new System.Drawing.Point(3, 91);
            this.pnlVKOutEnabled.Name = "pnlVKOutEnabled";
            this.pnlVKOutEnabled.Size = new System.Drawing.Size(814, 36);
            this.pnlVKOutEnabled.TabIndex = 2;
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
            this.lblOutEnabled.Size = new System.Drawing.Size(90, 17);
            this.lblOutEnabled.TabIndex = 2301;
            this.lblOutEnabled.Text = "Output Mode:";
            // 
            // grbGPIO
            // 
            this.grbGPIO.AutoSize = true;
            this.grbGPIO.Controls.Add(this.pnlIOMode);
            this.grbGPIO.Controls.Add(this.pnlIOIndex);
            this.grbGPIO.Controls.Add(this.pnlIOOutMode);
            this.grbGPIO.Controls.Add(this.pnlIOTriggerMode);
            this.grbGPIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO.Location = new System.Drawing.Point(0, 350);
            this.grbGPIO.MinimumSize = new System.Drawing.Size(0, 64);
            this.grbGPIO.Name = "grbGPIO";
            this.grbGPIO.Size = new System.Drawing.Size(820, 166);
            this.grbGPIO.TabIndex = 1;
            this.grbGPIO.TabStop = false;
            this.grbGPIO.Text = "GPIO Control";
            // 
            // pnlIOMode
            // 
            this.pnlIOMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode.Controls.Add(this.lblIOMode);
            this.pnlIOMode.Controls.Add(this.btnIOOpen);
            this.pnlIOMode.Controls.Add(this.btnIOClose);
            this.pnlIOMode.Controls.Add(this.pnlIOInOrOut);
            this.pnlIOMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode.Location = new System.Drawing.Point(3, 127);
            this.pnlIOMode.Name = "pnlIOMode";
            this.pnlIOMode.Size = new System.Drawing.Size(814, 36);
            this.pnlIOMode.TabIndex = 1;
            this.pnlIOMode.Visible = false;
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode.TabIndex = 2;
            this.lblIOMode.Text = "IO Mode:";
            // 
            // btnIOOpen
            // 
            this.btnIOOpen.Location = new System.Drawing.Point(469, 3);
            this.btnIOOpen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOOpen.Name = "btnIOOpen";
            this.btnIOOpen.Size = new System.Drawing.Size(58, 30);
            this.btnIOOpen.TabIndex = 0;
            this.btnIOOpen.TabStop = false;
            this.btnIOOpen.Text = "Open";
            this.btnIOOpen.UseVisualStyleBackColor = true;
            this.btnIOOpen.Click += new System.EventHandler(this.btnIOOpen_Click);
            // 
            // btnIOClose
            // 
            this.btnIOClose.Location = new System.Drawing.Point(533, 4);
            this.btnIOClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOClose.Name = "btnIOClose";
            this.btnIOClose.Size = new System.Drawing.Size(58, 30);
            this.btnIOClose.TabIndex = 0;
            this.btnIOClose.TabStop = false;
            this.btnIOClose.Text = "Close";
            this.btnIOClose.UseVisualStyleBackColor = true;
            this.btnIOClose.Click += new System.EventHandler(this.btnIOClose_Click);
            // 
            // pnlIOInOrOut
            // 
            this.pnlIOInOrOut.Controls.Add(this.cmbIOInStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOOutStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOType);
            this.pnlIOInOrOut.Location = new System.Drawing.Point(110, 3);
            this.pnlIOInOrOut.Name = "pnlIOInOrOut";
            this.pnlIOInOrOut.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIOInOrOut.Size = new System.Drawing.Size(353, 30);
            this.pnlIOInOrOut.TabIndex = 3;
            // 
            // cmbIOInStatus
            // 
            this.cmbIOInStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus.DropDownWidth = 340;
            this.cmbIOInStatus.FormattingEnabled = true;
            this.cmbIOInStatus.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus.Location = new System.Drawing.Point(353, 3);
            this.cmbIOInStatus.Name = "cmbIOInStatus";
            this.cmbIOInStatus.Size = new System.Drawing.Size(263, 25);
            this.cmbIOInStatus.TabIndex = 2;
            // 
            // cmbIOOutStatus
            // 
            this.cmbIOOutStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus.DropDownWidth = 340;
            this.cmbIOOutStatus.FormattingEnabled = true;
            this.cmbIOOutStatus.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus.Location = new System.Drawing.Point(90, 3);
            this.cmbIOOutStatus.Name = "cmbIOOutStatus";
            this.cmbIOOutStatus.Size = new System.Drawing.Size(263, 25);
            this.cmbIOOutStatus.TabIndex = 0;
            this.cmbIOOutStatus.TabStop = false;
            // 
            // cmbIOType
            // 
            this.cmbIOType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.DropDownWidth = 140;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType.Location = new System.Drawing.Point(0, 3);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(90, 25);
            this.cmbIOType.TabIndex = 1;
            this.cmbIOType.TabStop = false;
            this.cmbIOType.SelectedIndexChanged += new System.EventHandler(this.cmbIOType_SelectedIndexChanged);
            // 
            // pnlIOIndex
            // 
            this.pnlIOIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOIndex.Controls.Add(this.pnlIODelay);
            this.pnlIOIndex.Controls.Add(this.lblIOIndex);
            this.pnlIOIndex.Controls.Add(this.btnIOGet);
            this.pnlIOIndex.Controls.Add(this.btnIOSet);
            this.pnlIOIndex.Controls.Add(this.cmbIOIndex);
            this.pnlIOIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOIndex.Location = new System.Drawing.Point(3, 91);
            this.pnlIOIndex.Name = "pnlIOIndex";
            this.pnlIOIndex.Size = new System.Drawing.Size(814, 36);
            this.pnlIOIndex.TabIndex = 2;
            this.pnlIOIndex.Visible = false;
            // 
            // pnlIODelay
            // 
            this.pnlIODelay.Controls.Add(this.lblIODelay);
            this.pnlIODelay.Controls.Add(this.label2);
            this.pnlIODelay.Controls.Add(this.nudIODelay);
            this.pnlIODelay.Location = new System.Drawing.Point(222, 3);
            this.pnlIODelay.Name = "pnlIODelay";
            this.pnlIODelay.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay.TabIndex = 1;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay.TabIndex = 1;
            this.lblIODelay.Text = "Delay:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "s";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(93, 4);
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay.TabIndex = 0;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblIOIndex
            // 
            this.lblIOIndex.AutoSize = true;
            this.lblIOIndex.Location = new System.Drawing.Point(12, 9);
            this.lblIOIndex.Name = "lblIOIndex";
            this.lblIOIndex.Size = new System.Drawing.Size(61, 17);
            this.lblIOIndex.TabIndex = 133;
            this.lblIOIndex.Text = "IO Index:";
            // 
            // btnIOGet
            // 
            this.btnIOGet.Location = new System.Drawing.Point(469, 1);
            this.btnIOGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOGet.Name = "btnIOGet";
            this.btnIOGet.Size = new System.Drawing.Size(58, 30);
            this.btnIOGet.TabIndex = 2;
            this.btnIOGet.TabStop = false;
            this.btnIOGet.Text = "Get";
            this.btnIOGet.UseVisualStyleBackColor = true;
            this.btnIOGet.Click += new System.EventHandler(this.btnIOGet_Click);
            // 
            // btnIOSet
            // 
            this.btnIOSet.Location = new System.Drawing.Point(533, 1);
            this.btnIOSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOSet.Name = "btnIOSet";
            this.btnIOSet.Size = new System.Drawing.Size(58, 30);
            this.btnIOSet.TabIndex = 3;
            this.btnIOSet.TabStop = false;
            this.btnIOSet.Text = "Set";
            this.btnIOSet.UseVisualStyleBackColor = true;
            this.btnIOSet.Click += new System.EventHandler(this.btnIOSet_Click);
            // 
            // cmbIOIndex
            // 
            this.cmbIOIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOIndex.DropDownWidth = 140;
            this.cmbIOIndex.FormattingEnabled = true;
            this.cmbIOIndex.Items.AddRange(new object[] {
            "00-BEEP",
            "01-GPIO1",
            "02-GPIO2(D0)",
            "03-GPIO3(D1)",
            "04-GPIO4(Relay)"});
            this.cmbIOIndex.Location = new System.Drawing.Point(110, 5);
            this.cmbIOIndex.Name = "cmbIOIndex";
            this.cmbIOIndex.Size = new System.Drawing.Size(90, 25);
            this.cmbIOIndex.TabIndex = 0;
            this.cmbIOIndex.TabStop = false;
            this.cmbIOIndex.SelectedIndexChanged += new System.EventHandler(this.cmbIOIndex_SelectedIndexChanged);
            // 
            // pnlIOOutMode
            // 
            this.pnlIOOutMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOOutMode.Controls.Add(this.lblIOOutModeSymbol);
            this.pnlIOOutMode.Controls.Add(this.btnGetIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.btnSetIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.cmbIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.lblIOOutMode);
            this.pnlIOOutMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOOutMode.Location = new System.Drawing.Point(3, 55);
            this.pnlIOOutMode.Name = "pnlIOOutMode";
            this.pnlIOOutMode.Size = new System.Drawing.Size(814, 36);
            this.pnlIOOutMode.TabIndex = 1;
            this.pnlIOOutMode.Visible = false;
            // 
            // lblIOOutModeSymbol
            // 
            this.lblIOOutModeSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIOOutModeSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblIOOutModeSymbol.Location = new System.Drawing.Point(597, 0);
            this.lblIOOutModeSymbol.Name = "lblIOOutModeSymbol";
            this.lblIOOutModeSymbol.Size = new System.Drawing.Size(215, 34);
            this.lblIOOutModeSymbol.TabIndex = 3;
            this.lblIOOutModeSymbol.Text = "Attention";
            this.lblIOOutModeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetIOOutMode
            // 
            this.btnGetIOOutMode.Location = new System.Drawing.Point(469, 2);
            this.btnGetIOOutMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetIOOutMode.Name = "btnGetIOOutMode";
            this.btnGetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOutMode.TabIndex = 1;
            this.btnGetIOOutMode.TabStop = false;
            this.btnGetIOOutMode.Text = "Get";
            this.btnGetIOOutMode.UseVisualStyleBackColor = true;
            this.btnGetIOOutMode.Visible = false;
            this.btnGetIOOutMode.Click += new System.EventHandler(this.btnGetIOOutMode_Click);
            // 
            // btnSetIOOutMode
            // 
            this.btnSetIOOutMode.Location = new System.Drawing.Point(533, 2);
            this.btnSetIOOutMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetIOOutMode.Name = "btnSetIOOutMode";
            this.btnSetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOutMode.TabIndex = 2;
            this.btnSetIOOutMode.TabStop = false;
            this.btnSetIOOutMode.Text = "Set";
            this.btnSetIOOutMode.UseVisualStyleBackColor = true;
            this.btnSetIOOutMode.Visible = false;
            this.btnSetIOOutMode.Click += new System.EventHandler(this.btnSetIOOutMode_Click);
            // 
            // cmbIOOutMode
            // 
            this.cmbIOOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutMode.DropDownWidth = 350;
            this.cmbIOOutMode.FormattingEnabled = true;
            this.cmbIOOutMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOOutMode.Name = "cmbIOOutMode";
            this.cmbIOOutMode.Size = new System.Drawing.Size(225, 25);
            this.cmbIOOutMode.TabIndex = 0;
            this.cmbIOOutMode.TabStop = false;
            this.cmbIOOutMode.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutMode_SelectedIndexChanged);
            // 
            // lblIOOutMode
            // 
            this.lblIOOutMode.AutoSize = true;
            this.lblIOOutMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOOutMode.Name = "lblIOOutMode";
            this.lblIOOutMode.Size = new System.Drawing.Size(85, 17);
            this.lblIOOutMode.TabIndex = 4;
            this.lblIOOutMode.Text = "IOOut Mode:";
            // 
            // pnlIOTriggerMode
            // 
            this.pnlIOTriggerMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOTriggerMode.Controls.Add(this.lblIOTriggerModeSymbol);
            this.pnlIOTriggerMode.Controls.Add(this.btnGetIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.btnSetIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.cmbIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.lblIOTriggerMode);
            this.pnlIOTriggerMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOTriggerMode.Location = new System.Drawing.Point(3, 19);
            this.pnlIOTriggerMode.Name = "pnlIOTriggerMode";
            this.pnlIOTriggerMode.Size = new System.Drawing.Size(814, 36);
            this.pnlIOTriggerMode.TabIndex = 0;
            // 
            // lblIOTriggerModeSymbol
            // 
            this.lblIOTriggerModeSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIOTriggerModeSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblIOTriggerModeSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblIOTriggerModeSymbol.Name = "lblIOTriggerModeSymbol";
            this.lblIOTriggerModeSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblIOTriggerModeSymbol.TabIndex = 3;
            this.lblIOTriggerModeSymbol.Text = "Attention";
            this.lblIOTriggerModeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetIOTriggerMode
            // 
            this.btnGetIOTriggerMode.Location = new System.Drawing.Point(469, 2);
            this.btnGetIOTriggerMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetIOTriggerMode.Name = "btnGetIOTriggerMode";
            this.btnGetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOTriggerMode.TabIndex = 1;
            this.btnGetIOTriggerMode.TabStop = false;
            this.btnGetIOTriggerMode.Text = "Get";
            this.btnGetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnGetIOTriggerMode.Visible = false;
            this.btnGetIOTriggerMode.Click += new System.EventHandler(this.btnGetIOTriggerMode_Click);
            // 
            // btnSetIOTriggerMode
            // 
            this.btnSetIOTriggerMode.Location = new System.Drawing.Point(533, 2);
            this.btnSetIOTriggerMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetIOTriggerMode.Name = "btnSetIOTriggerMode";
            this.btnSetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOTriggerMode.TabIndex = 2;
            this.btnSetIOTriggerMode.TabStop = false;
            this.btnSetIOTriggerMode.Text = "Set";
            this.btnSetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnSetIOTriggerMode.Visible = false;
            this.btnSetIOTriggerMode.Click += new System.EventHandler(this.btnSetIOTriggerMode_Click);
            // 
            // cmbIOTriggerMode
            // 
            this.cmbIOTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOTriggerMode.FormattingEnabled = true;
            this.cmbIOTriggerMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOTriggerMode.Name = "cmbIOTriggerMode";
            this.cmbIOTriggerMode.Size = new System.Drawing.Size(225, 25);
            this.cmbIOTriggerMode.TabIndex = 0;
            this.cmbIOTriggerMode.TabStop = false;
            this.cmbIOTriggerMode.SelectedIndexChanged += new System.EventHandler(this.cmbIOTriggerMode_SelectedIndexChanged);
            // 
            // lblIOTriggerMode
            // 
            this.lblIOTriggerMode.AutoSize = true;
            this.lblIOTriggerMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOTriggerMode.Name = "lblIOTriggerMode";
            this.lblIOTriggerMode.Size = new System.Drawing.Size(93, 17);
            this.lblIOTriggerMode.TabIndex = 1;
            this.lblIOTriggerMode.Text = "Trigger Mode:";
            // 
            // UcSimpleSerial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbGPIO);
            this.Controls.Add(this.pnlBaseSetting);
            this.Controls.Add(this.grbBase);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMSimpleSerial";
            this.Size = new System.Drawing.Size(820, 571);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.pnlBaseSetting, 0);
            this.Controls.SetChildIndex(this.grbGPIO, 0);
            this.pnlBase1.ResumeLayout(false);
            this.pnlBase1.PerformLayout();
            this.pnlTxPower.ResumeLayout(false);
            this.pnlTxPower.PerformLayout();
            this.pnlRegistry.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
            this.grbBase.PerformLayout();
            this.pnlVKOutEnabled.ResumeLayout(false);
            this.pnlVKOutEnabled.PerformLayout();
            this.grbGPIO.ResumeLayout(false);
            this.pnlIOMode.ResumeLayout(false);
            this.pnlIOMode.PerformLayout();
            this.pnlIOInOrOut.ResumeLayout(false);
            this.pnlIOIndex.ResumeLayout(false);
            this.pnlIOIndex.PerformLayout();
            this.pnlIODelay.ResumeLayout(false);
            this.pnlIODelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.pnlIOOutMode.ResumeLayout(false);
            this.pnlIOOutMode.PerformLayout();
            this.pnlIOTriggerMode.ResumeLayout(false);
            this.pnlIOTriggerMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
