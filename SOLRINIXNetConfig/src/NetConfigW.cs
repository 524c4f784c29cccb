/*
 * Reads and writes a wifi module's settings by sending text commands through a BctBroadcast
 * created for the local address, and shows them in the form's tabs. GetWifiConfig sends a fixed
 * series of queries through GetConfig and fills the static OldWifiDevParam, then clones it into
 * NewWifiDevParam for ShowNDevParam to display. SetWifiConfig compares NewWifiDevParam, built from
 * the form by GetNDevParam, with OldWifiDevParam and sends a set command only for groups that
 * differ. Every exchange goes through SendToReceiveLine, which waits on the UI thread until
 * ReceiveData, reached from the InfoReceived event, raises a flag or the time runs out. Set,
 * Default and Reboot start disabled and are only enabled by a successful Get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.NetBroadcast;

namespace SOLRINIX.NetConfig {
  public partial class NetConfigW : BaseForm {
    /// <summary>
    /// Static, so every window of this type shares them: Old is the baseline read from the device
    /// and updated as set commands succeed, New holds the values to be written.
    /// </summary>
    public static NetDevParamW OldWifiDevParam = new NetDevParamW();
    public static NetDevParamW NewWifiDevParam = new NetDevParamW();

    /// <summary>
    /// Supplies LocalIPE and RemoteIPE to every TransData call, so it must be assigned by
    /// SetLocalNetBctParam before anything is sent.
    /// </summary>
    private BctParam mLocalNetBctParam;
    private BctBroadcast mCurrentBroadcast = null;
    private Form mParentForm = null;
    private byte[] SendBuff = new byte[1024];
    /// <summary>
    /// Replaced by ReceiveData with the latest reply array; SendToReceiveLine decodes it once the
    /// flag is raised.
    /// </summary>
    private byte[] RecvBuff = new byte[1024];
    /// <summary>
    /// Handshake between SendToReceiveLine, which clears it before sending and polls it, and
    /// ReceiveData, which raises it.
    /// </summary>
    private bool SendToReceiveFlag = false;
    /// <summary>
    /// Tick counter for tmrClock_Tick; SendToReceiveLine resets it on each command, so the periodic
    /// "AT+W" is only sent after a stretch with no commands.
    /// </summary>
    private int intDelay = 0;
    #region Control Code
    /// <summary>   
    /// 构造函数
    /// </summary>   
    /// <param name="bctParam">本机网卡广播参数</param>  
    public NetConfigW(BctParam bctParam) {
      // InitializeComponent must come before SetLocalNetBctParam, which writes lblStatus and
      // txtPMac. The handler is attached before Start and Broadcast are called, so that replies
      // can reach mCurrentBroadcast_InfoReceived.
      InitializeComponent();
      mCurrentBroadcast = new BctBroadcast(bctParam.LocalIPE.Address.ToString(), BctType.Broadcast);
      mCurrentBroadcast.InfoReceived += new BctInfoEventHandler(mCurrentBroadcast_InfoReceived);
      mCurrentBroadcast.Start();
      mCurrentBroadcast.Broadcast();
      SetLocalNetBctParam(bctParam);
    }

    /// <summary>   
    /// 构造函数
    /// </summary>   
    /// <param name="bctParam">本机网卡广播参数</param>  
    /// <param name="parent">跟随移动的父窗体</param>  
    public NetConfigW(BctParam bctParam, Form parent) {
      // Keeping the parent lets NetConfigW_Move move it along with this window; the one-argument
      // constructor leaves it null, and then moving does nothing.
      mParentForm = parent;
      InitializeComponent();
      mCurrentBroadcast = new BctBroadcast(bctParam.LocalIPE.Address.ToString(), BctType.Broadcast);
      mCurrentBroadcast.InfoReceived += new BctInfoEventHandler(mCurrentBroadcast_InfoReceived);
      mCurrentBroadcast.Start();
      mCurrentBroadcast.Broadcast();
      SetLocalNetBctParam(bctParam);
    }

    /// <summary>
    /// Control.Invoke runs each branch on the UI thread. Because SendToReceiveLine spins with
    /// Application.DoEvents, these marshalled calls are processed during that loop, and that is how
    /// its flag gets raised. A SendRecv event is answered with "+ok", followed by a 200 ms pause
    /// that keeps pumping messages; a SendRecvResult event hands the payload on to ReceiveData.
    /// </summary>
    void mCurrentBroadcast_InfoReceived(object sender, BctInfoEventArgs e) {
      if (e.Comm == BctComm.SendRecv) {
        this.Invoke(new MethodInvoker(() => {
          mCurrentBroadcast.TransData(mLocalNetBctParam.LocalIPE, mLocalNetBctParam.RemoteIPE, System.Text.Encoding.Default.GetBytes("+ok"));
          Application.DoEvents();
          System.Threading.Thread.Sleep(200);
          Application.DoEvents();
        }));
      }
      else if (e.Comm == BctComm.SendRecvResult) {
        this.Invoke(new MethodInvoker(() => {
          DataReceivedPara(e.IPEndPoint, e.Data);
        }));
      }
    }

    private void NetConfigW_FormClosing(object sender, FormClosingEventArgs e) {
      // The timer is stopped first so that no "AT+W" is sent after "AT+Q" and after the
      // broadcaster has been set to null.
      tmrClock.Stop();
      mCurrentBroadcast.TransData(mLocalNetBctParam.LocalIPE, mLocalNetBctParam.RemoteIPE, System.Text.Encoding.Default.GetBytes("AT+Q" + Environment.NewLine));
      mCurrentBroadcast.Close();
      mCurrentBroadcast.Suspend();
      mCurrentBroadcast = null;
    }

    public override void PassOnKeys(object sender, System.Windows.Forms.KeyEventArgs e) {
      // Each key is passed to IniSettings. When it reports that "test" has been typed, the hidden
      // raw-command panel is shown; it stays shown once visible.
      IniSettings.KeyInput(e.KeyCode);
      base.PassOnKeys(sender, e);
      if (IniSettings.KeyContains("test")) {
        if (!pnlSendTest.Visible)
          pnlSendTest.Visible = true;
      }
    }
    public override void ControlLoad(object sender, EventArgs e) {
      base.ControlLoad(sender, e);

    }
    #endregion

    #region Private Functions
    public override void ChangeLanguage() {
 	    try {
        // The three arrays have 34 entries each, and their order must match the order of the
        // assignments below, which walk index from 0 to 33. Adding a label means inserting its
        // text at the same position in all three arrays.
        string[] ordEn = {"Get Settings", "Set Settings", "Default Settings", "Pub Parameters","STA Parameters", "AP Parameters"
                          , "Type", "Wifi Mode", "Protocol", "MAC", "Net Mode", "Host IP", "Protocol Port", "Count(<32)", "Delay(<255)", "Auth", "Encry"
                          , "SSID", "Key", "Allocation", "WAN IP", "WAN Mask", "WAN Gateway", "Mode", "Channel", "Auth", "Encry"
                          , "SSID", "Key", "DHCP", "LAN IP", "LAN Mask", "LAN Gateway", "Hide SSID"};
        string[] ordCh = { "获取参数", "设置参数", "默认参数", "公共参数", "STA参数", "AP参数"
                          , "类型", "模式", "网络协议", "MAC地址", "网络模式", "服务器地址", "协议端口", "最大连接数", "延时重连", "加密方式", "加密算法"
                          , "SSID", "密钥", "地址分配方式", "IP地址", "IP掩码", "IP网关", "模式选择", "信道选择", "加密方式", "加密算法"
                          , "SSID", "密钥", "DHCP服务", "IP地址", "IP掩码", "IP网关", "隐藏SSID"};
        string[] ordTw = { "獲取參數", "配置參數", "默認參數", "公共參數", "STA參數", "AP參數"
                          , "類型", "模式", "網絡協議", "MAC地址", "網絡模式", "服務器地址", "協議端口", "最大連接數", "延時重連", "加密方式", "加密算法"
                          , "SSID", "密鑰", "地址分配方式", "IP地址", "IP掩碼", "IP網關", "模式選擇", "信道選擇", "加密方式", "加密算法"
                          , "SSID", "密鑰", "DHCP服務", "IP地址", "IP掩碼", "IP網關", "隱藏SSID"};
        // LoadLanguage picks one of the three arrays under the key "net/wtparameters". If the
        // result is too short, the catch below stops the assignments at the first missing entry
        // and leaves the remaining captions as they were.
        string[] temp = IniSettings.LoadLanguage("net/wtparameters", ordEn, ordCh, ordTw);
        int index = 0;
        this.Text = IniSettings.GetLanguageString("NET SETTINGS(WIFI)", "网络参数配置(WIFI版)");
        btnGetInfo.Text = temp[index++];
        btnSetInfo.Text = temp[index++];
        btnDefInfo.Text = temp[index++];
        tabPublic.Text = temp[index++];
        tabSta.Text = temp[index++];
        tabAp.Text = temp[index++];
        lblPType.Text = temp[index++];
        lblPMode.Text = temp[index++];
        lblPProtocol.Text = temp[index++];
        lblPMac.Text = temp[index++];
        lblPServer.Text = temp[index++];
        lblPRemoteIP.Text = temp[index++];
        lblPRemotePort.Text = temp[index++];
        lblPMaxsk.Text = temp[index++];
        lblPTcpto.Text = temp[index++];
        lblSAuth.Text = temp[index++];
        lblSEncry.Text = temp[index++];
        lblSSSID.Text = temp[index++];
        lblSKey.Text = temp[index++];
        lblSIPMode.Text = temp[index++];
        lblSIP.Text = temp[index++];
        lblSMask.Text = temp[index++];
        lblSGateWay.Text = temp[index++];
        lblAMode.Text = temp[index++];
        lblAChannel.Text = temp[index++];
        lblAAuth.Text = temp[index++];
        lblAEncry.Text = temp[index++];
        lblASSID.Text = temp[index++];
        lblAKey.Text = temp[index++];
        lblAIPMode.Text = temp[index++];
        lblAIP.Text = temp[index++];
        lblAMask.Text = temp[index++];
        lblAGateWay.Text = temp[index++];
        lblPHidessid.Text = temp[index++];
      } catch {
      }
    }
    #endregion

    #region Public Functions
    public void DataReceivedPara(IPEndPoint iep, byte[] data) {
      // The sender's endpoint is ignored; any reply counts, whoever sent it.
      ReceiveData(data);
    }
    /// <summary>
    /// 设置本机网卡参数
    /// </summary>
    public void SetLocalNetBctParam(BctParam bctParam) {
      // The MAC also goes into the read-only txtPMac, whose last four characters DefNDevParam uses
      // for the default SSID.
      mLocalNetBctParam = bctParam;
      lblStatus.Text = IniSettings.GetLanguageString("Current IP:", "当前IP:") + mLocalNetBctParam.IP + "  " + IniSettings.GetLanguageString("MAC:", "MAC:") + mLocalNetBctParam.MAC;
      txtPMac.Text = mLocalNetBctParam.MAC;
    }

    /// <summary>
    /// 显示无线设备参数
    /// </summary>
    public void ShowNDevParam(NetDevParamW para) {
      //公共参数
      cmbPType.SelectedIndex = 0;
      // Setting Text on these drop-down lists fires their SelectedIndexChanged handlers, so this
      // line swaps the STA/AP tab, and the Server and IP Mode lines below enable or disable the
      // remote IP and STA address boxes.
      cmbPMode.Text = para.WMode;
      cmbPHide.Text = para.APHideSsid;
      txtPTcpto.Text = para.NetDelay;
      txtPMaxsk.Text = para.NetCount;
      cmbPServer.Text = para.NetMode;
      cmbPProtocol.Text = para.NetType;
      txtPRemotePort.Text = para.NetPort;
      txtPRemoteIP.Text = para.NetServerIP;
      //STA参数
      cmbSAuth.Text = para.STEncryption;
      // The Auth boxes carry the Encryption fields and the Encry boxes carry the Algorithm fields,
      // here and in GetNDevParam.
      cmbSEncry.Text = para.STAlgorithm;
      cmbSDHCP.Text = para.STAllocation;
      txtSSSID.Text = para.STSsid;
      txtSKey.Text = para.STPassword;
      txtSIP.Text = para.STIp;
      txtSMask.Text = para.STMask;
      txtSGateway.Text = para.STGateway;
      //AP参数
      cmbAMode.Text = "11BGN";
      cmbAChannel.Text = "Auto";
      cmbAAuth.Text = para.APEncryption;
      cmbAEncry.Text = para.APAlgorithm;
      cmbADHCP.Text = para.APDhcp;
      txtASSID.Text = para.APSsid;
      txtAKey.Text = para.APPassword;
      txtAIP.Text = para.APIp;
      txtAMask.Text = para.APMask;
      txtAGateway.Text = para.APGateway;
    }

    /// <summary>
    /// 获取无线设备参数
    /// </summary>
    public NetDevParamW GetNDevParam() {
      // Fields that have no control on the form, except EMid, keep the values a new NetDevParamW
      // starts with.
      NetDevParamW para = new NetDevParamW();
      //公共参数
      para.WMode = cmbPMode.Text;
      para.APHideSsid = cmbPHide.Text;
      para.NetCount = txtPMaxsk.Text;
      para.NetDelay = txtPTcpto.Text;
      para.NetMode = cmbPServer.Text;
      para.NetType = cmbPProtocol.Text;
      para.NetPort = txtPRemotePort.Text;
      para.NetServerIP = txtPRemoteIP.Text;
      //STA参数
      para.STEncryption = cmbSAuth.Text;
      para.STAlgorithm = cmbSEncry.Text;
      para.STAllocation = cmbSDHCP.Text;
      para.STSsid = txtSSSID.Text;
      para.STPassword = txtSKey.Text;
      para.STIp = txtSIP.Text;
      para.STMask = txtSMask.Text;
      para.STGateway = txtSGateway.Text;
      //AP参数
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
      // No control shows the registration ID, so the value from the last read is kept.
      para.EMid = OldWifiDevParam.EMid;
      return para;
    }
    /// <summary>
    /// 默认无线设备参数
    /// </summary>
    public void DefNDevParam() {
      // Only the form changes; nothing reaches the device until Set is pressed.
      NetDevParamW para = new NetDevParamW();
      string mac = txtPMac.Text.Trim();
      // Appends "_" and the last four MAC characters to the default SSID; if the box ends in
      // "9A7F", the suffix is "_9A7F". If the box holds fewer than four characters, Substring
      // throws ArgumentOutOfRangeException.
      para.APSsid = para.APSsid + "_" + mac.Substring(mac.Length - 4, 4);
      ShowNDevParam(para);
    }

    /// <summary>
    /// 此方法比较重要，在得到数据回应时调用，以通知此方法，设备已应答
    /// </summary>
    /// <param name="data"></param>
    private void ReceiveData(byte[] data) {
      // Only the latest reply is kept: if two arrive before the waiting loop checks the flag, the
      // first one is lost.
      RecvBuff = data;
      SendToReceiveFlag = true;
      // Prepending puts the newest reply at the top of the test panel's result box.
      txtRes.Text = System.Text.Encoding.Default.GetString(data) + txtRes.Text;
    }
    /// <summary>
    /// 模块串口发透传送数据，等待模块的回复
    /// </summary>
    /// <param name="rcvData">返回被模块过滤的数据</param>
    /// <param name="sndData">透传到模块的指令</param>
    /// <returns>返回是否传送正确</returns>
    private bool SendToReceiveLine(ref string rcvData, string sndData, int delaytime) {
      // Resetting the counter restarts the idle count that tmrClock_Tick uses before it sends
      // "AT+W".
      intDelay = 0;
      int outtime = 0;
      try {
        //初始化接收状态
        Application.DoEvents();
        // Cleared after the first DoEvents, so that a reply already queued from an earlier command
        // cannot be taken as the answer to this one.
        SendToReceiveFlag = false;

        //发送数据
        SendBuff = System.Text.Encoding.Default.GetBytes(sndData + Environment.NewLine);
        mCurrentBroadcast.TransData(mLocalNetBctParam.LocalIPE, mLocalNetBctParam.RemoteIPE, SendBuff);
        while (!SendToReceiveFlag) {
          System.Threading.Thread.Sleep(10);
          Application.DoEvents();
          outtime++;
          // Each pass sleeps about 10 ms, so a delaytime of 3000 allows about 300 passes, or
          // roughly 3 s plus the time DoEvents takes. Any delaytime below 20 gives up after the
          // first pass. On a timeout, rcvData keeps the value the caller passed in.
          if (outtime >= delaytime / 10)
            return false;
        }
        rcvData = System.Text.Encoding.Default.GetString(RecvBuff);
        // Line breaks are removed so that the "+ok" checks and the comma split in GetConfig see a
        // single line.
        rcvData = rcvData.Replace("\n", "");
        rcvData = rcvData.Replace("\r", "");
        return true;
      } catch (Exception ex) {
        MessageBox.Show(ex.ToString());
        return false;
      }
    }

    /// <summary>
    /// 设置设备参数
    /// </summary>
    /// <param name="confine">设备指令</param>
    /// <returns></returns>
    public bool SetConfig(string confine) {
      // Uses 3000 ms as the default wait.
      return SetConfig(confine, 3000);
    }

    /// <summary>
    /// 设置设备参数
    /// </summary>
    /// <param name="confine">设备指令</param>
    /// <param name="delaytime">延时时间</param>
    /// <returns></returns>
    public bool SetConfig(string confine, int delaytime) {
      bool OkRe = false;
      string sndConfine = confine;
      string rcvData = "";

      OkRe = SendToReceiveLine(ref rcvData, sndConfine, delaytime);
      // A query-style reply "+ok=..." also passes, since only "+ok" is searched for.
      if (OkRe && rcvData.IndexOf("+ok") >= 0)
        return true;
      else
        return false;
    }


    /// <summary>
    /// 获取设备参数
    /// </summary>
    /// <param name="confine">设备指令</param>
    /// <param name="ret">回复数据的数组</param>
    /// <returns></returns>
    public bool GetConfig(string confine, ref string[] ret) {
      // Uses 2000 ms as the default wait, shorter than SetConfig's.
      return GetConfig(confine, ref ret, 2000);
    }

    /// <summary>
    /// 获取设备参数
    /// </summary>
    /// <param name="confine">设备指令</param>
    /// <param name="ret">回复数据的数组</param>
    /// <param name="delaytime">延时时间</param>
    /// <returns></returns>
    public bool GetConfig(string confine, ref string[] ret, int delaytime) {
      bool OkRe = false;
      string sndConfine = confine;
      string rcvData = "";


      OkRe = SendToReceiveLine(ref rcvData, sndConfine, delaytime);
      if (OkRe && rcvData.IndexOf("+ok=") >= 0) {
        // Only a reply holding "+ok=" is parsed; the text before it is dropped.
        rcvData = rcvData.Remove(0, rcvData.IndexOf("+ok="));
        // Example: "+ok= A, B ,C" becomes A,B,C and splits into three entries. Spaces are removed
        // everywhere, including inside values such as an SSID. An empty payload "+ok=" gives one
        // empty string.
        rcvData = rcvData.Replace("+ok=", "");
        ret = rcvData.Replace(" ", "").Split(new char[] { ',' });
        return true;
      } else
        return false;
    }
    /// <summary>
    /// 获取数据，有"+ok"返回为真
    /// </summary>
    /// <param name="confine"></param>
    /// <param name="delaytime"></param>
    /// <returns></returns>
    public bool GetConfigForNoData(string confine, int delaytime) {
      // The same test as SetConfig, but with the timeout chosen by the caller; the reboot button
      // uses it.
      bool OkRe = false;
      string sndConfine = confine;
      string rcvData = "";


      OkRe = SendToReceiveLine(ref rcvData, sndConfine, delaytime);
      if (OkRe && rcvData.IndexOf("+ok") >= 0) {
        return true;
      } else
        return false;
    }
    /// <summary>
    /// 获取模块设置
    /// </summary>
    /// <returns></returns>
    public bool GetWifiConfig() {
      // Queries go out one at a time in a fixed order and stop at the first failure, which leaves
      // OldWifiDevParam partly updated. Each reply's fields are read by position, so the indexes
      // below follow the field order of each reply.
      string[] ret = new string[1];
      //获取当前参数
      if (!GetConfig("AT+WMODE", ref ret))
        return false;
      OldWifiDevParam.WMode = ret[0];
      if (!GetConfig("AT+TMODE", ref ret))
        return false;
      OldWifiDevParam.TMode = ret[0];
      if (!GetConfig("AT+UART", ref ret))
        return false;
      OldWifiDevParam.UBaud = ret[0];
      if (!GetConfig("AT+UARTF", ref ret))
        return false;
      OldWifiDevParam.UartF = ret[0];
      if (!GetConfig("AT+HIDESSID", ref ret))
        return false;
      OldWifiDevParam.APHideSsid = ret[0];
      if (!GetConfig("AT+NETP", ref ret))
        return false;
      OldWifiDevParam.NetType = ret[0];
      OldWifiDevParam.NetMode = ret[1];
      OldWifiDevParam.NetPort = ret[2];
      OldWifiDevParam.NetServerIP = ret[3];
      if (!GetConfig("AT+MAXSK", ref ret))
        return false;
      OldWifiDevParam.NetCount = ret[0];
      if (!GetConfig("AT+TCPTO", ref ret))
        return false;
      OldWifiDevParam.NetDelay = ret[0];
      if (!GetConfig("AT+WSSSID", ref ret))
        return false;
      OldWifiDevParam.STSsid = ret[0];
      if (!GetConfig("AT+WSKEY", ref ret))
        return false;
      OldWifiDevParam.STEncryption = ret[0];
      OldWifiDevParam.STAlgorithm = ret[1];
      // The key reply may lack a third field, for example when there is no password; the catch
      // stores an empty password in that case.
      try {
        OldWifiDevParam.STPassword = ret[2];
      } catch {
        OldWifiDevParam.STPassword = "";
      }
      // WANN and LANN are given 4000 ms instead of the 2000 ms default.
      if (!GetConfig("AT+WANN", ref ret, 4000))
        return false;
      OldWifiDevParam.STAllocation = ret[0];
      OldWifiDevParam.STIp = ret[1];
      OldWifiDevParam.STMask = ret[2];
      OldWifiDevParam.STGateway = ret[3];
      if (!GetConfig("AT+WAP", ref ret))
        return false;
      OldWifiDevParam.APMode = ret[0];
      OldWifiDevParam.APSsid = ret[1];
      OldWifiDevParam.APChannel = ret[2];
      if (!GetConfig("AT+DHCPDEN", ref ret))
        return false;
      OldWifiDevParam.APDhcp = ret[0];
      // The only optional query: if it fails, ESqy keeps its earlier value and reading goes on.
      if (GetConfig("AT+WSQY", ref ret)) {
        OldWifiDevParam.ESqy = ret[0];
      }
      if (!GetConfig("AT+WAKEY", ref ret))
        return false;
      OldWifiDevParam.APEncryption = ret[0];
      OldWifiDevParam.APAlgorithm = ret[1];
      try {
        OldWifiDevParam.APPassword = ret[2];
      } catch {
        OldWifiDevParam.APPassword = "";
      }
      if (!GetConfig("AT+LANN", ref ret, 4000))
        return false;
      OldWifiDevParam.APIp = ret[0];
      OldWifiDevParam.APMask = ret[1];
      if (!GetConfig("AT+MID", ref ret))
        return false;
      OldWifiDevParam.EMid = ret[0];

      // New starts as a copy of the values just read, so the form displays them while Old stays
      // the baseline for comparison.
      NewWifiDevParam = (NetDevParamW)OldWifiDevParam.Clone();
      NewWifiDevParam.TMode = "Through";
      NewWifiDevParam.UBaud = "57600";
      NewWifiDevParam.UartF = "disable";
      NewWifiDevParam.EMid = "AD-WIFI-T";
      return true;
    }
    /// <summary>
    /// 设置模块
    /// </summary>
    /// <returns></returns>
    public bool SetWifiConfig() {
      // Each group is sent only when it differs from Old, and Old is updated only after the device
      // answers "+ok". A retried Set therefore resends only the groups still pending. The first
      // required command that fails ends the method with false.
      string SetString = "";
      //判断模块工作模式
      if (NewWifiDevParam.WMode != OldWifiDevParam.WMode) {
        SetString = NewWifiDevParam.WMode;
        if (!SetConfig("AT+WMODE=" + SetString))
          return false;
        OldWifiDevParam.WMode = NewWifiDevParam.WMode;
      }
      // Unlike the other fields, TMode and UartF are compared with fixed strings, not with Old,
      // and the fixed value is what gets sent.
      if (NewWifiDevParam.TMode != "Through") {
        SetString = "Through";
        if (!SetConfig("AT+TMODE=" + SetString))
          return false;
      }
      if (NewWifiDevParam.UBaud != OldWifiDevParam.UBaud) {
        // Example: UBaud "57600" gives "AT+UART=57600,8,1,None,NFC".
        SetString = NewWifiDevParam.UBaud + ",8,1,None,NFC";
        if (!SetConfig("AT+UART=" + SetString))
          return false;
        OldWifiDevParam.UBaud = NewWifiDevParam.UBaud;
      }
      if (NewWifiDevParam.UartF != "disable") {
        SetString = "disable";
        if (!SetConfig("AT+UARTF=" + SetString))
          return false;
      }
      if (NewWifiDevParam.APHideSsid != OldWifiDevParam.APHideSsid) {
        SetString = NewWifiDevParam.APHideSsid;
        if (!SetConfig("AT+HIDESSID=" + SetString))
          return false;
      }
      if (NewWifiDevParam.NetType != OldWifiDevParam.NetType ||
        NewWifiDevParam.NetMode != OldWifiDevParam.NetMode ||
        NewWifiDevParam.NetPort != OldWifiDevParam.NetPort ||
            NewWifiDevParam.NetServerIP != OldWifiDevParam.NetServerIP) {
        SetString = NewWifiDevParam.NetType + "," +
          NewWifiDevParam.NetMode + "," +
          NewWifiDevParam.NetPort + "," +
          NewWifiDevParam.NetServerIP;
        // The four network fields go out as one command, with a 4000 ms wait.
        if (!SetConfig("AT+NETP=" + SetString, 4000))
          return false;
        OldWifiDevParam.NetType = NewWifiDevParam.NetType;
        OldWifiDevParam.NetMode = NewWifiDevParam.NetMode;
        OldWifiDevParam.NetPort = NewWifiDevParam.NetPort;
        OldWifiDevParam.NetServerIP = NewWifiDevParam.NetServerIP;
      }
      if (NewWifiDevParam.NetCount != OldWifiDevParam.NetCount) {
        SetString = NewWifiDevParam.NetCount;
        if (!SetConfig("AT+MAXSK=" + SetString))
          return false;
        OldWifiDevParam.NetCount = NewWifiDevParam.NetCount;
      }
      if (NewWifiDevParam.NetDelay != OldWifiDevParam.NetDelay) {
        SetString = NewWifiDevParam.NetDelay;
        if (!SetConfig("AT+TCPTO=" + SetString))
          return false;
        OldWifiDevParam.NetDelay = NewWifiDevParam.NetDelay;
      }
      if (NewWifiDevParam.STSsid != OldWifiDevParam.STSsid) {
        SetString = NewWifiDevParam.STSsid;
        if (!SetConfig("AT+WSSSID=" + SetString))
          return false;
        OldWifiDevParam.STSsid = NewWifiDevParam.STSsid;
        // The extra SSID commands are not checked. For STSsid "Home", A gets "Home", B gets
        // "Home_AP2" and C gets "Home_AP3".
        SetConfig("AT+WSSSIDA=" + SetString);
        SetConfig("AT+WSSSIDB=" + SetString + "_AP2");
        SetConfig("AT+WSSSIDC=" + SetString + "_AP3");
      }
      if (NewWifiDevParam.APSsid != OldWifiDevParam.APSsid ||
        NewWifiDevParam.APMode != OldWifiDevParam.APMode ||
            NewWifiDevParam.APChannel != OldWifiDevParam.APChannel) {
        SetString = NewWifiDevParam.APMode + "," +
          NewWifiDevParam.APSsid + "," +
          NewWifiDevParam.APChannel;
        if (!SetConfig("AT+WAP=" + SetString))
          return false;
        OldWifiDevParam.APMode = NewWifiDevParam.APMode;
        OldWifiDevParam.APSsid = NewWifiDevParam.APSsid;
        OldWifiDevParam.APChannel = NewWifiDevParam.APChannel;
      }
      if (NewWifiDevParam.APIp != OldWifiDevParam.APIp ||
            NewWifiDevParam.APMask != OldWifiDevParam.APMask) {
        SetString = NewWifiDevParam.APIp + "," +
          NewWifiDevParam.APMask;
        if (!SetConfig("AT+LANN=" + SetString))
          return false;
        OldWifiDevParam.APIp = NewWifiDevParam.APIp;
        OldWifiDevParam.APMask = NewWifiDevParam.APMask;
      }
      if (NewWifiDevParam.APDhcp != OldWifiDevParam.APDhcp) {
        SetString = NewWifiDevParam.APDhcp;
        if (!SetConfig("AT+DHCPDEN=" + SetString))
          return false;
        OldWifiDevParam.APDhcp = NewWifiDevParam.APDhcp;
      }
      if (NewWifiDevParam.APEncryption != OldWifiDevParam.APEncryption ||
        NewWifiDevParam.APAlgorithm != OldWifiDevParam.APAlgorithm ||
            NewWifiDevParam.APPassword != OldWifiDevParam.APPassword) {
        // When the algorithm is "NONE", the password is left out, for example "OPEN,NONE" instead
        // of three fields.
        if (NewWifiDevParam.APAlgorithm != "NONE")
          SetString = NewWifiDevParam.APEncryption + "," +
            NewWifiDevParam.APAlgorithm + "," +
            NewWifiDevParam.APPassword;
        else
          SetString = NewWifiDevParam.APEncryption + "," +
            NewWifiDevParam.APAlgorithm;
        if (!SetConfig("AT+WAKEY=" + SetString))
          return false;
        OldWifiDevParam.APEncryption = NewWifiDevParam.APEncryption;
        OldWifiDevParam.APAlgorithm = NewWifiDevParam.APAlgorithm;
        OldWifiDevParam.APPassword = NewWifiDevParam.APPassword;
      }
      if (NewWifiDevParam.STEncryption != OldWifiDevParam.STEncryption ||
        NewWifiDevParam.STAlgorithm != OldWifiDevParam.STAlgorithm ||
            NewWifiDevParam.STPassword != OldWifiDevParam.STPassword) {
        if (NewWifiDevParam.STAlgorithm != "NONE")
          SetString = NewWifiDevParam.STEncryption + "," +
            NewWifiDevParam.STAlgorithm + "," +
            NewWifiDevParam.STPassword;
        else
          SetString = NewWifiDevParam.STEncryption + "," +
            NewWifiDevParam.STAlgorithm;
        if (!SetConfig("AT+WSKEY=" + SetString))
          return false;
        OldWifiDevParam.STEncryption = NewWifiDevParam.STEncryption;
        OldWifiDevParam.STAlgorithm = NewWifiDevParam.STAlgorithm;
        OldWifiDevParam.STPassword = NewWifiDevParam.STPassword;
        // The same key string is copied to the A, B and C variants without checking their replies.
        SetConfig("AT+WSKEYA=" + SetString);
        SetConfig("AT+WSKEYB=" + SetString);
        SetConfig("AT+WSKEYC=" + SetString);
      }
      if (NewWifiDevParam.STAllocation != OldWifiDevParam.STAllocation ||
        NewWifiDevParam.STIp != OldWifiDevParam.STIp ||
        NewWifiDevParam.STMask != OldWifiDevParam.STMask ||
            NewWifiDevParam.STGateway != OldWifiDevParam.STGateway) {
        // Only "DHCP" sends the allocation alone; "static" sends allocation, IP, mask and gateway.
        if (NewWifiDevParam.STAllocation != "DHCP")
          SetString = NewWifiDevParam.STAllocation + "," +
            NewWifiDevParam.STIp + "," +
            NewWifiDevParam.STMask + "," +
            NewWifiDevParam.STGateway;
        else
          SetString = NewWifiDevParam.STAllocation;
        if (!SetConfig("AT+WANN=" + SetString, 3000))
          return false;
        OldWifiDevParam.STAllocation = NewWifiDevParam.STAllocation;
        OldWifiDevParam.STIp = NewWifiDevParam.STIp;
        OldWifiDevParam.STMask = NewWifiDevParam.STMask;
        OldWifiDevParam.STGateway = NewWifiDevParam.STGateway;
      }
      if (NewWifiDevParam.STDns != OldWifiDevParam.STDns) {
        SetString = NewWifiDevParam.STDns ;
        // The DNS, signal and ID commands are not checked, and Old is updated whether or not they
        // succeed.
        SetConfig("AT+WSDNS=" + SetString);
        OldWifiDevParam.STDns = NewWifiDevParam.STDns;
      }
      if (NewWifiDevParam.ESqy != OldWifiDevParam.ESqy) {
        // Always sends "100", whatever ESqy holds; only the comparison uses ESqy.
        SetString = "100" ;
        SetConfig("AT+WSQY=" + SetString);
        OldWifiDevParam.ESqy = NewWifiDevParam.ESqy;
      }
      // Through btnSetInfo_Click, EMid is copied from Old by GetNDevParam, so in that path this
      // block only runs if the two differ for some other reason.
      if (NewWifiDevParam.EMid != OldWifiDevParam.EMid) {
        SetString = NewWifiDevParam.EMid;
        SetConfig("AT+WRMID=" + SetString);
        OldWifiDevParam.EMid = NewWifiDevParam.EMid;
      }
      return true;
    }

    private void btnGetInfo_Click(object sender, EventArgs e) {
      if (GetWifiConfig()) {
        // Shows NewWifiDevParam, the clone just made, rather than Old.
        ShowNDevParam(NewWifiDevParam);
        MessageBox.Show(IniSettings.GetLanguageString("Get succeed,you can change the parameters.", "获取成功,你可以修改参数并设置。"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        btnReboot.Enabled = true;
        btnSetInfo.Enabled = true;
        btnDefInfo.Enabled = true;
      } else {
        MessageBox.Show(IniSettings.GetLanguageString("Get fail,please you get again.", "获取失败,请重新获取..."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void btnSetInfo_Click(object sender, EventArgs e) {
      // Values currently on the form, including unsaved edits or defaults from DefNDevParam,
      // become New before the comparison.
      NewWifiDevParam = (NetDevParamW)GetNDevParam().Clone();
      if (SetWifiConfig()) {
        MessageBox.Show(IniSettings.GetLanguageString("Set succeed, please reboot ...", "设置成功,请点击\"Reboot\"按钮重启设备..."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      } else {
        MessageBox.Show(IniSettings.GetLanguageString("Set fail,please you get again.", "设置失败,请重新设置..."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void btnDefInfo_Click(object sender, EventArgs e) {
      DefNDevParam();
    }

    private void btnSend_Click(object sender, EventArgs e) {
      // Example: "AT+" and "HIDESSID" are sent as "AT+HIDESSID" followed by a newline; with the
      // second box empty, no newline is added. Nothing waits for a reply here, but a reply still
      // shows up in txtRes through ReceiveData.
      byte[] data = System.Text.Encoding.Default.GetBytes(txtSend.Text + txtSend2.Text + (txtSend2.Text.Length > 0 ? Environment.NewLine : ""));
      mCurrentBroadcast.TransData(mLocalNetBctParam.LocalIPE, mLocalNetBctParam.RemoteIPE, data);
    }

    private void btnReboot_Click(object sender, EventArgs e) {
      // Whatever the outcome, the window then closes, and NetConfigW_FormClosing sends "AT+Q" and
      // shuts down the broadcaster.
      if (GetConfigForNoData("AT+Z", 2000)) {
        MessageBox.Show(IniSettings.GetLanguageString("Reboot succeed,if you want to set paramater, you must broadcast again.", "重新启动成功,如果你想设置参数,你必须再次搜索设备."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      } else {
        MessageBox.Show(IniSettings.GetLanguageString("Reboot fail, you can reset power and broadcast again to check your settings.", "重新启动失败,你可以重置设备电源,并搜索设备检查你的设置是否正确."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      btnReboot.Enabled = false;
      this.Close();
    }

    private void tmrClock_Tick(object sender, EventArgs e) {
      // With a 1000 ms interval, ticks that see 0 to 29 only count up. The 31st tick after a reset
      // sees 30, sends "AT+W" and starts the count again, so there are about 31 s between sends
      // while no command is issued.
      if (intDelay++ >= 30) {
        intDelay = 0;
        byte[] Data = System.Text.Encoding.Default.GetBytes("AT+W");
        mCurrentBroadcast.TransData(mLocalNetBctParam.LocalIPE, mLocalNetBctParam.RemoteIPE, Data);
      }
    }

    private void cmbSDHCP_SelectedIndexChanged(object sender, EventArgs e) {
      // Index 0 is "static", the only choice that needs a manual IP, mask and gateway.
      txtSGateway.Enabled = txtSIP.Enabled = txtSMask.Enabled = (cmbSDHCP.SelectedIndex == 0);
    }

    private void cmbPServer_SelectedIndexChanged(object sender, EventArgs e) {
      // Index 0 is "Server", where no remote IP is entered; "Client" enables the box.
      txtPRemoteIP.Enabled = (cmbPServer.SelectedIndex != 0);
    }

    private void cmbPMode_SelectedIndexChanged(object sender, EventArgs e) {
      // Both tabs are removed first and only one is added back, so exactly one of AP or STA is
      // shown, next to the public tab. Any text other than "AP" shows the STA tab.
      tabInformation.TabPages.Remove(tabAp);
      tabInformation.TabPages.Remove(tabSta);
      if (cmbPMode.Text == "AP") {
        if (!tabInformation.TabPages.Contains(tabAp))
          tabInformation.TabPages.Add(tabAp);
      } else {
        if (!tabInformation.TabPages.Contains(tabSta))
          tabInformation.TabPages.Add(tabSta);
      }
    }

    private void NetConfigW_Move(object sender, EventArgs e) {
      if (mParentForm != null) {
        {
          // The parent's top-left corner is moved to match this window's, so the parent follows
          // this window.
          mParentForm.DesktopLocation = this.DesktopLocation;
        }
      }
    }
    #endregion
  }
}
