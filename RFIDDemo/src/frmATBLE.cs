/*
 * A form for a reader's AT pass-through feature: it sets the pass-through options, sends raw data,
 * and shows the device's replies. The constructor subscribes RxRspParsed to
 * ADCommand.ADRcp.RxRspParsed. That handler moves each parsed packet onto the UI thread, where
 * ParseRsp decodes RSP_CUSTOM_AT payloads as gb2312 text and appends them to rtxtRes. Both buttons
 * build a payload with ByteBuilder and send it through BuildCmdPacketByte and SendBytePkt,
 * expecting RSP_CUSTOM_AT back. Dispose removes the subscription.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;

namespace Valsanex
{
    public class frmATBLE : BaseForm
    {
        private Panel pnlCustomAT4G;
        private Button btnATTran;
        private NumericUpDown nudATDelay;
        private ComboBox cmbATPort;
        private Label lblATPort;
        private ComboBox cmbATTran;
        private Panel panel3;
        private Panel panel2;
        private Button btnATTranData;
        private RichTextBox rtxtRes;
        private CheckBox chkCR;
        private TextBox txtATTranData;
        private CheckBox chkHex;

        bool ReceiveFlag = false;
        /// <summary>
        /// Holds the last reply text, with its CR LF pairs still in place.
        /// </summary>
        String receiveData = "";

        private System.ComponentModel.IContainer components = null;

        public frmATBLE()
        {
            InitializeComponent();
            // Starts on UART0 with pass-through "1-Enabled". These indices are sent as raw bytes,
            // so the order of the items defines the protocol values.
            cmbATPort.SelectedIndex = 0;
            cmbATTran.SelectedIndex = 1;
            ADCommand.ADRcp.RxRspParsed += RxRspParsed;
            AuxiliaryClass.FormBase.AddNew(this);
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Reader events can still arrive after the form is disposed, so they are dropped.
            if (IsDisposed)
                return;

            if (!InvokeRequired)
            {
                ParseRsp(e.Protocol);
            }
            else
            {
                // Invoke waits for ParseRsp to finish on the UI thread. Exceptions are caught and
                // written to the console only on this branch.
                Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ParseRsp(e.Protocol);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                })); //匿名委托 主线程回调
            }
        }

        public void ParseRsp(ProtocolPacket Data)
        {
            int pos = 0;
            int msgLen = Data.Length;
            switch (Data.Code)
            {
                case (byte)RES_MESSAGE_ID.RSP_CUSTOM_AT:
                    if (Data.Length > 0)
                    {
                        ReceiveFlag = false;
                        String str = System.Text.Encoding.GetEncoding("gb2312").GetString(Data.Payload, 0, Data.Length);
                        receiveData = str;
                        // Only whole CR LF pairs are stripped for display. A lone CR or LF stays
                        // in the text.
                        str = str.Replace("\r\n", "");
                        ConvertControl.AppendTrace(str, Color.Black, ref rtxtRes);
                    }
                    break;
            }
        }

        private void btnATTran_Click(object sender, EventArgs e)
        {
            ByteBuilder bytesBuilder = new ByteBuilder();

            // The payload is three bytes: enable, port, delay. For example, Enabled, UART2 and a
            // delay of 1 give {1, 2, 1}. The delay fits one byte because nudATDelay caps it at
            // 255.
            bytesBuilder.Append((byte)cmbATTran.SelectedIndex);
            bytesBuilder.Append((byte)cmbATPort.SelectedIndex);
            bytesBuilder.Append((byte)nudATDelay.Value);

            if (!(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)REQ_MESSAGE_ID.REQ_CUSTOM_AT_TRAN, (byte)RES_MESSAGE_ID.RSP_CUSTOM_AT, bytesBuilder.GetByteArray()))))
            {

            }
        }

        private void btnATTranData_Click(object sender, EventArgs e)
        {
            ByteBuilder bytesBuilder = new ByteBuilder();

            if (chkHex.Checked)
            {
                // In hex mode the text is converted directly, and chkCR has no effect.
                bytesBuilder.Append(ConvertData.HexStringToByteArray(txtATTranData.Text));
            }
            else
            {
                bytesBuilder.Append(Encoding.ASCII.GetBytes(txtATTranData.Text));
                // Appends the platform newline, which is CR LF on Windows.
                if (chkCR.Checked)
                    bytesBuilder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }

            if (!(ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte((byte)REQ_MESSAGE_ID.REQ_CUSTOM_AT_TRAN_DATA, (byte)RES_MESSAGE_ID.RSP_CUSTOM_AT, bytesBuilder.GetByteArray()))))
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the shared reader from calling into this disposed form.
            if (disposing)
                ADCommand.DelRxRspParsed(RxRspParsed);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmATBLE));
            this.pnlCustomAT4G = new Panel();
            this.cmbATTran = new ComboBox();
            this.nudATDelay = new NumericUpDown();
            this.cmbATPort = new ComboBox();
            this.lblATPort = new Label();
            this.btnATTran = new Button();
            this.panel3 = new Panel();
            this.chkHex = new CheckBox();
            this.chkCR = new CheckBox();
            this.txtATTranData = new TextBox();
            this.panel2 = new Panel();
            this.btnATTranData = new Button();
            this.rtxtRes = new RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.pnlCustomAT4G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATDelay)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.panel3);
            this.pnlDrawing.Controls.Add(this.rtxtRes);
            this.pnlDrawing.Controls.Add(this.pnlCustomAT4G);
            this.pnlDrawing.Font = new Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new Size(800, 422);
            // 
            // pnlCustomAT4G
            // 
            this.pnlCustomAT4G.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCustomAT4G.Controls.Add(this.cmbATTran);
            this.pnlCustomAT4G.Controls.Add(this.nudATDelay);
            this.pnlCustomAT4G.Controls.Add(this.cmbATPort);
            this.pnlCustomAT4G.Controls.Add(this.lblATPort);
            this.pnlCustomAT4G.Controls.Add(this.btnATTran);
            this.pnlCustomAT4G.Dock = DockStyle.Top;
            this.pnlCustomAT4G.Location = new Point(0, 0);
            this.pnlCustomAT4G.Name = "pnlCustomAT4G";
            this.pnlCustomAT4G.Size = new Size(798, 32);
            this.pnlCustomAT4G.TabIndex = 1;
            // 
            // cmbATTran
            // 
            this.cmbATTran.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbATTran.FormattingEnabled = true;
            this.cmbATTran.Items.AddRange(new object[] {
            "0-DisEnabled",
            "1-Enabled"});
            this.cmbATTran.Location = new Point(220, 3);
            this.cmbATTran.Margin = new Padding(3, 4, 3, 4);
            this.cmbATTran.Name = "cmbATTran";
            this.cmbATTran.Size = new Size(96, 25);
            this.cmbATTran.TabIndex = 150;
            // 
            // nudATDelay
            // 
            this.nudATDelay.Location = new Point(322, 4);
            this.nudATDelay.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudATDelay.Name = "nudATDelay";
            this.nudATDelay.Size = new Size(75, 23);
            this.nudATDelay.TabIndex = 149;
            this.nudATDelay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cmbATPort
            // 
            this.cmbATPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbATPort.FormattingEnabled = true;
            this.cmbATPort.Items.AddRange(new object[] {
            "UART0",
            "UART1",
            "UART2"});
            this.cmbATPort.Location = new Point(118, 3);
            this.cmbATPort.Margin = new Padding(3, 4, 3, 4);
            this.cmbATPort.Name = "cmbATPort";
            this.cmbATPort.Size = new Size(96, 25);
            this.cmbATPort.TabIndex = 148;
            // 
            // lblATPort
            // 
            this.lblATPort.AutoSize = true;
            this.lblATPort.Location = new Point(10, 7);
            this.lblATPort.Name = "lblATPort";
            this.lblATPort.Size = new Size(61, 17);
            this.lblATPort.TabIndex = 147;
            this.lblATPort.Text = "TranPort:";
            // 
            // btnATTran
            // 
            this.btnATTran.Location = new Point(552, 0);
            this.btnATTran.Name = "btnATTran";
            this.btnATTran.Size = new Size(58, 30);
            this.btnATTran.TabIndex = 1;
            this.btnATTran.TabStop = false;
            this.btnATTran.Text = "Set";
            this.btnATTran.UseVisualStyleBackColor = true;
            this.btnATTran.Click += new EventHandler(this.btnATTran_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chkHex);
            this.panel3.Controls.Add(this.chkCR);
            this.panel3.Controls.Add(this.txtATTranData);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(482, 388);
            this.panel3.TabIndex = 2;
            // 
            // chkHex
            // 
            this.chkHex.AutoSize = true;
            this.chkHex.Location = new Point(407, 44);
            this.chkHex.Name = "chkHex";
            this.chkHex.Size = new Size(49, 21);
            this.chkHex.TabIndex = 6;
            this.chkHex.Text = "Hex";
            this.chkHex.UseVisualStyleBackColor = true;
            // 
            // chkCR
            // 
            this.chkCR.AutoSize = true;
            this.chkCR.Checked = true;
            this.chkCR.CheckState = CheckState.Checked;
            this.chkCR.Location = new Point(358, 44);
            this.chkCR.Name = "chkCR";
            this.chkCR.Size = new Size(43, 21);
            this.chkCR.TabIndex = 5;
            this.chkCR.Text = "CR";
            this.chkCR.UseVisualStyleBackColor = true;
            // 
            // txtATTranData
            // 
            this.txtATTranData.Location = new Point(13, 42);
            this.txtATTranData.Name = "txtATTranData";
            this.txtATTranData.Size = new Size(339, 23);
            this.txtATTranData.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnATTranData);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(480, 36);
            this.panel2.TabIndex = 3;
            // 
            // btnATTranData
            // 
            this.btnATTranData.Location = new Point(9, 2);
            this.btnATTranData.Name = "btnATTranData";
            this.btnATTranData.Size = new Size(74, 30);
            this.btnATTranData.TabIndex = 2;
            this.btnATTranData.TabStop = false;
            this.btnATTranData.Text = "TranData";
            this.btnATTranData.UseVisualStyleBackColor = true;
            this.btnATTranData.Click += new EventHandler(this.btnATTranData_Click);
            // 
            // rtxtRes
            // 
            this.rtxtRes.Dock = DockStyle.Right;
            this.rtxtRes.Location = new Point(482, 32);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.Size = new Size(316, 388);
            this.rtxtRes.TabIndex = 146;
            this.rtxtRes.Text = "";
            // 
            // frmATBLE
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(800, 450);
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "frmATBLE";
            this.Text = "AT_BLE";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlCustomAT4G.ResumeLayout(false);
            this.pnlCustomAT4G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATDelay)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
