using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Telvotor;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 标签信息 (915M "AR"): identifies one tag (0x22) or reads continuously (0x36 until 0x37), and
    /// lists every tag [PC, EPC, 4 RSSI bytes] with its RSSI and read count.
    /// </summary>
    public class ucRTagInformation : BaseControl
    {
        private FlowLayoutPanel pnlButton = new FlowLayoutPanel();
        private Button btnIdentify = new Button();
        private Button btnStart = new Button();
        private Button btnStop = new Button();
        private Button btnClear = new Button();
        private ListView listViewEPC = new ListView();
        private ColumnHeader cNumber = new ColumnHeader();
        private ColumnHeader cPC = new ColumnHeader();
        private ColumnHeader cEPC = new ColumnHeader();
        private ColumnHeader cRssi = new ColumnHeader();
        private ColumnHeader cCount = new ColumnHeader();

        public ucRTagInformation()
        {
            foreach (Button btn in new Button[] { btnIdentify, btnStart, btnStop, btnClear })
            {
                btn.Size = new System.Drawing.Size(130, 32);
                pnlButton.Controls.Add(btn);
            }
            btnIdentify.Click += (sender, e) => TelvotorCommand.Identify6C(ADCommand.ADRcp);
            btnStart.Click += (sender, e) => TelvotorCommand.StartAutoRead(ADCommand.ADRcp, 1, 0, 0, 1000);
            btnStop.Click += (sender, e) => TelvotorCommand.StopAutoRead(ADCommand.ADRcp);
            btnClear.Click += (sender, e) => listViewEPC.Items.Clear();
            pnlButton.Dock = DockStyle.Top;
            pnlButton.Height = 40;
            listViewEPC.Columns.AddRange(new ColumnHeader[] { cNumber, cPC, cEPC, cRssi, cCount });
            listViewEPC.Dock = DockStyle.Fill;
            listViewEPC.FullRowSelect = true;
            listViewEPC.GridLines = true;
            listViewEPC.View = View.Details;
            cNumber.Width = 50;
            cPC.Width = 60;
            cEPC.Width = 320;
            cRssi.Width = 80;
            cCount.Width = 80;
            Controls.Add(listViewEPC);
            Controls.Add(pnlButton);
        }

        public override void ChangeLanguage()
        {
            btnIdentify.Text = IniSettings.GetLanguageString("Identify", "单次识别");
            btnStart.Text = IniSettings.GetLanguageString("Start Read", "开始读卡");
            btnStop.Text = IniSettings.GetLanguageString("Stop Read", "停止读卡");
            btnClear.Text = IniSettings.GetLanguageString("Clear", "清空");
            cNumber.Text = IniSettings.GetLanguageString("No.", "序号");
            cPC.Text = "PC";
            cEPC.Text = "EPC";
            cRssi.Text = "RSSI(dBm)";
            cCount.Text = IniSettings.GetLanguageString("Count", "次数");
        }

        public override void Stop()
        {
            if (ADCommand.IsConnectSio) TelvotorCommand.StopAutoRead(ADCommand.ADRcp);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // 0x22: the reply to Identify (type 0) and each tag of a continuous read (type 5).
            if (packet.Code != 0x22 || packet.Length < 6) return;
            if ((packet.Type & 0x7F) != 0x00 && (packet.Type & 0x7F) != 0x05) return;
            string pc = ConvertData.ByteArrayToHexString(packet.Payload, 0, 2);
            string epc = ConvertData.ByteArrayToHexString(packet.Payload, 2, packet.Length - 6);
            byte[] rssi = new byte[4];
            Array.Copy(packet.Payload, packet.Length - 4, rssi, 0, 4);
            foreach (ListViewItem item in listViewEPC.Items)
            {
                if (item.SubItems[2].Text == epc)
                {
                    item.SubItems[3].Text = TelvotorCommand.CalcTagRssi(rssi);
                    item.SubItems[4].Text = (Convert.ToInt32(item.SubItems[4].Text) + 1).ToString();
                    return;
                }
            }
            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvi.SubItems.Add(pc);
            lvi.SubItems.Add(epc);
            lvi.SubItems.Add(TelvotorCommand.CalcTagRssi(rssi));
            lvi.SubItems.Add("1");
            listViewEPC.Items.Add(lvi);
        }
    }
}
