/*
 * Runs a UDP test window: Listen starts or stops mUdpCli on the typed local port, Send turns the
 * typed text or hex into bytes for the typed remote endpoint, and each datagram or status message
 * that mUdpCli reports is appended to rtxtRecv. The HEX box decides both how outgoing text is
 * parsed and how any bytes are shown.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Network;

namespace SOLRINIX.NetConfig
{
    /// <summary>
    /// UDP测试: listens on a local port, sends text or hex to a remote endpoint and shows every
    /// datagram that comes back.
    /// </summary>
    public class UdpTest : BaseForm
    {
        private UdpCli mUdpCli = new UdpCli();

        private Panel pnlSet;
        private Label lblLocalPort;
        private TextBox txtLocalPort;
        private Button btnListen;
        private Label lblRemote;
        private TextBox txtRemoteIP;
        private TextBox txtRemotePort;
        private CheckBox chkHex;
        private TextBox txtSend;
        private Button btnSend;
        private RichTextBox rtxtRecv;

        public UdpTest()
        {
            InitializeComponent();
            mUdpCli.UdpEvent += new UdpEventHandler(mUdpCli_UdpEvent);
        }

        public override void ChangeLanguage()
        {
            Text = IniSettings.GetLanguageString("UDP Test", "UDP测试");
            lblLocalPort.Text = IniSettings.GetLanguageString("Local Port", "本地端口");
            lblRemote.Text = IniSettings.GetLanguageString("Remote", "远程地址");
            btnSend.Text = IniSettings.GetLanguageString("Send", "发送");
            btnListen.Text = mUdpCli.IsStart ? IniSettings.GetLanguageString("Stop", "停止") : IniSettings.GetLanguageString("Listen", "侦听");
        }

        private void mUdpCli_UdpEvent(object sender, UdpEventArgs e)
        {
            // A null Datagram means the event only carries a status message; otherwise the line is
            // "RECV ", the sender endpoint and the bytes as Show renders them under the current
            // HEX setting.
            string text = e.Datagram == null ? e.Massage : "RECV " + e.RemoteEP + ": " + Show(e.Datagram);
            // BeginInvoke queues the append on the form's UI thread, so rtxtRecv is only touched
            // there, whichever thread raised the event.
            BeginInvoke(new MethodInvoker(() => ConvertControl.AppendTrace(text + Environment.NewLine, Color.Green, ref rtxtRecv)));
        }

        private string Show(byte[] data)
        {
            return chkHex.Checked ? BctConvert.ByteArrayToHexString(data) : Encoding.Default.GetString(data);
        }

        private void btnListen_Click(object sender, EventArgs e)
        {
            if (mUdpCli.IsStart)
                mUdpCli.Close();
            else
                mUdpCli.Start(Convert.ToInt32(txtLocalPort.Text.Trim()));
            // The local port can be edited only while stopped, and Send is enabled only while
            // listening, matching the Send button that starts disabled.
            txtLocalPort.Enabled = !mUdpCli.IsStart;
            btnSend.Enabled = mUdpCli.IsStart;
            ChangeLanguage();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Text mode uses Encoding.Default, the system code page, so the bytes for
                // non-ASCII text depend on the machine.
                byte[] data = chkHex.Checked ? BctConvert.HexStringToByteArray(txtSend.Text) : Encoding.Default.GetBytes(txtSend.Text);
                // IPAddress.Parse takes only literal addresses, not host names; bad address or
                // port text ends in the catch below as a red line.
                IPEndPoint remote = new IPEndPoint(IPAddress.Parse(txtRemoteIP.Text.Trim()), Convert.ToInt32(txtRemotePort.Text.Trim()));
                mUdpCli.Send(remote, data);
                ConvertControl.AppendTrace("SEND " + remote + ": " + Show(data) + Environment.NewLine, Color.Black, ref rtxtRecv);
            }
            catch (Exception ex)
            {
                ConvertControl.AppendTrace(ex.Message + Environment.NewLine, Color.Red, ref rtxtRecv);
            }
        }

        private void UdpTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            mUdpCli.Close();
        }

        private void InitializeComponent()
        {
            this.pnlSet = new Panel();
            this.lblLocalPort = new Label();
            this.txtLocalPort = new TextBox();
            this.btnListen = new Button();
            this.lblRemote = new Label();
            this.txtRemoteIP = new TextBox();
            this.txtRemotePort = new TextBox();
            this.chkHex = new CheckBox();
            this.txtSend = new TextBox();
            this.btnSend = new Button();
            this.rtxtRecv = new RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.pnlSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.rtxtRecv);
            this.pnlDrawing.Controls.Add(this.pnlSet);
            this.pnlDrawing.Padding = new Padding(3);
            // 
            // pnlSet
            // 
            this.pnlSet.Controls.Add(this.lblLocalPort);
            this.pnlSet.Controls.Add(this.txtLocalPort);
            this.pnlSet.Controls.Add(this.btnListen);
            this.pnlSet.Controls.Add(this.lblRemote);
            this.pnlSet.Controls.Add(this.txtRemoteIP);
            this.pnlSet.Controls.Add(this.txtRemotePort);
            this.pnlSet.Controls.Add(this.chkHex);
            this.pnlSet.Controls.Add(this.txtSend);
            this.pnlSet.Controls.Add(this.btnSend);
            this.pnlSet.Dock = DockStyle.Top;
            this.pnlSet.Size = new Size(594, 100);
            // 
            // lblLocalPort
            // 
            this.lblLocalPort.Location = new Point(3, 8);
            this.lblLocalPort.Size = new Size(90, 22);
            this.lblLocalPort.Text = "Local Port";
            // 
            // txtLocalPort
            // 
            this.txtLocalPort.Location = new Point(96, 5);
            this.txtLocalPort.Name = "txtLocalPort";
            this.txtLocalPort.Size = new Size(80, 25);
            this.txtLocalPort.Text = "0";
            // 
            // btnListen
            // 
            this.btnListen.Location = new Point(182, 4);
            this.btnListen.Name = "btnListen";
            this.btnListen.Size = new Size(90, 27);
            this.btnListen.Text = "Listen";
            this.btnListen.Click += new EventHandler(this.btnListen_Click);
            // 
            // lblRemote
            // 
            this.lblRemote.Location = new Point(3, 39);
            this.lblRemote.Size = new Size(90, 22);
            this.lblRemote.Text = "Remote";
            // 
            // txtRemoteIP
            // 
            this.txtRemoteIP.Location = new Point(96, 36);
            this.txtRemoteIP.Name = "txtRemoteIP";
            this.txtRemoteIP.Size = new Size(130, 25);
            this.txtRemoteIP.Text = "127.0.0.1";
            // 
            // txtRemotePort
            // 
            this.txtRemotePort.Location = new Point(232, 36);
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.Size = new Size(70, 25);
            this.txtRemotePort.Text = "48899";
            // 
            // chkHex
            // 
            this.chkHex.Location = new Point(310, 37);
            this.chkHex.Name = "chkHex";
            this.chkHex.Size = new Size(60, 24);
            this.chkHex.Text = "HEX";
            // 
            // txtSend
            // 
            this.txtSend.Location = new Point(3, 68);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new Size(480, 25);
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new Point(489, 67);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(90, 27);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // rtxtRecv
            // 
            this.rtxtRecv.Dock = DockStyle.Fill;
            this.rtxtRecv.Name = "rtxtRecv";
            this.rtxtRecv.ReadOnly = true;
            // 
            // UdpTest
            // 
            this.ClientSize = new Size(600, 420);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "UdpTest";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UDP Test";
            this.FormClosing += new FormClosingEventHandler(this.UdpTest_FormClosing);
            this.pnlSet.ResumeLayout(false);
            this.pnlSet.PerformLayout();
            this.pnlDrawing.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
