/*
 * Reads and writes a network module's settings as six binary blocks, selected by a leading byte
 * from 0x01 to 0x06, all under command 0xB8. Get sends one 0x32 query per block; ParseRsp turns
 * each reply into the matching public Param struct, and a ShowNDevParam overload copies it into
 * the controls. Set goes the other way: each SetNDevParam overload writes the controls into the
 * same struct by ref, then the struct is serialised behind its selector and sent with 0x31.
 * Because Set edits the last copy received, bytes that no control covers are sent back unchanged.
 * ParamUBase.Ver decides which blocks and groups are used, and IsNetConfig, set by the block-3
 * reply, picks a full write or a short heartbeat write.
 */
using System;
using System.Windows.Forms;

namespace Valsanex.Demo.AdvancedElse
{
    public partial class UcElseNet : SOLRINIX.Bases.Controls.BaseControl
    {
        public UcElseNet()
        {
            InitializeComponent();
        }

        #region UI渲染
        /// <summary>
        /// Relabels the controls from one string table for the current language. The three arrays
        /// must keep the same length and order, because the code below walks the loaded array with
        /// one running index, kep, and does not look strings up by name.
        /// </summary>
        public override void ChangeLanguage()
        {
            try
            {
                // Holds 46 entries, and the assignments below use all 46 in order. Adding,
                // removing or reordering an entry here, or in zhStr or twStr, moves every label
                // after it by one.
                String[] enStr = { "Get Settings", "Set Settings", "Default Settings", "Save&&Reboot",
                    "Base Settings", "Serial Settings", "Other Settings", "Server Type", "DHCP Mode",
                    "DHCP", "Static IP", "Mac Address", "Dev Name", "Device IP", "Device Port", "Gateway",
                    "Net Mask", "Server IP", "Server Port", "Show", "**This form parameter is generally default, not need change.",
                    "Baudtate", "Parity/Data/Stop", "Device ID", "Device ID Type","Send ID when connected", "Send data with ID",
                    "Show", "**This form parameter is generally default, not need change.",
                    "HTTP Port", "User Name", "Password", "Show", "**This form parameter is generally default, not need change.",
                    "Use Heart", "Heart Interval", "Heart Data", "Use Register", "Send data with register", "Send when connected",
                    "Heart Data", "Show", "**This form parameter is generally default, not need change.",
                    "HTTPD Mode","HTTPD Url", "HTTPD Head"};
                String[] zhStr = { "获取参数", "设置参数", "默认参数", "保存&&重启",
                    "基本参数", "COM参数", "其他参数", "服务类型", "DHCP模式",
                    "自动获取", "静态IP", "Mac地址", "设备名称", "设备IP地址", "设备IP端口", "默认网关",
                    "子网掩码", "服务器IP地址", "服务器IP端口", "显示", "**此界面参数一般保持默认值.",
                    "串口波特率", "校验/数据/停止", "设备ID", "设备ID类型", "连接后发送ID", "发送数据时携带ID",
                    "显示", "**此界面参数一般保持默认值.",
                    "HTTP服务端口", "用户名", "密码", "显示", "**此界面参数一般保持默认值.",
                    "使能心跳包", "心跳包间隔", "心跳包数据", "使能注册包", "数据携带注册包", "连接发送注册包",
                    "注册包数据","显示", "**此界面参数一般保持默认值.",
                    "HTTPD模式","HTTPD Url", "HTTPD包头"};
                String[] twStr = { 
                    "獲取參數", "配置參數", "默認參數", "保存&&重啟", 
                    "基本參數", "COM參數", "其他參數", "服務類型", "DHCP模式",
                    "自動獲取", "靜態IP", "Mac地址", "設備名稱", "設備IP地址", "設備IP端口", "默認網關",
                    "子網掩碼", "服務器IP地址", "服務器IP端口", "顯示", "**此界面參數一般保持默認值.", 
                    "串行速率", "校驗/數據/停止", "設備ID", "設備ID類型", "連線后發送ID", "發送數據時攜帶ID", 
                    "顯示", "**此界面參數一般保持默認值.", 
                    "HTTP服務端口", "用戶名", "密碼", "顯示", "**此界面參數一般保持默認值.", 
                    "使能心跳包", "心跳包間隔", "心跳包數據", "使能註冊包", "數據攜帶註冊包", "連接時發送註冊包", 
                    "註冊包數據", "顯示", "**此界面參數一般保持默認值.", 
                    "HTTPD模式", "HTTPD Url", "HTTPD包頭"};

                // Loads the table for the active language under the "net/netu" section, with the
                // three arrays as fallbacks. If the result is shorter than expected, indexing
                // throws, the empty catch swallows it, and the remaining controls keep their
                // designer text.
                string[] name = SOLRINIX.Initializer.IniSettings.LoadLanguage("net/netu",
                    enStr, zhStr, twStr);

                int index = 0;
                int kep = 0;
                // Sets the title of the hosting parent, not of this control, so ChangeLanguage
                // expects to run while the control is parented.
                base.Parent.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString(
                    "NET SETTINGS(UT Version)",
                    "网络参数配置(UT版)");
                btnGetAll.Text = name[kep++];
                btnSetAll.Text = name[kep++];
                btnDefAll.Text = name[kep++];
                // Skips entry 3 (Save&&Reboot), which has no matching control here, so that
                // grbBase receives entry 4.
                kep++;
                grbBase.Text = name[kep++];
                grbComport.Text = name[kep++];
                grbOther.Text = name[kep++];
                lblServType.Text = name[kep++];
                lblDhcpMode.Text = name[kep++];
                // Items.Clear drops the selection, so the index is saved first and restored after
                // the two translated items are added. When a row was selected, restoring it raises
                // SelectedIndexChanged again, and that handler refills the IP fields from
                // ParamUBase.
                index = cmbDhcpMode.SelectedIndex;
                cmbDhcpMode.Items.Clear();
                cmbDhcpMode.Items.Add(name[kep++]);
                cmbDhcpMode.Items.Add(name[kep++]);
                cmbDhcpMode.SelectedIndex = index;
                lblMac.Text = name[kep++];
                lblDevName.Text = name[kep++];
                lblIP.Text = name[kep++];
                lblPort.Text = name[kep++];
                lblGateWay.Text = name[kep++];
                lblNetMask.Text = name[kep++];
                lblRemoteIP.Text = name[kep++];
                lblRemotePort.Text = name[kep++];
                chkIsShowComport.Text = name[kep++];
                lblComportAttend.Text = name[kep++];

                lblBaudRate.Text = name[kep++];
                lblComPara.Text = name[kep++];
                lblDevID.Text = name[kep++];
                lblDevIDType.Text = name[kep++];
                chkIDType1.Text = name[kep++];
                chkIDType2.Text = name[kep++];
                chkIsShowOther.Text = name[kep++];
                lblOtherAttend.Text = name[kep++];

                lblHttpPort.Text = name[kep++];
                lblUserName.Text = name[kep++];
                lblPassword.Text = name[kep++];
                chkIsShowHeart.Text = name[kep++];
                lblHeartAttend.Text = name[kep++];

                chkIsEnabledHeart.Text = name[kep++];
                lblHeartInterval.Text = name[kep++];
                lblHeartData.Text = name[kep++];
                chkIsEnabledRegister.Text = name[kep++];
                chkIsSendRegister.Text = name[kep++];
                chIsLinkRegister.Text = name[kep++];
                lblRegisterData.Text = name[kep++];

                chkIsShowHttpd.Text = name[kep++];
                lblHttpdAttend.Text = name[kep++];

                lblHttpdMode.Text = name[kep++];
                lblHttpdUrl.Text = name[kep++];
                lblHttpdHead.Text = name[kep++];
            }
            catch { }
        }

