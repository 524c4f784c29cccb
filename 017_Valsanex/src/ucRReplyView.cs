using System;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 915M "AR" 读写器的参数页: request buttons on top, and the latest reply of each command code
    /// below (code, status, data in hex). The regulatory, air interface and registry tabs of
    /// ucRMainPage are pages of this kind.
    /// </summary>
    public class ucRReplyView : BaseControl
    {
        private FlowLayoutPanel pnlButton = new FlowLayoutPanel();
        private ListView listViewReply = new ListView();
        private ColumnHeader cCode = new ColumnHeader();
        private ColumnHeader cStatus = new ColumnHeader();
        private ColumnHeader cData = new ColumnHeader();

        public ucRReplyView()
        {
            pnlButton.Dock = DockStyle.Top;
            pnlButton.Height = 40;
            listViewReply.Columns.AddRange(new ColumnHeader[] { cCode, cStatus, cData });
            listViewReply.Dock = DockStyle.Fill;
            listViewReply.FullRowSelect = true;
            listViewReply.GridLines = true;
            listViewReply.View = View.Details;
            cCode.Width = 80;
            cStatus.Width = 80;
            cData.Width = 600;
            Controls.Add(listViewReply);
            Controls.Add(pnlButton);
        }

        /// <summary>
        /// 请求按钮: sends code with the given type and no data.
        /// </summary>
        protected Button AddRequest(byte type, byte code)
        {
            return AddButton((sender, e) =>
            {
                if (ADCommand.ADRcp != null) ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(type, code, null));
            });
        }

        protected Button AddButton(EventHandler click)
        {
            Button btn = new Button();
            btn.Size = new System.Drawing.Size(130, 32);
            btn.Click += click;
            pnlButton.Controls.Add(btn);
            return btn;
        }

        public override void ChangeLanguage()
        {
            cCode.Text = IniSettings.GetLanguageString("Command", "命令");
            cStatus.Text = IniSettings.GetLanguageString("Status", "状态");
            cData.Text = IniSettings.GetLanguageString("Data", "数据");
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            string code = packet.Code.ToString("X2");
            string status = (packet.Type & 0x7F) == 0x00 ? IniSettings.GetLanguageString("Success", "成功") : packet.Type.ToString("X2");
            string data = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
            foreach (ListViewItem item in listViewReply.Items)
            {
                if (item.Text == code)
                {
                    item.SubItems[1].Text = status;
                    item.SubItems[2].Text = data;
                    return;
                }
            }
            ListViewItem lvi = new ListViewItem(code);
            lvi.SubItems.Add(status);
            lvi.SubItems.Add(data);
            listViewReply.Items.Add(lvi);
        }
    }
}
