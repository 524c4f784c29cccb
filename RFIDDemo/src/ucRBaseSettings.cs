/*
 * Lets the user fetch and store two reader settings edited as hex text, and start a tag encryption
 * command. The Get and encrypt buttons call TelvotorCommand directly with ADCommand.ADRcp and send
 * no data. The Set buttons go through Send, which turns the text box into bytes and hands them to
 * the matching TelvotorCommand method. Clicks never show results themselves. ParseRsp takes a
 * reply ProtocolPacket and, by its Code, refills a text box or the encryption label, so the boxes
 * change only when a reply is passed in.
 */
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
        public ucRBaseSettings()
        {
            InitializeComponent();
        }

        private void btnGetConfig_Click(object sender, EventArgs e)
        {
            // Nothing comes back here; txtConfig is filled later by the 0xE1 case of ParseRsp.
            TelvotorCommand.GetConfig(ADCommand.ADRcp);
        }

        private void btnSetConfig_Click(object sender, EventArgs e)
        {
            // SetConfig is passed as a method group matching Func<ADRcp, byte[], bool>, so Send
            // stays the one place for hex parsing and error display.
            Send(txtConfig, TelvotorCommand.SetConfig);
        }

        private void btnGetOutCard_Click(object sender, EventArgs e)
        {
            TelvotorCommand.GetOutCard(ADCommand.ADRcp);
        }

        private void btnSetOutCard_Click(object sender, EventArgs e)
        {
            Send(txtOutCard, TelvotorCommand.SetOutCard);
        }

        private void btnSecret_Click(object sender, EventArgs e)
        {
            TelvotorCommand.SecretTag(ADCommand.ADRcp);
        }

        /// <summary>
        /// A null from HexStringToByteArray is taken as text that is not hex: a localized message
        /// is shown and nothing is sent. Exceptions from the command become a message box instead
        /// of leaving the click handler.
        /// </summary>
        private void Send(TextBox txt, Func<ADRcp, byte[], bool> command)
        {
            byte[] data = ConvertData.HexStringToByteArray(txt.Text);
            if (data == null)
            {
                MessageBox.Show(IniSettings.GetLanguageString("The data must be hex!", "数据必须为十六进制!"));
                return;
            }
            try
            {
                command(ADCommand.ADRcp, data);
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
            // Only the low seven bits of Type decide success, since the top bit is masked off. For
            // example, Type 0x80 counts as success and 0x81 as failure.
            bool ok = (packet.Type & 0x7F) == 0x00;
            switch (packet.Code)
            {
                case 0xE1:
                    // A failed or empty reply leaves the previous text in place. Otherwise Length
                    // bytes from the start of Payload are shown as hex.
                    if (ok && packet.Length > 0) txtConfig.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                    break;
                case 0xE3:
                    if (ok && packet.Length > 0) txtOutCard.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                    break;
                case 0x30:
                    // This code reports both outcomes, unlike the two settings cases, which react
                    // only to success.
                    lblSecret.Text = ok ? IniSettings.GetLanguageString("Success", "成功") : IniSettings.GetLanguageString("Fail", "失败");
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.pnlFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblConfig = new System.Windows.Forms.Label();
            this.txtConfig = new System.Windows.Forms.TextBox();
            this.btnGetConfig = new System.Windows.Forms.Button();
            this.btnSetConfig = new System.Windows.Forms.Button();
            this.lblOutCard = new System.Windows.Forms.Label();
            this.txtOutCard = new System.Windows.Forms.TextBox();
            this.btnGetOutCard = new System.Windows.Forms.Button();
            this.btnSetOutCard = new System.Windows.Forms.Button();
            this.btnSecret = new System.Windows.Forms.Button();
            this.lblSecret = new System.Windows.Forms.Label();
            this.pnlFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFields
            // 
            this.pnlFields.ColumnCount = 4;
            this.pnlFields.Controls.Add(this.lblConfig, 0, 0);
            this.pnlFields.Controls.Add(this.txtConfig, 1, 0);
            this.pnlFields.Controls.Add(this.btnGetConfig, 2, 0);
            this.pnlFields.Controls.Add(this.btnSetConfig, 3, 0);
            this.pnlFields.Controls.Add(this.lblOutCard, 0, 1);
            this.pnlFields.Controls.Add(this.txtOutCard, 1, 1);
            this.pnlFields.Controls.Add(this.btnGetOutCard, 2, 1);
            this.pnlFields.Controls.Add(this.btnSetOutCard, 3, 1);
            this.pnlFields.Controls.Add(this.btnSecret, 0, 2);
            this.pnlFields.Controls.Add(this.lblSecret, 1, 2);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(900, 120);
            // 
            // lblConfig
            // 
            this.lblConfig.AutoSize = true;
            this.lblConfig.Name = "lblConfig";
            // 
            // txtConfig
            // 
            this.txtConfig.Name = "txtConfig";
            this.txtConfig.Size = new System.Drawing.Size(240, 23);
            // 
            // btnGetConfig
            // 
            this.btnGetConfig.Name = "btnGetConfig";
            this.btnGetConfig.Click += new System.EventHandler(this.btnGetConfig_Click);
            // 
            // btnSetConfig
            // 
            this.btnSetConfig.Name = "btnSetConfig";
            this.btnSetConfig.Click += new System.EventHandler(this.btnSetConfig_Click);
            // 
            // lblOutCard
            // 
            this.lblOutCard.AutoSize = true;
            this.lblOutCard.Name = "lblOutCard";
            // 
            // txtOutCard
            // 
            this.txtOutCard.Name = "txtOutCard";
            this.txtOutCard.Size = new System.Drawing.Size(240, 23);
            // 
            // btnGetOutCard
            // 
            this.btnGetOutCard.Name = "btnGetOutCard";
            this.btnGetOutCard.Click += new System.EventHandler(this.btnGetOutCard_Click);
            // 
            // btnSetOutCard
            // 
            this.btnSetOutCard.Name = "btnSetOutCard";
            this.btnSetOutCard.Click += new System.EventHandler(this.btnSetOutCard_Click);
            // 
            // btnSecret
            // 
            this.btnSecret.Name = "btnSecret";
            this.btnSecret.Size = new System.Drawing.Size(120, 23);
            this.btnSecret.Click += new System.EventHandler(this.btnSecret_Click);
            // 
            // lblSecret
            // 
            this.lblSecret.AutoSize = true;
            this.lblSecret.Name = "lblSecret";
            // 
            // ucRBaseSettings
            // 
            this.Controls.Add(this.pnlFields);
            this.Name = "ucRBaseSettings";
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnlFields;
        private System.Windows.Forms.Label lblConfig;
        private System.Windows.Forms.TextBox txtConfig;
        private System.Windows.Forms.Button btnGetConfig;
        private System.Windows.Forms.Button btnSetConfig;
        private System.Windows.Forms.Label lblOutCard;
        private System.Windows.Forms.TextBox txtOutCard;
        private System.Windows.Forms.Button btnGetOutCard;
        private System.Windows.Forms.Button btnSetOutCard;
        private System.Windows.Forms.Button btnSecret;
        private System.Windows.Forms.Label lblSecret;
    }
}
