namespace SOLRINIX.Bases.Controls
{
    partial class ItemsTreeViewForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView tvwList;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tvwList = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tvwList
            // 
            this.tvwList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwList.FullRowSelect = true;
            this.tvwList.ItemHeight = 20;
            this.tvwList.Location = new System.Drawing.Point(0, 28);
            this.tvwList.Name = "tvwList";
            this.tvwList.Size = new System.Drawing.Size(600, 392);
            this.tvwList.TabIndex = 3;
            this.tvwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwList_AfterSelect);
            this.tvwList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwList_MouseDown);
            this.tvwList.MouseEnter += new System.EventHandler(this.tvwList_MouseEnter);
            this.tvwList.MouseLeave += new System.EventHandler(this.tvwList_MouseLeave);
            this.tvwList.MouseHover += new System.EventHandler(this.tvwList_MouseHover);
            this.tvwList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvwList_MouseMove);
            // 
            // ItemsTreeViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add( this.tvwList );
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ItemsTreeViewForm";
            this.Text = "ItemsTreeViewForm";
            this.Controls.SetChildIndex( this.tvwList, 0 );
            this.ResumeLayout(false);
        }

        #endregion
    }
}
