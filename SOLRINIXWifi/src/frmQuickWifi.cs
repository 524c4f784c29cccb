/*
 * Runs a three-step WiFi setup dialog that shows one step control at a time, filling the form.
 * Next on the type step goes to the AP step when Mode is 0, or to the STA step otherwise. Next on
 * either of those steps stores its values and closes the dialog with OK, while Previous returns to
 * the type step. Callers read the results back from WPub, WSTA and WAP.
 */
using SOLRINIX.Initializer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRINIX.Wifi
{
    public class frmQuickWifi : Form
    {
        /// <summary>
        /// ClickNext overwrites these public fields with each step's values, so they hold the
        /// edited settings once the dialog returns OK.
        /// </summary>
        public WifiPubParameters WPub = new WifiPubParameters();
        public WifiSsidParameters WSTA = new WifiSsidParameters();
        public WifiSsidParameters WAP = new WifiSsidParameters();

        WifiType wct = new WifiType();
        WifiSTA wsta = new WifiSTA();
        WifiAP wap = new WifiAP();

        private IContainer components = null;

        public frmQuickWifi()
        {
            InitializeComponent();
        }

        public frmQuickWifi(WifiPubParameters pub, WifiSsidParameters sta, WifiSsidParameters ap)
        {
            InitializeComponent();
            SetPara(pub, sta, ap);
        }

        public void SetPara(WifiPubParameters pub, WifiSsidParameters sta, WifiSsidParameters ap)
        {
            WPub = pub;
            WSTA = sta;
            WAP = ap;
            // Loads the values into the step controls so that each step opens with them already
            // shown.
            wct.SetPub(WPub);
            wsta.SetSTA(WSTA);
            wap.SetAP(WAP);
        }
        private void frmQuickWifi_Load(object sender, EventArgs e)
        {
            // All three steps report to the same two handlers, which tell the steps apart by the
            // sender's type.
            wct.ClickPrevious += ClickPrevious;
            wct.ClickNext += ClickNext;
            wsta.ClickPrevious += ClickPrevious;
            wsta.ClickNext += ClickNext;
            wap.ClickPrevious += ClickPrevious;
            wap.ClickNext += ClickNext;

            ShowFormControl(0);
        }
        private void ShowFormControl(int step)
        {
            // The old step is cleared first, because setting Parent below only adds the new
            // control.
            Controls.Clear();
            switch (step)
            {
                case 0:
                    wct.Dock = DockStyle.Fill;
                    wct.Parent = this;
                    this.Text = IniSettings.GetLanguageString("Choose WIFI mode","选择WIFI运行模式");
                    break;
                case 1:
                    wsta.Dock = DockStyle.Fill;
                    wsta.Parent = this;
                    this.Text = IniSettings.GetLanguageString("SET parameters for STA mode","设置WIFI STA模式参数");
                    break;
                case 2:
                    wap.Dock = DockStyle.Fill;
                    wap.Parent = this;
                    this.Text = IniSettings.GetLanguageString("SET parameters for AP mode","设置WIFI AP模式参数");
                    break;
                // Any step other than 0, 1 or 2 ends the wizard, and ClickNext passes 10 for this.
                default:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }

        private void ClickNext(object sender, EventArgs e)
        {
            // This compares exact runtime types, so a subclass of a step control would match no
            // branch.
            if (sender.GetType() == new WifiType().GetType())
            {
                WPub = ((WifiType)sender).GetPub();
                if (WPub.Mode == 0)
                {
					ShowFormControl(2);
                }
				else
				{
				    ShowFormControl(1);
				}
            }
			else if(sender.GetType() == new WifiSTA().GetType())
			{
				WSTA = ((WifiSTA)sender).GetSTA();
				ShowFormControl(10);
			}
			else if(sender.GetType() == new WifiAP().GetType())
			{
				WAP = ((WifiAP)sender).GetAP();
				ShowFormControl(10);
			}
        }

        private void ClickPrevious(object sender, EventArgs e)
        {
            // Previous on the first step does nothing.
            if (sender.GetType() == new WifiType().GetType())
            { }
            else if (sender.GetType() == new WifiSTA().GetType())
            {
                ShowFormControl(0);
            }
            else if (sender.GetType() == new WifiAP().GetType())
            {
                ShowFormControl(0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(416, 200);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "frmQuickWifi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmQuickWifi";
            this.Load += new EventHandler(this.frmQuickWifi_Load);
            this.ResumeLayout(false);
        }
    }
}
