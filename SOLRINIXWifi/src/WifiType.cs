/*
 * Provides a wizard page that edits the Mode of one WifiPubParameters through a two-item combo box
 * and passes Previous and Next clicks to its host through events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Initializer;

namespace SOLRINIX.Wifi
{
    /// <summary>
    /// frmQuickWifi's first page: the WIFI mode (Mode 0 = AP, 1 = STA).
    /// </summary>
    public class WifiType : UserControl
    {
        public event EventHandler ClickPrevious;
        public event EventHandler ClickNext;

        public WifiPubParameters WPub = new WifiPubParameters();

        private Label lblMode;
        private ComboBox cmbMode;
        private Panel pnlButton;
        private Button btnPrevious;
        private Button btnNext;

        public WifiType()
        {
            InitializeComponent();
            SetPub(WPub);
        }

        public void SetPub(WifiPubParameters pub)
        {
            // The caller's object is kept, not copied, so GetPub's later write to Mode lands in
            // it.
            WPub = pub;
            // Mode 0 selects AP and any other value selects STA, so GetPub afterwards writes back
            // 0 or 1.
            cmbMode.SelectedIndex = WPub.Mode == 0 ? 0 : 1;
        }

        public WifiPubParameters GetPub()
        {
            WPub.Mode = cmbMode.SelectedIndex;
            return WPub;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (ClickPrevious != null) ClickPrevious(this, e);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (ClickNext != null) ClickNext(this, e);
        }

        private void InitializeComponent()
        {
            this.lblMode = new Label();
            this.cmbMode = new ComboBox();
            this.pnlButton = new Panel();
            this.btnPrevious = new Button();
            this.btnNext = new Button();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMode
            // 
            this.lblMode.Location = new Point(12, 12);
            this.lblMode.Size = new Size(84, 22);
            this.lblMode.Text = IniSettings.GetLanguageString("Wifi Mode", "模式");
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMode.Items.AddRange(new object[] { "AP", "STA" });
            this.cmbMode.Location = new Point(99, 9);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new Size(100, 25);
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnNext);
            this.pnlButton.Controls.Add(this.btnPrevious);
            this.pnlButton.Dock = DockStyle.Bottom;
            this.pnlButton.Size = new Size(414, 36);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Dock = DockStyle.Left;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(75, 34);
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Dock = DockStyle.Right;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 34);
            this.btnNext.Text = "Next";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // WifiType
            // 
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.pnlButton);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "WifiType";
            this.Size = new Size(414, 170);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
