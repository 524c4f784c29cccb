using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using Valsanex.Demo.TagAction;

namespace Valsanex.Demo.Page
{
    partial class UcTagFullWrite
    {
        #region AutoTagInfo
        public class AutoTagInfo {
            public string epc = "";
            public string tid = "";
            public string pc = "";
            public string access = "00000000";
            public string standbyepc = "";
            public string fixdata = "";
            public int encrypt_type = 0;
            public string encrypt_pwd = "0000";
            public int error_status = 0;
            public int error_count = 0;
            public byte[] ap = new byte[4];
            public byte mb = 0x01;
            public byte sa = 0x02;
            public byte dl = 0x06;
            public byte[] dt = new byte[12];
        }
        #endregion
        /// <summary> 
        /// The container control for designer support
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resource being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Support code

        /// <summary> 
        /// Required method for Designer support, The code inside will not be modified
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNUMBER = new System.Windows.Forms.ColumnHeader();
            this.cOLDEPC = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cTID = new System.Windows.Forms.ColumnHeader();
            this.cCOUNT = new System.Windows.Forms.ColumnHeader();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.pnlWriteType = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlAdditional = new System.Windows.Forms.Panel();
            this.lblAdditional = new System.Windows.Forms.Label();
            this.lblWriteType = new System.Windows.Forms.Label();
            this.pnlBaseInformain = new System.Windows.Forms.Panel();
            this.pnlCurTID = new System.Windows.Forms.Panel();
            this.lblCurTID = new System.Windows.Forms.Label();
            this.ftxtCurTID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlCurEpc = new System.Windows.Forms.Panel();
            this.lblCurEPC = new System.Windows.Forms.Label();
            this.ftxtCurEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlCurPC = new System.Windows.Forms.Panel();
            this.lblCurPC = new System.Windows.Forms.Label();
            this.lblAccessPwd = new System.Windows.Forms.Label();
            this.txtCurPC = new System.Windows.Forms.TextBox();
            this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlStandbyEPC = new System.Windows.Forms.Panel();
            this.lblStandbyEPC = new System.Windows.Forms.Label();
            this.ftxtStandbyEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlFixData = new System.Windows.Forms.Panel();
            this.lblFixData = new System.Windows.Forms.Label();
            this.ftxtFixData = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlButton.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.pnlWriteType.SuspendLayout();
            this.pnlAdditional.SuspendLayout();
            this.pnlBaseInformain.SuspendLayout();
            this.pnlCurTID.SuspendLayout();
            this.pnlCurEpc.SuspendLayout();
            this.pnlCurPC.SuspendLayout();
            this.pnlStandbyEPC.SuspendLayout();
            this.pnlFixData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.lblResult);
            this.pnlButton.Controls.Add(this.btnImport);
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Controls.Add(this.btnStop);
            this.pnlButton.Controls.Add(this.btnStart);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 438);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(820, 42);
            this.pnlButton.TabIndex = 5;
            // 
            // lblResult
            // 
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(203, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(312, 34);
            this.lblResult.TabIndex = 30;
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnImport
            // 
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImport.Location = new System.Drawing.Point(515, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 34);
            this.btnImport.TabIndex = 9;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Load(TXT)";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(615, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 34);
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
            // listViewEPC
            // 
            this.listViewEPC.AutoArrange = false;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNUMBER,
            this.cOLDEPC,
            this.cPC,
            this.cEPC,
            this.cTID,
            this.cCOUNT});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.Font = new System.Drawing.Font("Arial", 9F);
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 0);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(820, 278);
            this.listViewEPC.TabIndex = 6;
            this.listViewEPC.TabStop = false;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            // 
            // cNUMBER
            // 
            this.cNUMBER.Text = "No.";
            this.cNUMBER.Width = 42;
            // 
            // cOLDEPC
            // 
            this.cOLDEPC.Text = "待写入EPC";
            this.cOLDEPC.Width = 200;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 200;
            // 
            // cTID
            // 
            this.cTID.Text = "TID";
            this.cTID.Width = 200;
            // 
            // cCOUNT
            // 
            this.cCOUNT.Text = "Count";
            // 
            // pnlInformation
            // 
            this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInformation.Controls.Add(this.pnlWriteType);
            this.pnlInformation.Controls.Add(this.pnlBaseInformain);
            this.pnlInformation.Controls.Add(this.pnlFixData);
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInformation.Location = new System.Drawing.Point(0, 278);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(820, 160);
            this.pnlInformation.TabIndex = 7;
            // 
            // pnlWriteType
            // 
            this.pnlWriteType.Controls.Add(this.lblStatus);
            this.pnlWriteType.Controls.Add(this.pnlAdditional);
            this.pnlWriteType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWriteType.Location = new System.Drawing.Point(410, 0);
            this.pnlWriteType.Name = "pnlWriteType";
            this.pnlWriteType.Size = new System.Drawing.Size(408, 126);
            this.pnlWriteType.TabIndex = 22;
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 64);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(408, 62);
            this.lblStatus.TabIndex = 29;
            this.lblStatus.Text = "Attend Information!";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAdditional
            // 
            this.pnlAdditional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAdditional.Controls.Add(this.lblAdditional);
            this.pnlAdditional.Controls.Add(this.lblWriteType);
            this.pnlAdditional.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditional.Location = new System.Drawing.Point(0, 0);
            this.pnlAdditional.Name = "pnlAdditional";
            this.pnlAdditional.Size = new System.Drawing.Size(408, 64);
            this.pnlAdditional.TabIndex = 22;
            // 
            // lblAdditional
            // 
            this.lblAdditional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdditional.Location = new System.Drawing.Point(0, 32);
            this.lblAdditional.Name = "lblAdditional";
            this.lblAdditional.Size = new System.Drawing.Size(406, 30);
            this.lblAdditional.TabIndex = 32;
            this.lblAdditional.Text = "label1";
            this.lblAdditional.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdditional.DoubleClick += new System.EventHandler(this.txtAdditional_DoubleClick);
            // 
            // lblWriteType
            // 
            this.lblWriteType.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWriteType.Location = new System.Drawing.Point(0, 0);
            this.lblWriteType.Name = "lblWriteType";
            this.lblWriteType.Size = new System.Drawing.Size(406, 32);
            this.lblWriteType.TabIndex = 31;
            this.lblWriteType.Text = "Write Type:";
            this.lblWriteType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWriteType.DoubleClick += new System.EventHandler(this.txtAdditional_DoubleClick);
            // 
            // pnlBaseInformain
            // 
            this.pnlBaseInformain.Controls.Add(this.pnlCurTID);
            this.pnlBaseInformain.Controls.Add(this.pnlCurEpc);
            this.pnlBaseInformain.Controls.Add(this.pnlCurPC);
            this.pnlBaseInformain.Controls.Add(this.pnlStandbyEPC);
            this.pnlBaseInformain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBaseInformain.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseInformain.Name = "pnlBaseInformain";
            this.pnlBaseInformain.Size = new System.Drawing.Size(410, 126);
            this.pnlBaseInformain.TabIndex = 3;
            // 
            // pnlCurTID
            // 
            this.pnlCurTID.Controls.Add(this.lblCurTID);
            this.pnlCurTID.Controls.Add(this.ftxtCurTID);
            this.pnlCurTID.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurTID.Location = new System.Drawing.Point(0, 96);
            this.pnlCurTID.Name = "pnlCurTID";
            this.pnlCurTID.Size = new System.Drawing.Size(410, 32);
            this.pnlCurTID.TabIndex = 5;
            // 
            // lblCurTID
            // 
            this.lblCurTID.AutoSize = true;
            this.lblCurTID.Location = new System.Drawing.Point(11, 8);
            this.lblCurTID.Name = "lblCurTID";
            this.lblCurTID.Size = new System.Drawing.Size(78, 17);
            this.lblCurTID.TabIndex = 20;
            this.lblCurTID.Text = "Current TID:";
            // 
            // ftxtCurTID
            // 
            this.ftxtCurTID.ErrorInvalid = false;
            this.ftxtCurTID.InputChar = '0';
            this.ftxtCurTID.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtCurTID.Location = new System.Drawing.Point(112, 5);
            this.ftxtCurTID.MaxLength = 35;
            this.ftxtCurTID.Name = "ftxtCurTID";
            this.ftxtCurTID.ReadOnly = true;
            this.ftxtCurTID.Size = new System.Drawing.Size(290, 23);
            this.ftxtCurTID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.UReg43;
            this.ftxtCurTID.TabIndex = 19;
            this.ftxtCurTID.TabStop = false;
            this.ftxtCurTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlCurEpc
            // 
            this.pnlCurEpc.Controls.Add(this.lblCurEPC);
            this.pnlCurEpc.Controls.Add(this.ftxtCurEPC);
            this.pnlCurEpc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurEpc.Location = new System.Drawing.Point(0, 64);
            this.pnlCurEpc.Name = "pnlCurEpc";
            this.pnlCurEpc.Size = new System.Drawing.Size(410, 32);
            this.pnlCurEpc.TabIndex = 4;
            // 
            // lblCurEPC
            // 
            this.lblCurEPC.AutoSize = true;
            this.lblCurEPC.Location = new System.Drawing.Point(11, 8);
            this.lblCurEPC.Name = "lblCurEPC";
            this.lblCurEPC.Size = new System.Drawing.Size(80, 17);
            this.lblCurEPC.TabIndex = 19;
            this.lblCurEPC.Text = "Current EPC:";
            // 
            // ftxtCurEPC
            // 
            this.ftxtCurEPC.ErrorInvalid = false;
            this.ftxtCurEPC.InputChar = '0';
            this.ftxtCurEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtCurEPC.Location = new System.Drawing.Point(112, 5);
            this.ftxtCurEPC.MaxLength = 35;
            this.ftxtCurEPC.Name = "ftxtCurEPC";
            this.ftxtCurEPC.ReadOnly = true;
            this.ftxtCurEPC.Size = new System.Drawing.Size(290, 23);
            this.ftxtCurEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.UReg43;
            this.ftxtCurEPC.TabIndex = 18;
            this.ftxtCurEPC.TabStop = false;
            this.ftxtCurEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlCurPC
            // 
            this.pnlCurPC.Controls.Add(this.lblCurPC);
            this.pnlCurPC.Controls.Add(this.lblAccessPwd);
            this.pnlCurPC.Controls.Add(this.txtCurPC);
            this.pnlCurPC.Controls.Add(this.ftxtAccessPwd);
            this.pnlCurPC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurPC.Location = new System.Drawing.Point(0, 32);
            this.pnlCurPC.Name = "pnlCurPC";
            this.pnlCurPC.Size = new System.Drawing.Size(410, 32);
            this.pnlCurPC.TabIndex = 3;
            // 
            // lblCurPC
            // 
            this.lblCurPC.AutoSize = true;
            this.lblCurPC.Location = new System.Drawing.Point(11, 8);
            this.lblCurPC.Name = "lblCurPC";
            this.lblCurPC.Size = new System.Drawing.Size(73, 17);
            this.lblCurPC.TabIndex = 29;
            this.lblCurPC.Text = "Current PC:";
            // 
            // lblAccessPwd
            // 
            this.lblAccessPwd.AutoSize = true;
            this.lblAccessPwd.Location = new System.Drawing.Point(204, 8);
            this.lblAccessPwd.Name = "lblAccessPwd";
            this.lblAccessPwd.Size = new System.Drawing.Size(78, 17);
            this.lblAccessPwd.TabIndex = 27;
            this.lblAccessPwd.Text = "Access Pwd:";
            // 
            // txtCurPC
            // 
            this.txtCurPC.Location = new System.Drawing.Point(112, 5);
            this.txtCurPC.Name = "txtCurPC";
            this.txtCurPC.ReadOnly = true;
            this.txtCurPC.Size = new System.Drawing.Size(54, 23);
            this.txtCurPC.TabIndex = 26;
            this.txtCurPC.TabStop = false;
            this.txtCurPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtAccessPwd
            // 
            this.ftxtAccessPwd.ErrorInvalid = false;
            this.ftxtAccessPwd.InputChar = '0';
            this.ftxtAccessPwd.InputMask = "HH-HH-HH-HH";
            this.ftxtAccessPwd.Location = new System.Drawing.Point(312, 5);
            this.ftxtAccessPwd.MaxLength = 11;
            this.ftxtAccessPwd.Name = "ftxtAccessPwd";
            this.ftxtAccessPwd.Size = new System.Drawing.Size(90, 23);
            this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.UReg43;
            this.ftxtAccessPwd.TabIndex = 28;
            this.ftxtAccessPwd.TabStop = false;
            this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlStandbyEPC
            // 
            this.pnlStandbyEPC.Controls.Add(this.lblStandbyEPC);
            this.pnlStandbyEPC.Controls.Add(this.ftxtStandbyEPC);
            this.pnlStandbyEPC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStandbyEPC.Location = new System.Drawing.Point(0, 0);
            this.pnlStandbyEPC.Name = "pnlStandbyEPC";
            this.pnlStandbyEPC.Size = new System.Drawing.Size(410, 32);
            this.pnlStandbyEPC.TabIndex = 16;
            // 
            // lblStandbyEPC
            // 
            this.lblStandbyEPC.AutoSize = true;
            this.lblStandbyEPC.Location = new System.Drawing.Point(11, 8);
            this.lblStandbyEPC.Name = "lblStandbyEPC";
            this.lblStandbyEPC.Size = new System.Drawing.Size(84, 17);
            this.lblStandbyEPC.TabIndex = 19;
            this.lblStandbyEPC.Text = "Standby EPC:";
            // 
            // ftxtStandbyEPC
            // 
            this.ftxtStandbyEPC.ErrorInvalid = false;
            this.ftxtStandbyEPC.InputChar = '0';
            this.ftxtStandbyEPC.InputMask = "HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH-HH";
            this.ftxtStandbyEPC.Location = new System.Drawing.Point(112, 5);
            this.ftxtStandbyEPC.MaxLength = 35;
            this.ftxtStandbyEPC.Name = "ftxtStandbyEPC";
            this.ftxtStandbyEPC.ReadOnly = true;
            this.ftxtStandbyEPC.Size = new System.Drawing.Size(290, 23);
            this.ftxtStandbyEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.UReg43;
            this.ftxtStandbyEPC.TabIndex = 18;
            this.ftxtStandbyEPC.TabStop = false;
            this.ftxtStandbyEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlFixData
            // 
            this.pnlFixData.Controls.Add(this.lblFixData);
            this.pnlFixData.Controls.Add(this.ftxtFixData);
            this.pnlFixData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFixData.Location = new System.Drawing.Point(0, 126);
            this.pnlFixData.Name = "pnlFixData";
            this.pnlFixData.Size = new System.Drawing.Size(818, 32);
            this.pnlFixData.TabIndex = 23;
            this.pnlFixData.Visible = false;
            // 
            // lblFixData
            // 
            this.lblFixData.AutoSize = true;
            this.lblFixData.Location = new System.Drawing.Point(11, 8);
            this.lblFixData.Name = "lblFixData";
            this.lblFixData.Size = new System.Drawing.Size(57, 17);
            this.lblFixData.TabIndex = 20;
            this.lblFixData.Text = "Fix Data:";
            // 
            // ftxtFixData
            // 
            this.ftxtFixData.ErrorInvalid = false;
            this.ftxtFixData.InputChar = '0';
            this.ftxtFixData.InputMask = "HH-HH";
            this.ftxtFixData.Location = new System.Drawing.Point(112, 5);
            this.ftxtFixData.MaxLength = 5;
            this.ftxtFixData.Name = "ftxtFixData";
            this.ftxtFixData.Size = new System.Drawing.Size(54, 23);
            this.ftxtFixData.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.UReg43;
            this.ftxtFixData.TabIndex = 19;
            this.ftxtFixData.TabStop = false;
            this.ftxtFixData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.FileName = "TIDList";
            this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 50;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // UcTagFullWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.pnlInformation);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcTagFullWrite";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlInformation, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.pnlButton.ResumeLayout(false);
            this.pnlInformation.ResumeLayout(false);
            this.pnlWriteType.ResumeLayout(false);
            this.pnlAdditional.ResumeLayout(false);
            this.pnlBaseInformain.ResumeLayout(false);
            this.pnlCurTID.ResumeLayout(false);
            this.pnlCurTID.PerformLayout();
            this.pnlCurEpc.ResumeLayout(false);
            this.pnlCurEpc.PerformLayout();
            this.pnlCurPC.ResumeLayout(false);
            this.pnlCurPC.PerformLayout();
            this.pnlStandbyEPC.ResumeLayout(false);
            this.pnlStandbyEPC.PerformLayout();
            this.pnlFixData.ResumeLayout(false);
            this.pnlFixData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlButton;
        private Button btnImport;
        private Button btnExport;
        private Button btnStop;
        private Button btnStart;
        private Button btnClear;
        private ListView listViewEPC;
        private ColumnHeader cNUMBER;
        private ColumnHeader cOLDEPC;
        private ColumnHeader cEPC;
        private ColumnHeader cTID;
        private ColumnHeader cCOUNT;
        private Panel pnlInformation;
        private Panel pnlBaseInformain;
        private Panel pnlCurTID;
        private Label lblCurTID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtCurTID;
        private Panel pnlCurEpc;
        private Label lblCurEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtCurEPC;
        private Panel pnlCurPC;
        private Label lblCurPC;
        private Label lblAccessPwd;
        private TextBox txtCurPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private SaveFileDialog saveFileDialog;
        private Panel pnlWriteType;
        private Panel pnlAdditional;
        private Panel pnlStandbyEPC;
        private Label lblStandbyEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtStandbyEPC;
        private Label lblWriteType;
        private Timer tmrClock;
        private Label lblStatus;
        private Label lblAdditional;
        private Label lblResult;
        private ColumnHeader cPC;
        private Panel pnlFixData;
        private Label lblFixData;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtFixData;
    }
}
