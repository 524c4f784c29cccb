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
    /// 快速标签操作 (915M "AR"): reads (0x29) or writes (0x46) words of a memory bank of the tag
    /// with the given EPC (empty: any tag in the field); Identify (0x22) fills in the EPC.
    /// </summary>
    public class ucRQuickTag : BaseControl
    {
        private TableLayoutPanel pnlFields = new TableLayoutPanel();
        private Label lblEpc = new Label(), lblPassword = new Label(), lblBank = new Label(), lblStart = new Label(), lblLength = new Label(), lblData = new Label();
        private TextBox txtEpc = new TextBox(), txtPassword = new TextBox(), txtStart = new TextBox(), txtLength = new TextBox(), txtData = new TextBox();
        private ComboBox cmbBank = new ComboBox();
        private FlowLayoutPanel pnlButton = new FlowLayoutPanel();
        private Button btnIdentify = new Button(), btnRead = new Button(), btnWrite = new Button();

        public ucRQuickTag()
        {
            pnlFields.ColumnCount = 2;
            pnlFields.Dock = DockStyle.Top;
            pnlFields.Height = 200;
            Label[] labels = { lblEpc, lblPassword, lblBank, lblStart, lblLength, lblData };
            Control[] fields = { txtEpc, txtPassword, cmbBank, txtStart, txtLength, txtData };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                fields[i].Width = 420;
                pnlFields.Controls.Add(labels[i], 0, i);
                pnlFields.Controls.Add(fields[i], 1, i);
            }
            cmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBank.Items.AddRange(new object[] { "RFU", "EPC", "TID", "USER" });
            cmbBank.SelectedIndex = 3;
            txtPassword.Text = "00000000";
            txtStart.Text = "0";
            txtLength.Text = "2";
            foreach (Button btn in new Button[] { btnIdentify, btnRead, btnWrite })
            {
                btn.Size = new System.Drawing.Size(130, 32);
                pnlButton.Controls.Add(btn);
            }
            btnIdentify.Click += (sender, e) => TelvotorCommand.Identify6C(ADCommand.ADRcp);
            btnRead.Click += btnRead_Click;
            btnWrite.Click += btnWrite_Click;
            pnlButton.Dock = DockStyle.Top;
            pnlButton.Height = 40;
            Controls.Add(pnlButton);
            Controls.Add(pnlFields);
        }

        public override void ChangeLanguage()
        {
            lblEpc.Text = "EPC";
            lblPassword.Text = IniSettings.GetLanguageString("Access Password", "访问密码");
            lblBank.Text = IniSettings.GetLanguageString("Memory Bank", "存储区");
            lblStart.Text = IniSettings.GetLanguageString("Start (word)", "起始地址(字)");
            lblLength.Text = IniSettings.GetLanguageString("Length (word)", "长度(字)");
            lblData.Text = IniSettings.GetLanguageString("Data", "数据");
            btnIdentify.Text = IniSettings.GetLanguageString("Identify", "单次识别");
            btnRead.Text = IniSettings.GetLanguageString("Read", "读取");
            btnWrite.Text = IniSettings.GetLanguageString("Write", "写入");
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] epc = ConvertData.HexStringToByteArray(txtEpc.Text.Replace(" ", ""));
                TelvotorCommand.Read6C(ADCommand.ADRcp, ConvertData.HexStringToByteArray(txtPassword.Text), (ushort)epc.Length, epc,
                    (byte)cmbBank.SelectedIndex, Convert.ToUInt16(txtStart.Text), Convert.ToUInt16(txtLength.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] epc = ConvertData.HexStringToByteArray(txtEpc.Text.Replace(" ", ""));
                byte[] data = ConvertData.HexStringToByteArray(txtData.Text.Replace(" ", ""));
                TelvotorCommand.Write6C(ADCommand.ADRcp, ConvertData.HexStringToByteArray(txtPassword.Text), (ushort)epc.Length, epc,
                    (byte)cmbBank.SelectedIndex, Convert.ToUInt16(txtStart.Text), (ushort)(data.Length / 2), data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            if ((packet.Type & 0x7F) != 0x00) return;
            switch (packet.Code)
            {
                case 0x22:
                    // [PC, EPC, 4 RSSI bytes]
                    if (packet.Length >= 6) txtEpc.Text = ConvertData.ByteArrayToHexString(packet.Payload, 2, packet.Length - 6);
                    break;
                case 0x29:
                    txtData.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                    break;
            }
        }
    }
}
