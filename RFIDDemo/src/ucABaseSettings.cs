/*
 * Drives a settings panel for an active reader: it fills the designer's controls with defaults,
 * turns device replies into control values, and turns control values back into request payloads.
 * Button handlers build requests through ActiveRcp and hand them to ADCommand.Send, while ParseRsp
 * picks a display routine by packet code: 0x81 basic, 0xB5 senior, 0xB3 address. Each value
 * mapping is written twice, once to show and once to build, so both sides of a group must change
 * together. The field mShowPwdFlag ties the password checkbox, the senior Get request and the next
 * senior reply together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Active;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Initializer;

namespace Valsanex
{
    public partial class ucABaseSettings : BaseControl
    {        
        /// <summary>
        /// Set when the password checkbox is ticked and cleared after every senior reply is parsed.
        /// While it is set, Get asks with 0xAA and the reply's password bytes are shown.
        /// </summary>
        bool mShowPwdFlag = false;

        #region Constructor Create

        public ucABaseSettings()
        {
            // Controls must exist before LoadInit fills their item lists and selections.
            InitializeComponent();
            // Replaces the designer's lists: the basic power list is empty until filled here, and
            // the read frequency list grows from 0–10 to 0–200.
            LoadInit();
        }

        #endregion

        #region Override BaseControl

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public override void ChangeLanguage()
        {
            // Items.Clear resets a combo's selection, so each combo's index is saved, the items
            // are rebuilt and the index is put back. Item order must match the designer lists,
            // because the index, not the text, is what gets sent. A saved -1 stays unselected.
            int index = 0;

            switch (IniSettings.AppsLanguage)
            {
                // Any language other than China falls through to the English texts in default.
                case (LngType.China):                    
                    this.grbBase.Text = "基本参数输入区";
                    this.lblByteOffset.Text = "数据偏移:";
                    this.lblPulseWidth.Text = "脉冲宽度:";
                    this.lblOutInterval.Text = "输出周期:";
                    this.lblPulsePeriod.Text = "脉冲周期:";
                    this.lblWorkMode.Text = "工作模式:";
                    index = this.cmbWorkMode.SelectedIndex;
                    this.cmbWorkMode.Items.Clear();
                    this.cmbWorkMode.Items.Add("主动方式");
                    this.cmbWorkMode.Items.Add("被动方式");
                    this.cmbWorkMode.SelectedIndex = index;
                    this.lblOutputMode.Text = "通讯模式:";
                    this.lblPowerSize.Text = "功率大小:";
                    this.lblSendIDinterval.Text = "相同ID输出间隔:";
                    this.lblBuzzer.Text = "嗡鸣器:";
                    index = this.cmbBuzzer.SelectedIndex;
                    this.cmbBuzzer.Items.Clear();
                    this.cmbBuzzer.Items.Add("禁止");
                    this.cmbBuzzer.Items.Add("使能");
                    this.cmbBuzzer.SelectedIndex = index;
                    this.btnGetPara.Text = "获取";
                    this.btnSetPara.Text = "设置";
                    this.btnDefPara.Text = "默认";

                    //Senior Controls
                    this.grbSenior.Text = "高级参数设置区(定制参数)";
                    this.lblSeniorWorkMode.Text = "工作模式:";
                    index = this.cmbSeniorWorkMode.SelectedIndex;
                    this.cmbSeniorWorkMode.Items.Clear();
                    this.cmbSeniorWorkMode.Items.Add("发送");
                    this.cmbSeniorWorkMode.Items.Add("接收");
                    this.cmbSeniorWorkMode.Items.Add("发送&查询");
                    this.cmbSeniorWorkMode.Items.Add("接收&定向");
                    this.cmbSeniorWorkMode.SelectedIndex = index;
                    this.lblSeniorIdLength.Text = "接受限制:";
                    this.lblSeniorIdData.Text = "ID 数据:";
                    
                    this.lblSeniorRemoteID.Text = "远程ID:";
                    this.lblSeniorBaudrate.Text = "通讯速率:";
                    this.lblSeniorPowerSize.Text = "功率大小:";
                    this.lblSeniorReadFreq.Text = "发送接收频率:";
                    this.lblSeniorHopFreq1.Text = "频段选择:";
                    this.lblSeniorAlarmVolt.Text = "报警电压:";
                    this.lblSeniorACK.Text = "是否重传:";
                    index = this.cmbSeniorACK.SelectedIndex;
                    this.cmbSeniorACK.Items.Clear();
                    this.cmbSeniorACK.Items.Add("否");
                    this.cmbSeniorACK.Items.Add("是");
                    this.cmbSeniorACK.SelectedIndex = index;
                    this.lblSeniorPassword.Text = "识读密码:";
                    this.btnGetSenior.Text = "获取";
                    this.btnSetSenior.Text = "设置";
                    this.btnDefSenior.Text = "默认";

                    this.grbAddress.Text = "协议地址设置";
                    this.lblOldAddr.Text = "原有地址:";
                    this.lblNewAddr.Text = "待设置地址:";
                    this.btnGetAddress.Text = "获取";
                    this.btnSetAddress.Text = "设置";

                    this.grbSearchID.Text = "查询ID(定制参数)";
                    this.lblSearchID.Text = "待查询ID:";
                    this.btnSearchID.Text = "查询";
                    break;

                default:                    
                    this.grbBase.Text = "Basic Parameters Input Zone";
                    this.lblByteOffset.Text = "Byte Offset:";
                    this.lblPulseWidth.Text = "Pulse Width:";
                    this.lblOutInterval.Text = "Out Interval:";
                    this.lblPulsePeriod.Text = "Pulse Period:";
                    this.lblWorkMode.Text = "Work Mode:";
                    index = this.cmbWorkMode.SelectedIndex;
                    this.cmbWorkMode.Items.Clear();
                    this.cmbWorkMode.Items.Add("Active");
                    this.cmbWorkMode.Items.Add("Passive");
                    this.cmbWorkMode.SelectedIndex = index;
                    this.lblOutputMode.Text = "Output Mode:";
                    this.lblPowerSize.Text = "Power Size:";
                    this.lblSendIDinterval.Text = "Same ID interval:";
                    this.lblBuzzer.Text = "Buzzer:";
                    index = this.cmbBuzzer.SelectedIndex;
                    this.cmbBuzzer.Items.Clear();
                    this.cmbBuzzer.Items.Add("Disable");
                    this.cmbBuzzer.Items.Add("Enable");
                    this.cmbBuzzer.SelectedIndex = index;
                    this.btnGetPara.Text = "Get";
                    this.btnSetPara.Text = "Set";
                    this.btnDefPara.Text = "Default";

                    //Senior Controls
                    this.grbSenior.Text = "Senior Parameters Input Zone(CUSTOM)";
                    this.lblSeniorWorkMode.Text = "Work Mode:";
                    index = this.cmbSeniorWorkMode.SelectedIndex;
                    this.cmbSeniorWorkMode.Items.Clear();
                    this.cmbSeniorWorkMode.Items.Add("Send");
                    this.cmbSeniorWorkMode.Items.Add("Receive");
                    this.cmbSeniorWorkMode.Items.Add("Send&Search");
                    this.cmbSeniorWorkMode.Items.Add("Receive&Direct");
                    this.cmbSeniorWorkMode.SelectedIndex = index;
                    this.lblSeniorIdLength.Text = "Limited Read:";
                    this.lblSeniorIdData.Text = "ID Data:";
                    this.lblSeniorRemoteID.Text = "Remote Id:";
                    this.lblSeniorBaudrate.Text = "Baudrate:";
                    this.lblSeniorPowerSize.Text = "Power Size:";
                    this.lblSeniorReadFreq.Text = "S&R Freq:";
                    this.lblSeniorHopFreq1.Text = "Freq Channel:";
                    this.lblSeniorAlarmVolt.Text = "Alarm Volt:";
                    this.lblSeniorACK.Text = "Is Ack:";
                    index = this.cmbSeniorACK.SelectedIndex;
                    this.cmbSeniorACK.Items.Clear();
                    this.cmbSeniorACK.Items.Add("Disable");
                    this.cmbSeniorACK.Items.Add("Enable");
                    this.cmbSeniorACK.SelectedIndex = index;
                    this.lblSeniorPassword.Text = "Password:";
                    this.btnGetSenior.Text = "Get";
                    this.btnSetSenior.Text = "Set";
                    this.btnDefSenior.Text = "Default";

                    this.grbAddress.Text = "Address Config";
                    this.lblOldAddr.Text = "Old Address:";
                    this.lblNewAddr.Text = "New Address:";
                    this.btnGetAddress.Text = "Get";
                    this.btnSetAddress.Text = "Set";

                    this.grbSearchID.Text = "Search ID(CUSTOM)";
                    this.lblSearchID.Text = "Search ID:";
                    this.btnSearchID.Text = "Search";
                    break;

            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    // The key is only acted on when IniSettings.KeyContains allows F8 with
                    // argument 4.
                    if(IniSettings.KeyContains(e.KeyCode, 4))
                    {
                        // Each press reveals one more group: the senior group first, then the
                        // search group. Nothing in this method hides them again.
                        if (!this.grbSenior.Visible)
                        {
                            this.grbSenior.Visible = true;
                        }
                        else{
                            if(!this.grbSearchID.Visible){
                                this.grbSearchID.Visible = true;
                            }
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region Rsp Parse

        public void ParseRsp(ProtocolPacket packet)
        {
            // Refreshed on every reply, whatever its code.
            txtOldAddr.Text = ADCommand.DeviceAddress.ToString();

            switch (packet.Code)
            {
                case 0x81:
                    // Only the low seven bits of Type are tested, so a reply with the high bit set
                    // is accepted too. An empty payload is ignored.
                    if (packet.Length > 0 && (packet.Type & 0x7F) == 0x00)
                    {
                        //BASE CONFIG
                        //KEEP:0X00
                        //POWER:31-(0-31)        0000 0000~0001 1111  DBi
                        //ByteOffset            0000 0000～0001 1111  Byte
                        //工作模式:  TagPageMode 0000 0000～0000 0001 (Active\Passive)
                        //输出模式:  WieOutMode  0000 0000～0000 1111
                        //输出周期:  OutWieDelay 0000 0000～1111 1111  *10ms
                        //脉冲宽度:  WieWidth    0000 0000～1111 1111  *10us
                        //脉冲周期:  WieTaggap   0000 0000～1111 1111  *100us
                        //相同ID间隔:SameIDSpace 0000 0000～1111 1111  S
                        //嗡鸣器:PrintScreen     0000 0000～0000 0001
                        //密码：    KEEP L:0x34 H:0x12

                        ABasicParameters info = new ABasicParameters();
                        // ABasicParameters decodes the raw payload bytes into the named fields
                        // read by ShowBasicParametersPnfo.
                        info.AddRange(packet.Payload);
                       
                        ShowBasicParametersPnfo(info);
                    }
                    break;

                case 0xB5:
                    if (packet.Length > 0 && (packet.Type & 0x7F) == 0x00)
                    {
                        //SENIOUR CONFIG
                        ShowSeniorPara(packet.Payload);
                    }
                    break;

                case 0xB3:
                    // The two address bytes are read low byte first; << binds tighter than |, so
                    // Address[0]=0x34, Address[1]=0x12 gives 0x1234 = 4660. The same value is also
                    // stored into ADCommand.ADRcp.Address.
                    txtOldAddr.Text = (packet.Address[0] | packet.Address[1] << 8).ToString();
                    ADCommand.ADRcp.Address = packet.Address[0] | packet.Address[1] << 8;
                    break;
            }
        }

        #endregion

        #region Arguments Initialization

        private void LoadInit()
        {
            this.DefaultBasicPara();
            this.DefaultSeniorPara();
        }

        #endregion
        
        #region Basic OP

        private void DefaultBasicPara()
        {
            this.cmbPowerSize.Items.Clear();
            // The list holds 0–31 in order, so a combo index equals the number shown, and the
            // device value is 31 minus it.
            for (int i = 0; i <= 31; i++)
            {
                this.cmbPowerSize.Items.Add(i);
            }
            // Index 31 shows 31, which GetBasicParametersPnfo sends as power 0x1F - 31 = 0.
            this.cmbPowerSize.SelectedIndex = (0x1F - 0);
            this.nudSendIDinterval.Value = 0x01;
            
            this.cmbWorkMode.SelectedIndex = 0;
            this.cmbOutputMode.SelectedIndex = 0;

            this.nudByteOffset.Value = 0;
            this.nudOutInterval.Value = 30;
            this.nudPulseWidth.Value = 10;
            this.nudPulsePeriod.Value = 15;
            // Index 1 is "Enable".
            this.cmbBuzzer.SelectedIndex = 1;
        }

        private bool ShowBasicParametersPnfo(ABasicParameters info)
        {
            try
            {
                // Mirrors GetBasicParametersPnfo: device power 31 selects index 0 and device power
                // 0 selects index 31.
                this.cmbPowerSize.SelectedIndex = 0x1F - info.PowerSize;
                this.cmbWorkMode.SelectedIndex = info.WorkMode;
                // The device counts output modes from 1: mode 6 selects index 5, "6-Wiegand26". A
                // mode beyond 7 throws, the handler below reports it, and fields already set
                // before it keep their new values.
                this.cmbOutputMode.SelectedIndex = info.OutputMode - 1;
                this.nudByteOffset.Value = info.ByteOffset;
                this.nudOutInterval.Value = info.OutInterval;
                this.nudPulseWidth.Value = info.PulseWidth;
                this.nudPulsePeriod.Value = info.PulsePeriod;
                this.nudSendIDinterval.Value = info.SameIDinterval;
                this.cmbBuzzer.SelectedIndex = info.Buzzer;

                return true;
            }
            catch (Exception fe)
            {
                // The exception text is shown and false is returned, so a bad reply leaves the
                // panel partly updated rather than stopping the caller.
                MessageBox.Show(fe.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return false;
        }

        private ABasicParameters GetBasicParametersPnfo()
        {
            ABasicParameters info = new ABasicParameters();
            // A selection of -1 would become 0x1F + 1 = 32 here; the defaults always select an
            // item, so this only comes up if the list has been emptied.
            info.PowerSize = (byte)(0x1F - this.cmbPowerSize.SelectedIndex);
            info.WorkMode = (byte)this.cmbWorkMode.SelectedIndex;
            info.OutputMode = (byte)(this.cmbOutputMode.SelectedIndex + 1);
            info.ByteOffset = (byte)this.nudByteOffset.Value;
            info.OutInterval = (byte)this.nudOutInterval.Value;
            info.PulseWidth = (byte)this.nudPulseWidth.Value;
            info.PulsePeriod = (byte)this.nudPulsePeriod.Value;
            info.SameIDinterval = (byte)this.nudSendIDinterval.Value;
            info.Buzzer = (byte)this.cmbBuzzer.SelectedIndex;
            // Password bytes are always sent as five zeros; nothing on the panel sets them.
            info.Password = new byte[5] { 0x00, 0x00, 0x00, 0x00, 0x00 };

            return info;
        }

        #endregion

        #region Parameters Setting

        private void btnGetPara_Click(object sender, EventArgs e)
        {            
            // Only the request is sent here; a reply with code 0x81 is shown when it reaches
            // ParseRsp.
            if (ADCommand.Send(ActiveRcp.GetConfig(ADCommand.DeviceAddress)))
            {
                
            }
        }

        private void btnSetPara_Click(object sender, EventArgs e)
        {
            // The payload is built fresh from the controls on each click, so unsaved edits are
            // what is sent.
            if (ADCommand.Send(ActiveRcp.SetConfig(ADCommand.DeviceAddress, GetBasicParametersPnfo().ToArray())))
            {
                
            }
        }

        private void btnDefaultAll_Click(object sender, EventArgs e)
        {
            this.DefaultBasicPara();
        }

        #endregion

        #region Senior Code 
        
        private void DefaultSeniorPara()
        {
            this.cmbSeniorReadFreq.Items.Clear();
            // 201 entries, 0 to 200, so index 100 below shows and sends 100.
            for (int r = 0; r <= 200; r++)
            {
                this.cmbSeniorReadFreq.Items.Add(r);
            }

            // Index 1 is the receive mode; index 3 of the power list is "0dB", and 115 is within
            // the spinner's 0–124 range.
            this.cmbSeniorWorkMode.SelectedIndex = 1;
            this.cmbSeniorIdLength.SelectedIndex = 0;
            this.nudSeniorHopFreq1.Value = 115;
            this.cmbSeniorBaudrate.SelectedIndex = 0;
            this.cmbSeniorPowerSize.SelectedIndex = 0x03;
            this.cmbSeniorReadFreq.SelectedIndex = 100;
            this.cmbSeniorAlarmVolt.SelectedIndex = 0;
            // If the box was already unchecked no CheckedChanged fires, so the next line sets
            // Enabled directly instead of relying on the handler.
            this.chkSeniorPassword.Checked = false;
            this.ftxtSeniorPassword.Enabled = this.chkSeniorPassword.Checked;
            this.cmbSeniorACK.SelectedIndex = 0;
        }

        private void ShowSeniorPara(byte[] bytTemp)
        {
            try
            {
                //   0     1  2 3 4    5     6    7     8     9    10-13              14  15  16  17      18  19  20  21
                //D1+ID(1~4)+D2+D3 + Dx+ Dy+  Dz  + OP1  + OP2  +D4=PWD(10~13)+ D4+ D5 + D6 + D7  +   打头符\结束符
                //接收范围   工作模式 标签个数设置 分区首字节 频段1~2 波特率  功率   频率  限压  密码  D7  重传 重传时间 保留
                //0x00-0x03  0x00-03   0x01-0xFF                   0x01-7D     0x00 376=0-1250KHz 0x14-0x37          0x00-0xFF定制
                //接收周期  打包时间    设置ID数据           
                //0x00-0xFF 0x00-0xFF  0x00-0xFF

                this.cmbSeniorIdLength.SelectedIndex = System.Convert.ToInt32(4 - bytTemp[0]);
                // Payload bytes 1–4 fill the ID box as one hex string.
                this.ftxtSeniorIdData.Value = ConvertData.ByteArrayToHexString(bytTemp, 1, 4);

                // Byte layout read here, and written by SetSeniorPara: 0 read limit, 1–4 ID data,
                // 5 work mode, 6 skipped, 7 frequency channel, 8 skipped, 9 baudrate, 10 power, 11
                // read frequency, 12 alarm voltage, 13–16 password, 17 ACK, 18–19 skipped, 20–23
                // remote ID.
                int pos = 5;
                this.cmbSeniorWorkMode.SelectedIndex = System.Convert.ToInt32(bytTemp[pos++]);
                ++pos;
                this.nudSeniorHopFreq1.Value = System.Convert.ToInt32(bytTemp[pos++]);
                ++pos;
                this.cmbSeniorBaudrate.SelectedIndex = System.Convert.ToInt32(bytTemp[pos++]);
                this.cmbSeniorPowerSize.SelectedIndex = System.Convert.ToInt32(bytTemp[pos++]);
                this.cmbSeniorReadFreq.SelectedIndex = System.Convert.ToInt32(bytTemp[pos++]);
                this.cmbSeniorAlarmVolt.SelectedIndex = System.Convert.ToInt32(bytTemp[pos++]);
                // The password bytes are only shown after a Get sent while the flag was set;
                // otherwise the box keeps its text and pos still skips the four bytes.
                if(mShowPwdFlag) this.ftxtSeniorPassword.Value = ConvertData.ByteArrayToHexString(bytTemp, pos, 4);
                ++pos; ++pos; ++pos; ++pos;
                // A shorter payload that ends before byte 17 or byte 23 throws an index error
                // here; it is swallowed so every field before it stays filled.
                try
                {
                    this.cmbSeniorACK.SelectedIndex = System.Convert.ToInt32(bytTemp[pos++]);
                    ++pos; ++pos;
                    this.ftxtSeniorRemoteID.Value = ConvertData.ByteArrayToHexString(bytTemp, pos, 4);
                }
                catch
                {
                }
            }
            catch(Exception fe)
            {
                // Any earlier failure, such as a byte outside a combo's range, is shown and leaves
                // later fields unchanged.
                MessageBox.Show(fe.ToString());
            }

            // Runs after success and failure alike, so one reply clears the flag even though the
            // checkbox may still be ticked.
            mShowPwdFlag = false;
        }

        private byte[] SetSeniorPara()
        {
            List<byte> listByteSeniorPara = new List<byte>();            
            // Inverse of the read in ShowSeniorPara: index 3 is written as 1.
            listByteSeniorPara.Add((byte)(4 - this.cmbSeniorIdLength.SelectedIndex));
            listByteSeniorPara.AddRange(ConvertData.HexStringToByteArray(this.ftxtSeniorIdData.Value));
            listByteSeniorPara.Add(Convert.ToByte(this.cmbSeniorWorkMode.SelectedIndex));
            // Bytes 6 and 8 are written as 0x00 and 0x60; ShowSeniorPara skips those positions
            // when reading.
            listByteSeniorPara.Add((byte)0x00);
            listByteSeniorPara.Add(Convert.ToByte(this.nudSeniorHopFreq1.Value));
            listByteSeniorPara.Add(Convert.ToByte(0x60));
            listByteSeniorPara.Add(Convert.ToByte(this.cmbSeniorBaudrate.SelectedIndex));
            listByteSeniorPara.Add(Convert.ToByte(this.cmbSeniorPowerSize.SelectedIndex));
            listByteSeniorPara.Add(Convert.ToByte(this.cmbSeniorReadFreq.SelectedIndex));
            listByteSeniorPara.Add(Convert.ToByte(this.cmbSeniorAlarmVolt.SelectedIndex));
            // With all three hex boxes full the payload comes to 27 bytes: the 24 read back by
            // ShowSeniorPara plus three trailing zeros.
            listByteSeniorPara.AddRange(ConvertData.HexStringToByteArray(this.ftxtSeniorPassword.Value));
            listByteSeniorPara.Add(Convert.ToByte(this.cmbSeniorACK.SelectedIndex));
            listByteSeniorPara.Add((byte)0x00);
            listByteSeniorPara.Add((byte)0x00);
            listByteSeniorPara.AddRange(ConvertData.HexStringToByteArray(this.ftxtSeniorRemoteID.Value));
            listByteSeniorPara.Add((byte)0x00);
            listByteSeniorPara.Add((byte)0x00);
            listByteSeniorPara.Add((byte)0x00);
            return listByteSeniorPara.ToArray();
        }

        #endregion

        #region Senior OP

        private void chkSeniorPassword_CheckedChanged(object sender, EventArgs e)
        {           
            // Enabling the box and setting the flag go together, so a ticked box means the next
            // Get requests the password.
            this.ftxtSeniorPassword.Enabled = this.chkSeniorPassword.Checked;
            mShowPwdFlag = this.chkSeniorPassword.Checked;
            if (this.ftxtSeniorPassword.Enabled)
            {
                // The box is emptied when enabled, so a password must be typed before Set passes
                // its length check.
                this.ftxtSeniorPassword.Text = "";
                this.ftxtSeniorPassword.Focus();
            }
        }

        private void btnGetSenior_Click(object sender, EventArgs e)
        {          
            if (mShowPwdFlag)
            {
                // The only difference between the two requests is the extra 0xAA argument; which
                // one is sent depends on the flag, not on the checkbox.
                if (ADCommand.Send(ActiveRcp.GetSenior(ADCommand.DeviceAddress, 0xAA)))
                {
                    
                }
            }
            else
            {
                if (ADCommand.Send(ActiveRcp.GetSenior(ADCommand.DeviceAddress)))
                {
                    
                }
            }
        }

        private void btnSetSenior_Click(object sender, EventArgs e)
        {
            // A hex box gives its four bytes only while its mask is full; one cut short gives none.
            foreach (FormatTextBox ftxt in new FormatTextBox[] { ftxtSeniorIdData, ftxtSeniorPassword, ftxtSeniorRemoteID })
            {
                // Set is refused unless all three boxes hold eight hex characters, keeping every
                // field at its fixed offset in the payload.
                if (ftxt.Value.Length != 8)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"), grbSenior.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ftxt.Focus();
                    return;
                }
            }
            // Only the request is sent; a reply is not awaited or shown here.
            if (ADCommand.Send(ActiveRcp.SetSenior(ADCommand.DeviceAddress, SetSeniorPara())))
            {
                
            }
        }

        private void btnDefSenior_Click(object sender, EventArgs e)
        {
            this.DefaultSeniorPara();
        }

        #endregion

        #region Address OP

        private void btnGetAddress_Click(object sender, EventArgs e)
        {
            ((Control)sender).Enabled = false;
            // Lets the disabled button repaint before Send runs on the UI thread; it is re-enabled
            // after Send returns, whatever the result.
            Application.DoEvents();
            
            // Unlike the other requests this one takes no device address; the reply is handled by
            // ParseRsp under code 0xB3.
            if (ADCommand.Send(ActiveRcp.GetAddress()))
            {
                
            }

            ((Control)sender).Enabled = true;
        }

        private void btnSetAddress_Click(object sender, EventArgs e)
        {
            // An empty box, e.g. one cut empty, is refused. The mask allows at most five digits.
            int newAddr;
            // TryParse refuses non-digits as well, so the five-digit mask caps the new address at
            // 99999.
            if (!int.TryParse(this.utxtNewAddr.Text, out newAddr))
            {
                MessageBox.Show(IniSettings.GetLanguageString("Please enter a valid address.", "请输入正确的地址."), grbAddress.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ((Control)sender).Enabled = false;
            Application.DoEvents();
            
            // The request goes to the current DeviceAddress and carries the parsed value as the
            // new address.
            if (ADCommand.Send(ActiveRcp.SetAddress(ADCommand.DeviceAddress, newAddr)))
            {
                
            }
            
            ((Control)sender).Enabled = true;
        }

        #endregion

        #region Search ID OP

        private void btnSearchID_Click(object sender, EventArgs e)
        {
            // The hex string from the masked ID box becomes the search bytes. A box cut short gives
            // none and is refused.
            if (this.ftxtSearchID.Value.Length != 8)
            {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"), grbSearchID.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ((Control)sender).Enabled = false;
            Application.DoEvents();

            // Eight hex characters give the four ID bytes sent with the device address.
            if (ADCommand.Send(ActiveRcp.SearchCard(ADCommand.DeviceAddress, ConvertData.HexStringToByteArray(this.ftxtSearchID.Value))))
            {
                
            }

            ((Control)sender).Enabled = true;
        }

        #endregion

        #region ControlEvent

        private void ucABaseSettings_Enter(object sender, EventArgs e)
        {
            // Keeps the old-address box in step with ADCommand whenever the panel gains focus,
            // matching what ParseRsp writes on each reply.
            txtOldAddr.Text = ADCommand.DeviceAddress.ToString();
        }

        #endregion
    }
}
