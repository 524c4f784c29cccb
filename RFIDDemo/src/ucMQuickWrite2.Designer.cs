namespace Valsanex
{
    partial class ucMQuickWrite2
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
            this.pnlButton.Location = new System.Drawing.Point(0, 638);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(900, 42);
            this.pnlButton.TabIndex = 6;
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReadStatus.ForeColor = System.Drawing.Color.Green;
            this.lblReadStatus.Location = new System.Drawing.Point(203, 3);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(472, 34);
            this.lblReadStatus.TabIndex = 19;
            this.lblReadStatus.Text = "no tag";
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(675, 3);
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
            this.btnClear.Location = new System.Drawing.Point(795, 3);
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
            this.pnlInformation.Location = new System.Drawing.Point(0, 542);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(900, 96);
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
            this.pnlReadEPC.Size = new System.Drawing.Size(900, 32);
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
            this.ftxtReadTID.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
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
            this.ftxtReadEPC.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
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
            this.panel1.Size = new System.Drawing.Size(900, 32);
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
            this.ftxtAccessPwd.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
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
            this.ftxtTagString.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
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
            this.pnlSenior.Size = new System.Drawing.Size(900, 32);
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
            this.listViewEPC.Size = new System.Drawing.Size(900, 382);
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
            this.tagDataDeal1.Location = new System.Drawing.Point(0, 382);
            this.tagDataDeal1.Name = "tagDataDeal1";
            this.tagDataDeal1.Size = new System.Drawing.Size(900, 160);
            this.tagDataDeal1.TabIndex = 8;
            // 
            // ucMQuickWrite2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.tagDataDeal1);
            this.Controls.Add(this.pnlInformation);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMQuickWrite2";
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
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cOldEPC;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cTID;
        private System.Windows.Forms.ColumnHeader cTime;
        private System.Windows.Forms.ColumnHeader cCount;
        private System.Windows.Forms.Label lblWriteType;
        private System.Windows.Forms.ComboBox cmbWriteMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlReadEPC;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.CheckBox chkForcePCLen;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip ttpAttention;
        private System.Windows.Forms.Panel pnlSenior;
        private System.Windows.Forms.CheckBox chkEncrypt;
        private System.Windows.Forms.TextBox txtTagPC;
    }
}
