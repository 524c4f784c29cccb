/*
 * Lets the user set up a forwarding mode on the connected device, send data through it and watch
 * the replies in rtxtRes. ControlLoad subscribes two handlers: RxRspParsed gets parsed protocol
 * packets and DataReceived gets raw bytes from ADCommand.ADSio. frmATTran_FormClosing removes both
 * handlers. The cmbIsPacket selection is shared by every path. At index 0, send rows wrap their
 * bytes in command 0xBF/0x32 and only 0xBF packets are traced. At index 1, rows send raw bytes
 * with Send, and raw incoming bytes are traced by ParseData. btnATTran builds the configuration
 * bytes from the top-row controls.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using SOLRINIX.Device;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;

namespace Valsanex.CustomControls
{
    public partial class frmATTran : BaseForm
    {
        /// <summary>
        /// 自定义控件初始化
        /// </summary>
        public frmATTran()
        {
            InitializeComponent();

            // Setting cmbIsPacket here raises cmbIsPacket_SelectedIndexChanged, because the
            // handler is already wired. With index 0 that keeps cmbTransPort2 disabled.
            cmbIsTrans.SelectedIndex = 1;
            cmbTransPort.SelectedIndex = 1;
            cmbIsPacket.SelectedIndex = 0;
            cmbTransPort2.SelectedIndex = 2;
            
        }


        #region MANAGE

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender,e);

            // Each subscription here has a matching removal in frmATTran_FormClosing. Keep them
            // paired, or the sources will still hold a delegate to this closed form.
            ADCommand.AddRxRspParsed(RxRspParsed);

            //绑定数据返回事件
            ADCommand.ADSio.DataReceived += new DataEventHandler(DataReceived);

        }

        private void DataReceived(Object sender, DataEventArgs e)
        {
            if (this.IsDisposed) return;
            // Data can arrive off the UI thread, and Invoke runs ParseData synchronously on the UI
            // thread. Exceptions are caught and logged only on this marshalled path. On the direct
            // else path they reach the caller.
            if (InvokeRequired) { Invoke((MethodInvoker)(() =>
            {
                try
                {
                    ParseData(e.Data);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            })); }
            else
            {
                ParseData(e.Data);
            }
        }

        public void ParseData(Byte[] packet)
        {
            // Raw bytes are traced only in mode index 1. At index 0 this method adds nothing, and
            // output comes from ParseRsp alone.
            if (cmbIsPacket.SelectedIndex > 0)
            {
                if (packet.Length <= 0) return;

                var strHex = ConvertData.ByteArrayToHexString(packet, 0, packet.Length);
                var strUTF = Encoding.UTF8.GetString(packet, 0, packet.Length);
                // Only whole Environment.NewLine sequences are stripped, so a lone CR or LF stays
                // in the text. Example: bytes 41 0D 0A give the UTF8 line "A".
                strUTF = strUTF.Replace(Environment.NewLine, "");

                string strInfo = "TRANS HEX : " + strHex + Environment.NewLine;
                ConvertControl.AppendTrace(strInfo, Color.Black, ref rtxtRes);
                strInfo = "TRANS UTF8: " + strUTF + Environment.NewLine;
                ConvertControl.AppendTrace(strInfo, Color.Black, ref rtxtRes);
            }
        }

        private void RxRspParsed(Object sender, ProtocolEventArg e)
        {
            if (this.IsDisposed) return;
            if (InvokeRequired) { Invoke((MethodInvoker)(() =>
            {
                try
                {
                    ParseRsp(e.Protocol);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            })); }
            else
            {
                ParseRsp(e.Protocol);
            }
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            // Only code 0xBF with a nonzero Length is traced, and any other code is ignored.
            // Length is cast to int to bound the reads from Payload.
            switch (packet.Code)
            {
                case 0xBF:
                    if (packet.Length > 0) // ext data: >0 packet
                    {
                        string strHex = ConvertData.ByteArrayToHexString(packet.Payload, 0, (int)packet.Length);
                        string strUTF = Encoding.UTF8.GetString(packet.Payload, 0, (int)packet.Length);
                        strUTF = strUTF.Replace(Environment.NewLine, "");

                        string strInfo = "PACKET HEX : " + strHex + Environment.NewLine;
                        ConvertControl.AppendTrace(strInfo, Color.Black, ref rtxtRes);
                        strInfo = "PACKET UTF8: " + strUTF + Environment.NewLine;
                        ConvertControl.AppendTrace(strInfo, Color.Black, ref rtxtRes);
                    }
                    break;
            }
        }

        #endregion

        private void btnATTran_Click(object sender, EventArgs e)
        {
            byte[] parma;
            ByteBuilder builder = new ByteBuilder();
            // The bytes are enable index, port index, then stay time. When cmbIsPacket is 1, they
            // are followed by 1 and the second port index. Example with the constructor defaults
            // and stay time 1: 01 01 01. After switching to index 1 with cmbTransPort2 left at
            // index 2: 01 01 01 01 02. Each combo index matches the leading digit or the item
            // order in its list.
            builder.Append((byte)cmbIsTrans.SelectedIndex);//enable

            builder.Append((byte)cmbTransPort.SelectedIndex);//port

            // nudStayTime has a Maximum of 255, so this byte cast cannot overflow.
            builder.Append((byte)nudStayTime.Value);//staytime

            if (cmbIsPacket.SelectedIndex > 0)
            {
                builder.Append((byte)cmbIsPacket.SelectedIndex);//is packet
                builder.Append((byte)cmbTransPort2.SelectedIndex);//port
            }

            parma = builder.GetByteArray();

            ADCommand.Command(0xbf, 0x31, parma);
        }




        /// <summary>
        /// In hex mode the text is parsed as hex and chkCR0 is ignored. Otherwise the text is
        /// encoded as UTF-8, and a CR LF is added when chkCR0 is checked. The bytes go out wrapped
        /// as command 0xBF/0x32 at cmbIsPacket index 0, or raw at index 1.
        /// </summary>
        private void btnSend0_Click(object sender, EventArgs e)
        {
            ByteBuilder builder = new ByteBuilder();
            if (chkHex0.Checked)
            {
                builder.Append(ConvertData.HexStringToByteArray(txtSendData0.Text));
            }
            else
            {
                builder.Append(Encoding.UTF8.GetBytes(txtSendData0.Text));
                if (chkCR0.Checked) builder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!(cmbIsPacket.SelectedIndex > 0))
            {
                ADCommand.Command(0xbf, 0x32, builder.GetByteArray());
            }
            else
            {
                ADCommand.Send(builder.GetByteArray());
            }
        }

        /// <summary>
        /// Same steps as btnSend0_Click, using the second row's text box and check boxes.
        /// </summary>
        private void btnSend1_Click(object sender, EventArgs e)
        {
            ByteBuilder builder = new ByteBuilder();
            if (chkHex1.Checked)
            {
                builder.Append(ConvertData.HexStringToByteArray(txtSendData1.Text));
            }
            else
            {
                builder.Append(Encoding.UTF8.GetBytes(txtSendData1.Text));
                if (chkCR1.Checked) builder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!(cmbIsPacket.SelectedIndex > 0))
            {
                ADCommand.Command(0xbf, 0x32, builder.GetByteArray());
            }
            else
            {
                ADCommand.Send(builder.GetByteArray());
            }
        }

        /// <summary>
        /// Same steps as btnSend0_Click, using the third row's controls.
        /// </summary>
        private void btnSend2_Click(object sender, EventArgs e)
        {
            ByteBuilder builder = new ByteBuilder();
            if (chkHex2.Checked)
            {
                builder.Append(ConvertData.HexStringToByteArray(txtSendData2.Text));
            }
            else
            {
                builder.Append(Encoding.UTF8.GetBytes(txtSendData2.Text));
                if (chkCR2.Checked) builder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!(cmbIsPacket.SelectedIndex > 0))
            {
                ADCommand.Command(0xbf, 0x32, builder.GetByteArray());
            }
            else
            {
                ADCommand.Send(builder.GetByteArray());
            }
        }

        /// <summary>
        /// Same steps as btnSend0_Click, using the fourth row's controls.
        /// </summary>
        private void btnSend3_Click(object sender, EventArgs e)
        {
            ByteBuilder builder = new ByteBuilder();
            if (chkHex3.Checked)
            {
                builder.Append(ConvertData.HexStringToByteArray(txtSendData3.Text));
            }
            else
            {
                builder.Append(Encoding.UTF8.GetBytes(txtSendData3.Text));
                if (chkCR3.Checked) builder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!(cmbIsPacket.SelectedIndex > 0))
            {
                ADCommand.Command(0xbf, 0x32, builder.GetByteArray());
            }
            else
            {
                ADCommand.Send(builder.GetByteArray());
            }
        }

        /// <summary>
        /// Same steps as btnSend0_Click, using the fifth row's controls.
        /// </summary>
        private void btnSend4_Click(object sender, EventArgs e)
        {
            ByteBuilder builder = new ByteBuilder();
            if (chkHex4.Checked)
            {
                builder.Append(ConvertData.HexStringToByteArray(txtSendData4.Text));
            }
            else
            {
                builder.Append(Encoding.UTF8.GetBytes(txtSendData4.Text));
                if (chkCR4.Checked) builder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!(cmbIsPacket.SelectedIndex > 0))
            {
                ADCommand.Command(0xbf, 0x32, builder.GetByteArray());
            }
            else
            {
                ADCommand.Send(builder.GetByteArray());
            }
        }

        private void cmbIsPacket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btnATTran_Click reads cmbTransPort2 only when this index is above 0, so the combo is
            // enabled only then.
            cmbTransPort2.Enabled = cmbIsPacket.SelectedIndex > 0;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void frmATTran_FormClosing(object sender, FormClosingEventArgs e)
        {

            ADCommand.DelRxRspParsed(RxRspParsed);
            // Removing works with a new delegate because delegates compare equal when their target
            // and method match.
            ADCommand.ADSio.DataReceived -= new DataEventHandler(DataReceived);

        }
    }
}
