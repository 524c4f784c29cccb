using System.Windows.Forms;
namespace Valsanex
{
    partial class uMAllPage
    {
        private System.ComponentModel.IContainer components = null;
        private ucIReadDemo mReadDemo = new ucIReadDemo();
        private ucIBaseSettings mBaseSettings = new ucIBaseSettings();
        private ucMSeniorSettings mSeniorSettings = new ucMSeniorSettings();
        private ucIWriteEPC mWriteEPC = new ucIWriteEPC();
        private ucICustomSettings mCustomSettings = new ucICustomSettings();
        private ucMQuickWrite mQuickWrite = new ucMQuickWrite();
        private ucMCopyTid mCopyTid = new ucMCopyTid();
        private ucMImportWrite mImportWrite = new ucMImportWrite();
        private ucMScan mScan = new ucMScan();
        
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
            this.tabInfoPage = new System.Windows.Forms.TabControl();
            this.tabReadDemo = new System.Windows.Forms.TabPage();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.tabSeniorSettings = new System.Windows.Forms.TabPage();
            this.tabCustomSettings = new System.Windows.Forms.TabPage();
            this.tabWriteEPC = new System.Windows.Forms.TabPage();
            this.tabQuickWrite = new System.Windows.Forms.TabPage();
            this.tabCopyTid = new System.Windows.Forms.TabPage();
            this.tabImportWrite = new System.Windows.Forms.TabPage();
            this.tabScan = new System.Windows.Forms.TabPage();
            this.tabInfoPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfoPage
            // 
            this.tabInfoPage.Controls.Add(this.tabReadDemo);
            this.tabInfoPage.Controls.Add(this.tabBaseSettings);
            this.tabInfoPage.Controls.Add(this.tabSeniorSettings);
            this.tabInfoPage.Controls.Add(this.tabCustomSettings);
            this.tabInfoPage.Controls.Add(this.tabWriteEPC);
            this.tabInfoPage.Controls.Add(this.tabQuickWrite);
            this.tabInfoPage.Controls.Add(this.tabCopyTid);
            this.tabInfoPage.Controls.Add(this.tabImportWrite);
            this.tabInfoPage.Controls.Add(this.tabScan);
            this.tabInfoPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfoPage.ItemSize = new System.Drawing.Size(140, 22);
            this.tabInfoPage.Location = new System.Drawing.Point(0, 0);
            this.tabInfoPage.Name = "tabInfoPage";
            this.tabInfoPage.SelectedIndex = 0;
            this.tabInfoPage.Size = new System.Drawing.Size(900, 680);
            this.tabInfoPage.TabIndex = 2;
            // 
            // tabReadDemo
            // 
            this.tabReadDemo.Location = new System.Drawing.Point(4, 26);
            this.tabReadDemo.Name = "tabReadDemo";
            this.tabReadDemo.Size = new System.Drawing.Size(892, 650);
            this.tabReadDemo.TabIndex = 0;
            this.tabReadDemo.Text = "READ DEMO";
            this.tabReadDemo.UseVisualStyleBackColor = true;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 26);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Size = new System.Drawing.Size(892, 650);
            this.tabBaseSettings.TabIndex = 1;
            this.tabBaseSettings.Text = "BASE SETTINGS";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // tabSeniorSettings
            // 
            this.tabSeniorSettings.Location = new System.Drawing.Point(4, 26);
            this.tabSeniorSettings.Name = "tabSeniorSettings";
            this.tabSeniorSettings.Size = new System.Drawing.Size(892, 650);
            this.tabSeniorSettings.TabIndex = 2;
            this.tabSeniorSettings.Text = "SENIOR SETTINGS";
            this.tabSeniorSettings.UseVisualStyleBackColor = true;
            // 
            // tabCustomSettings
            // 
            this.tabCustomSettings.Location = new System.Drawing.Point(4, 26);
            this.tabCustomSettings.Name = "tabCustomSettings";
            this.tabCustomSettings.Size = new System.Drawing.Size(892, 650);
            this.tabCustomSettings.TabIndex = 4;
            this.tabCustomSettings.Text = "CUSTOM SETTINGS";
            this.tabCustomSettings.UseVisualStyleBackColor = true;
            // 
            // tabWriteEPC
            // 
            this.tabWriteEPC.Location = new System.Drawing.Point(4, 26);
            this.tabWriteEPC.Name = "tabWriteEPC";
            this.tabWriteEPC.Size = new System.Drawing.Size(892, 650);
            this.tabWriteEPC.TabIndex = 3;
            this.tabWriteEPC.Text = "EPC(GEN 2) R/W";
            this.tabWriteEPC.UseVisualStyleBackColor = true;
            // 
            // tabQuickWrite
            // 
            this.tabQuickWrite.Location = new System.Drawing.Point(4, 26);
            this.tabQuickWrite.Name = "tabQuickWrite";
            this.tabQuickWrite.Size = new System.Drawing.Size(892, 650);
            this.tabQuickWrite.TabIndex = 7;
            this.tabQuickWrite.Text = "QUICK WRITE";
            this.tabQuickWrite.UseVisualStyleBackColor = true;
            // 
            // tabCopyTid
            // 
            this.tabCopyTid.Location = new System.Drawing.Point(4, 26);
            this.tabCopyTid.Name = "tabCopyTid";
            this.tabCopyTid.Size = new System.Drawing.Size(892, 650);
            this.tabCopyTid.TabIndex = 5;
            this.tabCopyTid.Text = "COPY TID";
            this.tabCopyTid.UseVisualStyleBackColor = true;
            // 
            // tabImportWrite
            // 
            this.tabImportWrite.Location = new System.Drawing.Point(4, 26);
            this.tabImportWrite.Name = "tabImportWrite";
            this.tabImportWrite.Size = new System.Drawing.Size(892, 650);
            this.tabImportWrite.TabIndex = 6;
            this.tabImportWrite.Text = "IMPORT WRITE";
            this.tabImportWrite.UseVisualStyleBackColor = true;
            // 
            // tabScan
            // 
            this.tabScan.Location = new System.Drawing.Point(4, 26);
            this.tabScan.Name = "tabScan";
            this.tabScan.Size = new System.Drawing.Size(892, 650);
            this.tabScan.TabIndex = 8;
            this.tabScan.Text = "Scan Control";
            this.tabScan.UseVisualStyleBackColor = true;
            // 
            // uMAllPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabInfoPage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "uMAllPage";
            this.Controls.SetChildIndex(this.tabInfoPage, 0);
            this.tabInfoPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.TabControl tabInfoPage;
        private System.Windows.Forms.TabPage tabReadDemo;
        private System.Windows.Forms.TabPage tabBaseSettings;
        private System.Windows.Forms.TabPage tabSeniorSettings;
        private System.Windows.Forms.TabPage tabCustomSettings;
        private System.Windows.Forms.TabPage tabWriteEPC;
        private TabPage tabQuickWrite;
        private TabPage tabCopyTid;
        private TabPage tabImportWrite;
        private TabPage tabScan;
    }
}
