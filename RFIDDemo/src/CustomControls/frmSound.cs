/*
 * A small form that sounds the reader's buzzer. The button sends command 0xD7 with port byte 0 and
 * the chosen delay. A reply handler, registered on load and removed on close, shows whether the
 * reader accepted it.
 */
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;

namespace Valsanex.CustomControls
{
    /// <summary>
    /// 蜂鸣器测试 (SOUND key word): sounds the reader's buzzer for the chosen time with the
    /// buzzer frame of the GPIO page (0xD7, port byte 0, then the delay).
    /// </summary>
    public class frmSound : BaseForm
    {
        private Label lblDelay;
        private NumericUpDown nudDelay;
        private Button btnBeep;
        private Label lblState;

        public frmSound()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The handler stays registered until OnFormClosed removes it, so replies stop reaching
            // the form once it closes.
            ADCommand.AddRxRspParsed(RxRspParsed);
        }

        public override void ChangeLanguage()
        {
            this.Text = IniSettings.GetLanguageString("Sound", "蜂鸣器");
            lblDelay.Text = IniSettings.GetLanguageString("Beep time(x10ms):", "鸣叫时间(x10ms):");
            btnBeep.Text = IniSettings.GetLanguageString("Beep", "鸣叫");
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Replies to every command arrive here, so only 0xD7 counts. A disposed form is
            // skipped because it can no longer take BeginInvoke.
            if (this.IsDisposed || e.Protocol.Code != 0xD7)
                return;
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                // The low 7 bits of Type carry the status, and 0 is success.
                lblState.Text = (e.Protocol.Type & 0x7F) == 0x00 ? IniSettings.GetLanguageString("Set succeed!", "设置成功!") : IniSettings.GetLanguageString("Set failed!", "设置失败!");
            }));
        }

        private void btnBeep_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            ByteBuilder data = new ByteBuilder();
            data.Append((byte)0x00);
            // The delay, in 10 ms units, fits the byte because the box stops at 255: 20 means 200
            // ms.
            data.Append((byte)nudDelay.Value);
            ADCommand.Command(0xD7, 0x00, data.GetByteArray());
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ADCommand.DelRxRspParsed(RxRspParsed);
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.lblDelay = new Label();
            this.nudDelay = new NumericUpDown();
            this.btnBeep = new Button();
            this.lblState = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).BeginInit();
            this.lblDelay.Location = new System.Drawing.Point(20, 24);
            this.lblDelay.Size = new System.Drawing.Size(130, 23);
            this.lblDelay.Text = "Beep time(x10ms):";
            this.nudDelay.Location = new System.Drawing.Point(155, 22);
            this.nudDelay.Maximum = 255;
            this.nudDelay.Value = 20;
            this.nudDelay.Size = new System.Drawing.Size(70, 23);
            this.btnBeep.Location = new System.Drawing.Point(240, 20);
            this.btnBeep.Size = new System.Drawing.Size(80, 28);
            this.btnBeep.Text = "Beep";
            this.btnBeep.Click += new EventHandler(this.btnBeep_Click);
            this.lblState.Location = new System.Drawing.Point(20, 60);
            this.lblState.Size = new System.Drawing.Size(300, 23);
            this.pnlDrawing.Controls.Add(this.lblDelay);
            this.pnlDrawing.Controls.Add(this.nudDelay);
            this.pnlDrawing.Controls.Add(this.btnBeep);
            this.pnlDrawing.Controls.Add(this.lblState);
            this.ClientSize = new System.Drawing.Size(340, 130);
            this.Name = "frmSound";
            this.Text = "Sound";
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).EndInit();
        }
    }
}
