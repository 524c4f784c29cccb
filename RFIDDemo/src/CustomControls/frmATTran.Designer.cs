namespace Valsanex.CustomControls
{
    partial class frmATTran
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmATTran));
            this.pnlCustomAT4G = new System.Windows.Forms.Panel();
            this.cmbTransPort2 = new System.Windows.Forms.ComboBox();
            this.cmbIsPacket = new System.Windows.Forms.ComboBox();
            this.cmbIsTrans = new System.Windows.Forms.ComboBox();
            this.nudStayTime = new System.Windows.Forms.NumericUpDown();
            this.cmbTransPort = new System.Windows.Forms.ComboBox();
            this.lblATPort = new System.Windows.Forms.Label();
            this.btnATTran = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtSendData4 = new System.Windows.Forms.TextBox();
            this.chkCR4 = new System.Windows.Forms.CheckBox();
            this.chkHex4 = new System.Windows.Forms.CheckBox();
            this.btnSend4 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtSendData3 = new System.Windows.Forms.TextBox();
            this.chkCR3 = new System.Windows.Forms.CheckBox();
            this.chkHex3 = new System.Windows.Forms.CheckBox();
            this.btnSend3 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtSendData2 = new System.Windows.Forms.TextBox();
            this.chkCR2 = new System.Windows.Forms.CheckBox();
            this.chkHex2 = new System.Windows.Forms.CheckBox();
            this.btnSend2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSendData1 = new System.Windows.Forms.TextBox();
            this.chkCR1 = new System.Windows.Forms.CheckBox();
            this.chkHex1 = new System.Windows.Forms.CheckBox();
            this.btnSend1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSendData0 = new System.Windows.Forms.TextBox();
            this.chkCR0 = new System.Windows.Forms.CheckBox();
            this.chkHex0 = new System.Windows.Forms.CheckBox();
            this.btnSend0 = new System.Windows.Forms.Button();
            this.rtxtRes = new System.Windows.Forms.RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.pnlCustomAT4G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStayTime)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(602, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.panel3);
            this.pnlDrawing.Controls.Add(this.rtxtRes);
            this.pnlDrawing.Controls.Add(this.pnlCustomAT4G);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(602, 632);
            // 
            // pnlCustomAT4G
            // 
            this.pnlCustomAT4G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustomAT4G.Controls.Add(this.cmbTransPort2);
            this.pnlCustomAT4G.Controls.Add(this.cmbIsPacket);
            this.pnlCustomAT4G.Controls.Add(this.cmbIsTrans);
            this.pnlCustomAT4G.Controls.Add(this.nudStayTime);
            this.pnlCustomAT4G.Controls.Add(this.cmbTransPort);
            this.pnlCustomAT4G.Controls.Add(this.lblATPort);
            this.pnlCustomAT4G.Controls.Add(this.btnATTran);
            this.pnlCustomAT4G.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomAT4G.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomAT4G.Name = "pnlCustomAT4G";
            this.pnlCustomAT4G.Size = new System.Drawing.Size(600, 62);
            this.pnlCustomAT4G.TabIndex = 1;
            // 
            // cmbTransPort2
            // 
            this.cmbTransPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransPort2.Enabled = false;
            this.cmbTransPort2.FormattingEnabled = true;
            this.cmbTransPort2.Items.AddRange(new object[] {
            "UART_RS485",
            "UART_RS232",
            "USBD_HID",
            "USBD_CDC",
            "BLE_TRAN",
            "NET",
            "UART_READER"});
            this.cmbTransPort2.Location = new System.Drawing.Point(220, 31);
            this.cmbTransPort2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTransPort2.Name = "cmbTransPort2";
            this.cmbTransPort2.Size = new System.Drawing.Size(96, 25);
            this.cmbTransPort2.TabIndex = 154;
            // 
            // cmbIsPacket
            // 
            this.cmbIsPacket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsPacket.FormattingEnabled = true;
            this.cmbIsPacket.Items.AddRange(new object[] {
            "0-Packet",
            "1-Trans"});
            this.cmbIsPacket.Location = new System.Drawing.Point(118, 31);
            this.cmbIsPacket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbIsPacket.Name = "cmbIsPacket";
            this.cmbIsPacket.Size = new System.Drawing.Size(96, 25);
            this.cmbIsPacket.TabIndex = 153;
            this.cmbIsPacket.SelectedIndexChanged += new System.EventHandler(this.cmbIsPacket_SelectedIndexChanged);
            // 
            // cmbIsTrans
            // 
            this.cmbIsTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsTrans.FormattingEnabled = true;
            this.cmbIsTrans.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.cmbIsTrans.Location = new System.Drawing.Point(118, 2);
            this.cmbIsTrans.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbIsTrans.Name = "cmbIsTrans";
            this.cmbIsTrans.Size = new System.Drawing.Size(96, 25);
            this.cmbIsTrans.TabIndex = 150;
            // 
            // nudStayTime
            // 
            this.nudStayTime.Location = new System.Drawing.Point(322, 4);
            this.nudStayTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudStayTime.Name = "nudStayTime";
            this.nudStayTime.Size = new System.Drawing.Size(60, 23);
            this.nudStayTime.TabIndex = 149;
            this.nudStayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStayTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbTransPort
            // 
            this.cmbTransPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransPort.FormattingEnabled = true;
            this.cmbTransPort.Items.AddRange(new object[] {
            "UART_RS485",
            "UART_RS232",
            "USBD_HID",
            "USBD_CDC",
            "BLE_TRAN",
            "NET",
            "UART_READER"});
            this.cmbTransPort.Location = new System.Drawing.Point(220, 2);
            this.cmbTransPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTransPort.Name = "cmbTransPort";
            this.cmbTransPort.Size = new System.Drawing.Size(96, 25);
            this.cmbTransPort.TabIndex = 148;
            // 
            // lblATPort
            // 
            this.lblATPort.AutoSize = true;
            this.lblATPort.Location = new System.Drawing.Point(10, 7);
            this.lblATPort.Name = "lblATPort";
            this.lblATPort.Size = new System.Drawing.Size(61, 17);
            this.lblATPort.TabIndex = 147;
            this.lblATPort.Text = "TranPort:";
            // 
            // btnATTran
            // 
            this.btnATTran.Location = new System.Drawing.Point(539, 4);
            this.btnATTran.Name = "btnATTran";
            this.btnATTran.Size = new System.Drawing.Size(58, 51);
            this.btnATTran.TabIndex = 1;
            this.btnATTran.TabStop = false;
            this.btnATTran.Text = "Set";
            this.btnATTran.UseVisualStyleBackColor = true;
            this.btnATTran.Click += new System.EventHandler(this.btnATTran_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 62);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 180);
            this.panel3.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.txtSendData4);
            this.panel6.Controls.Add(this.chkCR4);
            this.panel6.Controls.Add(this.chkHex4);
            this.panel6.Controls.Add(this.btnSend4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 144);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(598, 36);
            this.panel6.TabIndex = 7;
            // 
            // txtSendData4
            // 
            this.txtSendData4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData4.Location = new System.Drawing.Point(0, 0);
            this.txtSendData4.Multiline = true;
            this.txtSendData4.Name = "txtSendData4";
            this.txtSendData4.Size = new System.Drawing.Size(446, 34);
            this.txtSendData4.TabIndex = 4;
            this.txtSendData4.Text = "55504752414445204E4554204649524D5741524500";
            // 
            // chkCR4
            // 
            this.chkCR4.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCR4.Location = new System.Drawing.Point(446, 0);
            this.chkCR4.Name = "chkCR4";
            this.chkCR4.Size = new System.Drawing.Size(43, 34);
            this.chkCR4.TabIndex = 5;
            this.chkCR4.Text = "CR";
            this.chkCR4.UseVisualStyleBackColor = true;
            // 
            // chkHex4
            // 
            this.chkHex4.Checked = true;
            this.chkHex4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHex4.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkHex4.Location = new System.Drawing.Point(489, 0);
            this.chkHex4.Name = "chkHex4";
            this.chkHex4.Size = new System.Drawing.Size(49, 34);
            this.chkHex4.TabIndex = 6;
            this.chkHex4.Text = "Hex";
            this.chkHex4.UseVisualStyleBackColor = true;
            // 
            // btnSend4
            // 
            this.btnSend4.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend4.Location = new System.Drawing.Point(538, 0);
            this.btnSend4.Name = "btnSend4";
            this.btnSend4.Size = new System.Drawing.Size(58, 34);
            this.btnSend4.TabIndex = 2;
            this.btnSend4.TabStop = false;
            this.btnSend4.Text = "Send";
            this.btnSend4.UseVisualStyleBackColor = true;
            this.btnSend4.Click += new System.EventHandler(this.btnSend4_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txtSendData3);
            this.panel5.Controls.Add(this.chkCR3);
            this.panel5.Controls.Add(this.chkHex3);
            this.panel5.Controls.Add(this.btnSend3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 108);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(598, 36);
            this.panel5.TabIndex = 6;
            // 
            // txtSendData3
            // 
            this.txtSendData3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData3.Location = new System.Drawing.Point(0, 0);
            this.txtSendData3.Multiline = true;
            this.txtSendData3.Name = "txtSendData3";
            this.txtSendData3.Size = new System.Drawing.Size(446, 34);
            this.txtSendData3.TabIndex = 4;
            this.txtSendData3.Text = "EXITTRANS";
            // 
            // chkCR3
            // 
            this.chkCR3.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCR3.Location = new System.Drawing.Point(446, 0);
            this.chkCR3.Name = "chkCR3";
            this.chkCR3.Size = new System.Drawing.Size(43, 34);
            this.chkCR3.TabIndex = 5;
            this.chkCR3.Text = "CR";
            this.chkCR3.UseVisualStyleBackColor = true;
            // 
            // chkHex3
            // 
            this.chkHex3.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkHex3.Location = new System.Drawing.Point(489, 0);
            this.chkHex3.Name = "chkHex3";
            this.chkHex3.Size = new System.Drawing.Size(49, 34);
            this.chkHex3.TabIndex = 6;
            this.chkHex3.Text = "Hex";
            this.chkHex3.UseVisualStyleBackColor = true;
            // 
            // btnSend3
            // 
            this.btnSend3.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend3.Location = new System.Drawing.Point(538, 0);
            this.btnSend3.Name = "btnSend3";
            this.btnSend3.Size = new System.Drawing.Size(58, 34);
            this.btnSend3.TabIndex = 2;
            this.btnSend3.TabStop = false;
            this.btnSend3.Text = "Send";
            this.btnSend3.UseVisualStyleBackColor = true;
            this.btnSend3.Click += new System.EventHandler(this.btnSend3_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtSendData2);
            this.panel4.Controls.Add(this.chkCR2);
            this.panel4.Controls.Add(this.chkHex2);
            this.panel4.Controls.Add(this.btnSend2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(598, 36);
            this.panel4.TabIndex = 5;
            // 
            // txtSendData2
            // 
            this.txtSendData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData2.Location = new System.Drawing.Point(0, 0);
            this.txtSendData2.Multiline = true;
            this.txtSendData2.Name = "txtSendData2";
            this.txtSendData2.Size = new System.Drawing.Size(446, 34);
            this.txtSendData2.TabIndex = 4;
            this.txtSendData2.Text = "57AB5E";
            // 
            // chkCR2
            // 
            this.chkCR2.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCR2.Location = new System.Drawing.Point(446, 0);
            this.chkCR2.Name = "chkCR2";
            this.chkCR2.Size = new System.Drawing.Size(43, 34);
            this.chkCR2.TabIndex = 5;
            this.chkCR2.Text = "CR";
            this.chkCR2.UseVisualStyleBackColor = true;
            // 
            // chkHex2
            // 
            this.chkHex2.Checked = true;
            this.chkHex2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHex2.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkHex2.Location = new System.Drawing.Point(489, 0);
            this.chkHex2.Name = "chkHex2";
            this.chkHex2.Size = new System.Drawing.Size(49, 34);
            this.chkHex2.TabIndex = 6;
            this.chkHex2.Text = "Hex";
            this.chkHex2.UseVisualStyleBackColor = true;
            // 
            // btnSend2
            // 
            this.btnSend2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend2.Location = new System.Drawing.Point(538, 0);
            this.btnSend2.Name = "btnSend2";
            this.btnSend2.Size = new System.Drawing.Size(58, 34);
            this.btnSend2.TabIndex = 2;
            this.btnSend2.TabStop = false;
            this.btnSend2.Text = "Send";
            this.btnSend2.UseVisualStyleBackColor = true;
            this.btnSend2.Click += new System.EventHandler(this.btnSend2_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtSendData1);
            this.panel1.Controls.Add(this.chkCR1);
            this.panel1.Controls.Add(this.chkHex1);
            this.panel1.Controls.Add(this.btnSend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(598, 36);
            this.panel1.TabIndex = 4;
            // 
            // txtSendData1
            // 
            this.txtSendData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData1.Location = new System.Drawing.Point(0, 0);
            this.txtSendData1.Multiline = true;
            this.txtSendData1.Name = "txtSendData1";
            this.txtSendData1.Size = new System.Drawing.Size(446, 34);
            this.txtSendData1.TabIndex = 4;
            this.txtSendData1.Text = "A5";
            // 
            // chkCR1
            // 
            this.chkCR1.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCR1.Location = new System.Drawing.Point(446, 0);
            this.chkCR1.Name = "chkCR1";
            this.chkCR1.Size = new System.Drawing.Size(43, 34);
            this.chkCR1.TabIndex = 5;
            this.chkCR1.Text = "CR";
            this.chkCR1.UseVisualStyleBackColor = true;
            // 
            // chkHex1
            // 
            this.chkHex1.Checked = true;
            this.chkHex1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHex1.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkHex1.Location = new System.Drawing.Point(489, 0);
            this.chkHex1.Name = "chkHex1";
            this.chkHex1.Size = new System.Drawing.Size(49, 34);
            this.chkHex1.TabIndex = 6;
            this.chkHex1.Text = "Hex";
            this.chkHex1.UseVisualStyleBackColor = true;
            // 
            // btnSend1
            // 
            this.btnSend1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend1.Location = new System.Drawing.Point(538, 0);
            this.btnSend1.Name = "btnSend1";
            this.btnSend1.Size = new System.Drawing.Size(58, 34);
            this.btnSend1.TabIndex = 2;
            this.btnSend1.TabStop = false;
            this.btnSend1.Text = "Send";
            this.btnSend1.UseVisualStyleBackColor = true;
            this.btnSend1.Click += new System.EventHandler(this.btnSend1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtSendData0);
            this.panel2.Controls.Add(this.chkCR0);
            this.panel2.Controls.Add(this.chkHex0);
            this.panel2.Controls.Add(this.btnSend0);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(598, 36);
            this.panel2.TabIndex = 3;
            // 
            // txtSendData0
            // 
            this.txtSendData0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendData0.Location = new System.Drawing.Point(0, 0);
            this.txtSendData0.Multiline = true;
            this.txtSendData0.Name = "txtSendData0";
            this.txtSendData0.Size = new System.Drawing.Size(446, 34);
            this.txtSendData0.TabIndex = 4;
            this.txtSendData0.Text = "55AA5A";
            // 
            // chkCR0
            // 
            this.chkCR0.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCR0.Location = new System.Drawing.Point(446, 0);
            this.chkCR0.Name = "chkCR0";
            this.chkCR0.Size = new System.Drawing.Size(43, 34);
            this.chkCR0.TabIndex = 5;
            this.chkCR0.Text = "CR";
            this.chkCR0.UseVisualStyleBackColor = true;
            // 
            // chkHex0
            // 
            this.chkHex0.Checked = true;
            this.chkHex0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHex0.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkHex0.Location = new System.Drawing.Point(489, 0);
            this.chkHex0.Name = "chkHex0";
            this.chkHex0.Size = new System.Drawing.Size(49, 34);
            this.chkHex0.TabIndex = 6;
            this.chkHex0.Text = "Hex";
            this.chkHex0.UseVisualStyleBackColor = true;
            // 
            // btnSend0
            // 
            this.btnSend0.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSend0.Location = new System.Drawing.Point(538, 0);
            this.btnSend0.Name = "btnSend0";
            this.btnSend0.Size = new System.Drawing.Size(58, 34);
            this.btnSend0.TabIndex = 2;
            this.btnSend0.TabStop = false;
            this.btnSend0.Text = "Send";
            this.btnSend0.UseVisualStyleBackColor = true;
            this.btnSend0.Click += new System.EventHandler(this.btnSend0_Click);
            // 
            // rtxtRes
            // 
            this.rtxtRes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtxtRes.Location = new System.Drawing.Point(0, 242);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.Size = new System.Drawing.Size(600, 388);
            this.rtxtRes.TabIndex = 146;
            this.rtxtRes.Text = "";
            // 
            // frmATTran
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(602, 660);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmATTran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AT TRANS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmATTran_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlCustomAT4G.ResumeLayout(false);
            this.pnlCustomAT4G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStayTime)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCustomAT4G;
        private System.Windows.Forms.Button btnATTran;
        private System.Windows.Forms.NumericUpDown nudStayTime;
        private System.Windows.Forms.ComboBox cmbTransPort;
        private System.Windows.Forms.Label lblATPort;
        private System.Windows.Forms.ComboBox cmbIsTrans;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSend0;
        private System.Windows.Forms.CheckBox chkCR0;
        private System.Windows.Forms.TextBox txtSendData0;
        private System.Windows.Forms.CheckBox chkHex0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSendData1;
        private System.Windows.Forms.CheckBox chkCR1;
        private System.Windows.Forms.CheckBox chkHex1;
        private System.Windows.Forms.Button btnSend1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtSendData4;
        private System.Windows.Forms.CheckBox chkCR4;
        private System.Windows.Forms.CheckBox chkHex4;
        private System.Windows.Forms.Button btnSend4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtSendData3;
        private System.Windows.Forms.CheckBox chkCR3;
        private System.Windows.Forms.CheckBox chkHex3;
        private System.Windows.Forms.Button btnSend3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtSendData2;
        private System.Windows.Forms.CheckBox chkCR2;
        private System.Windows.Forms.CheckBox chkHex2;
        private System.Windows.Forms.Button btnSend2;
        private System.Windows.Forms.RichTextBox rtxtRes;
        private System.Windows.Forms.ComboBox cmbTransPort2;
        private System.Windows.Forms.ComboBox cmbIsPacket;
    }
}
