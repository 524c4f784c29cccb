namespace SOLRINIX.Bases.Controls
{
    partial class ItemsListViewForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lvwList;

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
            this.lvwList = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lvwList
            // 
            this.lvwList.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.lvwList.AutoArrange = false;
            this.lvwList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwList.FullRowSelect = true;
            this.lvwList.Location = new System.Drawing.Point(0, 28);
            this.lvwList.MultiSelect = false;
            this.lvwList.Name = "lvwList";
            this.lvwList.Size = new System.Drawing.Size(600, 392);
            this.lvwList.TabIndex = 3;
            this.lvwList.UseCompatibleStateImageBehavior = false;
            this.lvwList.View = System.Windows.Forms.View.List;
            this.lvwList.SelectedIndexChanged += new System.EventHandler(this.lvwList_SelectedIndexChanged);
            this.lvwList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwList_MouseDown);
            this.lvwList.MouseEnter += new System.EventHandler(this.lvwList_MouseEnter);
            this.lvwList.MouseLeave += new System.EventHandler(this.lvwList_MouseLeave);
            this.lvwList.MouseHover += new System.EventHandler(this.lvwList_MouseHover);
            this.lvwList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwList_MouseMove);
            // 
            // ItemsListViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.lvwList);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ItemsListViewForm";
            this.Text = "ItemsListViewForm";
            this.Controls.SetChildIndex( this.lvwList, 0 );
            this.ResumeLayout(false);
        }

        #endregion
    }
}
