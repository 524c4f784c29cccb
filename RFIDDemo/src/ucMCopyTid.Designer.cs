namespace Valsanex
{
    partial class ucMCopyTid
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlAutoWrite = new System.Windows.Forms.Panel();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.lblCurrentPC = new System.Windows.Forms.Label();
            this.lblAccessPwd = new System.Windows.Forms.Label();
            this.txtPC = new System.Windows.Forms.TextBox();
            this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtPCLen = new System.Windows.Forms.TextBox();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.lblCurrentReadTID = new System.Windows.Forms.Label();
            this.lblCurrentReadEPC = new System.Windows.Forms.Label();
            this.ftxtReadTID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.ftxtReadEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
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
            this.pnlAutoWrite.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAutoWrite
            // 
            this.pnlAutoWrite.AutoSize = true;
            this.pnlAutoWrite.Controls.Add(this.pnlInformation);
            this.pnlAutoWrite.Controls.Add(this.pnlButton);
            this.pnlAutoWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAutoWrite.Location = new System.Drawing.Point(0, 538);
            this.pnlAutoWrite.Name = "pnlAutoWrite";
            this.pnlAutoWrite.Size = new System.Drawing.Size(900, 142);
            this.pnlAutoWrite.TabIndex = 3;
            // 
            // pnlInformation
            // 
            this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInformation.Controls.Add(this.lblCurrentPC);
            this.pnlInformation.Controls.Add(this.lblAccessPwd);
            this.pnlInformation.Controls.Add(this.txtPC);
            this.pnlInformation.Controls.Add(this.ftxtAccessPwd);
            this.pnlInformation.Controls.Add(this.txtPCLen);
            this.pnlInformation.Controls.Add(this.lblReadStatus);
            this.pnlInformation.Controls.Add(this.lblCurrentReadTID);
            this.pnlInformation.Controls.Add(this.lblCurrentReadEPC);
            this.pnlInformation.Controls.Add(this.ftxtReadTID);
            this.pnlInformation.Controls.Add(this.ftxtReadEPC);
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInformation.Location = new System.Drawing.Point(0, 0);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInformation.Size = new System.Drawing.Size(900, 100);
            this.pnlInformation.TabIndex = 5;
            // 
            // lblCurrentPC
            // 
            this.lblCurrentPC.AutoSize = true;
            this.lblCurrentPC.Location = new System.Drawing.Point(12, 12);
            this.lblCurrentPC.Name = "lblCurrentPC";
            this.lblCurrentPC.Size = new System.Drawing.Size(105, 17);
            this.lblCurrentPC.TabIndex = 24;
            this.lblCurrentPC.Text = "当前EPC编码长度:";
            // 
            // lblAccessPwd
            // 
            this.lblAccessPwd.AutoSize = true;
            this.lblAccessPwd.Location = new System.Drawing.Point(242, 12);
            this.lblAccessPwd.Name = "lblAccessPwd";
            this.lblAccessPwd.Size = new System.Drawing.Size(59, 17);
            this.lblAccessPwd.TabIndex = 22;
            this.lblAccessPwd.Text = "访问密码:";
            // 
            // txtPC
            // 
            this.txtPC.Location = new System.Drawing.Point(167, 9);
            this.txtPC.Name = "txtPC";
            this.txtPC.ReadOnly = true;
            this.txtPC.Size = new System.Drawing.Size(54, 23);
            this.txtPC.TabIndex = 21;
            this.txtPC.TabStop = false;
            this.txtPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtAccessPwd
            // 
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HH-HH-HH-HH";
            this.ftxtAccessPwd.Location = new System.Drawing.Point(360, 9);
            this.ftxtAccessPwd.MaxLength = 11;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.Size = new System.Drawing.Size(91, 23);
            this.ftxtAccessPwd.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.ftxtAccessPwd.TabIndex = 23;
            this.ftxtAccessPwd.TabStop = false;
            this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPCLen
            // 
            this.txtPCLen.Location = new System.Drawing.Point(129, 9);
            this.txtPCLen.Name = "txtPCLen";
            this.txtPCLen.ReadOnly = true;
            this.txtPCLen.Size = new System.Drawing.Size(32, 23);
            this.txtPCLen.TabIndex = 20;
            this.txtPCLen.TabStop = false;
            this.txtPCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.AutoSize = true;
            this.lblReadStatus.ForeColor = System.Drawing.Color.Green;
            this.lblReadStatus.Location = new System.Drawing.Point(457, 69);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(46, 17);
            this.lblReadStatus.TabIndex = 19;
            this.lblReadStatus.Text = "no tag";
            // 
            // lblCurrentReadTID
            // 
            this.lblCurrentReadTID.AutoSize = true;
            this.lblCurrentReadTID.Location = new System.Drawing.Point(12, 72);
            this.lblCurrentReadTID.Name = "lblCurrentReadTID";
            this.lblCurrentReadTID.Size = new System.Drawing.Size(79, 17);
            this.lblCurrentReadTID.TabIndex = 18;
            this.lblCurrentReadTID.Text = "当前读取TID:";
            // 
            // lblCurrentReadEPC
            // 
            this.lblCurrentReadEPC.AutoSize = true;
            this.lblCurrentReadEPC.Location = new System.Drawing.Point(12, 42);
            this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
            this.lblCurrentReadEPC.Size = new System.Drawing.Size(81, 17);
            this.lblCurrentReadEPC.TabIndex = 17;
            this.lblCurrentReadEPC.Text = "当前读取EPC:";
            // 
            // ftxtReadTID
            // 
            this.ftxtReadTID.ErrorInvalid = false;
            this.ftxtReadTID.InputChar = '0';
            this.ftxtReadTID.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadTID.Location = new System.Drawing.Point(129, 66);
            this.ftxtReadTID.MaxLength = 35;
            this.ftxtReadTID.Name = "ftxtReadTID";
            this.ftxtReadTID.ReadOnly = true;
            this.ftxtReadTID.Size = new System.Drawing.Size(322, 23);
            this.ftxtReadTID.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.ftxtReadTID.TabIndex = 16;
            this.ftxtReadTID.TabStop = false;
            this.ftxtReadTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtReadEPC
            // 
            this.ftxtReadEPC.ErrorInvalid = false;
            this.ftxtReadEPC.InputChar = '0';
            this.ftxtReadEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadEPC.Location = new System.Drawing.Point(129, 36);
            this.ftxtReadEPC.MaxLength = 35;
            this.ftxtReadEPC.Name = "ftxtReadEPC";
            this.ftxtReadEPC.ReadOnly = true;
            this.ftxtReadEPC.Size = new System.Drawing.Size(322, 23);
            this.ftxtReadEPC.StdInputMask = (SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType)6;
            this.ftxtReadEPC.TabIndex = 15;
            this.ftxtReadEPC.TabStop = false;
            this.ftxtReadEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Controls.Add(this.btnStop);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 100);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(900, 42);
            this.pnlButton.TabIndex = 4;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(635, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(160, 34);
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
            this.listViewEPC.Size = new System.Drawing.Size(900, 538);
            this.listViewEPC.TabIndex = 4;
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
            // ucMCopyTid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.pnlAutoWrite);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMCopyTid";
            this.Controls.SetChildIndex(this.pnlAutoWrite, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlAutoWrite.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlInformation.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlAutoWrite;
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cOldEPC;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cTID;
        private System.Windows.Forms.ColumnHeader cTime;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Panel pnlInformation;
        private System.Windows.Forms.Label lblCurrentReadTID;
        private System.Windows.Forms.Label lblCurrentReadEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadTID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadEPC;
        private System.Windows.Forms.Label lblReadStatus;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblCurrentPC;
        private System.Windows.Forms.Label lblAccessPwd;
        private System.Windows.Forms.TextBox txtPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private System.Windows.Forms.TextBox txtPCLen;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ColumnHeader cCount;
    }
}
