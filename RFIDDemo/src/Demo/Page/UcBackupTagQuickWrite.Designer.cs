using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;

namespace Valsanex.Demo.Page
{
    public class UcBackupTagQuickWrite : SOLRINIX.Bases.Controls.BaseControl
    {
        private const int SENDSTOP = 0;
        private const int SENDSTART = 1;
        private const int SENDOVER = 2;
        private const int SENDDELAYMAX = 4;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcBackupTagQuickWrite()
        {
            InitializeComponent();
            cmbWriteMode.SelectedIndex = 1;
        }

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
            this.components = new System.ComponentModel.Container();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.pnlReadEPC = new System.Windows.Forms.Panel();
            this.lblCurrentReadTID = new System.Windows.Forms.Label();
            this.ftxtReadTID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.lblCurrentReadEPC = new System.Windows.Forms.Label();
            this.ftxtReadEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCurrentPC = new System.Windows.Forms.Label();
            this.txtPCLen = new System.Windows.Forms.TextBox();
            this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.ftxtTagString = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtPC = new System.Windows.Forms.TextBox();
            this.lblAccessPwd = new System.Windows.Forms.Label();
            this.pnlSenior = new System.Windows.Forms.Panel();
            this.txtTagPC = new System.Windows.Forms.TextBox();
            this.chkEncrypt = new System.Windows.Forms.CheckBox();
            this.chkForcePCLen = new System.Windows.Forms.CheckBox();
            this.txtTagLenPosition = new System.Windows.Forms.TextBox();
            this.cmbWriteMode = new System.Windows.Forms.ComboBox();
            this.lblWriteType = new System.Windows.Forms.Label();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cOldEPC = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cTID = new System.Windows.Forms.ColumnHeader();
            this.cTime = new System.Windows.Forms.ColumnHeader();
            this.cCount = new System.Windows.Forms.ColumnHeader();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ttpAttention = new System.Windows.Forms.ToolTip(this.components);
            this.tagDataDeal1 = new SOLRINIX.Device.Reader.Controls.TagDataDeal();
            this.pnlButton.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlReadEPC.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlSenior.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.lblReadStatus);
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Controls.Add(this.btnStop);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 438);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(820, 42);
            this.pnlButton.TabIndex = 6;
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReadStatus.ForeColor = System.Drawing.Color.Green;
            this.lblReadStatus.Location = new System.Drawing.Point(203, 3);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(392, 34);
            this.lblReadStatus.TabIndex = 19;
            this.lblReadStatus.Text = "no tag";
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(595, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 34);
            this.btnExport.TabIndex = 6;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export(TXT)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnStop
            // 
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(103, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 34);
            this.btnStop.TabIndex = 5;
            this.btnStop.TabStop = false;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 34);
            this.btnStart.TabIndex = 4;
            this.btnStart.TabStop = false;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Location = new System.Drawing.Point(715, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 7;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pnlInformation
            // 
            this.pnlInformation.AutoSize = true;
            this.pnlInformation.Controls.Add(this.pnlReadEPC);
            this.pnlInformation.Controls.Add(this.panel1);
            this.pnlInformation.Controls.Add(this.pnlSenior);
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInformation.Location = new System.Drawing.Point(0, 342);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(820, 96);
            this.pnlInformation.TabIndex = 7;
            // 
            // pnlReadEPC
            // 
            this.pnlReadEPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReadEPC.Controls.Add(this.lblCurrentReadTID);
            this.pnlReadEPC.Controls.Add(this.ftxtReadTID);
            this.pnlReadEPC.Controls.Add(this.lblCurrentReadEPC);
            this.pnlReadEPC.Controls.Add(this.ftxtReadEPC);
            this.pnlReadEPC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReadEPC.Location = new System.Drawing.Point(0, 64);
            this.pnlReadEPC.Name = "pnlReadEPC";
            this.pnlReadEPC.Size = new System.Drawing.Size(820, 32);
            this.pnlReadEPC.TabIndex = 30;
            // 
            // lblCurrentReadTID
            // 
            this.lblCurrentReadTID.AutoSize = true;
            this.lblCurrentReadTID.Location = new System.Drawing.Point(511, 7);
            this.lblCurrentReadTID.Name = "lblCurrentReadTID";
            this.lblCurrentReadTID.Size = new System.Drawing.Size(79, 17);
            this.lblCurrentReadTID.TabIndex = 18;
            this.lblCurrentReadTID.Text = "当前读取TID:";
            this.ttpAttention.SetToolTip(this.lblCurrentReadTID, "当前读取TID:");
            this.lblCurrentReadTID.Visible = false;
            // 
            // ftxtReadTID
            // 
            this.ftxtReadTID.ErrorInvalid = false;
            this.ftxtReadTID.InputChar = 'D';
            this.ftxtReadTID.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadTID.Location = new System.Drawing.Point(598, 4);
            this.ftxtReadTID.MaxLength = 35;
            this.ftxtReadTID.Name = "ftxtReadTID";
            this.ftxtReadTID.ReadOnly = true;
            this.ftxtReadTID.Size = new System.Drawing.Size(284, 23);
            this.ftxtReadTID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.AmericanPhone;
            this.ftxtReadTID.TabIndex = 16;
            this.ftxtReadTID.TabStop = false;
            this.ftxtReadTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtReadTID.Visible = false;
            // 
            // lblCurrentReadEPC
            // 
            this.lblCurrentReadEPC.AutoSize = true;
            this.lblCurrentReadEPC.Location = new System.Drawing.Point(12, 7);
            this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
            this.lblCurrentReadEPC.Size = new System.Drawing.Size(81, 17);
            this.lblCurrentReadEPC.TabIndex = 17;
            this.lblCurrentReadEPC.Text = "当前读取EPC:";
            // 
            // ftxtReadEPC
            // 
            this.ftxtReadEPC.ErrorInvalid = false;
            this.ftxtReadEPC.InputChar = 'D';
            this.ftxtReadEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadEPC.Location = new System.Drawing.Point(129, 4);
            this.ftxtReadEPC.MaxLength = 47;
            this.ftxtReadEPC.Name = "ftxtReadEPC";
            this.ftxtReadEPC.ReadOnly = true;
            this.ftxtReadEPC.Size = new System.Drawing.Size(376, 23);
            this.ftxtReadEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.AmericanPhone;
            this.ftxtReadEPC.TabIndex = 15;
            this.ftxtReadEPC.TabStop = false;
            this.ftxtReadEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblCurrentPC);
            this.panel1.Controls.Add(this.txtPCLen);
            this.panel1.Controls.Add(this.ftxtAccessPwd);
            this.panel1.Controls.Add(this.ftxtTagString);
            this.panel1.Controls.Add(this.txtPC);
            this.panel1.Controls.Add(this.lblAccessPwd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 32);
            this.panel1.TabIndex = 29;
            // 
            // lblCurrentPC
            // 
            this.lblCurrentPC.AutoSize = true;
            this.lblCurrentPC.Location = new System.Drawing.Point(12, 7);
            this.lblCurrentPC.Name = "lblCurrentPC";
            this.lblCurrentPC.Size = new System.Drawing.Size(105, 17);
            this.lblCurrentPC.TabIndex = 24;
            this.lblCurrentPC.Text = "当前EPC编码长度:";
            // 
            // txtPCLen
            // 
            this.txtPCLen.Location = new System.Drawing.Point(129, 4);
            this.txtPCLen.Name = "txtPCLen";
            this.txtPCLen.ReadOnly = true;
            this.txtPCLen.Size = new System.Drawing.Size(32, 23);
            this.txtPCLen.TabIndex = 20;
            this.txtPCLen.TabStop = false;
            this.txtPCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtAccessPwd
            // 
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HH-HH-HH-HH";
            this.ftxtAccessPwd.Location = new System.Drawing.Point(369, 4);
            this.ftxtAccessPwd.MaxLength = 11;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.Size = new System.Drawing.Size(136, 23);
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.AmericanPhone;
            this.ftxtAccessPwd.TabIndex = 23;
            this.ftxtAccessPwd.TabStop = false;
            this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtTagString
            // 
            this.ftxtTagString.ErrorInvalid = false;
            this.ftxtTagString.InputChar = '0';
            this.ftxtTagString.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtTagString.Location = new System.Drawing.Point(514, 4);
            this.ftxtTagString.MaxLength = 35;
            this.ftxtTagString.Name = "ftxtTagString";
            this.ftxtTagString.ReadOnly = true;
            this.ftxtTagString.Size = new System.Drawing.Size(368, 23);
            this.ftxtTagString.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.AmericanPhone;
            this.ftxtTagString.TabIndex = 25;
            this.ftxtTagString.TabStop = false;
            this.ftxtTagString.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ftxtTagString.Visible = false;
            // 
            // txtPC
            // 
            this.txtPC.Location = new System.Drawing.Point(167, 4);
            this.txtPC.Name = "txtPC";
            this.txtPC.ReadOnly = true;
            this.txtPC.Size = new System.Drawing.Size(54, 23);
            this.txtPC.TabIndex = 21;
            this.txtPC.TabStop = false;
            this.txtPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAccessPwd
            // 
            this.lblAccessPwd.AutoSize = true;
            this.lblAccessPwd.Location = new System.Drawing.Point(242, 7);
            this.lblAccessPwd.Name = "lblAccessPwd";
            this.lblAccessPwd.Size = new System.Drawing.Size(59, 17);
            this.lblAccessPwd.TabIndex = 22;
            this.lblAccessPwd.Text = "访问密码:";
            // 
            // pnlSenior
            // 
            this.pnlSenior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSenior.Controls.Add(this.txtTagPC);
            this.pnlSenior.Controls.Add(this.chkEncrypt);
            this.pnlSenior.Controls.Add(this.chkForcePCLen);
            this.pnlSenior.Controls.Add(this.txtTagLenPosition);
            this.pnlSenior.Controls.Add(this.cmbWriteMode);
            this.pnlSenior.Controls.Add(this.lblWriteType);
            this.pnlSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSenior.Location = new System.Drawing.Point(0, 0);
            this.pnlSenior.Name = "pnlSenior";
            this.pnlSenior.Size = new System.Drawing.Size(820, 32);
            this.pnlSenior.TabIndex = 32;
            this.pnlSenior.Visible = false;
            // 
            // txtTagPC
            // 
            this.txtTagPC.Location = new System.Drawing.Point(598, 3);
            this.txtTagPC.Name = "txtTagPC";
            this.txtTagPC.ReadOnly = true;
            this.txtTagPC.Size = new System.Drawing.Size(54, 23);
            this.txtTagPC.TabIndex = 31;
            this.txtTagPC.TabStop = false;
            this.txtTagPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTagPC.Visible = false;
            // 
            // chkEncrypt
            // 
            this.chkEncrypt.AutoSize = true;
            this.chkEncrypt.Location = new System.Drawing.Point(430, 6);
            this.chkEncrypt.Name = "chkEncrypt";
            this.chkEncrypt.Size = new System.Drawing.Size(96, 21);
            this.chkEncrypt.TabIndex = 30;
            this.chkEncrypt.Text = "Encrypt Tag";
            this.chkEncrypt.UseVisualStyleBackColor = true;
            this.chkEncrypt.CheckedChanged += new System.EventHandler(this.chkEncrypt_CheckedChanged);
            // 
            // chkForcePCLen
            // 
            this.chkForcePCLen.AutoSize = true;
            this.chkForcePCLen.Location = new System.Drawing.Point(274, 5);
            this.chkForcePCLen.Name = "chkForcePCLen";
            this.chkForcePCLen.Size = new System.Drawing.Size(109, 21);
            this.chkForcePCLen.TabIndex = 29;
            this.chkForcePCLen.Text = "Force EPC Len";
            this.chkForcePCLen.UseVisualStyleBackColor = true;
            this.chkForcePCLen.CheckedChanged += new System.EventHandler(this.chkForcePCLen_CheckedChanged);
            // 
            // txtTagLenPosition
            // 
            this.txtTagLenPosition.Location = new System.Drawing.Point(658, 3);
            this.txtTagLenPosition.Name = "txtTagLenPosition";
            this.txtTagLenPosition.ReadOnly = true;
            this.txtTagLenPosition.Size = new System.Drawing.Size(54, 23);
            this.txtTagLenPosition.TabIndex = 26;
            this.txtTagLenPosition.TabStop = false;
            this.txtTagLenPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTagLenPosition.Visible = false;
            // 
            // cmbWriteMode
            // 
            this.cmbWriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteMode.FormattingEnabled = true;
            this.cmbWriteMode.Items.AddRange(new object[] {
            "快速写卡",
            "全字节写卡",
            "关联TID写卡"});
            this.cmbWriteMode.Location = new System.Drawing.Point(129, 3);
            this.cmbWriteMode.Name = "cmbWriteMode";
            this.cmbWriteMode.Size = new System.Drawing.Size(120, 25);
            this.cmbWriteMode.TabIndex = 28;
            this.cmbWriteMode.SelectedIndexChanged += new System.EventHandler(this.cmbWriteMode_SelectedIndexChanged);
            // 
            // lblWriteType
            // 
            this.lblWriteType.AutoSize = true;
            this.lblWriteType.Location = new System.Drawing.Point(12, 7);
            this.lblWriteType.Name = "lblWriteType";
            this.lblWriteType.Size = new System.Drawing.Size(81, 17);
            this.lblWriteType.TabIndex = 27;
            this.lblWriteType.Text = "Write Mode:";
            // 
            // listViewEPC
            // 
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cOldEPC,
            this.cPC,
            this.cEPC,
            this.cTID,
            this.cTime,
            this.cCount});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.Font = new System.Drawing.Font("Arial", 9F);
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 0);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(820, 182);
            this.listViewEPC.TabIndex = 9;
            this.listViewEPC.TabStop = false;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            // 
            // cNumber
            // 
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            // 
            // cOldEPC
            // 
            this.cOldEPC.Text = "写卡前EPC";
            this.cOldEPC.Width = 220;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            this.cPC.Width = 50;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 220;
            // 
            // cTID
            // 
            this.cTID.Text = "TID";
            this.cTID.Width = 0;
            // 
            // cTime
            // 
            this.cTime.Text = "写卡时间(ms)";
            this.cTime.Width = 90;
            // 
            // cCount
            // 
            this.cCount.Text = "Count";
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 50;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "TIDList";
            this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // ttpAttention
            // 
            this.ttpAttention.AutomaticDelay = 0;
            this.ttpAttention.AutoPopDelay = 3000;
            this.ttpAttention.InitialDelay = 300;
            this.ttpAttention.ReshowDelay = 0;
            // 
            // tagDataDeal1
            // 
            this.tagDataDeal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tagDataDeal1.ChangePC = false;
            this.tagDataDeal1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tagDataDeal1.IsShortTag = 0;
            this.tagDataDeal1.Location = new System.Drawing.Point(0, 182);
            this.tagDataDeal1.Name = "tagDataDeal1";
            this.tagDataDeal1.Size = new System.Drawing.Size(820, 160);
            this.tagDataDeal1.TabIndex = 8;
            // 
            // ucMEpcQuickWrite2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.tagDataDeal1);
            this.Controls.Add(this.pnlInformation);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMEpcQuickWrite2";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlInformation, 0);
            this.Controls.SetChildIndex(this.tagDataDeal1, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlReadEPC.ResumeLayout(false);
            this.pnlReadEPC.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlSenior.ResumeLayout(false);
            this.pnlSenior.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel pnlInformation;
        private System.Windows.Forms.TextBox txtTagLenPosition;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtTagString;
        private System.Windows.Forms.Label lblCurrentPC;
        private System.Windows.Forms.Label lblAccessPwd;
        private System.Windows.Forms.TextBox txtPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private System.Windows.Forms.TextBox txtPCLen;
        private System.Windows.Forms.Label lblReadStatus;
        private System.Windows.Forms.Label lblCurrentReadTID;
        private System.Windows.Forms.Label lblCurrentReadEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadTID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadEPC;
        private SOLRINIX.Device.Reader.Controls.TagDataDeal tagDataDeal1;
        #region 数据处理
        bool mStartWrite = false;
        Tag_Status mAutoWriteStatus = Tag_Status.TAG_NON;

        string mCurEPCString = "";
        string mCurPCString = "";
        string mCurTIDString = "";
        DateTime mdtStart = DateTime.Now;

        string mOldEPCString = "";
        string mOldPCString = "";
        string mOldTIDString = "";

        string mStandbyEPCString = "";
        string mStandbyPCString = "";
        string mStandbyTIDString = "";

        bool mChangePC = false;

        bool AddNewTag(string oldEPC, string newPC, string newEPC, string newTID)
        {
            //显示到列表框上
            ListViewItem lvi = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
            lvi.SubItems.Add(oldEPC);
            lvi.SubItems.Add(newPC);
            lvi.SubItems.Add(newEPC);
            lvi.SubItems.Add(newTID);
            lvi.SubItems.Add(DateTime.Now.Subtract(mdtStart).TotalMilliseconds.ToString("0.0"));
            lvi.SubItems.Add("1");
            Console.WriteLine( DateTime.Now.ToString());
            Console.WriteLine( mdtStart.ToString());
            listViewEPC.Items.Add(lvi);
            listViewEPC.Focus();
            lvi.Selected = true;
            lvi.EnsureVisible();
            btnExport.Enabled = true;
            tagDataDeal1.AutoAddCard();
            return true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (btnExport.Enabled)
            {
                if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.saveFileDialog.ShowDialog())
            {
                string fileName = this.saveFileDialog.FileName.ToString();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fileName, true);
                try
                {
                    foreach (ListViewItem li in listViewEPC.Items)
                    {
                        string str = li.SubItems[3].Text + "," + li.SubItems[4].Text + "\t";
                        sw.WriteLine(str);
                        sw.Flush();
                    }
                }
                catch (Exception ex)
                {
                    try { sw.Close(); } catch { }
                    MessageBox.Show(ex.Message, "Messagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                sw.Close();
                sw = null;
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            InitAutoWrite();
            mStartWrite = true;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            mStartWrite = false;
            btnStart.Enabled = !mStartWrite;
            btnStop.Enabled = mStartWrite;
        }

        int mEncryptType = 0;
        int mEncryptValue = 0;
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket packet)
        {
            string epcFormat = "HH";
            switch (packet.Code)
            {
                case 0x84:
                    {
                        if (packet.Length > 0)
                        {
                            byte eType = packet.Payload[0];
                            if (1 == eType)
                            {
                                mEncryptType = 1;
                                mEncryptValue = packet.Payload[1];
                            }
                            else if (2 == eType)
                            {
                                mEncryptType = 2;
                                mEncryptValue = packet.Payload[1] * 0x100 + packet.Payload[2];
                            }
                            else
                            {
                                mEncryptType = 0;
                                mEncryptValue = 0;
                            }
                        }
                    }
                    break;
                case 0x2A:/*查询编码长度强制开关返回状态*/
                    break;
                case 0x20:/*盘存标签返回*/
                    {
                        if ((packet.Type & 0x7F) == 0x02 || (packet.Type & 0x7F) == 0x05)
                        {
                            int pc = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(packet.Payload[1]);
                            int epcLen = packet.Length - pc - 2;//两个字节is RSSI
                            string strpc = ConvertData.ByteArrayToHexString(packet.Payload, 1, 2);
                            string strepc = ConvertData.ByteArrayToHexString(packet.Payload, 3, pc - 2);
                            string strtid = ConvertData.ByteArrayToHexString(packet.Payload, 1 + pc, epcLen);
                            txtPCLen.Text = ((pc - 2) / 2).ToString();
                            txtPC.Text = strpc;
                            for (int i = 0; i < pc - 3; i++) epcFormat += "-HH";
                            ftxtReadEPC.InputMask = epcFormat;
                            ftxtReadEPC.Value = strepc;

                            SetSendStatus(1);
                        }
                        else if ((packet.Type & 0x7F) == 0x00)
                        {
                            if (Tag_Status.TAG_READ_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ_OK, 2);
                            if (Tag_Status.TAG_READ2_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ2_OK, 2);
                        }
                        else if ((packet.Type & 0x7F) == 0x01)
                        {
                            if (Tag_Status.TAG_READ_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, 2);
                            if (Tag_Status.TAG_READ2_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, 2);
                        }
                    }
                    break;
                case 0x22:/*写标签返回*/
                    {
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            int pc = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(packet.Payload[1]);
                            int epcLen = packet.Length - pc - 1;
                            if (Tag_Status.TAG_WRITE_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_WRITE_OK, 2);
                        }
                        else
                        {
                            if (packet.Payload[0] == 0xB4)
                            {
                                lblReadStatus.Font = new Font(Font.FontFamily, 16);
                                lblReadStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("The Tag is Locked,need accesspwd...", "卡被锁定,需要访问密码,换卡重新启动!");
                                lblReadStatus.ForeColor = Color.Red;
                                SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                                btnStop_Click(btnStop, new EventArgs());
                            }
                            else
                            {
                                
                                if (Tag_Status.TAG_WRITE_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_WRITE_ERROR, 2);
                            }
                        }
                    }
                    break;
                case 0x21:/*读标签返回*/
                    {
                        if ((packet.Type & 0x7F) == 0x00)
                        {
                            int pc = SOLRINIX.Device.Reader.ADRcp.GetCodeLen(packet.Payload[1]);
                            int epcLen = packet.Length - pc - 1;
                            string strpc = ConvertData.ByteArrayToHexString(packet.Payload, 1, 2);
                            string strepc = ConvertData.ByteArrayToHexString(packet.Payload, 3, pc - 2);
                            string strtid = ConvertData.ByteArrayToHexString(packet.Payload, 1 + pc, epcLen);
                            txtPCLen.Text = ((pc - 2) / 2).ToString();
                            txtPC.Text = strpc;
                            for (int i = 0; i < pc - 3; i++) epcFormat += "-HH";
                            ftxtReadEPC.InputMask = epcFormat;
                            ftxtReadEPC.Value = strepc;

                            if (strtid != "")
                            {
                                epcFormat = "HH";
                                for (int i = 0; i < epcLen - 1; i++) epcFormat += "-HH";
                                ftxtReadTID.InputMask = epcFormat;
                                ftxtReadTID.Value = strtid;
                                System.Windows.Forms.Application.DoEvents();
                            }

                            if (Tag_Status.TAG_READ_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ_OK, 2);
                            if (Tag_Status.TAG_READ2_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ2_OK, 2);
                        }
                        else if ((packet.Type & 0x7F) == 0x01)
                        {
                            if (Tag_Status.TAG_READ_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ_ERROR, 2);
                            if (Tag_Status.TAG_READ2_START == GetAutoWriteMark()) SetAutoWriteMark(Tag_Status.TAG_READ2_ERROR, 2);
                        }
                    }
                    break;
                default:
                    break;
            }
        }



        private string GetRssi(byte rssi)
        {
            int ir;
            ir = (sbyte)rssi;
            ir = ir - Convert.ToInt32("-20", 10);
            ir = ir - Convert.ToInt32("3", 10);
            return ir.ToString();
        }
        bool CheckRepeatEPC(string strepc)
        {
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if (strepc != "" && lvi.SubItems[3].Text != "")
                {
                    if (strepc == lvi.SubItems[3].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        BeginInvoke(new MethodInvoker(delegate()
                        {
                            lvi.Selected = true;
                            lvi.EnsureVisible();
                        }));
                        return true;
                    }
                }
            }
            return false;
        }

        bool CheckRepeatShow()
        {
            bool isreported = false;
            switch (cmbWriteMode.SelectedIndex)
            {
                case 2:
                    isreported = CheckRepeatEPC(ftxtReadEPC.Value);
                    break;
                default:
                    isreported = CheckRepeatTID(ftxtReadEPC.Value, ftxtReadTID.Value);
                    break;
            }
            if (isreported)
            {
                lblReadStatus.Text = "";
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                lblReadStatus.Font = new System.Drawing.Font(Font.FontFamily, 16);
                lblReadStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Is written,please change tag!", "已写卡,请重新放卡!");
                lblReadStatus.ForeColor = Color.Red;
                return true;
            }
            lblReadStatus.Font = new System.Drawing.Font(Font.FontFamily, 16);
            lblReadStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("New Tag,will be writting...", "新卡,将自动写卡!");
            lblReadStatus.ForeColor = Color.Green;
            return false;
        }

        bool CheckRepeatTID(string strepc, string strtid)
        {
            foreach (ListViewItem lvi in listViewEPC.Items)
            {
                if (strtid != "" && lvi.SubItems[4].Text != "")
                {
                    if (strtid == lvi.SubItems[4].Text)
                    {
                        listViewEPC.Focus();
                        lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                        BeginInvoke(new MethodInvoker(delegate()
                        {
                            lvi.Selected = true;
                            lvi.EnsureVisible();
                        }));
                        return true;
                    }
                }
                else
                {
                    if (strepc != "" && lvi.SubItems[3].Text != "")
                    {
                        if (strepc == lvi.SubItems[3].Text)
                        {
                            listViewEPC.Focus();
                            lvi.SubItems[6].Text = (Convert.ToInt32(lvi.SubItems[6].Text) + 1).ToString();
                            BeginInvoke(new MethodInvoker(delegate()
                            {
                                lvi.Selected = true;
                                lvi.EnsureVisible();
                            }));
                            return true;
                        }
                    }
                }
            }
            return false;
        }





        void AutoWriteTimer()
        {
            System.Windows.Forms.Application.DoEvents();
            switch (mAutoWriteStatus)
            {
                case Tag_Status.TAG_NON:
                    {
                        //等待处于开始阶段
                        if (!mStartWrite) return;
                        //转为读卡阶段
                        SetAutoWriteMark(Tag_Status.TAG_READ_START);
                        mdtStart = DateTime.Now;
                        ReadTag();
                    }
                    break;
                case Tag_Status.TAG_READ_OK:/*读卡成功*/
                    {
                        //1.先检查是否已经写入过
                        if (CheckRepeatShow()) { SetAutoWriteMark(Tag_Status.TAG_NON, 0); return; }
                        //2.获取当前标签数据
                        //如果不能获取数据，输出提示开始下一轮检查
                        //获取到数据则进入写入阶段
                        switch (GetCurrentEpc())
                        {
                            case 0://获取数据成功
                                SetAutoWriteMark(Tag_Status.TAG_WRITE_START);
                                WriteTag();
                                break;
                            case 1://获取数据失败
                                SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                                btnStop_Click(btnStop, new EventArgs());
                                return;
                        }
                    }
                    break;
                case Tag_Status.TAG_WRITE_OK:/*写卡成功*/
                    {
                        SetAutoWriteMark(Tag_Status.TAG_READ2_START);
                        ReadTag();
                    }
                    break;
                case Tag_Status.TAG_READ2_OK:/*读卡成功*/
                    {
                        SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                        ChecktCurrent();
                    }
                    break;
                case Tag_Status.TAG_READ_ERROR:/*读卡不成功*/
                case Tag_Status.TAG_WRITE_ERROR:/*写卡不成功*/
                case Tag_Status.TAG_READ2_ERROR:/*读卡不成功*/
                case Tag_Status.TAG_READ_START:/*读卡无应答*/
                case Tag_Status.TAG_WRITE_START:/*写卡无应答*/
                case Tag_Status.TAG_READ2_START:/*读卡无应答*/
                    {
                        SetAutoWriteMark(Tag_Status.TAG_NON, 0);
                    }
                    break;
            }
            System.Windows.Forms.Application.DoEvents();
        }

        public enum Tag_Status
        {
            TAG_NON,

            TAG_SELECT_START,
            TAG_SELECT_OK,
            TAG_CLEAR_START,
            TAG_CLEAR_OK,

            TAG_READ_START,
            TAG_READ_ERROR,
            TAG_READ_OK,
            TAG_READ_OK2,

            TAG_READ_TID_START,
            TAG_READ_TID_ERROR,
            TAG_READ_TID_OK,

            TAG_WRITE_START,
            TAG_WRITE_ERROR,
            TAG_WRITE_OK,

            TAG_WRITE2_START,
            TAG_WRITE2_ERROR,
            TAG_WRITE2_OK,

            TAG_READ2_START,
            TAG_READ2_ERROR,
            TAG_READ2_OK,

            TAG_READ2_TID_START,
            TAG_READ2_TID_ERROR,
            TAG_READ2_TID_OK,
        }
        Tag_Status GetAutoWriteMark()
        {
            return this.mAutoWriteStatus;
        }
        void InitAutoWrite()
        {
            this.mAutoWriteStatus = Tag_Status.TAG_NON;
            SetSendStatus(0);
        }
        void SetAutoWriteMark(Tag_Status tag_Status)
        {
            this.mAutoWriteStatus = tag_Status;
        }
        void SetAutoWriteMark(Tag_Status tag_Status, int sendStatus)
        {
            this.mAutoWriteStatus = tag_Status;
            SetSendStatus(sendStatus);
        }

        /// <summary>
        /// 检查当前取得的数据与修改的数据是否一致
        /// </summary>
        /// <returns></returns>
        bool ChecktCurrent()
        {
            mCurPCString = txtPC.Text;
            mCurEPCString = ftxtReadEPC.Value;
            mCurTIDString = ftxtReadTID.Value;
            switch (cmbWriteMode.SelectedIndex)
            {
                case 2:
                    {
                        if ((mCurEPCString == mStandbyEPCString) && (mCurTIDString == mStandbyTIDString))
                        {
                            AddNewTag(mOldEPCString, mCurPCString, mCurEPCString, mCurTIDString);
                            return true;
                        }
                    }
                    break;
                default:
                    break;
            }
            if ((mCurEPCString == mStandbyEPCString) && (mCurPCString == mStandbyPCString))
            {
                AddNewTag(mOldEPCString, mCurPCString, mCurEPCString, "");
                return true;
            }
            return false;
        }

        int GetCurrentEpc()
        {
            mOldEPCString = ftxtReadEPC.Value;
            mOldTIDString = "";
            mStandbyTIDString = "";
            switch (cmbWriteMode.SelectedIndex)
            {
                case 0:
                    {
                        if ((mOldEPCString.Length < (tagDataDeal1.TagPosition * 2 + tagDataDeal1.TagString.Length)) && (!chkForcePCLen.Checked))
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 14);
                            lblReadStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("The length of the current tag number does not match!", "当前卡号长度不配,不能写入!");
                            lblReadStatus.ForeColor = System.Drawing.Color.Red;
                            return 1;
                        }
                        if (mOldEPCString.Length <= (tagDataDeal1.TagPosition * 2))
                        {
                            mStandbyEPCString = mOldEPCString.PadRight(tagDataDeal1.TagPosition * 2, '0');
                        }
                        else
                        {
                            mStandbyEPCString = mOldEPCString.Substring(0, tagDataDeal1.TagPosition * 2);
                        }
                        mStandbyEPCString += tagDataDeal1.TagString;
                        if (mOldEPCString.Length > mStandbyEPCString.Length)
                        {
                            mStandbyEPCString += mOldEPCString.Substring(mStandbyEPCString.Length, mOldEPCString.Length - mStandbyEPCString.Length);
                        }
                    }
                    break;
                case 1:
                    {
                        if ((mOldEPCString.Length != tagDataDeal1.AllTagString.Length) && (!chkForcePCLen.Checked))
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 14);
                            lblReadStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("The length of the current tag number does not match!", "当前卡号长度不配,不能写入!");
                            lblReadStatus.ForeColor = System.Drawing.Color.Red;
                            return 1;
                        }
                        mStandbyEPCString = tagDataDeal1.AllTagString;
                    }
                    break;
                case 2:
                    {
                        if ((mOldEPCString.Length != tagDataDeal1.AllTagString.Length) && (!chkForcePCLen.Checked))
                        {
                            lblReadStatus.Font = new Font(Font.FontFamily, 14);
                            lblReadStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("The length of the current tag number does not match!", "当前卡号长度不配,不能写入!");
                            lblReadStatus.ForeColor = System.Drawing.Color.Red;
                            return 1;
                        }
                        mOldTIDString = ftxtReadTID.Value;
                        mStandbyEPCString = tagDataDeal1.AllTagString;
                        mStandbyTIDString = ftxtReadTID.Value;
                    }
                    break;
            }
            GetCurrentPc();
            string epcFormat = "HH";
            for (int i = 0; i < mStandbyEPCString.Length / 2 - 1; i++) epcFormat += "-HH";
            ftxtTagString.InputMask = epcFormat;
            ftxtTagString.Value = mStandbyEPCString;
            txtTagLenPosition.Text = tagDataDeal1.ShortAddress.ToString() + " - " + tagDataDeal1.ShortLen.ToString();
            return 0;
        }

        void GetCurrentPc()
        {
            mOldPCString = txtPC.Text;
            mStandbyPCString = txtPC.Text;
            byte[] pcByte = SOLRINIX.Bases.ConvertData.HexStringToByteArray(mOldPCString);
            if (chkForcePCLen.Checked)
            {
                pcByte[0] = SOLRINIX.Bases.ConvertData.DecLongToByteArray((ulong)(tagDataDeal1.AllTagLen / 2 << 3), 1)[0];
            }
            if (chkEncrypt.Checked)
            {
                switch (mEncryptType)
                {
                    case 1:
                        pcByte[1] = (byte)mEncryptValue;
                        break;
                    case 2:
                        string order = SOLRINIX.Bases.ConvertData.DecLongToHexString((ulong)mEncryptValue, 2);
                        byte[] crcByte = SOLRINIX.Bases.ConvertData.HexStringToByteArray(mStandbyEPCString + order);
                        pcByte[1] = (byte)(SOLRINIX.Security.CRCEncryptionProvider.CRC16_VALSANEX(crcByte));
                        break;
                    default:
                        break;
                }
            }
            mStandbyPCString = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(pcByte);
            txtTagPC.Text = mStandbyPCString;
            mChangePC = (mStandbyPCString != mOldPCString);
        }

        public delegate void ReadTagUnsafe();
        void ReadTag()
        {
            if (this.InvokeRequired)
            {
                ReadTagUnsafe vc = new ReadTagUnsafe(ReadTag);
                BeginInvoke(vc);
            }
            else
            {
                SetSendStatus(1);
                switch (cmbWriteMode.SelectedIndex)
                {
                    case 0:
                    case 1:
                        {
                            ADCommand.Command(0x20, 0x00, null);
                        }
                        break;
                    case 2:
                        {
                            System.Collections.Generic.List<byte> datas = new System.Collections.Generic.List<byte>();
                            datas.AddRange(SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Value));
                            datas.Add(2);
                            datas.Add(0);
                            datas.Add(6);
                            ADCommand.Command(0x21, 0x00, datas.ToArray());
                            System.Windows.Forms.Application.DoEvents();
                        }
                        break;
                    default:
                        break;
                }
                System.Windows.Forms.Application.DoEvents();
            }
        }

        public delegate void WriteTagUnsafe();
        void WriteTag()
        {
            if (this.InvokeRequired)
            {
                WriteTagUnsafe vc = new WriteTagUnsafe(WriteTag);
                BeginInvoke(vc);
            }
            else
            {
                SetSendStatus(1);
                System.Collections.Generic.List<byte> datas = new System.Collections.Generic.List<byte>();
                datas.AddRange(SOLRINIX.Bases.ConvertData.HexStringToByteArray(ftxtAccessPwd.Value));
                datas.Add(1);
                datas.Add((byte)(mChangePC ? 1 : 2));
                datas.Add((byte)(mChangePC ? (mStandbyEPCString.Length / 4 + 1) : mStandbyEPCString.Length / 4));
                datas.AddRange(SOLRINIX.Bases.ConvertData.HexStringToByteArray(mChangePC ? (mStandbyPCString + mStandbyEPCString) : mStandbyEPCString));
                ADCommand.Command(0x22, 0x00, datas.ToArray());
                System.Windows.Forms.Application.DoEvents();
            }
        }


        private int mSendMark = SENDSTOP;
        int mSendDelayCount = 0;
        int GetSendStatus()
        {
            return this.mSendMark;
        }
        bool SendDelayTimer()
        {
            if (mSendMark == SENDSTART)
            {
                if (mSendDelayCount++ > SENDDELAYMAX)
                {
                    SetSendStatus(SENDSTOP);
                }
                System.Windows.Forms.Application.DoEvents();
                return false;
            }
            else if (mSendMark == SENDOVER)
            {
                SetSendStatus(SENDSTOP);
                System.Windows.Forms.Application.DoEvents();
                return true;
            }
            System.Windows.Forms.Application.DoEvents();
            return true;
        }

        void SetSendStatus(int status)
        {
            mSendMark = status;
            mSendDelayCount = 0;
        }



        #endregion

        private System.Windows.Forms.Label lblWriteType;
        private System.Windows.Forms.ComboBox cmbWriteMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlReadEPC;
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cOldEPC;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cTID;
        private System.Windows.Forms.ColumnHeader cTime;
        private System.Windows.Forms.ColumnHeader cCount;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.CheckBox chkForcePCLen;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip ttpAttention;
        private void chkForcePCLen_CheckedChanged(object sender, EventArgs e)
        {
            tagDataDeal1.ChangePC = chkForcePCLen.Checked;
        }

        private void cmbWriteMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SOLRINIX.Initializer.IniSettings.QuickWriteMode = cmbWriteMode.SelectedIndex;
            tagDataDeal1.IsShortTag = (cmbWriteMode.SelectedIndex == 0 ? 1 : 0);
            cTID.Width = (cmbWriteMode.SelectedIndex == 2 ? 240 : 0);
            lblCurrentReadTID.Visible = ftxtReadTID.Visible = (cmbWriteMode.SelectedIndex == 2);
        }



        public override void ChangeLanguage()
        {
            int save = 0;
            try
            {
                string[] strDefault = new string[]{ "OLD EPC",//0
                                                    "PC",//1
                                                    "NEW EPC",//2
                                                    "TID",//3
                                                    "USE TIME(ms)",//4
                                                    "Count",//5
                                                    "Current PC",//6
                                                    "Acceess Password",//7
                                                    "Write Mode",//8
                                                    "Partial Coverage Write",//9
                                                    "Full Coverage Write",//10
                                                    "Related TID Write",//11
                                                    "Force EPC Len",//12
                                                    "Encrypt Tag",//13
                                                    "Current EPC",//14
                                                    "Current TID",//15
                                                    "Start",//16
                                                    "Stop",//17
                                                    "Export(txt)",//18
                                                    "Clear"};//19

                string[] strSimple = new string[]{  "写卡前EPC",//0
                                                    "PC",//1
                                                    "新EPC",//2
                                                    "TID",//3
                                                    "写卡时间(ms)",//4
                                                    "读次数",//5
                                                    "当前PC",//6
                                                    "访问密码",//7
                                                    "写卡模式",//8
                                                    "部分覆盖写",//9
                                                    "全字节写",//10
                                                    "关联TID写",//11
                                                    "强制卡号长度",//12
                                                    "加密写卡",//13
                                                    "当前读取EPC",//14
                                                    "当前读取TID",//15
                                                    "开始写卡",//16
                                                    "停止写卡",//17
                                                    "导出TXT文件",//18
                                                    "清屏"};//19
                string[] strTraditional = new string[]{ "寫卡前EPC",//0
                                                        "PC",//1
                                                        "新EPC",//2
                                                        "TID",//3
                                                        "寫卡時間(ms)",//4
                                                        "讀次數",//5
                                                        "當前PC碼",//6
                                                        "訪問密碼",//7
                                                        "寫卡模式",//8
                                                        "部分覆蓋寫",//9
                                                        "全字節寫卡",//10
                                                        "關聯TID寫",//11
                                                        "強制卡號長度",//12
                                                        "加密寫卡",//13
                                                        "當前讀取EPC",//14
                                                        "當前讀取TID",//15
                                                        "開始寫卡",//16
                                                        "停止寫卡",//17
                                                        "導出TXT文件",//18
                                                        "清屏"};//19
                string[] str = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/quickwrite2", strDefault, strSimple, strTraditional);

                int count = 0;
                cOldEPC.Text = str[count++];
                cPC.Text = str[count++];
                cEPC.Text = str[count++];
                cTID.Text = str[count++];
                cTime.Text = str[count++];
                cCount.Text = str[count++];
                lblCurrentPC.Text = str[count++];
                lblAccessPwd.Text = str[count++];
                lblWriteType.Text = str[count++];
                save = cmbWriteMode.SelectedIndex;
                cmbWriteMode.Items.Clear();
                for (int i = 0; i < 3; i++)
                {
                    cmbWriteMode.Items.Add(str[count++]);
                }
                cmbWriteMode.SelectedIndex = save;
                chkForcePCLen.Text = str[count++];
                chkEncrypt.Text = str[count++];
                lblCurrentReadEPC.Text = str[count++];
                lblCurrentReadTID.Text = str[count++];
                btnStart.Text = str[count++];
                btnStop.Text = str[count++];
                btnExport.Text = str[count++];
                btnClear.Text = str[count++];
            }
            catch
            {
            }
            tagDataDeal1.ChangeLanguage();
            ttpAttention.SetToolTip(this.chkEncrypt, SOLRINIX.Initializer.IniSettings.GetLanguageString("Please confirm that the password has been set for the reader (Desktop Reader)!", "请确认已经对读卡器(发卡器)设置过密码!"));
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (!SendDelayTimer()) return;
            AutoWriteTimer();
        }



        private void chkEncrypt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEncrypt.Checked)
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("Please confirm that the password has been set for the reader (Desktop Reader)!", "请确认已经对读卡器(发卡器)设置过密码!"), SOLRINIX.Initializer.IniSettings.GetLanguageString("Attention", "注意"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            if (SOLRINIX.Initializer.IniSettings.KeyContains(Keys.F5, 5))
            {
                pnlSenior.Visible = true;
            }
            tagDataDeal1.PassOnKeys(sender, e);
        }

        public override void Stop()
        {
            btnStop_Click(btnStop, new EventArgs());
        }



        public delegate void SelectTagUnsafe(string data);

        private System.Windows.Forms.Panel pnlSenior;
        private System.Windows.Forms.CheckBox chkEncrypt;
        private System.Windows.Forms.TextBox txtTagPC;
    }
}
