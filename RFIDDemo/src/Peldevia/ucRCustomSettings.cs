/*
 * A settings panel for a device reached through ADCommand.ADRcp. Each Get button sends a packet
 * built by BuildCmdPacketByte with 0x32 as its first argument. Each Set, IO or beep button sends
 * one with 0x31 and a payload packed in a ByteBuilder. Replies come back through ParseRsp, which
 * switches on the packet code and writes the values into the same controls the Set handlers read.
 * The second argument pairs requests with replies: 0xE2 for txtAddr, 0xE6 for both rate lists,
 * 0xE4 for the IO type and delay, and 0xE5 for the data list; ParseRsp has no case for 0xBB.
 * ChangeLanguage relabels the groups, labels and buttons and hides the baud-rate group over TCP,
 * while PassOnKeys reveals the initially hidden data group.
 */
namespace Valsanex.Peldevia {
    using SOLRINIX.Bases;
    using SOLRINIX.Device;
    using SOLRINIX.Bases.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// The class keeps no device values in fields of its own. The combos, numeric box and text
    /// boxes are both what the Set handlers send and where ParseRsp puts replies, so a Get followed
    /// by a Set sends back the values the reply filled in.
    /// </summary>
    public class ucRCustomSettings : BaseControl {
        
        private System.Windows.Forms.GroupBox grbIOOut;

        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Its designer range of 0 to 255 matches the single byte btnSetIOOut sends and the single
        /// byte ParseRsp reads back for code 0xE4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudIODelay;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label lblIOType;

        private System.Windows.Forms.ComboBox cmbIOType;
        
        private System.Windows.Forms.Label lblIODelay;
        
        private System.Windows.Forms.Button btnSetIOOut;

        private System.Windows.Forms.Button btnGetIOOut;
        
        private System.Windows.Forms.GroupBox grbAddress;

        private System.Windows.Forms.Label lblAddress;

        private System.Windows.Forms.TextBox txtAddr;

        private System.Windows.Forms.Button btnSetAddress;

        private System.Windows.Forms.Button btnGetAddress;

        private System.Windows.Forms.Panel pnlUserData;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Button btnIO1Close;

        private System.Windows.Forms.Button btnIO1Open;

        private System.Windows.Forms.Button btnDefIOOut;

        /// <summary>
        /// This group starts hidden in InitializeComponent. Only PassOnKeys makes it visible, and
        /// nothing in this class hides it again.
        /// </summary>
        private System.Windows.Forms.GroupBox grbLimitData;

        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Button btnSetData;

        private System.Windows.Forms.Label lblDefineData;

        private System.Windows.Forms.Button btnGetData;

        private System.Windows.Forms.TextBox txtDefineData;

        private System.Windows.Forms.Button btnClearData;

        private System.Windows.Forms.GroupBox grbCustomBaudrate;

        private System.Windows.Forms.Panel panel4;

        private System.Windows.Forms.Button btnSetBaudrateRS232;

        private System.Windows.Forms.Label lblBaudrateRS232;

        private System.Windows.Forms.Button btnGetBaudrateRS232;

        private System.Windows.Forms.ComboBox cmbBaudrateRS232;

        private System.Windows.Forms.Button btnDefBaudrateRS232;

        private System.Windows.Forms.ComboBox cmbBaudrateRS485;

        private System.Windows.Forms.Label lblBaudrateRS485;

        private System.Windows.Forms.Panel panel5;

        private System.Windows.Forms.Button btnDefBaudrateRS485;

        private System.Windows.Forms.Button btnSetBaudrateRS485;

        private System.Windows.Forms.Button btnGetBaudrateRS485;

        private System.Windows.Forms.Button btnBeepOff;

        private System.Windows.Forms.Button btnBeepOn;
        
