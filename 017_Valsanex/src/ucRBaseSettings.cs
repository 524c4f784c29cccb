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
    /// 基本参数设置 (915M "AR"): the reader's configuration bytes (0xE1) and card output format
    /// (0xE3), read and written in hex, and the tag encryption (0x30).
    /// </summary>
    public class ucRBaseSettings : BaseControl
    {
        private TableLayoutPanel pnlFields = new TableLayoutPanel();
        private Label lblConfig = new Label(), lblOutCard = new Label(), lblSecret = new Label();
        private TextBox txtConfig = new TextBox(), txtOutCard = new TextBox();
        private Button btnGetConfig = new Button(), btnSetConfig = new Button(), btnGetOutCard = new Button(), btnSetOutCard = new Button(), btnSecret = new Button();

        public ucRBaseSettings()
        {
            pnlFields.ColumnCount = 4;
            pnlFields.Dock = DockStyle.Top;
            pnlFields.Height = 120;
            Control[,] rows = { { lblConfig, txtConfig, btnGetConfig, btnSetConfig }, { lblOutCard, txtOutCard, btnGetOutCard, btnSetOutCard }, { btnSecret, lblSecret, null, null } };
            for (int r = 0; r < rows.GetLength(0); r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    if (rows[r, c] != null) pnlFields.Controls.Add(rows[r, c], c, r);
                }
            }
            lblConfig.AutoSize = lblOutCard.AutoSize = lblSecret.AutoSize = true;
            txtConfig.Width = txtOutCard.Width = 240;
            btnSecret.Width = 120;
            btnGetConfig.Click += (sender, e) => TelvotorCommand.GetConfig(ADCommand.ADRcp);
            btnSetConfig.Click += (sender, e) => Send(txtConfig, TelvotorCommand.SetConfig);
            btnGetOutCard.Click += (sender, e) => TelvotorCommand.GetOutCard(ADCommand.ADRcp);
            btnSetOutCard.Click += (sender, e) => Send(txtOutCard, TelvotorCommand.SetOutCard);
            btnSecret.Click += (sender, e) => TelvotorCommand.SecretTag(ADCommand.ADRcp);
            Controls.Add(pnlFields);
        }

        private void Send(TextBox txt, Func<ADRcp, byte[], bool> command)
        {
            try
            {
                command(ADCommand.ADRcp, ConvertData.HexStringToByteArray(txt.Text.Replace(" ", "")));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void ChangeLanguage()
        {
            lblConfig.Text = IniSettings.GetLanguageString("Configuration (HEX)", "配置参数(HEX)");
            lblOutCard.Text = IniSettings.GetLanguageString("Card Output (HEX)", "输出格式(HEX)");
            btnGetConfig.Text = btnGetOutCard.Text = IniSettings.GetLanguageString("Get", "获取");
            btnSetConfig.Text = btnSetOutCard.Text = IniSettings.GetLanguageString("Set", "设置");
            btnSecret.Text = IniSettings.GetLanguageString("Encrypt Tag", "标签加密");
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            bool ok = (packet.Type & 0x7F) == 0x00;
            switch (packet.Code)
            {
                case 0xE1:
                    if (ok && packet.Length > 0) txtConfig.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                    break;
                case 0xE3:
                    if (ok && packet.Length > 0) txtOutCard.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                    break;
                case 0x30:
                    lblSecret.Text = ok ? IniSettings.GetLanguageString("Success", "成功") : IniSettings.GetLanguageString("Fail", "失败");
                    break;
            }
        }
    }
}
