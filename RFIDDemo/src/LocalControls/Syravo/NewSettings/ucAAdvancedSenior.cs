/*
 * Lets the user view and change a device's transmit power and a block of custom parameters,
 * working through ADCommand. syncParameters resets the controls to defaults and then asks for the
 * power and for the parameter block (code 0x95, type 0x32). Replies reach ParseRsp, which selects
 * the power item or hands the payload to ShowSeniorPara to fill the controls. Set packs the
 * controls with SetSeniorPara and sends code 0x95, type 0x31, so ShowSeniorPara and SetSeniorPara
 * must keep the same byte layout. Search ID sends the bytes of its own text box with code 0x90.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;

namespace Valsanex.LocalControls.Syravo.NewSettings
{
    public partial class ucAAdvancedSenior : SOLRINIX.Bases.Controls.BaseControl
    {
        public ucAAdvancedSenior()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // BeginInvoke queues the default power selection to run after ControlLoad returns, not
            // during the load itself.
            BeginInvoke(new MethodInvoker(delegate
            {
                btnDefAll_Click(btnDefAll, e);
            }));
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
        }

        public override void ChangeLanguage()
        {
            #region 语言控件
            //1、Button
            try
            {
                // The three arrays list the same texts in the same order, and the result is read
                // by position through j, so a new text must go at the same index in all three.
                string[] strtemp0 = { "Get", "Set", "Default" };
                string[] strtemp1 = { "获取", "设置", "默认值" };
                string[] strtemp2 = { "獲取", "設置", "默認值" };
                string[] strResult = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/publicbutton", strtemp0, strtemp1, strtemp2);

                int i = 0, j = 0;
                btnGetAll.Text = btnGetSenior.Text = strResult[j++];
                btnSetAll.Text = btnSetSenior.Text = strResult[j++];
                btnDefAll.Text = btnDefSenior.Text = strResult[j++];
            }
            catch { }
            //2、GroupBox
            try
            {
                string[] strtemp0 = { "RF Transmitter Power Settings", "Tx Power" };
                string[] strtemp1 = { "射频传输设置", "发送功率大小" };
                string[] strtemp2 = { "射頻傳輸設置", "發送功率大小" };
                string[] strResult = SOLRINIX.Initializer.IniSettings.LoadLanguage("aa/advancedbase/seniorsettings", strtemp0, strtemp1, strtemp2);

                int i = 0, j = 0;
                grbFTC.Text = strResult[j++];
                lblTxPwr.Text = strResult[j++];
            }
            catch { }
            try
            {
                // The 18 entries are used in the exact order of the assignments below; any
                // reordering shifts every later label.
                string[] strtemp01 = { "Senior Parameters Input Zone(CUSTOM)", "Work Mode", "Send", "Receive", "Send&Search", "Receive&Direct", "Limited Read", "ID Data", "Remote Id", "Baudrate", "Power Size", "S&R Freq", "Freq Channel", "Alarm Volt", "Is Ack", "Disable", "Enable", "Password" };
                string[] strtemp11 = { "高级参数设置区(定制参数)", "工作模式", "发送", "接收", "发送&查询", "接收&定向", "接受限制", "ID 数据", "远程ID", "通讯速率", "功率大小", "发送接收频率", "频段选择", "报警电压", "是否重传", "否", "是", "识读密码" };
                string[] strtemp21 = { "高级参数设置区(定制参数)", "工作模式", "发送", "接收", "发送&查询", "接收&定向", "接受限制", "ID 数据", "远程ID", "通讯速率", "功率大小", "发送接收频率", "频段选择", "报警电压", "是否重传", "否", "是", "识读密码" };
                string[] strResult1 = SOLRINIX.Initializer.IniSettings.LoadLanguage("aa/advancedbase/readersettings", strtemp01, strtemp11, strtemp21);

                int k = 0, l = 0;
                this.grbSenior.Text = strResult1[l++];
                lblSeniorWorkMode.Text = strResult1[l++];
                // Clear drops the selection, so the index is saved first and restored after the
                // translated items are re-added; with no selection k is -1 and the box stays
                // empty.
                k = cmbSeniorWorkMode.SelectedIndex;
                cmbSeniorWorkMode.Items.Clear();
                this.cmbSeniorWorkMode.Items.Add(strResult1[l++]);
                this.cmbSeniorWorkMode.Items.Add(strResult1[l++]);
                this.cmbSeniorWorkMode.Items.Add(strResult1[l++]);
                this.cmbSeniorWorkMode.Items.Add(strResult1[l++]);
                cmbSeniorWorkMode.SelectedIndex = k;
                lblSeniorIdLength.Text = strResult1[l++];
                lblSeniorIdData.Text = strResult1[l++];
                this.lblSeniorRemoteID.Text = strResult1[l++];
                lblSeniorBaudrate.Text = strResult1[l++];
                this.lblSeniorPowerSize.Text = strResult1[l++];
                lblSeniorReadFreq.Text = strResult1[l++];
                lblSeniorHopFreq1.Text = strResult1[l++];
                lblSeniorAlarmVolt.Text = strResult1[l++];
                lblSeniorACK.Text = strResult1[l++];       
                k = cmbSeniorACK.SelectedIndex;
                cmbSeniorACK.Items.Clear();
                this.cmbSeniorACK.Items.Add(strResult1[l++]);
                this.cmbSeniorACK.Items.Add(strResult1[l++]);
                cmbSeniorACK.SelectedIndex = k;
                lblSeniorPassword.Text = strResult1[l++];
            }
            catch { }
            #endregion

        }

        public override void syncParameters()
        {
            // Controls show defaults until the replies to the requests below arrive and ParseRsp
            // overwrites them.
            init_interface();
            if (ADCommand.ADRcp != null)
            {
                // The return value is ignored; the power value comes back later through ParseRsp
                // as code 0x50.
                if (!ADCommand.ADRcp.GetTxPower()) { }
            }
            base.syncSleepDelay(-1);	//命令锁有效时延时
            //读取当前Senior参数
            ADCommand.Command(0x95, 0x32, null);
            base.syncSleepDelay(-1);	//命令锁有效时延时
        }

        private void init_interface()
        {
            this.cmbTxPwr.Items.Clear();
            // Builds 31 items, 0dBm to 30dBm, so each index equals its dBm value; SetTxPwr sends
            // the index and ParseRsp selects the index it receives, so both depend on this.
            for (int i = 0; i <= 30; i++)
            {
                this.cmbTxPwr.Items.Add(i.ToString() + "dBm");
            }
            DefaultSeniorPara();
        }

        #region 解析命令返回
        public void ParseRsp(ProtocolPacket packet)
        {
            //更改TxPower使能
            switch (packet.Code)
            {
                // Code 0x51 is accepted with no action.
                case 0x51:
                    break;

                case 0x50:
                    // Only replies whose type is zero once the top bit is masked off are applied;
                    // Payload[0] must fall within 0–30, for example 20 selects "20dBm".
                    if ((packet.Type & 0x7F) == 0x00)
                    {
                        this.cmbTxPwr.SelectedIndex = packet.Payload[0];
                    }
                    break;

                case 0x95:
                    // Parameter replies with an empty payload are skipped.
                    if (packet.Length > 0)
                        if ((packet.Type & 0X7F) == 0X00)
                        {
                            ShowSeniorPara(packet.Payload);
                        }
                    break;
            }
        }
        #endregion
        #region 内部函数
        private void SetTxPwr()
        {
            ADCommand.ADRcp.SetTxPower((Byte)cmbTxPwr.SelectedIndex);
        }

        #endregion

        #region 控件方法
        //Tx Power Get All
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            if (ADCommand.ADRcp != null)
            {
                if (!ADCommand.ADRcp.GetTxPower()) { }
            }
        }

        //Tx Power Set All
        private void btnSetAll_Click(object sender, EventArgs e)
        {
            SetTxPwr();
            base.syncSleepDelay(-1);	//命令锁有效时延时
        }
        //Tx Power Default
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            // Picks the last item: 30dBm after init_interface, 26dBm with the list set up in the
            // designer.
            this.cmbTxPwr.SelectedIndex = this.cmbTxPwr.Items.Count - 1;
        }

        /// <summary>
        /// Payload layout: 0 ID length code, 1–4 ID data, 5 work mode, 6 skipped, 7 channel, 8
        /// skipped, 9 baudrate, 10 power, 11 read frequency, 12 alarm voltage, 13–16 password, 17
        /// ACK, 18–19 skipped, 20–23 remote ID.
        /// </summary>
        private void ShowSeniorPara(Byte[] bytTemp)
        {
            try
            {
                int i = 0;
                //ID Length
                cmbSeniorIdLength.SelectedIndex = Convert.ToInt32(0x04 - bytTemp[i]);
                // The byte is stored as 4 minus the list index, so byte 4 selects "0" and byte 1
                // selects "3".
                i++;
                //ID Data
                ftxtSeniorIdData.Value = ConvertData.ByteArrayToHexString(bytTemp, 1, 4);
                i = i + 4;
                //Work Mode
                cmbSeniorWorkMode.SelectedIndex = Convert.ToInt32(bytTemp[i]);
                i++;
                //Work Piont
                i++;
                //遥控器Hop Freq 1.CH
                nudSeniorHopFreq1.Value = Convert.ToInt32(bytTemp[i]);
                i++;
                //遥控器Hop Freq 2.CH
                i++;
                //Baudrate
                cmbSeniorBaudrate.SelectedIndex = Convert.ToInt32(bytTemp[i]);
                i++;
                //遥控器Power
                cmbSeniorPowerSize.SelectedIndex = Convert.ToInt32(bytTemp[i]);
                i++;
                //Read Freq
                cmbSeniorReadFreq.SelectedIndex = Convert.ToInt32(bytTemp[i]);
                i++;
                //报警电压
                cmbSeniorAlarmVolt.SelectedIndex = Convert.ToInt32(bytTemp[i]);
                i++;
                //识读密码
                string strTemp = ConvertData.ByteArrayToHexString(bytTemp, i, 4);
                ftxtSeniorPassword.Value = strTemp;
                // The password controls become visible only when the hex text lacks "000000";
                // nothing in this control hides them again.
                if (strTemp.Contains("000000") == false)
                {
                    lblSeniorPassword.Visible = true;
                    ftxtSeniorPassword.Visible = true;
                }
                i = i + 4;
                //是否重传
                try
                {
                    cmbSeniorACK.SelectedIndex = Convert.ToInt32(bytTemp[i]);
                    i++;
                    //遥控ID长度
                    i++;
                    //标志位
                    i++;
                    //远程ID
                    ftxtSeniorRemoteID.Value = ConvertData.ByteArrayToHexString(bytTemp, i, 4);
                }
                catch { }
            }
            catch (Exception exp)
            {
                // Any earlier failure is shown as a message box and stops filling the remaining
                // fields.
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Builds the payload in the layout that ShowSeniorPara reads; each combo box must have a
        /// selection, since Convert.ToByte(-1) throws. If each masked hex field yields four bytes,
        /// the result is 27 bytes.
        /// </summary>
        private Byte[] SetSeniorPara()
        {
            List<byte> lstData = new List<byte>();
            //ID Length
            lstData.Add((byte)(0x04 - cmbSeniorIdLength.SelectedIndex));
            //ID Data
            lstData.AddRange(ConvertData.HexStringToByteArray(ftxtSeniorIdData.Value));
            //Work Mode
            lstData.Add((byte)Convert.ToByte(cmbSeniorWorkMode.SelectedIndex));
            //Work Piont
            lstData.Add(0x00);
            //遥控器Hop Freq 1.CH
            lstData.Add((byte)Convert.ToByte(nudSeniorHopFreq1.Value));
            //遥控器Hop Freq 2.CH
            lstData.Add(0x60);
            //Baudrate
            lstData.Add((byte)Convert.ToByte(cmbSeniorBaudrate.SelectedIndex));
            //遥控器Power
            lstData.Add((byte)Convert.ToByte(cmbSeniorPowerSize.SelectedIndex));
            //Read Freq
            lstData.Add((byte)Convert.ToByte(cmbSeniorReadFreq.SelectedIndex));
            //电池电压阈值 Alarm
            lstData.Add((byte)Convert.ToByte(cmbSeniorAlarmVolt.SelectedIndex));
            //识读密码
            if (ftxtSeniorPassword.Visible)
            {
                // A visible password sends its own bytes; a hidden one sends four zero bytes so
                // the later offsets stay the same.
                lstData.AddRange(ConvertData.HexStringToByteArray(ftxtSeniorPassword.Value));
            }
            else
            {
                lstData.Add(0x00);
                lstData.Add(0x00);
                lstData.Add(0x00);
                lstData.Add(0x00);
            }
            //是否重传
            lstData.Add((byte)Convert.ToByte(cmbSeniorACK.SelectedIndex));
            //ID J
            lstData.Add(0x00);
            // Two zero bytes fill the slots that ShowSeniorPara skips at offsets 18–19.
            lstData.Add(0x00);
            //遥控器ID
            lstData.AddRange(ConvertData.HexStringToByteArray(ftxtSeniorRemoteID.Value));
            // Three trailing zero bytes follow the remote ID.
            lstData.Add(0x00);
            lstData.Add(0x00);
            lstData.Add(0x00);

            return lstData.ToArray();
        }
        //定制参数默认值
        private void DefaultSeniorPara()
        {
            //用户区定制参数
            cmbSeniorReadFreq.Items.Clear();
            // Replaces the designer's 0–10 items with 0–200 so that the index equals the value;
            // index 100 below selects 100.
            for (int i = 0; i <= 200; i++)
            {
                cmbSeniorReadFreq.Items.Add(i);
            }
            // Index 1 is the second work mode, the receive entry in both designer and translated
            // lists.
            cmbSeniorWorkMode.SelectedIndex = 1;		//工作模式   Receive
            cmbSeniorIdLength.SelectedIndex = 0;		//ID Length
            nudSeniorHopFreq1.Value = 115;
            cmbSeniorBaudrate.SelectedIndex = 0;		//baudrate
            cmbSeniorPowerSize.SelectedIndex = 3;		//功率大小
            cmbSeniorReadFreq.SelectedIndex = 100;		//read times
            cmbSeniorAlarmVolt.SelectedIndex = 0;		//报警电压
            cmbSeniorACK.SelectedIndex = 0;				//是否重传
        }

        private void btnGetSenior_Click(object sender, EventArgs e)
        {
            //读取当前Senior参数
            ADCommand.Command(0x95, 0x32, null);
            base.syncSleepDelay(-1);	//命令锁有效时延时
        }

        private void btnSetSenior_Click(object sender, EventArgs e)
        {
            // The payload is built from the current control values at the moment Set is pressed.
            ADCommand.Command(0x95, 0x31, SetSeniorPara());
            base.syncSleepDelay(-1);	//命令锁有效时延时
        }

        private void btnDefSenior_Click(object sender, EventArgs e)
        {
            DefaultSeniorPara();
        }

        private void btnSearchID_Click(object sender, EventArgs e)
        {
            List<byte> lstData = new List<byte>();
            // Only the search ID bytes go out as the payload of code 0x90, type 0x32; no reply
            // handling for 0x90 appears in ParseRsp.
            lstData.AddRange(ConvertData.HexStringToByteArray(this.ftxtSearchID.Value));

            ADCommand.Command(0x90, 0x32, lstData.ToArray());
        }
        #endregion
    }
}
