namespace Valsanex.Demo.Page;
partial class UcAdvancedElse
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.tabInfoPage = new System.Windows.Forms.TabControl();
        this.SuspendLayout();
        // 
        // tabInfoPage
        // 
        this.tabInfoPage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabInfoPage.ItemSize = new System.Drawing.Size(180, 22);
        this.tabInfoPage.Location = new System.Drawing.Point(0, 0);
        this.tabInfoPage.Name = "tabInfoPage";
        this.tabInfoPage.SelectedIndex = 0;
        this.tabInfoPage.Size = new System.Drawing.Size(900, 680);
        this.tabInfoPage.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
        this.tabInfoPage.TabIndex = 2;
        this.tabInfoPage.SelectedIndexChanged += new System.EventHandler(this.tabInfoPage_SelectedIndexChanged);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        this.Controls.Add(this.tabInfoPage);
        this.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.Name = "ucMAdvancedElse";
        this.Controls.SetChildIndex(this.tabInfoPage, 0);
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.TabControl tabInfoPage;
}
