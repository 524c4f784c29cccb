/*
 * Hosts a WinForms control that reads a Wi-Fi module's settings over the network with text
 * commands starting "AT+", shows them for editing, and writes back only what changed. A Get runs
 * GetWifiConfig, which fills the shared static OldWifiDevParam one query at a time and then clones
 * it into NewWifiDevParam for ShowNDevParam to display. A Set rebuilds NewWifiDevParam from the
 * controls through GetNDevParam. SetWifiConfig then compares it with OldWifiDevParam, sends a
 * command for each difference and copies each accepted value into OldWifiDevParam. Every exchange
 * goes through netTran: it starts listening in the constructor and is reconfigured in ControlLoad
 * before the button panel is enabled, and each request resets the idle counter that lets tmrClock
 * send an AT+W heartbeat. Close sends AT+Q and shuts netTran; the reboot path, the factory reset
 * path and the third failure all end there.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases;
using SOLRINIX.Network;

namespace SOLRINIX.NetConfig
{
    public partial class NetControlWAuto : BaseControl
    {
        /// <summary>
        /// Shared by every instance in the process: holds the values last read from, or accepted
        /// by, the device, and SetWifiConfig only sends fields where NewWifiDevParam differs from
        /// it.
        /// </summary>
        public static NetDevParamW OldWifiDevParam = new NetDevParamW();
        /// <summary>
        /// Target values: GetWifiConfig sets it to a clone of OldWifiDevParam, and every Set
        /// rebuilds it from the controls.
        /// </summary>
        public static NetDevParamW NewWifiDevParam = new NetDevParamW();

        private BctParam mBctParam = new BctParam();
        /// <summary>
        /// Carries every command and reply; it listens from the constructor on and is closed by
        /// Close, and nothing in this class reopens it.
        /// </summary>
        private NetTranW netTran = new NetTranW();

        /// <summary>
        /// Set once a model-type change has been written; nothing in this class clears it, so every
        /// later SetWifiConfig call stops right after the model-type step.
        /// </summary>
        private bool mIsReloadFlag = false;
        /// <summary>
        /// Counts failed Get and Set attempts together and is never reset in this class; the third
        /// failure closes the control.
        /// </summary>
        private int mErrorCount = 0;
        /// <summary>
        /// Idle timer ticks since the last request; SetConfig, GetConfig and GetConfigForNoData
        /// each zero it, which postpones the next heartbeat.
        /// </summary>
        private int intDelay = 0;

        public NetControlWAuto(BctParam bctParam)
        {
            mBctParam = bctParam;
            InitializeComponent();

            // Needs both the stored mBctParam and the controls created above: it writes lblStatus,
            // starts listening on the local endpoint and fills the form with defaults.
            InitBroadcast();
            InitInfo();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // Queued with BeginInvoke so the load finishes first and the reconfiguration runs
            // later from the message queue.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                Cursor.Current = Cursors.WaitCursor;
                // Lets the wait cursor take effect before the work below occupies the UI thread.
                Application.DoEvents();

                netTran.ReConfig(mBctParam);
                sendheartbeat();
                // The button panel starts disabled in the designer and becomes usable only after
                // netTran has been reconfigured for this device and the first heartbeat has been
                // sent.
                pnlButton.Enabled = true;

                Cursor.Current = Cursors.Default;
            }));
        }

        #region Method

        public override void ChangeLanguage()
        {
            // Any exception here, such as a result array that is too short, stops the relabelling
            // silently and leaves the remaining controls with their previous text.
            try
            {
                // The three arrays must stay index-aligned with each other and with the assignment
                // order below, because each control takes the next entry in turn.
                String[] englishs = { "Get", "Set", "Default", "Restore factory", "Reboot", "Pub Param Config"
                    , "STA Param Config", "AP Param Config", "NET Param Config", "SERIAL Param Config"
                    , "Model Type be changed, it will auto restore factory settings once."
                    , "Model Type", "Wifi Mode", "Protocol", "MAC", "Net Mode", "Host IP", "Protocol Port", "Count(<32)", "Delay(<255)", "Auth", "Encry", "SSID", "Key", "Allocation", "WAN IP", "WAN Mask", "WAN Gateway", "Mode", "Channel"
                    , "Auth", "Encry", "SSID", "Key"
                    , "DHCP", "LAN IP", "LAN Mask", "LAN Gateway", "Hide SSID"
                    , "Baudtate", "Parity/Data/Stop"
                    , "Disabled","Enabled","Lan Port","Wan Port"};

                String[] zhs = { "获取参数", "设置参数", "默认参数", "恢复出厂", "重启", "公共参数设置"
                    , "STA参数设置", "AP参数设置", "网络参数设置", "串口参数设置"
                    , "模块制式被修改后,将会自动恢复出厂设置一次."
                    , "模块制式", "模式", "网络协议", "MAC地址", "网络模式", "服务器地址", "协议端口", "最大连接数", "延时重连"
                    , "加密方式", "加密算法", "SSID", "密钥"
                    , "地址分配方式", "IP地址", "IP掩码", "IP网关", "模式选择", "信道选择"
                    , "加密方式", "加密算法", "SSID", "密钥"
                    ,"DHCP服务", "IP地址", "IP掩码", "IP网关", "隐藏SSID"
                    , "串口波特率", "校验/数据/停止"
                    ,"禁用网口","启用网口","直连电脑","连接路由器"};

                String[] zhts = { "獲取參數", "配置參數", "默認參數", "恢復出廠", "重啟", "公共參數配置"
                    , "STA參數配置", "AP參數配置", "網絡參數配置", "串行參數配置"
                    , "模塊制式被修改後,將會自動恢復出廠設置一次."
                    , "模塊制式", "模式", "網絡協議", "MAC地址", "網絡模式", "服務器地址", "協議端口", "最大連接數", "延時重連"
                    , "加密方式", "加密算法", "SSID", "密鑰"
                    , "地址分配方式", "IP地址", "IP掩碼", "IP網關", "模式選擇", "信道選擇"
                    , "加密方式", "加密算法", "SSID", "密鑰"
                    ,"DHCP服務", "IP地址", "IP掩碼", "IP網關", "隱藏SSID"
                    , "串行速率", "校驗/數據/停止"
                    ,"禁用網口","啟用網口","直連電腦","連接路由器"};

                // The result is read purely by position, so its length and order must match the
                // arrays above.
                String[] desStrings = IniSettings.LoadLanguage("net/netwauto", englishs, zhs, zhts);
                int i = 0;

                Text = IniSettings.GetLanguageString("NET SETTINGS(UW Version)", "网络参数配置(UW版)");
                btnGetInfo.Text = desStrings[i++];
                btnSetInfo.Text = desStrings[i++];
                btnDefInfo.Text = desStrings[i++];
                btnReload.Text = desStrings[i++];
                btnReboot.Text = desStrings[i++];

                grbPub.Text = desStrings[i++];
                grbSta.Text = desStrings[i++];
                grbAp.Text = desStrings[i++];
                // The entry at this position has no matching control on this page, so the counter
                // steps over it to keep the later labels aligned.
                i++;
                grbSerial.Text = desStrings[i++];

                lblModelTypeSymbol.Text = desStrings[i++];
                lblModelType.Text = desStrings[i++];
                lblPMode.Text = desStrings[i++];
                lblPProtocol.Text = desStrings[i++];
                lblPMac.Text = desStrings[i++];

                lblPServer.Text = desStrings[i++];
                lblPRemoteIP.Text = desStrings[i++];
                lblPRemotePort.Text = desStrings[i++];
                lblPMaxsk.Text = desStrings[i++];
                lblPTcpto.Text = desStrings[i++];

                lblSAuth.Text = desStrings[i++];
                lblSEncry.Text = desStrings[i++];
                lblSSSID.Text = desStrings[i++];
                lblSKey.Text = desStrings[i++];

                lblSIPMode.Text = desStrings[i++];
                lblSIP.Text = desStrings[i++];
                lblSMask.Text = desStrings[i++];
                lblSGateWay.Text = desStrings[i++];

                lblAMode.Text = desStrings[i++];
                lblAChannel.Text = desStrings[i++];
                lblAAuth.Text = desStrings[i++];
                lblAEncry.Text = desStrings[i++];
                lblASSID.Text = desStrings[i++];
                lblAKey.Text = desStrings[i++];

                lblAIPMode.Text = desStrings[i++];
                lblAIP.Text = desStrings[i++];
                lblAMask.Text = desStrings[i++];
                lblAGateWay.Text = desStrings[i++];
                lblPHidessid.Text = desStrings[i++];

                lblBaudRate.Text = desStrings[i++];
                lblComPara.Text = desStrings[i++];
            }
            catch { }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Each key check reveals a hidden part of the form: the serial group, the model-type
            // selector or the raw command panel. Nothing here hides them again.
            if (IniSettings.KeyContains("BAUDRATE"))
            {
                if (grbSerial.Visible == false) grbSerial.Visible = true;
            }
            if (IniSettings.KeyContains("NETCONFIG"))
            {
                if (cmbModelType.Enabled == false) cmbModelType.Enabled = true;
            }
            if (IniSettings.KeyContains("TEST"))
            {
                if (pnlSendTest.Visible == false) pnlSendTest.Visible = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape ends the device session before the base class handles the key.
                Close();
            }
            base.PassOnKeys(sender, e);
        }

        public override void Close()
        {
            // The timer is stopped first so that no tick sends a heartbeat through netTran after
            // it has been closed.
            tmrClock.Stop();
            // AT+Q is sent without waiting for a reply, just before the transport is closed.
            Byte[] buff = Encoding.Default.GetBytes("AT+Q" + Environment.NewLine);
            netTran.Send(mBctParam.RemoteIPE, buff);
            netTran.Close();
        }


        #endregion

        #region Private Method

        private void InitBroadcast()
        {
            lblStatus.Text = "Device IP:" + mBctParam.IP + "  MAC:" + mBctParam.MAC;

            // Listening starts in the constructor, so replies can arrive for every later request.
            netTran.Listen(mBctParam.LocalIPE.Address.ToString(), mBctParam.LocalIPE.Port);

            DefNDevParam();
        }

        private void InitInfo()
        {
        }

        /// <summary>
        /// 将Nsdk配置到界面控件
        /// </summary>
        public void ShowNDevParam(NetDevParamW para)
        {
            //公共
            if (para.FEPhy.Contains("off") || para.FEPhy == "")
            {
                // A blank or "off" FEPhy maps to WIFI and locks the selector. FVew is forced to
                // "Disable" on the passed object itself, so showing NewWifiDevParam changes it
                // too.
                cmbModelType.SelectedIndex = 0;
                para.FVew = "Disable";
                cmbModelType.Enabled = false;
            }
            else
            {
                // With FEPhy on, an FVew containing "Disable" selects WIFI+LAN and anything else
                // selects WIFI+WAN; GetNDevParam maps index 1 back to on/Enable and index 2 back
                // to on/Disable.
                if (para.FVew.Contains("Disable"))
                {
                    cmbModelType.SelectedIndex = 2;
                }
                else
                {
                    cmbModelType.SelectedIndex = 1;
                }
            }
            // Must come after the model type: changing the model type resets cmbPMode to its first
            // item through its handler, and this line then restores the device's mode.
            cmbPMode.Text = para.WMode;
            cmbPHide.Text = para.APHideSsid;
            txtPTcpto.Text = para.NetDelay;
            txtPMaxsk.Text = para.NetCount;
            cmbPServer.Text = para.NetMode;
            cmbPProtocol.Text = para.NetType;
            txtPRemotePort.Text = para.NetPort;
            txtPRemoteIP.Text = para.NetServerIP;

            //STA
            cmbSAuth.Text = para.STEncryption;
            cmbSEncry.Text = para.STAlgorithm;
            cmbSDHCP.Text = para.STAllocation;
            txtSSSID.Text = para.STSsid;
            txtSKey.Text = para.STPassword;
            txtSIP.Text = para.STIp;
            txtSMask.Text = para.STMask;
            txtSGateway.Text = para.STGateway;

            //Ap
            cmbAMode.Text = "11BGN";
            // AP mode and channel are always shown as 11BGN and Auto, whatever the device
            // reported, so a Set sends AT+WAP whenever the device holds other values.
            cmbAChannel.Text = "Auto";
            cmbAAuth.Text = para.APEncryption;
            cmbAEncry.Text = para.APAlgorithm;
            cmbADHCP.Text = para.APDhcp;
            txtASSID.Text = para.APSsid;
            txtAKey.Text = para.APPassword;
            txtAIP.Text = para.APIp;
            txtAMask.Text = para.APMask;
            txtAGateway.Text = para.APGateway;

            //SERIAL
            cmbBaudRate.Text = para.UBaud;
            cmbData.Text = para.UData;
            cmbStop.Text = para.UStop;
            cmbParity.Text = para.UParity;
        }

        /// <summary>
        /// 从界面控件读取Net参数
        /// </summary>
        public NetDevParamW GetNDevParam()
        {
            NetDevParamW para;
            para = new NetDevParamW();

            //模块制式
            para.WMode = cmbPMode.Text;
            para.APHideSsid = cmbPHide.Text;
            para.NetCount = txtPMaxsk.Text;
            para.NetDelay = txtPTcpto.Text;
            para.NetMode = cmbPServer.Text;
            para.NetType = cmbPProtocol.Text;
            para.NetPort = txtPRemotePort.Text;
            para.NetServerIP = txtPRemoteIP.Text;

            //STA
            para.STEncryption = cmbSAuth.Text;
            para.STAlgorithm = cmbSEncry.Text;
            para.STAllocation = cmbSDHCP.Text;
            para.STSsid = txtSSSID.Text;
            para.STPassword = txtSKey.Text;
            para.STIp = txtSIP.Text;
            para.STMask = txtSMask.Text;
            para.STGateway = txtSGateway.Text;

            //AP
            para.APMode = cmbAMode.Text;
            para.APChannel = cmbAChannel.Text;
            para.APEncryption = cmbAAuth.Text;
            para.APAlgorithm = cmbAEncry.Text;
            para.APDhcp = cmbADHCP.Text;
            para.APSsid = txtASSID.Text;
            para.APPassword = txtAKey.Text;
            para.APIp = txtAIP.Text;
            para.APMask = txtAMask.Text;
            para.APGateway = txtAGateway.Text;

            //制式
            para.FVew = (cmbModelType.SelectedIndex == 1) ? "Enable" : "Disable";
            // Index 0 gives off/Disable, index 1 gives on/Enable and index 2 gives on/Disable,
            // mirroring the mapping in ShowNDevParam.
            para.FEPhy = (cmbModelType.SelectedIndex > 0) ? "on" : "off";

            //SERIAL
            para.UBaud = cmbBaudRate.Text;
            para.UParity = cmbParity.Text;
            para.UData = cmbData.Text;
            para.UStop = cmbStop.Text;
            // Flow control is always NFC. The data, parity and stop values above are stored, but
            // SetWifiConfig only compares the baud rate.
            para.UFlowctrl = "NFC";
            // No control shows the registration ID, so the value from the last read is kept.
            para.EMid = OldWifiDevParam.EMid;

            return para;
        }

        /// <summary>
        /// 默认参数
        /// </summary>
        public void DefNDevParam()
        {
            // Starts from a fresh object, so every field not copied below keeps its NetDevParamW
            // default.
            NetDevParamW para = new NetDevParamW();

            //model,method default
            para.FEPhy = NewWifiDevParam.FEPhy;
            para.FVew = NewWifiDevParam.FVew;
            //wifi
            para.FEPhy = NewWifiDevParam.FEPhy;
            para.FVew = NewWifiDevParam.FVew;

            // Serial settings come from the current target, so after a Get the defaults keep the
            // device's serial values.
            para.UBaud = NewWifiDevParam.UBaud;
            para.UData = NewWifiDevParam.UData;
            para.UStop = NewWifiDevParam.UStop;
            para.UParity = NewWifiDevParam.UParity;
            // The suffix is the last four characters of the device MAC: a MAC of "ACCF23A1B2C3"
            // gives "PRISARIA_B2C3". The MAC must have at least four characters, or Substring
            // throws.
            para.APSsid = "PRISARIA_" + mBctParam.MAC.Substring(mBctParam.MAC.Length - 4, 4);

            para.EMid = "PRISARIA_" + mBctParam.MAC.Substring(mBctParam.MAC.Length - 4, 4);

            // Nothing is sent to the device here; only the controls change until Set is pressed.
            ShowNDevParam(para);
        }
        /// <summary>
        /// 配置参数
        /// </summary>
        public bool SetConfig(String confine)
        {
            // Writes wait five seconds for a reply by default.
            return SetConfig(confine, 5000);
        }

        /// <summary>
        /// 配置参数
        /// </summary>
        public bool SetConfig(String confine, int delaytime)
        {
            bool ret = false;
            String sendString = confine;
            String retString = String.Empty;

            // The command is logged in black before sending; only a reply that passes the check
            // below is logged, in green.
            ConvertControl.AppendTrace(sendString.Replace(Environment.NewLine, ""), System.Drawing.Color.Black, ref txtRes);

            // Zeroing the idle counter keeps the heartbeat from firing right after a request.
            intDelay = 0;
            ret = netTran.SendAndWaitRecv(mBctParam, ref retString, sendString, delaytime);
            // Any "+ok" anywhere in the reply counts as success, including a "+ok=" that carries
            // data.
            if (ret && retString.IndexOf("+ok") >= 0)
            {
                ConvertControl.AppendTrace(retString.Replace(Environment.NewLine, "") + Environment.NewLine, Color.Green, ref txtRes);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        public bool GetConfig(String confine, ref String[] ret)
        {
            // Reads wait up to fifty seconds by default, ten times the default timeout for writes.
            return GetConfig(confine, ref ret, 50000);
        }

        public bool GetConfig(String confine, ref String[] ret, int delaytime)
        {
            bool retlog = false;
            String sendString = confine;
            String retString = String.Empty;

            ConvertControl.AppendTrace(sendString.Replace(Environment.NewLine, ""), System.Drawing.Color.Black, ref txtRes);

            intDelay = 0;
            retlog = netTran.SendAndWaitRecv(mBctParam, ref retString, sendString, delaytime);
            // Requires "+ok=" rather than a bare "+ok", since the data after it is what gets
            // parsed. On failure ret is left untouched and still holds the fields of the previous
            // query.
            if (retlog && retString.IndexOf("+ok=") >= 0)
            {
                ConvertControl.AppendTrace(retString.Replace(Environment.NewLine, "") + Environment.NewLine, Color.Green, ref txtRes);
                // The reply is cut from "+ok=" on, spaces are removed, and the rest is split on
                // commas. For example, "+ok=115200, 8, 1, None, NFC" gives five fields.
                retString = retString.Remove(0, retString.IndexOf("+ok="));
                retString = retString.Replace("+ok=", "");
                ret = retString.Replace(" ", "").Split(',');
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Same exchange as SetConfig, but the caller must give the timeout; it is used for the
        /// reset and reboot commands.
        /// </summary>
        public bool GetConfigForNoData(String confine, int delaytime)
        {
            bool retlog = false;
            String sendString = confine;
            String retString = String.Empty;

            ConvertControl.AppendTrace(sendString.Replace(Environment.NewLine, ""), System.Drawing.Color.Black, ref txtRes);

            intDelay = 0;
            retlog = netTran.SendAndWaitRecv(mBctParam, ref retString, sendString, delaytime);
            if (retlog && retString.IndexOf("+ok") >= 0)
            {
                ConvertControl.AppendTrace(retString.Replace(Environment.NewLine, "") + Environment.NewLine, Color.Green, ref txtRes);
                return true;
            }
            else return false;
        }


        /// <summary>
        /// 得到参数
        /// </summary>
        public bool GetWifiConfig()
        {
            // A single array is reused for every query, and each successful GetConfig replaces it.
            // Indexing past a reply's field count throws out of this method, except inside the try
            // blocks shown.
            String[] strRet = new string[1];

            // Each query writes straight into OldWifiDevParam, so an early false leaves it partly
            // updated while NewWifiDevParam keeps its previous contents.
            if (!GetConfig("AT+WMODE", ref strRet)) return false;
            OldWifiDevParam.WMode = strRet[0];

            if (!GetConfig("AT+TMODE", ref strRet)) return false;
            OldWifiDevParam.TMode = strRet[0];

            // Expects at least five fields, in this order: baud, data, stop, parity and flow
            // control.
            if (!GetConfig("AT+UART", ref strRet)) return false;
            OldWifiDevParam.UBaud = strRet[0];
            OldWifiDevParam.UData = strRet[1];
            OldWifiDevParam.UStop = strRet[2];
            OldWifiDevParam.UParity = strRet[3];
            OldWifiDevParam.UFlowctrl = strRet[4];

            if (!GetConfig("AT+UARTF", ref strRet)) return false;
            OldWifiDevParam.UartF = strRet[0];

            if (!GetConfig("AT+HIDESSID", ref strRet)) return false;
            OldWifiDevParam.APHideSsid = strRet[0];

            if (!GetConfig("AT+NETP", ref strRet)) return false;
            OldWifiDevParam.NetType = strRet[0];
            OldWifiDevParam.NetMode = strRet[1];
            OldWifiDevParam.NetPort = strRet[2];
            OldWifiDevParam.NetServerIP = strRet[3];

            if (!GetConfig("AT+MAXSK", ref strRet)) return false;
            OldWifiDevParam.NetCount = strRet[0];

            if (!GetConfig("AT+TCPTO", ref strRet)) return false;
            OldWifiDevParam.NetDelay = strRet[0];

            if (!GetConfig("AT+WSSSID", ref strRet)) return false;
            OldWifiDevParam.STSsid = strRet[0];

            if (!GetConfig("AT+WSKEY", ref strRet)) return false;
            OldWifiDevParam.STEncryption = strRet[0];
            OldWifiDevParam.STAlgorithm = strRet[1];
            // When the reply has only two fields, the password becomes empty instead of the method
            // throwing.
            try { OldWifiDevParam.STPassword = strRet[2]; }
            catch { OldWifiDevParam.STPassword = ""; }

            if (!GetConfig("AT+WANN", ref strRet)) return false;
            OldWifiDevParam.STAllocation = strRet[0];
            OldWifiDevParam.STIp = strRet[1];
            OldWifiDevParam.STMask = strRet[2];
            OldWifiDevParam.STGateway = strRet[3];

            if (!GetConfig("AT+WAP", ref strRet)) return false;
            OldWifiDevParam.APMode = strRet[0];
            OldWifiDevParam.APSsid = strRet[1];
            OldWifiDevParam.APChannel = strRet[2];

            if (!GetConfig("AT+DHCPDEN", ref strRet)) return false;
            OldWifiDevParam.APDhcp = strRet[0];

            // Signal quality is optional: a failed query does not abort the read, and ESqy keeps
            // whatever it held.
            if (GetConfig("AT+WSQY", ref strRet))
            {
                OldWifiDevParam.ESqy = strRet[0];
            }

            if (!GetConfig("AT+WAKEY", ref strRet)) return false;
            OldWifiDevParam.APEncryption = strRet[0];
            OldWifiDevParam.APAlgorithm = strRet[1];
            try { OldWifiDevParam.APPassword = strRet[2]; } catch { OldWifiDevParam.APPassword = ""; }

            if (!GetConfig("AT+LANN", ref strRet)) return false;
            OldWifiDevParam.APIp = strRet[0];
            OldWifiDevParam.APMask = strRet[1];

            if (!GetConfig("AT+MID", ref strRet)) return false;
            OldWifiDevParam.EMid = strRet[0];

            // The try only absorbs exceptions, such as a reply that is too short; a false from any
            // of these three queries still returns false.
            try
            {
                if (!GetConfig("AT+FEPHY", ref strRet)) return false;
                OldWifiDevParam.FEPhy = strRet[0];

                if (!GetConfig("AT+FVEW", ref strRet)) return false;
                OldWifiDevParam.FVew = strRet[0];

                if (!GetConfig("AT+VEW", ref strRet)) return false;
                OldWifiDevParam.Vew = strRet[0];
            }
            catch
            {

            }

            // The target starts as a copy of what was read, with TMode and UartF forced to
            // "Through" and "disable". SetWifiConfig compares those two with these literals, not
            // with the device's values.
            NewWifiDevParam = (NetDevParamW)OldWifiDevParam.Clone();
            NewWifiDevParam.TMode = "Through";//默认透传模式
            NewWifiDevParam.UartF = "disable";//默认关闭串口回显

            return true;

        }

        /// <summary>
        /// 配置参数
        /// </summary>
        public bool SetWifiConfig()
        {
            // OldWifiDevParam is updated after each accepted write, so a retry after a failure
            // partway through only resends the fields that still differ.
            String comm = "";

            //model
            if (NewWifiDevParam.FEPhy != OldWifiDevParam.FEPhy)
            {
                // A model-type change is written first and marks the device for a factory reset.
                comm = NewWifiDevParam.FEPhy;
                if (!SetConfig("AT+FEPHY=" + comm)) return false;

                OldWifiDevParam.FEPhy = NewWifiDevParam.FEPhy;
                mIsReloadFlag = true;
            }

            //method WIFI only
            if (NewWifiDevParam.FEPhy == "on")
            {
                // The method setting is only written while the PHY is on. Only AT+FVEW decides
                // success; the result of AT+VEW is ignored.
                if (NewWifiDevParam.FVew != OldWifiDevParam.FVew)
                {
                    comm = NewWifiDevParam.FVew;
                    if (!SetConfig("AT+FVEW=" + comm)) return false;
                    SetConfig("AT+VEW=" + comm, 5000);
                    OldWifiDevParam.FVew = NewWifiDevParam.FVew;
                    mIsReloadFlag = true;
                }
            }

            // After a model-type change nothing else is written: the Reset button replaces Reboot,
            // and btnSetInfo_Click goes on to the factory reset.
            if (mIsReloadFlag)
            {
                btnReboot.Visible = false;
                btnReload.Visible = true;
                return true;
            }

            //模式
            if (NewWifiDevParam.WMode != OldWifiDevParam.WMode)
            {
                comm = NewWifiDevParam.WMode;
                if (!SetConfig("AT+WMODE=" + comm)) return false;
                OldWifiDevParam.WMode = NewWifiDevParam.WMode;
            }

            //透传
            if (NewWifiDevParam.TMode != "Through")
            {
                // This is compared with the literal rather than with OldWifiDevParam, so it runs
                // whenever the target is not "Through", whatever the device holds.
                comm = "Through";
                if (!SetConfig("AT+TMODE=" + comm)) return false;
            }


            //baudrate
            if (NewWifiDevParam.UBaud != OldWifiDevParam.UBaud)
            {
                // Only the baud rate comes from the target and the rest is fixed, so "9600" sends
                // "AT+UART=9600,8,1,None,NFC".
                comm = NewWifiDevParam.UBaud + "," + "8" + "," + "1" + "," + "None" + "," + "NFC";
                if (!SetConfig("AT+UART=" + comm)) return false;

                OldWifiDevParam.UBaud = NewWifiDevParam.UBaud;
            }

            //串口回显
            if (NewWifiDevParam.UartF != "disable")
            {
                comm = "disable";
                if (!SetConfig("AT+UARTF=" + comm)) return false;
            }

            //ssid broad
            if (NewWifiDevParam.APHideSsid != OldWifiDevParam.APHideSsid)
            {
                comm = NewWifiDevParam.APHideSsid;
                if (!SetConfig("AT+HIDESSID=" + comm)) return false;
            }

            //网络连接方式
            if (NewWifiDevParam.NetType != OldWifiDevParam.NetType || NewWifiDevParam.NetMode != OldWifiDevParam.NetMode
                || NewWifiDevParam.NetPort != OldWifiDevParam.NetPort || NewWifiDevParam.NetServerIP != OldWifiDevParam.NetServerIP)
            {
                // The field order matches what GetWifiConfig parses from AT+NETP: type, mode,
                // port, server IP. This write waits four seconds.
                comm = NewWifiDevParam.NetType + "," + NewWifiDevParam.NetMode + "," + NewWifiDevParam.NetPort + "," + NewWifiDevParam.NetServerIP;
                if (!SetConfig("AT+NETP=" + comm, 4000)) return false;

                OldWifiDevParam.NetType = NewWifiDevParam.NetType;
                OldWifiDevParam.NetMode = NewWifiDevParam.NetMode;
                OldWifiDevParam.NetPort = NewWifiDevParam.NetPort;
                OldWifiDevParam.NetServerIP = NewWifiDevParam.NetServerIP;
            }

            //网络连接数
            if (NewWifiDevParam.NetCount != OldWifiDevParam.NetCount)
            {
                comm = NewWifiDevParam.NetCount;
                if (!SetConfig("AT+MAXSK=" + comm)) return false;

                OldWifiDevParam.NetCount = NewWifiDevParam.NetCount;
            }

            //网络断线延时
            if (NewWifiDevParam.NetDelay != OldWifiDevParam.NetDelay)
            {
                comm = NewWifiDevParam.NetDelay;
                if (!SetConfig("AT+TCPTO=" + comm)) return false;

                OldWifiDevParam.NetDelay = NewWifiDevParam.NetDelay;
            }

            //Wifi:SSID
            if (NewWifiDevParam.STSsid != OldWifiDevParam.STSsid)
            {
                comm = NewWifiDevParam.STSsid;
                if (!SetConfig("AT+WSSSID=" + comm)) return false;

                OldWifiDevParam.STSsid = NewWifiDevParam.STSsid;
                // AT+WSSSIDA follows only a successful AT+WSSSID, and its result is ignored.
                SetConfig("AT+WSSSIDA=" + comm);
            }

            //ap:
            if (NewWifiDevParam.APSsid != OldWifiDevParam.APSsid || NewWifiDevParam.APMode != OldWifiDevParam.APMode || NewWifiDevParam.APChannel != OldWifiDevParam.APChannel)
            {
                // Mode, SSID and channel are sent in the same order that GetWifiConfig reads them
                // from AT+WAP.
                comm = NewWifiDevParam.APMode + "," + NewWifiDevParam.APSsid + "," + NewWifiDevParam.APChannel;
                if (!SetConfig("AT+WAP=" + comm)) return false;

                OldWifiDevParam.APMode = NewWifiDevParam.APMode;
                OldWifiDevParam.APSsid = NewWifiDevParam.APSsid;
                OldWifiDevParam.APChannel = NewWifiDevParam.APChannel;
            }

            //ap: lanip
            if (NewWifiDevParam.APIp != OldWifiDevParam.APIp || NewWifiDevParam.APMask != OldWifiDevParam.APMask)
            {
                comm = NewWifiDevParam.APIp + "," + NewWifiDevParam.APMask;
                if (!SetConfig("AT+LANN=" + comm)) return false;

                OldWifiDevParam.APIp = NewWifiDevParam.APIp;
                OldWifiDevParam.APMask = NewWifiDevParam.APMask;
            }

            //ap: dhcp
            if (NewWifiDevParam.APDhcp != OldWifiDevParam.APDhcp)
            {
                comm = NewWifiDevParam.APDhcp;
                if (!SetConfig("AT+DHCPDEN=" + comm)) return false;

                OldWifiDevParam.APDhcp = NewWifiDevParam.APDhcp;
            }

            //ap: key
            if (NewWifiDevParam.APEncryption != OldWifiDevParam.APEncryption || NewWifiDevParam.APAlgorithm != OldWifiDevParam.APAlgorithm || NewWifiDevParam.APPassword != OldWifiDevParam.APPassword)
            {
                // With algorithm NONE the password is left off, so an open AP sends "OPEN,NONE"
                // and a secured one sends "WPA2PSK,AES,12345678".
                if (NewWifiDevParam.APAlgorithm != "NONE")
                    comm = NewWifiDevParam.APEncryption + "," + NewWifiDevParam.APAlgorithm + "," + NewWifiDevParam.APPassword;
                else
                    comm = NewWifiDevParam.APEncryption + "," + NewWifiDevParam.APAlgorithm;

                if (!SetConfig("AT+WAKEY=" + comm)) return false;

                OldWifiDevParam.APEncryption = NewWifiDevParam.APEncryption;
                OldWifiDevParam.APAlgorithm = NewWifiDevParam.APAlgorithm;
                OldWifiDevParam.APPassword = NewWifiDevParam.APPassword;
            }

            //sta: key
            if (NewWifiDevParam.STEncryption != OldWifiDevParam.STEncryption || NewWifiDevParam.STAlgorithm != OldWifiDevParam.STAlgorithm || NewWifiDevParam.STPassword != OldWifiDevParam.STPassword)
            {
                if (NewWifiDevParam.STAlgorithm != "NONE")
                    comm = NewWifiDevParam.STEncryption + "," + NewWifiDevParam.STAlgorithm + "," + NewWifiDevParam.STPassword;
                else
                    comm = NewWifiDevParam.STEncryption + "," + NewWifiDevParam.STAlgorithm;

                if (!SetConfig("AT+WSKEY=" + comm)) return false;

                OldWifiDevParam.STEncryption = NewWifiDevParam.STEncryption;
                OldWifiDevParam.STAlgorithm = NewWifiDevParam.STAlgorithm;
                OldWifiDevParam.STPassword = NewWifiDevParam.STPassword;

                // AT+WSKEYA reuses the same argument, and its result is ignored.
                SetConfig("AT+WSKEYA=" + comm);
            }

            //sta: WanIP
            if (NewWifiDevParam.STAllocation != OldWifiDevParam.STAllocation || NewWifiDevParam.STIp != OldWifiDevParam.STIp || NewWifiDevParam.STMask != OldWifiDevParam.STMask || NewWifiDevParam.STGateway != OldWifiDevParam.STGateway)
            {
                if (NewWifiDevParam.STAllocation != "DHCP")
                    comm = NewWifiDevParam.STAllocation + "," + NewWifiDevParam.STIp + "," + NewWifiDevParam.STMask + "," + NewWifiDevParam.STGateway;
                else
                    comm = NewWifiDevParam.STAllocation;

                if (!SetConfig("AT+WANN=" + comm, 3000)) return false;

                OldWifiDevParam.STAllocation = NewWifiDevParam.STAllocation;
                OldWifiDevParam.STIp = NewWifiDevParam.STIp;
                OldWifiDevParam.STMask = NewWifiDevParam.STMask;
                OldWifiDevParam.STGateway = NewWifiDevParam.STGateway;
            }

            //sta: DNS
            if (NewWifiDevParam.STDns != OldWifiDevParam.STDns)
            {
                comm = NewWifiDevParam.STDns;
                // From here on results are ignored: OldWifiDevParam is updated even if the device
                // rejected the command.
                SetConfig("AT+WSDNS=" + comm);

                OldWifiDevParam.STDns = NewWifiDevParam.STDns;
            }

            //信号强度
            if (NewWifiDevParam.ESqy != OldWifiDevParam.ESqy)
            {
                // A fixed 100 is sent, not the target value.
                comm = "100";
                SetConfig("AT+WSQY=" + comm);

                OldWifiDevParam.ESqy = NewWifiDevParam.ESqy;
            }

            //网络注册ID
            if (NewWifiDevParam.EMid != OldWifiDevParam.EMid)
            {
                comm = NewWifiDevParam.EMid;
                SetConfig("AT+WRMID=" + comm);

                OldWifiDevParam.EMid = NewWifiDevParam.EMid;
            }

            return true;
        }

        private void sendheartbeat()
        {
            // Sent straight to the remote endpoint without waiting for a reply.
            Byte[] buff = Encoding.Default.GetBytes("AT+W" + Environment.NewLine);
            netTran.Send(mBctParam.RemoteIPE, buff);
        }

        #endregion

        #region Event Method

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Because of the post-increment, ticks that see 0 to 9 just return, and the eleventh
            // tick sees 10, resets the counter and sends. At the 1000 ms interval that is about
            // every eleven idle seconds.
            if (intDelay++ < 10) return;
            intDelay = 0;
            sendheartbeat();
        }

        private void btnGetInfo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            // The panel is enabled before reading and disabled again if the read fails.
            pnlInfomation.Enabled = true;


            if (GetWifiConfig())
            {
                ShowNDevParam(NewWifiDevParam);
                btnReboot.Enabled = true;
                btnSetInfo.Enabled = true;
                btnDefInfo.Enabled = true;
                MessageBox.Show(IniSettings.GetLanguageString("Get succeed,you can change the parameters.", "获取成功,你可以修改参数并设置。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The heartbeat timer starts only after the first successful read.
                if (!tmrClock.Enabled) tmrClock.Start();
            }
            else
            {
                pnlInfomation.Enabled = false;
                // The count is post-incremented and shared with Set: the first two failures only
                // warn, and the third closes the session.
                if (mErrorCount++ >= 2)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Get fail,please you broadcast and get again.", "获取失败,,再次搜索设备,请重新获取..."), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor.Current = Cursors.Default;
                    Close();
                    Cancel(sender, e);
                }
                else
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Get fail,please you get again.", "获取失败,请重新获取..."), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnSetInfo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            // Rebuilds the target from the controls on every Set. GetNDevParam never fills TMode,
            // UartF, STDns or ESqy, and copies EMid from the last read, so the TMode and UARTF
            // writes below always run after this button, and the STDns and ESqy branches run
            // whenever the last read left those fields set on OldWifiDevParam.
            NewWifiDevParam = (NetDevParamW)GetNDevParam().Clone();

            if (SetWifiConfig())
            {
                // SetWifiConfig sets this flag after a model-type write; the factory reset that
                // follows closes the control.
                if (mIsReloadFlag)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("you have changed important parameters, need to restore factory settings!", "有更改重要参数,需要恢复出厂设置!"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.DoEvents();
                    // Calls the reset handler directly; it sends AT+RELD and closes this control
                    // whatever the outcome.
                    btnReload_Click(btnReload, e);
                }
                else
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Set succeed, please reboot ...", "设置成功,请点击\"Reboot\"按钮重启设备..."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            else
            {
                // Uses the same shared counter as Get, so earlier Get failures count here too.
                if (mErrorCount++ >= 2)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Set fail,please you get again.", "设置失败,再次搜索设备,请重新设置..."), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor.Current = Cursors.Default;
                    Close();
                    Cancel(sender, e);
                }
                else
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Set fail,please you get again.", "设置失败,请重新设置..."), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnDefInfo_Click(object sender, EventArgs e)
        {
            DefNDevParam();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            // Ten-second timeout; success needs only "+ok" somewhere in the reply.
            if (GetConfigForNoData("AT+RELD", 10000))
            {
                MessageBox.Show("Restore factory succeed,if you want to set paramater, you must broadcast again.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Restore factory fail, you can reset power and broadcast again to check your settings.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
            // The session is closed whether or not the reset was confirmed.
            Close();
            this.Cancel(sender, e);
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            // Five-second timeout; as with the reset, this handler ends with Close either way.
            if (GetConfigForNoData("AT+Z", 5000))
            {
                MessageBox.Show("Reboot succeed,if you want to set paramater, you must broadcast again.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Reboot fail, you can reset power and broadcast again to check your settings.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
            Close();
            this.Cancel(sender, e);
        }

        private void cmbPServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is Server; only Client, at index 1, shows the remote IP panel.
            this.pnlRemoteServer.Visible = (cmbPServer.SelectedIndex > 0);
        }


        private void cmbModelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbPMode.Enabled = true;
            // Going through -1 forces a real index change, so cmbPMode_SelectedIndexChanged runs
            // even when the mode was already 0 and reapplies the layout for the new model type.
            cmbPMode.SelectedIndex = -1;
            cmbPMode.SelectedIndex = 0;
            pnlStaWifi.Visible = true;
            switch (cmbModelType.SelectedIndex)
            {
                case 0: //disable wifi
                    break;
                case 1: //enable wifi+wan
                    // WIFI+WAN locks the mode at AP and swaps the STA wifi panel for the WAN
                    // panel; the mode handler run just above has already done the same.
                    cmbPMode.Enabled = false;
                    pnlStaWifi.Visible = false;
                    pnlStaWan.Visible = true;
                    break;
                case 2: //enable wifi+lan
                    break;
            }
        }


        private void cmbSDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is static, and only then are IP, mask and gateway editable; choosing DHCP
            // disables them.
            txtSIP.Enabled = txtSMask.Enabled = txtSGateway.Enabled = (cmbSDHCP.SelectedIndex == 0);
        }

        private void cmbPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both groups are shown first and then narrowed for the current model type.
            grbSta.Visible = true;
            grbAp.Visible = true;

            switch (cmbModelType.SelectedIndex)
            {
                case 0: //disable wifi
                    // For WIFI, STA mode (index 1) shows only the STA group and AP mode (index 0)
                    // shows only the AP group.
                    grbSta.Visible = (cmbPMode.SelectedIndex == 1);
                    grbAp.Visible = (cmbPMode.SelectedIndex == 0);
                    break;
                case 1: //enable wifi+wan
                    // When the mode was STA, this re-enters the handler once; the nested run sets
                    // 0 again, which is no change and raises no further event.
                    cmbPMode.SelectedIndex = 0;
                    cmbPMode.Enabled = false;
                    pnlStaWifi.Visible = false;
                    pnlStaWan.Visible = true;
                    break;
                case 2: //enable wifi+lan
                    grbSta.Visible = (cmbPMode.SelectedIndex == 1);
                    // WIFI+LAN keeps the AP group visible for its LAN panel and hides only the AP
                    // wifi panel in STA mode.
                    pnlApWifi.Visible = (cmbPMode.SelectedIndex == 0);
                    break;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Prefix and command are joined, and a line break is added only when the command box
            // is not empty, so the defaults send "AT+HIDESSID" plus a newline. No reply is
            // awaited.
            Byte[] buff = Encoding.Default.GetBytes(txtSend.Text + txtSend2.Text + (txtSend2.Text.Length > 0 ? Environment.NewLine : ""));
            netTran.Send(mBctParam.RemoteIPE, buff);
        }

        #endregion

    }
}
