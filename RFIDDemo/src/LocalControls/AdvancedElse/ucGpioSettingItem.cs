/*
 * Builds a GPIO settings block of three full-width panels stacked top to bottom: IO mode with a
 * delay in seconds, input trigger options, and output signal options. Only layout happens here; no
 * code in this class reads or writes the selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SOLRINIX.Bases;

namespace Valsanex.LocalControls.AdvancedElse
{
    public class ucGpioSettingItem : SOLRINIX.Bases.Controls.BaseControl
    {
        private Panel pnlIOInType;
        private Label lblIOInType;
        private Panel pnlIOMode;
        private Label lblIODelay;
        private Label lblIODelaySymbol;
        private NumericUpDown nudIODelay;
        private ComboBox cmbIOType;
        private Label lblIOMode;
        private Panel pnlIOOutType;
        private Label label1;
        private Label lblIOOutType;
        private ComboBox cmbIOOutStatus;
        private ComboBox cmbIOInStatus;
        private Label lblIOExtend;

        public ucGpioSettingItem()
        {
            this.InitializeComponent();
        }

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion





        #region 窗体代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three panels dock Top, and the SetChildIndex calls leave the mode panel last in
        /// z-order, so it docks first and sits on top at locations 0, 36 and 72.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlIOInType = new System.Windows.Forms.Panel();
            this.lblIOInType = new System.Windows.Forms.Label();
            this.pnlIOMode = new System.Windows.Forms.Panel();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.lblIODelaySymbol = new System.Windows.Forms.Label();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.pnlIOOutType = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIOOutType = new System.Windows.Forms.Label();
            this.cmbIOOutStatus = new System.Windows.Forms.ComboBox();
            this.lblIOExtend = new System.Windows.Forms.Label();
            this.cmbIOInStatus = new System.Windows.Forms.ComboBox();
            this.pnlIOInType.SuspendLayout();
            this.pnlIOMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.pnlIOOutType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIOInType
            // 
            this.pnlIOInType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOInType.Controls.Add(this.cmbIOInStatus);
            this.pnlIOInType.Controls.Add(this.lblIOExtend);
            this.pnlIOInType.Controls.Add(this.lblIOInType);
            this.pnlIOInType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOInType.Location = new System.Drawing.Point(0, 36);
            this.pnlIOInType.Name = "pnlIOInType";
            this.pnlIOInType.Size = new System.Drawing.Size(900, 36);
            this.pnlIOInType.TabIndex = 3;
            // 
            // lblIOInType
            // 
            this.lblIOInType.AutoSize = true;
            this.lblIOInType.Location = new System.Drawing.Point(12, 9);
            this.lblIOInType.Name = "lblIOInType";
            this.lblIOInType.Size = new System.Drawing.Size(54, 17);
            this.lblIOInType.TabIndex = 2;
            this.lblIOInType.Text = "In Type:";
            this.lblIOInType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlIOMode
            // 
            this.pnlIOMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode.Controls.Add(this.lblIODelay);
            this.pnlIOMode.Controls.Add(this.lblIODelaySymbol);
            this.pnlIOMode.Controls.Add(this.nudIODelay);
            this.pnlIOMode.Controls.Add(this.cmbIOType);
            this.pnlIOMode.Controls.Add(this.lblIOMode);
            this.pnlIOMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode.Location = new System.Drawing.Point(0, 0);
            this.pnlIOMode.Name = "pnlIOMode";
            this.pnlIOMode.Size = new System.Drawing.Size(900, 36);
            this.pnlIOMode.TabIndex = 2;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(607, 9);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(43, 17);
            this.lblIODelay.TabIndex = 6;
            this.lblIODelay.Text = "Delay:";
            this.lblIODelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIODelaySymbol
            // 
            this.lblIODelaySymbol.AutoSize = true;
            this.lblIODelaySymbol.Location = new System.Drawing.Point(732, 10);
            this.lblIODelaySymbol.Name = "lblIODelaySymbol";
            this.lblIODelaySymbol.Size = new System.Drawing.Size(14, 17);
            this.lblIODelaySymbol.TabIndex = 5;
            this.lblIODelaySymbol.Text = "s";
            this.lblIODelaySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(656, 7);
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(70, 23);
            this.nudIODelay.TabIndex = 4;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // cmbIOType
            // 
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.DropDownWidth = 140;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "00-DisEnabled",
            "01-Input Mode",
            "11-Output Mode"});
            this.cmbIOType.Location = new System.Drawing.Point(110, 5);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(147, 25);
            this.cmbIOType.TabIndex = 3;
            this.cmbIOType.TabStop = false;
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(64, 17);
            this.lblIOMode.TabIndex = 2;
            this.lblIOMode.Text = "IO Mode:";
            this.lblIOMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlIOOutType
            // 
            this.pnlIOOutType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOOutType.Controls.Add(this.cmbIOOutStatus);
            this.pnlIOOutType.Controls.Add(this.label1);
            this.pnlIOOutType.Controls.Add(this.lblIOOutType);
            this.pnlIOOutType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOOutType.Location = new System.Drawing.Point(0, 72);
            this.pnlIOOutType.Name = "pnlIOOutType";
            this.pnlIOOutType.Size = new System.Drawing.Size(900, 36);
            this.pnlIOOutType.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(362, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "IO Extend:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIOOutType
            // 
            this.lblIOOutType.AutoSize = true;
            this.lblIOOutType.Location = new System.Drawing.Point(12, 9);
            this.lblIOOutType.Name = "lblIOOutType";
            this.lblIOOutType.Size = new System.Drawing.Size(64, 17);
            this.lblIOOutType.TabIndex = 2;
            this.lblIOOutType.Text = "Out Type:";
            this.lblIOOutType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbIOOutStatus
            // 
            this.cmbIOOutStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus.DropDownWidth = 340;
            this.cmbIOOutStatus.FormattingEnabled = true;
            this.cmbIOOutStatus.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus.Location = new System.Drawing.Point(110, 5);
            this.cmbIOOutStatus.Name = "cmbIOOutStatus";
            this.cmbIOOutStatus.Size = new System.Drawing.Size(240, 25);
            this.cmbIOOutStatus.TabIndex = 3;
            this.cmbIOOutStatus.TabStop = false;
            // 
            // lblIOExtend
            // 
            this.lblIOExtend.AutoSize = true;
            this.lblIOExtend.Location = new System.Drawing.Point(362, 9);
            this.lblIOExtend.Name = "lblIOExtend";
            this.lblIOExtend.Size = new System.Drawing.Size(68, 17);
            this.lblIOExtend.TabIndex = 2;
            this.lblIOExtend.Text = "IO Extend:";
            this.lblIOExtend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbIOInStatus
            // 
            this.cmbIOInStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus.DropDownWidth = 340;
            this.cmbIOInStatus.FormattingEnabled = true;
            this.cmbIOInStatus.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus.Location = new System.Drawing.Point(110, 5);
            this.cmbIOInStatus.Name = "cmbIOInStatus";
            this.cmbIOInStatus.Size = new System.Drawing.Size(240, 25);
            this.cmbIOInStatus.TabIndex = 3;
            this.cmbIOInStatus.TabStop = false;
            // 
            // ucGpioSettingItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.pnlIOOutType);
            this.Controls.Add(this.pnlIOInType);
            this.Controls.Add(this.pnlIOMode);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucGpioSettingItem";
            this.Controls.SetChildIndex(this.pnlIOMode, 0);
            this.Controls.SetChildIndex(this.pnlIOInType, 0);
            this.Controls.SetChildIndex(this.pnlIOOutType, 0);
            this.pnlIOInType.ResumeLayout(false);
            this.pnlIOInType.PerformLayout();
            this.pnlIOMode.ResumeLayout(false);
            this.pnlIOMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.pnlIOOutType.ResumeLayout(false);
            this.pnlIOOutType.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
