using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader;

namespace Valsanex
{
    partial class frmServer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServer));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.btnListen = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.txtRes = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nudTimeDelay = new System.Windows.Forms.NumericUpDown();
            this.nudTimeClearInfoItems = new System.Windows.Forms.NumericUpDown();
            this.btnTimeClearInfoItems = new System.Windows.Forms.Button();
            this.nudTimeSend = new System.Windows.Forms.NumericUpDown();
            this.btnTimerSend = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLocalIP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRemote = new System.Windows.Forms.ComboBox();
            this.pnlSend = new System.Windows.Forms.Panel();
            this.chkReback = new System.Windows.Forms.CheckBox();
            this.btnPack = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.ltxtSend = new SOLRINIX.Bases.Controls.Components.LimitTextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblSend = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvwendp = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colIP = new System.Windows.Forms.ColumnHeader();
            this.colDeviceID = new System.Windows.Forms.ColumnHeader();
            this.colCurTag = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.cConnectedCount = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.tagsListView1 = new SOLRINIX.Device.Reader.TagsListView();
            this.pnlDrawing.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeClearInfoItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeSend)).BeginInit();
            this.pnlSend.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(960, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.panel2);
            this.pnlDrawing.Controls.Add(this.pnlSend);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.txtRes);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDrawing.Size = new System.Drawing.Size(960, 672);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(294, 9);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(50, 23);
            this.txtPort.TabIndex = 1;
            this.txtPort.TabStop = false;
            this.txtPort.Text = "49155";
            this.txtPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnListen
            // 
            this.btnListen.Location = new System.Drawing.Point(362, 6);
            this.btnListen.Name = "btnListen";
            this.btnListen.Size = new System.Drawing.Size(80, 28);
            this.btnListen.TabIndex = 2;
            this.btnListen.TabStop = false;
            this.btnListen.Text = "Listen";
            this.btnListen.UseVisualStyleBackColor = true;
            this.btnListen.Click += new System.EventHandler(this.btnListen_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(448, 6);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 28);
            this.btnStop.TabIndex = 3;
            this.btnStop.TabStop = false;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // txtRes
            // 
            this.txtRes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtRes.Location = new System.Drawing.Point(2, 548);
            this.txtRes.Multiline = true;
            this.txtRes.Name = "txtRes";
            this.txtRes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRes.Size = new System.Drawing.Size(954, 120);
            this.txtRes.TabIndex = 52;
            this.txtRes.Text = "7C FF FF BC 31 1D 01 01 1A C7 EB CE F0 D0 AF B4 F8 B5 E7 B6 AF B3 B5 B5 E7 B3 D8 B" +
    "D F8 C8 EB C2 A5 B5 C0 F1";
            this.txtRes.DoubleClick += new System.EventHandler(this.txtRes_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.nudTimeDelay);
            this.panel1.Controls.Add(this.nudTimeClearInfoItems);
            this.panel1.Controls.Add(this.btnTimeClearInfoItems);
            this.panel1.Controls.Add(this.nudTimeSend);
            this.panel1.Controls.Add(this.btnTimerSend);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbLocalIP);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPort);
            this.panel1.Controls.Add(this.btnListen);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 42);
            this.panel1.TabIndex = 56;
            // 
            // nudTimeDelay
            // 
            this.nudTimeDelay.Location = new System.Drawing.Point(692, 9);
            this.nudTimeDelay.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nudTimeDelay.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTimeDelay.Name = "nudTimeDelay";
            this.nudTimeDelay.Size = new System.Drawing.Size(61, 23);
            this.nudTimeDelay.TabIndex = 68;
            this.nudTimeDelay.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nudTimeClearInfoItems
            // 
            this.nudTimeClearInfoItems.Location = new System.Drawing.Point(883, 8);
            this.nudTimeClearInfoItems.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nudTimeClearInfoItems.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTimeClearInfoItems.Name = "nudTimeClearInfoItems";
            this.nudTimeClearInfoItems.Size = new System.Drawing.Size(61, 23);
            this.nudTimeClearInfoItems.TabIndex = 67;
            this.nudTimeClearInfoItems.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btnTimeClearInfoItems
            // 
            this.btnTimeClearInfoItems.AutoSize = true;
            this.btnTimeClearInfoItems.Location = new System.Drawing.Point(770, 5);
            this.btnTimeClearInfoItems.Name = "btnTimeClearInfoItems";
            this.btnTimeClearInfoItems.Size = new System.Drawing.Size(107, 28);
            this.btnTimeClearInfoItems.TabIndex = 66;
            this.btnTimeClearInfoItems.TabStop = false;
            this.btnTimeClearInfoItems.Text = "Time Clear Info";
            this.btnTimeClearInfoItems.UseVisualStyleBackColor = true;
            this.btnTimeClearInfoItems.Click += new System.EventHandler(this.btnTimeClearInfoItems_Click);
            // 
            // nudTimeSend
            // 
            this.nudTimeSend.Location = new System.Drawing.Point(625, 9);
            this.nudTimeSend.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nudTimeSend.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTimeSend.Name = "nudTimeSend";
            this.nudTimeSend.Size = new System.Drawing.Size(61, 23);
            this.nudTimeSend.TabIndex = 65;
            this.nudTimeSend.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // btnTimerSend
            // 
            this.btnTimerSend.Location = new System.Drawing.Point(534, 6);
            this.btnTimerSend.Name = "btnTimerSend";
            this.btnTimerSend.Size = new System.Drawing.Size(85, 28);
            this.btnTimerSend.TabIndex = 64;
            this.btnTimerSend.TabStop = false;
            this.btnTimerSend.Text = "Timer Send";
            this.btnTimerSend.UseVisualStyleBackColor = true;
            this.btnTimerSend.Click += new System.EventHandler(this.btnTimerSend_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 63;
            this.label3.Text = "Local ip:";
            // 
            // cmbLocalIP
            // 
            this.cmbLocalIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalIP.FormattingEnabled = true;
            this.cmbLocalIP.Location = new System.Drawing.Point(89, 8);
            this.cmbLocalIP.Name = "cmbLocalIP";
            this.cmbLocalIP.Size = new System.Drawing.Size(158, 25);
            this.cmbLocalIP.TabIndex = 62;
            this.cmbLocalIP.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 61;
            this.label2.Text = "Remote ip:";
            // 
            // cmbRemote
            // 
            this.cmbRemote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemote.FormattingEnabled = true;
            this.cmbRemote.Location = new System.Drawing.Point(89, 8);
            this.cmbRemote.Name = "cmbRemote";
            this.cmbRemote.Size = new System.Drawing.Size(158, 25);
            this.cmbRemote.Sorted = true;
            this.cmbRemote.TabIndex = 60;
            this.cmbRemote.TabStop = false;
            // 
            // pnlSend
            // 
            this.pnlSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSend.Controls.Add(this.chkReback);
            this.pnlSend.Controls.Add(this.btnPack);
            this.pnlSend.Controls.Add(this.label6);
            this.pnlSend.Controls.Add(this.txtData);
            this.pnlSend.Controls.Add(this.label4);
            this.pnlSend.Controls.Add(this.txtAction);
            this.pnlSend.Controls.Add(this.label5);
            this.pnlSend.Controls.Add(this.txtCode);
            this.pnlSend.Controls.Add(this.ltxtSend);
            this.pnlSend.Controls.Add(this.btnSend);
            this.pnlSend.Controls.Add(this.lblSend);
            this.pnlSend.Controls.Add(this.label2);
            this.pnlSend.Controls.Add(this.cmbRemote);
            this.pnlSend.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSend.Enabled = false;
            this.pnlSend.Location = new System.Drawing.Point(2, 44);
            this.pnlSend.Name = "pnlSend";
            this.pnlSend.Size = new System.Drawing.Size(954, 72);
            this.pnlSend.TabIndex = 58;
            // 
            // chkReback
            // 
            this.chkReback.AutoSize = true;
            this.chkReback.Location = new System.Drawing.Point(68, 46);
            this.chkReback.Name = "chkReback";
            this.chkReback.Size = new System.Drawing.Size(70, 21);
            this.chkReback.TabIndex = 73;
            this.chkReback.Text = "ReBack";
            this.chkReback.UseVisualStyleBackColor = true;
            // 
            // btnPack
            // 
            this.btnPack.Location = new System.Drawing.Point(833, 34);
            this.btnPack.Name = "btnPack";
            this.btnPack.Size = new System.Drawing.Size(116, 28);
            this.btnPack.TabIndex = 72;
            this.btnPack.TabStop = false;
            this.btnPack.Text = "Pack";
            this.btnPack.UseVisualStyleBackColor = true;
            this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(482, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 17);
            this.label6.TabIndex = 71;
            this.label6.Text = "Data:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(526, 38);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(301, 23);
            this.txtData.TabIndex = 70;
            this.txtData.Text = "00C8";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(365, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 69;
            this.label4.Text = "Action:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAction
            // 
            this.txtAction.Location = new System.Drawing.Point(418, 38);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(58, 23);
            this.txtAction.TabIndex = 68;
            this.txtAction.Text = "00";
            this.txtAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 17);
            this.label5.TabIndex = 67;
            this.label5.Text = "Code:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(301, 38);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(58, 23);
            this.txtCode.TabIndex = 66;
            this.txtCode.Text = "D7";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ltxtSend
            // 
            this.ltxtSend.IntText = ((uint)(0u));
            this.ltxtSend.LimitText = "1234567890abcdefABCDEF ";
            this.ltxtSend.Location = new System.Drawing.Point(362, 9);
            this.ltxtSend.Name = "ltxtSend";
            this.ltxtSend.Size = new System.Drawing.Size(465, 23);
            this.ltxtSend.TabIndex = 65;
            this.ltxtSend.Text = "7CFFFFD7000200C8E5";
            this.ltxtSend.WordWrap = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(833, 5);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(116, 28);
            this.btnSend.TabIndex = 64;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblSend
            // 
            this.lblSend.AutoSize = true;
            this.lblSend.Location = new System.Drawing.Point(253, 12);
            this.lblSend.Name = "lblSend";
            this.lblSend.Size = new System.Drawing.Size(103, 17);
            this.lblSend.TabIndex = 62;
            this.lblSend.Text = "Send Data(HEX):";
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tagsListView1);
            this.panel2.Controls.Add(this.lvwendp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 116);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(954, 432);
            this.panel2.TabIndex = 59;
            // 
            // lvwendp
            // 
            this.lvwendp.AutoArrange = false;
            this.lvwendp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colIP,
            this.colDeviceID,
            this.colCurTag,
            this.colStatus,
            this.cConnectedCount,
            this.colTime});
            this.lvwendp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvwendp.FullRowSelect = true;
            this.lvwendp.HideSelection = false;
            this.lvwendp.Location = new System.Drawing.Point(0, 0);
            this.lvwendp.MultiSelect = false;
            this.lvwendp.Name = "lvwendp";
            this.lvwendp.Size = new System.Drawing.Size(954, 120);
            this.lvwendp.TabIndex = 0;
            this.lvwendp.TabStop = false;
            this.lvwendp.UseCompatibleStateImageBehavior = false;
            this.lvwendp.View = System.Windows.Forms.View.Details;
            this.lvwendp.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwendp_ColumnClick);
            this.lvwendp.Click += new System.EventHandler(this.lvwendp_Click);
            this.lvwendp.DoubleClick += new System.EventHandler(this.lvwendp_DoubleClick);
            // 
            // colNo
            // 
            this.colNo.Text = "No";
            this.colNo.Width = 40;
            // 
            // colIP
            // 
            this.colIP.Text = "IP:Port";
            this.colIP.Width = 140;
            // 
            // colDeviceID
            // 
            this.colDeviceID.Text = "DeviceID";
            this.colDeviceID.Width = 220;
            // 
            // colCurTag
            // 
            this.colCurTag.Text = "Current Tag";
            this.colCurTag.Width = 260;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            // 
            // cConnectedCount
            // 
            this.cConnectedCount.Text = "Count";
            // 
            // colTime
            // 
            this.colTime.Text = "DataTime";
            this.colTime.Width = 180;
            // 
            // tagsListView1
            // 
            this.tagsListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tagsListView1.Location = new System.Drawing.Point(0, 120);
            this.tagsListView1.Name = "tagsListView1";
            this.tagsListView1.Size = new System.Drawing.Size(954, 312);
            this.tagsListView1.StopTags = 200;
            this.tagsListView1.TabIndex = 1;
            // 
            // frmServer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(960, 700);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network monitoring software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmServer_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeClearInfoItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeSend)).EndInit();
            this.pnlSend.ResumeLayout(false);
            this.pnlSend.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Button btnListen;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.TextBox txtRes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRemote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLocalIP;
        private System.Windows.Forms.Panel pnlSend;
        private System.Windows.Forms.Label lblSend;
        private System.Windows.Forms.Button btnSend;
        private LimitTextBox ltxtSend;
        private System.Windows.Forms.Button btnTimerSend;
        private System.Windows.Forms.NumericUpDown nudTimeSend;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView lvwendp;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colIP;
        private System.Windows.Forms.ColumnHeader colDeviceID;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colCurTag;
        private System.Windows.Forms.NumericUpDown nudTimeClearInfoItems;
        private System.Windows.Forms.Button btnTimeClearInfoItems;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAction;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button btnPack;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.NumericUpDown nudTimeDelay;
        private System.Windows.Forms.ColumnHeader cConnectedCount;
        private System.Windows.Forms.CheckBox chkReback;
        private TagsListView tagsListView1;
    }
}
