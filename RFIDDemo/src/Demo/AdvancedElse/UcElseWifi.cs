/*
 * Reads and writes the Wi-Fi settings of a network device by exchanging code-184 ProtocolPackets
 * through ADCommand. Get sends three requests with sub-codes 17, 18 and 19; ParseRsp decodes each
 * reply into ParamPub, ParamSta or ParamAp, and the matching Show method copies it into the
 * controls. Set goes the other way: the Set methods write the controls back into those same
 * fields, which are serialized and sent with the same sub-codes. Two counters make the steps run
 * in order: Set and Def are enabled only after all three get replies arrive in order, and Save
 * appears only after all three set acknowledgements arrive in order. The SelectedIndexChanged
 * handlers show, hide, enable or disable groups of fields according to the current selections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Controls;
using SOLRINIX.NetConfig;

namespace Valsanex.Demo.AdvancedElse
{
    public partial class UcElseWifi : BaseControl
    {
        private Panel pnlRegistry;
        private Panel pnlBody;
        private GroupBox grbPub;
        private Panel pnlHost;
        private Label lblHostName;
        private Label lblHostIP;
        private TextBox txtHostName;
        private TextBox txtHostIP;
        private Panel pnlProtocolPort;
        private Label lblProtocolPort;
        private TextBox txtProtocolPort;
        private Panel pnlBase;
        private ComboBox cmbProtocol;
        private ComboBox cmbDns;
        private ComboBox cmbMode;
        private Label lblMode;
        private Label lblProtocol;
        private Label lblServType;
        private Label lblDns;
        private ComboBox cmbServType;
        private GroupBox grbAp;
        private Panel panel9;
        private TextBox txtAPNetMask;
        private Label lblAPIp;
        private Label lblAPNetMask;
        private TextBox txtAPGw;
        private TextBox txtAPIp;
        private Label lblAPGw;
        private Panel panel10;
        private ComboBox cmbAPDhcp;
        private Label lblAPDhcp;
        private Panel panel11;
        private ComboBox cmbAPAuthMode;
        private Label lblAPAuthMode;
        private TextBox txtAPSSID;
        private Label lblAPSsid;
        private ComboBox cmbAPChannel;
        private Label lblAPChannel;
        private TextBox txtAPPwd;
        private Label lblAPPwd;
        private GroupBox grbSta;
        private Panel pnlStaLocalIP;
        private TextBox txtStaNetMask;
        private Label lblStaIp;
        private Label lblStaNetMask;
        private TextBox txtStaGw;
        private TextBox txtStaIp;
        private Label lblStaGw;
        private Panel panel5;
        private ComboBox cmbStaDhcp;
        private Label lblStaDhcp;
        private Panel panel6;
        private ComboBox cmbStaAuthMode;
        private Label lblStaAuthMode;
        private TextBox txtStaSSID;
        private Label lblStaSsid;
        private ComboBox cmbStaChannel;
        private Label lblStaChannel;
        private TextBox txtStaPwd;
        private Label lblStaPwd;
        private GroupBox grbHeart;
        private Panel pnlHeart;
        private Label lblHeartName;
        private Label lblHeartticks;
        private TextBox txtHeartName;
        private TextBox txtHeartticks;
        private Panel pnlHeartEnabled;
        private ComboBox cmbHeart;
        private Label lblHeart;
        private RichTextBox rtxtRes;
        private Button btnSaveInfo;
        private Button btnDefInfo;
        private Button btnSetInfo;
        private Button btnGetInfo;
        private Label lblStatus;

        /// <summary>
        /// Only assigned here; nothing in this class reads it.
        /// </summary>
        private int localDefType = 0;
        /// <summary>
        /// Set to true by ParseRsp when a device-info reply (payload sub-code 0) arrives; nothing
        /// in this class reads it.
        /// </summary>
        private bool isConnectWifi = false;
        private bool isConnectWifiCount = false;
        /// <summary>
        /// Progress of the current Get: 0 after btnGetInfo_Click, then 1, 2 and 3 as the replies
        /// for sub-codes 17, 18 and 19 arrive in that order. A reply out of order does not advance
        /// it, so Set and Def are enabled only when the full sequence completes.
        /// </summary>
        private int isConnectWifiGet = 0;
        /// <summary>
        /// Progress of the current Set, counted like isConnectWifiGet over the acknowledgements for
        /// sub-codes 0x11, 0x12 and 0x13; reaching 3 reveals the Save button.
        /// </summary>
        private int isConnectWifiSet = 0;

        /// <summary>
        /// Filled from the comma-separated device-info reply in ParseRsp; MAC holds hex digits with
        /// the colons removed and letters upper-cased.
        /// </summary>
        public string IP = "";
        public string MAC = "";
        public string DEV = "";
        public string VER = "";
        public string REV = "";
        /// <summary>
        /// Last parameter blocks received from or about to be sent to the device. The Set methods
        /// fill them in place, so any member no control writes keeps the value from the last reply.
        /// </summary>
        public NetDevParamAPub ParamPub = new NetDevParamAPub();
        public NetDevParamASsid ParamSta = new NetDevParamASsid();
        public NetDevParamASsid ParamAp = new NetDevParamASsid();

        public UcElseWifi()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            try
            {
                // The three arrays are parallel and are read by position, so the order must match
                // the assignments below: 34 entries, from the four buttons to lblHeartName. In
                // button text "&&" shows as a single "&".
                string[] contextsEn = new string[] { "Get Settings", "Set Settings", "Default Settings", "Save&&Reboot", 
                                       "Base Settings", "STA Settings", "AP Settings", "Wifi Mode", "Protocol",
                                        "Server Type", "Dns", "Protocol Port", "Server IP", "Domain Name", "SSID", "Key", "Auth",
                                       "Channel", "Allocation", "WAN IP", "WAN Mask", "WAN Gateway", "SSID", "Key",
                                        "Auth", "Channel", "DHCP", "LAN IP", "LAN Mask", "LAN Gateway", "Heart Settings",
                                        "Heart Mode", "Heart Interval", "Heart Value" };
                string[] contextsZh = new string[] { "获取参数", "设置参数", "默认参数", "保存&&重启", "基本参数", "STA参数", "AP参数", "Wifi模式", "网络协议", 
                                                      "服务类型", "Dns", "协议端口", "远程IP地址", "域名地址", "SSID", "密钥", "加密方式", "信道选择", "地址分配方式", 
                                                      "IP地址", "IP掩码", "IP网关", "SSID", "密钥", "加密方式", "信道选择", "DHCP服务", "IP地址", "IP掩码", "IP网关", 
                                                      "心跳包参数", "使能", "心跳间隔", "心跳包"};
                string[] contextsTw = new string[] { "獲取參數", "配置參數", "默認參數", "保存&&重啟", "基本參數", "STA參數", "AP參數", "Wifi模式", "網絡協議", 
                                                      "服務類型", "Dns", "協議端口", "遠程IP地址", "域名地址", "SSID", "密鑰", "加密方式", "信道選擇", "地址分配方式", 
                                                      "IP地址", "IP掩碼", "IP網關", "SSID", "密鑰", "加密方式", "信道選擇", "DHCP服務", "IP地址", "IP掩碼", "IP網關", 
                                                      "心跳包參數", "使能", "心跳間隔", "心跳包"};
                // The returned array is also read by position. If it has fewer than 34 entries,
                // the IndexOutOfRangeException is swallowed by the empty catch, and the labels
                // after that point keep their previous text.
                string[] contexts = SOLRINIX.Initializer.IniSettings.LoadLanguage(@"net/netaw",
                                    contextsEn, contextsZh, contextsTw);

                int contextIndex = 0;
                this.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("NET SETTINGS(AW Version)", "网络参数配置(AW版)");
                btnGetInfo.Text = contexts[contextIndex++];
                btnSetInfo.Text = contexts[contextIndex++];
                btnDefInfo.Text = contexts[contextIndex++];
                btnSaveInfo.Text = contexts[contextIndex++];
                grbPub.Text = contexts[contextIndex++];
                grbSta.Text = contexts[contextIndex++];
                grbAp.Text = contexts[contextIndex++];
                lblMode.Text = contexts[contextIndex++];
                lblProtocol.Text = contexts[contextIndex++];
                lblServType.Text = contexts[contextIndex++];
                lblDns.Text = contexts[contextIndex++];
                lblProtocolPort.Text = contexts[contextIndex++];
                lblHostIP.Text = contexts[contextIndex++];
                lblHostName.Text = contexts[contextIndex++];
                lblStaSsid.Text = contexts[contextIndex++];
                lblStaPwd.Text = contexts[contextIndex++];
                lblStaAuthMode.Text = contexts[contextIndex++];
                lblStaChannel.Text = contexts[contextIndex++];
                lblStaDhcp.Text = contexts[contextIndex++];
                lblStaIp.Text = contexts[contextIndex++];
                lblStaNetMask.Text = contexts[contextIndex++];
                lblStaGw.Text = contexts[contextIndex++];
                lblAPSsid.Text = contexts[contextIndex++];
                lblAPPwd.Text = contexts[contextIndex++];
                lblAPAuthMode.Text = contexts[contextIndex++];
                lblAPChannel.Text = contexts[contextIndex++];
                lblAPDhcp.Text = contexts[contextIndex++];
                lblAPIp.Text = contexts[contextIndex++];
                lblAPNetMask.Text = contexts[contextIndex++];
                lblAPGw.Text = contexts[contextIndex++];
                grbHeart.Text = contexts[contextIndex++];
                lblHeart.Text = contexts[contextIndex++];
                lblHeartticks.Text = contexts[contextIndex++];
                lblHeartName.Text = contexts[contextIndex++];
            }
            catch { }
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        public void RcpSendBytes(byte[] bytes)
        {
            // Every packet built in this class goes out through this one call, so the transport is
            // chosen in ADCommand, not here.
            ADCommand.Send(bytes);
        }

        /// <summary>
        /// Handles replies for command code 184 only; other codes are ignored. Replies whose Length
        /// is greater than 1 carry data for a Get. Replies with Length 1 or less are
        /// acknowledgements whose single byte names the sub-code.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case 184:
                    // The low seven bits of Type must be zero; the high bit is masked off, so 0x80
                    // passes and 0x81 does not.
                    if ((packet.Type & 0x7F) == 0)
                    {
                        if (packet.Length > 1)
                        {
                            try
                            {
                                string hexStr = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                                string strTmp = @"HEX : " + hexStr + System.Environment.NewLine;
                                // Every data reply is traced as hex into rtxtRes. That box is
                                // hidden by the designer, so the trace is not visible unless it is
                                // shown.
                                ConvertControl.AppendTrace("Rcp_NET_GET:" + (strTmp), Color.Black, ref rtxtRes);

                                // The first payload byte selects what follows. 0 is a text device
                                // description; 17, 18 and 19 are binary parameter blocks that
                                // start at offset 1.
                                switch (packet.Payload[0])
                                {
                                    case 0:
                                        isConnectWifi = true;
                                        // Payload bytes after the sub-code are decoded with the
                                        // system code page and split on commas, in the order IP,
                                        // MAC, DEV, VER. Missing trailing fields leave the
                                        // previous values in place. For example, a MAC field of
                                        // "ab:cd:ef:01:23:45" becomes "ABCDEF012345".
                                        string[] strss = System.Text.Encoding.Default.GetString(packet.Payload,
                                            1, packet.Length - 1).Split(',');
                                        if (strss.Length > 0) IP = strss[0];
                                        if (strss.Length > 1) MAC = strss[1].Replace(":", "").ToUpper();
                                        if (strss.Length > 2) DEV = strss[2];
                                        if (strss.Length > 3) VER = strss[3];
                                        lblStatus.Text = @"" + @"Device IP:" + IP + @"  MAC:" + MAC + @"  VER:" + VER;
                                        break;
                                    case 17:
                                        // BytesToStruct reads the block starting after the
                                        // sub-code byte. Any exception here or in ShowParamPub,
                                        // such as a device value outside a combo box's item range,
                                        // is caught below and shown in a message box.
                                        ParamPub = BctConvert.BytesToStruct<NetDevParamAPub>(packet.Payload, 1);
                                        ShowParamPub(ParamPub);
                                        // Advances only from 0, so this reply counts only if it is
                                        // the first of the sequence.
                                        if (isConnectWifiGet == 0) isConnectWifiGet++;
                                        break;
                                    case 18:
                                        ParamSta = BctConvert.BytesToStruct<NetDevParamASsid>(packet.Payload, 1);
                                        ShowParamSta(ParamSta);
                                        if (isConnectWifiGet == 1) isConnectWifiGet++;
                                        break;
                                    case 19:
                                        ParamAp = BctConvert.BytesToStruct<NetDevParamASsid>(packet.Payload, 1);
                                        ShowParamAp(ParamAp);
                                        if (isConnectWifiGet == 2) isConnectWifiGet++;
                                        // Reached only when the replies for 17, 18 and 19 all
                                        // arrived in order since the last Get. It then unlocks Set
                                        // and Def, so Set never sends controls that were not
                                        // filled from the device.
                                        if (isConnectWifiGet == 3)
                                        {
                                            btnSetInfo.Enabled = true;
                                            btnDefInfo.Enabled = true;
                                            MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("Get Parameters OK!", "获取参数OK!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                        break;
                                    default: break;
                                }
                            }
                            catch (Exception exp) { MessageBox.Show(exp.ToString()); }
                        }
                        else
                        {
                            // Acknowledgement branch; unlike the data branch, it has no try/catch.
                            string hexStr = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                            string strTmp = @"HEX : " + hexStr + System.Environment.NewLine;
                            ConvertControl.AppendTrace("Rcp_NET_SET:" + (strTmp), Color.Black, ref rtxtRes);
                            switch (packet.Payload[0])
                            {
                                // Reply to btnSaveInfo_Click. The raw ASCII bytes "EXITTRANS" are
                                // sent without a ProtocolPacket frame and the result of Send is
                                // ignored. After a 200 ms pause and a message pump the user is
                                // told to reopen the view, and it closes.
                                case 0x1F://31
                                    if (!ADCommand.Send(System.Text.Encoding.UTF8.GetBytes("EXITTRANS")))
                                    {
                                    }
                                    System.Threading.Thread.Sleep(200);
                                    Application.DoEvents();
                                    MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("Save Parameters ok,\r\nif you want to set paramater, you must open this interface again!", "保存参数成功,\r\n如果要重新设置参数,\r\n请重新打开此界面设置!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Close();
                                    break;
                                case 0x11://17
                                    if (isConnectWifiSet == 0) isConnectWifiSet++;
                                    break;
                                case 0x12://18
                                    if (isConnectWifiSet == 1) isConnectWifiSet++;
                                    break;
                                case 0x13://19
                                    if (isConnectWifiSet == 2) isConnectWifiSet++;
                                    // After all three acknowledgements arrive in order, Save &
                                    // Reboot becomes visible. btnGetInfo_Click hides it again.
                                    if (isConnectWifiSet == 3)
                                    {
                                        btnSaveInfo.Visible = true;
                                        MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("Set Parameters OK!", "设置参数OK!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    break;
                                default: break;
                            }
                        }
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Maps stored bytes to combo indexes. The device mode is 1-based (1 → index 0 "Station", 2
        /// → index 1 "AP"), while cs, protocol, dns and heart are used directly as indexes. A value
        /// outside an item range throws from SelectedIndex.
        /// </summary>
        public void ShowParamPub(NetDevParamAPub paramAPub)
        {
            cmbMode.SelectedIndex = paramAPub.mode - 1;
            cmbServType.SelectedIndex = paramAPub.cs;
            cmbProtocol.SelectedIndex = paramAPub.protocol;
            // The port is stored little-endian in two bytes. For example, port[0]=0 and
            // port[1]=192 give 192*256+0 = 49152.
            txtProtocolPort.Text = "" + (paramAPub.port[1] * 256 + paramAPub.port[0]);
            cmbDns.SelectedIndex = paramAPub.dns;
            // The host name and heartbeat name are decoded with the code page they are written
            // with. Other fields are decoded as ASCII, so any byte above 127 is shown as '?'.
            txtHostIP.Text = System.Text.Encoding.ASCII.GetString(paramAPub.remoteip);
            txtHostName.Text = System.Text.Encoding.Default.GetString(paramAPub.hostname);

            cmbHeart.SelectedIndex = paramAPub.heart;
            // The heartbeat interval uses the same two-byte little-endian layout as the port.
            txtHeartticks.Text = "" + (paramAPub.heartticks[1] * 256 + paramAPub.heartticks[0]);
            txtHeartName.Text = System.Text.Encoding.Default.GetString(paramAPub.heartname);
        }

        /// <summary>
        /// Fixed-size byte arrays are decoded in full, so any zero padding after the text becomes
        /// NUL characters in the text boxes. SSID and password use UTF-8; the address fields use
        /// ASCII.
        /// </summary>
        public void ShowParamSta(NetDevParamASsid paramASta)
        {
            txtStaSSID.Text = System.Text.Encoding.UTF8.GetString(paramASta.ssid);
            txtStaPwd.Text = System.Text.Encoding.UTF8.GetString(paramASta.password);

            txtStaIp.Text = System.Text.Encoding.ASCII.GetString(paramASta.ip);
            txtStaGw.Text = System.Text.Encoding.ASCII.GetString(paramASta.gw);
            txtStaNetMask.Text = System.Text.Encoding.ASCII.GetString(paramASta.netmask);

            cmbStaAuthMode.SelectedIndex = paramASta.authmode;
            // Channels are stored 1-based and the combo box lists 1 to 13, so channel 11 selects
            // index 10.
            cmbStaChannel.SelectedIndex = paramASta.channel - 1;
            cmbStaDhcp.SelectedIndex = paramASta.dhcp;
        }

        public void ShowParamAp(NetDevParamASsid paramAAp)
        {
            txtAPSSID.Text = System.Text.Encoding.UTF8.GetString(paramAAp.ssid);
            txtAPPwd.Text = System.Text.Encoding.UTF8.GetString(paramAAp.password);

            txtAPIp.Text = System.Text.Encoding.ASCII.GetString(paramAAp.ip);
            txtAPGw.Text = System.Text.Encoding.ASCII.GetString(paramAAp.gw);
            txtAPNetMask.Text = System.Text.Encoding.ASCII.GetString(paramAAp.netmask);

            cmbAPAuthMode.SelectedIndex = paramAAp.authmode;
            cmbAPChannel.SelectedIndex = paramAAp.channel - 1;
            cmbAPDhcp.SelectedIndex = paramAAp.dhcp;
        }

        /// <summary>
        /// Inverse of ShowParamPub: it writes the control values into the passed struct. It runs
        /// before the packet is built, so a bad value stops the whole Set before anything is sent.
        /// </summary>
        public void SetParamPub(ref NetDevParamAPub paramAPub)
        {
            byte[] byteHostIP = System.Text.Encoding.Default.GetBytes(txtHostIP.Text.Trim());
            byte[] byteHostName = System.Text.Encoding.Default.GetBytes(txtHostName.Text.Trim());
            // An empty or non-numeric port text makes Convert.ToInt32 throw. Only the low 16 bits
            // are kept below: 70000 (0x11170) is stored as port[1]=0x11 and port[0]=0x70, which
            // reads back as 4464.
            int port = Convert.ToInt32(txtProtocolPort.Text);

            paramAPub.mode = (byte)(cmbMode.SelectedIndex + 1);
            paramAPub.cs = (byte)cmbServType.SelectedIndex;
            paramAPub.protocol = (byte)cmbProtocol.SelectedIndex;
            paramAPub.port[1] = (byte)(port >> 8); paramAPub.port[0] = (byte)port;
            paramAPub.dns = (byte)cmbDns.SelectedIndex;
            int index = 0;
            // The index carries over from the copy loop to the fill loop. Bytes past the new text
            // are zeroed, so a shorter value does not leave the tail of an older one in the
            // buffer.
            for (; index < byteHostIP.Length; index++) paramAPub.remoteip[index] = byteHostIP[index];
            for (; index < paramAPub.remoteip.Length; index++) paramAPub.remoteip[index] = 0;
            index = 0;
            for (; index < byteHostName.Length; index++) paramAPub.hostname[index] = byteHostName[index];
            for (; index < paramAPub.hostname.Length; index++) paramAPub.hostname[index] = 0;

            paramAPub.heart = (byte)(cmbHeart.SelectedIndex);
            // Same parsing and 16-bit truncation as the port above.
            int ticks = Convert.ToInt32(txtHeartticks.Text);
            paramAPub.heartticks[1] = (byte)(ticks >> 8); paramAPub.heartticks[0] = (byte)ticks;
            byte[] byteHeartName = System.Text.Encoding.Default.GetBytes(txtHeartName.Text.Trim());
            index = 0;
            for (; index < byteHeartName.Length; index++) paramAPub.heartname[index] = byteHeartName[index];
            for (; index < paramAPub.heartname.Length; index++) paramAPub.heartname[index] = 0;
        }

        /// <summary>
        /// Same copy-then-zero-fill pattern as SetParamPub. All five text fields are encoded as
        /// UTF-8 here, while ShowParamSta decodes the address fields as ASCII; for plain dotted
        /// addresses the two give the same bytes.
        /// </summary>
        public void SetParamSta(ref NetDevParamASsid paramASta)
        {
            byte[] byteSsid = System.Text.Encoding.UTF8.GetBytes(txtStaSSID.Text.Trim());
            byte[] byteKey = System.Text.Encoding.UTF8.GetBytes(txtStaPwd.Text.Trim());

            byte[] byteIp = System.Text.Encoding.UTF8.GetBytes(txtStaIp.Text.Trim());
            byte[] byteGw = System.Text.Encoding.UTF8.GetBytes(txtStaGw.Text.Trim());
            byte[] byteNetmask = System.Text.Encoding.UTF8.GetBytes(txtStaNetMask.Text.Trim());

            int index = 0;
            for (; index < byteSsid.Length; index++) paramASta.ssid[index] = byteSsid[index];
            for (; index < paramASta.ssid.Length; index++) paramASta.ssid[index] = 0;
            index = 0;
            for (; index < byteKey.Length; index++) paramASta.password[index] = byteKey[index];
            for (; index < paramASta.password.Length; index++) paramASta.password[index] = 0;

            paramASta.authmode = (byte)cmbStaAuthMode.SelectedIndex;
            // Turns the combo index back into the 1-based channel: index 10 becomes channel 11.
            paramASta.channel = (byte)(cmbStaChannel.SelectedIndex + 1);
            paramASta.dhcp = (byte)cmbStaDhcp.SelectedIndex;

            index = 0;
            for (; index < byteIp.Length; index++) paramASta.ip[index] = byteIp[index];
            for (; index < paramASta.ip.Length; index++) paramASta.ip[index] = 0;
            index = 0;
            for (; index < byteGw.Length; index++) paramASta.gw[index] = byteGw[index];
            for (; index < paramASta.gw.Length; index++) paramASta.gw[index] = 0;
            index = 0;
            for (; index < byteNetmask.Length; index++) paramASta.netmask[index] = byteNetmask[index];
            for (; index < paramASta.netmask.Length; index++) paramASta.netmask[index] = 0;
        }

        /// <summary>
        /// Mirrors SetParamSta for the AP controls and writes into the struct passed by reference,
        /// which btnSetInfo_Click passes as ParamAp.
        /// </summary>
        public void SetParamAp(ref NetDevParamASsid paramAAp)
        {
            byte[] byteSsid = System.Text.Encoding.UTF8.GetBytes(txtAPSSID.Text.Trim());
            byte[] byteKey = System.Text.Encoding.UTF8.GetBytes(txtAPPwd.Text.Trim());

            byte[] byteIp = System.Text.Encoding.UTF8.GetBytes(txtAPIp.Text.Trim());
            byte[] byteGw = System.Text.Encoding.UTF8.GetBytes(txtAPGw.Text.Trim());
            byte[] byteNetmask = System.Text.Encoding.UTF8.GetBytes(txtAPNetMask.Text.Trim());

            int index = 0;
            for (; index < byteSsid.Length; index++) paramAAp.ssid[index] = byteSsid[index];
            for (; index < paramAAp.ssid.Length; index++) paramAAp.ssid[index] = 0;
            index = 0;
            for (; index < byteKey.Length; index++) paramAAp.password[index] = byteKey[index];
            for (; index < paramAAp.password.Length; index++) paramAAp.password[index] = 0;

            paramAAp.authmode = (byte)cmbAPAuthMode.SelectedIndex;
            paramAAp.channel = (byte)(cmbAPChannel.SelectedIndex + 1);
            paramAAp.dhcp = (byte)cmbAPDhcp.SelectedIndex;

            index = 0;
            for (; index < byteIp.Length; index++) paramAAp.ip[index] = byteIp[index];
            for (; index < paramAAp.ip.Length; index++) paramAAp.ip[index] = 0;
            index = 0;
            for (; index < byteGw.Length; index++) paramAAp.gw[index] = byteGw[index];
            for (; index < paramAAp.gw.Length; index++) paramAAp.gw[index] = 0;
            index = 0;
            for (; index < byteNetmask.Length; index++) paramAAp.netmask[index] = byteNetmask[index];
            for (; index < paramAAp.netmask.Length; index++) paramAAp.netmask[index] = 0;
        }

        /// <summary>
        /// Fills the controls only; nothing is sent until Set is pressed. Mode index 1 selects AP,
        /// and its SelectedIndexChanged handler switches the visible group. Channel index 10 is
        /// channel 11, and STA auth index 4 is AUTH_WPA_WPA2_PSK.
        /// </summary>
        public void DefNDevParam()
        {
            cmbMode.SelectedIndex = 1;
            cmbProtocol.SelectedIndex = 0;
            cmbServType.SelectedIndex = 0;
            cmbDns.SelectedIndex = 0;
            txtProtocolPort.Text = "49152";
            txtHostIP.Text = "192.168.2.100";
            txtHostName.Text = "";

            txtStaSSID.Text = "your_ssid";
            txtStaPwd.Text = "your_pwd";
            cmbStaAuthMode.SelectedIndex = 4;
            cmbStaChannel.SelectedIndex = 10;
            cmbStaDhcp.SelectedIndex = 0;
            txtStaIp.Text = "192.168.2.116";
            txtStaNetMask.Text = "255.255.255.0";
            txtStaGw.Text = "192.168.2.1";

            // The AP name is built from the last six hex digits of the device MAC, for example
            // "ABCDEF012345" gives "AD-WIFI_012345". A shorter MAC, including the empty string
            // before any device-info reply, is appended as it is.
            txtAPSSID.Text = "AD-WIFI_" + (MAC.Length >= 12 ? MAC.Substring(6, 6) : MAC);
            txtAPPwd.Text = "";
            cmbAPAuthMode.SelectedIndex = 0;
            cmbAPChannel.SelectedIndex = 10;
            cmbAPDhcp.SelectedIndex = 1;
            txtAPIp.Text = "10.10.100.254";
            txtAPNetMask.Text = "255.255.255.0";
            txtAPGw.Text = "10.10.100.254";
        }


        public override void syncParameters()
        {
            // Defaults are loaded first, so the fields hold values even if some get replies never
            // come; replies that do arrive overwrite them.
            btnDefInfo_Click(btnDefInfo, new EventArgs());
            btnGetInfo_Click(btnGetInfo, new EventArgs());

            base.syncSleepDelay(-1);
        }

        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows only the STA group and index 1 only the AP group.
            grbSta.Visible = cmbMode.SelectedIndex == 0 || cmbMode.SelectedIndex == 2;
            grbAp.Visible = cmbMode.SelectedIndex == 1 || cmbMode.SelectedIndex == 2;
        }

        private void cmbServType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The host panel and the DNS choice are active only for "Client" (index 1). Host name
            // and host IP are mutually exclusive: DNS enabled allows the name, otherwise the IP.
            pnlHost.Visible = cmbServType.SelectedIndex > 0;
            cmbDns.Enabled = cmbServType.SelectedIndex > 0;
            txtHostName.Enabled = cmbDns.SelectedIndex > 0;
            txtHostIP.Enabled = !txtHostName.Enabled;
        }

        private void cmbDns_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtHostName.Enabled = cmbDns.SelectedIndex > 0;
            txtHostIP.Enabled = !txtHostName.Enabled;
        }

        private void cmbStaDhcp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Static address fields are editable only for "0-Station IP"; with DHCP the panel is
            // disabled but its values are still sent by SetParamSta.
            pnlStaLocalIP.Enabled = cmbStaDhcp.SelectedIndex == 0;
        }

        private void cmbHeart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval and name fields are shown only when the heartbeat is enabled. When
            // hidden, their text is still parsed and sent, so an empty interval still throws in
            // SetParamPub.
            pnlHeart.Visible = cmbHeart.SelectedIndex > 0;
        }

        /// <summary>
        /// Resets the get counter and locks Set, Def and Save before asking, so the later steps
        /// unlock only on a fresh, complete Get.
        /// </summary>
        private void btnGetInfo_Click(object sender, EventArgs e)
        {
            isConnectWifiGet = 0;
            btnSetInfo.Enabled = false;
            btnDefInfo.Enabled = false;
            btnSaveInfo.Visible = false;

            byte[] sendBytes = null;

            // Type 50 with the sub-code as the only payload byte requests one parameter block. The
            // three Sleep/DoEvents pairs after each send block this handler for about 120 ms while
            // letting queued UI messages run between requests.
            sendBytes = new ProtocolPacket((byte)184, (byte)50, new byte[1] { 17 }).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();

            sendBytes = new ProtocolPacket((byte)184, (byte)50, new byte[1] { 18 }).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();

            sendBytes = new ProtocolPacket((byte)184, (byte)50, new byte[1] { 19 }).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
        }

        private void btnSetInfo_Click(object sender, EventArgs e)
        {
            // Only the set counter is reset. Set stays enabled while the acknowledgements arrive,
            // so pressing it again restarts the count.
            isConnectWifiSet = 0;

            byte[] sendBytes = null;

            // Each block is rebuilt from the controls into the shared field and then sent as type
            // 49 with payload [sub-code, struct bytes…]. Sub-codes 17, 18 and 19 match the get
            // replies, and ParseRsp expects the acknowledgements in that order.
            List<byte> bytes = new List<byte>(); SetParamPub(ref ParamPub);
            bytes.Add(17); bytes.AddRange(BctConvert.StructToBytes(ParamPub));
            sendBytes = new ProtocolPacket((byte)184, (byte)49, bytes.ToArray()).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();

            bytes = new List<byte>(); SetParamSta(ref ParamSta);
            bytes.Add(18); bytes.AddRange(BctConvert.StructToBytes(ParamSta));
            sendBytes = new ProtocolPacket((byte)184, (byte)49, bytes.ToArray()).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();

            bytes = new List<byte>(); SetParamAp(ref ParamAp);
            bytes.Add(19); bytes.AddRange(BctConvert.StructToBytes(ParamAp));
            sendBytes = new ProtocolPacket((byte)184, (byte)49, bytes.ToArray()).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
            System.Threading.Thread.Sleep(40);
            Application.DoEvents();
        }

        private void btnDefInfo_Click(object sender, EventArgs e)
        {
            DefNDevParam();
        }

        private void btnSaveInfo_Click(object sender, EventArgs e)
        {
            // Type 49 with sub-code 31 asks the device to save. The window closes only when
            // ParseRsp receives the 0x1F acknowledgement; this handler waits 200 ms but does not
            // check for it.
            byte[] sendBytes = new ProtocolPacket((byte)184, (byte)49, new byte[] { 31 }).ToArray();
            RcpSendBytes(sendBytes);
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();
        }
    }
}
