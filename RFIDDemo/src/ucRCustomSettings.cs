/*
 * Sends custom-function commands to a reader through ADCommand.Command(code, mode, payload) and
 * shows the reader's replies in the fields of this panel. Each Get button sends a code with a null
 * payload. The fields it concerns are filled only later, when ParseRsp is handed a packet with the
 * matching code. Each Set button packs the current field values into a byte payload. The parity
 * boxes link the two paths: ParseRsp makes them visible, and after that the baud-rate Set handlers
 * also send a parity byte. ChangeLanguage and PassOnKeys decide which groups are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;

namespace Valsanex
{
    public partial class ucRCustomSettings : BaseControl
    {
        public ucRCustomSettings()
        {
            InitializeComponent();
            // Gives btnSetAutoReset a defined first byte before any read. With no selection,
            // SelectedIndex is -1, and (byte)(-1) would send 255.
            cmbAutoReset.SelectedIndex = 0;
        }

        #region Override Methods

        /// <summary>
        /// Use to initialize language control
        /// 初始化语言的控件
        /// </summary>
        public override void ChangeLanguage()
        {
            // The three arrays are read in parallel and by position. Each has 27 entries (4
            // address, 10 baud rate, 8 IO out, 5 limit data), matching the assignment order below.
            // An entry that is added or moved must change in all three arrays and in the
            // assignments.
            string[] strControlText1 =
            { 
                "Protocol Address Control", "Address", "Get", "Set",
                "UART BaudRate Control","RS232 BR", "RS485 BR", "USB version prohibits modification.", "Get", "Set", "Def", "Get", "Set", "Def",
                "IO Out Parameters Control", "IO Out Type", "IO Delay", "Get", "Set", "Defult", "IO1 Open", "IO1 Close",
                "Custom define limit data", "Limit data(Decollator[,])", "Clear", "Get", "Set",
            };

            string[] strControlText2 =
            { 
                "协议地址设置", "协议地址", "获取", "设置",
                "串行端口波特率设置","波特率(RS232)", "波特率(RS485)", "USB版本禁止修改!", "获取", "设置", "默认值", "获取", "设置", "默认值",
                "IO输出参数设置", "输出方式", "输出延时", "获取", "设置", "默认值", "IO1 开", "IO1 关",
                "用户自定义限制数据", "限制数据(分割[,])", "清除", "获取", "设置",
            };
            
            string[] strControlText3 =
            { 
                "協議地址配置", "協議地址", "獲取", "設置",
                "串行傳輸速率配置","傳輸速率(RS232)", "傳輸速率(RS485)", "USB版禁止修改!", "獲取", "設置", "默認值", "獲取", "設置", "默認值",
                "IO輸出參數配置", "輸出方式", "輸出延時", "獲取", "設置", "默認值", "IO1 開", "IO1 關",
                "用戶自定義限制數據", "限制數據(分割[,])", "清除", "獲取", "設置",
            };

            try
            {
                // The lookup key and all three arrays go to IniSettings.LoadLanguage. Its result
                // is consumed in order through nIndex.
                string[] strResourceText = IniSettings.LoadLanguage("ar/iooutsettings", strControlText1, strControlText2, strControlText3);
                int nIndex = 0;

                grbAddress.Text = strResourceText[nIndex++];
                lblAddress.Text = strResourceText[nIndex++];
                btnGetAddress.Text = strResourceText[nIndex++];
                btnSetAddress.Text = strResourceText[nIndex++];

                grbCustomBaudrate.Text = strResourceText[nIndex++];
                lblBaudrateRS232.Text = strResourceText[nIndex++];
                lblBaudrateRS485.Text = strResourceText[nIndex++];
                // One entry sets both warning labels, so the RS232 and RS485 rows share the text.
                lblAttenRS232.Text = lblAttenRS485.Text = strResourceText[nIndex++];
                btnGetBaudrateRS232.Text = strResourceText[nIndex++];
                btnSetBaudrateRS232.Text = strResourceText[nIndex++];
                btnDefBaudrateRS232.Text = strResourceText[nIndex++];
                btnGetBaudrateRS485.Text = strResourceText[nIndex++];
                btnSetBaudrateRS485.Text = strResourceText[nIndex++];
                btnDefBaudrateRS485.Text = strResourceText[nIndex++];

                grbIOOut.Text = strResourceText[nIndex++];
                lblIOType.Text = strResourceText[nIndex++];
                lblIODelay.Text = strResourceText[nIndex++];
                btnGetIOOut.Text = strResourceText[nIndex++];
                btnSetIOOut.Text = strResourceText[nIndex++];
                btnDefIOOut.Text = strResourceText[nIndex++];
                btnIO1Open.Text = strResourceText[nIndex++];
                btnIO1Close.Text = strResourceText[nIndex++];

                grbLimitData.Text = strResourceText[nIndex++];
                lblDefineData.Text = strResourceText[nIndex++];
                btnClearData.Text = strResourceText[nIndex++];
                btnGetData.Text = strResourceText[nIndex++];
                btnSetData.Text = strResourceText[nIndex++];
          
            }
            catch
            { }

            // Hides the baud-rate group for ExtBridge communication. PassOnKeys can still show it
            // again.
            if (IniSettings.Communication == CommType.ExtBridge)
            {
                grbCustomBaudrate.Visible = false;
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (IniSettings.KeyContains("Custom")) 
            {
                // The limit-data group starts hidden. It is revealed only when "Custom" is found
                // and the link is not ExtBridge.
                if (!grbLimitData.Visible && IniSettings.Communication != CommType.ExtBridge) grbLimitData.Visible = true;
            }
            if (IniSettings.KeyContains("BAUDRATE"))
            {
                // Unlike the limit-data group, this one is shown for any communication type. That
                // overrides the hiding done in ChangeLanguage.
                if (!grbCustomBaudrate.Visible) grbCustomBaudrate.Visible = true;
            }
            base.PassOnKeys(sender, e);
        }

        #endregion

        #region Methods

        #region Parse CallBack

        /// <summary>
        /// 解析返回数据并显示/执行相应的功能
        /// </summary>
        /// <param name="packet">传递的数据包</param>
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket packet)
        {
            // Cursor over the payload. Each field read advances it by one byte.
            int index = 0;
            int len = packet.Length;

            switch (packet.Code)
            {
                case 0xE2:    //主机地址
                    // A reply with a payload holds the address low byte first. For example,
                    // 0x34,0x12 gives 0x12*256+0x34 = 4660. An empty reply takes the address from
                    // the packet header instead.
                    if (packet.Length > 0) 
                    {
                        txtAddr.Text = (packet.Payload[1] * 256 + packet.Payload[0]).ToString();
                    }
                    else
                    {
                        txtAddr.Text = (packet.Address[1] * 256 + packet.Address[0]).ToString();
                        //自动执行取地址命令
                        if ((packet.Type & 0x7f) == 0)
                        {
                            ADCommand.ADRcp.Address = packet.Address[1] * 256 + packet.Address[0];
                            if (!ADCommand.Command(0x82, 0x32, null))
                            { }
                        }
                    }
                    break;
                case 0xE4:    //IO输出触发方式
                    if (packet.Length > 0) 
                    {
                        // Payload bytes are used directly as list indexes. A value past the last
                        // item (4 here, 1 for auto reset) makes the SelectedIndex setter throw.
                        cmbIOType.SelectedIndex = packet.Payload[index++];
                        nudIODelay.Value = packet.Payload[index++];
                    }
                    break;
                case 0xE6:    //波特率
                    if (packet.Length > 0) 
                    {
                        // The index follows the list order 115200, 57600, 38400, 9600, 1200. For
                        // example, 3 selects "9600".
                        cmbBaudrateRS232.SelectedIndex = packet.Payload[index++];
                        cmbBaudrateRS485.SelectedIndex = packet.Payload[index++];
                        // A reply of more than two bytes carries parity for both ports. Once made
                        // visible, the parity boxes stay visible, so later Set commands carry
                        // three bytes.
                        if (packet.Length > 2)
                        {
                            cmbParityRS232.Visible = true;
                            cmbParityRS485.Visible = true;
                            cmbParityRS232.SelectedIndex = packet.Payload[index++];
                            cmbParityRS485.SelectedIndex = packet.Payload[index++];
                        }
                    }
                    break;
                case 0xE5:    //自定义的数据
                    if (packet.Length > 0) 
                    {
                        txtDefineData.Text = "";
                        // Every three payload bytes become one value. Leftover bytes are skipped:
                        // a length of 7 yields two values. The trailing comma this leaves is
                        // dropped again by the split in btnSetData_Click.
                        for (int i = 0; i < packet.Length / 3; i++)
                        {
                            txtDefineData.Text += SOLRINIX.Bases.ConvertData.ByteArrayToDecLong(packet.Payload, i * 3, 3).ToString() + ",";
                        }
                    }
                    break;
                case 0xD0:    //自动重置机制
                    if (packet.Length > 0)
                    {
                        cmbAutoReset.SelectedIndex = packet.Payload[index++];
                        nudAutoResetDelay.Value = packet.Payload[index++];
                    }
                    break;
                // This reply code changes nothing on screen.
                case 0xE3:    //保存用户自定义数据(掉电后保存数据)
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region ISO18k Name Methods

        private void btnGetAddress_Click(object sender, EventArgs e)
        {       //0xE2表示自定义功能指令 0x32表示读取模式
            if (!ADCommand.Command(0xE2, 0x32, null))
            { }
        }

        private void btnSetAddress_Click(object sender, EventArgs e)
        {       //0xE2表示自定义功能指令 0x31表示设置模式
            // Empty or non-numeric text sends nothing.
            int address;
            if (!int.TryParse(txtAddr.Text, out address)) return;
            SOLRINIX.Device.ByteBuilder byteAddress = new SOLRINIX.Device.ByteBuilder();
            // Sends the high byte first, keeping only the low 16 bits. For example, 65535 sends
            // 0xFF,0xFF and 70000 (0x11170) sends 0x11,0x70.
            byteAddress.Append((byte)(address >> 8));
            byteAddress.Append((byte)address);
            if (!ADCommand.Command(0xE2, 0x31, byteAddress.GetByteArray()))
            { }
        }

        private void btnGetAutoReset_Click(object sender, EventArgs e)
        {       //0xd0表示自定义功能指令 0x32表示读取模式
            if (!ADCommand.Command(0xD0, 0x32, null))
            { }
        }

        private void btnSetAutoReset_Click(object sender, EventArgs e)
        {       //0xd0表示自定义功能指令 0x31表示设置模式
            SOLRINIX.Device.ByteBuilder byteParam = new SOLRINIX.Device.ByteBuilder();
            byteParam.Append((byte)cmbAutoReset.SelectedIndex);
            // The decimal is cast to a byte. The control's maximum is 255, so the value fits. The
            // label beside it reads "x10s".
            byteParam.Append((byte)nudAutoResetDelay.Value);
            if (!ADCommand.Command(0xD0, 0x31, byteParam.GetByteArray()))
            { }
        }

        private void btnGetIOOut_Click(object sender, EventArgs e)
        {       //0xE4表示自定义功能指令 0x32表示读取模式
            if (!ADCommand.Command(0xE4, 0x32, null))
            { }
        }

        private void btnSetIOOut_Click(object sender, EventArgs e)
        {       //0xE4表示自定义功能指令 0x31表示设置模式
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            // Two bytes: the IO type index, then the delay, which the label marks in seconds.
            byteData.Append((byte)cmbIOType.SelectedIndex);
            byteData.Append((byte)nudIODelay.Value);
            if (!ADCommand.Command(0xE4, 0x31, byteData.GetByteArray()))
            { }
        }

        private void btnIO1Open_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            // The first byte is 0x01 for both IO1 buttons and 0x02 for both beep buttons. The
            // second byte is 0x01 for open/on and 0x00 for close/off.
            byteData.Append((byte)0x01);
            byteData.Append((byte)0x01);
            ((Button)sender).Enabled = false;
            // DoEvents repaints the button as disabled before Command runs on the UI thread. A
            // click reaching the disabled button is ignored. The button is re-enabled whether
            // Command returns true or false.
            Application.DoEvents();
            if (!ADCommand.Command(0xBB, 0x31, byteData.GetByteArray()))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnIO1Close_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            byteData.Append((byte)0x01);
            byteData.Append((byte)0x00);
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xBB, 0x31, byteData.GetByteArray()))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnBeepOn_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            byteData.Append((byte)0x02);
            byteData.Append((byte)0x01);
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xBB, 0x31, byteData.GetByteArray()))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnBeepOff_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            byteData.Append((byte)0x02);
            byteData.Append((byte)0x00);
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xBB, 0x31, byteData.GetByteArray()))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnDefIOOut_Click(object sender, EventArgs e)
        {
            // Index 2 is "NC", with a 3 s delay. This only changes the fields; nothing is sent
            // until Set is pressed.
            cmbIOType.SelectedIndex = 2;
            nudIODelay.Value = 3;
        }

        private void btnClearData_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("Are you sure to clear record data?", "Define Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
                // A lone zero fills the count byte that btnSetData_Click puts first, so this sends
                // a list of zero values.
                byteData.Append((byte)0x00);
                ((Button)sender).Enabled = false;
                Application.DoEvents();
                if (!ADCommand.Command(0xE5, 0x31, byteData.GetByteArray()))
                { }
                ((Button)sender).Enabled = true;
            }
        }

        private void btnGetData_Click(object sender, EventArgs e)
        {       //0xE5表示自定义功能指令 0x32表示读取模式
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xE5, 0x32, null))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnSetData_Click(object sender, EventArgs e)
        {       //0xE5表示自定义功能指令 0x31表示设置模式
            List<long> lstData = new List<long>();
            // Empty entries are dropped, so "1,2," and ",1,,2" both give two values.
            string[] strData = txtDefineData.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (strData.Length > 0)
            {
                for (int i = 0; i < strData.Length; i++)
                {
                    long lData = 0;
                    try
                    {
                        // On any text Convert.ToInt64 rejects, the message is shown and the
                        // handler returns. Nothing is sent, even for entries that parsed before
                        // it.
                        lData = Convert.ToInt64(strData[i]);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("数据输入有错,请重新输入!" + Environment.NewLine + ex.ToString());
                        return;
                    }
                    lstData.Add(lData);
                }
            }
            // An empty or all-comma text skips the confirmation and sends nothing.
            if (lstData.Count > 0)
            {
                if (DialogResult.OK == MessageBox.Show("Are you sure to append record data?", "Define Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
                    // The count is a single byte, so 256 values would be sent as 0. The payload is
                    // 1 + 3×count bytes.
                    byteData.Append((byte)lstData.Count);
                    for (int i = 0; i < lstData.Count; i++)
                    {
                        // Each value goes as three bytes, high byte first. Bits above 24 are
                        // dropped. For example, 70000 (0x011170) sends 0x01,0x11,0x70.
                        byteData.Append((byte)(lstData[i] >> 16));
                        byteData.Append((byte)(lstData[i] >> 8));
                        byteData.Append((byte)lstData[i]);
                    }
                    ((Button)sender).Enabled = false;
                    Application.DoEvents();
                    if (!ADCommand.Command(0xE5, 0x31, byteData.GetByteArray()))
                    { }
                    ((Button)sender).Enabled = true;
                }
            }
        }

        private void btnDefBaudrateRS232_Click(object sender, EventArgs e)
        {
            // Index 0 is 115200 and parity NONE. These are only field changes until Set is
            // pressed.
            cmbBaudrateRS232.SelectedIndex = 0;
            cmbParityRS232.SelectedIndex = 0;
        }

        private void btnGetBaudrateRS232_Click(object sender, EventArgs e)
        {       //0xE6表示自定义功能指令 0x32表示读取模式
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            // The RS232 and RS485 Get buttons send the same request. One 0xE6 reply fills both
            // rows in ParseRsp.
            if (!ADCommand.Command(0xE6, 0x32, null))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnSetBaudrateRS232_Click(object sender, EventArgs e)
        {       //0xE6表示自定义功能指令 0x31表示设置模式
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            // The first byte selects the row: 0x01 here, 0x02 in the RS485 handler. Each Set
            // writes one port. The parity byte is added only after a reply has made the parity box
            // visible.
            byteData.Append((byte)0x01);
            byteData.Append((byte)cmbBaudrateRS232.SelectedIndex);
            if (cmbParityRS232.Visible) byteData.Append((byte)cmbParityRS232.SelectedIndex);
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xE6, 0x31, byteData.GetByteArray()))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnDefBaudrateRS485_Click(object sender, EventArgs e)
        {
            // Index 2 is 38400, unlike the RS232 default of 115200. Parity goes to NONE.
            cmbBaudrateRS485.SelectedIndex = 2;
            cmbParityRS485.SelectedIndex = 0;
        }

        private void btnGetBaudrateRS485_Click(object sender, EventArgs e)
        {       //0xE6表示自定义功能指令 0x32表示读取模式
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xE6, 0x32, null))
            { }
            ((Button)sender).Enabled = true;
        }

        private void btnSetBaudrateRS485_Click(object sender, EventArgs e)
        {       //0xE6表示自定义功能指令 0x31表示设置模式
            SOLRINIX.Device.ByteBuilder byteData = new SOLRINIX.Device.ByteBuilder();
            // 0x02 marks the RS485 row. The layout is otherwise the same as the RS232 Set: a baud
            // index, then parity only when visible.
            byteData.Append((byte)0x02);
            byteData.Append((byte)cmbBaudrateRS485.SelectedIndex);
            if (cmbParityRS485.Visible) byteData.Append((byte)cmbParityRS485.SelectedIndex);
            ((Button)sender).Enabled = false;
            Application.DoEvents();
            if (!ADCommand.Command(0xE6, 0x31, byteData.GetByteArray()))
            { }
            ((Button)sender).Enabled = true;
        }

        #endregion

        #endregion
    }
}
