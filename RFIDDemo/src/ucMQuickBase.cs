/*
 * Provides a Windows Forms control for quick setup of the reader held in ADCommand.ADRcp, covering
 * work mode, transmit power, output format, encryption and GPIO settings. Each Get button sends
 * one GaltevoCommand request. Each Set button builds its payload either from a fixed hex-string
 * table indexed by a combo box or by packing bits from several combos. Replies come back through
 * ParseRsp, which switches on the reply code and moves the combos to match. The work-mode and
 * output-format combos write each other from their change handlers, and the IO trigger and IO
 * output shortcuts fill the raw IO combos and then reuse the raw IO Set path. ChangeLanguage
 * refills every combo in place, so item order must stay aligned with the tables and with the index
 * arithmetic used elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Device.Reader;

using Valsanex;
using SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex
{
    /// <summary>
    /// [=Parameters=]快速设置
    /// </summary>
    public class ucMQuickBase : SOLRINIX.Bases.Controls.BaseControl
    {
        #region Fields

        /// <summary>
        /// 0-写卡模式;1-读卡模式;2-读TID模式
        /// </summary>
        public string[] commParamU = new string[]
        { 
                "01 00 02 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",

                "01 01 02 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",

                "01 01 03 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00"
        };

        /// <summary>
        /// 0-串口3bit工作模式;1-韦根26;2-韦根34
        /// </summary>
        public string[] commParam = new string[]
        { 
                "01 01 02 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",

                "02 01 02 0A 01 0B 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",

                "03 01 02 0A 01 0A 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00",

                "01 00 02 0A 01 02 1E 0A 0F 00 02 01 00 00 00 00 02 00 06 00 00 00 00 00 00 00 00"
        };

        /// <summary>
        /// 初始发射功率项数
        /// </summary>
        int powerItem = 0;

        /// <summary>
        /// 输出格式快速设置
        /// </summary>
        public string[] customOutParam = new string[]
        { 
                //00--停用
                "00 00 08 01 02 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //01--10进制卡号,前3个字节8位ASCII码(WG26)  
                "01 00 08 01 02 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //02--10进制卡号,前4个字节10位ASCII码(WG34)
                "01 00 0A 01 02 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //03--10进制卡号,后3个字节8位ASCII码(WG26)
                "01 00 08 01 0B 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //04--10进制卡号,后4个字节10位ASCII码(WG34)
                "01 00 0A 01 0A 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //05--标准WG卡号,前3个字节8位ASCII码(WG26)
                "01 02 08 01 02 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //06--标准WG卡号,前4个字节10位ASCII码(WG34)
                "01 02 0A 01 02 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //07--标准WG卡号,后3个字节8位ASCII码(WG26)
                "01 02 08 01 0B 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //08--标准WG卡号,后4个字节10位ASCII码(WG34)
                "01 02 0A 01 0A 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //09--16进制卡号,前3个字节6位ASCII码(WG26)
                "01 01 06 01 02 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //10--16进制卡号,前4个字节8位ASCII码(WG34)
                "01 01 08 01 02 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //11--16进制卡号,后3个字节6位ASCII码(WG26)
                "01 01 06 01 0B 03 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //12--16进制卡号,后4个字节8位ASCII码(WG34)
                "01 01 08 01 0A 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //13--EPC卡号,前12字节24位ASCII码
                "01 01 18 01 02 0C 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //14--TID卡号,后12字节24位ASCII码
                "01 01 18 01 0E 0C 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00",

                //15--EPC卡号+TID卡号,前24字节48位ASCII码
                "01 01 30 01 02 18 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00"
        };
        #endregion
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when one exists. base.Dispose then runs the
            // standard control disposal, which also covers the child controls.
            if (disposing && components != null) components.Dispose();
            // Must run on both the disposing and the finalizer path, so it sits outside the
            // condition.
            base.Dispose(disposing);
        }

        #region Init
        /// <summary>
        /// Builds the controls and fills the power list. The combos stay unselected until
        /// ChangeLanguage, ParseRsp or a button handler picks an index.
        /// </summary>
        public ucMQuickBase()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates cmbTxPwr, because it replaces the
            // designer placeholder items with the dBm list. ADCommand.ADRcp must already be set
            // here because Init_TxPower reads its Mode.
            Init_TxPower();
        }
        // 加载时配置
        public override void ControlLoad(object sender, EventArgs e)
        {
            // Adds nothing to the base load handling; texts, items and visibility are applied in
            // ChangeLanguage.
            base.ControlLoad(sender, e);
        }
        // 切换语言
        public override void ChangeLanguage()
        {
            // Each section loads one localized string group and assigns it by a running index, so
            // the order of entries in the three input arrays must match the order of the
            // assignments. Each section has its own empty catch, so a failure such as a returned
            // array shorter than expected stops only that section and leaves the other sections
            // working.
            try
            {
                // The English, simplified Chinese and traditional Chinese arrays are parallel,
                // with one entry per caption or combo item at the same position.
                string[] strInputEn =
                {
                    "Basic Parameters Control"," Base Settings",
                    "Active RS232/RS485/USB/TCPIP","Active WG26","Active WG34",
                    "Write Tag Mode","Read Tag Mode","Read TID Mode",
                    "Get","Set"};
                string[] strInputCh =
                {
                    "基本参数设置","基本设置",
                    "主动方式 RS232/RS485/USB/TCPIP","主动方式 WG26","主动方式 WG34",
                    "写卡模式","读卡模式","读TID 模式",
                    "获取","设置"};
                string[] strInputTw =
                {
                    "基本參數配置","基本設置",
                    "主動模式 RS232/RS485/USB/TCPIP","主動模式 WG26","主動模式 WG34",
                    "寫卡模式","讀卡模式","讀TID 模式",
                    "獲取","設置"};
                // The section key selects which stored texts replace these defaults. The indexing
                // below assumes the result has the same length and order as the input arrays.
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/qs/baset", strInputEn, strInputCh, strInputTw);

                // Holds the old selection of each combo across Clear, because Clear resets
                // SelectedIndex to -1.
                int selectItem = 0;
                int si = 0;
                // Entry 0 is the group caption and entry 1 the row label. Combo items start at
                // entry 2.
                grbBase.Text = strOutput[si++];

                lblComm.Text = strOutput[si++];
                // Saving the index before Clear lets the same position be chosen again once the
                // items are replaced. An unselected combo saves -1 and stays unselected.
                selectItem = cmbComm.SelectedIndex;
                cmbComm.Items.Clear();

                // U and B readers get three work modes, matching the three rows of commParamU. All
                // other readers get four, matching the four rows of commParam. btnSetBase_Click
                // and ParseRsp code 129 make the same type test, so the combo index always names a
                // row of the table that filled the combo.
                if (ADCommand.ADRcp != null && (ADCommand.ADRcp.Type == "U" || ADCommand.ADRcp.Type == "B"))
                {
                    // Skips entries 2 to 4 and adds entries 5 to 7, leaving si at 8.
                    si++; si++; si++;
                    cmbComm.Items.Add(strOutput[si++]);
                    cmbComm.Items.Add(strOutput[si++]);
                    cmbComm.Items.Add(strOutput[si++]);
                }
                else
                {
                    // Adds entries 2 to 5 and skips 6 and 7, so this path also leaves si at 8. The
                    // Get and Set captions then line up in both branches.
                    cmbComm.Items.Add(strOutput[si++]);
                    cmbComm.Items.Add(strOutput[si++]);
                    cmbComm.Items.Add(strOutput[si++]);
                    cmbComm.Items.Add(strOutput[si++]);
                    si++; si++;
                }
                // Restoring a non-negative index raises cmbComm_SelectedIndexChanged, because the
                // index changes from -1. That handler can in turn change cmbOutQuick.
                cmbComm.SelectedIndex = selectItem;

                // One caption serves both the all-settings button and the base-row button.
                btnGetAll.Text = btnGetBase.Text = strOutput[si++];
                btnSetAll.Text = btnSetBase.Text = strOutput[si++];
            }
            catch
            { }


            // Power and system section. It has eight entries with no combo items, so its layout
            // does not depend on the reader type.
            try
            {
                string[] strInputEn =
                {
	                "Out Power","The value range and distance are out of proportion and need to adjust the test",
                    "Get","Set","Default","Reset System",
	                "Erase","Update"
                };
                string[] strInputCh =
                {   "发送功率大小","数值范围和距离不成比例，需要自行调整测试",
                    "获取","设置","默认值","重启系统",
	                "恢复出厂参数","保存设置参数"
                };
                string[] strInputTw =
                {   "發送功率大小","數值範圍與距離不成比例，需要自行調整測試",
                    "獲取","設置","默認值","重啟系統",
	                "恢復出廠參數","保存更新參數"
                };
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/qs/power", strInputEn, strInputCh, strInputTw);

                int si = 0;
                // Entry 1 is a warning note and goes to the red label beside the power combo, not
                // to a button.
                lblTxPwr.Text = strOutput[si++];
                lblTxPwrSymbol.Text = strOutput[si++];
                btnGetTxPower.Text = strOutput[si++];
                btnSetTxPower.Text = strOutput[si++];

                // The default, reset, erase and update captions fill the remaining four entries in
                // order.
                btnDefTxPower.Text = strOutput[si++];
                btnResetSystem.Text = strOutput[si++];
                btnEepErase.Text = strOutput[si++];
                btnEepUpdate.Text = strOutput[si++];
            }
            catch
            { }

            // Output-format section: four captions, then the sixteen format items.
            try
            {
                string[] strInputEn =
                {
                        "OutPut Parameters Control","Quick Set","Get","Set","Disabled",	
                        "01--Decimal Num,first 3 bytes(WG26)",
                        "02--Decimal Num,first 4 bytes(WG34)",
                        "03--Decimal Num,end 3 bytes(WG26)",
                        "04--Decimal Num,end 4 bytes(WG34)",
                        "05--WG Num,first 3 bytes(WG26)",
                        "06--WG Num,first 4 bytes(WG34)",
                        "07--WG Num,end 3 bytes(WG26)",
                        "08--WG Num,end 4 bytes(WG34)",
                        "09--Hex Num,first 3 bytes(WG26)",
                        "10--Hex Num,first 4 bytes(WG34)",
                        "11--Hex Num,end 3 bytes(WG26)",
                        "12--Hex Num,end 4 bytes(WG26)",
                        "13--Hex Num,first 12 bytes(EPC)",
                        "14--Hex Num,end 12 bytes(TID)",
                        "15--Hex Num,first 24 bytes(EPC+TID)"
                    };
                string[] strInputCh =
                {
                        "输出参数设置","快速参数选择","获取","设置","停用",	
                        "01--10进制卡号,前3个字节8位ASCII码(WG26)",
                        "02--10进制卡号,前4个字节10位ASCII码(WG34)",
                        "03--10进制卡号,后3个字节8位ASCII码(WG26)",
                        "04--10进制卡号,后4个字节10位ASCII码(WG34)",
                        "05--标准WG卡号,前3个字节8位ASCII码(WG26)",
                        "06--标准WG卡号,前4个字节10位ASCII码(WG34)",
                        "07--标准WG卡号,后3个字节8位ASCII码(WG26)",
                        "08--标准WG卡号,后4个字节10位ASCII码(WG34)",
                        "09--16进制卡号,前3个字节6位ASCII码(WG26)",
                        "10--16进制卡号,前4个字节8位ASCII码(WG34)",
                        "11--16进制卡号,后3个字节6位ASCII码(WG26)",
                        "12--16进制卡号,后4个字节8位ASCII码(WG34)",
                        "13--EPC卡号,前12字节24位ASCII码",
                        "14--TID卡号,后12字节24位ASCII码",
                        "15--EPC卡号+TID卡号,前24字节48位ASCII码"
                    };
                string[] strInputTw =
                {
                        "輸出參數配置","快速參數選擇","獲取","設置","停用",	
                        "01--10進制卡號,前3個字節8位ASCII碼(WG26)",
                        "02--10進制卡號,前4個字節10位ASCII碼(WG34)",
                        "03--10進制卡號,後3個字節8位ASCII碼(WG26)",
                        "04--10進制卡號,後4個字節10位ASCII碼(WG34)",
                        "05--標準WG卡號,前3個字節8位ASCII碼(WG26)",
                        "06--標準WG卡號,前4個字節10位ASCII碼(WG34)",
                        "07--標準WG卡號,後3個字節8位ASCII碼(WG26)",
                        "08--標準WG卡號,後4個字節10位ASCII碼(WG34)",
                        "09--16進制卡號,前3個字節6位ASCII碼(WG26)",
                        "10--16進制卡號,前4個字節8位ASCII碼(WG34)",
                        "11--16進制卡號,後3個字節6位ASCII碼(WG26)",
                        "12--16進制卡號,後4個字節8位ASCII碼(WG34)",
                        "13--EPC卡號,前12字節24位ASCII碼",
                        "14--TID卡號,後12字節24位ASCII碼",
                        "15--EPC卡號+TID卡號,前24字節48位ASCII碼"
                    };
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/qs/output",
                    strInputEn, strInputCh, strInputTw);
                // Holds the format selection across the refill, as in the base section.
                int selectItem = 0;

                int si = 0;
                grbOutType.Text = strOutput[si++];
                lblOutQuick.Text = strOutput[si++];
                btnGetOutPut.Text = strOutput[si++];
                btnSetOutPut.Text = strOutput[si++];

                // The format combo is refilled in place, so its old index is read before Clear.
                selectItem = cmbOutQuick.SelectedIndex;
                cmbOutQuick.Items.Clear();
                // Sixteen entries, Disabled plus fifteen formats, map one-to-one onto the sixteen
                // rows of customOutParam. This lets btnSetOutPut_Click and ParseRsp code 135 use
                // the combo index directly as the row index.
                for (int i = 0; i < 16; i++)
                {//添加多项
                    cmbOutQuick.Items.Add(strOutput[si++]);
                }
                // Raises cmbOutQuick_SelectedIndexChanged when the restored index is not -1, which
                // can move cmbComm.
                cmbOutQuick.SelectedIndex = selectItem;
            }
            catch
            { }

            // Encryption section. The three scheme items must stay in the order Disable, Pair,
            // CRC, because btnSetEncryption_Click sends the index as the scheme byte and ParseRsp
            // code 132 maps bytes 1 and 2 back to indexes 1 and 2.
            try
            {
                string[] strInputEn =
                {
	                "Encryption Mode","Encrypt:",
	                "DisEnable","Pair Encrypt","CRC Encrypt",
	                "Password:","Encrypt Tag",
	                "Get","Set"
                };
                string[] strInputCh =
                {   "加密设置","加密使能:",
                    "禁止","PAIR加密","CRC加密",
                    "密码:","加密卡片",
                    "获取","设置"
                };
                string[] strInputTw =
                {   "加密配置","加密使用:",
                    "禁止","PAIR加密","CRC加密",
                    "密碼:","加密卡片",
                    "獲取","設置"
                };
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/encryptsettings", strInputEn, strInputCh, strInputTw);
                int selectItem = 0;

                int i = 0;
                grbEncryptionMode.Text = strOutput[i++];
                lblEncrypt.Text = strOutput[i++];
                // Saved before Clear and restored after the three items are added.
                selectItem = cmbEncrypt.SelectedIndex;
                cmbEncrypt.Items.Clear();
                cmbEncrypt.Items.Add(strOutput[i++]);
                cmbEncrypt.Items.Add(strOutput[i++]);
                cmbEncrypt.Items.Add(strOutput[i++]);
                cmbEncrypt.SelectedIndex = selectItem;

                lblPassword.Text = strOutput[i++];
                // The F8 suffix is added after loading, so it shows in every language.
                btnEncrypt.Text = strOutput[i++] + "(F8)";

                btnGetEncryption.Text = strOutput[i++];
                btnSetEncryption.Text = strOutput[i++];
            }
            catch
            { }

            // GPIO section: eight captions, then 4 IO types, 8 input statuses and 6 output
            // statuses, consumed in that order by one running index.
            try
            {
                string[] strInputEn =
                {
	                "GPIO Control","IO Index","IO Delay","IO Mode",
                    "Get","Set","Open","Close",
                    "00-DisEnabled","01-Input Mode","10-No Use","11-OutPut Mode",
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
                    "101-NC-Output NO signal for Command [Delay auto reset]"
                };
                string[] strInputCh =
                {   "IO参数设置","IO口","IO延时","IO模式",
                    "获取","设置","开","关",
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
                    "101-默认常闭-命令输出断开信号 [延时自动复位]"
                };
                string[] strInputTw =
                {   "IO參數配置","IO口","IO延時","IO模式",
                    "獲取","設置","開","關",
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
                    "101-默認常閉-命令輸出斷開信號 [延時自動復位]"
                };
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/qs/iooutsettings",
                                                                                strInputEn, strInputCh,
                                                                                strInputTw);
                int selectItem = 0;
                int i = 0;
                // The first eight entries are the group caption, three row labels and four
                // buttons.
                grbGPIO.Text = strOutput[i++];
                lblIOIndex.Text = strOutput[i++];
                lblIODelay.Text = strOutput[i++];
                lblIOMode.Text = strOutput[i++];

                btnIOGet.Text = strOutput[i++];
                btnIOSet.Text = strOutput[i++];
                btnIOOpen.Text = strOutput[i++];
                btnIOClose.Text = strOutput[i++];

                // Forces GPIO1 on every language change. This also runs
                // cmbIOIndex_SelectedIndexChanged and enables the mode row, delay box and Get
                // button.
                cmbIOIndex.SelectedIndex = 1;

                selectItem = cmbIOType.SelectedIndex;
                cmbIOType.Items.Clear();
                // The four type entries keep each index equal to the two-bit type field that
                // ParseRsp code 214 and btnIOSet_Click keep in bits 0-1.
                for (int j = 0; j < 4; j++)
                {//添加多项
                    cmbIOType.Items.Add(strOutput[i++]);
                }
                // Only the type combo is forced to a valid selection. The status combos keep -1
                // when nothing was chosen, and btnIOSet_Click then leaves their bit fields at
                // zero.
                if (selectItem < 0) selectItem = 0;
                cmbIOType.SelectedIndex = selectItem;

                selectItem = cmbIOInStatus.SelectedIndex;
                cmbIOInStatus.Items.Clear();
                // The eight input statuses match the three-bit field at bits 5-7 of the packed
                // mode byte.
                for (int k = 0; k < 8; k++)
                {//添加多项
                    cmbIOInStatus.Items.Add(strOutput[i++]);
                }
                cmbIOInStatus.SelectedIndex = selectItem;

                selectItem = cmbIOOutStatus.SelectedIndex;
                cmbIOOutStatus.Items.Clear();
                // The six output statuses are packed into bits 2-4 of the mode byte.
                for (int k = 0; k < 6; k++)
                {//添加多项
                    cmbIOOutStatus.Items.Add(strOutput[i++]);
                }
                cmbIOOutStatus.SelectedIndex = selectItem;
            }
            catch
            { }

            // Trigger shortcut section: one label, four shortcut items and two buttons.
            try
            {
                string[] strInputEn =
                {
                    "Trigger Mode",
                    "00-DisEnabled","01-Low level trigger reading","02-High level trigger reading",
                    "03-Custom Settings",
                    "Get","Set"
                };
                string[] strInputCh =
                {   "触发模式",
                    "00-禁用","01-低电平触发读卡","02-高电平触发读卡",
                    "03-自定义设置",
                    "获取","设置"
                };
                string[] strInputTw =
                {   "觸發模式",
                    "00-禁用","01-低電平觸發讀卡","02-高電平觸發讀卡",
                    "03-自定義配置",
                    "獲取","設置"
                };
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/qs/ioinput", strInputEn, strInputCh, strInputTw);
                int selectItem = 0;
                int i = 0;
                lblIOTriggerMode.Text = strOutput[i++];
                selectItem = cmbIOTriggerMode.SelectedIndex;
                cmbIOTriggerMode.Items.Clear();
                // The four items line up with the cases in setIOInputSelectitem and
                // btnSetIOTriggerMode_Click. Index 3 is the catch-all for settings that fit no
                // shortcut.
                cmbIOTriggerMode.Items.Add(strOutput[i++]);
                cmbIOTriggerMode.Items.Add(strOutput[i++]);
                cmbIOTriggerMode.Items.Add(strOutput[i++]);
                cmbIOTriggerMode.Items.Add(strOutput[i++]);
                cmbIOTriggerMode.SelectedIndex = selectItem;

                btnGetIOTriggerMode.Text = strOutput[i++];
                btnSetIOTriggerMode.Text = strOutput[i++];
            }
            catch
            { }

            // Output shortcut section: one label, five items and two buttons.
            try
            {
                string[] strInputEn =
                {
                    "IOOut Mode",
                    "00-DisEnabled","01-NO-Output NC signal for Command [Not auto reset]",
                    "02-NO-Output NC signal for Reading [Delay auto reset]",
                    "03-NO-Output NC signal for Command [Delay auto reset]",
	                "04-Custom Settings",
	                "Get","Set"
                };
                string[] strInputCh =
                {   "输出模式",
                    "00-禁用","01-默认常开-命令输出闭合信号 [不自动复位]",
                    "02-默认常开-读卡输出闭合信号 [延时自动复位]",
                    "03-默认常开-命令输出闭合信号 [延时自动复位]",
	                "04-自定义设置",
	                "获取","设置"
                };
                string[] strInputTw =
                {   "輸出模式",
                    "00-禁用","01-默認常開-命令輸出閉合信號 [不自動復位]",
                    "02-默認常開-讀卡輸出閉合信號 [延時自動復位]",
                    "03-默認常開-命令輸出閉合信號 [延時自動復位]",
	                "04-自定義配置",
	                "獲取","設置"
                };
                string[] strOutput = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/qs/iooutput", strInputEn, strInputCh, strInputTw);
                int selectItem = 0;
                int i = 0;
                lblIOOutMode.Text = strOutput[i++];
                selectItem = cmbIOOutMode.SelectedIndex;
                cmbIOOutMode.Items.Clear();
                // The five items line up with setIOOutputSelectitem and btnSetIOOutMode_Click.
                // Index 4 is the catch-all.
                cmbIOOutMode.Items.Add(strOutput[i++]);
                cmbIOOutMode.Items.Add(strOutput[i++]);
                cmbIOOutMode.Items.Add(strOutput[i++]);
                cmbIOOutMode.Items.Add(strOutput[i++]);
                cmbIOOutMode.Items.Add(strOutput[i++]);
                cmbIOOutMode.SelectedIndex = selectItem;

                btnGetIOOutMode.Text = strOutput[i++];
                btnSetIOOutMode.Text = strOutput[i++];
            }
            catch
            { }

            // Runs outside the try blocks, so visibility is reapplied even if a text section
            // failed. The output-format group shows only over WIFI and the GPIO group only over
            // other links.
            grbOutType.Visible = SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Initializer.CommType.WIFI;
            grbGPIO.Visible = !(SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Initializer.CommType.WIFI);
            // The IO output shortcut row appears only for type F readers. Nothing here hides it
            // again for other types.
            if (ADCommand.ADRcp != null && ADCommand.ADRcp.Type == "F") pnlIOOutMode.Visible = true;
        }
        // 透传键
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Each match only makes controls visible. ChangeLanguage can hide the output-format
            // and GPIO groups again on its next run.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("0987654321"))
            {
                if (!this.grbEncryptionMode.Visible) this.grbEncryptionMode.Visible = true;
            }
            if (SOLRINIX.Initializer.IniSettings.KeyContains("OUTTYPE"))
            {
                if (!this.grbOutType.Visible) this.grbOutType.Visible = true;
            }
            // GPIO also opens the raw index and mode rows, which the designer starts hidden.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("GPIO"))
            {
                if (!this.grbGPIO.Visible) this.grbGPIO.Visible = true;
                if (!this.pnlIOMode.Visible) this.pnlIOMode.Visible = true;
                if (!this.pnlIOIndex.Visible) this.pnlIOIndex.Visible = true;
            }

            // CUSTOM shows the separate Get and Set buttons of the base and output rows, which
            // otherwise only work through the all-settings buttons.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("CUSTOM"))
            {
                this.btnGetBase.Visible = this.btnSetBase.Visible = true;
                this.btnGetOutPut.Visible = this.btnSetOutPut.Visible = true;
            }
        }
        // 解析应答
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket Data)
        {
            // Called with each reply packet, where Data.Code picks the setting the reply belongs
            // to. Cases that test (Type & 0x7F) == 0 ignore the top bit of Type and need the other
            // seven bits to be zero before the payload is used. Codes 129, 132 and 135 only check
            // that Length is positive.
            int hh = 0;
            // Reply codes not listed here are ignored.
            switch (Data.Code)
            {
                // Codes 210 and 81 only switch the Update button: 210 disables it and 81 enables
                // it.
                case 210:
                    if ((Data.Type & 0x7F) == 0)
                        btnEepUpdate.Enabled = false;
                    break;
                case 81:
                    if ((Data.Type & 0x7F) == 0)
                        btnEepUpdate.Enabled = true;
                    break;
                case 80:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        // Maps the reported dBm back to a list index. M readers list 15-30 dBm, so
                        // a payload of 20 gives index 5. Other readers list 0-30 dBm, so 20 gives
                        // index 20.
                        if (ADCommand.ADRcp.Mode == "M") cmbTxPwr.SelectedIndex = Data.Payload[0] - 15;
                        else cmbTxPwr.SelectedIndex = Data.Payload[0];
                        // Remembers the power the reader reported, so btnSetAll_Click can skip
                        // resending an unchanged value.
                        powerItem = cmbTxPwr.SelectedIndex;
                    }
                    break;
                case 129:
                    hh = 0;
                    // An empty payload leaves cmbComm unchanged instead of falling back to index
                    // 0.
                    if (Data.Length > 0)
                    {
                        try
                        {
                            bool flag = false;
                            // Uses the same reader-type test as ChangeLanguage and
                            // btnSetBase_Click, so the matched row index is a valid combo index.
                            if (ADCommand.ADRcp != null && (ADCommand.ADRcp.Type == "U" || ADCommand.ADRcp.Type == "B"))
                            {
                                for (int i = 0; i < commParamU.Length; i++)
                                {
                                    // The payload is turned into hex text and searched for each
                                    // table row with its spaces removed. The first row found
                                    // anywhere in the text wins, so table order settles ties. The
                                    // comparison is plain text, so the produced hex must use the
                                    // same digit case and no separators.
                                    if (ConvertData.ByteArrayToHexString(Data.Payload, 0, Data.Length).Contains(commParamU[i].Replace(" ", "")))
                                    {
                                        cmbComm.SelectedIndex = i;
                                        // Setting SelectedIndex raises
                                        // cmbComm_SelectedIndexChanged, which can also move
                                        // cmbOutQuick. DoEvents then lets pending UI messages run.
                                        Application.DoEvents();
                                        flag = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < commParam.Length; i++)
                                {
                                    if (ConvertData.ByteArrayToHexString(Data.Payload, 0, Data.Length).Contains(commParam[i].Replace(" ", "")))
                                    {
                                        cmbComm.SelectedIndex = i;
                                        Application.DoEvents();
                                        flag = true;
                                        break;
                                    }
                                }
                            }
                            // A reply that matches no row selects index 0 rather than keeping the
                            // old selection.
                            if (!flag)
                            {
                                cmbComm.SelectedIndex = 0;
                                Application.DoEvents();
                            }
                        }
                        catch (Exception em)
                        {
                            // Any exception while matching is shown in full in a message box
                            // instead of being passed on.
                            MessageBox.Show(em.ToString());
                        }
                    }
                    break;
                case 214:
                    if ((Data.Type & 0x7F) == 0)
                    {
                        // This case reads byte 0 as the IO index, byte 1 as the packed mode and
                        // byte 3 as the delay. Example: mode byte 0x4B gives type 0x4B & 3 = 3,
                        // output status (0x4B >> 2) & 7 = 2 and input status (0x4B >> 5) & 7 = 2.
                        cmbIOIndex.SelectedIndex = Data.Payload[0];
                        hh = Data.Payload[1];
                        cmbIOType.SelectedIndex = hh & 0x03;
                        // An input type (1) or output type (3) brings the GPIO group into view,
                        // even where ChangeLanguage hid it.
                        if ((cmbIOType.SelectedIndex == 1 || cmbIOType.SelectedIndex == 3)) grbGPIO.Visible = true;
                        cmbIOOutStatus.SelectedIndex = (hh >> 2) & 0x7;
                        cmbIOInStatus.SelectedIndex = (hh >> 5) & 0x7;

                        // The delay read here is byte 3 of the reply. btnIOSet_Click writes the
                        // delay into byte 2 of its frame.
                        nudIODelay.Value = Data.Payload[3];
                        // Types 0 and 2 reset both shortcuts to their first entry, type 1
                        // refreshes only the trigger shortcut, and type 3 only the output
                        // shortcut. In the 0x4B example, type 3 with output status 2 selects
                        // output shortcut 2.
                        if (cmbIOType.SelectedIndex == 1 || cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
                            setIOInputSelectitem();
                        if (cmbIOType.SelectedIndex == 3 || cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
                            setIOOutputSelectitem();
                    }
                    break;

                //加密控制
                case 132:
                    if (Data.Length > 0)
                    {
                        // Byte 0 picks the scheme. Any value other than 1 or 2 shows Disable and
                        // leaves the password text as it was.
                        byte hp = Data.Payload[0];
                        if (hp == 0x01)
                        {
                            cmbEncrypt.SelectedIndex = 1;
                            // Pair shows one byte as three digits, so 7 appears as 007.
                            ftxtPassword.Text = Data.Payload[1].ToString("000");
                        }
                        else if (hp == 0x02)
                        {
                            cmbEncrypt.SelectedIndex = 2;
                            // CRC reads bytes 1 and 2 as a big-endian number, so 0x12 0x34 gives
                            // 4660. This is the reverse of the split in btnSetEncryption_Click.
                            ftxtPassword.Text = ((Data.Payload[1] * 256) + Data.Payload[2]).ToString("0000");
                        }
                        else
                        {
                            cmbEncrypt.SelectedIndex = 0;
                        }
                    }
                    break;
                case 135:
                    if (Data.Length > 0)
                    {
                        try
                        {
                            bool flag = false;
                            // Uses the same text search as code 129, over all sixteen
                            // customOutParam rows. Again the first row found wins.
                            for (int i = 0; i < customOutParam.Length; i++)
                            {
                                if (ConvertData.ByteArrayToHexString(Data.Payload, 0, Data.Length).Contains(customOutParam[i].Replace(" ", "")))
                                {
                                    cmbOutQuick.SelectedIndex = i;
                                    Application.DoEvents();
                                    flag = true;
                                    break;
                                }
                            }
                            if (!flag)
                            {
                                // An unmatched reply shows format 0 instead of keeping the old
                                // selection.
                                cmbOutQuick.SelectedIndex = 0;
                                Application.DoEvents();
                            }
                        }
                        catch (Exception em)
                        {
                            MessageBox.Show(em.ToString());
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Both combo handlers return at once while this is true, so code can set cmbComm or
        /// cmbOutQuick without the handlers rewriting the other combo.
        /// </summary>
        bool setCommFlag = false;
        /// <summary>
        /// cmbComm and cmbOutQuick write each other from their handlers. WinForms raises
        /// SelectedIndexChanged only when the index actually changes, so an exchange between them
        /// stops once a write leaves an index unchanged.
        /// </summary>
        private void cmbComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (setCommFlag) return;
            // U and B readers list three modes. Only mode 0 changes other combos here, and every
            // mode sets the note label.
            if (ADCommand.ADRcp != null && (ADCommand.ADRcp.Type == "U" || ADCommand.ADRcp.Type == "B"))
            {
                switch (cmbComm.SelectedIndex)
                {
                    case 0:
                        cmbOutQuick.SelectedIndex = 0;
                        // Count - 11 picks 20 dBm in either power list: 16 - 11 = 5 is 20 dBm for
                        // M readers, and 31 - 11 = 20 is 20 dBm for others.
                        cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 11;
                        // GetLanguageString receives English and Chinese text and returns the one
                        // for the current language.
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Parameters to be configured when writing tag", "写标签时所要配置的参数");
                        break;
                    case 1:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Parameters to be configured when reading tag", "读标签时所要配置的参数");
                        break;
                    case 2:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Parameters to be configured when writing tag", "TID数据输出模式");
                        break;
                    default:
                        // The default case is reached only by an index outside the listed items,
                        // including -1 after Clear.
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Look custom settings parameters from All-In-One Settings", "自定义设置参数到全功能模式界面查看");
                        break;
                }
            }
            else
            {
                // On readers other than U and B, any work-mode change resets the output format to
                // entry 0. If that changes the index, cmbOutQuick_SelectedIndexChanged runs in
                // turn.
                cmbOutQuick.SelectedIndex = 0;
                switch (cmbComm.SelectedIndex)
                {
                    case 0:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Use Communication Protocol ", "按协议格式输出,参考通讯协议(控制协议)");
                        break;
                    case 1:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Def EPC last 3 Bytes", "默认使用EPC标签末尾3字节做WG26输出");
                        break;
                    case 2:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Def EPC last 4 Bytes", "默认使用EPC标签末尾4字节做WG34输出");
                        break;
                    case 3:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Parameters to be configured when writing tag", "写标签时所要配置的参数");
                        break;
                    default:
                        lblCommSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Look custom settings parameters from All-In-One Settings", "自定义设置参数到全功能模式界面查看");
                        break;
                }
            }
        }
        private void btnGetBase_Click(object sender, EventArgs e)
        {
            // Only sends the request and does not wait. cmbComm changes only when ParseRsp later
            // receives a matching reply.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetConfig(ADCommand.ADRcp);
        }

        private void btnSetBase_Click(object sender, EventArgs e)
        {
            byte[] config;
            // Picks the table with the same type test that filled the combo, so the index names a
            // valid row. With no selection, nothing is sent.
            if (ADCommand.ADRcp != null && (ADCommand.ADRcp.Type == "U" || ADCommand.ADRcp.Type == "B"))
            {
                if (cmbComm.SelectedIndex < 0) return;
                // Turns the spaced hex row into the raw configuration bytes.
                config = ConvertData.HexStringToByteArray(commParamU[cmbComm.SelectedIndex]);
            }
            else
            {
                if (cmbComm.SelectedIndex < 0) return;
                config = ConvertData.HexStringToByteArray(commParam[cmbComm.SelectedIndex]);
            }
            // Sends the whole row as one configuration block. Nothing here waits for or checks a
            // reply.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetConfig(ADCommand.ADRcp, config);
        }

        /// <summary>
        /// Builds the power list that the index arithmetic elsewhere relies on. M readers get 16
        /// items, 15-30 dBm, where index = dBm - 15. Other readers get 31 items, 0-30 dBm, where
        /// index = dBm. ParseRsp code 80, btnSetTxPower_Click and the Count - 11 and Count - 1
        /// picks all depend on these offsets.
        /// </summary>
        private void Init_TxPower()
        {
            // Reads ADRcp.Mode directly, so ADRcp must already be set when the constructor runs.
            if (ADCommand.ADRcp.Mode == "M")
            {
                cmbTxPwr.Items.Clear();
                for (int i = 0; i < 16; i++)
                {
                    // Item i reads (i + 15) dBm, so index 0 is 15 dBm and index 15 is 30 dBm.
                    cmbTxPwr.Items.Add((i + 15).ToString() + "dBm");
                }
            }
            else
            {
                cmbTxPwr.Items.Clear();
                // The bound is inclusive, giving 31 items from 0 to 30 dBm.
                for (int i = 0; (i <= 30); i++)
                {
                    cmbTxPwr.Items.Add(i.ToString() + "dBm");//新增发射功率
                }
            }
        }

        /// <summary>
        /// The reply is handled by ParseRsp code 80, which selects the matching item and records
        /// powerItem.
        /// </summary>
        private void btnGetTxPower_Click(object sender, EventArgs e)
        {
            //可选,如果数值范围和距离不搭配则需调整
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetTxPower(ADCommand.ADRcp);
        }

        private void btnSetTxPower_Click(object sender, EventArgs e)
        {
            //可选,如果数值范围和距离不搭配则需调整
            if (ADCommand.ADRcp.Mode == "M")
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)(cmbTxPwr.SelectedIndex + 15));
            else
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetTxPower(ADCommand.ADRcp, (byte)cmbTxPwr.SelectedIndex);
        }
        private void btnDefTxPower_Click(object sender, EventArgs e)
        {
            //可选,如果数值范围和距离不搭配则需调整
            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 1;
        }
        private void btnResetSystem_Click(object sender, EventArgs e)
        {
            // Sends the reset request at once, with no confirmation.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.ResetSystem(ADCommand.ADRcp);
        }

        private void btnEepErase_Click(object sender, EventArgs e)
        {
            // The erase request is sent only after OK in the warning box. Cancel sends nothing.
            if (DialogResult.OK == MessageBox.Show("Are you reset internal parameters?", "Registry Erase",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.EraseRegistry(ADCommand.ADRcp);
            }
        }

        private void btnEepUpdate_Click(object sender, EventArgs e)
        {
            // The update request is sent only after OK. ParseRsp codes 81 and 210 decide whether
            // the button is enabled at all.
            if (DialogResult.OK == MessageBox.Show("If you are change internal parameters can affects performance.", "Registry Update",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.UpdateRegistry(ADCommand.ADRcp);
            }
        }
        //快速设置
        private void cmbOutQuick_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns without touching cmbComm while setCommFlag is set.
            if (setCommFlag) return;
            // Format 0 selects work mode 0, formats 14 and 15 select mode 2, and every other
            // format selects mode 1. Each write raises cmbComm_SelectedIndexChanged when the index
            // changes.
            switch (cmbOutQuick.SelectedIndex)
            {
                case 0:
                    cmbComm.SelectedIndex = 0;
                    break;
                case 14:
                    cmbComm.SelectedIndex = 2;
                    break;
                case 15:
                    cmbComm.SelectedIndex = 2;
                    break;
                // The default case also covers -1 after ChangeLanguage clears the combo, which
                // moves cmbComm to 1.
                default:
                    cmbComm.SelectedIndex = 1;
                    break;
            }

        }
        //快速设置--应答
        private void btnGetOutPut_Click(object sender, EventArgs e)
        {
            // The reply is handled by ParseRsp code 135, which matches it against customOutParam.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetOutCard(ADCommand.ADRcp);
        }
        //快速设置--上传
        private void btnSetOutPut_Click(object sender, EventArgs e)
        {
            byte[] config;
            // No selection sends nothing. Otherwise the combo index is the table row, since
            // ChangeLanguage keeps the sixteen items aligned with the sixteen rows.
            if (cmbOutQuick.SelectedIndex < 0) return;
            config = ConvertData.HexStringToByteArray(customOutParam[cmbOutQuick.SelectedIndex]);

            // Sends the chosen row as one block, with no wait for a reply.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetOutCard(ADCommand.ADRcp, config);
        }
        //快速设置--默认
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // The work mode is set before the output format because cmbComm's handler can reset
            // cmbOutQuick. Setting the format afterwards makes it the last write from this method.
            // Over WIFI the format starts at entry 1, otherwise at entry 0.
            if (SOLRINIX.Initializer.IniSettings.Communication == SOLRINIX.Initializer.CommType.WIFI)
            {
                cmbComm.SelectedIndex = 0;
                cmbOutQuick.SelectedIndex = 1;
            }
            else
            {
                cmbComm.SelectedIndex = 0;
                cmbOutQuick.SelectedIndex = 0;
            }
            // Only selects 30 dBm. Nothing is sent until a Set button is pressed.
            btnDefTxPower_Click(btnDefTxPower, e);
        }
        //快速设置--上传
        private void btnSetAll_Click(object sender, EventArgs e)
        {

            // Sends the base block first, then the output format. Each step is followed by two 20
            // ms sleeps, each with DoEvents, so about 40 ms pass and pending UI events run between
            // commands.
            btnSetBase_Click(btnSetBase, e);
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            btnSetOutPut_Click(btnSetOutPut, e);
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();

            // Power is sent, followed by UpdateRegistry, only when the selection differs from
            // powerItem, the index last reported by the reader. Before any report powerItem is 0,
            // so any other index is sent.
            if (powerItem != cmbTxPwr.SelectedIndex)
            {
                btnSetTxPower_Click(btnSetTxPower, e);
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();

                // Sent only in the power-changed branch. A change to base or output alone is not
                // followed by this call.
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.UpdateRegistry(ADCommand.ADRcp);
            }
        }
        //快速设置--应答
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            // Sends five requests in order: base, output, power, IO trigger and IO output. They
            // are spaced like btnSetAll_Click, and every reply is left to ParseRsp.
            btnGetBase_Click(btnGetBase, e);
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
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();

            // Both IO requests reset their shortcut combo before asking, so a missing reply leaves
            // the disabled entry showing.
            btnGetIOTriggerMode_Click(btnGetIOTriggerMode, e);
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            btnGetIOOutMode_Click(btnGetIOOutMode, e);
        }
        #endregion
        //以下是功能函数

        #region 加密功能

        private void cmbEncrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CRC (index 2) allows four digits because its password is sent as two bytes. Pair
            // keeps three digits for one byte.
            ftxtPassword.InputMask = (cmbEncrypt.SelectedIndex == 2) ? "0000" : "000";
            // The encrypt button is enabled for either scheme but not for Disable.
            btnEncrypt.Enabled = (cmbEncrypt.SelectedIndex > 0);
        }
        //加密-应答
        private void btnGetEncryption_Click(object sender, EventArgs e)
        {
            // The reply is handled by ParseRsp code 132.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetEncryption(ADCommand.ADRcp);
        }
        //加密-上传
        private void btnSetEncryption_Click(object sender, EventArgs e)
        {

            // The scheme byte is the combo index, so the order Disable, Pair, CRC must match the
            // values ParseRsp code 132 reads back.
            byte m = (byte)cmbEncrypt.SelectedIndex;
            // The password text is parsed before the scheme is checked, so the box must hold
            // digits even when Disable is chosen.
            int i = Convert.ToUInt16(ftxtPassword.Text);
            // The three-byte frame is scheme, then two password bytes. Unused bytes stay zero.
            byte[] config = new byte[3]{m,0,0};

            if (m == 1)
            {
                config[1] = (byte)(i);
            }
            else if (m == 2)
            {
                // CRC splits the value big-endian, so 4660 becomes 0x12 0x34, matching how
                // ParseRsp rebuilds it.
                config[1] = (byte)(i >> 8);
                config[2] = (byte)(i);
            }
            else
            {
                config[1] = 0;
                config[2] = 0;
            }
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetEncryption(ADCommand.ADRcp, config);
            // After about 40 ms of sleeping and message pumping, the settings are requested again
            // so the form shows what the reader reports.
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetEncryption(ADCommand.ADRcp);
        }
        //加密
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // Takes nothing from the scheme combo or the password box.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.Secret6C(ADCommand.ADRcp, new byte[4]);
        }
        #endregion 加密功能

        #region IO
        private void cmbIOIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 has no mode or delay, so its mode row, delay box and Get button are
            // disabled. btnIOSet_Click sends that index a different payload.
            pnlIOMode.Enabled = (cmbIOIndex.SelectedIndex != 0);
            pnlIODelay.Enabled = btnIOGet.Enabled = pnlIOMode.Enabled;
        }
        private void cmbIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Odd types (1 input, 3 output) show one status combo. type / 2 is 1 only for type 3,
            // so type 3 shows the output statuses and type 1 the input statuses. Even types hide
            // both.
            if ((cmbIOType.SelectedIndex % 2) > 0)
            {
                cmbIOOutStatus.Visible = ((cmbIOType.SelectedIndex / 2) > 0);
                cmbIOInStatus.Visible = !cmbIOOutStatus.Visible;
            }
            else
            {
                // Hidden combos keep their selection, and btnIOSet_Click still packs any selection
                // they hold.
                cmbIOOutStatus.Visible = false;
                cmbIOInStatus.Visible = false;
            }
        }
        private void btnIOGet_Click(object sender, EventArgs e)
        {
            // The combo index is sent as the IO number.
            byte index = (byte)cmbIOIndex.SelectedIndex;
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetIOMode(ADCommand.ADRcp, index);
        }
        private void btnIOSet_Click(object sender, EventArgs e)
        {
            if (cmbIOIndex.SelectedIndex == 0)//BEEP
            {
                // Index 0 takes a single-byte payload instead of the four-byte mode frame.
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetIOMode(ADCommand.ADRcp, 0, new byte[1] { 100 });
            }
            else
            {
                byte index = (byte)cmbIOIndex.SelectedIndex;
                // Byte 0 carries the packed mode and byte 2 the delay; bytes 1 and 3 stay zero.
                // The starting 3 in byte 2 is always replaced by the delay below.
                byte[] config = new byte[4] { 0x00, 0x00, 0x03, 0x00 };
                int ti = 0;
                ti = cmbIOType.SelectedIndex;
                // Builds the mode byte as type | out << 2 | in << 5; a status combo with no
                // selection leaves its field at zero. Example: type 3, output status
                // 2 and input status 0 give 3 | 8 | 0 = 0x0B.
                if (cmbIOOutStatus.SelectedIndex >= 0) ti |= cmbIOOutStatus.SelectedIndex << 2;
                if (cmbIOInStatus.SelectedIndex >= 0) ti |= cmbIOInStatus.SelectedIndex << 5;
                config[0] = (byte)ti;
                // The NumericUpDown value is truncated to a byte. The label beside it shows
                // seconds.
                config[2] = (byte)nudIODelay.Value;

                // Uses the currently selected IO, so the shortcut Set handlers choose cmbIOIndex
                // before calling here.
                SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetIOMode(ADCommand.ADRcp, index, config);
            }
        }
        private void btnIOOpen_Click(object sender, EventArgs e)
        {
            byte index = (byte)cmbIOIndex.SelectedIndex;
            // Open and Close each send a single byte, 1 or 0, for the selected IO.
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetIOMode(ADCommand.ADRcp, index, new byte[] { 0x01 });
        }
        private void btnIOClose_Click(object sender, EventArgs e)
        {
            byte index = (byte)cmbIOIndex.SelectedIndex;
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.SetIOMode(ADCommand.ADRcp, index, new byte[] { 0x00 });
        }
        #endregion

        #region IO
        /// <summary>
        /// Maps raw IO settings onto the trigger shortcut. Unused types 0 and 2 give 0, input type
        /// with status 2 gives 1, input type with status 3 gives 2, and anything else gives the
        /// catch-all 3. These are the pairs btnSetIOTriggerMode_Click writes, so reading back after
        /// a shortcut write selects the same shortcut.
        /// </summary>
        private void setIOInputSelectitem()
        {
            if (cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
            {
                cmbIOTriggerMode.SelectedIndex = 0;
            }
            else if (cmbIOType.SelectedIndex == 1 && cmbIOInStatus.SelectedIndex == 2)
            {
                cmbIOTriggerMode.SelectedIndex = 1;
            }
            else if (cmbIOType.SelectedIndex == 1 && cmbIOInStatus.SelectedIndex == 3)
            {
                cmbIOTriggerMode.SelectedIndex = 2;
            }
            else
            {
                cmbIOTriggerMode.SelectedIndex = 3;
            }
        }
        /// <summary>
        /// Maps raw IO settings onto the output shortcut. Types 0 and 2 give 0, and type 3 with
        /// output status 0, 2 or 4 gives shortcuts 1, 2 or 3. Every other pair gives the catch-all
        /// 4. This is the reverse of btnSetIOOutMode_Click.
        /// </summary>
        private void setIOOutputSelectitem()
        {
            if (cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
            {
                cmbIOOutMode.SelectedIndex = 0;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 0)
            {
                cmbIOOutMode.SelectedIndex = 1;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 2)
            {
                cmbIOOutMode.SelectedIndex = 2;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 4)
            {
                cmbIOOutMode.SelectedIndex = 3;
            }
            else
            {
                cmbIOOutMode.SelectedIndex = 4;
            }
        }
        /// <summary>
        /// Only updates the note label for the chosen shortcut; nothing is sent.
        /// </summary>
        private void cmbIOTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbIOTriggerMode.SelectedIndex)
            {
                case 0:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Do not use IO input function", "不使用IO口输入功能");
                    break;
                case 1:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Trigger line (trigger) and low level (GND) connected, reader start reading tag", "触发线(Trigger)和低电平(GND)相连," + Environment.NewLine + "读卡启动读卡,未接低电平(GND)不读卡");
                    break;
                case 2:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Trigger line (trigger) and high level (12V) connected, reader start reading tag", "触发线(Trigger)和高电平(12V)相连," + Environment.NewLine + "读卡启动读卡,未接高电平(12V)不读卡");
                    break;
                default:
                    lblIOTriggerModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Look custom settings parameters from All-In-One Settings", "自定义设置参数到全功能模式界面查看");
                    break;
            }
        }
        /// <summary>
        /// Only updates the note label; nothing is sent. The default case also covers -1 after a
        /// refill.
        /// </summary>
        private void cmbIOOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbIOOutMode.SelectedIndex)
            {
                case 0:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Do not use IO output function", "不使用IO口输出功能");
                    break;
                case 1:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("The reader receives command and outputs the opening signal", "读卡器接收命令并输出开门信号," + Environment.NewLine + "不自动输出关门");
                    break;
                case 2:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("When the reader read tag,output signal,reset after 3 seconds", "读卡器读到卡后输出开门," + Environment.NewLine + "3秒后输出关门信号");
                    break;
                case 3:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("The reader receives command and outputs the opening signal,reset after 3 seconds", "读卡器接收命令并输出开门信号," + Environment.NewLine + "3秒后输出关门信号");
                    break;
                default:
                    lblIOOutModeSymbol.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Look custom settings parameters from All-In-One Settings", "自定义设置参数到全功能模式界面查看");
                    break;
            }
        }
        //IO输入
        private void btnGetIOTriggerMode_Click(object sender, EventArgs e)
        {
            // Resetting the shortcut first means that if no reply arrives, the combo shows the
            // disabled entry instead of an old value.
            cmbIOTriggerMode.SelectedIndex = 0;
            // The trigger shortcut always reads IO 1. Setting the index also runs
            // cmbIOIndex_SelectedIndexChanged.
            cmbIOIndex.SelectedIndex = 1;
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetIOMode(ADCommand.ADRcp, (byte)cmbIOIndex.SelectedIndex);
        }
        //IO输入
        private void btnSetIOTriggerMode_Click(object sender, EventArgs e)
        {
            // Selects IO 1 and type 0 first, so case 0 writes an unused type. Cases 1 and 2 fill
            // the type and input status.
            cmbIOIndex.SelectedIndex = 1;
            cmbIOType.SelectedIndex = 0;
            // Index 3 (custom) sends nothing.
            switch (cmbIOTriggerMode.SelectedIndex)
            {
                case 0:
                    cmbIOType.SelectedIndex = 0;
                    break;
                case 1:
                    // Example: case 1 gives type 1 and input status 2, so the packed byte has 1 in
                    // bits 0-1 and 2 in bits 5-7. Any output status still selected also lands in
                    // bits 2-4.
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
            // Reuses the raw Set path, which reads cmbIOIndex, the status combos and nudIODelay as
            // they now stand.
            btnIOSet_Click(btnIOSet, e);
        }
        //IO输出
        private void btnGetIOOutMode_Click(object sender, EventArgs e)
        {
            cmbIOOutMode.SelectedIndex = 0;
            cmbIOIndex.SelectedIndex = 1;
            // Type F readers use IO 4 for the output shortcut and other readers use IO 1.
            // btnSetIOOutMode_Click makes the same choice, so Get and Set address the same IO.
            if (ADCommand.ADRcp != null && ADCommand.ADRcp.Type == "F") cmbIOIndex.SelectedIndex = 4;//嵌入式
            SOLRINIX.Device.Reader.Galtevo.GaltevoCommand.GetIOMode(ADCommand.ADRcp, (byte)cmbIOIndex.SelectedIndex);
        }
        //IO输出
        private void btnSetIOOutMode_Click(object sender, EventArgs e)
        {
            // Chooses the IO the same way as btnGetIOOutMode_Click, then starts from type 0 as the
            // trigger shortcut does.
            cmbIOIndex.SelectedIndex = 1;
            if (ADCommand.ADRcp != null && ADCommand.ADRcp.Type == "F") cmbIOIndex.SelectedIndex = 4;//嵌入式
            cmbIOType.SelectedIndex = 0;
            switch (cmbIOOutMode.SelectedIndex)
            {
                case 0:
                    cmbIOType.SelectedIndex = 0;
                    break;
                case 1:
                    // Output shortcuts 1, 2 and 3 pair type 3 with output status 0, 2 and 4, the
                    // pairs setIOOutputSelectitem recognizes on read.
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
                // Index 4 (custom) sends nothing.
                default:
                    return;
            }
            // Any input status still selected is packed as well, because btnIOSet_Click reads both
            // status combos.
            btnIOSet_Click(btnIOSet, e);
        }
        private void btnTIDTest_Click(object sender, EventArgs e)
        {
            // Picks 20 dBm, the same Count - 11 pick as in cmbComm's case 0.
            cmbTxPwr.SelectedIndex = cmbTxPwr.Items.Count - 11;
            // Selects output format 14, whose handler moves cmbComm to 2. Nothing is sent until
            // Set.
            cmbOutQuick.SelectedIndex = 14;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and lays out every child control. cmbTxPwr gets placeholder items that
        /// Init_TxPower replaces. cmbOutQuick, cmbIOTriggerMode and cmbIOOutMode start empty and
        /// get their items only in ChangeLanguage. The base and output Get/Set buttons start hidden
        /// until PassOnKeys sees CUSTOM, pnlIOMode and pnlIOIndex until GPIO, and pnlIOOutMode
        /// until ChangeLanguage finds a type F reader. btnEepUpdate starts disabled until ParseRsp
        /// code 81, nudIODelay starts at 3, and ftxtPassword starts with a four-digit mask until
        /// cmbEncrypt changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBaseSetting = new System.Windows.Forms.Panel();
            this.pnlBase1 = new System.Windows.Forms.Panel();
            this.lblCommSymbol = new System.Windows.Forms.Label();
            this.lblComm = new System.Windows.Forms.Label();
            this.cmbComm = new System.Windows.Forms.ComboBox();
            this.btnGetBase = new System.Windows.Forms.Button();
            this.btnSetBase = new System.Windows.Forms.Button();
            this.pnlTxPower = new System.Windows.Forms.Panel();
            this.btnDefTxPower = new System.Windows.Forms.Button();
            this.lblTxPwrSymbol = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.btnSetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.btnGetOutPut = new System.Windows.Forms.Button();
            this.btnSetOutPut = new System.Windows.Forms.Button();
            this.lblOutSymbol = new System.Windows.Forms.Label();
            this.pnlOutType1 = new System.Windows.Forms.Panel();
            this.cmbOutQuick = new System.Windows.Forms.ComboBox();
            this.lblOutQuick = new System.Windows.Forms.Label();
            this.btnTIDTest = new System.Windows.Forms.Button();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.btnEepErase = new System.Windows.Forms.Button();
            this.btnEepUpdate = new System.Windows.Forms.Button();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.grbEncryptionMode = new System.Windows.Forms.GroupBox();
            this.pnlEncrypt = new System.Windows.Forms.Panel();
            this.lblEncrypt = new System.Windows.Forms.Label();
            this.btnGetEncryption = new System.Windows.Forms.Button();
            this.cmbEncrypt = new System.Windows.Forms.ComboBox();
            this.btnSetEncryption = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.ftxtPassword = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.grbOutType = new System.Windows.Forms.GroupBox();
            this.grbBase = new System.Windows.Forms.GroupBox();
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
            this.pnlOutType1.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbEncryptionMode.SuspendLayout();
            this.pnlEncrypt.SuspendLayout();
            this.grbOutType.SuspendLayout();
            this.grbBase.SuspendLayout();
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
            this.pnlBaseSetting.Location = new System.Drawing.Point(0, 216);
            this.pnlBaseSetting.Name = "pnlBaseSetting";
            this.pnlBaseSetting.Size = new System.Drawing.Size(900, 0);
            this.pnlBaseSetting.TabIndex = 4;
            // 
            // pnlBase1
            // 
            this.pnlBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase1.Controls.Add(this.lblCommSymbol);
            this.pnlBase1.Controls.Add(this.lblComm);
            this.pnlBase1.Controls.Add(this.cmbComm);
            this.pnlBase1.Controls.Add(this.btnGetBase);
            this.pnlBase1.Controls.Add(this.btnSetBase);
            this.pnlBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase1.Location = new System.Drawing.Point(3, 55);
            this.pnlBase1.Name = "pnlBase1";
            this.pnlBase1.Size = new System.Drawing.Size(894, 36);
            this.pnlBase1.TabIndex = 1;
            // 
            // lblCommSymbol
            // 
            this.lblCommSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCommSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblCommSymbol.Location = new System.Drawing.Point(612, 0);
            this.lblCommSymbol.Name = "lblCommSymbol";
            this.lblCommSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblCommSymbol.TabIndex = 5;
            this.lblCommSymbol.Text = "Attention";
            this.lblCommSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbComm.SelectedIndexChanged += new System.EventHandler(this.cmbComm_SelectedIndexChanged);
            // 
            // btnGetBase
            // 
            this.btnGetBase.Location = new System.Drawing.Point(341, 2);
            this.btnGetBase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetBase.Name = "btnGetBase";
            this.btnGetBase.Size = new System.Drawing.Size(58, 30);
            this.btnGetBase.TabIndex = 1;
            this.btnGetBase.Text = "Get";
            this.btnGetBase.UseVisualStyleBackColor = true;
            this.btnGetBase.Visible = false;
            this.btnGetBase.Click += new System.EventHandler(this.btnGetBase_Click);
            // 
            // btnSetBase
            // 
            this.btnSetBase.Location = new System.Drawing.Point(405, 2);
            this.btnSetBase.Name = "btnSetBase";
            this.btnSetBase.Size = new System.Drawing.Size(58, 30);
            this.btnSetBase.TabIndex = 2;
            this.btnSetBase.TabStop = false;
            this.btnSetBase.Text = "Set";
            this.btnSetBase.UseVisualStyleBackColor = true;
            this.btnSetBase.Visible = false;
            this.btnSetBase.Click += new System.EventHandler(this.btnSetBase_Click);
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
            this.pnlTxPower.Size = new System.Drawing.Size(894, 36);
            this.pnlTxPower.TabIndex = 0;
            // 
            // btnDefTxPower
            // 
            this.btnDefTxPower.Location = new System.Drawing.Point(469, 1);
            this.btnDefTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefTxPower.Name = "btnDefTxPower";
            this.btnDefTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnDefTxPower.TabIndex = 6;
            this.btnDefTxPower.Text = "Def";
            this.btnDefTxPower.UseVisualStyleBackColor = true;
            this.btnDefTxPower.Visible = false;
            this.btnDefTxPower.Click += new System.EventHandler(this.btnDefTxPower_Click);
            // 
            // lblTxPwrSymbol
            // 
            this.lblTxPwrSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTxPwrSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblTxPwrSymbol.Location = new System.Drawing.Point(612, 0);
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
            this.btnGetOutPut.Location = new System.Drawing.Point(469, 2);
            this.btnGetOutPut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetOutPut.Name = "btnGetOutPut";
            this.btnGetOutPut.Size = new System.Drawing.Size(58, 30);
            this.btnGetOutPut.TabIndex = 1;
            this.btnGetOutPut.Text = "Get";
            this.btnGetOutPut.UseVisualStyleBackColor = true;
            this.btnGetOutPut.Visible = false;
            this.btnGetOutPut.Click += new System.EventHandler(this.btnGetOutPut_Click);
            // 
            // btnSetOutPut
            // 
            this.btnSetOutPut.Location = new System.Drawing.Point(534, 2);
            this.btnSetOutPut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetOutPut.Name = "btnSetOutPut";
            this.btnSetOutPut.Size = new System.Drawing.Size(58, 30);
            this.btnSetOutPut.TabIndex = 2;
            this.btnSetOutPut.Text = "Set";
            this.btnSetOutPut.UseVisualStyleBackColor = true;
            this.btnSetOutPut.Visible = false;
            this.btnSetOutPut.Click += new System.EventHandler(this.btnSetOutPut_Click);
            // 
            // lblOutSymbol
            // 
            this.lblOutSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOutSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblOutSymbol.Location = new System.Drawing.Point(612, 0);
            this.lblOutSymbol.Name = "lblOutSymbol";
            this.lblOutSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblOutSymbol.TabIndex = 6;
            this.lblOutSymbol.Text = "Attention";
            this.lblOutSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOutType1
            // 
            this.pnlOutType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutType1.Controls.Add(this.btnGetOutPut);
            this.pnlOutType1.Controls.Add(this.btnSetOutPut);
            this.pnlOutType1.Controls.Add(this.lblOutSymbol);
            this.pnlOutType1.Controls.Add(this.cmbOutQuick);
            this.pnlOutType1.Controls.Add(this.lblOutQuick);
            this.pnlOutType1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutType1.Location = new System.Drawing.Point(3, 19);
            this.pnlOutType1.Name = "pnlOutType1";
            this.pnlOutType1.Size = new System.Drawing.Size(894, 36);
            this.pnlOutType1.TabIndex = 2;
            // 
            // cmbOutQuick
            // 
            this.cmbOutQuick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutQuick.FormattingEnabled = true;
            this.cmbOutQuick.Location = new System.Drawing.Point(115, 5);
            this.cmbOutQuick.Name = "cmbOutQuick";
            this.cmbOutQuick.Size = new System.Drawing.Size(348, 25);
            this.cmbOutQuick.TabIndex = 0;
            this.cmbOutQuick.TabStop = false;
            this.cmbOutQuick.SelectedIndexChanged += new System.EventHandler(this.cmbOutQuick_SelectedIndexChanged);
            // 
            // lblOutQuick
            // 
            this.lblOutQuick.AutoSize = true;
            this.lblOutQuick.Location = new System.Drawing.Point(12, 9);
            this.lblOutQuick.Name = "lblOutQuick";
            this.lblOutQuick.Size = new System.Drawing.Size(66, 17);
            this.lblOutQuick.TabIndex = 1;
            this.lblOutQuick.Text = "Quick Set:";
            // 
            // btnTIDTest
            // 
            this.btnTIDTest.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTIDTest.Location = new System.Drawing.Point(303, 3);
            this.btnTIDTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnTIDTest.Name = "btnTIDTest";
            this.btnTIDTest.Size = new System.Drawing.Size(118, 34);
            this.btnTIDTest.TabIndex = 3;
            this.btnTIDTest.Text = "TID Test";
            this.btnTIDTest.UseVisualStyleBackColor = true;
            this.btnTIDTest.Click += new System.EventHandler(this.btnTIDTest_Click);
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnTIDTest);
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnEepErase);
            this.pnlRegistry.Controls.Add(this.btnEepUpdate);
            this.pnlRegistry.Controls.Add(this.btnResetSystem);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 638);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(900, 42);
            this.pnlRegistry.TabIndex = 3;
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
            this.btnDefAll.Visible = false;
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
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnEepErase
            // 
            this.btnEepErase.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEepErase.Location = new System.Drawing.Point(535, 3);
            this.btnEepErase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnEepErase.Name = "btnEepErase";
            this.btnEepErase.Size = new System.Drawing.Size(120, 34);
            this.btnEepErase.TabIndex = 3;
            this.btnEepErase.Text = "Erase";
            this.btnEepErase.UseVisualStyleBackColor = true;
            this.btnEepErase.Click += new System.EventHandler(this.btnEepErase_Click);
            // 
            // btnEepUpdate
            // 
            this.btnEepUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEepUpdate.Enabled = false;
            this.btnEepUpdate.Location = new System.Drawing.Point(655, 3);
            this.btnEepUpdate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnEepUpdate.Name = "btnEepUpdate";
            this.btnEepUpdate.Size = new System.Drawing.Size(120, 34);
            this.btnEepUpdate.TabIndex = 4;
            this.btnEepUpdate.Text = "Update";
            this.btnEepUpdate.UseVisualStyleBackColor = true;
            this.btnEepUpdate.Visible = false;
            this.btnEepUpdate.Click += new System.EventHandler(this.btnEepUpdate_Click);
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnResetSystem.Location = new System.Drawing.Point(775, 3);
            this.btnResetSystem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new System.Drawing.Size(120, 34);
            this.btnResetSystem.TabIndex = 5;
            this.btnResetSystem.Text = "Reset System";
            this.btnResetSystem.UseVisualStyleBackColor = true;
            this.btnResetSystem.Click += new System.EventHandler(this.btnResetSystem_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // grbEncryptionMode
            // 
            this.grbEncryptionMode.Controls.Add(this.pnlEncrypt);
            this.grbEncryptionMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbEncryptionMode.Location = new System.Drawing.Point(0, 152);
            this.grbEncryptionMode.MinimumSize = new System.Drawing.Size(0, 64);
            this.grbEncryptionMode.Name = "grbEncryptionMode";
            this.grbEncryptionMode.Size = new System.Drawing.Size(900, 64);
            this.grbEncryptionMode.TabIndex = 2;
            this.grbEncryptionMode.TabStop = false;
            this.grbEncryptionMode.Text = "EncryptionMode";
            this.grbEncryptionMode.Visible = false;
            // 
            // pnlEncrypt
            // 
            this.pnlEncrypt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEncrypt.Controls.Add(this.lblEncrypt);
            this.pnlEncrypt.Controls.Add(this.btnGetEncryption);
            this.pnlEncrypt.Controls.Add(this.cmbEncrypt);
            this.pnlEncrypt.Controls.Add(this.btnSetEncryption);
            this.pnlEncrypt.Controls.Add(this.lblPassword);
            this.pnlEncrypt.Controls.Add(this.btnEncrypt);
            this.pnlEncrypt.Controls.Add(this.ftxtPassword);
            this.pnlEncrypt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncrypt.Location = new System.Drawing.Point(3, 19);
            this.pnlEncrypt.Name = "pnlEncrypt";
            this.pnlEncrypt.Size = new System.Drawing.Size(894, 36);
            this.pnlEncrypt.TabIndex = 0;
            // 
            // lblEncrypt
            // 
            this.lblEncrypt.AutoSize = true;
            this.lblEncrypt.Location = new System.Drawing.Point(12, 9);
            this.lblEncrypt.Name = "lblEncrypt";
            this.lblEncrypt.Size = new System.Drawing.Size(58, 17);
            this.lblEncrypt.TabIndex = 5;
            this.lblEncrypt.Text = "Enabled:";
            // 
            // btnGetEncryption
            // 
            this.btnGetEncryption.AutoSize = true;
            this.btnGetEncryption.Location = new System.Drawing.Point(469, 2);
            this.btnGetEncryption.Name = "btnGetEncryption";
            this.btnGetEncryption.Size = new System.Drawing.Size(58, 30);
            this.btnGetEncryption.TabIndex = 2;
            this.btnGetEncryption.TabStop = false;
            this.btnGetEncryption.Text = "Get";
            this.btnGetEncryption.UseVisualStyleBackColor = true;
            this.btnGetEncryption.Click += new System.EventHandler(this.btnGetEncryption_Click);
            // 
            // cmbEncrypt
            // 
            this.cmbEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncrypt.FormattingEnabled = true;
            this.cmbEncrypt.Items.AddRange(new object[] {
            "DisEnable",
            "Pair Mode",
            "CRC Mode"});
            this.cmbEncrypt.Location = new System.Drawing.Point(115, 5);
            this.cmbEncrypt.Name = "cmbEncrypt";
            this.cmbEncrypt.Size = new System.Drawing.Size(89, 25);
            this.cmbEncrypt.TabIndex = 0;
            this.cmbEncrypt.TabStop = false;
            this.cmbEncrypt.SelectedIndexChanged += new System.EventHandler(this.cmbEncrypt_SelectedIndexChanged);
            // 
            // btnSetEncryption
            // 
            this.btnSetEncryption.AutoSize = true;
            this.btnSetEncryption.Location = new System.Drawing.Point(533, 2);
            this.btnSetEncryption.Name = "btnSetEncryption";
            this.btnSetEncryption.Size = new System.Drawing.Size(58, 30);
            this.btnSetEncryption.TabIndex = 3;
            this.btnSetEncryption.TabStop = false;
            this.btnSetEncryption.Text = "Set";
            this.btnSetEncryption.UseVisualStyleBackColor = true;
            this.btnSetEncryption.Click += new System.EventHandler(this.btnSetEncryption_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(222, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(67, 17);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password:";
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.AutoSize = true;
            this.btnEncrypt.Location = new System.Drawing.Point(597, 2);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(121, 30);
            this.btnEncrypt.TabIndex = 4;
            this.btnEncrypt.TabStop = false;
            this.btnEncrypt.Text = "Secret";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // ftxtPassword
            // 
            this.ftxtPassword.ErrorInvalid = false;
            this.ftxtPassword.InputChar = '0';
            this.ftxtPassword.InputMask = "0000";
            this.ftxtPassword.Location = new System.Drawing.Point(315, 6);
            this.ftxtPassword.MaxLength = 4;
            this.ftxtPassword.Name = "ftxtPassword";
            this.ftxtPassword.Size = new System.Drawing.Size(96, 23);
            this.ftxtPassword.StdInputMask = ((SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)(6));
            this.ftxtPassword.TabIndex = 1;
            this.ftxtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grbOutType
            // 
            this.grbOutType.AutoSize = true;
            this.grbOutType.Controls.Add(this.pnlOutType1);
            this.grbOutType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbOutType.Location = new System.Drawing.Point(0, 94);
            this.grbOutType.Name = "grbOutType";
            this.grbOutType.Size = new System.Drawing.Size(900, 58);
            this.grbOutType.TabIndex = 1;
            this.grbOutType.TabStop = false;
            this.grbOutType.Text = "OutPut Parameters Input Zone";
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlBase1);
            this.grbBase.Controls.Add(this.pnlTxPower);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(900, 94);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            // 
            // grbGPIO
            // 
            this.grbGPIO.AutoSize = true;
            this.grbGPIO.Controls.Add(this.pnlIOMode);
            this.grbGPIO.Controls.Add(this.pnlIOIndex);
            this.grbGPIO.Controls.Add(this.pnlIOOutMode);
            this.grbGPIO.Controls.Add(this.pnlIOTriggerMode);
            this.grbGPIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO.Location = new System.Drawing.Point(0, 216);
            this.grbGPIO.MinimumSize = new System.Drawing.Size(0, 64);
            this.grbGPIO.Name = "grbGPIO";
            this.grbGPIO.Size = new System.Drawing.Size(900, 166);
            this.grbGPIO.TabIndex = 8;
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
            this.pnlIOMode.Size = new System.Drawing.Size(894, 36);
            this.pnlIOMode.TabIndex = 154;
            this.pnlIOMode.Visible = false;
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode.TabIndex = 152;
            this.lblIOMode.Text = "IO Mode:";
            // 
            // btnIOOpen
            // 
            this.btnIOOpen.Location = new System.Drawing.Point(469, 3);
            this.btnIOOpen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIOOpen.Name = "btnIOOpen";
            this.btnIOOpen.Size = new System.Drawing.Size(58, 30);
            this.btnIOOpen.TabIndex = 141;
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
            this.btnIOClose.TabIndex = 142;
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
            this.pnlIOInOrOut.TabIndex = 146;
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
            this.cmbIOInStatus.TabIndex = 149;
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
            this.cmbIOOutStatus.TabIndex = 150;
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
            this.cmbIOType.TabIndex = 148;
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
            this.pnlIOIndex.Size = new System.Drawing.Size(894, 36);
            this.pnlIOIndex.TabIndex = 153;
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
            this.pnlIODelay.TabIndex = 139;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(0, 6);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay.TabIndex = 151;
            this.lblIODelay.Text = "Delay:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 145;
            this.label2.Text = "s";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(93, 4);
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay.TabIndex = 143;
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
            this.btnIOGet.TabIndex = 134;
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
            this.btnIOSet.TabIndex = 137;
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
            this.cmbIOIndex.TabIndex = 138;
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
            this.pnlIOOutMode.Size = new System.Drawing.Size(894, 36);
            this.pnlIOOutMode.TabIndex = 156;
            this.pnlIOOutMode.Visible = false;
            // 
            // lblIOOutModeSymbol
            // 
            this.lblIOOutModeSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIOOutModeSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblIOOutModeSymbol.Location = new System.Drawing.Point(612, 0);
            this.lblIOOutModeSymbol.Name = "lblIOOutModeSymbol";
            this.lblIOOutModeSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblIOOutModeSymbol.TabIndex = 140;
            this.lblIOOutModeSymbol.Text = "Attention";
            this.lblIOOutModeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetIOOutMode
            // 
            this.btnGetIOOutMode.Location = new System.Drawing.Point(469, 2);
            this.btnGetIOOutMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetIOOutMode.Name = "btnGetIOOutMode";
            this.btnGetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOutMode.TabIndex = 138;
            this.btnGetIOOutMode.Text = "Get";
            this.btnGetIOOutMode.UseVisualStyleBackColor = true;
            this.btnGetIOOutMode.Click += new System.EventHandler(this.btnGetIOOutMode_Click);
            // 
            // btnSetIOOutMode
            // 
            this.btnSetIOOutMode.Location = new System.Drawing.Point(533, 2);
            this.btnSetIOOutMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetIOOutMode.Name = "btnSetIOOutMode";
            this.btnSetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOutMode.TabIndex = 139;
            this.btnSetIOOutMode.Text = "Set";
            this.btnSetIOOutMode.UseVisualStyleBackColor = true;
            this.btnSetIOOutMode.Click += new System.EventHandler(this.btnSetIOOutMode_Click);
            // 
            // cmbIOOutMode
            // 
            this.cmbIOOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutMode.FormattingEnabled = true;
            this.cmbIOOutMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOOutMode.Name = "cmbIOOutMode";
            this.cmbIOOutMode.Size = new System.Drawing.Size(353, 25);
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
            this.lblIOOutMode.TabIndex = 1;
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
            this.pnlIOTriggerMode.Size = new System.Drawing.Size(894, 36);
            this.pnlIOTriggerMode.TabIndex = 155;
            // 
            // lblIOTriggerModeSymbol
            // 
            this.lblIOTriggerModeSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIOTriggerModeSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblIOTriggerModeSymbol.Location = new System.Drawing.Point(612, 0);
            this.lblIOTriggerModeSymbol.Name = "lblIOTriggerModeSymbol";
            this.lblIOTriggerModeSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblIOTriggerModeSymbol.TabIndex = 140;
            this.lblIOTriggerModeSymbol.Text = "Attention";
            this.lblIOTriggerModeSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetIOTriggerMode
            // 
            this.btnGetIOTriggerMode.Location = new System.Drawing.Point(469, 2);
            this.btnGetIOTriggerMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetIOTriggerMode.Name = "btnGetIOTriggerMode";
            this.btnGetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOTriggerMode.TabIndex = 138;
            this.btnGetIOTriggerMode.Text = "Get";
            this.btnGetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnGetIOTriggerMode.Click += new System.EventHandler(this.btnGetIOTriggerMode_Click);
            // 
            // btnSetIOTriggerMode
            // 
            this.btnSetIOTriggerMode.Location = new System.Drawing.Point(533, 2);
            this.btnSetIOTriggerMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetIOTriggerMode.Name = "btnSetIOTriggerMode";
            this.btnSetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOTriggerMode.TabIndex = 139;
            this.btnSetIOTriggerMode.Text = "Set";
            this.btnSetIOTriggerMode.UseVisualStyleBackColor = true;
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
            // ucMQuickBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbGPIO);
            this.Controls.Add(this.pnlBaseSetting);
            this.Controls.Add(this.grbEncryptionMode);
            this.Controls.Add(this.grbOutType);
            this.Controls.Add(this.grbBase);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMQuickBase";
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.grbOutType, 0);
            this.Controls.SetChildIndex(this.grbEncryptionMode, 0);
            this.Controls.SetChildIndex(this.pnlBaseSetting, 0);
            this.Controls.SetChildIndex(this.grbGPIO, 0);
            this.pnlBase1.ResumeLayout(false);
            this.pnlBase1.PerformLayout();
            this.pnlTxPower.ResumeLayout(false);
            this.pnlTxPower.PerformLayout();
            this.pnlOutType1.ResumeLayout(false);
            this.pnlOutType1.PerformLayout();
            this.pnlRegistry.ResumeLayout(false);
            this.grbEncryptionMode.ResumeLayout(false);
            this.pnlEncrypt.ResumeLayout(false);
            this.pnlEncrypt.PerformLayout();
            this.grbOutType.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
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

        private System.Windows.Forms.Panel pnlBaseSetting;
        private System.Windows.Forms.Panel pnlBase1;
        private System.Windows.Forms.Label lblCommSymbol;
        private System.Windows.Forms.Label lblComm;
        /// <summary>
        /// Work-mode combo. Its index is a row of commParamU for U and B readers and of commParam
        /// for other readers.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbComm;
        private System.Windows.Forms.Button btnGetBase;
        private System.Windows.Forms.Button btnSetBase;
        private System.Windows.Forms.Panel pnlTxPower;
        private System.Windows.Forms.Label lblTxPwrSymbol;
        private System.Windows.Forms.Button btnGetTxPower;
        private System.Windows.Forms.Button btnSetTxPower;
        /// <summary>
        /// Power combo. Its index maps to dBm with the offset chosen in Init_TxPower.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Label lblTxPwr;
        private System.Windows.Forms.Panel pnlOutType1;
        /// <summary>
        /// Output-format combo. Its index is a row of customOutParam.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOutQuick;
        private System.Windows.Forms.Label lblOutQuick;
        private System.Windows.Forms.Button btnGetOutPut;
        private System.Windows.Forms.Button btnSetOutPut;
        private System.Windows.Forms.Panel pnlRegistry;
        private System.Windows.Forms.Button btnEepErase;
        /// <summary>
        /// Enabled and disabled only by ParseRsp codes 81 and 210.
        /// </summary>
        private System.Windows.Forms.Button btnEepUpdate;
        private System.Windows.Forms.Button btnResetSystem;
        private System.Windows.Forms.Label lblOutSymbol;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Button btnSetAll;
        /// <summary>
        /// Hidden by default and shown only through PassOnKeys.
        /// </summary>
        private System.Windows.Forms.GroupBox grbEncryptionMode;
        private System.Windows.Forms.Button btnGetEncryption;
        private System.Windows.Forms.Button btnSetEncryption;
        private System.Windows.Forms.Button btnEncrypt;
        /// <summary>
        /// Password box whose mask switches between three and four digits in
        /// cmbEncrypt_SelectedIndexChanged.
        /// </summary>
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtPassword;
        private System.Windows.Forms.Label lblEncrypt;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.ComboBox cmbEncrypt;
        private System.Windows.Forms.GroupBox grbOutType;
        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.Panel pnlEncrypt;
        private System.Windows.Forms.GroupBox grbGPIO;
        private System.Windows.Forms.Panel pnlIOTriggerMode;
        private System.Windows.Forms.ComboBox cmbIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerMode;
        private System.Windows.Forms.Panel pnlIOMode;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Button btnIOOpen;
        private System.Windows.Forms.Button btnIOClose;
        private System.Windows.Forms.Panel pnlIOInOrOut;
        /// <summary>
        /// Input status, packed into bits 5-7 of the IO mode byte.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIOInStatus;
        /// <summary>
        /// Output status, packed into bits 2-4 of the IO mode byte.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIOOutStatus;
        /// <summary>
        /// IO type, packed into bits 0-1. An odd value decides which status combo is shown.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Panel pnlIOIndex;
        private System.Windows.Forms.Panel pnlIODelay;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// IO delay, sent in byte 2 of the IO frame and read back from byte 3 of reply 214.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Label lblIOIndex;
        private System.Windows.Forms.Button btnIOGet;
        private System.Windows.Forms.Button btnIOSet;
        /// <summary>
        /// IO number. Index 0 takes the single-byte payload in btnIOSet_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIOIndex;
        private System.Windows.Forms.Button btnGetIOTriggerMode;
        private System.Windows.Forms.Button btnSetIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerModeSymbol;
        private System.Windows.Forms.Button btnTIDTest;
        /// <summary>
        /// Shown only for type F readers, whose output shortcut uses IO 4.
        /// </summary>
        private System.Windows.Forms.Panel pnlIOOutMode;
        private System.Windows.Forms.Label lblIOOutModeSymbol;
        private System.Windows.Forms.Button btnGetIOOutMode;
        private System.Windows.Forms.Button btnSetIOOutMode;
        private System.Windows.Forms.ComboBox cmbIOOutMode;
        private System.Windows.Forms.Label lblIOOutMode;
        private System.Windows.Forms.Button btnDefTxPower;

        #endregion
    }
}
