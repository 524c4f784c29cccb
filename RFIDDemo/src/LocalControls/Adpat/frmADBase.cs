/*********************************************************************/
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
/*********************************************************************/
namespace Valsanex.LocalControls.Adpat {
    public class frmADBase : SOLRINIX.Bases.Controls.BaseForm {
        /// <summary>
        /// The base form does no reader work when constructed; ControlLoad subscribes it to parsed
        /// replies and Dispose unsubscribes it, so subclasses inherit both steps.
        /// </summary>
        public frmADBase() {
            InitializeComponent();
        }
        // Load all.
        public override void ControlLoad(object sender, System.EventArgs e) {
            base.ControlLoad(sender, e);
            // Subscribing here rather than in the constructor means a form that is built but never
            // loaded gets no replies; Dispose hands the same handler method to
            // ADCommand.DelRxRspParsed.
            ADCommand.ADRcp.RxRspParsed += new SOLRINIX.Device.Reader.ProtocolEventHandler(RxRspParsed);
            Valsanex.AuxiliaryClass.FormBase.AddNew(this);
            base.Show();
            this.BeginInvoke(new MethodInvoker(delegate {
            }));
        }
        // Keys Pass.
        public override void PassOnKeys(object sender, KeyEventArgs e) {
            SOLRINIX.Initializer.IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }
        // Change the language.
        public override void ChangeLanguage() { }
        // Handle the parsed response.
        private void RxRspParsed(object sender, ProtocolEventArg e) {
            // Replies that arrive after disposal are dropped, because using the form's controls or
            // calling Invoke on it would fail.
            if (this.IsDisposed) return;
            if (!this.InvokeRequired) {
                ParseRsp(e.Protocol);
            } else {
                // Invoke blocks the event's thread until ParseRsp finishes on the UI thread; on
                // this path an exception is written to the console, while on the direct path above
                // it propagates to the raiser.
                this.Invoke(new MethodInvoker(delegate {
                    try {
                        ParseRsp(e.Protocol);
                    }catch(Exception ex) {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
        }
        /// <summary>
        /// Both codes are matched but nothing is done; the method is virtual so a subclass can act
        /// on the replies.
        /// </summary>
        public virtual void ParseRsp(ProtocolPacket Data) {
            switch (Data.Code) {
                case (byte)SOLRINIX.Device.Reader.LabelCmdCode.GET_REGISTRY: {
                    }
                    break;
                case (byte)SOLRINIX.Device.Reader.LabelCmdCode.SET_REGISTRY:
                    break;
            }
        }
        #region ControlsDesigner
        /**************************************************************/
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The handler is removed only on an explicit Dispose, not when the finalizer runs
                // with disposing false.
                ADCommand.DelRxRspParsed(new SOLRINIX.Device.Reader.ProtocolEventHandler(RxRspParsed));
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The 28-pixel title control plus the 422-pixel drawing panel fill the 450-pixel client
        /// height.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADRegistry));
            this.SuspendLayout();
            // 
            // TitleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 422);
            // 
            // frmADBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmADBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AD Base";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
