/*
 * Configures a networked device over UDP: each constructor opens a BctBroadcast on the given local
 * address and stores the BctParam whose MAC and RemoteIPE every command targets. The buttons, or
 * F2 to F5, build command packets from the form fields and send them to RemoteIPE. Replies arrive
 * through InfoReceived, are marshalled onto the UI thread and are decoded by DataReceivedPara into
 * the fields. GetNDevParam and ShowNDevParam convert between the controls and NetDevParamN, and
 * DefNDevParam fills in defaults. When IsSaveMac is true, MACs made by QuickSetMac are checked
 * against, and appended to, maclist.ads in the startup folder so that none repeats.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using SOLRINIX.Bases;
using SOLRINIX.NetBroadcast;

using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Device;

namespace SOLRINIX.NetConfig
{
    public partial class NetConfigN : BaseForm
    {
        public NetConfigN(BctParam bctParam)
        {
            InitializeComponent();
            // Only the address of LocalIPE is used to open the broadcast, so the port it ends up
            // bound to is read back from LocalEndPoint below.
            mCurrentBroadcast = new BctBroadcast(bctParam.LocalIPE.Address.ToString(), BctType.BctUdp);
            mCurrentBroadcast.InfoReceived += new BctInfoEventHandler(mCurrentBroadcast_InfoReceived);
            mCurrentBroadcast.Start();

            // The caller's BctParam is updated in place with the endpoint the broadcast actually
            // bound to, before it is stored and shown.
            bctParam.LocalIPE = mCurrentBroadcast.LocalEndPoint;
            SetLocalNetBctParam(bctParam);
        }

        public NetConfigN(BctParam bctParam, Form parent)
        {
            // This is the only constructor that sets the parent; without it, NetConfigN_Move does
            // nothing.
            mParentForm = parent;

            InitializeComponent();
            mCurrentBroadcast = new BctBroadcast(bctParam.LocalIPE.Address.ToString(), BctType.BctUdp);
            mCurrentBroadcast.InfoReceived += new BctInfoEventHandler(mCurrentBroadcast_InfoReceived);
            mCurrentBroadcast.Start();

            bctParam.LocalIPE = mCurrentBroadcast.LocalEndPoint;
            SetLocalNetBctParam(bctParam);
        }

        public NetConfigN(bool isSaveMac, BctParam bctParam)
        {
            // Must be set before the form loads, because InitMac reads it from ControlLoad.
            IsSaveMac = isSaveMac;

            InitializeComponent();
            mCurrentBroadcast = new BctBroadcast(bctParam.LocalIPE.Address.ToString(), BctType.BctUdp);
            mCurrentBroadcast.InfoReceived += new BctInfoEventHandler(mCurrentBroadcast_InfoReceived);
            mCurrentBroadcast.Start();

            bctParam.LocalIPE = mCurrentBroadcast.LocalEndPoint;
            SetLocalNetBctParam(bctParam);
        }

        //DataReceivedEventHandler代理事件响应进程
        private void mCurrentBroadcast_InfoReceived(object sender, BctInfoEventArgs e)
        {
            if (e.Comm == BctComm.Close)
            {
                // A Close notice is marshalled to the UI thread but triggers no action.
                base.Invoke(new MethodInvoker(() =>
                {
                }));
            }
            else if (e.Comm == BctComm.Data)
            {
                // Invoke is synchronous, so the receiving thread waits until the packet has been
                // decoded and any message box it opens has been dismissed.
                base.Invoke(new MethodInvoker(() =>
                {
                    DataReceivedPara(e.IPEndPoint, e.Data);
                }));
            }
        }

        //初始化物理地址
        private void InitMac()
        {
            // With saving off, OldMacArray stays the empty list it was created with, so uniqueness
            // is only checked within this session.
            if (!IsSaveMac) return;
            OldMacArray = this.LoadOldMac();
        }

        //校验MAC地址的唯一性
        private bool CheckMac(string mac)
        {
            // The comparison is exact and case-sensitive; "AABB..." and "aabb..." count as
            // different MACs.
            foreach (string strmac in OldMacArray)
            {
                if (strmac == mac) return false;
            }
            // An accepted MAC is recorded in memory and on disk at once, before it is ever sent,
            // so a later CheckMac rejects it even if the set command fails.
            OldMacArray.Add(mac);
            this.SaveNewMac(mac);
            return true;
        }

        //保存有效
        private void SaveNewMac(string mac)
        {
            if (!IsSaveMac) return;
            //存储文件
            FileStream fs = new FileStream(Application.StartupPath + "\\maclist.ads", FileMode.Append);
            //需要在sw对象上调用Write()或WriteLine()方法.  
            //存储完后刷新下缓存数据库并关闭StreamWriter对象  
            StreamWriter sw = new StreamWriter(fs);
            // FileMode.Append creates the file if it is missing and writes one MAC per line, which
            // is the format LoadOldMac reads back.
            sw.WriteLine(mac);
            //使用Flush后缓存清空写入内存，不调用Flush要调用Close才能写入内存  
            sw.Flush();
            sw.Close();
            //关闭FileStream流  
            fs.Close();
        }

        //读取有效mac地址
        private List<string> LoadOldMac()
        {
            List<string> MacList = new List<string>();

            //从文件读取数据  
            FileStream fs = new FileStream(Application.StartupPath + "\\maclist.ads", FileMode.OpenOrCreate);
            // OpenOrCreate makes an empty file on first run, so the result is then an empty list
            // rather than an error.
            StreamReader sr = new StreamReader(fs);
            String line;
            while ((line = sr.ReadLine()) != null)
            {
                // Lines are trimmed, so trailing spaces or a CR left from editing do not stop a
                // match; a blank line adds an empty string.
                MacList.Add(line.Trim());
            }
            //关闭文件流对象  
            sr.Close();
            fs.Close();
            return MacList;
        }

        //按键响应函数
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // F2 to F5 call the click handlers directly, so F5 runs the quick set even though its
            // button is hidden.
            if (e.KeyCode == Keys.F2)
            {
                btnGetInfo_Click(btnGetInfo, e);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnDefInfo_Click(btnDefInfo, e);
            }
            else if (e.KeyCode == Keys.F4)
            {
                btnSetInfo_Click(btnSetInfo, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                btnQuickSet_Click(btnQuickSet, e);
            }

            // The base handler runs after every key, including the ones handled here.
            base.PassOnKeys(sender, e);
        }

        //载入事件响应函数
        public override void ControlLoad(object sender, EventArgs e)
        {
            // The MAC history is loaded only after the base load has run.
            base.ControlLoad(sender, e);
            //初始化MAC
            InitMac();
            return;
        }

        //关闭窗体
        private void NetConfigN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The field is cleared afterwards, so any code that reaches mCurrentBroadcast after
            // closing sees null.
            mCurrentBroadcast.Close();
            mCurrentBroadcast.Suspend();
            mCurrentBroadcast = null;
        }

        //改变语言风格
        public override void ChangeLanguage()
        {
            try
            {
                // The three arrays must keep the same order as the assignments below: entry n of
                // the loaded content goes to the nth control, so a label added to one array must
                // be added to all three at the same position.
                string[] items = new string[] { "Get Settings","Set Settings","Default Settings","Server Type","Protocol Type","DHCP Mode","Mac Address",
                                                "Local IP","Local Port","Gateway","Net Mask","Pri DNS","Sec DNS","Server IP","Server Port",
                                                "Maxsk","Tcpto","DNS Mode","Server Hosts","Dev Name"};
                string[] items_cn = new string[] { "获取参数", "设置参数", "默认参数", "服务类型", "协议类型", "DHCP模式", "Mac地址", "本地IP地址",
                                                   "本地IP端口", "默认网关", "子网掩码", "首选DNS", "备用DNS", "远程IP地址", "远程IP端口", "最大连接数",
                                                   "延时(Max250)", "DNS使能", "服务器主机", "设备名称"};
                string[] items_hk = new string[] { "獲取參數", "配置參數", "默認參數", "服務類型", "協議類型", "DHCP模式", "Mac地址", "本地IP地址",
                                                   "本地IP端口", "默認網關", "子網掩碼", "首選DNS", "備用DNS", "遠程IP地址", "遠程IP端口", "最大連接數",
                                                   "延時(Max250)", "使用DNS", "服務器主機", "設備名稱"};
                // Any exception, such as a shorter array coming back, is swallowed, and labels not
                // yet reached keep their previous text.
                string[] Content = IniSettings.LoadLanguage("net/netparameters", items, items_cn, items_hk);
                int idst = 0;

                this.Text = IniSettings.GetLanguageString("NET SETTINGS(STANDRAD)", "网络参数配置(标准版)");

                btnGetInfo.Text = Content[idst++];
                btnSetInfo.Text = Content[idst++];
                btnDefInfo.Text = Content[idst++];
                lblServType.Text = Content[idst++];
                lblProtType.Text = Content[idst++];
                lblDhcpMode.Text = Content[idst++];
                lblMac.Text = Content[idst++];
                lblIP.Text = Content[idst++];
                lblPort.Text = Content[idst++];
                lblGateWay.Text = Content[idst++];
                lblNetMask.Text = Content[idst++];
                lblPriDNS.Text = Content[idst++];
                lblSecDNS.Text = Content[idst++];
                lblRemoteIP.Text = Content[idst++];
                lblRemotePort.Text = Content[idst++];
                lblMaxsk.Text = Content[idst++];
                lblTcpto.Text = Content[idst++];
                lblDnsMode.Text = Content[idst++];
                lblHosts.Text = Content[idst++];
                lblDevName.Text = Content[idst++];
            }
            catch { }
        }

        //响应调用
        public void DataReceivedPara(IPEndPoint iep, byte[] data)
        {
            ByteBuilder bb = new ByteBuilder();
            bb.Append(data);
            
            // Only packets starting with 0xCC are handled; byte 3 picks the branch and byte 5
            // tells a parameter reply from an acknowledgement.
            if (bb.GetAt(0) == 0xCC)
            {
                if (bb.GetAt(3) == 1)
                {
                    if (bb.GetAt(5) > 0)
                    {
                        StringBuilder str = new StringBuilder();
                        //自动取得数据大小和结构
                        NetDevParamN modulelistpara = ConvertData.BytesToStruct<NetDevParamN>(bb.GetByteArray(6, bb.Length - 6));
                        ShowNDevParam(modulelistpara);
                        MessageBox.Show(IniSettings.GetLanguageString("Get Parameters ok!", "获取参数成功!"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A reply to a parameter command with byte 5 equal to zero counts as a
                        // successful set, and the form closes.
                        MessageBox.Show(IniSettings.GetLanguageString("Set Parameters ok,if you want to set paramater, you must broadcast again", "设置参数成功,如果你想设置参数,你必须再次搜索设备."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
                else if (bb.GetAt(3) == 2)
                {
                    if (bb.GetAt(5) > 0)
                    {
                    }
                    else
                    {
                    }
                }
            }
        }

        public void SetLocalNetBctParam(BctParam bctParam)
        {
            mLocalNetBctParam = bctParam;
            // Shows the target's IP and MAC in the status bar, so InitializeComponent must already
            // have run.
            lblStatus.Text = IniSettings.GetLanguageString("Current IP:", "当前IP:") + mLocalNetBctParam.IP + "  " +
                IniSettings.GetLanguageString("MAC:", "MAC:") + mLocalNetBctParam.MAC;
        }

        public void ShowNDevParam(NetDevParamN para)
        {
            // Server and Protocol are 1-based on the wire, while the combos are 0-based: Server 2
            // selects index 1, CLIENT. A value of 0 gives -1, which clears the selection; 3 or
            // more makes SelectedIndex throw.
            cmbServType.SelectedIndex = para.Server - 1;
            cmbProtType.SelectedIndex = para.Protocol - 1;
            // DHCP and DNS map directly, 0 to DisEnabled and 1 to Enabled, and setting them fires
            // the handlers that enable or disable the dependent fields.
            cmbDhcpMode.SelectedIndex = para.DHCP;
            cmbDnsMode.SelectedIndex = para.DNS;
            txtIP.Text = BctConvert.BytesToIP(para.IpAddr, 0);
            txtGateWay.Text = BctConvert.BytesToIP(para.DefGW, 0);
            txtNetMask.Text = BctConvert.BytesToIP(para.NetMask, 0);
            txtPriDNS.Text = BctConvert.BytesToIP(para.PriDNS, 0);
            txtSecDNS.Text = BctConvert.BytesToIP(para.SecDNS, 0);
            txtPort.Text = BctConvert.BytesToPort(para.IpPort, 0, true).ToString();
            // The hex dump's spaces are removed, so the box holds the MAC as one continuous hex
            // string.
            txtMac.Text = ConvertData.ByteArrayToHexString(para.MacAddr).Replace(" ", "");
            txtRemoteIP.Text = BctConvert.BytesToIP(para.RemAddr, 0);
            txtRemotePort.Text = BctConvert.BytesToPort(para.RemPort, 0, true).ToString();
            // The fixed-size fields are padded with NUL bytes, which are stripped here.
            txtHosts.Text = Encoding.Default.GetString(para.Hosts).Replace("\0", "");
            txtDevName.Text = Encoding.Default.GetString(para.DevName).Replace("\0", "");
            txtTcpto.Text = para.Tcpto.ToString();
            txtMaxsk.Text = para.Maxsk.ToString();
        }

        public NetDevParamN GetNDevParam()
        {
            NetDevParamN para = default(NetDevParamN);
            // Reverses the mapping in ShowNDevParam; a combo with no selection gives Server 0,
            // while for DHCP and DNS (byte)(-1) gives 255.
            para.Server = (byte)(cmbServType.SelectedIndex + 1);
            para.Protocol = (byte)(cmbProtType.SelectedIndex + 1);
            para.DHCP = (byte)(cmbDhcpMode.SelectedIndex);
            para.DNS = (byte)(cmbDnsMode.SelectedIndex);
            para.IpAddr = BctConvert.IPToBytes(txtIP.Text.Trim());
            para.DefGW = BctConvert.IPToBytes(txtGateWay.Text.Trim());
            para.NetMask = BctConvert.IPToBytes(txtNetMask.Text.Trim());
            para.PriDNS = BctConvert.IPToBytes(txtPriDNS.Text.Trim());
            para.SecDNS = BctConvert.IPToBytes(txtSecDNS.Text.Trim());
            para.IpPort = BctConvert.PortToBytes(txtPort.Text.Trim(), true);
            para.MacAddr = ConvertData.HexStringToByteArray(txtMac.Text.Trim());
            para.RemAddr = BctConvert.IPToBytes(txtRemoteIP.Text.Trim());
            para.RemPort = BctConvert.PortToBytes(txtRemotePort.Text.Trim(), true);
            // Hosts is a fixed 50-byte field and DevName a 16-byte one. Hosts text whose encoded
            // length exceeds the field makes CopyTo throw, DevName is cut to 16 bytes, and shorter
            // text leaves zero padding.
            para.Hosts = new byte[50];
            byte[] us = Encoding.Default.GetBytes(txtHosts.Text.Trim()); 
            us.CopyTo(para.Hosts, 0);
            para.DevName = new byte[16];
            byte[] ns = Encoding.Default.GetBytes(txtDevName.Text.Trim());
            Array.Copy(ns, para.DevName, Math.Min(ns.Length, para.DevName.Length));
            // A non-numeric value throws FormatException; in the default unchecked context, 300
            // wraps to 44, since the byte cast keeps only the low 8 bits.
            para.Tcpto = (byte)Convert.ToInt32(txtTcpto.Text.Trim());
            // Maxsk is always sent as 1, whatever txtMaxsk shows.
            para.Maxsk = 1;
            return para;
        }

        //设置设备参数
        public void DefNDevParam()
        {
            // Index 0 selects SERVER, TCP and both modes DisEnabled; the change handlers then hide
            // the remote panel and enable the static IP fields.
            cmbServType.SelectedIndex = 0;
            cmbProtType.SelectedIndex = 0;
            cmbDhcpMode.SelectedIndex = 0;
            cmbDnsMode.SelectedIndex = 0;
            txtIP.Text = "192.168.2.115";
            txtGateWay.Text = "192.168.2.1";
            txtNetMask.Text = "255.255.255.0";
            txtPriDNS.Text = "114.114.114.114";
            txtSecDNS.Text = "8.8.4.4";
            txtPort.Text = "49152";
            txtRemoteIP.Text = "192.168.2.100";
            txtRemotePort.Text = "49153";
            txtHosts.Text = "device-server.example";
            txtDevName.Text = "AD-NET-DEV";
            txtTcpto.Text = "240";
            txtMaxsk.Text = "1";
            // The default MAC is the target's current MAC, so plain defaults keep the device's
            // address.
            txtMac.Text = mLocalNetBctParam.MAC;
        }

        //快速配置MAC
        public void QuickSetMac()
        {
            string mac = txtMac.Text;
            do
            {
                // Random MACs are drawn until CheckMac accepts one, which also records it; the
                // value read from txtMac beforehand is always overwritten.
                mac = BctConvert.GetRandomMac();
            } while (!CheckMac(mac));
            txtMac.Text = mac;
            Application.DoEvents();
        }

        private void cmbDnsMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The host name and the server IP are mutually exclusive: enabling DNS makes Hosts
            // editable and locks the remote IP.
            txtHosts.Enabled = (cmbDnsMode.SelectedIndex > 0);
            txtRemoteIP.Enabled = (cmbDnsMode.SelectedIndex == 0);
        }

        private void cmbServType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remote settings are shown only for index 1, CLIENT.
            pnlRemote.Visible = (cmbServType.SelectedIndex > 0);
        }

        private void cmbDhcpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Static address fields are editable only with DHCP off; the DNS boxes stay editable
            // either way.
            txtIP.Enabled = txtNetMask.Enabled = txtGateWay.Enabled = (cmbDhcpMode.SelectedIndex == 0);
        }

        //写数据
        public byte[] SetInfo(string smac, byte[] data)
        {
            //MAC
            byte[] macBuffer = BctConvert.HexStringToByteArray(smac);
            // Payload layout is the MAC bytes followed by the data; with a 6-byte MAC, the data
            // starts at offset 6.
            byte[] sendBuffer = new byte[macBuffer.Length + data.Length];

            for (int i = 0; i < macBuffer.Length; i++)
            {
                sendBuffer[i] = macBuffer[i];
            }

            for (int i = 0; i < data.Length; i++)
            {
                sendBuffer[i + macBuffer.Length] = data[i];
            }

            // Uses command 0x31 with subtype 1; SetMacMark shares 0x31 but uses subtype 2.
            sendBuffer = BctConvert.BuildCmdPacketByte(0xFFFF, 0x31, 1, sendBuffer);
            return sendBuffer;
        }

        //读数据
        public byte[] GetInfo(string smac)
        {
            //MAC
            byte[] macBuffer = BctConvert.HexStringToByteArray(smac);
            // Command 0x32 with subtype 1 carries only the MAC; the device's answer is handled by
            // DataReceivedPara.
            byte[] sendBuffer = BctConvert.BuildCmdPacketByte(0xFFFF, 0x32, 1, macBuffer);
            return sendBuffer;
        }

        //写mac标识位
        public byte[] SetMacMark(string smac, byte data)
        {
            //MAC
            byte[] macBuffer = BctConvert.HexStringToByteArray(smac);
            byte[] sendBuffer = new byte[macBuffer.Length + 1];

            for (int i = 0; i < macBuffer.Length; i++)
            {
                sendBuffer[i] = macBuffer[i];
            }

            // The single mark byte follows the MAC.
            sendBuffer[macBuffer.Length] = data;

            sendBuffer = BctConvert.BuildCmdPacketByte(0xFFFF, 0x31, 2, sendBuffer);
            return sendBuffer;
        }

        //读mac标识位
        public byte[] GetMacMark(string smac)
        {
            //MAC
            byte[] macBuffer = BctConvert.HexStringToByteArray(smac);
            // The extra trailing byte is left at zero.
            byte[] sendBuffer = new byte[macBuffer.Length + 1];

            for (int i = 0; i < macBuffer.Length; i++)
            {
                sendBuffer[i] = macBuffer[i];
            }

            sendBuffer = BctConvert.BuildCmdPacketByte(0xFFFF, 0x32, 2, sendBuffer);
            return sendBuffer;
        }

        #region Button 响应事件
        private void btnGetInfo_Click(object sender, EventArgs e)
        {
            // An empty MAC means no target is known, so nothing is sent.
            if (mLocalNetBctParam.MAC.Length > 0)
            {
                byte[] trans = GetInfo(mLocalNetBctParam.MAC);
                mCurrentBroadcast.TransData(mLocalNetBctParam.RemoteIPE, trans);
            }
        }

        private void btnSetInfo_Click(object sender, EventArgs e)
        {
            if (mLocalNetBctParam.MAC.Length > 0)
            {
                // GetNDevParam can throw on bad input, such as Tcpto text or Hosts text that is
                // too long; nothing is sent in that case.
                byte[] trans = SetInfo(mLocalNetBctParam.MAC, ConvertData.StructToBytes<NetDevParamN>(GetNDevParam()));
                mCurrentBroadcast.TransData(mLocalNetBctParam.RemoteIPE, trans);
            }
        }

        private void btnDefInfo_Click(object sender, EventArgs e)
        {
            DefNDevParam();
        }

        private void btnQuickSet_Click(object sender, EventArgs e)
        {
            DefNDevParam();
            QuickSetMac();
            // The mark and the parameters are addressed with the target's current MAC, while the
            // new MAC goes out inside the parameter payload taken from txtMac.
            btnSetMacMark_Click(sender, e);
            // Blocks the UI for 200 ms between the mark packet and the parameter packet; DoEvents
            // then processes any queued messages, including replies waiting on Invoke.
            Thread.Sleep(200);
            Application.DoEvents();
            btnSetInfo_Click(sender, e);
        }

        private void btnSetMacMark_Click(object sender, EventArgs e)
        {
            if (mLocalNetBctParam.MAC.Length > 0)
            {
                byte[] trans = SetMacMark(mLocalNetBctParam.MAC, 1);
                mCurrentBroadcast.TransData(mLocalNetBctParam.RemoteIPE, trans);
            }
        }

        private void NetConfigN_Move(object sender, EventArgs e)
        {
            if (mParentForm != null)
            {
                // Keeps the parent form at the same desktop position as this form.
                mParentForm.DesktopLocation = this.DesktopLocation;
            }
        }
        #endregion

        /// <summary>
        /// Set by every constructor; its MAC and RemoteIPE address every command sent from the
        /// buttons.
        /// </summary>
        private BctParam mLocalNetBctParam;
        /// <summary>
        /// Null once the form has closed.
        /// </summary>
        private BctBroadcast mCurrentBroadcast = null;
        private Form mParentForm = null;

        /// <summary>
        /// A public field that defaults to true; only the isSaveMac constructor changes it before
        /// load.
        /// </summary>
        public bool IsSaveMac = true;
        private List<string> OldMacArray = new List<string>();
    }
}