        /// <summary>
        /// BeginInvoke queues syncParameters to run after ControlLoad returns. The control finishes
        /// loading before the defaults are applied and the device is queried.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            this.BeginInvoke(new MethodInvoker(
                () =>
                {
                    syncParameters();
                }
                ));
        }
        #endregion
         
        #region 自定义函数
        /// <summary>
        /// 默认参数
        /// </summary>
        public void DefNDevParam()
        {
            // Index 3 is "TCP Server" and index 1 is "Static IP". Both assignments raise their
            // change handlers: the first hides pnlRemote, and the second enables and fills the IP
            // boxes from ParamUBase. That is why the fixed addresses are written after them,
            // overwriting what the handler filled in.
            cmbServType.SelectedIndex = 3;
            cmbDhcpMode.SelectedIndex = 1;
            txtIP.Text = "192.168.2.116";
            txtGateWay.Text = "192.168.2.1";
            txtNetMask.Text = "255.255.255.0";
            txtDns.Text = "114.114.114.114";
            txtPort.Text = "49152";
            txtRemoteIP.Text = "192.168.2.100";
            txtRemotePort.Text = "49153";
            txtDevID.Text = "1";
            chkIDType1.Checked = false;
            chkIDType2.Checked = false;
            chkIDType3.Checked = false;
            chkIDType4.Checked = false;
            chkIDType5.Checked = true;
            chkIDType6.Checked = false;
            chkIDType7.Checked = false;
            chkIDType8.Checked = false;

            // The default name uses the four characters at positions 8 to 11 of the MAC text. For
            // example, "0011223344AB" gives "AD-NU_44AB". When the MAC text is shorter than 12
            // characters, the name is left as it is.
            if (txtMac.Text.Length >= 12)
            {
                txtDevName.Text = "AD-NU_" + txtMac.Text.Substring(8, 4);
            }
            txtHttpPort.Text = "80";
            txtUserName.Text = "admin";
            txtPassword.Text = "admin";
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket packet)
        {
            // Handles only replies with code 0xB8 whose Type has its low seven bits at zero; the
            // top bit of Type is masked off. Every other packet is ignored.
            byte code = packet.Code;
            switch (code)
            {
                case 0xB8:
                    switch (packet.Type & 0x7F)
                    {
                        case 0x00:
                            // A reply needs more than the selector byte before it is decoded.
                            // Payload[0] holds the same selector, 0x01 to 0x06, that btnGetAll
                            // sent.
                            if (packet.Length > 1)
                            {
                                try
                                {
                                    // Each case stores the decoded struct in its shared Param
                                    // field before showing it. Later Set calls edit that stored
                                    // copy, and handlers such as cmbDhcpMode_SelectedIndexChanged
                                    // read ParamUBase directly.
                                    switch (packet.Payload[0])
                                    {
                                        case 0x01:
                                            // The Base Settings group starts hidden in the
                                            // designer and is only shown once a block-1 reply
                                            // arrives.
                                            grbBase.Visible = true;
                                            ParamUBase = SOLRINIX.NetConfig.
                                                BctConvert.
                                                    BytesToStruct<SOLRINIX.NetConfig.NetDevParamUBase>(
                                                    packet.Payload, 1);
                                            ShowNDevParam(ParamUBase);
                                            break;
                                        case 0x02:
                                            ParamUData = SOLRINIX.NetConfig.
                                                BctConvert.
                                                BytesToStruct<SOLRINIX.NetConfig.NetDevParamUData>(
                                                packet.Payload,
                                                1);
                                            ShowNDevParam(ParamUData);
                                            break;
                                        case 0x03:
                                            // Block 3 comes in two forms. A payload longer than
                                            // four bytes is the full heartbeat struct and sets
                                            // IsNetConfig, which makes btnSetAll write all blocks.
                                            // A shorter one holds only an enable byte and a
                                            // two-byte interval, and clears IsNetConfig so that
                                            // btnSetAll sends back only that short form.
                                            if (packet.Length > 4)
                                            {
                                                pnlHeartData.Visible = true;
                                                IsNetConfig = true;
                                                ParamUHeart = SOLRINIX.NetConfig.
                                                BctConvert.
                                                BytesToStruct<SOLRINIX.NetConfig.NetDevParamUHeart>(
                                                packet.Payload,
                                                1);
                                                ShowNDevParam(ParamUHeart);
                                            }
                                            else
                                            {
                                                IsNetConfig = false;
                                                chkIsEnabledHeart.Checked = packet.Payload[1] > 0;
                                                // The interval is big-endian: bytes 0x00 0x3C give
                                                // 60. A value outside the control's range of 5 to
                                                // 65535 makes the assignment throw, and the catch
                                                // below reports it.
                                                nudHeartInterval.Value =
                                                    packet.Payload[2] * 256 +
                                                    packet.Payload[3];
                                                chkIsShowHeart.Checked = true;
                                            }
                                            break;
                                        case 0x04:
                                            ParamUHttpd = SOLRINIX.NetConfig.
                                                BctConvert.
                                            BytesToStruct<SOLRINIX.NetConfig.NetDevParamUHttpurl>(
                                            packet.Payload,
                                            1);
                                            ShowNDevParam(ParamUHttpd);
                                            break;
                                        case 0x05:
                                            ParamUHttphead = SOLRINIX.NetConfig.
                                                BctConvert.
                                            BytesToStruct<SOLRINIX.NetConfig.NetDevParamUHttphead>(
                                            packet.Payload,
                                            1);
                                            ShowNDevParam(ParamUHttphead);
                                            break;
                                        case 0x06:
                                            ParamUMQTT = SOLRINIX.NetConfig.
                                                BctConvert.
                                            BytesToStruct<SOLRINIX.NetConfig.NetDevParamUMQTT>(
                                            packet.Payload,
                                            1);
                                            ShowNDevParam(ParamUMQTT);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Any decode or display error, such as a payload too short for
                                    // the struct, is shown to the user in a message box. The
                                    // remaining fields are left as they were.
                                    System.Windows.Forms.MessageBox.Show(err.ToString());
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns hidden features on when IniSettings.KeyContains reports the matching key:
        /// "BAUDRATE" enables the serial panel, "NAME" makes the device name editable, and "WEB"
        /// shows the Other Settings group. This method never switches a feature back off.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (SOLRINIX.Initializer.IniSettings.KeyContains("BAUDRATE"))
            {
                if (!pnlCom.Enabled)
                {
                    pnlCom.Enabled = true;
                }
            }
            if (SOLRINIX.Initializer.IniSettings.KeyContains("NAME"))
            {
                if (txtDevName.ReadOnly)
                {
                    txtDevName.ReadOnly = false;
                }
            }
            if (SOLRINIX.Initializer.IniSettings.KeyContains("WEB"))
            {
                if (!grbOther.Visible)
                {
                    grbOther.Visible = true;
                }
            }
        }
         
        #region Heart Register
        /// <summary>
        /// 设置心跳包参数
        /// </summary>
        public void SetNDevParam(ref SOLRINIX.NetConfig.NetDevParamUHeart para)
        {
            // Flags is rebuilt from zero, so bits without a checkbox end up cleared. Bit 0 enables
            // the heartbeat; bits 4, 5 and 6 enable the register packet, send it with data, and
            // send it on connect.
            para.Flags = 0;
            if (chkIsEnabledHeart.Checked)
                para.Flags |= 0x01;

            if (chkIsEnabledRegister.Checked)
                para.Flags |= 0x10;
            if (chkIsSendRegister.Checked)
                para.Flags |= 0x20;
            if (chIsLinkRegister.Checked)
                para.Flags |= 0x40;
            // Stores the interval big-endian, high byte first. For example, 300 becomes 0x01,
            // 0x2C, the same order ParseRsp and ShowNDevParam read.
            para.hearttimes[0] = (byte)(((int)nudHeartInterval.Value & 0xFF00) >> 8);
            para.hearttimes[1] = (byte)((int)nudHeartInterval.Value & 0xFF);
            try
            {
                byte[] bHeartData = new byte[0];
                // The data is taken as hex when IsHex is checked and otherwise as text in the
                // system default encoding.
                if (chkHeartDataHex.Checked)
                {
                    bHeartData = SOLRINIX.Bases.ConvertData.HexStringToByteArray(
                        txtHeartData.Text);
                }
                else
                {
                    bHeartData = System.Text.Encoding.Default.GetBytes(
                        txtHeartData.Text);
                }
                // The length is set before the copy. If HexStringToByteArray throws, or CopyTo
                // throws because the data is longer than the heatbeat array, the catch resets the
                // length and the buffer to zero so the two stay consistent.
                para.heartlen = (byte)bHeartData.Length;
                Array.Clear(para.heatbeat, 0, para.heatbeat.Length);
                bHeartData.CopyTo(para.heatbeat, 0);
            }
            catch
            {
                para.heartlen = (byte)0;
                Array.Clear(para.heatbeat, 0, para.heatbeat.Length);
            }

            // The register packet is converted the same way as the heartbeat data, using its own
            // IsHex checkbox and its own registers and registerlen fields.
            try
            {
                byte[] bHeartData = new byte[0];
                if (chkRegisterDataHex.Checked)
                {
                    bHeartData = SOLRINIX.Bases.ConvertData.HexStringToByteArray(
                        txtRegisterData.Text);
                }
                else
                {
                    bHeartData = System.Text.Encoding.Default.GetBytes(
                        txtRegisterData.Text);
                }
                para.registerlen = (byte)bHeartData.Length;
                Array.Clear(para.registers, 0, para.registers.Length);
                bHeartData.CopyTo(para.registers, 0);
            }
            catch
            {
                para.registerlen = (byte)0;
                Array.Clear(para.registers, 0, para.registers.Length);
            }
        }
        #endregion

        #region Httpd
        /// <summary>
        /// Writes the URL text into the fixed httpd_url buffer and stores its byte count in
        /// url_len. Text that does not fit makes CopyTo throw, and the catch then sends an empty
        /// URL.
        /// </summary>
        public void SetNDevParam(ref SOLRINIX.NetConfig.NetDevParamUHttpurl para)
        {
            try
            {
                byte[] bHeartData = System.Text.Encoding.Default.GetBytes(
                    txtHttpdUrl.Text);
                para.url_len = (byte)bHeartData.Length;
                Array.Clear(para.httpd_url, 0, para.httpd_url.Length);
                bHeartData.CopyTo(para.httpd_url, 0);
            }
            catch
            {
                para.url_len = (byte)0;
                Array.Clear(para.httpd_url, 0, para.httpd_url.Length);
            }
        }

        /// <summary>
        /// Does the same for the header text. A multi-line header keeps its line breaks as bytes in
        /// httpd_btemp.
        /// </summary>
        public void SetNDevParam(ref SOLRINIX.NetConfig.NetDevParamUHttphead para)
        {
            try
            {
                byte[] bHeartData = System.Text.Encoding.Default.GetBytes(
                    txtHttpdHead.Text);
                para.head_len = (byte)bHeartData.Length;
                Array.Clear(para.httpd_btemp, 0, para.httpd_btemp.Length);
                bHeartData.CopyTo(para.httpd_btemp, 0);
            }
            catch
            {
                para.head_len = (byte)0;
                Array.Clear(para.httpd_btemp, 0, para.httpd_btemp.Length);
            }
        }
        #endregion

        #region MQTT
        /// <summary>
        /// 设置MQTT
        /// </summary>
        public void SetNDevParam(ref SOLRINIX.NetConfig.NetDevParamUMQTT para)
        {
            // Each MQTT string is written into a cleared fixed-size field and cut to the field's
            // length with Math.Min, so it cannot throw on long text. Shorter values leave zero
            // padding after them.
            byte[] item = System.Text.Encoding.Default.GetBytes(txtMqttUsername.Text);
            Array.Clear(para.username, 0, para.username.Length);
            Array.Copy(item, 0, para.username, 0, Math.Min(para.username.Length, item.Length));
            item = System.Text.Encoding.Default.GetBytes(txtMqttPassword.Text);
            Array.Clear(para.password, 0, para.password.Length);
            Array.Copy(item, 0, para.password, 0, Math.Min(para.password.Length, item.Length));
            item = System.Text.Encoding.Default.GetBytes(txtMqttClientID.Text);
            Array.Clear(para.clientid, 0, para.clientid.Length);
            Array.Copy(item, 0, para.clientid, 0, Math.Min(para.clientid.Length, item.Length));
            item = System.Text.Encoding.Default.GetBytes(txtMqttPublish.Text);
            Array.Clear(para.pub_topic, 0, para.pub_topic.Length);
            Array.Copy(item, 0, para.pub_topic, 0, Math.Min(para.pub_topic.Length, item.Length));
            item = System.Text.Encoding.Default.GetBytes(txtMqttSubscription.Text);
            Array.Clear(para.sub_topic, 0, para.sub_topic.Length);
            Array.Copy(item, 0, para.sub_topic, 0, Math.Min(para.sub_topic.Length, item.Length));
            // The keep-alive control's range, 5 to 65535, fits a UInt16. QoS is sent as the list
            // index, so QoS0, QoS1 and QoS2 become 0, 1 and 2.
            para.keepalive = Convert.ToUInt16(nudMqttKeepAlive.Value);
            para.pub_qos = (byte)cmbMqttPubQoS.SelectedIndex;
            para.sub_qos = (byte)cmbMqttSubQoS.SelectedIndex;
        }
        #endregion

        #region Base
        /// <summary>
        /// 设置基本参数
        /// </summary>
        public void SetNDevParam(ref SOLRINIX.NetConfig.NetDevParamUBase parambase)
        {
            // A null DevID means the struct was never filled from a device reply. It is rebuilt
            // from a zeroed 67-byte buffer through BytesToStruct before its fields are written.
            if (parambase.DevID == null)
            {
                Byte[] buff = new Byte[67];
                parambase = SOLRINIX.Bases.ConvertData.
                    BytesToStruct<SOLRINIX.NetConfig.NetDevParamUBase>(buff);
            }
            int i = cmbDhcpMode.SelectedIndex;
            // The DHCP mode index goes into bit 7: Static IP (1) gives 0x80 and DHCP (0) gives
            // 0x00. All other Flags bits are overwritten with zero.
            parambase.Flags = (byte)(i << 7);
            // Address, gateway and mask are written only in static mode. Under DHCP the struct
            // keeps the bytes it last received.
            if (cmbDhcpMode.SelectedIndex == 1)
            {
                parambase.LocalIP = SOLRINIX.NetConfig.BctConvert.IPToBytes(
                    txtIP.Text.Trim(), true);
                parambase.LocalGateWay = SOLRINIX.NetConfig.BctConvert.IPToBytes(
                    txtGateWay.Text.Trim(), true);
                parambase.LocalNetMask = SOLRINIX.NetConfig.BctConvert.IPToBytes(
                    txtNetMask.Text.Trim(), true);
            }
            parambase.DevID = SOLRINIX.NetConfig.BctConvert.PortToBytes(
                txtDevID.Text.Trim(), true);
            // Each chkIDType1 to chkIDType8 box sets one bit, from 0x01 up to 0x80, in the order
            // ShowNDevParam reads them. Boxes hidden in the designer still contribute their
            // current state.
            parambase.DevIDType = 0x00;
            if (chkIDType1.Checked) parambase.DevIDType |= 0x01;
            if (chkIDType2.Checked) parambase.DevIDType |= 0x02;
            if (chkIDType3.Checked) parambase.DevIDType |= 0x04;
            if (chkIDType4.Checked) parambase.DevIDType |= 0x08;
            if (chkIDType5.Checked) parambase.DevIDType |= 0x10;
            if (chkIDType6.Checked) parambase.DevIDType |= 0x20;
            if (chkIDType7.Checked) parambase.DevIDType |= 0x40;
            if (chkIDType8.Checked) parambase.DevIDType |= 0x80;
            // The name is written only after PassOnKeys has made the box editable; otherwise the
            // device's name bytes pass through unchanged.
            if (!txtDevName.ReadOnly)
            {
                byte[] bname = System.Text.Encoding.Default.GetBytes(txtDevName.Text.Trim());
                Array.Clear(parambase.ModName, 0, 16);
                // ModName must hold at least 16 bytes. At most 15 are copied, so the last byte
                // stays zero.
                Array.Copy(bname, parambase.ModName, Math.Min(15, bname.Length));
            }
            parambase.HttpServerPort = SOLRINIX.NetConfig.BctConvert.PortToBytes(
                txtHttpPort.Text.Trim(), true);
            // The user name is cut to the field length, which is six bytes when the array has to
            // be created here.
            byte[] bcs = System.Text.Encoding.Default.GetBytes(txtUserName.Text);
            if (parambase.Username == null) parambase.Username = new byte[6];
            Array.Clear(parambase.Username, 0, parambase.Username.Length);
            Array.Copy(bcs, parambase.Username, Math.Min(parambase.Username.Length, bcs.Length));
            byte[] bcsv = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            if (parambase.Password == null) parambase.Password = new byte[6];
            Array.Clear(parambase.Password, 0, parambase.Password.Length);
            bcsv.CopyTo(parambase.Password, 0);
            // The MAC is display-only: the box is refreshed from the struct and nothing is written
            // back.
            txtMac.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(parambase.UserMac);
            parambase.DNSGatewayIP = SOLRINIX.NetConfig.BctConvert.IPToBytes(
                txtDns.Text.Trim(), true);
        }
        #endregion

        #region DataPara
        public void SetNDevParam(ref SOLRINIX.NetConfig.NetDevParamUData paramdata)
        {
            // A null Baudrate means no block-2 reply has been stored, so the struct is rebuilt
            // from a zeroed buffer in the same way as the base block.
            if (paramdata.Baudrate == null)
            {
                Byte[] buff = new Byte[67];
                paramdata = SOLRINIX.Bases.ConvertData.
                    BytesToStruct<SOLRINIX.NetConfig.NetDevParamUData>(buff);
            }
            // Reads the baud rate from the combo box text, so an empty or non-numeric selection
            // makes Convert.ToInt32 throw before any field is changed.
            int i = Convert.ToInt32(cmbBaudRate.Text);
            if (paramdata.Baudrate == null) paramdata.Baudrate = new byte[4];
            // Stores the rate little-endian. For example, 115200 (0x0001C200) becomes [0]=0x00,
            // [1]=0xC2, [2]=0x01, [3]=0x00.
            paramdata.Baudrate[3] = (byte)(i >> 24);
            paramdata.Baudrate[2] = (byte)(i >> 16);
            paramdata.Baudrate[1] = (byte)(i >> 8);
            paramdata.Baudrate[0] = (byte)i;

            // Item positions map to wire values by offset: data bits "5" to "8" at indices 0 to 3
            // become 5 to 8. Parity NONE to SPACE becomes 1 to 5, and stop bits "1" and "2" become
            // 1 and 2. ShowNDevParam subtracts the same offsets.
            paramdata.DataSize = (byte)(cmbData.SelectedIndex + 5);
            paramdata.Parity = (byte)(cmbParity.SelectedIndex + 1);
            paramdata.StopBits = (byte)(cmbStop.SelectedIndex + 1);

            paramdata.TelnetLocalPort = SOLRINIX.NetConfig.BctConvert.PortToBytes(
                txtPort.Text.Trim(), true);
            paramdata.TelnetRemotePort = SOLRINIX.NetConfig.BctConvert.PortToBytes(
                txtRemotePort.Text.Trim(), true);
            // The server address is sent as text, not as packed bytes, so a host name also fits,
            // cut to the TelnetURL length (30 bytes when created here).
            byte[] buffurl = System.Text.Encoding.Default.GetBytes(txtRemoteIP.Text.Trim());
            if (paramdata.TelnetURL == null) paramdata.TelnetURL = new byte[30];
            Array.Clear(paramdata.TelnetURL, 0, paramdata.TelnetURL.Length);
            Array.Copy(buffurl, paramdata.TelnetURL, Math.Min(paramdata.TelnetURL.Length, buffurl.Length));

            // The work mode is the server-type index, 0 for UDP Client up to 5 for MQTT.
            paramdata.WorkMode = (byte)cmbServType.SelectedIndex;
            // Bit 7 of Flags is set only when the firmware version is at least 82, the type is TCP
            // Client (1) or TCP Server (3), and WebSocket is checked. In every other case it is
            // cleared, and the other Flags bits are kept.
            if (ParamUBase.Ver >= 82 &&
                (cmbServType.SelectedIndex == 1 || cmbServType.SelectedIndex == 3) &&
                chkWebSocket.Checked)
            {
                paramdata.Flags |= 0x80;
            }
            else
            {
                paramdata.Flags &= 0x7F;
            }
            // The first PackLen byte carries the HTTPD method index, 0 for GET and 1 for POST.
            paramdata.PackLen[0] = (byte)cmbHttpdMode.SelectedIndex;
        }
        #endregion

        #region Show
        /// <summary>
        /// 显示基本参数
        /// </summary>
        public void ShowNDevParam(SOLRINIX.NetConfig.NetDevParamUBase para)
        {
            cmbDhcpMode.Enabled = true;
            // Flags >> 7 is 0 or 1 and picks DHCP or Static IP. Setting it raises the DHCP
            // handler, which reads ParamUBase. This works because ParseRsp stores ParamUBase
            // before calling this method; the lines below then set the same fields again.
            cmbDhcpMode.SelectedIndex = para.Flags >> 7;
            txtIP.Text = cmbDhcpMode.SelectedIndex == 1 ?
                SOLRINIX.NetConfig.BctConvert.BytesToIP(para.LocalIP, 0, true) : "";
            txtGateWay.Text = cmbDhcpMode.SelectedIndex == 1 ?
                SOLRINIX.NetConfig.BctConvert.BytesToIP(para.LocalGateWay, 0, true) : "";
            txtNetMask.Text = cmbDhcpMode.SelectedIndex == 1 ?
                SOLRINIX.NetConfig.BctConvert.BytesToIP(para.LocalNetMask, 0, true) : "";
            // The device ID is decoded as a two-byte value with the same byte order that
            // SetNDevParam uses to write it.
            txtDevID.Text = SOLRINIX.NetConfig.BctConvert.BytesToPort(para.DevID, 0, true).ToString();
            chkIDType1.Checked = (para.DevIDType & 0x01) > 0;
            chkIDType2.Checked = (para.DevIDType & 0x02) > 0;
            chkIDType3.Checked = (para.DevIDType & 0x04) > 0;
            chkIDType4.Checked = (para.DevIDType & 0x08) > 0;
            chkIDType5.Checked = (para.DevIDType & 0x10) > 0;
            chkIDType6.Checked = (para.DevIDType & 0x20) > 0;
            chkIDType7.Checked = (para.DevIDType & 0x40) > 0;
            chkIDType8.Checked = (para.DevIDType & 0x80) > 0;
            txtDevName.Text = System.Text.Encoding.Default.GetString(para.ModName);
            txtHttpPort.Text = SOLRINIX.NetConfig.BctConvert.BytesToPort(
                para.HttpServerPort, 0, true).ToString();
            txtUserName.Text = System.Text.Encoding.Default.GetString(
                para.Username);
            txtPassword.Text = System.Text.Encoding.Default.GetString(
                para.Password);
            txtDns.Text = SOLRINIX.NetConfig.BctConvert.BytesToIP(para.DNSGatewayIP, 0, true);
            txtMac.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(para.UserMac);
        }

        public void ShowNDevParam(SOLRINIX.NetConfig.NetDevParamUData para)
        {
            try
            {
                // Rebuilds the little-endian baud rate: bytes 0x00, 0xC2, 0x01, 0x00 give 0xC2*256
                // + 0x01*65536 = 115200.
                cmbBaudRate.Text =
                    (para.Baudrate[3] * 65536 * 256 +
                    para.Baudrate[2] * 65536 +
                    para.Baudrate[1] * 256 +
                    para.Baudrate[0]).ToString();
                // A reply value outside the lists, such as DataSize 4, makes the index assignment
                // throw. The empty catch then leaves this and all later fields unchanged.
                cmbData.SelectedIndex = para.DataSize - 5;
                cmbParity.SelectedIndex = para.Parity - 1;
                cmbStop.SelectedIndex = para.StopBits - 1;
                txtPort.Text = SOLRINIX.NetConfig.BctConvert.BytesToPort(
                    para.TelnetLocalPort, 0, true).ToString();
                txtRemotePort.Text = SOLRINIX.NetConfig.BctConvert.BytesToPort(
                    para.TelnetRemotePort, 0, true).ToString();
                txtRemoteIP.Text = System.Text.Encoding.Default.GetString(
                    para.TelnetURL).Replace("\0", "");
                // Setting the type raises cmbServType_SelectedIndexChanged, which checks
                // ParamUBase.Ver, so the result depends on the base block having been received
                // first. btnGetAll requests block 1 first.
                cmbServType.SelectedIndex = (int)para.WorkMode;
                chkWebSocket.Checked = (para.Flags & 0x80) > 0;
                // Any nonzero value in the first PackLen byte is shown as POST.
                cmbHttpdMode.SelectedIndex = para.PackLen[0] > 0 ? 1 : 0;
            }
            catch { }
        }

        public void ShowNDevParam(SOLRINIX.NetConfig.NetDevParamUHeart para)
        {
            // Reads back the same flag bits that SetNDevParam for the heartbeat writes.
            chkIsEnabledHeart.Checked = (para.Flags & 0x01) == 0x01;
            chkIsEnabledRegister.Checked = (para.Flags & 0x10) == 0x10;
            chkIsSendRegister.Checked = (para.Flags & 0x20) == 0x20;
            chIsLinkRegister.Checked = (para.Flags & 0x40) == 0x40;
            // Big-endian: bytes 0x00 0x1E give 30. A value outside 5 to 65535 throws, and
            // ParseRsp's catch reports it.
            nudHeartInterval.Value =
                para.hearttimes[0] * 256 +
                para.hearttimes[1];
            // Only heartlen bytes are decoded, in the format the IsHex checkbox currently shows. A
            // zero length leaves the existing text in place.
            if (para.heartlen > 0)
            {
                if (chkHeartDataHex.Checked)
                {
                    txtHeartData.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(
                        para.heatbeat, 0, para.heartlen);
                }
                else
                {
                    txtHeartData.Text = System.Text.Encoding.Default.GetString(
                        para.heatbeat, 0, para.heartlen);
                }
            }

            if (para.registerlen > 0)
            {
                if (chkRegisterDataHex.Checked)
                {
                    txtRegisterData.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(
                        para.registers, 0, para.registerlen);
                }
                else
                {
                    txtRegisterData.Text = System.Text.Encoding.Default.GetString(
                        para.registers, 0, para.registerlen);
                }
            }
        }

        public void ShowNDevParam(SOLRINIX.NetConfig.NetDevParamUHttpurl para)
        {
            // url_len only decides whether the box is updated; the whole httpd_url buffer is
            // decoded.
            if (para.url_len > 0)
            {
                txtHttpdUrl.Text = System.Text.Encoding.Default.GetString(
                    para.httpd_url);
            }
        }

        public void ShowNDevParam(SOLRINIX.NetConfig.NetDevParamUHttphead para)
        {
            if (para.head_len > 0)
            {
                txtHttpdHead.Text = System.Text.Encoding.Default.GetString(
                    para.httpd_btemp);
            }
        }

        /// <summary>
        /// 显示MQTT
        /// </summary>
        public void ShowNDevParam(SOLRINIX.NetConfig.NetDevParamUMQTT para)
        {
            // The MQTT fields are decoded over their full fixed length, and the QoS values are
            // used directly as list indices.
            txtMqttUsername.Text = System.Text.Encoding.Default.GetString(
                    para.username);
            txtMqttPassword.Text = System.Text.Encoding.Default.GetString(
                    para.password);
            txtMqttClientID.Text = System.Text.Encoding.Default.GetString(
                    para.clientid);
            txtMqttPublish.Text = System.Text.Encoding.Default.GetString(
                    para.pub_topic);
            txtMqttSubscription.Text = System.Text.Encoding.Default.GetString(
                    para.sub_topic);
            nudMqttKeepAlive.Value = para.keepalive;
            cmbMqttPubQoS.SelectedIndex = para.pub_qos;
            cmbMqttSubQoS.SelectedIndex = para.sub_qos;
        }
        #endregion
        #endregion

        #region 标准接口
        /// <summary>
        /// Resets all fields to defaults first, then queries the device, so any block that is not
        /// answered keeps its default values.
        /// </summary>
        public override void syncParameters()
        {
            btnDefAll_Click(btnGetAll, new EventArgs());
            btnGetAll_Click(btnGetAll, new EventArgs());
            base.syncSleepDelay();
        }
        #endregion

        #region 事件函数
        private void btnDefAll_Click(object sender, EventArgs e)
        {
            DefNDevParam();
        }

        private void btnGetAll_Click(object sender, EventArgs e)
        {
            // Requests blocks 1 to 5 one at a time, pausing between them so each reply can come
            // back before the next query.
            ADCommand.Command(0xB8, 0x32, new byte[] { 0x01 });
            base.syncSleepDelay();
            ADCommand.Command(0xB8, 0x32, new byte[] { 0x02 });
            base.syncSleepDelay();
            ADCommand.Command(0xB8, 0x32, new byte[] { 0x03 });
            base.syncSleepDelay();
            ADCommand.Command(0xB8, 0x32, new byte[] { 0x04 });
            base.syncSleepDelay();
            ADCommand.Command(0xB8, 0x32, new byte[] { 0x05 });
            // The MQTT block is requested only for firmware version 81 or later. Ver comes from
            // whatever ParamUBase holds at this moment, which depends on whether the block-1 reply
            // has been parsed by then.
            if (ParamUBase.Ver >= 81)
            {
                base.syncSleepDelay();
                ADCommand.Command(0xB8, 0x32, new byte[] { 0x06 });
                base.syncSleepDelay();
            }
            // From version 82 the WebSocket option is shown, and it is enabled only for TCP Client
            // or TCP Server.
            if (ParamUBase.Ver >= 82)
            {
                chkWebSocket.Visible = true;
                chkWebSocket.Enabled = cmbServType.SelectedIndex == 1 || cmbServType.SelectedIndex == 3;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Sends the fixed four-byte payload under the same 0x31 set command that btnSetAll
            // uses.
            ADCommand.Command(0xB8, 0x31, new byte[] { 0x55, 0xAA, 0xAA, 0x55 });
            base.syncSleepDelay();
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder builder = new SOLRINIX.Device.ByteBuilder();
            // Full mode sends every block as one selector byte followed by the serialised struct,
            // pausing between blocks. Short mode sends only the heartbeat fields.
            if (IsNetConfig)
            {
                builder.Clear();
                // The ref overload changes the shared field itself, so later Get replies and edits
                // start from what was last sent.
                SetNDevParam(ref ParamUBase);
                builder.Append((byte)0x01);
                builder.Append(SOLRINIX.Bases.ConvertData.StructToBytes<SOLRINIX.NetConfig.NetDevParamUBase>(ParamUBase));
                ADCommand.Command(0xB8, 0x31, builder.GetByteArray());

                base.syncSleepDelay();
                builder.Clear();
                SetNDevParam(ref ParamUData);
                builder.Append((byte)0x02);
                builder.Append(SOLRINIX.Bases.ConvertData.StructToBytes<SOLRINIX.NetConfig.NetDevParamUData>(ParamUData));
                ADCommand.Command(0xB8, 0x31, builder.GetByteArray());

                base.syncSleepDelay();
                builder.Clear();
                SetNDevParam(ref ParamUHeart);
                builder.Append((byte)0x03);
                builder.Append(SOLRINIX.Bases.ConvertData.StructToBytes<SOLRINIX.NetConfig.NetDevParamUHeart>(ParamUHeart));
                ADCommand.Command(0xB8, 0x31, builder.GetByteArray());

                base.syncSleepDelay();
                builder.Clear();
                SetNDevParam(ref ParamUHttpd);
                builder.Append((byte)0x04);
                builder.Append(SOLRINIX.Bases.ConvertData.StructToBytes<SOLRINIX.NetConfig.NetDevParamUHttpurl>(ParamUHttpd));
                ADCommand.Command(0xB8, 0x31, builder.GetByteArray());

                base.syncSleepDelay();
                builder.Clear();
                SetNDevParam(ref ParamUHttphead);
                builder.Append((byte)0x05);
                builder.Append(SOLRINIX.Bases.ConvertData.StructToBytes<SOLRINIX.NetConfig.NetDevParamUHttphead>(ParamUHttphead));
                ADCommand.Command(0xB8, 0x31, builder.GetByteArray());

                // MQTT is written only when the device reported version 81 or later, matching the
                // block requested in btnGetAll.
                if (ParamUBase.Ver >= 81)
                {
                    base.syncSleepDelay();
                    builder.Clear();
                    SetNDevParam(ref ParamUMQTT);
                    builder.Append((byte)0x06);
                    builder.Append(SOLRINIX.Bases.ConvertData.StructToBytes<SOLRINIX.NetConfig.NetDevParamUMQTT>(ParamUMQTT));
                    ADCommand.Command(0xB8, 0x31, builder.GetByteArray());
                }
                base.syncSleepDelay();
            }
            else
            {
                // Mirrors the short block-3 reply that ParseRsp accepts: selector, enable byte,
                // then the interval high and low. For example, enabled with 30 seconds gives 03 01
                // 00 1E.
                builder.Clear();
                builder.Append((byte)0x03);
                builder.Append((byte)(chkIsEnabledHeart.Checked ? 0x01 : 0x00));
                builder.Append((byte)(((int)nudHeartInterval.Value & 0xFF00) >> 8));
                builder.Append((byte)((int)nudHeartInterval.Value & 0xFF));
                ADCommand.Command(0xB8, 0x31, builder.GetByteArray());
                base.syncSleepDelay();
            }
        }

        private void chkHeartDataHex_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged runs after Checked has changed: checking converts the current text
            // into hex, and unchecking decodes hex back into text. If the text cannot be decoded,
            // the empty catch leaves it unchanged.
            try
            {
                byte[] bHeartData = new byte[0];
                if (chkHeartDataHex.Checked)
                {
                    bHeartData = System.Text.Encoding.Default.GetBytes(
                        txtHeartData.Text);
                    txtHeartData.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(bHeartData);
                }
                else
                {
                    bHeartData = SOLRINIX.Bases.ConvertData.HexStringToByteArray(
                        txtHeartData.Text);
                    txtHeartData.Text = System.Text.Encoding.Default.GetString(bHeartData);
                }
            }
            catch { }
        }

        private void chkIsShowComport_CheckedChanged(object sender, EventArgs e)
        {
            // The serial parameters and the device-ID options are shown and hidden together.
            pnlCom.Visible = pnlExp.Visible = chkIsShowComport.Checked;
        }

        private void chkIsShowHeart_CheckedChanged(object sender, EventArgs e)
        {
            pnlHeartSettings.Visible = chkIsShowHeart.Checked;
        }

        private void chkIsShowHttpd_CheckedChanged(object sender, EventArgs e)
        {
            pnlHttpdSettings.Visible = chkIsShowHttpd.Checked;
        }

        private void chkIsShowMQTT_CheckedChanged(object sender, EventArgs e)
        {
            pnlMqttSettings.Visible = chkIsShowMQTT.Checked;
        }

        private void chkIsShowOther_CheckedChanged(object sender, EventArgs e)
        {
            pnlOtherSettings.Visible = chkIsShowOther.Checked;
        }

        /// <summary>
        /// Converts the register data between text and hex in the same way as the heartbeat data,
        /// using its own checkbox.
        /// </summary>
        private void chkRegisterDataHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] bHeartData = new byte[0];
                if (chkRegisterDataHex.Checked)
                {
                    bHeartData = System.Text.Encoding.Default.GetBytes(
                        txtRegisterData.Text);
                    txtRegisterData.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(bHeartData);
                }
                else
                {
                    bHeartData = SOLRINIX.Bases.ConvertData.HexStringToByteArray(
                        txtRegisterData.Text);
                    txtRegisterData.Text = System.Text.Encoding.Default.GetString(bHeartData);
                }
            }
            catch { }
        }

        private void cmbDhcpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address boxes can be edited only in Static IP mode.
            txtIP.Enabled = txtNetMask.Enabled = txtGateWay.Enabled =
                cmbDhcpMode.SelectedIndex == 1;
            // They are refilled from the last received ParamUBase in static mode and cleared under
            // DHCP, so any unsaved edits in these boxes are lost when the mode changes.
            txtIP.Text = cmbDhcpMode.SelectedIndex == 1 ?
                SOLRINIX.NetConfig.BctConvert.BytesToIP(ParamUBase.LocalIP, 0, true) : "";
            txtNetMask.Text = cmbDhcpMode.SelectedIndex == 1 ?
                SOLRINIX.NetConfig.BctConvert.BytesToIP(ParamUBase.LocalNetMask, 0, true) : "";
            txtGateWay.Text = cmbDhcpMode.SelectedIndex == 1 ?
                SOLRINIX.NetConfig.BctConvert.BytesToIP(ParamUBase.LocalGateWay, 0, true) : "";
        }

        private void cmbServType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remote server fields are hidden for UDP Server (2) and TCP Server (3) and shown
            // for the client types, HTTPD and MQTT.
            pnlRemote.Visible = cmbServType.SelectedIndex != 2 && cmbServType.SelectedIndex != 3;
            // The HTTPD group needs version 65 or later and the HTTPD type (4). The MQTT group
            // needs version 81 or later and the MQTT type (5). WebSocket needs version 82 or later
            // and TCP Client or TCP Server.
            grbHttpdSettings.Visible = ParamUBase.Ver >= 65 && cmbServType.SelectedIndex == 4;
            grbMqttSettings.Visible = ParamUBase.Ver >= 81 && cmbServType.SelectedIndex == 5;
            chkWebSocket.Enabled = ParamUBase.Ver >= 82 && (cmbServType.SelectedIndex == 1 || cmbServType.SelectedIndex == 3);
        }
        #endregion
    }
}
