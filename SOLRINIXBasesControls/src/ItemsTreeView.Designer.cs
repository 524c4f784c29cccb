namespace SOLRINIX.Bases.Controls
{
    partial class ItemsTreeView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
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
            this.tvwList.ItemHeight = 20;
            this.tvwList.Location = new System.Drawing.Point(0, 0);
            this.tvwList.Name = "tvwList";
            this.tvwList.Size = new System.Drawing.Size(100, 100);
            this.tvwList.TabIndex = 0;
            this.tvwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwList_AfterSelect);
            this.tvwList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwList_MouseDown);
            this.tvwList.MouseEnter += new System.EventHandler(this.tvwList_MouseEnter);
            this.tvwList.MouseLeave += new System.EventHandler(this.tvwList_MouseLeave);
            this.tvwList.MouseHover += new System.EventHandler(this.tvwList_MouseHover);
            this.tvwList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvwList_MouseMove);
            // 
            // ItemsTreeView
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tvwList);
            this.Name = "ItemsTreeView";
            this.Size = new System.Drawing.Size(100, 100);
            this.Controls.SetChildIndex( this.tvwList, 0 );
            this.ResumeLayout(false);
        }

        #endregion
    }
}
