/*
 * A debug form that sends hand-built command packets to a reader through ADCommand and shows the
 * parsed reply. Commands come from hex text boxes, from a list loaded from a file beside the
 * executable, or from fixed byte sequences, and each one is built by
 * ADCommand.ADRcp.BuildCmdPacketByte. Replies arrive through the RxRspParsed event hooked in
 * ControlLoad, are moved onto the UI thread, and are written by ParseRsp into three text boxes.
 * The constructor closes the form when ADCommand.IsConnectSio is false.
 */
namespace Valsanex.LocalControls.Adpat
{
    using SOLRINIX.Bases;
    using SOLRINIX.Bases.Controls;
    using SOLRINIX.Device.Reader;
    using SOLRINIX.Initializer;
    using Valsanex.AuxiliaryClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class frmDebug : BaseForm
    {
        private System.Windows.Forms.GroupBox grbTest;
        private System.Windows.Forms.Button btnInitCmd;
        private System.Windows.Forms.Button btnCmdSend;
        private System.Windows.Forms.ComboBox cmbCmd;
        private System.Windows.Forms.Label lblCommand;
        private System.Windows.Forms.Button btnUpdateLDFirmware;
        private System.Windows.Forms.Button btnUpdateUsbFirmware;
        private System.Windows.Forms.Button btnCommandTest2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button btnCommandTest;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRecv;
        private System.Windows.Forms.TextBox txtRecvCid;
        private System.Windows.Forms.TextBox txtRecvRtn;
        private System.ComponentModel.IContainer components = null;

        public frmDebug()
        {
            this.InitializeComponent();
            if (!ADCommand.IsConnectSio)
            {
                base.Close();
            }
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // The handler stays attached for the life of the form, so RxRspParsed checks
            // IsDisposed before touching any control.
            ADCommand.ADRcp.RxRspParsed += new ProtocolEventHandler(this.RxRspParsed);
            FormBase.AddNew(this);
            base.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills cmbCmd from mm_cmd.ads, read as GB2312 text. If anything throws, such as a missing
        /// file, the whole command row is hidden, including the InitCmd button, so loading cannot
        /// be retried from this form. The reader is closed after either outcome.
        /// </summary>
        private void InitCmdSend()
        {
            StreamReader textReader = null;
            try
            {
                textReader = new StreamReader(System.Windows.Forms.Application.StartupPath + "/mm_cmd.ads", Encoding.GetEncoding("gb2312"));
                if (textReader != null)
                {
                    ConvertControl.Append(textReader, ref this.cmbCmd);
                }
            }
            catch
            {
                this.lblCommand.Visible = this.cmbCmd.Visible = this.btnCmdSend.Visible = this.btnInitCmd.Visible = false;
            }
            if (textReader != null)
            {
                textReader.Close();
            }
        }

        public override void ChangeLanguage()
        {
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }

        /// <summary>
        /// Code is shown as two-digit hex, so 5 becomes "05". Type is masked with 0x7f to drop its
        /// top bit, so 0x85 is shown as "05". Only the first Length bytes of Payload are shown.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            try
            {
                this.txtRecvCid.Text = Convert.ToString(Data.Code, 0x10).PadLeft(2, '0');
                this.txtRecvRtn.Text = Convert.ToString(Data.Type & 0x7f, 0x10).PadLeft(2, '0');
                this.txtRecv.Text = ConvertData.ByteArrayToHexString(Data.Payload, 0, (int)Data.Length);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.ToString());
            }
        }

