/*
 * A WinForms panel that reads a network device's parameter block, shows it for editing, and writes
 * it back. It reaches the device through a NetTranZ instance. The constructor points the remote
 * endpoint at the broadcast address, builds the controls and opens the listener. It also fills in
 * default values and stamps the device ID from the MAC. ControlLoad then queues a first read.
 * ShowZDevParam copies netTran.ParamPub into the controls, and SetNDevParam copies the controls
 * back into that same struct before GetParam or SaveParam send it. The DHCP handler also reloads
 * from netTran.ParamPub, so all three treat that struct as the one shared copy of the device
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using SOLRINIX.Network;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// Shown as a page of the host UI through BaseControl's overrides: ControlLoad, ChangeLanguage,
    /// PassOnKeys and Close.
    /// </summary>
    public class NetControlZ : BaseControl
    {
        private Panel pnlButton;
        private System.Windows.Forms.Button btnSaveInfo;
        private System.Windows.Forms.Button btnDefInfo;
        private System.Windows.Forms.Button btnSetInfo;
        private System.Windows.Forms.Button btnGetInfo;
        private Label lblStatus;
        private Panel pnlRemote;
        private System.Windows.Forms.Label lblRemotePort;
        private System.Windows.Forms.TextBox txtRemotePort;
        private System.Windows.Forms.Label lblRemoteIP;
        private System.Windows.Forms.TextBox txtRemoteIP;
        private Panel pnlLocal;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtGateWay;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblNetMask;
        private System.Windows.Forms.Label lblGateWay;
        private System.Windows.Forms.TextBox txtNetMask;
        private Panel pnlBase;
        private System.Windows.Forms.Label lblDevName;
        private System.Windows.Forms.TextBox txtDevName;
        private System.Windows.Forms.Label lblDhcpMode;
        private System.Windows.Forms.ComboBox cmbDhcpMode;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.TextBox txtMac;
        private System.Windows.Forms.Label lblServType;
        private System.Windows.Forms.ComboBox cmbServType;
        private System.Windows.Forms.ComboBox cmbModbus;
        private Panel pnlBody;
        private GroupBox grbBase;
        private GroupBox grbOther;
        private GroupBox grbComport;
        private Panel pnlOtherSettings;
        private Label lblHttpPort;
        private TextBox txtHttpPort;
        private Panel pnlCom;
        private ComboBox cmbStop;
        private ComboBox cmbData;
        private ComboBox cmbParity;
        private Label lblComPara;
        private Label lblBaudRate;
        private ComboBox cmbBaudRate;
        private Panel panel1;
        private Label lblComportAttend;
        private CheckBox chkIsShowComport;
        private Panel panel2;
        private Label lblOtherAttend;
        private CheckBox chkIsShowOther;
        private GroupBox grbSenior;
        private Panel pnlSenior;
        private Panel panel4;
        private Label lblSeniorAttend;
        private CheckBox chkIsShowSenior;
        private Label lblAutoReset;
        private ComboBox cmbAutoReset;
        private Label lblKeepAlive;
        private NumericUpDown nudReconnection;
        private NumericUpDown nudDelayReset;
        private Label lblReconnectionTime;
        private Label label3;
        private Label label1;
        private RichTextBox rtxtUser;

        /// <summary>
        /// Holds the device IP, MAC and version shown in the status line, plus the local and remote
        /// endpoints; it is passed to every GetParam and SaveParam call.
        /// </summary>
        private BctParam mBctParam = new BctParam();
        /// <summary>
        /// 网络透传类
        /// </summary>
        private NetTranZ netTran = new NetTranZ();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 系统主框体
        /// </summary>
        public NetControlZ(BctParam bctParam)
        {
            // The passed-in parameter object is kept, and its remote endpoint is swapped for one
            // on UdpCli.DefaultBroadcastAddress that keeps the original port.
            mBctParam = bctParam;
            mBctParam.RemoteIPE = new IPEndPoint(IPAddress.Parse(UdpCli.DefaultBroadcastAddress), bctParam.RemoteIPE.Port);
            // InitializeComponent must run first, because InitBroadcast writes to lblStatus and,
            // through DefNDevParam, to the edit controls.
            InitializeComponent();
            InitBroadcast();
            InitInfo();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // BeginInvoke posts the first Get to the UI message queue, so it runs after
            // ControlLoad returns rather than inside the load call.
            this.BeginInvoke(new MethodInvoker(() => 
            {
                btnGetInfo_Click(btnGetInfo, e);
            }));
        }

        /// <summary>
        /// 语言修改
        /// </summary>
        public override void ChangeLanguage()
        {
            // Each try block below loads one group's strings by a section key and assigns them
            // strictly by position, so the array order must match the assignment order. If a
            // lookup throws, for example because a returned array is short, the rest of that group
            // keeps its old text and the next group still runs.
            Text = IniSettings.GetLanguageString("NET SETTINGS(ZT Version)", "网络参数配置(ZT版)");

            try
            {
                string[] en = new string[] { "Get Settings", "Set Settings", "Default Settings", "Save&&Reboot" };
                string[] cn = new string[] { "获取参数", "设置参数", "默认参数", "保存&&重启" };
                string[] tw = new string[] { "獲取參數", "配置參數", "默認參數", "保存&&重啟" };
                string[] lang = IniSettings.LoadLanguage("net/netz/pub", en, cn, tw);
                int langIndex = 0;
                int langCount = 0;

                btnGetInfo.Text = lang[langCount++];
                btnSetInfo.Text = lang[langCount++];
                btnDefInfo.Text = lang[langCount++];
                btnSaveInfo.Text = lang[langCount++];
            }
            catch
            {
            }
            try
            {
                string[] en = new string[] { "Base Settings", "Server Type", "DHCP Mode", "Static IP", "DHCP", "Mac Address", "Dev Name", "Device IP", "Device Port", "Gateway", "Net Mask", "Server IP", "Server Port" };
                string[] cn = new string[] { "基本参数", "服务类型", "DHCP模式", "静态IP", "自动获取", "Mac地址", "设备名称", "设备IP地址", "设备IP端口", "默认网关", "子网掩码", "服务器IP地址", "服务器IP端口" };
                string[] tw = new string[] { "基本參數", "服務類型", "DHCP模式", "靜態IP", "自動獲取", "Mac地址", "設備名稱", "設備IP地址", "設備IP端口", "默認網關", "子網掩碼", "服務器IP地址", "服務器IP端口" };
                string[] lang = IniSettings.LoadLanguage("net/netz/base", en, cn, tw);
                int langIndex = 0;
                int langCount = 0;

                grbBase.Text = lang[langCount++];
                lblServType.Text = lang[langCount++];
                lblDhcpMode.Text = lang[langCount++];
                // Clearing the items drops the selection, so the current DHCP choice is saved
                // first and put back after the translated items are added.
                langIndex = cmbDhcpMode.SelectedIndex;
                cmbDhcpMode.Items.Clear();
                cmbDhcpMode.Items.Add(lang[langCount++]);
                cmbDhcpMode.Items.Add(lang[langCount++]);
                cmbDhcpMode.SelectedIndex = langIndex;

                lblMac.Text = lang[langCount++];
                lblDevName.Text = lang[langCount++];
                lblIP.Text = lang[langCount++];
                lblPort.Text = lang[langCount++];
                lblGateWay.Text = lang[langCount++];
                lblNetMask.Text = lang[langCount++];
                lblRemoteIP.Text = lang[langCount++];
                lblRemotePort.Text = lang[langCount++];
            }
            catch
            {
            }
            try
            {
                string[] en = new string[] { "Serial Settings", "Show", "**This form parameter is generally default, not need change.", "Baudtate", "Parity/Data/Stop" };
                string[] cn = new string[] { "COM参数", "显示", "**此界面参数一般保持默认值.", "串口波特率", "校验/数据/停止" };
                string[] tw = new string[] { "COM參數", "顯示", "**此界面參數一般保持默認值.", "串行速率", "校驗/數據/停止" };
                string[] lang = IniSettings.LoadLanguage("net/netz/comm", en, cn, tw);
                int langIndex = 0;
                int langCount = 0;

                grbComport.Text = lang[langCount++];
                chkIsShowComport.Text = lang[langCount++];
                lblComportAttend.Text = lang[langCount++];
                lblBaudRate.Text = lang[langCount++];
                lblComPara.Text = lang[langCount++];
            }
            catch
            {
            }
            try
            {
                string[] en = new string[] { "Senior Settings", "Show", "**This form parameter is generally default, not need change.", "No Data Restart", "Keep Alive Time", "Reconnect Time" };
                string[] cn = new string[] { "高级参数", "显示", "**此界面参数一般保持默认值.", "无数据重启", "保活时间", "断线重连时间" };
                string[] tw = new string[] { "高級參數", "顯示", "**此界面參數一般保持默認值.", "無數據重啟", "保活時間", "斷線重連時間" };
                string[] lang = IniSettings.LoadLanguage("net/netz/senior", en, cn, tw);
                int langIndex = 0;
                int langCount = 0;

                grbSenior.Text = lang[langCount++];
                chkIsShowSenior.Text = lang[langCount++];
                lblSeniorAttend.Text = lang[langCount++];
                lblAutoReset.Text = lang[langCount++];
                lblKeepAlive.Text = lang[langCount++];
                lblReconnectionTime.Text = lang[langCount++];
            }
            catch
            {
            }
            try
            {
                string[] en = new string[] { "Web Settings", "Show", "**This form parameter is generally default, not need change.", "Web Port" };
                string[] cn = new string[] { "Web参数", "显示", "**此界面参数一般保持默认值.", "Web服务端口" };
                string[] tw = new string[] { "Web參數", "顯示", "**此界面參數一般保持默認值.", "Web服務端口" };
                string[] lang = IniSettings.LoadLanguage("net/netz/web", en, cn, tw);
                int langIndex = 0;
                int langCount = 0;

                grbOther.Text = lang[langCount++];
                chkIsShowOther.Text = lang[langCount++];
                lblOtherAttend.Text = lang[langCount++];
                lblHttpPort.Text = lang[langCount++];
            }
            catch
            {
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {

            // pnlCom starts disabled, so the serial fields stay read-only until a key press finds
            // the BAUDRATE key in the settings; after that it stays enabled.
            if (IniSettings.KeyContains("BAUDRATE"))
            {
                if (!pnlCom.Enabled)
                {
                    pnlCom.Enabled = true;
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                //关闭窗口
                this.Close();
            }
            base.PassOnKeys(sender, e);
        }

        public override void Close()
        {
            // Close is overridden to close only the transport that InitBroadcast opened with
            // Listen; Escape and Save & Reboot both come through here.
            netTran.Close();
        }

        private void InitBroadcast()
        {
            // The status line is built once from the values in mBctParam, then given a 10-point
            // bold font in the same family.
            lblStatus.Text = IniSettings.GetLanguageString("Current device IP:", "当前设备IP:") + mBctParam.IP + "   MAC:" + mBctParam.MAC + "   VER:" + mBctParam.VER;
            lblStatus.Font = new System.Drawing.Font(
                lblStatus.Font.FontFamily
                , 10
                , FontStyle.Bold);

            // The listener opens in the constructor, before ControlLoad queues the first GetParam.
            netTran.Listen(mBctParam.LocalIPE.Address.ToString(), mBctParam.LocalIPE.Port);

            // Defaults fill the controls so the form has values before any reply arrives. DevID is
            // then set from the MAC hex string, so SetNDevParam's null check finds it already set
            // and keeps the existing struct.
            this.DefNDevParam();
            netTran.ParamPub.DevID = BctConvert.HexStringToByteArray(mBctParam.MAC);
        }

        private void InitInfo()
        {
            // Set stays disabled until a Get succeeds; the designer also keeps it hidden.
            btnSetInfo.Enabled = false;
        }

        /// <summary>
        /// 用结构体中的值显示界面
        /// </summary>
        /// <param name="para"></param>
        public void ShowZDevParam(NetDevParamZ para)
        {
            // Every combo index is taken straight from a device byte, so a byte past the item
            // count throws ArgumentOutOfRangeException. Setting the DHCP index can fire its change
            // handler, which loads the IP fields from netTran.ParamPub; the next three lines
            // overwrite them from para either way.
            cmbDhcpMode.Enabled = true;
            cmbDhcpMode.SelectedIndex = para.DHCP;
            // Index 0 is "Static IP"; in DHCP mode (index 1) the address, gateway and mask boxes
            // are blanked instead of shown.
            txtIP.Text = cmbDhcpMode.SelectedIndex == 0 ? BctConvert.BytesToIP(para.LocalIP, 0, false) : "";
            txtGateWay.Text = cmbDhcpMode.SelectedIndex == 0 ? BctConvert.BytesToIP(para.LocalGateWay, 0, false) : "";
            txtNetMask.Text = cmbDhcpMode.SelectedIndex == 0 ? BctConvert.BytesToIP(para.LocalNetMask, 0, false) : "";
            txtDevName.Text = BctConvert.BytesToAscii(para.DeviceName, 0);
            txtPort.Text = BctConvert.BytesToPort(para.LocalPort, 0, false).ToString();
            txtRemotePort.Text = BctConvert.BytesToPort(para.RemotePort, 0, false).ToString();
            txtRemoteIP.Text = BctConvert.BytesToAscii(para.RemoteString, 0);
            cmbServType.SelectedIndex = para.WorkMode;
            // The Modbus choice is offered only for TCP Server (0) and TCP Client (1). An APPPro
            // of 1 selects "Modbus TCP" and any other value selects "None".
            cmbModbus.Visible = cmbServType.SelectedIndex <= 1;
            cmbModbus.SelectedIndex = para.APPPro == 1 ? 1 : 0;
            if (cmbModbus.Visible)
            {
                if (cmbServType.SelectedIndex > 1)
                {
                    cmbModbus.SelectedIndex = 0;
                }
            }
            cmbBaudRate.SelectedIndex = para.Baudrate;
            cmbData.SelectedIndex = para.DataSize;
            cmbParity.SelectedIndex = para.Parity;
            // Only bit 0 of StopBits and Func_EN is shown. For example, StopBits 0x03 gives index
            // 1 ("2"), and Func_EN 0x02 gives index 0 ("Disabled").
            cmbStop.SelectedIndex = para.StopBits & 0x01;
            cmbAutoReset.SelectedIndex = para.Func_EN & 0x01;
            // Both spinners are limited to 1 to 255. A KeepAlive or ReconTime of 0 from the device
            // would make NumericUpDown throw ArgumentOutOfRangeException.
            nudDelayReset.Value = para.KeepAlive;
            nudReconnection.Value = para.ReconTime;
            txtHttpPort.Text = BctConvert.BytesToPort(para.WebPort, 0, false).ToString();

            rtxtUser.Text = NetDevParamZSearch.GetUserParam(para.User_Param);
        }

        /// <summary>
        /// 将界面数据保存到结构体中
        /// </summary>
        /// <param name="para"></param>
        public void SetNDevParam(ref NetDevParamZ para)
        {
            // With no DevID the struct is treated as never read. It is replaced by one decoded
            // from a zeroed 167-byte buffer, so every field starts at zero, and DevID is then
            // taken from the MAC.
            if (para.DevID == null)
            {
                byte[] bytes = new byte[167];
                para = BctConvert.BytesToStruct<NetDevParamZ>(bytes);
                para.DevID = BctConvert.HexStringToByteArray(mBctParam.MAC);
            }
            para.DHCP = (byte)cmbDhcpMode.SelectedIndex;
            // In DHCP mode the address, gateway and mask bytes keep whatever para already holds.
            if (cmbDhcpMode.SelectedIndex == 0)
            {
                para.LocalIP = BctConvert.IPToBytes(txtIP.Text.Trim(), false);
                para.LocalGateWay = BctConvert.IPToBytes(txtGateWay.Text.Trim(), false);
                para.LocalNetMask = BctConvert.IPToBytes(txtNetMask.Text.Trim(), false);
            }
            // The name written is always the literal "AD-NZ", not txtDevName, which is read-only.
            // Its 5 bytes fit in a new 6-byte buffer with one zero after them, and the Clear keeps
            // any longer existing buffer zero-filled past the name.
            byte[] strbyte = Encoding.Default.GetBytes("AD-NZ");
            if (para.DeviceName == null) para.DeviceName = new byte[6];
            Array.Clear(para.DeviceName, 0, para.DeviceName.Length);
            strbyte.CopyTo(para.DeviceName, 0);

            para.LocalPort = BctConvert.PortToBytes(txtPort.Text.Trim(), false);
            para.RemotePort = BctConvert.PortToBytes(txtRemotePort.Text.Trim(), false);
            // The trimmed server address is cut to the RemoteString buffer (30 bytes when newly
            // made) if it is longer. Shorter text is zero-padded by the Clear.
            strbyte = Encoding.Default.GetBytes(txtRemoteIP.Text.Trim());
            if (para.RemoteString == null) para.RemoteString = new byte[30];
            Array.Clear(para.RemoteString, 0, para.RemoteString.Length);
            Array.Copy(strbyte, para.RemoteString, Math.Min(strbyte.Length, para.RemoteString.Length));

            //---其它参数
            para.WorkMode = (byte)cmbServType.SelectedIndex;
            // The Modbus index is stored even while the combo is hidden, so hidden modes keep the
            // last shown choice.
            para.APPPro = (byte)cmbModbus.SelectedIndex;
            para.Baudrate = (byte)cmbBaudRate.SelectedIndex;
            para.DataSize = (byte)cmbData.SelectedIndex;
            para.Parity = (byte)cmbParity.SelectedIndex;
            // Only bit 0 is changed and the other bits read from the device are kept. For example,
            // 0x02 becomes 0x03 for "2" stop bits and stays 0x02 for "1"; Func_EN is handled the
            // same way.
            if (cmbStop.SelectedIndex > 0)
            {
                para.StopBits |= 0x01;
            }
            else
            {
                para.StopBits &= 0xFE;
            }
            if (cmbAutoReset.SelectedIndex == 1)
            {
                para.Func_EN |= 0x01;
            }
            else
            {
                para.Func_EN &= 0xFE;
            }
            // Both spinner values are decimals from 1 to 255, so the byte casts cannot overflow.
            para.ReconTime = (byte)nudReconnection.Value;
            para.KeepAlive = (byte)nudDelayReset.Value;
            para.WebPort = BctConvert.PortToBytes(txtHttpPort.Text.Trim(), false);
        }

        /// <summary>
        /// 设置默认的IP参数
        /// </summary>
        public void DefNDevParam()
        {
            // These defaults change only the controls; netTran.ParamPub is untouched until Set or
            // Save copies them in. The literal IP values come after the DHCP index, so they
            // replace anything the index-change handler loads from netTran.ParamPub. Parity, data
            // bits and stop bits are not reset.
            cmbServType.SelectedIndex = 0;
            cmbModbus.SelectedIndex = 0;
            cmbDhcpMode.SelectedIndex = 0;
            txtIP.Text = "192.168.2.116";
            txtGateWay.Text = "192.168.2.1";
            txtNetMask.Text = "255.255.255.0";
            txtPort.Text = "49152";
            txtRemoteIP.Text = "192.168.2.100";
            txtRemotePort.Text = "49153";
            // On a DropDownList combo, setting Text selects the matching item, here "57600" at
            // index 9.
            cmbBaudRate.Text = "57600";
            txtDevName.Text = "AD-NZ";
            txtMac.Text = mBctParam.MAC;
            cmbAutoReset.SelectedIndex = 0;
            nudDelayReset.Value = 60;
            nudReconnection.Value = 6;
            txtHttpPort.Text = "80";
        }

        /// <summary>获取配置参数</summary>
        private void btnGetInfo_Click(object sender, EventArgs e)
        {
            int ret = 0;

            // All three action buttons are disabled before the request. Only a GetParam result of
            // exactly 1 turns them back on, so any failure leaves them disabled.
            btnSetInfo.Enabled = false;
            btnDefInfo.Enabled = false;
            btnSaveInfo.Enabled = false;

            ret = netTran.GetParam(mBctParam);
            if (ret != 1)
            {
                MessageBox.Show("Get Public Parameters Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // ParamPub now holds the reply, and ShowZDevParam copies it into the controls.
                this.ShowZDevParam(netTran.ParamPub);
                btnSetInfo.Enabled = true;
                btnDefInfo.Enabled = true;
                btnSaveInfo.Enabled = true;
                MessageBox.Show("Get All Parameters ok!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>设置配置参数</summary>
        private void btnSetInfo_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // The controls are written into netTran.ParamPub in place through ref, and SaveParam
            // then sends that struct.
            this.SetNDevParam(ref netTran.ParamPub);
            ret = netTran.SaveParam(mBctParam);
            MessageBox.Show("Set All Parameters ok!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>设置默认参数</summary>
        private void btnDefInfo_Click(object sender, EventArgs e)
        {
            this.DefNDevParam();
        }

        /// <summary>保存和重启</summary>
        private void btnSaveInfo_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // Same path as Set, but any positive SaveParam result counts as success.
            this.SetNDevParam(ref netTran.ParamPub);
            ret = netTran.SaveParam(mBctParam);
            if (ret > 0)
            {
                MessageBox.Show("Save Parameters ok,\r\nif you want to set paramater, you must broadcast again", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                //关闭窗口
                this.Close();
                this.Cancel(sender, e);
            }
            else
            {
                MessageBox.Show("Save Error!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cmbServType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The server IP and port panel is hidden only for TCP Server (index 0); TCP Client,
            // UDP Mode and UDP Multicast all show it.
            pnlRemote.Visible = cmbServType.SelectedIndex > 0;
            cmbModbus.Visible = cmbServType.SelectedIndex <= 1;
            if (cmbModbus.Visible)
            {
                if (cmbServType.SelectedIndex > 1)
                {
                    cmbModbus.SelectedIndex = 0;
                }
            }
        }

        private void cmbDhcpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only static mode (index 0) enables the three address boxes. Their text is reloaded
            // from netTran.ParamPub, so switching back to static shows the stored device values,
            // not earlier typing.
            txtIP.Enabled = txtNetMask.Enabled = txtGateWay.Enabled = cmbDhcpMode.SelectedIndex == 0;
            txtIP.Text = cmbDhcpMode.SelectedIndex == 0 ? BctConvert.BytesToIP(netTran.ParamPub.LocalIP, 0, false) : "";
            txtNetMask.Text = cmbDhcpMode.SelectedIndex == 0 ? BctConvert.BytesToIP(netTran.ParamPub.LocalNetMask, 0, false) : "";
            txtGateWay.Text = cmbDhcpMode.SelectedIndex == 0 ? BctConvert.BytesToIP(netTran.ParamPub.LocalGateWay, 0, false) : "";
        }

        private void chkIsShowComport_CheckedChanged(object sender, EventArgs e)
        {
            // This only shows or hides the panel; its fields stay read-only until PassOnKeys
            // enables pnlCom.
            pnlCom.Visible = chkIsShowComport.Checked;
        }

        private void chkIsShowOther_CheckedChanged(object sender, EventArgs e)
        {
            pnlOtherSettings.Visible = chkIsShowOther.Checked;
        }

        private void chkIsShowSenior_CheckedChanged(object sender, EventArgs e)
        {
            pnlSenior.Visible = chkIsShowSenior.Checked;
        }

        #region 自动生成的代码
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it was set. The
            // base Dispose always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSaveInfo = new System.Windows.Forms.Button();
            this.btnDefInfo = new System.Windows.Forms.Button();
            this.btnSetInfo = new System.Windows.Forms.Button();
            this.btnGetInfo = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlRemote = new System.Windows.Forms.Panel();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.txtRemotePort = new System.Windows.Forms.TextBox();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.txtRemoteIP = new System.Windows.Forms.TextBox();
            this.pnlLocal = new System.Windows.Forms.Panel();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtGateWay = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblNetMask = new System.Windows.Forms.Label();
            this.lblGateWay = new System.Windows.Forms.Label();
            this.txtNetMask = new System.Windows.Forms.TextBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.cmbModbus = new System.Windows.Forms.ComboBox();
            this.lblDevName = new System.Windows.Forms.Label();
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.lblDhcpMode = new System.Windows.Forms.Label();
            this.cmbDhcpMode = new System.Windows.Forms.ComboBox();
            this.lblMac = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.lblServType = new System.Windows.Forms.Label();
            this.cmbServType = new System.Windows.Forms.ComboBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.rtxtUser = new System.Windows.Forms.RichTextBox();
            this.grbOther = new System.Windows.Forms.GroupBox();
            this.pnlOtherSettings = new System.Windows.Forms.Panel();
            this.lblHttpPort = new System.Windows.Forms.Label();
            this.txtHttpPort = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOtherAttend = new System.Windows.Forms.Label();
            this.chkIsShowOther = new System.Windows.Forms.CheckBox();
            this.grbSenior = new System.Windows.Forms.GroupBox();
            this.pnlSenior = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudReconnection = new System.Windows.Forms.NumericUpDown();
            this.nudDelayReset = new System.Windows.Forms.NumericUpDown();
            this.lblReconnectionTime = new System.Windows.Forms.Label();
            this.lblKeepAlive = new System.Windows.Forms.Label();
            this.lblAutoReset = new System.Windows.Forms.Label();
            this.cmbAutoReset = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSeniorAttend = new System.Windows.Forms.Label();
            this.chkIsShowSenior = new System.Windows.Forms.CheckBox();
            this.grbComport = new System.Windows.Forms.GroupBox();
            this.pnlCom = new System.Windows.Forms.Panel();
            this.cmbStop = new System.Windows.Forms.ComboBox();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblComPara = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblComportAttend = new System.Windows.Forms.Label();
            this.chkIsShowComport = new System.Windows.Forms.CheckBox();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.pnlButton.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.pnlLocal.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.grbOther.SuspendLayout();
            this.pnlOtherSettings.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbSenior.SuspendLayout();
            this.pnlSenior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReconnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayReset)).BeginInit();
            this.panel4.SuspendLayout();
            this.grbComport.SuspendLayout();
            this.pnlCom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnSaveInfo);
            this.pnlButton.Controls.Add(this.btnDefInfo);
            this.pnlButton.Controls.Add(this.btnSetInfo);
            this.pnlButton.Controls.Add(this.btnGetInfo);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 819);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(700, 45);
            this.pnlButton.TabIndex = 165;
            // 
            // btnSaveInfo
            // 
            this.btnSaveInfo.AutoSize = true;
            this.btnSaveInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveInfo.Location = new System.Drawing.Point(595, 3);
            this.btnSaveInfo.Name = "btnSaveInfo";
            this.btnSaveInfo.Size = new System.Drawing.Size(100, 37);
            this.btnSaveInfo.TabIndex = 100;
            this.btnSaveInfo.TabStop = false;
            this.btnSaveInfo.Text = "Save && Reset";
            this.btnSaveInfo.UseVisualStyleBackColor = true;
            this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
            // 
            // btnDefInfo
            // 
            this.btnDefInfo.AutoSize = true;
            this.btnDefInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefInfo.Enabled = false;
            this.btnDefInfo.Location = new System.Drawing.Point(203, 3);
            this.btnDefInfo.Name = "btnDefInfo";
            this.btnDefInfo.Size = new System.Drawing.Size(100, 37);
            this.btnDefInfo.TabIndex = 97;
            this.btnDefInfo.TabStop = false;
            this.btnDefInfo.Text = "默认参数";
            this.btnDefInfo.UseVisualStyleBackColor = true;
            this.btnDefInfo.Click += new System.EventHandler(this.btnDefInfo_Click);
            // 
            // btnSetInfo
            // 
            this.btnSetInfo.AutoSize = true;
            this.btnSetInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetInfo.Enabled = false;
            this.btnSetInfo.Location = new System.Drawing.Point(103, 3);
            this.btnSetInfo.Name = "btnSetInfo";
            this.btnSetInfo.Size = new System.Drawing.Size(100, 37);
            this.btnSetInfo.TabIndex = 2;
            this.btnSetInfo.TabStop = false;
            this.btnSetInfo.Text = "设置参数";
            this.btnSetInfo.UseVisualStyleBackColor = true;
            this.btnSetInfo.Visible = false;
            this.btnSetInfo.Click += new System.EventHandler(this.btnSetInfo_Click);
            // 
            // btnGetInfo
            // 
            this.btnGetInfo.AutoSize = true;
            this.btnGetInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetInfo.Location = new System.Drawing.Point(3, 3);
            this.btnGetInfo.Name = "btnGetInfo";
            this.btnGetInfo.Size = new System.Drawing.Size(100, 37);
            this.btnGetInfo.TabIndex = 98;
            this.btnGetInfo.TabStop = false;
            this.btnGetInfo.Text = "获取参数";
            this.btnGetInfo.UseVisualStyleBackColor = true;
            this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(700, 22);
            this.lblStatus.TabIndex = 166;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRemote
            // 
            this.pnlRemote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemote.Controls.Add(this.lblRemotePort);
            this.pnlRemote.Controls.Add(this.txtRemotePort);
            this.pnlRemote.Controls.Add(this.lblRemoteIP);
            this.pnlRemote.Controls.Add(this.txtRemoteIP);
            this.pnlRemote.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemote.Location = new System.Drawing.Point(3, 143);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(694, 32);
            this.pnlRemote.TabIndex = 172;
            this.pnlRemote.Visible = false;
            // 
            // lblRemotePort
            // 
            this.lblRemotePort.AutoSize = true;
            this.lblRemotePort.Location = new System.Drawing.Point(234, 8);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(73, 17);
            this.lblRemotePort.TabIndex = 152;
            this.lblRemotePort.Text = "Server Port";
            // 
            // txtRemotePort
            // 
            this.txtRemotePort.Location = new System.Drawing.Point(352, 5);
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.Size = new System.Drawing.Size(100, 23);
            this.txtRemotePort.TabIndex = 141;
            this.txtRemotePort.TabStop = false;
            // 
            // lblRemoteIP
            // 
            this.lblRemoteIP.AutoSize = true;
            this.lblRemoteIP.Location = new System.Drawing.Point(10, 8);
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.lblRemoteIP.Size = new System.Drawing.Size(60, 17);
            this.lblRemoteIP.TabIndex = 151;
            this.lblRemoteIP.Text = "Server IP";
            // 
            // txtRemoteIP
            // 
            this.txtRemoteIP.Location = new System.Drawing.Point(128, 5);
            this.txtRemoteIP.Name = "txtRemoteIP";
            this.txtRemoteIP.Size = new System.Drawing.Size(100, 23);
            this.txtRemoteIP.TabIndex = 140;
            this.txtRemoteIP.TabStop = false;
            // 
            // pnlLocal
            // 
            this.pnlLocal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLocal.Controls.Add(this.lblIP);
            this.pnlLocal.Controls.Add(this.lblPort);
            this.pnlLocal.Controls.Add(this.txtIP);
            this.pnlLocal.Controls.Add(this.txtGateWay);
            this.pnlLocal.Controls.Add(this.txtPort);
            this.pnlLocal.Controls.Add(this.lblNetMask);
            this.pnlLocal.Controls.Add(this.lblGateWay);
            this.pnlLocal.Controls.Add(this.txtNetMask);
            this.pnlLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocal.Location = new System.Drawing.Point(3, 81);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new System.Drawing.Size(694, 62);
            this.pnlLocal.TabIndex = 171;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(10, 8);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(53, 17);
            this.lblIP.TabIndex = 144;
            this.lblIP.Text = "Local IP";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(234, 8);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(66, 17);
            this.lblPort.TabIndex = 150;
            this.lblPort.Text = "Local Port";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(128, 5);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(100, 23);
            this.txtIP.TabIndex = 133;
            this.txtIP.TabStop = false;
            // 
            // txtGateWay
            // 
            this.txtGateWay.Location = new System.Drawing.Point(352, 35);
            this.txtGateWay.Name = "txtGateWay";
            this.txtGateWay.Size = new System.Drawing.Size(100, 23);
            this.txtGateWay.TabIndex = 134;
            this.txtGateWay.TabStop = false;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(352, 5);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 23);
            this.txtPort.TabIndex = 139;
            this.txtPort.TabStop = false;
            // 
            // lblNetMask
            // 
            this.lblNetMask.AutoSize = true;
            this.lblNetMask.Location = new System.Drawing.Point(10, 38);
            this.lblNetMask.Name = "lblNetMask";
            this.lblNetMask.Size = new System.Drawing.Size(65, 17);
            this.lblNetMask.TabIndex = 146;
            this.lblNetMask.Text = "Net Mask";
            // 
            // lblGateWay
            // 
            this.lblGateWay.AutoSize = true;
            this.lblGateWay.Location = new System.Drawing.Point(234, 38);
            this.lblGateWay.Name = "lblGateWay";
            this.lblGateWay.Size = new System.Drawing.Size(57, 17);
            this.lblGateWay.TabIndex = 145;
            this.lblGateWay.Text = "Gateway";
            // 
            // txtNetMask
            // 
            this.txtNetMask.Location = new System.Drawing.Point(128, 35);
            this.txtNetMask.Name = "txtNetMask";
            this.txtNetMask.Size = new System.Drawing.Size(100, 23);
            this.txtNetMask.TabIndex = 135;
            this.txtNetMask.TabStop = false;
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.cmbModbus);
            this.pnlBase.Controls.Add(this.lblDevName);
            this.pnlBase.Controls.Add(this.txtDevName);
            this.pnlBase.Controls.Add(this.lblDhcpMode);
            this.pnlBase.Controls.Add(this.cmbDhcpMode);
            this.pnlBase.Controls.Add(this.lblMac);
            this.pnlBase.Controls.Add(this.txtMac);
            this.pnlBase.Controls.Add(this.lblServType);
            this.pnlBase.Controls.Add(this.cmbServType);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Location = new System.Drawing.Point(3, 19);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(694, 62);
            this.pnlBase.TabIndex = 170;
            // 
            // cmbModbus
            // 
            this.cmbModbus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModbus.FormattingEnabled = true;
            this.cmbModbus.Items.AddRange(new object[] {
            "None",
            "Modbus TCP"});
            this.cmbModbus.Location = new System.Drawing.Point(458, 4);
            this.cmbModbus.Name = "cmbModbus";
            this.cmbModbus.Size = new System.Drawing.Size(100, 25);
            this.cmbModbus.TabIndex = 157;
            this.cmbModbus.TabStop = false;
            // 
            // lblDevName
            // 
            this.lblDevName.AutoSize = true;
            this.lblDevName.Location = new System.Drawing.Point(234, 38);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Size = new System.Drawing.Size(69, 17);
            this.lblDevName.TabIndex = 156;
            this.lblDevName.Text = "Dev Name";
            // 
            // txtDevName
            // 
            this.txtDevName.Location = new System.Drawing.Point(352, 35);
            this.txtDevName.Name = "txtDevName";
            this.txtDevName.ReadOnly = true;
            this.txtDevName.Size = new System.Drawing.Size(100, 23);
            this.txtDevName.TabIndex = 155;
            this.txtDevName.TabStop = false;
            // 
            // lblDhcpMode
            // 
            this.lblDhcpMode.AutoSize = true;
            this.lblDhcpMode.Location = new System.Drawing.Point(234, 8);
            this.lblDhcpMode.Name = "lblDhcpMode";
            this.lblDhcpMode.Size = new System.Drawing.Size(77, 17);
            this.lblDhcpMode.TabIndex = 153;
            this.lblDhcpMode.Text = "Dhcp Mode";
            // 
            // cmbDhcpMode
            // 
            this.cmbDhcpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDhcpMode.FormattingEnabled = true;
            this.cmbDhcpMode.Items.AddRange(new object[] {
            "Static IP",
            "DHCP"});
            this.cmbDhcpMode.Location = new System.Drawing.Point(352, 4);
            this.cmbDhcpMode.Name = "cmbDhcpMode";
            this.cmbDhcpMode.Size = new System.Drawing.Size(100, 25);
            this.cmbDhcpMode.TabIndex = 152;
            this.cmbDhcpMode.TabStop = false;
            this.cmbDhcpMode.SelectedIndexChanged += new System.EventHandler(this.cmbDhcpMode_SelectedIndexChanged);
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(10, 38);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(66, 17);
            this.lblMac.TabIndex = 151;
            this.lblMac.Text = "Mac Addr";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(128, 35);
            this.txtMac.Name = "txtMac";
            this.txtMac.ReadOnly = true;
            this.txtMac.Size = new System.Drawing.Size(100, 23);
            this.txtMac.TabIndex = 150;
            this.txtMac.TabStop = false;
            // 
            // lblServType
            // 
            this.lblServType.AutoSize = true;
            this.lblServType.Location = new System.Drawing.Point(10, 8);
            this.lblServType.Name = "lblServType";
            this.lblServType.Size = new System.Drawing.Size(77, 17);
            this.lblServType.TabIndex = 127;
            this.lblServType.Text = "Server Type";
            // 
            // cmbServType
            // 
            this.cmbServType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServType.FormattingEnabled = true;
            this.cmbServType.Items.AddRange(new object[] {
            "TCP Server",
            "TCP Client",
            "UDP Mode",
            "UDP Multicast"});
            this.cmbServType.Location = new System.Drawing.Point(128, 4);
            this.cmbServType.Name = "cmbServType";
            this.cmbServType.Size = new System.Drawing.Size(100, 25);
            this.cmbServType.TabIndex = 125;
            this.cmbServType.TabStop = false;
            this.cmbServType.SelectedIndexChanged += new System.EventHandler(this.cmbServType_SelectedIndexChanged);
            // 
            // pnlBody
            // 
            this.pnlBody.AutoScroll = true;
            this.pnlBody.Controls.Add(this.rtxtUser);
            this.pnlBody.Controls.Add(this.grbOther);
            this.pnlBody.Controls.Add(this.grbSenior);
            this.pnlBody.Controls.Add(this.grbComport);
            this.pnlBody.Controls.Add(this.grbBase);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 22);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(700, 797);
            this.pnlBody.TabIndex = 177;
            // 
            // rtxtUser
            // 
            this.rtxtUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtxtUser.Location = new System.Drawing.Point(0, 454);
            this.rtxtUser.Name = "rtxtUser";
            this.rtxtUser.Size = new System.Drawing.Size(700, 169);
            this.rtxtUser.TabIndex = 4;
            this.rtxtUser.Text = "";
            // 
            // grbOther
            // 
            this.grbOther.AutoSize = true;
            this.grbOther.Controls.Add(this.pnlOtherSettings);
            this.grbOther.Controls.Add(this.panel2);
            this.grbOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbOther.Location = new System.Drawing.Point(0, 372);
            this.grbOther.Name = "grbOther";
            this.grbOther.Size = new System.Drawing.Size(700, 82);
            this.grbOther.TabIndex = 2;
            this.grbOther.TabStop = false;
            this.grbOther.Text = "Other Settings(Non essential)";
            // 
            // pnlOtherSettings
            // 
            this.pnlOtherSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOtherSettings.Controls.Add(this.lblHttpPort);
            this.pnlOtherSettings.Controls.Add(this.txtHttpPort);
            this.pnlOtherSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherSettings.Location = new System.Drawing.Point(3, 47);
            this.pnlOtherSettings.Name = "pnlOtherSettings";
            this.pnlOtherSettings.Size = new System.Drawing.Size(694, 32);
            this.pnlOtherSettings.TabIndex = 175;
            this.pnlOtherSettings.Visible = false;
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.AutoSize = true;
            this.lblHttpPort.Location = new System.Drawing.Point(10, 8);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Size = new System.Drawing.Size(66, 17);
            this.lblHttpPort.TabIndex = 144;
            this.lblHttpPort.Text = "HTTP Port";
            // 
            // txtHttpPort
            // 
            this.txtHttpPort.Location = new System.Drawing.Point(128, 5);
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.Size = new System.Drawing.Size(100, 23);
            this.txtHttpPort.TabIndex = 133;
            this.txtHttpPort.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblOtherAttend);
            this.panel2.Controls.Add(this.chkIsShowOther);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(694, 28);
            this.panel2.TabIndex = 180;
            // 
            // lblOtherAttend
            // 
            this.lblOtherAttend.AutoSize = true;
            this.lblOtherAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOtherAttend.ForeColor = System.Drawing.Color.Red;
            this.lblOtherAttend.Location = new System.Drawing.Point(527, 3);
            this.lblOtherAttend.Name = "lblOtherAttend";
            this.lblOtherAttend.Size = new System.Drawing.Size(162, 17);
            this.lblOtherAttend.TabIndex = 180;
            this.lblOtherAttend.Text = "**此界面参数一般保持默认值";
            this.lblOtherAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowOther
            // 
            this.chkIsShowOther.AutoSize = true;
            this.chkIsShowOther.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowOther.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowOther.Name = "chkIsShowOther";
            this.chkIsShowOther.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowOther.TabIndex = 179;
            this.chkIsShowOther.Text = "Show";
            this.chkIsShowOther.UseVisualStyleBackColor = true;
            this.chkIsShowOther.CheckedChanged += new System.EventHandler(this.chkIsShowOther_CheckedChanged);
            // 
            // grbSenior
            // 
            this.grbSenior.AutoSize = true;
            this.grbSenior.Controls.Add(this.pnlSenior);
            this.grbSenior.Controls.Add(this.panel4);
            this.grbSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSenior.Location = new System.Drawing.Point(0, 290);
            this.grbSenior.Name = "grbSenior";
            this.grbSenior.Size = new System.Drawing.Size(700, 82);
            this.grbSenior.TabIndex = 3;
            this.grbSenior.TabStop = false;
            this.grbSenior.Text = "Senior Settings";
            // 
            // pnlSenior
            // 
            this.pnlSenior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSenior.Controls.Add(this.label3);
            this.pnlSenior.Controls.Add(this.label1);
            this.pnlSenior.Controls.Add(this.nudReconnection);
            this.pnlSenior.Controls.Add(this.nudDelayReset);
            this.pnlSenior.Controls.Add(this.lblReconnectionTime);
            this.pnlSenior.Controls.Add(this.lblKeepAlive);
            this.pnlSenior.Controls.Add(this.lblAutoReset);
            this.pnlSenior.Controls.Add(this.cmbAutoReset);
            this.pnlSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSenior.Location = new System.Drawing.Point(3, 47);
            this.pnlSenior.Name = "pnlSenior";
            this.pnlSenior.Size = new System.Drawing.Size(694, 32);
            this.pnlSenior.TabIndex = 175;
            this.pnlSenior.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(644, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 17);
            this.label3.TabIndex = 160;
            this.label3.Text = "s";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(405, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 17);
            this.label1.TabIndex = 159;
            this.label1.Text = "s";
            // 
            // nudReconnection
            // 
            this.nudReconnection.Location = new System.Drawing.Point(582, 5);
            this.nudReconnection.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudReconnection.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudReconnection.Name = "nudReconnection";
            this.nudReconnection.Size = new System.Drawing.Size(56, 23);
            this.nudReconnection.TabIndex = 158;
            this.nudReconnection.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // nudDelayReset
            // 
            this.nudDelayReset.Location = new System.Drawing.Point(343, 5);
            this.nudDelayReset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDelayReset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDelayReset.Name = "nudDelayReset";
            this.nudDelayReset.Size = new System.Drawing.Size(56, 23);
            this.nudDelayReset.TabIndex = 157;
            this.nudDelayReset.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // lblReconnectionTime
            // 
            this.lblReconnectionTime.AutoSize = true;
            this.lblReconnectionTime.Location = new System.Drawing.Point(458, 8);
            this.lblReconnectionTime.Name = "lblReconnectionTime";
            this.lblReconnectionTime.Size = new System.Drawing.Size(118, 17);
            this.lblReconnectionTime.TabIndex = 156;
            this.lblReconnectionTime.Text = "Reconnection Time";
            // 
            // lblKeepAlive
            // 
            this.lblKeepAlive.AutoSize = true;
            this.lblKeepAlive.Location = new System.Drawing.Point(234, 8);
            this.lblKeepAlive.Name = "lblKeepAlive";
            this.lblKeepAlive.Size = new System.Drawing.Size(69, 17);
            this.lblKeepAlive.TabIndex = 154;
            this.lblKeepAlive.Text = "Keep Alive";
            // 
            // lblAutoReset
            // 
            this.lblAutoReset.AutoSize = true;
            this.lblAutoReset.Location = new System.Drawing.Point(10, 8);
            this.lblAutoReset.Name = "lblAutoReset";
            this.lblAutoReset.Size = new System.Drawing.Size(71, 17);
            this.lblAutoReset.TabIndex = 129;
            this.lblAutoReset.Text = "Auto Reset";
            // 
            // cmbAutoReset
            // 
            this.cmbAutoReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoReset.FormattingEnabled = true;
            this.cmbAutoReset.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.cmbAutoReset.Location = new System.Drawing.Point(128, 4);
            this.cmbAutoReset.Name = "cmbAutoReset";
            this.cmbAutoReset.Size = new System.Drawing.Size(100, 25);
            this.cmbAutoReset.TabIndex = 128;
            this.cmbAutoReset.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblSeniorAttend);
            this.panel4.Controls.Add(this.chkIsShowSenior);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 19);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(694, 28);
            this.panel4.TabIndex = 180;
            // 
            // lblSeniorAttend
            // 
            this.lblSeniorAttend.AutoSize = true;
            this.lblSeniorAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSeniorAttend.ForeColor = System.Drawing.Color.Red;
            this.lblSeniorAttend.Location = new System.Drawing.Point(527, 3);
            this.lblSeniorAttend.Name = "lblSeniorAttend";
            this.lblSeniorAttend.Size = new System.Drawing.Size(162, 17);
            this.lblSeniorAttend.TabIndex = 180;
            this.lblSeniorAttend.Text = "**此界面参数一般保持默认值";
            this.lblSeniorAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowSenior
            // 
            this.chkIsShowSenior.AutoSize = true;
            this.chkIsShowSenior.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowSenior.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowSenior.Name = "chkIsShowSenior";
            this.chkIsShowSenior.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowSenior.TabIndex = 179;
            this.chkIsShowSenior.Text = "Show";
            this.chkIsShowSenior.UseVisualStyleBackColor = true;
            this.chkIsShowSenior.CheckedChanged += new System.EventHandler(this.chkIsShowSenior_CheckedChanged);
            // 
            // grbComport
            // 
            this.grbComport.AutoSize = true;
            this.grbComport.Controls.Add(this.pnlCom);
            this.grbComport.Controls.Add(this.panel1);
            this.grbComport.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbComport.Location = new System.Drawing.Point(0, 178);
            this.grbComport.Name = "grbComport";
            this.grbComport.Size = new System.Drawing.Size(700, 112);
            this.grbComport.TabIndex = 1;
            this.grbComport.TabStop = false;
            this.grbComport.Text = "COM Settings";
            // 
            // pnlCom
            // 
            this.pnlCom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCom.Controls.Add(this.cmbStop);
            this.pnlCom.Controls.Add(this.cmbData);
            this.pnlCom.Controls.Add(this.cmbParity);
            this.pnlCom.Controls.Add(this.lblComPara);
            this.pnlCom.Controls.Add(this.lblBaudRate);
            this.pnlCom.Controls.Add(this.cmbBaudRate);
            this.pnlCom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCom.Enabled = false;
            this.pnlCom.Location = new System.Drawing.Point(3, 47);
            this.pnlCom.Name = "pnlCom";
            this.pnlCom.Size = new System.Drawing.Size(694, 62);
            this.pnlCom.TabIndex = 176;
            this.pnlCom.Visible = false;
            // 
            // cmbStop
            // 
            this.cmbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStop.FormattingEnabled = true;
            this.cmbStop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStop.Location = new System.Drawing.Point(280, 34);
            this.cmbStop.Name = "cmbStop";
            this.cmbStop.Size = new System.Drawing.Size(60, 25);
            this.cmbStop.TabIndex = 131;
            this.cmbStop.TabStop = false;
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.cmbData.Location = new System.Drawing.Point(214, 34);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(60, 25);
            this.cmbData.TabIndex = 130;
            this.cmbData.TabStop = false;
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD",
            "MARK",
            "SPACE"});
            this.cmbParity.Location = new System.Drawing.Point(128, 34);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(80, 25);
            this.cmbParity.TabIndex = 129;
            this.cmbParity.TabStop = false;
            // 
            // lblComPara
            // 
            this.lblComPara.AutoSize = true;
            this.lblComPara.Location = new System.Drawing.Point(10, 38);
            this.lblComPara.Name = "lblComPara";
            this.lblComPara.Size = new System.Drawing.Size(104, 17);
            this.lblComPara.TabIndex = 128;
            this.lblComPara.Text = "Parity/Data/Stop";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(10, 8);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(64, 17);
            this.lblBaudRate.TabIndex = 127;
            this.lblBaudRate.Text = "BaudRate";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "57600",
            "76800",
            "115200",
            "230400",
            "460800"});
            this.cmbBaudRate.Location = new System.Drawing.Point(128, 4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(100, 25);
            this.cmbBaudRate.TabIndex = 125;
            this.cmbBaudRate.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblComportAttend);
            this.panel1.Controls.Add(this.chkIsShowComport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(694, 28);
            this.panel1.TabIndex = 179;
            // 
            // lblComportAttend
            // 
            this.lblComportAttend.AutoSize = true;
            this.lblComportAttend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblComportAttend.ForeColor = System.Drawing.Color.Red;
            this.lblComportAttend.Location = new System.Drawing.Point(527, 3);
            this.lblComportAttend.Name = "lblComportAttend";
            this.lblComportAttend.Size = new System.Drawing.Size(162, 17);
            this.lblComportAttend.TabIndex = 180;
            this.lblComportAttend.Text = "**此界面参数一般保持默认值";
            this.lblComportAttend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsShowComport
            // 
            this.chkIsShowComport.AutoSize = true;
            this.chkIsShowComport.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsShowComport.Location = new System.Drawing.Point(3, 3);
            this.chkIsShowComport.Name = "chkIsShowComport";
            this.chkIsShowComport.Size = new System.Drawing.Size(58, 20);
            this.chkIsShowComport.TabIndex = 179;
            this.chkIsShowComport.Text = "Show";
            this.chkIsShowComport.UseVisualStyleBackColor = true;
            this.chkIsShowComport.CheckedChanged += new System.EventHandler(this.chkIsShowComport_CheckedChanged);
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlRemote);
            this.grbBase.Controls.Add(this.pnlLocal);
            this.grbBase.Controls.Add(this.pnlBase);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(700, 178);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Base Settings";
            // 
            // NetControlZ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "NetControlZ";
            this.Size = new System.Drawing.Size(700, 864);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.pnlBody, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.pnlRemote.ResumeLayout(false);
            this.pnlRemote.PerformLayout();
            this.pnlLocal.ResumeLayout(false);
            this.pnlLocal.PerformLayout();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.grbOther.ResumeLayout(false);
            this.pnlOtherSettings.ResumeLayout(false);
            this.pnlOtherSettings.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grbSenior.ResumeLayout(false);
            this.pnlSenior.ResumeLayout(false);
            this.pnlSenior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReconnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayReset)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbComport.ResumeLayout(false);
            this.pnlCom.ResumeLayout(false);
            this.pnlCom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
