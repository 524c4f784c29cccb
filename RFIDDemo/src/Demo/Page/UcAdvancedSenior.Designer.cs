namespace Valsanex.Demo.Page
{
    partial class UcAdvancedSenior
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UcAdvancedSenior
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAdvancedSenior";
            this.Size = new System.Drawing.Size(820, 600);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
