/*
 * Puts six query buttons in the inherited reply-view panel. Each carries a two-digit hex code in
 * Tag, and all share the base class's btnRequest_Click handler; nothing here sends or parses data
 * itself.
 */
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 法规参数 (915M "AR"): region, channel, hopping/LBT, power, temperature and RSSI as the
    /// reader reports them.
    /// </summary>
    public class ucRRegulatorySettings : ucRReplyView
    {
        public ucRRegulatorySettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FH / LBT and RSSI keep their fixed designer text, so only four buttons are relabeled per
        /// language.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            btnRegion.Text = IniSettings.GetLanguageString("Region", "区域");
            btnChannel.Text = IniSettings.GetLanguageString("Channel", "信道");
            btnTxPower.Text = IniSettings.GetLanguageString("Tx Power", "发射功率");
            btnTemperature.Text = IniSettings.GetLanguageString("Temperature", "温度");
        }

        private void InitializeComponent()
        {
            this.btnRegion = new System.Windows.Forms.Button();
            this.btnChannel = new System.Windows.Forms.Button();
            this.btnFhLbt = new System.Windows.Forms.Button();
            this.btnTxPower = new System.Windows.Forms.Button();
            this.btnTemperature = new System.Windows.Forms.Button();
            this.btnRssi = new System.Windows.Forms.Button();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnRegion);
            this.pnlButton.Controls.Add(this.btnChannel);
            this.pnlButton.Controls.Add(this.btnFhLbt);
            this.pnlButton.Controls.Add(this.btnTxPower);
            this.pnlButton.Controls.Add(this.btnTemperature);
            this.pnlButton.Controls.Add(this.btnRssi);
            // 
            // btnRegion
            // 
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.Size = new System.Drawing.Size(130, 32);
            this.btnRegion.Tag = "06";
            this.btnRegion.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnChannel
            // 
            this.btnChannel.Name = "btnChannel";
            this.btnChannel.Size = new System.Drawing.Size(130, 32);
            this.btnChannel.Tag = "11";
            this.btnChannel.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnFhLbt
            // 
            this.btnFhLbt.Name = "btnFhLbt";
            this.btnFhLbt.Size = new System.Drawing.Size(130, 32);
            this.btnFhLbt.Tag = "13";
            this.btnFhLbt.Text = "FH / LBT";
            this.btnFhLbt.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnTxPower
            // 
            this.btnTxPower.Name = "btnTxPower";
            this.btnTxPower.Size = new System.Drawing.Size(130, 32);
            this.btnTxPower.Tag = "15";
            this.btnTxPower.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnTemperature
            // 
            this.btnTemperature.Name = "btnTemperature";
            this.btnTemperature.Size = new System.Drawing.Size(130, 32);
            this.btnTemperature.Tag = "B7";
            this.btnTemperature.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnRssi
            // 
            this.btnRssi.Name = "btnRssi";
            this.btnRssi.Size = new System.Drawing.Size(130, 32);
            this.btnRssi.Tag = "C5";
            this.btnRssi.Text = "RSSI";
            this.btnRssi.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // ucRRegulatorySettings
            // 
            this.Name = "ucRRegulatorySettings";
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnRegion;
        private System.Windows.Forms.Button btnChannel;
        private System.Windows.Forms.Button btnFhLbt;
        private System.Windows.Forms.Button btnTxPower;
        private System.Windows.Forms.Button btnTemperature;
        private System.Windows.Forms.Button btnRssi;
    }
}
