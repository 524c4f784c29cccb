/*
 * Hosts the RF specification and transmitter panels, choosing the 4a versions when ADRcp.Mode is
 * "I". It relays key presses, language changes and reader replies to each child by method name.
 * syncParameters sends a fixed series of requests to the reader, and their replies return through
 * ParseRsp to the children.
 */
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Network;
using SOLRINIX.Security;

using System;
using System.Windows.Forms;

namespace Valsanex.LocalControls
{
    public class ucAdvancedSenior : BaseControl
    {
        private System.ComponentModel.IContainer components = null;

        public ucAdvancedSenior()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. A failure while adding one child is swallowed, so
        /// the next child is still added.
        /// </summary>
        private void AddNewControl(Control control)
        {
            this.Invoke(new MethodInvoker(() => {
                try {
                    control.Dock = DockStyle.Top;
                    this.Controls.Add(control);
                    control.BringToFront();
                } catch { }
            }));
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            if (ADCommand.ADRcp.Mode == "I") {
                AddNewControl(new uclSpecification4a());
                AddNewControl(new uclTransmitter4a());
            } else {
                AddNewControl(new uclSpecification());
                AddNewControl(new uclTransmitter());
            }

            base.ControlLoad(sender, e);
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);

            foreach (Control control in Controls) {
                // uclSpecification4a derives from UserControl rather than BaseControl, so children
                // are reached by method name. The child itself is passed as sender.
                control.InvokeMethodIfExists("PassOnKeys", control, e);
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            foreach (Control control in Controls) {
                control.InvokeMethodIfExists("ChangeLanguage");
            }
        }

        public override void syncParameters()
        {
            if (ADCommand.ADRcp.Mode == "I") {
                base.syncStart(100, 4);
            } else {
                base.syncStart(20, 4);
            }

            if (ADCommand.ADRcp == null) return;

            // Sends Get Region (0x52), then 0x50, then 0x58, waiting with syncSleepDelay after
            // each. A failed send adds one more wait before the next request.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0, (byte)0x52, null))) {
                base.syncSleepDelay(-1);
            }
            
            base.syncSleepDelay(-1);
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0, (byte)0x50, null))) {
                base.syncSleepDelay(-1);
            }

            base.syncSleepDelay(-1);
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)0, (byte)0x58, null))) {
                base.syncSleepDelay(-1);
            }

            base.syncSleepDelay(-1);
            base.syncStop();
        }

        public void ParseRsp(ProtocolPacket Data)
        {
            foreach (Control control in Controls) {
                // Every child gets every reply, and each one filters by Data.Code itself, as
                // uclSpecification4a does.
                control.InvokeMethodIfExists("ParseRsp", Data);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucAdvancedSenior
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAdvancedSenior";
            this.Size = new System.Drawing.Size(820, 600);
            this.ResumeLayout(false);
        }

    }


}
