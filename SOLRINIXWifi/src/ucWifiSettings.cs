/*
 * Shows and edits a reader's WIFI settings through three parameter objects. GetSettings sends GET
 * requests, ParseRsp feeds the replies into the matching object and redraws, and SetSettings
 * adopts edited objects, writes them to the reader and redraws at once. Quick Settings opens
 * frmQuickWifi on Clone() results and adopts its objects only on OK. Nothing is sent while mADRcp
 * is null.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Passive;
using SOLRINIX.Initializer;

namespace SOLRINIX.Wifi
{
    /// <summary>
    /// 读写器WIFI参数: reads the reader's WIFI public, STA and AP parameters (commands E8, E9,
    /// EA, the same in every reader family) and writes what frmQuickWifi returns. The host hands
    /// replies on through ParseRsp.
    /// </summary>
    public class ucWifiSettings : BaseControl
    {
        /// <summary>
        /// 读写器通讯对象, set by the host page.
        /// </summary>
        public ADRcp mADRcp = null;

        public WifiPubParameters WPub = new WifiPubParameters();
        public WifiSsidParameters WSTA = new WifiSsidParameters();
        public WifiSsidParameters WAP = new WifiSsidParameters();

        private Panel pnlButton;
        private Button btnGetInfo;
        private Button btnSetInfo;
        private RichTextBox rtxtInfo;

        public ucWifiSettings()
        {
            InitializeComponent();
            // Shows the default objects until a reply arrives.
            ShowInfo();
        }

        public override void ChangeLanguage()
        {
            btnGetInfo.Text = IniSettings.GetLanguageString("Get Settings", "获取参数");
            btnSetInfo.Text = IniSettings.GetLanguageString("Quick Settings", "快速设置");
            ShowInfo();
        }

        /// <summary>
        /// Sends a request through the reader; false when no reader is connected.
        /// </summary>
        private bool Send(byte type, byte cmd, byte[] args)
        {
            if (mADRcp == null) return false;
            // Returns whatever SendBytePkt reports; the callers here ignore it.
            return mADRcp.SendBytePkt(mADRcp.BuildCmdPacketByte(type, cmd, args));
        }

        public void GetSettings()
        {
            // The three requests go out back to back without waiting; each reply is handled
            // whenever it reaches ParseRsp.
            Send(PassiveRcp.RCP_MSG_GET, PassiveRcp.RCP_CMD_WIFI_PUB, null);
            Send(PassiveRcp.RCP_MSG_GET, PassiveRcp.RCP_CMD_WIFI_STA, null);
            Send(PassiveRcp.RCP_MSG_GET, PassiveRcp.RCP_CMD_WIFI_AP, null);
        }

        /// <summary>
        /// Writes the public parameters, then the STA or the AP ones as the mode says.
        /// </summary>
        public void SetSettings(WifiPubParameters pub, WifiSsidParameters sta, WifiSsidParameters ap)
        {
            WPub = pub;
            WSTA = sta;
            WAP = ap;
            Send(PassiveRcp.RCP_MSG_SET, PassiveRcp.RCP_CMD_WIFI_PUB, WPub.ToArray());
            // Mode 0 is AP: only that mode's SSID parameters are written, and the other set is
            // kept locally but not sent.
            if (WPub.Mode == 0)
                Send(PassiveRcp.RCP_MSG_SET, PassiveRcp.RCP_CMD_WIFI_AP, WAP.ToArray());
            else
                Send(PassiveRcp.RCP_MSG_SET, PassiveRcp.RCP_CMD_WIFI_STA, WSTA.ToArray());
            // The display shows the new values right away, before any reply from the reader.
            ShowInfo();
        }

        /// <summary>
        /// 解析应答: a reply that carries parameters replaces the ones shown.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            // Only packets whose type has its low seven bits clear and that carry a payload are
            // parsed; the high bit is ignored.
            if ((packet.Type & 0x7F) != 0x00 || packet.Length == 0) return;
            byte[] data = new byte[packet.Length];
            // Exactly Length bytes of Payload are copied, so any further bytes in a longer payload
            // buffer are not used.
            Array.Copy(packet.Payload, data, packet.Length);
            switch (packet.Code)
            {
                case PassiveRcp.RCP_CMD_WIFI_PUB:
                    WPub.AddRange(data);
                    break;
                case PassiveRcp.RCP_CMD_WIFI_STA:
                    WSTA.AddRange(data);
                    break;
                case PassiveRcp.RCP_CMD_WIFI_AP:
                    WAP.AddRange(data);
                    break;
                default:
                    // Unknown codes return without redrawing.
                    return;
            }
            // Without a window handle BeginInvoke cannot be used; the objects are still updated,
            // and the next ShowInfo, for example from ChangeLanguage, displays them.
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(ShowInfo));
        }

        private void ShowInfo()
        {
            StringBuilder sb = new StringBuilder();
            // Mode 0 reads as AP and anything else as STA, as in SetSettings; the Replace calls
            // below drop NUL characters from the fields before they reach the text box.
            sb.AppendLine(IniSettings.GetLanguageString("Wifi Mode: ", "模式: ") + (WPub.Mode == 0 ? "AP" : "STA"));
            sb.AppendLine(IniSettings.GetLanguageString("Server: ", "服务器: ") + WPub.ToString().Replace("\0", ""));
            sb.AppendLine("MAC: " + WPub.Mac.Replace("\0", ""));
            sb.AppendLine("STA SSID: " + WSTA.SSID.Replace("\0", "") + "  IP: " + WSTA.Ip.Replace("\0", "") + (WSTA.DHCP == 1 ? " (DHCP)" : ""));
            sb.AppendLine("AP SSID: " + WAP.SSID.Replace("\0", "") + "  IP: " + WAP.Ip.Replace("\0", ""));
            rtxtInfo.Text = sb.ToString();
        }

        private void btnGetInfo_Click(object sender, EventArgs e)
        {
            GetSettings();
        }

        private void btnSetInfo_Click(object sender, EventArgs e)
        {
            frmQuickWifi frm = new frmQuickWifi((WifiPubParameters)WPub.Clone(), (WifiSsidParameters)WSTA.Clone(), (WifiSsidParameters)WAP.Clone());
            // A cancelled dialog leaves WPub, WSTA and WAP as they were and sends nothing.
            if (frm.ShowDialog(this) == DialogResult.OK) SetSettings(frm.WPub, frm.WSTA, frm.WAP);
        }

        private void InitializeComponent()
        {
            this.pnlButton = new Panel();
            this.btnGetInfo = new Button();
            this.btnSetInfo = new Button();
            this.rtxtInfo = new RichTextBox();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnSetInfo);
            this.pnlButton.Controls.Add(this.btnGetInfo);
            this.pnlButton.Dock = DockStyle.Top;
            this.pnlButton.Size = new Size(500, 36);
            // 
            // btnGetInfo
            // 
            this.btnGetInfo.Location = new Point(3, 4);
            this.btnGetInfo.Name = "btnGetInfo";
            this.btnGetInfo.Size = new Size(110, 28);
            this.btnGetInfo.Text = "Get Settings";
            this.btnGetInfo.Click += new EventHandler(this.btnGetInfo_Click);
            // 
            // btnSetInfo
            // 
            this.btnSetInfo.Location = new Point(119, 4);
            this.btnSetInfo.Name = "btnSetInfo";
            this.btnSetInfo.Size = new Size(110, 28);
            this.btnSetInfo.Text = "Quick Settings";
            this.btnSetInfo.Click += new EventHandler(this.btnSetInfo_Click);
            // 
            // rtxtInfo
            // 
            this.rtxtInfo.Dock = DockStyle.Fill;
            this.rtxtInfo.Name = "rtxtInfo";
            this.rtxtInfo.ReadOnly = true;
            // 
            // ucWifiSettings
            // 
            this.Controls.Add(this.rtxtInfo);
            this.Controls.Add(this.pnlButton);
            this.Name = "ucWifiSettings";
            this.Size = new Size(500, 300);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
