/*
 * Edits the settings of one GPIO pin as a user control. The type list decides which input, output
 * and shared option rows are shown. SetParams copies a GpioParams into the controls, and GetParams
 * reads them back for the chosen mode. Several check-box handlers clear or reset dependent
 * controls, so SetParams assigns the type first and then each parent box before its child.
 * ChangeLanguage relabels everything from one ordered string table while keeping the current
 * selection. The Open and Close buttons send a command carrying a pin number derived from Index,
 * and they are enabled only after SetParams has loaded an Output pin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valsanex.Demo.AdvancedElse {
    public class UcElseGpioItem : UserControl {
        #region UI designer generated code
        /// <summary> 
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.GrbBase = new System.Windows.Forms.GroupBox();
            this.PnlParams = new System.Windows.Forms.Panel();
            this.PnlPublic = new System.Windows.Forms.Panel();
            this.CmbAppointIndex = new System.Windows.Forms.ComboBox();
            this.ChkRelation = new System.Windows.Forms.CheckBox();
            this.ChkAppoint = new System.Windows.Forms.CheckBox();
            this.ChkPush = new System.Windows.Forms.CheckBox();
            this.ChkRight = new System.Windows.Forms.CheckBox();
            this.PnlOutput = new System.Windows.Forms.Panel();
            this.ChkOutMsec = new System.Windows.Forms.CheckBox();
            this.ChkOutReset = new System.Windows.Forms.CheckBox();
            this.ChkOutByRead = new System.Windows.Forms.CheckBox();
            this.ChkDefNC = new System.Windows.Forms.CheckBox();
            this.PnlInput = new System.Windows.Forms.Panel();
            this.ChkSelfHold = new System.Windows.Forms.CheckBox();
            this.ChkFeedback = new System.Windows.Forms.CheckBox();
            this.ChkTrigger = new System.Windows.Forms.CheckBox();
            this.ChkDefHigh = new System.Windows.Forms.CheckBox();
            this.PnlBase = new System.Windows.Forms.Panel();
            this.PnlAction = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.PnlDelay = new System.Windows.Forms.Panel();
            this.LblDelay = new System.Windows.Forms.Label();
            this.LblDelaySymbol = new System.Windows.Forms.Label();
            this.NudDelay = new System.Windows.Forms.NumericUpDown();
            this.PnlType = new System.Windows.Forms.Panel();
            this.CmbType = new System.Windows.Forms.ComboBox();
            this.LblType = new System.Windows.Forms.Label();
            this.GrbBase.SuspendLayout();
            this.PnlParams.SuspendLayout();
            this.PnlPublic.SuspendLayout();
            this.PnlOutput.SuspendLayout();
            this.PnlInput.SuspendLayout();
            this.PnlBase.SuspendLayout();
            this.PnlAction.SuspendLayout();
            this.PnlDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudDelay)).BeginInit();
            this.PnlType.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrbBase
            // 
            this.GrbBase.AutoSize = true;
            this.GrbBase.Controls.Add(this.PnlParams);
            this.GrbBase.Controls.Add(this.PnlBase);
            this.GrbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.GrbBase.Location = new System.Drawing.Point(0, 0);
            this.GrbBase.Name = "GrbBase";
            this.GrbBase.Size = new System.Drawing.Size(798, 142);
            this.GrbBase.TabIndex = 0;
            this.GrbBase.TabStop = false;
            this.GrbBase.Text = "IO Name";
            // 
            // PnlParams
            // 
            this.PnlParams.AutoSize = true;
            this.PnlParams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlParams.Controls.Add(this.PnlPublic);
            this.PnlParams.Controls.Add(this.PnlOutput);
            this.PnlParams.Controls.Add(this.PnlInput);
            this.PnlParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlParams.Location = new System.Drawing.Point(3, 47);
            this.PnlParams.Name = "PnlParams";
            this.PnlParams.Size = new System.Drawing.Size(792, 92);
            this.PnlParams.TabIndex = 4;
            this.PnlParams.Visible = false;
            // 
            // PnlPublic
            // 
            this.PnlPublic.Controls.Add(this.CmbAppointIndex);
            this.PnlPublic.Controls.Add(this.ChkRelation);
            this.PnlPublic.Controls.Add(this.ChkAppoint);
            this.PnlPublic.Controls.Add(this.ChkPush);
            this.PnlPublic.Controls.Add(this.ChkRight);
            this.PnlPublic.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlPublic.Location = new System.Drawing.Point(0, 60);
            this.PnlPublic.Name = "PnlPublic";
            this.PnlPublic.Size = new System.Drawing.Size(790, 30);
            this.PnlPublic.TabIndex = 3;
            // 
            // CmbAppointIndex
            // 
            this.CmbAppointIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAppointIndex.DropDownWidth = 160;
            this.CmbAppointIndex.FormattingEnabled = true;
            this.CmbAppointIndex.Items.AddRange(new object[] {
            "00-IO1",
            "01-IO2",
            "02-IO3",
            "03-IO4",
            "04-IO5",
            "05-IO6",
            "06-IO7",
            "07-IO8"});
            this.CmbAppointIndex.Location = new System.Drawing.Point(651, 4);
            this.CmbAppointIndex.Name = "CmbAppointIndex";
            this.CmbAppointIndex.Size = new System.Drawing.Size(80, 20);
            this.CmbAppointIndex.TabIndex = 4;
            this.CmbAppointIndex.Visible = false;
            // 
            // ChkRelation
            // 
            this.ChkRelation.AutoSize = true;
            this.ChkRelation.Location = new System.Drawing.Point(12, 6);
            this.ChkRelation.Name = "ChkRelation";
            this.ChkRelation.Size = new System.Drawing.Size(90, 16);
            this.ChkRelation.TabIndex = 0;
            this.ChkRelation.Text = "Relation IO";
            this.ChkRelation.UseVisualStyleBackColor = true;
            this.ChkRelation.CheckedChanged += new System.EventHandler(this.ChkRelation_CheckedChanged);
            // 
            // ChkAppoint
            // 
            this.ChkAppoint.AutoSize = true;
            this.ChkAppoint.Location = new System.Drawing.Point(507, 6);
            this.ChkAppoint.Name = "ChkAppoint";
            this.ChkAppoint.Size = new System.Drawing.Size(120, 16);
            this.ChkAppoint.TabIndex = 3;
            this.ChkAppoint.Text = "Appoint Relation";
            this.ChkAppoint.UseVisualStyleBackColor = true;
            this.ChkAppoint.Visible = false;
            this.ChkAppoint.CheckedChanged += new System.EventHandler(this.ChkAppoint_CheckedChanged);
            // 
            // ChkPush
            // 
            this.ChkPush.AutoSize = true;
            this.ChkPush.Location = new System.Drawing.Point(177, 6);
            this.ChkPush.Name = "ChkPush";
            this.ChkPush.Size = new System.Drawing.Size(90, 16);
            this.ChkPush.TabIndex = 1;
            this.ChkPush.Text = "Status push";
            this.ChkPush.UseVisualStyleBackColor = true;
            // 
            // ChkRight
            // 
            this.ChkRight.AutoSize = true;
            this.ChkRight.Location = new System.Drawing.Point(342, 6);
            this.ChkRight.Name = "ChkRight";
            this.ChkRight.Size = new System.Drawing.Size(120, 16);
            this.ChkRight.TabIndex = 2;
            this.ChkRight.Text = "When output data";
            this.ChkRight.UseVisualStyleBackColor = true;
            // 
            // PnlOutput
            // 
            this.PnlOutput.Controls.Add(this.ChkOutMsec);
            this.PnlOutput.Controls.Add(this.ChkOutReset);
            this.PnlOutput.Controls.Add(this.ChkOutByRead);
            this.PnlOutput.Controls.Add(this.ChkDefNC);
            this.PnlOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlOutput.Location = new System.Drawing.Point(0, 30);
            this.PnlOutput.Name = "PnlOutput";
            this.PnlOutput.Size = new System.Drawing.Size(790, 30);
            this.PnlOutput.TabIndex = 2;
            this.PnlOutput.Visible = false;
            // 
            // ChkOutMsec
            // 
            this.ChkOutMsec.AutoSize = true;
            this.ChkOutMsec.Location = new System.Drawing.Point(507, 6);
            this.ChkOutMsec.Name = "ChkOutMsec";
            this.ChkOutMsec.Size = new System.Drawing.Size(144, 16);
            this.ChkOutMsec.TabIndex = 3;
            this.ChkOutMsec.Text = "10 Msec level output";
            this.ChkOutMsec.UseVisualStyleBackColor = true;
            this.ChkOutMsec.CheckedChanged += new System.EventHandler(this.ChkOutMsec_CheckedChanged);
            // 
            // ChkOutReset
            // 
            this.ChkOutReset.AutoSize = true;
            this.ChkOutReset.Location = new System.Drawing.Point(342, 6);
            this.ChkOutReset.Name = "ChkOutReset";
            this.ChkOutReset.Size = new System.Drawing.Size(90, 16);
            this.ChkOutReset.TabIndex = 2;
            this.ChkOutReset.Text = "Delay reset";
            this.ChkOutReset.UseVisualStyleBackColor = true;
            // 
            // ChkOutByRead
            // 
            this.ChkOutByRead.AutoSize = true;
            this.ChkOutByRead.Location = new System.Drawing.Point(177, 6);
            this.ChkOutByRead.Name = "ChkOutByRead";
            this.ChkOutByRead.Size = new System.Drawing.Size(90, 16);
            this.ChkOutByRead.TabIndex = 1;
            this.ChkOutByRead.Text = "Read output";
            this.ChkOutByRead.UseVisualStyleBackColor = true;
            // 
            // ChkDefNC
            // 
            this.ChkDefNC.AutoSize = true;
            this.ChkDefNC.Location = new System.Drawing.Point(12, 6);
            this.ChkDefNC.Name = "ChkDefNC";
            this.ChkDefNC.Size = new System.Drawing.Size(162, 16);
            this.ChkDefNC.TabIndex = 0;
            this.ChkDefNC.Text = "Default Normally closed";
            this.ChkDefNC.UseVisualStyleBackColor = true;
            // 
            // PnlInput
            // 
            this.PnlInput.Controls.Add(this.ChkSelfHold);
            this.PnlInput.Controls.Add(this.ChkFeedback);
            this.PnlInput.Controls.Add(this.ChkTrigger);
            this.PnlInput.Controls.Add(this.ChkDefHigh);
            this.PnlInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlInput.Location = new System.Drawing.Point(0, 0);
            this.PnlInput.Name = "PnlInput";
            this.PnlInput.Size = new System.Drawing.Size(790, 30);
            this.PnlInput.TabIndex = 1;
            this.PnlInput.Visible = false;
            // 
            // ChkSelfHold
            // 
            this.ChkSelfHold.AutoSize = true;
            this.ChkSelfHold.Location = new System.Drawing.Point(507, 6);
            this.ChkSelfHold.Name = "ChkSelfHold";
            this.ChkSelfHold.Size = new System.Drawing.Size(108, 16);
            this.ChkSelfHold.TabIndex = 3;
            this.ChkSelfHold.Text = "Self-Hold Type";
            this.ChkSelfHold.UseVisualStyleBackColor = true;
            this.ChkSelfHold.CheckedChanged += new System.EventHandler(this.ChkSelfHold_CheckedChanged);
            // 
            // ChkFeedback
            // 
            this.ChkFeedback.AutoSize = true;
            this.ChkFeedback.Location = new System.Drawing.Point(342, 6);
            this.ChkFeedback.Name = "ChkFeedback";
            this.ChkFeedback.Size = new System.Drawing.Size(72, 16);
            this.ChkFeedback.TabIndex = 2;
            this.ChkFeedback.Text = "Feedback";
            this.ChkFeedback.UseVisualStyleBackColor = true;
            // 
            // ChkTrigger
            // 
            this.ChkTrigger.AutoSize = true;
            this.ChkTrigger.Location = new System.Drawing.Point(177, 6);
            this.ChkTrigger.Name = "ChkTrigger";
            this.ChkTrigger.Size = new System.Drawing.Size(66, 16);
            this.ChkTrigger.TabIndex = 1;
            this.ChkTrigger.Text = "Trigger";
            this.ChkTrigger.UseVisualStyleBackColor = true;
            // 
            // ChkDefHigh
            // 
            this.ChkDefHigh.AutoSize = true;
            this.ChkDefHigh.Location = new System.Drawing.Point(12, 6);
            this.ChkDefHigh.Name = "ChkDefHigh";
            this.ChkDefHigh.Size = new System.Drawing.Size(90, 16);
            this.ChkDefHigh.TabIndex = 0;
            this.ChkDefHigh.Text = "Active High";
            this.ChkDefHigh.UseVisualStyleBackColor = true;
            // 
            // PnlBase
            // 
            this.PnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlBase.Controls.Add(this.PnlAction);
            this.PnlBase.Controls.Add(this.PnlDelay);
            this.PnlBase.Controls.Add(this.PnlType);
            this.PnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlBase.Location = new System.Drawing.Point(3, 17);
            this.PnlBase.Name = "PnlBase";
            this.PnlBase.Size = new System.Drawing.Size(792, 30);
            this.PnlBase.TabIndex = 0;
            // 
            // PnlAction
            // 
            this.PnlAction.Controls.Add(this.BtnClose);
            this.PnlAction.Controls.Add(this.BtnOpen);
            this.PnlAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlAction.Enabled = false;
            this.PnlAction.Location = new System.Drawing.Point(440, 0);
            this.PnlAction.Name = "PnlAction";
            this.PnlAction.Size = new System.Drawing.Size(180, 28);
            this.PnlAction.TabIndex = 2;
            this.PnlAction.Visible = false;
            // 
            // BtnClose
            // 
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnClose.Location = new System.Drawing.Point(80, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(80, 28);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.TabStop = false;
            this.BtnClose.Tag = "1";
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnOpen
            // 
            this.BtnOpen.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnOpen.Location = new System.Drawing.Point(0, 0);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(80, 28);
            this.BtnOpen.TabIndex = 0;
            this.BtnOpen.TabStop = false;
            this.BtnOpen.Tag = "1";
            this.BtnOpen.Text = "Open";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // PnlDelay
            // 
            this.PnlDelay.Controls.Add(this.LblDelay);
            this.PnlDelay.Controls.Add(this.LblDelaySymbol);
            this.PnlDelay.Controls.Add(this.NudDelay);
            this.PnlDelay.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlDelay.Location = new System.Drawing.Point(240, 0);
            this.PnlDelay.Name = "PnlDelay";
            this.PnlDelay.Size = new System.Drawing.Size(200, 28);
            this.PnlDelay.TabIndex = 1;
            this.PnlDelay.Visible = false;
            // 
            // LblDelay
            // 
            this.LblDelay.AutoSize = true;
            this.LblDelay.Location = new System.Drawing.Point(12, 6);
            this.LblDelay.Name = "LblDelay";
            this.LblDelay.Size = new System.Drawing.Size(41, 12);
            this.LblDelay.TabIndex = 1;
            this.LblDelay.Text = "Delay:";
            this.LblDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblDelaySymbol
            // 
            this.LblDelaySymbol.AutoSize = true;
            this.LblDelaySymbol.Location = new System.Drawing.Point(146, 6);
            this.LblDelaySymbol.Name = "LblDelaySymbol";
            this.LblDelaySymbol.Size = new System.Drawing.Size(11, 12);
            this.LblDelaySymbol.TabIndex = 2;
            this.LblDelaySymbol.Text = "s";
            this.LblDelaySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NudDelay
            // 
            this.NudDelay.Location = new System.Drawing.Point(70, 2);
            this.NudDelay.Name = "NudDelay";
            this.NudDelay.Size = new System.Drawing.Size(70, 21);
            this.NudDelay.TabIndex = 0;
            this.NudDelay.TabStop = false;
            this.NudDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // PnlType
            // 
            this.PnlType.Controls.Add(this.CmbType);
            this.PnlType.Controls.Add(this.LblType);
            this.PnlType.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlType.Location = new System.Drawing.Point(0, 0);
            this.PnlType.Name = "PnlType";
            this.PnlType.Size = new System.Drawing.Size(240, 28);
            this.PnlType.TabIndex = 0;
            // 
            // CmbType
            // 
            this.CmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbType.DropDownWidth = 200;
            this.CmbType.FormattingEnabled = true;
            this.CmbType.Items.AddRange(new object[] {
            "00-Disable",
            "01-Input Mode",
            "11-Output Mode"});
            this.CmbType.Location = new System.Drawing.Point(105, 2);
            this.CmbType.Name = "CmbType";
            this.CmbType.Size = new System.Drawing.Size(110, 20);
            this.CmbType.TabIndex = 0;
            this.CmbType.TabStop = false;
            this.CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);
            // 
            // LblType
            // 
            this.LblType.AutoSize = true;
            this.LblType.Location = new System.Drawing.Point(12, 6);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(53, 12);
            this.LblType.TabIndex = 1;
            this.LblType.Text = "IO Type:";
            this.LblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UcElseGpioItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.GrbBase);
            this.Name = "UcElseGpioItem";
            this.Size = new System.Drawing.Size(798, 572);
            this.GrbBase.ResumeLayout(false);
            this.GrbBase.PerformLayout();
            this.PnlParams.ResumeLayout(false);
            this.PnlPublic.ResumeLayout(false);
            this.PnlPublic.PerformLayout();
            this.PnlOutput.ResumeLayout(false);
            this.PnlOutput.PerformLayout();
            this.PnlInput.ResumeLayout(false);
            this.PnlInput.PerformLayout();
            this.PnlBase.ResumeLayout(false);
            this.PnlAction.ResumeLayout(false);
            this.PnlDelay.ResumeLayout(false);
            this.PnlDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudDelay)).EndInit();
            this.PnlType.ResumeLayout(false);
            this.PnlType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The caption of this group box follows the Text property. PnlBase holds the type, delay
        /// and action row, and PnlParams holds the option rows below it.
        /// </summary>
        private GroupBox GrbBase;
        private Panel PnlBase;
        private Panel PnlType;
        private ComboBox CmbType;
        private Label LblType;
        private Panel PnlDelay;
        private Label LblDelay;
        private Label LblDelaySymbol;
        private NumericUpDown NudDelay;
        private Panel PnlAction;
        private Button BtnClose;
        private Button BtnOpen;
        private Panel PnlInput;
        private Panel PnlOutput;
        private CheckBox ChkDefHigh;
        private CheckBox ChkSelfHold;
        private CheckBox ChkFeedback;
        private CheckBox ChkTrigger;
        private ComboBox CmbAppointIndex;
        private CheckBox ChkAppoint;
        private CheckBox ChkRight;
        private CheckBox ChkPush;
        private CheckBox ChkRelation;
        private Panel PnlPublic;
        private CheckBox ChkOutMsec;
        private CheckBox ChkOutReset;
        private CheckBox ChkOutByRead;
        private CheckBox ChkDefNC;
        private Panel PnlParams;
        #endregion

        /// <summary>
        /// Pin position used by the Open and Close commands. Only its upper end is clamped there,
        /// so 0..7 map to pin bytes 1..8 and any value above 7 also sends 8.
        /// </summary>
        private int _index = 0;
        
        public int Index {
            get {
                return _index;
            }
            set {
                _index = value;
            }
        }

        public UcElseGpioItem() {
            InitializeComponent();
            
            // Moving from no selection to Disable runs CmbType_SelectedIndexChanged, which hides
            // ChkRight and the option rows so the first layout matches the Disable state.
            this.CmbType.SelectedIndex = 0;
            // Gives GetParams index 0 rather than -1 when the associate list was never used.
            this.CmbAppointIndex.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Hides Control.Text but stays visible in the designer. Setting it also writes the group
        /// box caption, so the pin name appears as its title.
        /// </summary>
        [Browsable(true)]
        public new string Text {
            get {
                return base.Text;
            }
            set {
                base.Text = GrbBase.Text = value;
            }
        }

        public void ChangeLanguage() {
            // If the lookup or any index fails, the catch swallows it: labels set before the
            // failure keep their new text and the rest keep the old.
            try {
                // The result is read strictly in table order, so the three tables and the
                // assignments below must keep the same 19 entries in the same order.
                string[] list = new string[] {
                    "IO Type",
                    "Disable",
                    "Input",
                    "Output",
                    "Delay",
                    "Open",
                    "Close",
                    "Active High",
                    "Trigger",
                    "Feedback",
                    "Self-Hold",
                    "Normally closed",
                    "Read output",
                    "Delay reset",
                    "10 Msec level",
                    "Relation IO",
                    "Status push",
                    "When output data",
                    "Associate specified IO"
                };

                string[] tradition = new String[] {
                    "IO 类型",
                    "禁用",
                    "输入模式",
                    "输出模式",
                    "延时",
                    "开",
                    "关",
                    "高电平有效",
                    "触发使能",
                    "反馈使能",
                    "自锁模式",
                    "默认常闭",
                    "读卡输出",
                    "延时复位",
                    "毫秒级输出",
                    "关联其他IO",
                    "状态推送",
                    "数据输出时输出",
                    "指定关联IO"
                };

                string[] simplize = new string[] {
                    "IO 類型",
                    "禁用",
                    "輸入模式",
                    "輸出模式",
                    "延時",
                    "開",
                    "關",
                    "高電平有效",
                    "觸發使能",
                    "反饋使能",
                    "自鎖模式",
                    "默認常閉",
                    "讀卡輸出",
                    "延時復位",
                    "毫秒級輸出",
                    "關聯IO",
                    "狀態推送",
                    "數據輸出時輸出",
                    "指定關聯IO"
                };

                string[] res = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/else/settings_gpio_item"
                    , list, tradition, simplize);
                int cnt = 0;
                int index = 0;

                LblType.Text = res[index++];
                
                // Reassigning SelectedIndex after the clear runs CmbType_SelectedIndexChanged,
                // which unchecks ChkRight and disables PnlAction. The selection and both states
                // are therefore saved first and restored afterwards.
                cnt = CmbType.SelectedIndex;
                bool right = ChkRight.Checked;
                bool action = PnlAction.Enabled;
                CmbType.Items.Clear();
                CmbType.Items.Add(res[index++]);
                CmbType.Items.Add(res[index++]);
                CmbType.Items.Add(res[index++]);
                CmbType.SelectedIndex = cnt;
                ChkRight.Checked = right;
                PnlAction.Enabled = action;

                LblDelay.Text = res[index++];

                BtnOpen.Text = res[index++];
                BtnClose.Text = res[index++];

                ChkDefHigh.Text = res[index++];
                ChkTrigger.Text = res[index++];
                ChkFeedback.Text = res[index++];
                ChkSelfHold.Text = res[index++];
                ChkDefNC.Text = res[index++];
                ChkOutByRead.Text = res[index++];
                ChkOutReset.Text = res[index++];
                ChkOutMsec.Text = res[index++];
                ChkRelation.Text = res[index++];
                ChkPush.Text = res[index++];
                ChkRight.Text = res[index++];
                ChkAppoint.Text = res[index++];
            }
            catch { }
        }

        public void SetParams(GpioParams param) {
            // The GpioType values must equal the combo positions 0, 1 and 2. Changing the
            // selection runs CmbType_SelectedIndexChanged, which disables PnlAction and clears
            // ChkRight, so both are set only after this line. For a disabled pin no other control
            // but the (hidden) delay is touched.
            CmbType.SelectedIndex = (int)param.Type;
            // Clamped to the spinner's Maximum, so a larger stored delay is shown as that maximum
            // instead of being rejected by the spinner.
            NudDelay.Value = Math.Min(param.Delay, NudDelay.Maximum);

            switch (param.Type) {
                case GpioType.Input:
                    ChkDefHigh.Checked = param.DefHigh;
                    ChkTrigger.Checked = param.Trigger;
                    ChkFeedback.Checked = param.Feedback;
                    // Checking SelfHold here fires its handler, which sets the delay to 100. A
                    // loaded SelfHold of true that changes the box therefore replaces the delay
                    // assigned above.
                    ChkSelfHold.Checked = param.SelfHold;
                    // Relation is set before Appoint because unchecking Relation unchecks Appoint.
                    // Appoint is set before the index because unchecking Appoint resets the index
                    // to 0.
                    ChkRelation.Checked = param.Relation;
                    ChkPush.Checked = param.Push;

                    ChkRight.Checked = param.Right;
                    ChkAppoint.Checked = param.Appoint;
                    CmbAppointIndex.SelectedIndex = param.AppointIndex;
                    break;

                case GpioType.Output:
                    // Only an Output pin re-enables the Open and Close buttons, which the type
                    // change just disabled.
                    PnlAction.Enabled = true;

                    ChkDefNC.Checked = param.OutNc;
                    ChkOutByRead.Checked = param.OutByRead;
                    ChkOutReset.Checked = param.OutReset;
                    // Also switches the delay unit label between s and x10ms.
                    ChkOutMsec.Checked = param.OutMsec;
                    ChkRelation.Checked = param.Relation;
                    ChkPush.Checked = param.Push;

                    ChkRight.Checked = param.Right;
                    ChkAppoint.Checked = param.Appoint;
                    CmbAppointIndex.SelectedIndex = param.AppointIndex;
                    break;
            }
        }

        public GpioParams GetParams() {
            GpioParams param = new GpioParams();
            // A hidden item returns a newly constructed GpioParams without reading any control.
            if (!this.Visible) return param;

            // Relies on the combo order Disable, Input, Output matching the GpioType values. For
            // Disable, only Type and Delay are filled.
            param.Type = (GpioType)CmbType.SelectedIndex;
            // The spinner shows no decimal places, so the cast only drops a zero fraction.
            param.Delay = (int)NudDelay.Value;

            switch (param.Type) {
                case GpioType.Input:
                    param.DefHigh = ChkDefHigh.Checked;
                    param.Trigger = ChkTrigger.Checked;
                    param.Feedback = ChkFeedback.Checked;
                    param.SelfHold = ChkSelfHold.Checked;
                    param.Relation = ChkRelation.Checked;
                    param.Push = ChkPush.Checked;

                    param.Right = ChkRight.Checked;
                    param.Appoint = ChkAppoint.Checked;
                    param.AppointIndex = CmbAppointIndex.SelectedIndex;
                    break;

                case GpioType.Output:
                    param.OutNc = ChkDefNC.Checked;
                    param.OutByRead = ChkOutByRead.Checked;
                    param.OutReset = ChkOutReset.Checked;
                    param.OutMsec = ChkOutMsec.Checked;
                    param.Relation = ChkRelation.Checked;
                    param.Push = ChkPush.Checked;

                    param.Right = ChkRight.Checked;
                    param.Appoint = ChkAppoint.Checked;
                    param.AppointIndex = CmbAppointIndex.SelectedIndex;
                    break;
            }
            return param;
        }

        #region Event Handlers
        private void CmbType_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 hides every option row and the delay. Index 1 shows the input row. Index 2
            // shows the output row plus the Open/Close buttons and ChkRight. ChkRight is cleared
            // on every change, so it never carries over from another mode.
            PnlParams.Visible = CmbType.SelectedIndex > 0;
            PnlInput.Visible = CmbType.SelectedIndex == 1;
            PnlOutput.Visible = CmbType.SelectedIndex == 2;

            PnlDelay.Visible = CmbType.SelectedIndex > 0;
            PnlAction.Enabled = false;
            PnlAction.Visible = CmbType.SelectedIndex == 2;
            ChkRight.Checked = false;
            ChkRight.Visible = CmbType.SelectedIndex == 2;

            // Docked controls are laid out from the back of the z-order forward. These calls keep
            // the shared row below the input or output row, and the delay and action panels to the
            // right of the type selector.
            PnlPublic.BringToFront();
            PnlDelay.BringToFront();
            PnlAction.BringToFront();
        }

        private void ChkAppoint_CheckedChanged(object sender, EventArgs e) {
            if (!ChkAppoint.Checked) {
                // Unchecking falls back to the first IO entry, so the hidden list never keeps an
                // earlier choice.
                CmbAppointIndex.SelectedIndex = 0;
            }

            CmbAppointIndex.Visible = ChkAppoint.Checked;
        }

        private void ChkSelfHold_CheckedChanged(object sender, EventArgs e) {
            if (ChkSelfHold.Checked) {
                // Self-hold mode forces the delay to 100, replacing any earlier value.
                NudDelay.Value = 100;
            }
        }

        private void ChkOutMsec_CheckedChanged(object sender, EventArgs e) {
            // Only the unit text changes and the number is kept, so a value of 3 reads as 3 x10ms
            // instead of 3 s.
            LblDelaySymbol.Text = ChkOutMsec.Checked ? "x10ms" : "s";
        }

        private void ChkRelation_CheckedChanged(object sender, EventArgs e) {
            if (!ChkRelation.Checked) {
                // Unchecking Relation unchecks Appoint, whose own handler then resets and hides
                // the IO list, so the whole chain collapses in one step.
                ChkAppoint.Checked = false;
            }

            ChkAppoint.Visible = ChkRelation.Checked;
        }

        private void BtnOpen_Click(object sender, EventArgs e) {
            // The payload is the 1-based pin followed by state 1 for open. For Index 2 it is {3,
            // 1}.
            ADCommand.Command(0xD7, 0x00, new byte[] { (byte)(Math.Min(7, _index) + 1), 1 });
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            // Same command as BtnOpen_Click but with state 0. Index 2 sends {3, 0}.
            ADCommand.Command(0xD7, 0x00, new byte[] { (byte)(Math.Min(7, _index) + 1), 0 });
        }
        #endregion
    }
}
