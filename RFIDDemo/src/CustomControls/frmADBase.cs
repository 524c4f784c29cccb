/*
 * A base window for AD object forms. On load it registers its response handler with ADCommand,
 * passes itself to FormBase.AddNew and shows itself; when it closes it removes that handler.
 * Responses that arrive on another thread are moved to the UI thread and then dispatched by
 * command code in ParseRsp. Key presses go to IniSettings before the base form handles them.
 */
namespace Valsanex.CustomControls
{
    using SOLRINIX.Device.Reader;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// AD 对象基类窗体
    /// </summary>
    public class frmADBase : SOLRINIX.Bases.Controls.BaseForm
    {
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmADBase()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 在此控件中加载控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // 添加命令返回事件处理 
            ADCommand.AddRxRspParsed(this.RxRspParsed);
            // 这个窗口加到界面容器类里面
            Valsanex.AuxiliaryClass.FormBase.AddNew(this);
            this.Show();
            this.BeginInvoke(new MethodInvoker(() =>
            {
            }));
        }

        /// <summary>界面统一按键处理，子类可重写</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // The key code reaches the shared settings first, so it is recorded even if the base
            // handling consumes the event.
            SOLRINIX.Initializer.IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }

        /// <summary>根据当前语言重置界面语言</summary>
        public override void ChangeLanguage()
        {
        }
        #region 接收并解析命令

        /// <summary>
        /// 命令返回事件处理
        /// </summary>
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Responses that come after disposal are dropped, because invoking on a disposed form
            // would throw.
            if (this.IsDisposed) return;
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until ParseRsp finishes on the UI thread.
                // Exceptions raised there are written to the console instead of going back to the
                // caller.
                this.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        this.ParseRsp(e.Protocol);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
            else
            {
                // On the UI thread the packet is parsed directly, with no try/catch, so exceptions
                // reach the caller.
                this.ParseRsp(e.Protocol);
            }
        }

        /// <summary>
        /// 解析命令
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            // Any code without a case is ignored.
            switch (packet.Code)
            {
                case CommandCode.CmdWriteSerialBaud:
                    break;

                case CommandCode.CmdWriteIdleTime:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The designer code hooks this to FormClosing. It undoes the registration from ControlLoad
        /// so that ADCommand stops calling into a closed form.
        /// </summary>
        private void frmADBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            ADCommand.DelRxRspParsed(this.RxRspParsed);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components field stays null unless the designer adds components, hence the
            // check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADBase));
            this.SuspendLayout();
            // 
            // titleControl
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
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmADBase_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
