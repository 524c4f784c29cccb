namespace Valsanex
{
    partial class ucMQuickPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabInfoPage;
        private System.Windows.Forms.TabPage tabBaseSettings;
        private System.Windows.Forms.TabPage tabQuickWrite;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabInfoPage = new System.Windows.Forms.TabControl();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.tabQuickWrite = new System.Windows.Forms.TabPage();
            this.tabInfoPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfoPage
            // 
            this.tabInfoPage.Controls.Add(this.tabBaseSettings);
            this.tabInfoPage.Controls.Add(this.tabQuickWrite);
            this.tabInfoPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfoPage.ItemSize = new System.Drawing.Size(180, 22);
            this.tabInfoPage.Location = new System.Drawing.Point(0, 0);
            this.tabInfoPage.Name = "tabInfoPage";
            this.tabInfoPage.SelectedIndex = 0;
            this.tabInfoPage.Size = new System.Drawing.Size(900, 680);
            this.tabInfoPage.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabInfoPage.TabIndex = 1;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 26);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Size = new System.Drawing.Size(892, 650);
            this.tabBaseSettings.TabIndex = 0;
            this.tabBaseSettings.Text = "BASE SETTINGS";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // tabQuickWrite
            // 
            this.tabQuickWrite.Location = new System.Drawing.Point(4, 26);
            this.tabQuickWrite.Name = "tabQuickWrite";
            this.tabQuickWrite.Size = new System.Drawing.Size(892, 650);
            this.tabQuickWrite.TabIndex = 2;
            this.tabQuickWrite.Text = "QUICK TAG";
            this.tabQuickWrite.UseVisualStyleBackColor = true;
            // 
            // ucMQuickPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabInfoPage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMQuickPage";
            this.Controls.SetChildIndex(this.tabInfoPage, 0);
            this.tabInfoPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
