/*
 * Sets up an empty 800×600 user control with a 9-point font and inherited auto-scaling; it has no
 * child controls and no logic of its own.
 */
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;

namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    public class ucMAdvancedElseGpio : System.Windows.Forms.UserControl
    {
        public ucMAdvancedElseGpio() : base()
        {
            this.InitializeComponent();
        }

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region 窗体代码

        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Child controls added later inherit the 9-point face set here unless they set their own
        /// font.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucMAdvancedElseGpio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucMAdvancedElseGpio";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
