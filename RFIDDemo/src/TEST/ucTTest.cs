/*
 * Builds a fixed-width vertical menu of four sections. Each section is an outer panel that holds a
 * title button above a bordered child panel of option buttons, and the child panel starts hidden.
 * The constructor calls InitializeComponent, which creates and lays out every control. Sections
 * dock to the top, so the one added to Controls last is drawn highest, which puts Inventory first
 * and EPC last.
 */
using System.Windows.Forms;

namespace Valsanex.TEST
{
    public class ucTTest : UserControl
    {
        public ucTTest()
        {
            // Every control field stays null until this call runs, so it must come before any
            // other use of the fields.
            InitializeComponent();
        }

        /// <summary>
        /// 组件列表
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call also disposes the child panels and buttons created in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            pnlMenuEpc = new System.Windows.Forms.Panel();
            pnlMenuChildEpc = new System.Windows.Forms.Panel();
            btnEpcDefRW = new System.Windows.Forms.Button();
            pnlpnlMenuTitleEpc = new System.Windows.Forms.Panel();
            btnMenuEpc = new System.Windows.Forms.Button();
            pnlMenuAdvanced = new System.Windows.Forms.Panel();
            pnlMenuChildAdvanced = new System.Windows.Forms.Panel();
            btnAdvancedElse = new System.Windows.Forms.Button();
            btnAdvancedAntenna = new System.Windows.Forms.Button();
            btnAdvancedSenior = new System.Windows.Forms.Button();
            btnAdvancedBase = new System.Windows.Forms.Button();
            pnlMenuTitleAdvanced = new System.Windows.Forms.Panel();
            btnMenuAdvanced = new System.Windows.Forms.Button();
            pnlMenuSimple = new System.Windows.Forms.Panel();
            pnlMenuChildSimple = new System.Windows.Forms.Panel();
            btnSimpleSerial = new System.Windows.Forms.Button();
            btnSimpleNet = new System.Windows.Forms.Button();
            btnSimpleUsb = new System.Windows.Forms.Button();
            pnlMenuTitleSimple = new System.Windows.Forms.Panel();
            btnMenuSimple = new System.Windows.Forms.Button();
            pnlMenuInventory = new System.Windows.Forms.Panel();
            pnlMenuChildInventory = new System.Windows.Forms.Panel();
            btnInventoryTag = new System.Windows.Forms.Button();
            pnlMenuTitleInventory = new System.Windows.Forms.Panel();
            btnMenuInventory = new System.Windows.Forms.Button();
            pnlMenuEpc.SuspendLayout();
            pnlMenuChildEpc.SuspendLayout();
            pnlpnlMenuTitleEpc.SuspendLayout();
            pnlMenuAdvanced.SuspendLayout();
            pnlMenuChildAdvanced.SuspendLayout();
            pnlMenuTitleAdvanced.SuspendLayout();
            pnlMenuSimple.SuspendLayout();
            pnlMenuChildSimple.SuspendLayout();
            pnlMenuTitleSimple.SuspendLayout();
            pnlMenuInventory.SuspendLayout();
            pnlMenuChildInventory.SuspendLayout();
            pnlMenuTitleInventory.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenuEpc
            // 
            pnlMenuEpc.AutoSize = true;
            pnlMenuEpc.Controls.Add(pnlMenuChildEpc);
            pnlMenuEpc.Controls.Add(pnlpnlMenuTitleEpc);
            pnlMenuEpc.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuEpc.Location = new System.Drawing.Point(0, 386);
            pnlMenuEpc.Name = "pnlMenuEpc";
            pnlMenuEpc.Size = new System.Drawing.Size(112, 82);
            pnlMenuEpc.TabIndex = 16;
            // 
            // pnlMenuChildEpc
            // 
            pnlMenuChildEpc.AutoSize = true;
            pnlMenuChildEpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMenuChildEpc.Controls.Add(btnEpcDefRW);
            pnlMenuChildEpc.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuChildEpc.Location = new System.Drawing.Point(0, 46);
            pnlMenuChildEpc.Name = "pnlMenuChildEpc";
            pnlMenuChildEpc.Padding = new System.Windows.Forms.Padding(3);
            pnlMenuChildEpc.Size = new System.Drawing.Size(112, 36);
            pnlMenuChildEpc.TabIndex = 11;
            pnlMenuChildEpc.Visible = false;
            // 
            // btnEpcDefRW
            // 
            btnEpcDefRW.AutoSize = true;
            btnEpcDefRW.BackColor = System.Drawing.Color.White;
            btnEpcDefRW.Dock = System.Windows.Forms.DockStyle.Top;
            btnEpcDefRW.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnEpcDefRW.Location = new System.Drawing.Point(3, 3);
            btnEpcDefRW.Name = "btnEpcDefRW";
            btnEpcDefRW.Size = new System.Drawing.Size(104, 28);
            btnEpcDefRW.TabIndex = 10;
            btnEpcDefRW.TabStop = false;
            btnEpcDefRW.Tag = "LOCKFONT";
            btnEpcDefRW.Text = "Read&&Write";
            btnEpcDefRW.UseVisualStyleBackColor = false;
            // 
            // pnlpnlMenuTitleEpc
            // 
            pnlpnlMenuTitleEpc.AutoSize = true;
            pnlpnlMenuTitleEpc.Controls.Add(btnMenuEpc);
            pnlpnlMenuTitleEpc.Dock = System.Windows.Forms.DockStyle.Top;
            pnlpnlMenuTitleEpc.Location = new System.Drawing.Point(0, 0);
            pnlpnlMenuTitleEpc.Name = "pnlpnlMenuTitleEpc";
            pnlpnlMenuTitleEpc.Size = new System.Drawing.Size(112, 46);
            pnlpnlMenuTitleEpc.TabIndex = 0;
            // 
            // btnMenuEpc
            // 
            btnMenuEpc.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnMenuEpc.Dock = System.Windows.Forms.DockStyle.Top;
            btnMenuEpc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            btnMenuEpc.Location = new System.Drawing.Point(0, 0);
            btnMenuEpc.Name = "btnMenuEpc";
            btnMenuEpc.Size = new System.Drawing.Size(112, 46);
            btnMenuEpc.TabIndex = 4;
            btnMenuEpc.TabStop = false;
            btnMenuEpc.Tag = "LOCKFONT";
            btnMenuEpc.Text = "EPC(GEN 2)\r\nRead&&Write";
            btnMenuEpc.UseVisualStyleBackColor = false;
            // 
            // pnlMenuAdvanced
            // 
            pnlMenuAdvanced.AutoSize = true;
            pnlMenuAdvanced.Controls.Add(pnlMenuChildAdvanced);
            pnlMenuAdvanced.Controls.Add(pnlMenuTitleAdvanced);
            pnlMenuAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuAdvanced.Location = new System.Drawing.Point(0, 220);
            pnlMenuAdvanced.Name = "pnlMenuAdvanced";
            pnlMenuAdvanced.Size = new System.Drawing.Size(112, 166);
            pnlMenuAdvanced.TabIndex = 14;
            // 
            // pnlMenuChildAdvanced
            // 
            pnlMenuChildAdvanced.AutoSize = true;
            pnlMenuChildAdvanced.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMenuChildAdvanced.Controls.Add(btnAdvancedElse);
            pnlMenuChildAdvanced.Controls.Add(btnAdvancedAntenna);
            pnlMenuChildAdvanced.Controls.Add(btnAdvancedSenior);
            pnlMenuChildAdvanced.Controls.Add(btnAdvancedBase);
            pnlMenuChildAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuChildAdvanced.Location = new System.Drawing.Point(0, 46);
            pnlMenuChildAdvanced.Name = "pnlMenuChildAdvanced";
            pnlMenuChildAdvanced.Padding = new System.Windows.Forms.Padding(3);
            pnlMenuChildAdvanced.Size = new System.Drawing.Size(112, 120);
            pnlMenuChildAdvanced.TabIndex = 9;
            pnlMenuChildAdvanced.Visible = false;
            // 
            // btnAdvancedElse
            // 
            btnAdvancedElse.AutoSize = true;
            btnAdvancedElse.BackColor = System.Drawing.Color.White;
            btnAdvancedElse.Dock = System.Windows.Forms.DockStyle.Top;
            btnAdvancedElse.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnAdvancedElse.Location = new System.Drawing.Point(3, 87);
            btnAdvancedElse.Name = "btnAdvancedElse";
            btnAdvancedElse.Size = new System.Drawing.Size(104, 28);
            btnAdvancedElse.TabIndex = 15;
            btnAdvancedElse.TabStop = false;
            btnAdvancedElse.Tag = "LOCKFONT";
            btnAdvancedElse.Text = "Else";
            btnAdvancedElse.UseVisualStyleBackColor = false;
            // 
            // btnAdvancedAntenna
            // 
            btnAdvancedAntenna.AutoSize = true;
            btnAdvancedAntenna.BackColor = System.Drawing.Color.White;
            btnAdvancedAntenna.Dock = System.Windows.Forms.DockStyle.Top;
            btnAdvancedAntenna.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnAdvancedAntenna.Location = new System.Drawing.Point(3, 59);
            btnAdvancedAntenna.Name = "btnAdvancedAntenna";
            btnAdvancedAntenna.Size = new System.Drawing.Size(104, 28);
            btnAdvancedAntenna.TabIndex = 12;
            btnAdvancedAntenna.TabStop = false;
            btnAdvancedAntenna.Tag = "LOCKFONT";
            btnAdvancedAntenna.Text = "Antenna";
            btnAdvancedAntenna.UseVisualStyleBackColor = false;
            // 
            // btnAdvancedSenior
            // 
            btnAdvancedSenior.AutoSize = true;
            btnAdvancedSenior.BackColor = System.Drawing.Color.White;
            btnAdvancedSenior.Dock = System.Windows.Forms.DockStyle.Top;
            btnAdvancedSenior.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnAdvancedSenior.Location = new System.Drawing.Point(3, 31);
            btnAdvancedSenior.Name = "btnAdvancedSenior";
            btnAdvancedSenior.Size = new System.Drawing.Size(104, 28);
            btnAdvancedSenior.TabIndex = 10;
            btnAdvancedSenior.TabStop = false;
            btnAdvancedSenior.Tag = "LOCKFONT";
            btnAdvancedSenior.Text = "Senior";
            btnAdvancedSenior.UseVisualStyleBackColor = false;
            // 
            // btnAdvancedBase
            // 
            btnAdvancedBase.AutoSize = true;
            btnAdvancedBase.BackColor = System.Drawing.Color.White;
            btnAdvancedBase.Dock = System.Windows.Forms.DockStyle.Top;
            btnAdvancedBase.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnAdvancedBase.Location = new System.Drawing.Point(3, 3);
            btnAdvancedBase.Name = "btnAdvancedBase";
            btnAdvancedBase.Size = new System.Drawing.Size(104, 28);
            btnAdvancedBase.TabIndex = 8;
            btnAdvancedBase.TabStop = false;
            btnAdvancedBase.Tag = "LOCKFONT";
            btnAdvancedBase.Text = "Basic";
            btnAdvancedBase.UseVisualStyleBackColor = false;
            // 
            // pnlMenuTitleAdvanced
            // 
            pnlMenuTitleAdvanced.AutoSize = true;
            pnlMenuTitleAdvanced.Controls.Add(btnMenuAdvanced);
            pnlMenuTitleAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuTitleAdvanced.Location = new System.Drawing.Point(0, 0);
            pnlMenuTitleAdvanced.Name = "pnlMenuTitleAdvanced";
            pnlMenuTitleAdvanced.Size = new System.Drawing.Size(112, 46);
            pnlMenuTitleAdvanced.TabIndex = 0;
            // 
            // btnMenuAdvanced
            // 
            btnMenuAdvanced.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnMenuAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
            btnMenuAdvanced.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            btnMenuAdvanced.Location = new System.Drawing.Point(0, 0);
            btnMenuAdvanced.Name = "btnMenuAdvanced";
            btnMenuAdvanced.Size = new System.Drawing.Size(112, 46);
            btnMenuAdvanced.TabIndex = 3;
            btnMenuAdvanced.TabStop = false;
            btnMenuAdvanced.Tag = "LOCKFONT";
            btnMenuAdvanced.Text = "Advanced\r\nSettings";
            btnMenuAdvanced.UseVisualStyleBackColor = false;
            // 
            // pnlMenuSimple
            // 
            pnlMenuSimple.AutoSize = true;
            pnlMenuSimple.Controls.Add(pnlMenuChildSimple);
            pnlMenuSimple.Controls.Add(pnlMenuTitleSimple);
            pnlMenuSimple.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuSimple.Location = new System.Drawing.Point(0, 82);
            pnlMenuSimple.Name = "pnlMenuSimple";
            pnlMenuSimple.Size = new System.Drawing.Size(112, 138);
            pnlMenuSimple.TabIndex = 15;
            // 
            // pnlMenuChildSimple
            // 
            pnlMenuChildSimple.AutoSize = true;
            pnlMenuChildSimple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMenuChildSimple.Controls.Add(btnSimpleSerial);
            pnlMenuChildSimple.Controls.Add(btnSimpleNet);
            pnlMenuChildSimple.Controls.Add(btnSimpleUsb);
            pnlMenuChildSimple.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuChildSimple.Location = new System.Drawing.Point(0, 46);
            pnlMenuChildSimple.Name = "pnlMenuChildSimple";
            pnlMenuChildSimple.Padding = new System.Windows.Forms.Padding(3);
            pnlMenuChildSimple.Size = new System.Drawing.Size(112, 92);
            pnlMenuChildSimple.TabIndex = 10;
            pnlMenuChildSimple.Visible = false;
            // 
            // btnSimpleSerial
            // 
            btnSimpleSerial.AutoSize = true;
            btnSimpleSerial.BackColor = System.Drawing.Color.White;
            btnSimpleSerial.Dock = System.Windows.Forms.DockStyle.Top;
            btnSimpleSerial.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnSimpleSerial.Location = new System.Drawing.Point(3, 59);
            btnSimpleSerial.Name = "btnSimpleSerial";
            btnSimpleSerial.Size = new System.Drawing.Size(104, 28);
            btnSimpleSerial.TabIndex = 9;
            btnSimpleSerial.TabStop = false;
            btnSimpleSerial.Tag = "LOCKFONT";
            btnSimpleSerial.Text = "RS232/485";
            btnSimpleSerial.UseVisualStyleBackColor = false;
            // 
            // btnSimpleNet
            // 
            btnSimpleNet.AutoSize = true;
            btnSimpleNet.BackColor = System.Drawing.Color.White;
            btnSimpleNet.Dock = System.Windows.Forms.DockStyle.Top;
            btnSimpleNet.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnSimpleNet.Location = new System.Drawing.Point(3, 31);
            btnSimpleNet.Name = "btnSimpleNet";
            btnSimpleNet.Size = new System.Drawing.Size(104, 28);
            btnSimpleNet.TabIndex = 11;
            btnSimpleNet.TabStop = false;
            btnSimpleNet.Tag = "LOCKFONT";
            btnSimpleNet.Text = "Net/Wifi";
            btnSimpleNet.UseVisualStyleBackColor = false;
            // 
            // btnSimpleUsb
            // 
            btnSimpleUsb.AutoSize = true;
            btnSimpleUsb.BackColor = System.Drawing.Color.White;
            btnSimpleUsb.Dock = System.Windows.Forms.DockStyle.Top;
            btnSimpleUsb.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnSimpleUsb.Location = new System.Drawing.Point(3, 3);
            btnSimpleUsb.Name = "btnSimpleUsb";
            btnSimpleUsb.Size = new System.Drawing.Size(104, 28);
            btnSimpleUsb.TabIndex = 8;
            btnSimpleUsb.TabStop = false;
            btnSimpleUsb.Tag = "LOCKFONT";
            btnSimpleUsb.Text = "Usb";
            btnSimpleUsb.UseVisualStyleBackColor = false;
            // 
            // pnlMenuTitleSimple
            // 
            pnlMenuTitleSimple.AutoSize = true;
            pnlMenuTitleSimple.Controls.Add(btnMenuSimple);
            pnlMenuTitleSimple.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuTitleSimple.Location = new System.Drawing.Point(0, 0);
            pnlMenuTitleSimple.Name = "pnlMenuTitleSimple";
            pnlMenuTitleSimple.Size = new System.Drawing.Size(112, 46);
            pnlMenuTitleSimple.TabIndex = 0;
            // 
            // btnMenuSimple
            // 
            btnMenuSimple.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnMenuSimple.Dock = System.Windows.Forms.DockStyle.Top;
            btnMenuSimple.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            btnMenuSimple.Location = new System.Drawing.Point(0, 0);
            btnMenuSimple.Name = "btnMenuSimple";
            btnMenuSimple.Size = new System.Drawing.Size(112, 46);
            btnMenuSimple.TabIndex = 2;
            btnMenuSimple.TabStop = false;
            btnMenuSimple.Tag = "LOCKFONT";
            btnMenuSimple.Text = "Simple\r\nSettings";
            btnMenuSimple.UseVisualStyleBackColor = false;
            // 
            // pnlMenuInventory
            // 
            pnlMenuInventory.AutoSize = true;
            pnlMenuInventory.Controls.Add(pnlMenuChildInventory);
            pnlMenuInventory.Controls.Add(pnlMenuTitleInventory);
            pnlMenuInventory.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuInventory.Location = new System.Drawing.Point(0, 0);
            pnlMenuInventory.Name = "pnlMenuInventory";
            pnlMenuInventory.Size = new System.Drawing.Size(112, 82);
            pnlMenuInventory.TabIndex = 13;
            // 
            // pnlMenuChildInventory
            // 
            pnlMenuChildInventory.AutoSize = true;
            pnlMenuChildInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMenuChildInventory.Controls.Add(btnInventoryTag);
            pnlMenuChildInventory.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuChildInventory.Location = new System.Drawing.Point(0, 46);
            pnlMenuChildInventory.Name = "pnlMenuChildInventory";
            pnlMenuChildInventory.Padding = new System.Windows.Forms.Padding(3);
            pnlMenuChildInventory.Size = new System.Drawing.Size(112, 36);
            pnlMenuChildInventory.TabIndex = 12;
            pnlMenuChildInventory.Visible = false;
            // 
            // btnInventoryTag
            // 
            btnInventoryTag.AutoSize = true;
            btnInventoryTag.BackColor = System.Drawing.Color.White;
            btnInventoryTag.Dock = System.Windows.Forms.DockStyle.Top;
            btnInventoryTag.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnInventoryTag.Location = new System.Drawing.Point(3, 3);
            btnInventoryTag.Name = "btnInventoryTag";
            btnInventoryTag.Size = new System.Drawing.Size(104, 28);
            btnInventoryTag.TabIndex = 8;
            btnInventoryTag.TabStop = false;
            btnInventoryTag.Tag = "LOCKFONT";
            btnInventoryTag.Text = "Inventory";
            btnInventoryTag.UseVisualStyleBackColor = false;
            // 
            // pnlMenuTitleInventory
            // 
            pnlMenuTitleInventory.AutoSize = true;
            pnlMenuTitleInventory.Controls.Add(btnMenuInventory);
            pnlMenuTitleInventory.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuTitleInventory.Location = new System.Drawing.Point(0, 0);
            pnlMenuTitleInventory.Name = "pnlMenuTitleInventory";
            pnlMenuTitleInventory.Size = new System.Drawing.Size(112, 46);
            pnlMenuTitleInventory.TabIndex = 0;
            // 
            // btnMenuInventory
            // 
            btnMenuInventory.BackColor = System.Drawing.Color.LightGray;
            btnMenuInventory.Dock = System.Windows.Forms.DockStyle.Top;
            btnMenuInventory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            btnMenuInventory.Location = new System.Drawing.Point(0, 0);
            btnMenuInventory.Name = "btnMenuInventory";
            btnMenuInventory.Size = new System.Drawing.Size(112, 46);
            btnMenuInventory.TabIndex = 1;
            btnMenuInventory.TabStop = false;
            btnMenuInventory.Tag = "LOCKFONT";
            btnMenuInventory.Text = "Inventory\r\nDemo";
            btnMenuInventory.UseVisualStyleBackColor = false;
            // 
            // ucTTest
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(pnlMenuEpc);
            Controls.Add(pnlMenuAdvanced);
            Controls.Add(pnlMenuSimple);
            Controls.Add(pnlMenuInventory);
            Name = "ucTTest";
            Size = new System.Drawing.Size(112, 762);
            pnlMenuEpc.ResumeLayout(false);
            pnlMenuEpc.PerformLayout();
            pnlMenuChildEpc.ResumeLayout(false);
            pnlMenuChildEpc.PerformLayout();
            pnlpnlMenuTitleEpc.ResumeLayout(false);
            pnlMenuAdvanced.ResumeLayout(false);
            pnlMenuAdvanced.PerformLayout();
            pnlMenuChildAdvanced.ResumeLayout(false);
            pnlMenuChildAdvanced.PerformLayout();
            pnlMenuTitleAdvanced.ResumeLayout(false);
            pnlMenuSimple.ResumeLayout(false);
            pnlMenuSimple.PerformLayout();
            pnlMenuChildSimple.ResumeLayout(false);
            pnlMenuChildSimple.PerformLayout();
            pnlMenuTitleSimple.ResumeLayout(false);
            pnlMenuInventory.ResumeLayout(false);
            pnlMenuInventory.PerformLayout();
            pnlMenuChildInventory.ResumeLayout(false);
            pnlMenuChildInventory.PerformLayout();
            pnlMenuTitleInventory.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Each section's outer, child and title panels and their buttons share a name suffix;
        /// every button's Tag is "LOCKFONT".
        /// </summary>
        private System.Windows.Forms.Panel pnlMenuEpc;
        private System.Windows.Forms.Panel pnlMenuChildEpc;
        private System.Windows.Forms.Button btnEpcDefRW;
        private System.Windows.Forms.Panel pnlpnlMenuTitleEpc;
        private System.Windows.Forms.Button btnMenuEpc;
        private System.Windows.Forms.Panel pnlMenuAdvanced;
        private System.Windows.Forms.Panel pnlMenuChildAdvanced;
        private System.Windows.Forms.Button btnAdvancedElse;
        private System.Windows.Forms.Button btnAdvancedAntenna;
        private System.Windows.Forms.Button btnAdvancedSenior;
        private System.Windows.Forms.Button btnAdvancedBase;
        private System.Windows.Forms.Panel pnlMenuTitleAdvanced;
        private System.Windows.Forms.Button btnMenuAdvanced;
        private System.Windows.Forms.Panel pnlMenuSimple;
        private System.Windows.Forms.Panel pnlMenuChildSimple;
        private System.Windows.Forms.Button btnSimpleSerial;
        private System.Windows.Forms.Button btnSimpleNet;
        private System.Windows.Forms.Button btnSimpleUsb;
        private System.Windows.Forms.Panel pnlMenuTitleSimple;
        private System.Windows.Forms.Button btnMenuSimple;
        private System.Windows.Forms.Panel pnlMenuInventory;
        private System.Windows.Forms.Panel pnlMenuChildInventory;
        private System.Windows.Forms.Button btnInventoryTag;
        private System.Windows.Forms.Panel pnlMenuTitleInventory;
        private System.Windows.Forms.Button btnMenuInventory;
    }
}
