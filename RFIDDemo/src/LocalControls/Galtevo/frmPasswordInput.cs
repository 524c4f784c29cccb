/*
 * Sets up a 400×200 form on BaseForm, resizing the inherited titleControl and drawing panel and
 * loading the form icon from resources.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Valsanex.LocalControls.Galtevo
{
    public class frmPasswordInput : SOLRINIX.Bases.Controls.BaseForm
    {
        /// <summary>
        /// Initializes a new instance of the frmPasswordInput class.
        /// </summary>
        public frmPasswordInput()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// titleControl and pnlDrawing come from BaseForm; their heights, 28 and 172, add up to the
        /// 200-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPasswordInput));
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(400, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(400, 172);
            // 
            // frmPasswordInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPasswordInput";
            this.Text = "frmPasswordInput";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
