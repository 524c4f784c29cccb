namespace Valsanex.Demo.AdvancedElse
{
    partial class UcElseItem
    {
        /// <summary>
        /// 必需的设计器变量。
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPublicButton = new System.Windows.Forms.Panel();
            this.btnDef = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.pnlPublicButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPublicButton
            // 
            this.pnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPublicButton.Controls.Add(this.btnDef);
            this.pnlPublicButton.Controls.Add(this.btnSet);
            this.pnlPublicButton.Controls.Add(this.btnGet);
            this.pnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPublicButton.Location = new System.Drawing.Point(0, 558);
            this.pnlPublicButton.Name = "pnlPublicButton";
            this.pnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPublicButton.Size = new System.Drawing.Size(800, 42);
            this.pnlPublicButton.TabIndex = 8;
            // 
            // btnDef
            // 
            this.btnDef.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDef.Location = new System.Drawing.Point(203, 3);
            this.btnDef.Name = "btnDef";
            this.btnDef.Size = new System.Drawing.Size(100, 34);
            this.btnDef.TabIndex = 2;
            this.btnDef.TabStop = false;
            this.btnDef.Text = "Def";
            this.btnDef.UseVisualStyleBackColor = true;
            this.btnDef.Click += new System.EventHandler(this.btnDef_Click);
            // 
            // btnSet
            // 
            this.btnSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSet.Location = new System.Drawing.Point(103, 3);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(100, 34);
            this.btnSet.TabIndex = 1;
            this.btnSet.TabStop = false;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGet.Location = new System.Drawing.Point(3, 3);
            this.btnGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(100, 34);
            this.btnGet.TabIndex = 0;
            this.btnGet.TabStop = false;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // ucMAdvancedElseItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlPublicButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucMAdvancedElseItem";
            this.Size = new System.Drawing.Size(800, 600);
            this.Controls.SetChildIndex(this.pnlPublicButton, 0);
            this.pnlPublicButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlPublicButton;
        private System.Windows.Forms.Button btnDef;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGet;
    }
}
