/*
 * Configures AT transparent forwarding on the reader and sends raw data through it, showing the
 * reader's replies. The constructor subscribes RxRspParsed to ADCommand.ADRcp's parsed-response
 * event, and the designer's Dispose passes the same handler to ADCommand.DelRxRspParsed.
 * RxRspParsed moves each response onto the UI thread, and ParseRsp prints code 0xbf payloads into
 * rtxtRes as hex and UTF-8. btnATTran sends a 0x31/0xbf packet with three setting bytes. Each of
 * the five Send rows sends a 0x32/0xbf packet built from its own text box and check boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Text;

using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls;

namespace Valsanex
{
    public partial class frmATTran : BaseForm
    {
        private Panel pnlCustomAT4G;
        private Button btnATTran;
        private NumericUpDown nudATDelay;
        private ComboBox cmbATPort;
        private Label lblATPort;
        private ComboBox cmbATTran;
        private Panel panel3;
        private Button btnSend0;
        private CheckBox chkCR0;
        private TextBox txtSendData0;
        private CheckBox chkHex0;
        private Panel panel2;
        private Panel panel1;
        private TextBox txtSendData1;
        private CheckBox chkCR1;
        private CheckBox chkHex1;
        private Button btnSend1;
        private Panel panel6;
        private TextBox txtSendData4;
        private CheckBox chkCR4;
        private CheckBox chkHex4;
        private Button btnSend4;
        private Panel panel5;
        private TextBox txtSendData3;
        private CheckBox chkCR3;
        private CheckBox chkHex3;
        private Button btnSend3;
        private Panel panel4;
        private TextBox txtSendData2;
        private CheckBox chkCR2;
        private CheckBox chkHex2;
        private Button btnSend2;
        private RichTextBox rtxtRes;

        public frmATTran()
        {
            this.InitializeComponent();
            // These defaults select UART0 and "1-Enabled". btnATTran sends the SelectedIndex
            // values as raw bytes, so the item order set in the designer fixes the byte values.
            this.cmbATPort.SelectedIndex = 0;
            this.cmbATTran.SelectedIndex = 1;

            // The subscription stays in place until Dispose runs with disposing true.
            ADCommand.ADRcp.RxRspParsed += new ProtocolEventHandler(this.RxRspParsed);
            Valsanex.AuxiliaryClass.FormBase.AddNew(this);
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Responses can still arrive after the form is closed. Returning here keeps the
            // handler away from disposed controls.
            if (this.IsDisposed)
            {
                return;
            }
            // The event can be raised off the UI thread. In that case ParseRsp runs through
            // Invoke, which blocks the raising thread until rtxtRes has been updated.
            if (!this.InvokeRequired)
            {
                this.ParseRsp(e.Protocol);
            }
            else
            {
                base.Invoke(new MethodInvoker(() =>
                {
                    // In the marshalled path, exceptions are written to the console instead of
                    // reaching the thread that raised the event. The direct path has no such
                    // catch.
                    try
                    {
                        this.ParseRsp(e.Protocol);
                    }
                    catch (System.Exception e_)
                    {
                        Console.WriteLine(e_.ToString());
                    }
                }));
            }
        }

        /// <summary>
        /// 解析协议
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            // Only code 0xbf is shown, the same second code the send buttons put in their packets.
            // Every other code is ignored.
            switch (Data.Code)
            {
                case 0xbf:
                    // An empty payload adds nothing to the trace.
                    if(Data.Length>0)
                    {
                        string strHex = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(Data.Payload,0,(int)Data.Length);
                        string strUTF8 = System.Text.Encoding.UTF8.GetString(Data.Payload,0,(int)Data.Length);
                        // For example, payload bytes 4F 4B 0D 0A decode to "OK\r\n", which becomes
                        // "OK" when the newline is "\r\n". A lone CR or LF that differs from
                        // Environment.NewLine stays in the text.
                        strUTF8 = strUTF8.Replace(Environment.NewLine,"");
                        string strRes = "HEX : " + strHex + Environment.NewLine + "UTF8: "+strUTF8 + Environment.NewLine;
                        SOLRINIX.Bases.ConvertControl.AppendTrace(strRes,System.Drawing.Color.Black,ref this.rtxtRes);
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnATTran_Click(object sender, System.EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder bdTmp = new SOLRINIX.Device.ByteBuilder();
            // The payload is three bytes: enable index 0 or 1, port index 0 to 2, then the delay.
            // nudATDelay's maximum of 255 keeps the delay within one byte.
            bdTmp.Append((byte)this.cmbATTran.SelectedIndex);
            bdTmp.Append((byte)this.cmbATPort.SelectedIndex);
            bdTmp.Append((byte)this.nudATDelay.Value);

            // The SendBytePkt result is not acted on, so the user gets no feedback when a send
            // fails.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xbf, bdTmp.GetByteArray())))
            {
            }
        }

        private void btnSend0_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder bdTmp = new SOLRINIX.Device.ByteBuilder();
            // In hex mode the CR box has no effect. Only text mode appends Environment.NewLine;
            // for example, "AT" with CR checked sends 41 54 0D 0A on Windows.
            if (this.chkHex0.Checked)
            {
                bdTmp.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(this.txtSendData0.Text));
            }
            else
            {
                bdTmp.Append(Encoding.UTF8.GetBytes(this.txtSendData0.Text));
                if (this.chkCR0.Checked)
                    bdTmp.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            // Data packets use 0x32, while the settings packet uses 0x31. Both use 0xbf.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xbf, bdTmp.GetByteArray())))
            {
            }
        }

        /// <summary>
        /// Works the same as btnSend0_Click, but uses the second row's text box and check boxes.
        /// </summary>
        private void btnSend1_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder bdTmp = new SOLRINIX.Device.ByteBuilder();
            if (this.chkHex1.Checked)
            {
                bdTmp.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(this.txtSendData1.Text));
            }
            else
            {
                bdTmp.Append(Encoding.UTF8.GetBytes(this.txtSendData1.Text));
                if (this.chkCR1.Checked)
                    bdTmp.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xbf, bdTmp.GetByteArray())))
            {
            }
        }

        /// <summary>
        /// Works the same as btnSend0_Click, for the third row.
        /// </summary>
        private void btnSend2_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder bdTmp = new SOLRINIX.Device.ByteBuilder();
            if (this.chkHex2.Checked)
            {
                bdTmp.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(this.txtSendData2.Text));
            }
            else
            {
                bdTmp.Append(Encoding.UTF8.GetBytes(this.txtSendData2.Text));
                if (this.chkCR2.Checked)
                    bdTmp.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xbf, bdTmp.GetByteArray())))
            {
            }
        }


        /// <summary>
        /// Works the same as btnSend0_Click, for the fourth row.
        /// </summary>
        private void btnSend3_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder bdTmp = new SOLRINIX.Device.ByteBuilder();
            if (this.chkHex3.Checked)
            {
                bdTmp.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(this.txtSendData3.Text));
            }
            else
            {
                bdTmp.Append(Encoding.UTF8.GetBytes(this.txtSendData3.Text));
                if (this.chkCR3.Checked)
                    bdTmp.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xbf, bdTmp.GetByteArray())))
            {
            }
        }

        /// <summary>
        /// Works the same as btnSend0_Click, for the fifth row.
        /// </summary>
        private void btnSend4_Click(object sender, EventArgs e)
        {
            SOLRINIX.Device.ByteBuilder bdTmp = new SOLRINIX.Device.ByteBuilder();
            if (this.chkHex4.Checked)
            {
                bdTmp.Append(SOLRINIX.Bases.ConvertData.HexStringToByteArray(this.txtSendData4.Text));
            }
            else
            {
                bdTmp.Append(Encoding.UTF8.GetBytes(this.txtSendData4.Text));
                if (this.chkCR4.Checked)
                    bdTmp.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xbf, bdTmp.GetByteArray())))
            {
            }
        }
    }
}