        /// <summary>
        /// Dispose only disposes this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ucRCustomSettings() {
            // The controls start with their English designer texts; ChangeLanguage replaces them
            // when it is called.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The three tables and a section key go to IniSettings.LoadLanguage, and the returned
        /// array is consumed strictly in table order.
        /// </summary>
        public override void ChangeLanguage() {
            try {
                // The three tables must keep the same length and order, because entry n of each
                // labels the same control below. Adding a control means inserting its string at
                // the same position in all three tables and adding an assignment at the matching
                // point.
                string[] EngText = 
                    new string[] {
                        "Protocol Address Control", 
                        "Address", 
                        "Get", 
                        "Set", 
                        "UART BaudRate Control", 
                        "RS232 BR", 
                        "RS485 BR", 
                        "Get", 
                        "Set", 
                        "Def", 
                        "Get", 
                        "Set", 
                        "Def", 
                        "IO Out Parameters Control", 
                        "IO Out Type", 
                        "IO Delay", 
                        "Get", 
                        "Set", 
                        "Defult", 
                        "IO1 Open", 
                        "IO1 Close", 
                        "Custom define limit data", 
                        "Limit data(Decollator[,])", 
                        "Clear", 
                        "Get", 
                        "Set"};
                string[] ChText = 
                    new string[] {
                        "协议地址设置", 
                        "协议地址", 
                        "获取", 
                        "设置", 
                        "串行端口波特率设置", 
                        "波特率(RS232)", 
                        "波特率(RS485)", 
                        "获取", 
                        "设置", 
                        "默认值", 
                        "获取", 
                        "设置", 
                        "默认值", 
                        "IO输出参数设置", 
                        "输出方式", 
                        "输出延时", 
                        "获取", 
                        "设置", 
                        "默认值", 
                        "IO1 开", 
                        "IO1 关", 
                        "用户自定义限制数据", 
                        "限制数据(分割[,])", 
                        "清除", 
                        "获取", 
                        "设置"};
                string[] CT =
                    new string[] {
                        "協議地址配置",
                        "協議地址",
                        "獲取",
                        "設置",
                        "串行傳輸速率配置",
                        "傳輸速率(RS232)",
                        "傳輸速率(RS485)",
                        "獲取",
                        "設置",
                        "默認值",
                        "獲取",
                        "設置",
                        "默認值",
                        "IO輸出參數配置",
                        "輸出方式",
                        "輸出延時",
                        "獲取",
                        "設置",
                        "默認值",
                        "IO1 開",
                        "IO1 關",
                        "用戶自定義限制數據",
                        "限制數據(分割[,])",
                        "清除",
                        "獲取",
                        "設置"};
                string[] newText = IniSettings.LoadLanguage("passive/riooutsettings", EngText, ChText, CT);
                // counter walks newText in lockstep with the tables: entries 0–3 label the address
                // group, 4–12 the baud-rate group, 13–20 the IO group and 21–25 the data group.
                int counter = 0;
                // 协议地址
                this.grbAddress.Text                = newText[counter++];
                this.lblAddress.Text                = newText[counter++];
                this.btnGetAddress.Text             = newText[counter++];
                this.btnSetAddress.Text             = newText[counter++];
                // 波特率
                this.grbCustomBaudrate.Text         = newText[counter++];
                this.lblBaudrateRS232.Text          = newText[counter++];
                this.lblBaudrateRS485.Text          = newText[counter++];
                this.btnGetBaudrateRS232.Text       = newText[counter++];
                this.btnSetBaudrateRS232.Text       = newText[counter++];
                this.btnDefBaudrateRS232.Text       = newText[counter++];
                this.btnGetBaudrateRS485.Text       = newText[counter++];
                this.btnSetBaudrateRS485.Text       = newText[counter++];
                this.btnDefBaudrateRS485.Text       = newText[counter++];
                this.grbIOOut.Text                  = newText[counter++];
                this.lblIOType.Text                 = newText[counter++];
                this.lblIODelay.Text                = newText[counter++];
                this.btnGetIOOut.Text               = newText[counter++];
                this.btnSetIOOut.Text               = newText[counter++];
                this.btnDefIOOut.Text               = newText[counter++];
                this.btnIO1Open.Text                = newText[counter++];
                this.btnIO1Close.Text               = newText[counter++];
                this.grbLimitData.Text              = newText[counter++];
                this.lblDefineData.Text             = newText[counter++];
                this.btnClearData.Text              = newText[counter++];
                this.btnGetData.Text                = newText[counter++];
                this.btnSetData.Text                = newText[counter++];
            }
            catch {
                
            }
            // This check sits outside the try, so the baud-rate group is hidden over TCP even if
            // the text lookup throws. Any exception there is swallowed, leaving the labels
            // assigned so far and the rest with their previous text.
            if(IniSettings.Communication == CommType.TCP) {
                this.grbCustomBaudrate.Visible      = false;
            }
        }
        
        /// <summary>
        /// After the base class handles the key, the data group is shown when
        /// IniSettings.KeyContains reports "Custom" and the connection is not TCP; it is only ever
        /// shown here, never hidden.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e) {
            base.PassOnKeys(sender, e);
            if(IniSettings.KeyContains("Custom")) {
                if(!this.grbLimitData.Visible && IniSettings.Communication != CommType.TCP)
                    this.grbLimitData.Visible = true;
            }
        }
        
