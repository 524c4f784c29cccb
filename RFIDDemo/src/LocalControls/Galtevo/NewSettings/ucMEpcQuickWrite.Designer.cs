namespace Valsanex.LocalControls.Galtevo.NewSettings
{
    partial class ucMEpcQuickWrite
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
            this.components = new System.ComponentModel.Container();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.pnlReadEPC = new System.Windows.Forms.Panel();
            this.lblCurrentPC = new System.Windows.Forms.Label();
            this.lblCurrentReadEPC = new System.Windows.Forms.Label();
            this.ftxtReadEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtPC = new System.Windows.Forms.TextBox();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cOldEPC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cPC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cEPC = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cTID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ttpAttention = new System.Windows.Forms.ToolTip(this.components);
            this.tagDataWrite = new SOLRINIX.Device.Reader.Controls.TagDataWrite2();
            this.pnlButton.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlReadEPC.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.lblReadStatus);
            this.pnlButton.Controls.Add(this.btnDefault);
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
            this.lblReadStatus.Location = new System.Drawing.Point(303, 3);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(292, 34);
            this.lblReadStatus.TabIndex = 19;
            this.lblReadStatus.Text = "no tag";
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefault
            // 
            this.btnDefault.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefault.Location = new System.Drawing.Point(203, 3);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(100, 34);
            this.btnDefault.TabIndex = 20;
            this.btnDefault.TabStop = false;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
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
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInformation.Location = new System.Drawing.Point(0, 406);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(820, 32);
            this.pnlInformation.TabIndex = 7;
            // 
            // pnlReadEPC
            // 
            this.pnlReadEPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReadEPC.Controls.Add(this.lblCurrentPC);
            this.pnlReadEPC.Controls.Add(this.lblCurrentReadEPC);
            this.pnlReadEPC.Controls.Add(this.ftxtReadEPC);
            this.pnlReadEPC.Controls.Add(this.txtPC);
            this.pnlReadEPC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReadEPC.Location = new System.Drawing.Point(0, 0);
            this.pnlReadEPC.Name = "pnlReadEPC";
            this.pnlReadEPC.Size = new System.Drawing.Size(820, 32);
            this.pnlReadEPC.TabIndex = 29;
            this.pnlReadEPC.Visible = false;
            // 
            // lblCurrentPC
            // 
            this.lblCurrentPC.AutoSize = true;
            this.lblCurrentPC.Location = new System.Drawing.Point(12, 7);
            this.lblCurrentPC.Name = "lblCurrentPC";
            this.lblCurrentPC.Size = new System.Drawing.Size(57, 17);
            this.lblCurrentPC.TabIndex = 24;
            this.lblCurrentPC.Text = "当前EPC:";
            // 
            // lblCurrentReadEPC
            // 
            this.lblCurrentReadEPC.AutoSize = true;
            this.lblCurrentReadEPC.Location = new System.Drawing.Point(149, 7);
            this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
            this.lblCurrentReadEPC.Size = new System.Drawing.Size(57, 17);
            this.lblCurrentReadEPC.TabIndex = 17;
            this.lblCurrentReadEPC.Text = "当前EPC:";
            // 
            // ftxtReadEPC
            // 
            this.ftxtReadEPC.ErrorInvalid = false;
            this.ftxtReadEPC.InputChar = '0';
            this.ftxtReadEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtReadEPC.Location = new System.Drawing.Point(230, 4);
            this.ftxtReadEPC.MaxLength = 35;
            this.ftxtReadEPC.Name = "ftxtReadEPC";
            this.ftxtReadEPC.ReadOnly = true;
            this.ftxtReadEPC.Size = new System.Drawing.Size(422, 23);
            this.ftxtReadEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.EPC;
            this.ftxtReadEPC.TabIndex = 15;
            this.ftxtReadEPC.TabStop = false;
            // 
            // txtPC
            // 
            this.txtPC.Location = new System.Drawing.Point(89, 4);
            this.txtPC.Name = "txtPC";
            this.txtPC.ReadOnly = true;
            this.txtPC.Size = new System.Drawing.Size(54, 23);
            this.txtPC.TabIndex = 21;
            this.txtPC.TabStop = false;
            this.txtPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listViewEPC
            // 
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            ((System.Windows.Forms.ColumnHeader)(this.cOldEPC)),
            ((System.Windows.Forms.ColumnHeader)(this.cPC)),
            ((System.Windows.Forms.ColumnHeader)(this.cEPC)),
            ((System.Windows.Forms.ColumnHeader)(this.cTID)),
            ((System.Windows.Forms.ColumnHeader)(this.cTime)),
            ((System.Windows.Forms.ColumnHeader)(this.cCount))});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.Font = new System.Drawing.Font("Arial", 9F);
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 0);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(820, 212);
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
            this.saveFileDialog.FileName = "EPCList";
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
            // tagDataWrite
            // 
            this.tagDataWrite.AutoSize = true;
            this.tagDataWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tagDataWrite.EncryptEnable = true;
            this.tagDataWrite.Location = new System.Drawing.Point(0, 212);
            this.tagDataWrite.Name = "tagDataWrite";
            this.tagDataWrite.Size = new System.Drawing.Size(820, 194);
            this.tagDataWrite.TabIndex = 10;
            // 
            // ucMEpcQuickWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.tagDataWrite);
            this.Controls.Add(this.pnlInformation);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMEpcQuickWrite";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlInformation, 0);
            this.Controls.SetChildIndex(this.tagDataWrite, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlReadEPC.ResumeLayout(false);
            this.pnlReadEPC.PerformLayout();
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
        private System.Windows.Forms.Label lblCurrentPC;
        private System.Windows.Forms.TextBox txtPC;
        private System.Windows.Forms.Label lblReadStatus;
        private System.Windows.Forms.Label lblCurrentReadEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadEPC;
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cOldEPC;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cTID;
        private System.Windows.Forms.ColumnHeader cTime;
        private System.Windows.Forms.ColumnHeader cCount;
        private System.Windows.Forms.Panel pnlReadEPC;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip ttpAttention;
        private SOLRINIX.Device.Reader.Controls.TagDataWrite2 tagDataWrite;
        private System.Windows.Forms.Button btnDefault;

        public enum Tag_Status
        {
            TAG_NON = 0,
            TAG_SELECT_START = 1,
            TAG_SELECT_OK = 2,
            TAG_CLEAR_START = 3,
            TAG_CLEAR_OK = 4,
            TAG_READ_START = 5,
            TAG_READ_ERROR = 6,
            TAG_READ_OK = 7,
            TAG_READ_OK2 = 8,
            TAG_READ_TID_START = 9,
            TAG_READ_TID_ERROR = 10,
            TAG_READ_TID_OK = 11,
            TAG_WRITE_START = 12,
            TAG_WRITE_ERROR = 13,
            TAG_WRITE_OK = 14,
            TAG_WRITE2_START = 15,
            TAG_WRITE2_ERROR = 16,
            TAG_WRITE2_OK = 17,
            TAG_READ2_START = 18,
            TAG_READ2_ERROR = 19,
            TAG_READ2_OK = 20,
            TAG_READ2_TID_START = 21,
            TAG_READ2_TID_ERROR = 22,
            TAG_READ2_TID_OK = 23,
        };
    }
}
