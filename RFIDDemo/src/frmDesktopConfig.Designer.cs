using System.Windows.Forms;
namespace Valsanex
{
    partial class frmDesktopConfig
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesktopConfig));
            this.rtxtCardAll = new System.Windows.Forms.RichTextBox();
            this.lblCardAll = new System.Windows.Forms.Label();
            this.lblInputCard = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.lblInputCard);
            this.pnlDrawing.Controls.Add(this.lblCardAll);
            this.pnlDrawing.Controls.Add(this.rtxtCardAll);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 422);

            this.rtxtCardAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtCardAll.DetectUrls = false;
            this.rtxtCardAll.Location = new System.Drawing.Point(112, 22);
            this.rtxtCardAll.MaxLength = 35;
            this.rtxtCardAll.Multiline = false;
            this.rtxtCardAll.Name = "rtxtCardAll";
            this.rtxtCardAll.ReadOnly = true;
            this.rtxtCardAll.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxtCardAll.Size = new System.Drawing.Size(635, 21);
            this.rtxtCardAll.TabIndex = 15;
            this.rtxtCardAll.TabStop = false;
            this.rtxtCardAll.Text = "";
            this.rtxtCardAll.WordWrap=false;
            // 
            // lblCardAll
            // 
            this.lblCardAll.AutoSize = true;
            this.lblCardAll.Location = new System.Drawing.Point(11, 24);
            this.lblCardAll.Name = "lblCardAll";
            this.lblCardAll.Size = new System.Drawing.Size(59, 17);
            this.lblCardAll.TabIndex = 20;
            this.lblCardAll.Text = "完整卡号:";
            // 
            // lblInputCard
            // 
            this.lblInputCard.AutoSize = true;
            this.lblInputCard.Location = new System.Drawing.Point(11, 63);
            this.lblInputCard.Name = "lblInputCard";
            this.lblInputCard.Size = new System.Drawing.Size(59, 17);
            this.lblInputCard.TabIndex = 21;
            this.lblInputCard.Text = "输入卡号:";
            // 
            // frmDesktopConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "frmDesktopConfig";
            this.Text = "frmDesktopConfig";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RichTextBox rtxtCardAll;
        private System.Windows.Forms.Label lblCardAll;
        private System.Windows.Forms.Label lblInputCard;

    }
}
