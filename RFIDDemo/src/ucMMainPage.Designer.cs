namespace Valsanex
{
	partial class ucMMainPage
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel pnlMainPage;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pnlMainPage = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pnlMainPage
			// 
			this.pnlMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMainPage.Location = new System.Drawing.Point(0, 0);
			this.pnlMainPage.Name = "pnlMainPage";
			this.pnlMainPage.Size = new System.Drawing.Size(900, 680);
			this.pnlMainPage.TabIndex = 4;
			// 
			// ucMMainPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.pnlMainPage);
			this.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Name = "ucMMainPage";
			this.Controls.SetChildIndex(this.pnlMainPage, 0);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
