using System;

namespace Valsanex.Demo.AdvancedElse
{
    partial class UcElseGpio2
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.GrbBeep = new System.Windows.Forms.GroupBox();
            this.PnlBeep = new System.Windows.Forms.Panel();
            this.LblBeep = new System.Windows.Forms.Label();
            this.LblBeepSymbol = new System.Windows.Forms.Label();
            this.NudBeep = new System.Windows.Forms.NumericUpDown();
            this.BtnBeep = new System.Windows.Forms.Button();
            this.PnlIOSettings = new System.Windows.Forms.Panel();
            this.PnlPublicButton = new System.Windows.Forms.Panel();
            this.BtnDef = new System.Windows.Forms.Button();
            this.BtnSet = new System.Windows.Forms.Button();
            this.BtnGet = new System.Windows.Forms.Button();
            this.GrbBeep.SuspendLayout();
            this.PnlBeep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudBeep)).BeginInit();
            this.PnlPublicButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrbBeep
            // 
            this.GrbBeep.AutoSize = true;
            this.GrbBeep.Controls.Add(this.PnlBeep);
            this.GrbBeep.Dock = System.Windows.Forms.DockStyle.Top;
            this.GrbBeep.Location = new System.Drawing.Point(0, 0);
            this.GrbBeep.Name = "GrbBeep";
            this.GrbBeep.Size = new System.Drawing.Size(900, 58);
            this.GrbBeep.TabIndex = 14;
            this.GrbBeep.TabStop = false;
            this.GrbBeep.Text = "Beep";
            // 
            // PnlBeep
            // 
            this.PnlBeep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlBeep.Controls.Add(this.LblBeep);
            this.PnlBeep.Controls.Add(this.LblBeepSymbol);
            this.PnlBeep.Controls.Add(this.NudBeep);
            this.PnlBeep.Controls.Add(this.BtnBeep);
            this.PnlBeep.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlBeep.Location = new System.Drawing.Point(3, 19);
            this.PnlBeep.Name = "PnlBeep";
            this.PnlBeep.Size = new System.Drawing.Size(894, 36);
            this.PnlBeep.TabIndex = 12;
            // 
            // LblBeep
            // 
            this.LblBeep.AutoSize = true;
            this.LblBeep.Location = new System.Drawing.Point(12, 9);
            this.LblBeep.Name = "LblBeep";
            this.LblBeep.Size = new System.Drawing.Size(77, 17);
            this.LblBeep.TabIndex = 8;
            this.LblBeep.Text = "Beep Delay:";
            this.LblBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBeepSymbol
            // 
            this.LblBeepSymbol.AutoSize = true;
            this.LblBeepSymbol.Location = new System.Drawing.Point(181, 9);
            this.LblBeepSymbol.Name = "LblBeepSymbol";
            this.LblBeepSymbol.Size = new System.Drawing.Size(45, 17);
            this.LblBeepSymbol.TabIndex = 7;
            this.LblBeepSymbol.Text = "x10ms";
            this.LblBeepSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NudBeep
            // 
            this.NudBeep.Location = new System.Drawing.Point(105, 6);
            this.NudBeep.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NudBeep.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NudBeep.Name = "NudBeep";
            this.NudBeep.Size = new System.Drawing.Size(70, 23);
            this.NudBeep.TabIndex = 6;
            this.NudBeep.TabStop = false;
            this.NudBeep.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // BtnBeep
            // 
            this.BtnBeep.Location = new System.Drawing.Point(402, 2);
            this.BtnBeep.Name = "BtnBeep";
            this.BtnBeep.Size = new System.Drawing.Size(70, 30);
            this.BtnBeep.TabIndex = 1;
            this.BtnBeep.TabStop = false;
            this.BtnBeep.Text = "Beep";
            this.BtnBeep.UseVisualStyleBackColor = true;
            this.BtnBeep.Click += new System.EventHandler(this.BtnBeep_Click);
            // 
            // PnlIOSettings
            // 
            this.PnlIOSettings.AutoScroll = true;
            this.PnlIOSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlIOSettings.Location = new System.Drawing.Point(0, 58);
            this.PnlIOSettings.Name = "PnlIOSettings";
            this.PnlIOSettings.Size = new System.Drawing.Size(900, 580);
            this.PnlIOSettings.TabIndex = 15;
            // 
            // PnlPublicButton
            // 
            this.PnlPublicButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlPublicButton.Controls.Add(this.BtnDef);
            this.PnlPublicButton.Controls.Add(this.BtnSet);
            this.PnlPublicButton.Controls.Add(this.BtnGet);
            this.PnlPublicButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlPublicButton.Location = new System.Drawing.Point(0, 638);
            this.PnlPublicButton.Name = "PnlPublicButton";
            this.PnlPublicButton.Padding = new System.Windows.Forms.Padding(3);
            this.PnlPublicButton.Size = new System.Drawing.Size(900, 42);
            this.PnlPublicButton.TabIndex = 16;
            // 
            // BtnDef
            // 
            this.BtnDef.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnDef.Location = new System.Drawing.Point(203, 3);
            this.BtnDef.Name = "BtnDef";
            this.BtnDef.Size = new System.Drawing.Size(100, 34);
            this.BtnDef.TabIndex = 2;
            this.BtnDef.TabStop = false;
            this.BtnDef.Text = "Def";
            this.BtnDef.UseVisualStyleBackColor = true;
            this.BtnDef.Click += new System.EventHandler(this.BtnDef_Click);
            // 
            // BtnSet
            // 
            this.BtnSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSet.Location = new System.Drawing.Point(103, 3);
            this.BtnSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.BtnSet.Name = "BtnSet";
            this.BtnSet.Size = new System.Drawing.Size(100, 34);
            this.BtnSet.TabIndex = 1;
            this.BtnSet.TabStop = false;
            this.BtnSet.Text = "Set";
            this.BtnSet.UseVisualStyleBackColor = true;
            this.BtnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // BtnGet
            // 
            this.BtnGet.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnGet.Location = new System.Drawing.Point(3, 3);
            this.BtnGet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.BtnGet.Name = "BtnGet";
            this.BtnGet.Size = new System.Drawing.Size(100, 34);
            this.BtnGet.TabIndex = 0;
            this.BtnGet.TabStop = false;
            this.BtnGet.Text = "Get";
            this.BtnGet.UseVisualStyleBackColor = true;
            this.BtnGet.Click += new System.EventHandler(this.BtnGet_Click);
            // 
            // UcElseGpio2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.PnlIOSettings);
            this.Controls.Add(this.GrbBeep);
            this.Controls.Add(this.PnlPublicButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcElseGpio2";
            this.Controls.SetChildIndex(this.PnlPublicButton, 0);
            this.Controls.SetChildIndex(this.GrbBeep, 0);
            this.Controls.SetChildIndex(this.PnlIOSettings, 0);
            this.GrbBeep.ResumeLayout(false);
            this.PnlBeep.ResumeLayout(false);
            this.PnlBeep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudBeep)).EndInit();
            this.PnlPublicButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GrbBeep;
        private System.Windows.Forms.Panel PnlBeep;
        private System.Windows.Forms.Label LblBeep;
        private System.Windows.Forms.Label LblBeepSymbol;
        private System.Windows.Forms.NumericUpDown NudBeep;
        private System.Windows.Forms.Button BtnBeep;
        private System.Windows.Forms.Panel PnlIOSettings;
        private System.Windows.Forms.Panel PnlPublicButton;
        private System.Windows.Forms.Button BtnDef;
        private System.Windows.Forms.Button BtnSet;
        private System.Windows.Forms.Button BtnGet;
    }
}
