using System;
using System.Windows.Forms;

using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.AdvancedSenior
{
    /// <summary>
    /// Gen2 query parameters (QUERY key): Q, session and target, the last three bytes of the
    /// modulation setting (0x58 get, 0x59 set). The panel reads them when it is shown; Set sends
    /// the custom modulation (0xFF) with the speed last reported, so the query values are taken
    /// as they are.
    /// </summary>
    public partial class UcQuery : UserControl
    {
        /// <summary>The modulation speed byte of the last 0x58 reply (0xFF: auto).</summary>
        private byte mSpeed = 0xFF;

        public UcQuery()
        {
            InitializeComponent();
            cmbQueryQ.SelectedIndex = 4;
            cmbQuerySession.SelectedIndex = 0;
            cmbQueryTarget.SelectedIndex = 0;
            ChangeLanguage();
        }

        public void ChangeLanguage()
        {
            grbQuery.Text = IniSettings.GetLanguageString("Query Settings", "查询参数设置");
            lblQueryQ.Text = IniSettings.GetLanguageString("Q:", "Q值:");
            lblQuerySession.Text = IniSettings.GetLanguageString("Session:", "会话:");
            lblQueryTarget.Text = IniSettings.GetLanguageString("Target:", "目标:");
            btnGetQuery.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSetQuery.Text = IniSettings.GetLanguageString("Set", "设置");
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // A preset modulation answers its mode byte alone; the query values come with the
            // custom one.
            if (packet.Code != 0x58 || (packet.Type & 0x7F) != 0 || packet.Length < 5) return;
            mSpeed = packet.Payload[1];
            if (packet.Payload[2] < cmbQueryQ.Items.Count) cmbQueryQ.SelectedIndex = packet.Payload[2];
            if (packet.Payload[3] < cmbQuerySession.Items.Count) cmbQuerySession.SelectedIndex = packet.Payload[3];
            if (packet.Payload[4] < cmbQueryTarget.Items.Count) cmbQueryTarget.SelectedIndex = packet.Payload[4];
        }

        private void UcQuery_Load(object sender, EventArgs e)
        {
            ADCommand.Command(0x58, 0, null);
        }

        private void btnGetQuery_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x58, 0, null);
        }

        private void btnSetQuery_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x59, 0, new byte[] { 0xFF, mSpeed, (byte)cmbQueryQ.SelectedIndex,
                (byte)cmbQuerySession.SelectedIndex, (byte)cmbQueryTarget.SelectedIndex });
        }
    }
}
