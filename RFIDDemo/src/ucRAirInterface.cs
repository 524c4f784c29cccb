/*
 * Adds two buttons to the inherited button panel of a reply view and relabels them when the
 * language changes.
 */
using SOLRINIX.Initializer;

namespace Valsanex
{
    /// <summary>
    /// 空中接口参数 (915M "AR"): the air interface parameters (0x0B, 0x0D) as the reader reports
    /// them.
    /// </summary>
    public class ucRAirInterface : ucRReplyView
    {
        public ucRAirInterface()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            btnGet0B.Text = IniSettings.GetLanguageString("Get", "获取") + " 0B";
            btnGet0D.Text = IniSettings.GetLanguageString("Get", "获取") + " 0D";
        }

        /// <summary>
        /// Each button gets a two-digit hex Tag, "0B" or "0D", and both share the base class's
        /// btnRequest_Click handler. This page adds no sending or parsing of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGet0B = new System.Windows.Forms.Button();
            this.btnGet0D = new System.Windows.Forms.Button();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnGet0B);
            this.pnlButton.Controls.Add(this.btnGet0D);
            // 
            // btnGet0B
            // 
            this.btnGet0B.Name = "btnGet0B";
            this.btnGet0B.Size = new System.Drawing.Size(130, 32);
            this.btnGet0B.Tag = "0B";
            this.btnGet0B.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnGet0D
            // 
            this.btnGet0D.Name = "btnGet0D";
            this.btnGet0D.Size = new System.Drawing.Size(130, 32);
            this.btnGet0D.Tag = "0D";
            this.btnGet0D.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // ucRAirInterface
            // 
            this.Name = "ucRAirInterface";
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnGet0B;
        private System.Windows.Forms.Button btnGet0D;
    }
}
