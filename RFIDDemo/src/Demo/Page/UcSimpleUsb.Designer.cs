namespace Valsanex.Demo.Page {
    partial class UcSimpleUsb {
        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.pnlBase1 = new System.Windows.Forms.Panel();
            this.lblCommSymbol = new System.Windows.Forms.Label();
            this.lblComm = new System.Windows.Forms.Label();
            this.cmbComm = new System.Windows.Forms.ComboBox();
            this.pnlTxPower = new System.Windows.Forms.Panel();
            this.btnDefTxPower = new System.Windows.Forms.Button();
            this.lblTxPwrSymbol = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.btnSetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.btnGetOutPut = new System.Windows.Forms.Button();
            this.btnSetOutPut = new System.Windows.Forms.Button();
            this.pnlRegistry = new System.Windows.Forms.Panel();
            this.btnDefAll = new System.Windows.Forms.Button();
            this.btnGetAll = new System.Windows.Forms.Button();
            this.btnSetAll = new System.Windows.Forms.Button();
            this.grbBase = new System.Windows.Forms.GroupBox();
            this.grbVK = new System.Windows.Forms.GroupBox();
            this.pnlCheckData = new System.Windows.Forms.Panel();
            this.chkIsWg34 = new System.Windows.Forms.CheckBox();
            this.txtCheckData = new System.Windows.Forms.TextBox();
            this.btnCheckData = new System.Windows.Forms.Button();
            this.lblCheckData = new System.Windows.Forms.Label();
            this.lblAttenCheckData = new System.Windows.Forms.Label();
            this.tagDataRead1 = new SOLRINIX.Device.Reader.Controls.Controls.TagDataRead();
            this.pnlVKOutEnabled = new System.Windows.Forms.Panel();
            this.lblCheckTagValue = new System.Windows.Forms.Label();
            this.cmbOutEnabled = new System.Windows.Forms.ComboBox();
            this.lblOutEnabled = new System.Windows.Forms.Label();
            this.pnlBase1.SuspendLayout();
            this.pnlTxPower.SuspendLayout();
            this.pnlRegistry.SuspendLayout();
            this.grbBase.SuspendLayout();
            this.grbVK.SuspendLayout();
            this.pnlCheckData.SuspendLayout();
            this.pnlVKOutEnabled.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase1
            // 
            this.pnlBase1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase1.Controls.Add(this.lblCommSymbol);
            this.pnlBase1.Controls.Add(this.lblComm);
            this.pnlBase1.Controls.Add(this.cmbComm);
            this.pnlBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase1.Location = new System.Drawing.Point(3, 55);
            this.pnlBase1.Name = "pnlBase1";
            this.pnlBase1.Size = new System.Drawing.Size(814, 36);
            this.pnlBase1.TabIndex = 1;
            // 
            // lblCommSymbol
            // 
            this.lblCommSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCommSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblCommSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblCommSymbol.Name = "lblCommSymbol";
            this.lblCommSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblCommSymbol.TabIndex = 0;
            this.lblCommSymbol.Text = "Attention";
            this.lblCommSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComm
            // 
            this.lblComm.AutoSize = true;
            this.lblComm.Location = new System.Drawing.Point(12, 9);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(74, 17);
            this.lblComm.TabIndex = 0;
            this.lblComm.Text = "CommType";
            // 
            // cmbComm
            // 
            this.cmbComm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComm.FormattingEnabled = true;
            this.cmbComm.Items.AddRange(new object[] {
            "Active RS232/485/TCPIP/WIFI",
            "Active WG26",
            "Active WG34",
            "Other,Please set Again"});
            this.cmbComm.Location = new System.Drawing.Point(115, 5);
            this.cmbComm.Name = "cmbComm";
            this.cmbComm.Size = new System.Drawing.Size(220, 25);
            this.cmbComm.TabIndex = 1;
            this.cmbComm.TabStop = false;
            this.cmbComm.SelectedIndexChanged += new System.EventHandler(this.cmbComm_SelectedIndexChanged);
            // 
            // pnlTxPower
            // 
            this.pnlTxPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTxPower.Controls.Add(this.btnDefTxPower);
            this.pnlTxPower.Controls.Add(this.lblTxPwrSymbol);
            this.pnlTxPower.Controls.Add(this.btnGetTxPower);
            this.pnlTxPower.Controls.Add(this.btnSetTxPower);
            this.pnlTxPower.Controls.Add(this.cmbTxPwr);
            this.pnlTxPower.Controls.Add(this.lblTxPwr);
            this.pnlTxPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTxPower.Location = new System.Drawing.Point(3, 19);
            this.pnlTxPower.Name = "pnlTxPower";
            this.pnlTxPower.Size = new System.Drawing.Size(814, 36);
            this.pnlTxPower.TabIndex = 0;
            // 
            // btnDefTxPower
            // 
            this.btnDefTxPower.Location = new System.Drawing.Point(469, 1);
            this.btnDefTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefTxPower.Name = "btnDefTxPower";
            this.btnDefTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnDefTxPower.TabIndex = 3;
            this.btnDefTxPower.TabStop = false;
            this.btnDefTxPower.Text = "Def";
            this.btnDefTxPower.UseVisualStyleBackColor = true;
            this.btnDefTxPower.Visible = false;
            this.btnDefTxPower.Click += new System.EventHandler(this.btnDefTxPower_Click);
            // 
            // lblTxPwrSymbol
            // 
            this.lblTxPwrSymbol.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTxPwrSymbol.ForeColor = System.Drawing.Color.Gray;
            this.lblTxPwrSymbol.Location = new System.Drawing.Point(532, 0);
            this.lblTxPwrSymbol.Name = "lblTxPwrSymbol";
            this.lblTxPwrSymbol.Size = new System.Drawing.Size(280, 34);
            this.lblTxPwrSymbol.TabIndex = 0;
            this.lblTxPwrSymbol.Text = "Attention";
            this.lblTxPwrSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new System.Drawing.Point(341, 2);
            this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnGetTxPower.TabIndex = 1;
            this.btnGetTxPower.TabStop = false;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Visible = false;
            this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
            // 
            // btnSetTxPower
            // 
            this.btnSetTxPower.Location = new System.Drawing.Point(405, 1);
            this.btnSetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTxPower.Name = "btnSetTxPower";
            this.btnSetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnSetTxPower.TabIndex = 2;
            this.btnSetTxPower.TabStop = false;
            this.btnSetTxPower.Text = "Set";
            this.btnSetTxPower.UseVisualStyleBackColor = true;
            this.btnSetTxPower.Visible = false;
            this.btnSetTxPower.Click += new System.EventHandler(this.btnSetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Items.AddRange(new object[] {
            "Active RS232/485/TCPIP/WIFI",
            "Active WG26",
            "Active WG34"});
            this.cmbTxPwr.Location = new System.Drawing.Point(115, 5);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(220, 25);
            this.cmbTxPwr.TabIndex = 0;
            this.cmbTxPwr.TabStop = false;
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 9);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(69, 17);
            this.lblTxPwr.TabIndex = 4;
            this.lblTxPwr.Text = "Out Power";
            // 
            // btnGetOutPut
            // 
            this.btnGetOutPut.Location = new System.Drawing.Point(341, 2);
            this.btnGetOutPut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetOutPut.Name = "btnGetOutPut";
            this.btnGetOutPut.Size = new System.Drawing.Size(58, 30);
            this.btnGetOutPut.TabIndex = 1;
            this.btnGetOutPut.TabStop = false;
            this.btnGetOutPut.Text = "Get";
            this.btnGetOutPut.UseVisualStyleBackColor = true;
            this.btnGetOutPut.Visible = false;
            this.btnGetOutPut.Click += new System.EventHandler(this.btnGetOutPut_Click);
            // 
            // btnSetOutPut
            // 
            this.btnSetOutPut.Location = new System.Drawing.Point(406, 2);
            this.btnSetOutPut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetOutPut.Name = "btnSetOutPut";
            this.btnSetOutPut.Size = new System.Drawing.Size(58, 30);
            this.btnSetOutPut.TabIndex = 2;
            this.btnSetOutPut.TabStop = false;
            this.btnSetOutPut.Text = "Set";
            this.btnSetOutPut.UseVisualStyleBackColor = true;
            this.btnSetOutPut.Visible = false;
            this.btnSetOutPut.Click += new System.EventHandler(this.btnSetOutPut_Click);
            // 
            // pnlRegistry
            // 
            this.pnlRegistry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegistry.Controls.Add(this.btnDefAll);
            this.pnlRegistry.Controls.Add(this.btnSetAll);
            this.pnlRegistry.Controls.Add(this.btnGetAll);
            this.pnlRegistry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistry.Location = new System.Drawing.Point(0, 438);
            this.pnlRegistry.Name = "pnlRegistry";
            this.pnlRegistry.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRegistry.Size = new System.Drawing.Size(820, 42);
            this.pnlRegistry.TabIndex = 2;
            // 
            // btnDefAll
            // 
            this.btnDefAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefAll.Location = new System.Drawing.Point(203, 3);
            this.btnDefAll.Name = "btnDefAll";
            this.btnDefAll.Size = new System.Drawing.Size(100, 34);
            this.btnDefAll.TabIndex = 2;
            this.btnDefAll.TabStop = false;
            this.btnDefAll.Text = "Def";
            this.btnDefAll.UseVisualStyleBackColor = true;
            this.btnDefAll.Click += new System.EventHandler(this.btnDefAll_Click);
            // 
            // btnGetAll
            // 
            this.btnGetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetAll.Location = new System.Drawing.Point(3, 3);
            this.btnGetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new System.Drawing.Size(100, 34);
            this.btnGetAll.TabIndex = 0;
            this.btnGetAll.TabStop = false;
            this.btnGetAll.Text = "Get";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new System.EventHandler(this.btnGetAll_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetAll.Location = new System.Drawing.Point(103, 3);
            this.btnSetAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(100, 34);
            this.btnSetAll.TabIndex = 1;
            this.btnSetAll.TabStop = false;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // grbBase
            // 
            this.grbBase.AutoSize = true;
            this.grbBase.Controls.Add(this.pnlBase1);
            this.grbBase.Controls.Add(this.pnlTxPower);
            this.grbBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBase.Location = new System.Drawing.Point(0, 0);
            this.grbBase.Name = "grbBase";
            this.grbBase.Size = new System.Drawing.Size(820, 94);
            this.grbBase.TabIndex = 0;
            this.grbBase.TabStop = false;
            this.grbBase.Text = "Basic Parameters Control";
            // 
            // grbVK
            // 
            this.grbVK.AutoSize = true;
            this.grbVK.Controls.Add(this.pnlCheckData);
            this.grbVK.Controls.Add(this.tagDataRead1);
            this.grbVK.Controls.Add(this.pnlVKOutEnabled);
            this.grbVK.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbVK.Location = new System.Drawing.Point(0, 94);
            this.grbVK.Name = "grbVK";
            this.grbVK.Size = new System.Drawing.Size(820, 314);
            this.grbVK.TabIndex = 1;
            this.grbVK.TabStop = false;
            this.grbVK.Text = "Visual Keyboard";
            // 
            // pnlCheckData
            // 
            this.pnlCheckData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCheckData.Controls.Add(this.chkIsWg34);
            this.pnlCheckData.Controls.Add(this.txtCheckData);
            this.pnlCheckData.Controls.Add(this.btnCheckData);
            this.pnlCheckData.Controls.Add(this.lblCheckData);
            this.pnlCheckData.Controls.Add(this.lblAttenCheckData);
            this.pnlCheckData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCheckData.Location = new System.Drawing.Point(3, 275);
            this.pnlCheckData.Name = "pnlCheckData";
            this.pnlCheckData.Size = new System.Drawing.Size(814, 36);
            this.pnlCheckData.TabIndex = 7;
            this.pnlCheckData.Visible = false;
            // 
            // chkIsWg34
            // 
            this.chkIsWg34.AutoSize = true;
            this.chkIsWg34.Location = new System.Drawing.Point(407, 8);
            this.chkIsWg34.Name = "chkIsWg34";
            this.chkIsWg34.Size = new System.Drawing.Size(76, 21);
            this.chkIsWg34.TabIndex = 2289;
            this.chkIsWg34.Text = "Is WG34";
            this.chkIsWg34.UseVisualStyleBackColor = true;
            // 
            // txtCheckData
            // 
            this.txtCheckData.Location = new System.Drawing.Point(115, 6);
            this.txtCheckData.Name = "txtCheckData";
            this.txtCheckData.Size = new System.Drawing.Size(220, 23);
            this.txtCheckData.TabIndex = 2288;
            // 
            // btnCheckData
            // 
            this.btnCheckData.Location = new System.Drawing.Point(341, 2);
            this.btnCheckData.Name = "btnCheckData";
            this.btnCheckData.Size = new System.Drawing.Size(60, 30);
            this.btnCheckData.TabIndex = 2287;
            this.btnCheckData.TabStop = false;
            this.btnCheckData.Text = "Check";
            this.btnCheckData.UseVisualStyleBackColor = true;
            this.btnCheckData.Click += new System.EventHandler(this.btnCheckData_Click);
            // 
            // lblCheckData
            // 
            this.lblCheckData.AutoSize = true;
            this.lblCheckData.Location = new System.Drawing.Point(12, 9);
            this.lblCheckData.Name = "lblCheckData";
            this.lblCheckData.Size = new System.Drawing.Size(93, 17);
            this.lblCheckData.TabIndex = 6;
            this.lblCheckData.Text = "Input Number:";
            // 
            // lblAttenCheckData
            // 
            this.lblAttenCheckData.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAttenCheckData.ForeColor = System.Drawing.Color.Gray;
            this.lblAttenCheckData.Location = new System.Drawing.Point(535, 0);
            this.lblAttenCheckData.Name = "lblAttenCheckData";
            this.lblAttenCheckData.Size = new System.Drawing.Size(277, 34);
            this.lblAttenCheckData.TabIndex = 5;
            this.lblAttenCheckData.Text = "Attend";
            this.lblAttenCheckData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tagDataRead1
            // 
            this.tagDataRead1.AutoSize = true;
            this.tagDataRead1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tagDataRead1.Location = new System.Drawing.Point(3, 55);
            this.tagDataRead1.Name = "tagDataRead1";
            this.tagDataRead1.Size = new System.Drawing.Size(814, 220);
            this.tagDataRead1.TabIndex = 1;
            // 
            // pnlVKOutEnabled
            // 
            this.pnlVKOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVKOutEnabled.Controls.Add(this.lblCheckTagValue);
            this.pnlVKOutEnabled.Controls.Add(this.cmbOutEnabled);
            this.pnlVKOutEnabled.Controls.Add(this.lblOutEnabled);
            this.pnlVKOutEnabled.Controls.Add(this.btnGetOutPut);
            this.pnlVKOutEnabled.Controls.Add(this.btnSetOutPut);
            this.pnlVKOutEnabled.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVKOutEnabled.Location = new System.Drawing.Point(3, 19);
            this.pnlVKOutEnabled.Name = "pnlVKOutEnabled";
            this.pnlVKOutEnabled.Size = new System.Drawing.Size(814, 36);
            this.pnlVKOutEnabled.TabIndex = 0;
            // 
            // lblCheckTagValue
            // 
            this.lblCheckTagValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCheckTagValue.ForeColor = System.Drawing.Color.Red;
            this.lblCheckTagValue.Location = new System.Drawing.Point(532, 0);
            this.lblCheckTagValue.Name = "lblCheckTagValue";
            this.lblCheckTagValue.Size = new System.Drawing.Size(280, 34);
            this.lblCheckTagValue.TabIndex = 0;
            this.lblCheckTagValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbOutEnabled
            // 
            this.cmbOutEnabled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutEnabled.FormattingEnabled = true;
            this.cmbOutEnabled.Items.AddRange(new object[] {
            "Disable",
            "Virtual Keyboard"});
            this.cmbOutEnabled.Location = new System.Drawing.Point(115, 5);
            this.cmbOutEnabled.Name = "cmbOutEnabled";
            this.cmbOutEnabled.Size = new System.Drawing.Size(220, 25);
            this.cmbOutEnabled.TabIndex = 2302;
            this.cmbOutEnabled.TabStop = false;
            this.cmbOutEnabled.SelectedIndexChanged += new System.EventHandler(this.cmbOutEnabled_SelectedIndexChanged);
            // 
            // lblOutEnabled
            // 
            this.lblOutEnabled.AutoSize = true;
            this.lblOutEnabled.Location = new System.Drawing.Point(12, 9);
            this.lblOutEnabled.Name = "lblOutEnabled";
            this.lblOutEnabled.Size = new System.Drawing.Size(83, 17);
            this.lblOutEnabled.TabIndex = 2301;
            this.lblOutEnabled.Text = "Out Enable:";
            // 
            // UcSimpleUsb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbVK);
            this.Controls.Add(this.grbBase);
            this.Controls.Add(this.pnlRegistry);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucMSimpleUsb";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlRegistry, 0);
            this.Controls.SetChildIndex(this.grbBase, 0);
            this.Controls.SetChildIndex(this.grbVK, 0);
            this.pnlBase1.ResumeLayout(false);
            this.pnlBase1.PerformLayout();
            this.pnlTxPower.ResumeLayout(false);
            this.pnlTxPower.PerformLayout();
            this.pnlRegistry.ResumeLayout(false);
            this.grbBase.ResumeLayout(false);
            this.grbVK.ResumeLayout(false);
            this.grbVK.PerformLayout();
            this.pnlCheckData.ResumeLayout(false);
            this.pnlCheckData.PerformLayout();
            this.pnlVKOutEnabled.ResumeLayout(false);
            this.pnlVKOutEnabled.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #region 变量声明

        private System.Windows.Forms.Panel pnlBase1;
        private System.Windows.Forms.Label lblCommSymbol;
        private System.Windows.Forms.Label lblComm;
        private System.Windows.Forms.ComboBox cmbComm;

        private System.Windows.Forms.Panel pnlTxPower;
        private System.Windows.Forms.Label lblTxPwrSymbol;
        private System.Windows.Forms.Button btnGetTxPower;
        private System.Windows.Forms.Button btnSetTxPower;
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Label lblTxPwr;

        private System.Windows.Forms.Button btnGetOutPut;
        private System.Windows.Forms.Button btnSetOutPut;

        private System.Windows.Forms.Panel pnlRegistry;
        private System.Windows.Forms.Button btnDefAll;
        private System.Windows.Forms.Button btnGetAll;
        private System.Windows.Forms.Button btnSetAll;

        private System.Windows.Forms.GroupBox grbBase;
        private System.Windows.Forms.Button btnDefTxPower;
        private System.Windows.Forms.GroupBox grbVK;
        private System.Windows.Forms.Panel pnlVKOutEnabled;
        private System.Windows.Forms.ComboBox cmbOutEnabled;
        private System.Windows.Forms.Label lblOutEnabled;
        private System.Windows.Forms.Label lblCheckTagValue;
        private SOLRINIX.Device.Reader.Controls.Controls.TagDataRead tagDataRead1;
        private System.Windows.Forms.Panel pnlCheckData;
        private System.Windows.Forms.TextBox txtCheckData;
        private System.Windows.Forms.Button btnCheckData;
        private System.Windows.Forms.Label lblCheckData;
        private System.Windows.Forms.Label lblAttenCheckData;
        private System.Windows.Forms.CheckBox chkIsWg34;

        #endregion
    }
}