        /// <summary>
        /// Dispatches a reply by Data.Code, and codes without a case are ignored. index advances
        /// through the payload, so the two-byte cases read bytes 0 and 1 in order.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data) {
            int index = 0;
            switch(Data.Code) {
            // With a payload, the address is read low byte first: Payload[0]=0x34 and
            // Payload[1]=0x12 give 0x12*256+0x34 = 4660. With no payload, the packet's own Address
            // bytes are shown in the same order.
            case 0xE2:      /// 设置协议地址
                if(Data.Length > 0) {
                    this.txtAddr.Text       = (Data.Payload[1] * 256 + Data.Payload[0]).ToString();
                }
                else {
                    this.txtAddr.Text       = (Data.Address[1] * 256 + Data.Address[0]).ToString();
                    // For a reply of Type 0x00, the value is stored in ADCommand.ADRcp.Address
                    // before the follow-up 0x32/0x82 request is built.
                    if(Data.Type == 0x00) {
                        ADCommand.ADRcp.Address = Data.Address[1] * 256 + Data.Address[0];
                        if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0x82, null))) {
                        }
                    }
                }
                break;
            case 0xE4:      /// 设置IO漏极开路参数
                if(Data.Length > 0) {
                    // Payload bytes are used directly as list indexes. A byte beyond the five
                    // cmbIOType items makes SelectedIndex throw ArgumentOutOfRangeException before
                    // the delay is set.
                    this.cmbIOType.SelectedIndex    = Data.Payload[index++];
                    this.nudIODelay.Value           = Data.Payload[index++];
                }
                break;
            case 0xE6:      /// 设置Uart波特率
                if(Data.Length > 0) {
                    // One reply fills both rate lists, byte 0 for RS232 and byte 1 for RS485,
                    // which is why both Get buttons send the same request. Each byte indexes the
                    // five-item lists; for example, 3 selects 9600.
                    this.cmbBaudrateRS232.SelectedIndex     = Data.Payload[index++];
                    this.cmbBaudrateRS485.SelectedIndex     = Data.Payload[index++];
                }
                break;
            case 0xE5:
                // The payload is read as Length/3 three-byte values, each shown with a trailing
                // comma. For Length 7, two values come from offsets 0 and 3 and the seventh byte
                // is not shown. btnSetData's RemoveEmptyEntries drops the trailing comma again.
                if(Data.Length > 0) {
                    this.txtDefineData.Text = "";
                    for(int i = 0; i < Data.Length / 3; i++) {
                        this.txtDefineData.Text += ConvertData.ByteArrayToDecLong(Data.Payload, i*3, false) + ",";
                    }
                }
                break;
            }
        }
        
        /// <summary>
        /// Sends the address request with no payload, and ParseRsp case 0xE2 shows the answer. No
        /// handler in this class acts on the value SendBytePkt returns.
        /// </summary>
        private void btnGetAddress_Click(object sender, System.EventArgs e) {
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE2, null))) {
            }
        }

        private void btnSetAddress_Click(object sender, System.EventArgs e) {
            // Empty or non-numeric text sends nothing. Only the low 16 bits are sent,
            // so 65536 goes out as 0x00, 0x00.
            int Address;
            if(!int.TryParse(this.txtAddr.Text, out Address)) {
                return;
            }
            // The address is sent high byte first, so 4660 goes out as 0x12, 0x34.
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)(Address >> 8));
            Data.Append((byte)Address);
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xE2, Data.GetByteArray()))) {
            }
        }

        private void btnGetIOOut_Click(object sender, System.EventArgs e) {
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE4, null))) {
            }
        }

        /// <summary>
        /// Sends the type index and the delay as one byte each, so NC (index 2) with delay 3 sends
        /// 0x02, 0x03. With nothing selected, SelectedIndex is -1, which the cast turns into 0xFF.
        /// </summary>
        private void btnSetIOOut_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)this.cmbIOType.SelectedIndex);
            Data.Append((byte)this.nudIODelay.Value);
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xE4, Data.GetByteArray()))) {
            }
        }

        /// <summary>
        /// Payload byte 0 picks the output and byte 1 the state, as the inline notes mark. The beep
        /// handlers use the same 0xBB layout with output 2.
        /// </summary>
        private void btnIO1Open_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)1);     // IO
            Data.Append((byte)1);     // Open
            (sender as Button).Enabled  = false;
            // The button is disabled and DoEvents lets it repaint before the send runs on the UI
            // thread. It is enabled again whatever SendBytePkt returns.
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xBB, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Same as btnIO1Open_Click, but with state byte 0.
        /// </summary>
        private void btnIO1Close_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)1);     // IO
            Data.Append((byte)0);     // Close
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xBB, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Output 2 with state 1, using the same disable, send and re-enable sequence as the IO
        /// handlers.
        /// </summary>
        private void btnBeepOn_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)2);     // Beep
            Data.Append((byte)1);     // On
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xBB, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Output 2 with state 0.
        /// </summary>
        private void btnBeepOff_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)2);     // Beep
            Data.Append((byte)0);     // Off
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xBB, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Only fills the inputs with index 2 (NC) and delay 3, which matches the designer's
        /// starting delay; nothing is sent until Set is pressed.
        /// </summary>
        private void btnDefIOOut_Click(object sender, System.EventArgs e) {
            this.cmbIOType.SelectedIndex    = 2;
            this.nudIODelay.Value           = new decimal(3);
        }
                
        /// <summary>
        /// After confirmation, sends a single byte 0 under 0x31/0xE5, the same layout btnSetData
        /// uses with an entry count of zero.
        /// </summary>
        private void btnClearData_Click(object sender, System.EventArgs e) {
            if(DialogResult.OK == MessageBox.Show("Are you sure to clear record data?", "Define Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) {
                ByteBuilder Data = new ByteBuilder();
                Data.Append((byte)0);
                (sender as Button).Enabled  = false;
                Application.DoEvents();
                if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xE5, Data.GetByteArray()))) {
                }
                (sender as Button).Enabled  = true;
            }
        }
        
        /// <summary>
        /// Requests the data list with the one-byte payload 0x50, and ParseRsp case 0xE5 decodes
        /// the reply.
        /// </summary>
        private void btnGetData_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)0x50);
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE5, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Parses the comma-separated box into 64-bit values. After confirmation, it sends a count
        /// byte followed by three bytes per value, high byte first.
        /// </summary>
        private void btnSetData_Click(object sender, System.EventArgs e) {
            List<Int64> lData           = new List<Int64>();
            // RemoveEmptyEntries drops trailing and doubled commas, so "1,,2," yields two entries.
            // An empty box leaves lData empty, and nothing is sent.
            string[] chars = this.txtDefineData.Text.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);
            if(chars.Length > 0) {
                for(int i = 0; i < chars.Length; i++) {
                    Int64 Data          = 0;
                    try {
                        // An entry that fails Convert.ToInt64, such as "12a", shows the error and
                        // abandons the whole send, so no partial list goes out.
                        Data            = Convert.ToInt64(chars[i]);
                    }
                    catch(Exception ex) {
                        MessageBox.Show("数据输入有错,请重新输入!" + Environment.NewLine + ex.ToString());
                        return;
                    }
                    lData.Add(Data);
                }
            }
            if(lData.Count > 0) {
                if(DialogResult.OK == MessageBox.Show("Are you sure to append record data?", "Define Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) {
                    ByteBuilder Data    = new ByteBuilder();
                    // The count keeps only its low 8 bits, so 256 values would be announced as 0.
                    Data.Append((byte)lData.Count);
                    for(int i = 0; i < lData.Count; i++) {
                        // Each value keeps its low 24 bits: 70000 = 0x011170 goes out as 0x01,
                        // 0x11, 0x70, and 16777217 as 0x00, 0x00, 0x01.
                        Data.Append((byte)(lData[i] >> 16));
                        Data.Append((byte)(lData[i] >> 8));
                        Data.Append((byte)lData[i]);
                    }
                    (sender as Button).Enabled  = false;
                    Application.DoEvents();
                    if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xE5, Data.GetByteArray()))) {
                    }
                    (sender as Button).Enabled  = true;
                }
            }
        }

        /// <summary>
        /// Selects index 0, which is 115200, without sending anything.
        /// </summary>
        private void btnDefBaudrateRS232_Click(object sender, System.EventArgs e) {
            this.cmbBaudrateRS232.SelectedIndex     = 0;
        }

        /// <summary>
        /// Sends the shared 0xE6 request, and the reply updates both the RS232 and RS485 lists.
        /// </summary>
        private void btnGetBaudrateRS232_Click(object sender, System.EventArgs e) {
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE6, null))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Selector byte 1 marks RS232 and the second byte is the list index, so 57600 sends 0x01,
        /// 0x01. With nothing selected, the index -1 becomes 0xFF.
        /// </summary>
        private void btnSetBaudrateRS232_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)1);
            Data.Append((byte)(this.cmbBaudrateRS232.SelectedIndex));
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xE6, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }
        
        /// <summary>
        /// Selects index 2, which is 38400, without sending anything.
        /// </summary>
        private void btnDefBaudrateRS485_Click(object sender, System.EventArgs e) {
            this.cmbBaudrateRS485.SelectedIndex     = 2;
        }

        /// <summary>
        /// Sends the same request as btnGetBaudrateRS232_Click.
        /// </summary>
        private void btnGetBaudrateRS485_Click(object sender, System.EventArgs e) {
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xE6, null))) {
            }
            (sender as Button).Enabled  = true;
        }

        /// <summary>
        /// Selector byte 2 marks RS485; otherwise this works like btnSetBaudrateRS232_Click.
        /// </summary>
        private void btnSetBaudrateRS485_Click(object sender, System.EventArgs e) {
            ByteBuilder Data = new ByteBuilder();
            Data.Append((byte)2);
            Data.Append((byte)(this.cmbBaudrateRS485.SelectedIndex));
            (sender as Button).Enabled  = false;
            Application.DoEvents();
            if(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xE6, Data.GetByteArray()))) {
            }
            (sender as Button).Enabled  = true;
        }
        
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose; the base class then
        /// releases the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates the controls, wires each button's Click to its handler and docks the four groups
        /// to the top, with SuspendLayout and ResumeLayout bracketing the setup. The SetChildIndex
        /// calls decide how the docked groups stack, giving address, baud rate, IO output and data
        /// from top to bottom, matching their Location values. txtAddr and txtDefineData start as
        /// "65535", and the data group starts hidden.
        /// </summary>
        private void InitializeComponent() {
            this.grbIOOut = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnIO1Close = new System.Windows.Forms.Button();
            this.btnIO1Open = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDefIOOut = new System.Windows.Forms.Button();
            this.btnSetIOOut = new System.Windows.Forms.Button();
            this.lblIOType = new System.Windows.Forms.Label();
            this.btnGetIOOut = new System.Windows.Forms.Button();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.pnlUserData = new System.Windows.Forms.Panel();
            this.btnSetAddress = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnGetAddress = new System.Windows.Forms.Button();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.grbLimitData = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnClearData = new System.Windows.Forms.Button();
            this.btnSetData = new System.Windows.Forms.Button();
            this.lblDefineData = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.txtDefineData = new System.Windows.Forms.TextBox();
            this.grbCustomBaudrate = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnDefBaudrateRS485 = new System.Windows.Forms.Button();
            this.cmbBaudrateRS485 = new System.Windows.Forms.ComboBox();
            this.btnSetBaudrateRS485 = new System.Windows.Forms.Button();
            this.lblBaudrateRS485 = new System.Windows.Forms.Label();
            this.btnGetBaudrateRS485 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDefBaudrateRS232 = new System.Windows.Forms.Button();
            this.cmbBaudrateRS232 = new System.Windows.Forms.ComboBox();
            this.btnSetBaudrateRS232 = new System.Windows.Forms.Button();
            this.lblBaudrateRS232 = new System.Windows.Forms.Label();
            this.btnGetBaudrateRS232 = new System.Windows.Forms.Button();
            this.btnBeepOn = new System.Windows.Forms.Button();
            this.btnBeepOff = new System.Windows.Forms.Button();
            this.grbIOOut.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.grbAddress.SuspendLayout();
            this.pnlUserData.SuspendLayout();
            this.grbLimitData.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grbCustomBaudrate.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbIOOut
            // 
            this.grbIOOut.AutoSize = true;
            this.grbIOOut.Controls.Add(this.panel1);
            this.grbIOOut.Controls.Add(this.panel2);
            this.grbIOOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbIOOut.Location = new System.Drawing.Point(3, 155);
            this.grbIOOut.Name = "grbIOOut";
            this.grbIOOut.Size = new System.Drawing.Size(894, 100);
            this.grbIOOut.TabIndex = 0;
            this.grbIOOut.TabStop = false;
            this.grbIOOut.Text = "IO Out Parameters Input Zone";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnBeepOff);
            this.panel1.Controls.Add(this.btnBeepOn);
            this.panel1.Controls.Add(this.btnIO1Close);
            this.panel1.Controls.Add(this.btnIO1Open);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 55);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(888, 42);
            this.panel1.TabIndex = 1;
            // 
            // btnIO1Close
            // 
            this.btnIO1Close.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIO1Close.Location = new System.Drawing.Point(111, 3);
            this.btnIO1Close.Name = "btnIO1Close";
            this.btnIO1Close.Size = new System.Drawing.Size(108, 34);
            this.btnIO1Close.TabIndex = 5;
            this.btnIO1Close.TabStop = false;
            this.btnIO1Close.Text = "IO1 Close";
            this.btnIO1Close.UseVisualStyleBackColor = true;
            this.btnIO1Close.Click += new System.EventHandler(this.btnIO1Close_Click);
            // 
            // btnIO1Open
            // 
            this.btnIO1Open.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIO1Open.Location = new System.Drawing.Point(3, 3);
            this.btnIO1Open.Name = "btnIO1Open";
            this.btnIO1Open.Size = new System.Drawing.Size(108, 34);
            this.btnIO1Open.TabIndex = 4;
            this.btnIO1Open.TabStop = false;
            this.btnIO1Open.Text = "IO1 Open";
            this.btnIO1Open.UseVisualStyleBackColor = true;
            this.btnIO1Open.Click += new System.EventHandler(this.btnIO1Open_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nudIODelay);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.btnDefIOOut);
            this.panel2.Controls.Add(this.btnSetIOOut);
            this.panel2.Controls.Add(this.lblIOType);
            this.panel2.Controls.Add(this.btnGetIOOut);
            this.panel2.Controls.Add(this.cmbIOType);
            this.panel2.Controls.Add(this.lblIODelay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(888, 36);
            this.panel2.TabIndex = 0;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(310, 6);
            this.nudIODelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(50, 23);
            this.nudIODelay.TabIndex = 3;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(366, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "s";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefIOOut
            // 
            this.btnDefIOOut.AutoSize = true;
            this.btnDefIOOut.Location = new System.Drawing.Point(420, 2);
            this.btnDefIOOut.Name = "btnDefIOOut";
            this.btnDefIOOut.Size = new System.Drawing.Size(62, 30);
            this.btnDefIOOut.TabIndex = 105;
            this.btnDefIOOut.TabStop = false;
            this.btnDefIOOut.Text = "Defult";
            this.btnDefIOOut.UseVisualStyleBackColor = true;
            this.btnDefIOOut.Click += new System.EventHandler(this.btnDefIOOut_Click);
            // 
            // btnSetIOOut
            // 
            this.btnSetIOOut.Location = new System.Drawing.Point(552, 2);
            this.btnSetIOOut.Name = "btnSetIOOut";
            this.btnSetIOOut.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOut.TabIndex = 1;
            this.btnSetIOOut.TabStop = false;
            this.btnSetIOOut.Text = "Set";
            this.btnSetIOOut.UseVisualStyleBackColor = true;
            this.btnSetIOOut.Click += new System.EventHandler(this.btnSetIOOut_Click);
            // 
            // lblIOType
            // 
            this.lblIOType.AutoSize = true;
            this.lblIOType.Location = new System.Drawing.Point(12, 9);
            this.lblIOType.Name = "lblIOType";
            this.lblIOType.Size = new System.Drawing.Size(82, 17);
            this.lblIOType.TabIndex = 0;
            this.lblIOType.Text = "IO Out Type:";
            // 
            // btnGetIOOut
            // 
            this.btnGetIOOut.Location = new System.Drawing.Point(488, 2);
            this.btnGetIOOut.Name = "btnGetIOOut";
            this.btnGetIOOut.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOut.TabIndex = 0;
            this.btnGetIOOut.TabStop = false;
            this.btnGetIOOut.Text = "Get";
            this.btnGetIOOut.UseVisualStyleBackColor = true;
            this.btnGetIOOut.Click += new System.EventHandler(this.btnGetIOOut_Click);
            // 
            // cmbIOType
            // 
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "NON",
            "NO",
            "NC",
            "NO_R",
            "NC_R"});
            this.cmbIOType.Location = new System.Drawing.Point(110, 5);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(89, 25);
            this.cmbIOType.TabIndex = 1;
            this.cmbIOType.TabStop = false;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(212, 9);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(61, 17);
            this.lblIODelay.TabIndex = 2;
            this.lblIODelay.Text = "IO Delay:";
            // 
            // grbAddress
            // 
            this.grbAddress.AutoSize = true;
            this.grbAddress.Controls.Add(this.pnlUserData);
            this.grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAddress.Location = new System.Drawing.Point(3, 3);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(894, 58);
            this.grbAddress.TabIndex = 1;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Custom Define";
            // 
            // pnlUserData
            // 
            this.pnlUserData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserData.Controls.Add(this.btnSetAddress);
            this.pnlUserData.Controls.Add(this.lblAddress);
            this.pnlUserData.Controls.Add(this.btnGetAddress);
            this.pnlUserData.Controls.Add(this.txtAddr);
            this.pnlUserData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserData.Location = new System.Drawing.Point(3, 19);
            this.pnlUserData.Name = "pnlUserData";
            this.pnlUserData.Size = new System.Drawing.Size(888, 36);
            this.pnlUserData.TabIndex = 0;
            // 
            // btnSetAddress
            // 
            this.btnSetAddress.Location = new System.Drawing.Point(552, 2);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnSetAddress.TabIndex = 1;
            this.btnSetAddress.TabStop = false;
            this.btnSetAddress.Text = "Set";
            this.btnSetAddress.UseVisualStyleBackColor = true;
            this.btnSetAddress.Click += new System.EventHandler(this.btnSetAddress_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 17);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";
            // 
            // btnGetAddress
            // 
            this.btnGetAddress.Location = new System.Drawing.Point(488, 2);
            this.btnGetAddress.Name = "btnGetAddress";
            this.btnGetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnGetAddress.TabIndex = 0;
            this.btnGetAddress.TabStop = false;
            this.btnGetAddress.Text = "Get";
            this.btnGetAddress.UseVisualStyleBackColor = true;
            this.btnGetAddress.Click += new System.EventHandler(this.btnGetAddress_Click);
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(110, 6);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(89, 23);
            this.txtAddr.TabIndex = 1;
            this.txtAddr.TabStop = false;
            this.txtAddr.Text = "65535";
            // 
            // grbLimitData
            // 
            this.grbLimitData.AutoSize = true;
            this.grbLimitData.Controls.Add(this.panel3);
            this.grbLimitData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbLimitData.Location = new System.Drawing.Point(3, 255);
            this.grbLimitData.MinimumSize = new System.Drawing.Size(894, 116);
            this.grbLimitData.Name = "grbLimitData";
            this.grbLimitData.Size = new System.Drawing.Size(894, 116);
            this.grbLimitData.TabIndex = 2;
            this.grbLimitData.TabStop = false;
            this.grbLimitData.Text = "Custom Define Data";
            this.grbLimitData.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnClearData);
            this.panel3.Controls.Add(this.btnSetData);
            this.panel3.Controls.Add(this.lblDefineData);
            this.panel3.Controls.Add(this.btnGetData);
            this.panel3.Controls.Add(this.txtDefineData);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(888, 94);
            this.panel3.TabIndex = 0;
            // 
            // btnClearData
            // 
            this.btnClearData.Location = new System.Drawing.Point(420, 2);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(62, 30);
            this.btnClearData.TabIndex = 2;
            this.btnClearData.TabStop = false;
            this.btnClearData.Text = "Clear";
            this.btnClearData.UseVisualStyleBackColor = true;
            this.btnClearData.Click += new System.EventHandler(this.btnClearData_Click);
            // 
            // btnSetData
            // 
            this.btnSetData.Location = new System.Drawing.Point(552, 2);
            this.btnSetData.Name = "btnSetData";
            this.btnSetData.Size = new System.Drawing.Size(58, 30);
            this.btnSetData.TabIndex = 1;
            this.btnSetData.TabStop = false;
            this.btnSetData.Text = "Set";
            this.btnSetData.UseVisualStyleBackColor = true;
            this.btnSetData.Click += new System.EventHandler(this.btnSetData_Click);
            // 
            // lblDefineData
            // 
            this.lblDefineData.AutoSize = true;
            this.lblDefineData.Location = new System.Drawing.Point(12, 9);
            this.lblDefineData.Name = "lblDefineData";
            this.lblDefineData.Size = new System.Drawing.Size(79, 17);
            this.lblDefineData.TabIndex = 0;
            this.lblDefineData.Text = "Define Data:";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(488, 2);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(58, 30);
            this.btnGetData.TabIndex = 0;
            this.btnGetData.TabStop = false;
            this.btnGetData.Text = "Get";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // txtDefineData
            // 
            this.txtDefineData.Location = new System.Drawing.Point(15, 36);
            this.txtDefineData.Multiline = true;
            this.txtDefineData.Name = "txtDefineData";
            this.txtDefineData.Size = new System.Drawing.Size(345, 53);
            this.txtDefineData.TabIndex = 1;
            this.txtDefineData.TabStop = false;
            this.txtDefineData.Text = "65535";
            // 
            // grbCustomBaudrate
            // 
            this.grbCustomBaudrate.AutoSize = true;
            this.grbCustomBaudrate.Controls.Add(this.panel5);
            this.grbCustomBaudrate.Controls.Add(this.panel4);
            this.grbCustomBaudrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCustomBaudrate.Location = new System.Drawing.Point(3, 61);
            this.grbCustomBaudrate.Name = "grbCustomBaudrate";
            this.grbCustomBaudrate.Size = new System.Drawing.Size(894, 94);
            this.grbCustomBaudrate.TabIndex = 3;
            this.grbCustomBaudrate.TabStop = false;
            this.grbCustomBaudrate.Text = "Custom Uart Baudrate";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnDefBaudrateRS485);
            this.panel5.Controls.Add(this.cmbBaudrateRS485);
            this.panel5.Controls.Add(this.btnSetBaudrateRS485);
            this.panel5.Controls.Add(this.lblBaudrateRS485);
            this.panel5.Controls.Add(this.btnGetBaudrateRS485);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 55);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(888, 36);
            this.panel5.TabIndex = 1;
            // 
            // btnDefBaudrateRS485
            // 
            this.btnDefBaudrateRS485.AutoSize = true;
            this.btnDefBaudrateRS485.Location = new System.Drawing.Point(420, 2);
            this.btnDefBaudrateRS485.Name = "btnDefBaudrateRS485";
            this.btnDefBaudrateRS485.Size = new System.Drawing.Size(62, 30);
            this.btnDefBaudrateRS485.TabIndex = 106;
            this.btnDefBaudrateRS485.TabStop = false;
            this.btnDefBaudrateRS485.Text = "Defult";
            this.btnDefBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS485.Click += new System.EventHandler(this.btnDefBaudrateRS485_Click);
            // 
            // cmbBaudrateRS485
            // 
            this.cmbBaudrateRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS485.FormattingEnabled = true;
            this.cmbBaudrateRS485.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600",
            "1200"});
            this.cmbBaudrateRS485.Location = new System.Drawing.Point(110, 6);
            this.cmbBaudrateRS485.Name = "cmbBaudrateRS485";
            this.cmbBaudrateRS485.Size = new System.Drawing.Size(89, 25);
            this.cmbBaudrateRS485.TabIndex = 4;
            this.cmbBaudrateRS485.TabStop = false;
            // 
            // btnSetBaudrateRS485
            // 
            this.btnSetBaudrateRS485.Location = new System.Drawing.Point(552, 2);
            this.btnSetBaudrateRS485.Name = "btnSetBaudrateRS485";
            this.btnSetBaudrateRS485.Size = new System.Drawing.Size(58, 30);
            this.btnSetBaudrateRS485.TabIndex = 1;
            this.btnSetBaudrateRS485.TabStop = false;
            this.btnSetBaudrateRS485.Text = "Set";
            this.btnSetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS485.Click += new System.EventHandler(this.btnSetBaudrateRS485_Click);
            // 
            // lblBaudrateRS485
            // 
            this.lblBaudrateRS485.AutoSize = true;
            this.lblBaudrateRS485.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS485.Name = "lblBaudrateRS485";
            this.lblBaudrateRS485.Size = new System.Drawing.Size(47, 17);
            this.lblBaudrateRS485.TabIndex = 3;
            this.lblBaudrateRS485.Text = "RS485:";
            // 
            // btnGetBaudrateRS485
            // 
            this.btnGetBaudrateRS485.Location = new System.Drawing.Point(488, 2);
            this.btnGetBaudrateRS485.Name = "btnGetBaudrateRS485";
            this.btnGetBaudrateRS485.Size = new System.Drawing.Size(58, 30);
            this.btnGetBaudrateRS485.TabIndex = 0;
            this.btnGetBaudrateRS485.TabStop = false;
            this.btnGetBaudrateRS485.Text = "Get";
            this.btnGetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS485.Click += new System.EventHandler(this.btnGetBaudrateRS485_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnDefBaudrateRS232);
            this.panel4.Controls.Add(this.cmbBaudrateRS232);
            this.panel4.Controls.Add(this.btnSetBaudrateRS232);
            this.panel4.Controls.Add(this.lblBaudrateRS232);
            this.panel4.Controls.Add(this.btnGetBaudrateRS232);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(888, 36);
            this.panel4.TabIndex = 0;
            // 
            // btnDefBaudrateRS232
            // 
            this.btnDefBaudrateRS232.AutoSize = true;
            this.btnDefBaudrateRS232.Location = new System.Drawing.Point(420, 2);
            this.btnDefBaudrateRS232.Name = "btnDefBaudrateRS232";
            this.btnDefBaudrateRS232.Size = new System.Drawing.Size(62, 30);
            this.btnDefBaudrateRS232.TabIndex = 106;
            this.btnDefBaudrateRS232.TabStop = false;
            this.btnDefBaudrateRS232.Text = "Defult";
            this.btnDefBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS232.Click += new System.EventHandler(this.btnDefBaudrateRS232_Click);
            // 
            // cmbBaudrateRS232
            // 
            this.cmbBaudrateRS232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS232.FormattingEnabled = true;
            this.cmbBaudrateRS232.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600",
            "1200"});
            this.cmbBaudrateRS232.Location = new System.Drawing.Point(110, 6);
            this.cmbBaudrateRS232.Name = "cmbBaudrateRS232";
            this.cmbBaudrateRS232.Size = new System.Drawing.Size(89, 25);
            this.cmbBaudrateRS232.TabIndex = 2;
            this.cmbBaudrateRS232.TabStop = false;
            // 
            // btnSetBaudrateRS232
            // 
            this.btnSetBaudrateRS232.Location = new System.Drawing.Point(552, 2);
            this.btnSetBaudrateRS232.Name = "btnSetBaudrateRS232";
            this.btnSetBaudrateRS232.Size = new System.Drawing.Size(58, 30);
            this.btnSetBaudrateRS232.TabIndex = 1;
            this.btnSetBaudrateRS232.TabStop = false;
            this.btnSetBaudrateRS232.Text = "Set";
            this.btnSetBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS232.Click += new System.EventHandler(this.btnSetBaudrateRS232_Click);
            // 
            // lblBaudrateRS232
            // 
            this.lblBaudrateRS232.AutoSize = true;
            this.lblBaudrateRS232.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS232.Name = "lblBaudrateRS232";
            this.lblBaudrateRS232.Size = new System.Drawing.Size(47, 17);
            this.lblBaudrateRS232.TabIndex = 0;
            this.lblBaudrateRS232.Text = "RS232:";
            // 
            // btnGetBaudrateRS232
            // 
            this.btnGetBaudrateRS232.Location = new System.Drawing.Point(488, 2);
            this.btnGetBaudrateRS232.Name = "btnGetBaudrateRS232";
            this.btnGetBaudrateRS232.Size = new System.Drawing.Size(58, 30);
            this.btnGetBaudrateRS232.TabIndex = 0;
            this.btnGetBaudrateRS232.TabStop = false;
            this.btnGetBaudrateRS232.Text = "Get";
            this.btnGetBaudrateRS232.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS232.Click += new System.EventHandler(this.btnGetBaudrateRS232_Click);
            // 
            // btnBeepOn
            // 
            this.btnBeepOn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBeepOn.Location = new System.Drawing.Point(219, 3);
            this.btnBeepOn.Name = "btnBeepOn";
            this.btnBeepOn.Size = new System.Drawing.Size(108, 34);
            this.btnBeepOn.TabIndex = 6;
            this.btnBeepOn.TabStop = false;
            this.btnBeepOn.Text = "Beep On";
            this.btnBeepOn.UseVisualStyleBackColor = true;
            this.btnBeepOn.Click += new System.EventHandler(this.btnBeepOn_Click);
            // 
            // btnBeepOff
            // 
            this.btnBeepOff.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBeepOff.Location = new System.Drawing.Point(327, 3);
            this.btnBeepOff.Name = "btnBeepOff";
            this.btnBeepOff.Size = new System.Drawing.Size(108, 34);
            this.btnBeepOff.TabIndex = 7;
            this.btnBeepOff.TabStop = false;
            this.btnBeepOff.Text = "Beep Off";
            this.btnBeepOff.UseVisualStyleBackColor = true;
            this.btnBeepOff.Click += new System.EventHandler(this.btnBeepOff_Click);
            // 
            // ucRCustomSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbLimitData);
            this.Controls.Add(this.grbIOOut);
            this.Controls.Add(this.grbCustomBaudrate);
            this.Controls.Add(this.grbAddress);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRCustomSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Controls.SetChildIndex(this.grbAddress, 0);
            this.Controls.SetChildIndex(this.grbCustomBaudrate, 0);
            this.Controls.SetChildIndex(this.grbIOOut, 0);
            this.Controls.SetChildIndex(this.grbLimitData, 0);
            this.grbIOOut.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.grbAddress.ResumeLayout(false);
            this.pnlUserData.ResumeLayout(false);
            this.pnlUserData.PerformLayout();
            this.grbLimitData.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grbCustomBaudrate.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
