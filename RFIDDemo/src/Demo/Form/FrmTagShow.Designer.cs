namespace Valsanex.Demo.Form
{
    partial class FrmTagShow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTagShow));
            this.RtxtMessage = new System.Windows.Forms.RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.RtxtMessage);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 572);
            // 
            // RtxtMessage
            // 
            this.RtxtMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RtxtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RtxtMessage.Location = new System.Drawing.Point(3, 3);
            this.RtxtMessage.Name = "RtxtMessage";
            this.RtxtMessage.Size = new System.Drawing.Size(792, 564);
            this.RtxtMessage.TabIndex = 0;
            this.RtxtMessage.Text = "";
            // 
            // FrmTagShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTagShow";
            this.Text = "TAG Number Display";
            this.pnlDrawing.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.RichTextBox RtxtMessage;


    }
}