        /// <summary>
        /// The entry "01, 0A0B" sends 0x01 as the first argument, with 0xed as the second and
        /// payload {0x0A, 0x0B}. cmbCmd is a drop-down list, so its text is empty when nothing is
        /// selected. Split then yields one element, and strArray[1] throws into the empty catch, so
        /// nothing is sent.
        /// </summary>
        private void btnCmdSend_Click(object sender, EventArgs e)
        {
            try
            {
                string[] strArray = this.cmbCmd.Text.Split(new char[] { ',' });
                byte cMD_NO = ConvertData.HexStringToByteArray(strArray[0].Trim())[0];
                byte[] buffer = ConvertData.HexStringToByteArray(strArray[1].Trim());
                ProtocolPacket pkt = ADCommand.ADRcp.BuildCmdPacketByte(cMD_NO, 0xed, buffer);
                ADCommand.ADRcp.SendBytePkt(pkt);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Action byte goes in the first argument and the Code byte in the second, the same
        /// position btnCmdSend fills with 0xed. Only the first byte of each box is used. Parse
        /// errors are not caught here.
        /// </summary>
        private void btnCommandTest_Click(object sender, EventArgs e)
        {
            byte[] buffer = ConvertData.HexStringToByteArray(this.txtCode.Text);
            byte[] buffer2 = ConvertData.HexStringToByteArray(this.txtAction.Text);
            byte[] payload = ConvertData.HexStringToByteArray(this.txtData.Text);
            ProtocolPacket pkt = ADCommand.ADRcp.BuildCmdPacketByte(buffer2[0], buffer[0], payload);
            ADCommand.ADRcp.SendBytePkt(pkt);
        }

        private void btnCommandTest2_Click(object sender, EventArgs e)
        {
            // Writes straight to ADSio instead of using SendBytePkt. It sends one packet with
            // payload 55 AA AA 55, then 20 empty ones, then one with first argument 0xa2, all with
            // 0xb1 as the second. The 21 pauses of 30 ms block for about 630 ms, and DoEvents lets
            // queued UI work, including Invoke calls from RxRspParsed, run in between.
            ADCommand.ADSio.Send(ADCommand.ADRcp.BuildCmdPacketByte(0, 0xb1, new byte[] { 0x55, 170, 170, 0x55 }));
            System.Windows.Forms.Application.DoEvents();
            Thread.Sleep(30);
            for (int i = 0; i < 20; i++)
            {
                ADCommand.ADSio.Send(ADCommand.ADRcp.BuildCmdPacketByte(0, 0xb1, null));
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(30);
            }
            ADCommand.ADSio.Send(ADCommand.ADRcp.BuildCmdPacketByte(0xa2, 0xb1, null));
        }

        private void btnInitCmd_Click(object sender, EventArgs e)
        {
            this.InitCmdSend();
        }

        private void btnUpdateLDFirmware_Click(object sender, EventArgs e)
        {
            // Fixed packet: first argument 0x00, second 0xb2, payload 55 AA AA 55 81. The USB
            // variant below differs only in the last payload byte, 0x82.
            byte[] buffer = ConvertData.HexStringToByteArray("b2");
            byte[] buffer2 = ConvertData.HexStringToByteArray("00");
            byte[] payload = ConvertData.HexStringToByteArray("55aaaa5581");
            ProtocolPacket pkt = ADCommand.ADRcp.BuildCmdPacketByte(buffer2[0], buffer[0], payload);
            ADCommand.ADRcp.SendBytePkt(pkt);
        }

        private void btnUpdateUsbFirmware_Click(object sender, EventArgs e)
        {
            byte[] buffer = ConvertData.HexStringToByteArray("b2");
            byte[] buffer2 = ConvertData.HexStringToByteArray("00");
            byte[] payload = ConvertData.HexStringToByteArray("55aaaa5582");
            ProtocolPacket pkt = ADCommand.ADRcp.BuildCmdPacketByte(buffer2[0], buffer[0], payload);
            ADCommand.ADRcp.SendBytePkt(pkt);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDebug));
            this.grbTest = new System.Windows.Forms.GroupBox();
            this.btnInitCmd = new System.Windows.Forms.Button();
            this.btnCmdSend = new System.Windows.Forms.Button();
            this.cmbCmd = new System.Windows.Forms.ComboBox();
            this.lblCommand = new System.Windows.Forms.Label();
            this.btnUpdateLDFirmware = new System.Windows.Forms.Button();
            this.btnUpdateUsbFirmware = new System.Windows.Forms.Button();
            this.btnCommandTest2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnCommandTest = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRecv = new System.Windows.Forms.TextBox();
            this.txtRecvCid = new System.Windows.Forms.TextBox();
            this.txtRecvRtn = new System.Windows.Forms.TextBox();
            this.pnlDrawing.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.SuspendLayout();
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            this.pnlDrawing.Controls.Add(this.grbTest);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 422);
            this.grbTest.Controls.Add(this.txtRecvRtn);
            this.grbTest.Controls.Add(this.txtRecvCid);
            this.grbTest.Controls.Add(this.label4);
            this.grbTest.Controls.Add(this.txtRecv);
            this.grbTest.Controls.Add(this.btnInitCmd);
            this.grbTest.Controls.Add(this.btnCmdSend);
            this.grbTest.Controls.Add(this.cmbCmd);
            this.grbTest.Controls.Add(this.lblCommand);
            this.grbTest.Controls.Add(this.btnUpdateLDFirmware);
            this.grbTest.Controls.Add(this.btnUpdateUsbFirmware);
            this.grbTest.Controls.Add(this.btnCommandTest2);
            this.grbTest.Controls.Add(this.label3);
            this.grbTest.Controls.Add(this.txtData);
            this.grbTest.Controls.Add(this.label2);
            this.grbTest.Controls.Add(this.txtAction);
            this.grbTest.Controls.Add(this.label1);
            this.grbTest.Controls.Add(this.txtCode);
            this.grbTest.Controls.Add(this.btnCommandTest);
            this.grbTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTest.Location = new System.Drawing.Point(0, 0);
            this.grbTest.Name = "grbTest";
            this.grbTest.Size = new System.Drawing.Size(0x31e, 0x8e);
            this.grbTest.TabIndex = 8;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "TEST";
            this.btnInitCmd.Location = new System.Drawing.Point(0x203, 0x4b);
            this.btnInitCmd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnInitCmd.Name = "btnInitCmd";
            this.btnInitCmd.Size = new System.Drawing.Size(0x41, 30);
            this.btnInitCmd.TabIndex = 0x17;
            this.btnInitCmd.Text = "InitCmd";
            this.btnInitCmd.UseVisualStyleBackColor = true;
            this.btnInitCmd.Click += new System.EventHandler(this.btnInitCmd_Click);
            this.btnCmdSend.Location = new System.Drawing.Point(0x1c3, 0x4b);
            this.btnCmdSend.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCmdSend.Name = "btnCmdSend";
            this.btnCmdSend.Size = new System.Drawing.Size(0x3a, 30);
            this.btnCmdSend.TabIndex = 0x16;
            this.btnCmdSend.Text = "Cmd";
            this.btnCmdSend.UseVisualStyleBackColor = true;
            this.btnCmdSend.Click += new System.EventHandler(this.btnCmdSend_Click);
            this.cmbCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmd.FormattingEnabled = true;
            this.cmbCmd.Location = new System.Drawing.Point(120, 0x4e);
            this.cmbCmd.Name = "cmbCmd";
            this.cmbCmd.Size = new System.Drawing.Size(0x145, 0x19);
            this.cmbCmd.TabIndex = 0x15;
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(0x10, 0x52);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(0x47, 0x11);
            this.lblCommand.TabIndex = 20;
            this.lblCommand.Text = "Command:";
            this.lblCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateLDFirmware.Location = new System.Drawing.Point(0x25a, 0x4c);
            this.btnUpdateLDFirmware.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnUpdateLDFirmware.Name = "btnUpdateLDFirmware";
            this.btnUpdateLDFirmware.Size = new System.Drawing.Size(0x91, 0x1c);
            this.btnUpdateLDFirmware.TabIndex = 0x13;
            this.btnUpdateLDFirmware.Text = "LD Firmware";
            this.btnUpdateLDFirmware.UseVisualStyleBackColor = true;
            this.btnUpdateLDFirmware.Click += new System.EventHandler(this.btnUpdateLDFirmware_Click);
            this.btnUpdateUsbFirmware.Location = new System.Drawing.Point(0x25a, 0x2e);
            this.btnUpdateUsbFirmware.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnUpdateUsbFirmware.Name = "btnUpdateUsbFirmware";
            this.btnUpdateUsbFirmware.Size = new System.Drawing.Size(0x91, 0x1c);
            this.btnUpdateUsbFirmware.TabIndex = 0x12;
            this.btnUpdateUsbFirmware.Text = "Usb Firmware";
            this.btnUpdateUsbFirmware.UseVisualStyleBackColor = true;
            this.btnUpdateUsbFirmware.Click += new System.EventHandler(this.btnUpdateUsbFirmware_Click);
            this.btnCommandTest2.Location = new System.Drawing.Point(0x29b, 0x10);
            this.btnCommandTest2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest2.Name = "btnCommandTest2";
            this.btnCommandTest2.Size = new System.Drawing.Size(80, 0x1c);
            this.btnCommandTest2.TabIndex = 0x11;
            this.btnCommandTest2.Text = "Info";
            this.btnCommandTest2.UseVisualStyleBackColor = true;
            this.btnCommandTest2.Click += new System.EventHandler(this.btnCommandTest2_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0xc, 0x34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x47, 0x11);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "Send Data:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtData.Location = new System.Drawing.Point(120, 0x31);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(0x1dc, 0x17);
            this.txtData.TabIndex = 15;
            this.txtData.Text = "5E";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 0x16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x2f, 0x11);
            this.label2.TabIndex = 14;
            this.label2.Text = "Action:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAction.Location = new System.Drawing.Point(0x148, 0x13);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(50, 0x17);
            this.txtAction.TabIndex = 13;
            this.txtAction.Text = "00";
            this.txtAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0xc, 0x16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x2a, 0x11);
            this.label1.TabIndex = 12;
            this.label1.Text = "Code:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCode.Location = new System.Drawing.Point(120, 0x13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(50, 0x17);
            this.txtCode.TabIndex = 11;
            this.txtCode.Text = "5E";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCommandTest.Location = new System.Drawing.Point(0x245, 0x10);
            this.btnCommandTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest.Name = "btnCommandTest";
            this.btnCommandTest.Size = new System.Drawing.Size(80, 0x1c);
            this.btnCommandTest.TabIndex = 10;
            this.btnCommandTest.Text = "Command";
            this.btnCommandTest.UseVisualStyleBackColor = true;
            this.btnCommandTest.Click += new System.EventHandler(this.btnCommandTest_Click);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0xc, 0x70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x45, 0x11);
            this.label4.TabIndex = 0x19;
            this.label4.Text = "Recv Data:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRecv.Location = new System.Drawing.Point(0xe8, 0x6d);
            this.txtRecv.Name = "txtRecv";
            this.txtRecv.Size = new System.Drawing.Size(0x16c, 0x17);
            this.txtRecv.TabIndex = 0x18;
            this.txtRecvCid.Location = new System.Drawing.Point(120, 0x6d);
            this.txtRecvCid.Name = "txtRecvCid";
            this.txtRecvCid.ReadOnly = true;
            this.txtRecvCid.Size = new System.Drawing.Size(50, 0x17);
            this.txtRecvCid.TabIndex = 0x1a;
            this.txtRecvCid.Text = "00";
            this.txtRecvCid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRecvRtn.Location = new System.Drawing.Point(0xb0, 0x6d);
            this.txtRecvRtn.Name = "txtRecvRtn";
            this.txtRecvRtn.ReadOnly = true;
            this.txtRecvRtn.Size = new System.Drawing.Size(50, 0x17);
            this.txtRecvRtn.TabIndex = 0x1b;
            this.txtRecvRtn.Text = "00";
            this.txtRecvRtn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            base.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9f);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "frmDebug";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Debug";
            this.pnlDrawing.ResumeLayout(false);
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The event may be raised off the UI thread. In that case Invoke blocks the caller until
        /// ParseRsp has run on the UI thread, and exceptions are logged to the console rather than
        /// passed back to the sender.
        /// </summary>
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            if (!base.IsDisposed)
            {
                if (!this.InvokeRequired)
                {
                    this.ParseRsp(e.Protocol);
                }
                else
                {
                    base.Invoke(new MethodInvoker(delegate {
                        try
                        {
                            this.ParseRsp(e.Protocol);
                        }
                        catch (Exception exception)
                        {
                            Console.WriteLine(exception.ToString());
                        }
                    }));
                }
            }
        }
    }
}
