/*
 * Configures a serial-to-network module by tunnelling its configuration commands through the
 * reader's ADCommand channel under command code 0xBF. Each configuration command is framed by
 * GetSendBytes and sent by SendData, which blocks while pumping UI messages until ParseRsp reports
 * a 0xBF reply or the wait runs out. ParseRsp stores the reply payload in receiveData, and the Get
 * handler reads it straight after each successful SendData. The response handler is registered in
 * ControlLoad and removed on closing, after the exit sequence has been sent so that its replies
 * can still arrive. Enter must succeed before Get or Set, and Exit runs again on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using System.Threading;

namespace Valsanex.CustomControls
{
    public partial class frmATNET : BaseForm
    {
        /* Define OCx AT Cmd ID Const */
        private const byte RESET_CHIP = 0x02;
        /// <summary>
        /// Identifiers placed after the 0x57 0xAB prefix by GetSendBytes; SET_* commands only stage
        /// values until UPDATE_CONFIG is sent, which btnSet_Click does last.
        /// </summary>
        private const byte UPDATE_CONFIG = 0x0D;
        private const byte CMD_EXECUTION = 0x0E;

        private const byte SET_CHIP_MODE = 0x10;
        private const byte SET_CHIP_IP = 0x11;
        private const byte SET_CHIP_SUBNET_MASK = 0x12;
        private const byte SET_CHIP_GATEWAY = 0x13;
        private const byte SET_LOCAL_PORT = 0x14;
        private const byte SET_DESTINATION_IP = 0x15;
        private const byte SET_DESTINATION_PORT = 0x16;
        private const byte SET_SERIAL_BOUND = 0x21;
        private const byte SET_SERIAL_DATA_FORMAT = 0x22;
        private const byte SET_CHIP_DHCP = 0x33;
        private const byte SET_HOSTNAME = 0x34;

        private const byte EXIT_SERIAL_CONFIG = 0x5E;

        private const byte READ_CHIP_MODE = 0x60;
        private const byte READ_CHIP_IP = 0x61;
        private const byte READ_CHIP_SUBNET_MASK = 0x62;
        private const byte READ_CHIP_GATEWAY = 0x63;
        private const byte READ_SOURCE_PORT = 0x64;
        private const byte READ_DESTINATION_IP = 0x65;
        private const byte READ_DESTINATION_PORT = 0x66;
        private const byte READ_RETRY_TIMES = 0x67;
        private const byte READ_SERIAL_BOUND = 0x71;
        private const byte READ_SERIAL_DATA_FORMAT = 0x72;
        private const byte READ_SERIAL_OVERTIME = 0x73;
        private const byte READ_MAC_ADDRESS = 0x81;
        private const byte READ_CHIP_DHCP = 0x83;
        private const byte READ_HOSTNAME = 0x84;

        private const byte READ_TCP_STATUS = 0x03;

        /// <summary>
        /// Payload of the most recent 0xBF reply. SendData replaces it with a one-byte array before
        /// each send so a reply from an earlier command is not reused.
        /// </summary>
        private byte[] receiveData;
        public frmATNET()
        {
            InitializeComponent();
            // Defaults the pass-through settings to UART0 and Enable so btnATTran_Click never
            // casts a SelectedIndex of -1.
            cmbATPort.SelectedIndex = 0;
            cmbATTran.SelectedIndex = 1;

        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            //
            ADCommand.AddRxRspParsed(RxRspParsed);

            // Fills the fields with defaults only; nothing is sent to the device.
            DefNDevParam();
        }
        /// <summary>
        /// 发送应答包分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            if (this.IsDisposed)
                return;

            // Replies can arrive off the UI thread, and ParseRsp touches ReceiveFlag and rtxtRes,
            // so it is marshalled onto the UI thread. Invoke blocks the caller until the UI thread
            // pumps messages, which SendData does through Application.DoEvents.
            if (InvokeRequired)
            { 
                this.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        ParseRsp(e.Protocol);
                    }
                    catch (Exception er)
                    {
                        // Parse errors are only written to the console, so a failed parse leaves
                        // ReceiveFlag set and SendData times out.
                        Console.WriteLine(er.ToString());
                    }
                }));
            }
            else
                ParseRsp(e.Protocol);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            int i = 0, j = packet.Length;
            switch (packet.Code)
            {
                case 0xbf:
                    {
                            //判断是否收到响应
                            if (packet.Length > 0)
                            {
                                // Clearing the flag is what ends the wait loop in SendData; empty
                                // replies are ignored and the wait goes on.
                                ReceiveFlag = false;
                                receiveData = ConvertData.GetData(packet.Payload, 0, packet.Length);
                                //显示该应答的状态
                                string msg = "[RCV]:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                                ConvertControl.AppendTrace(msg, Color.Black, ref rtxtRes);
                            }
                        break;
                    }
                default: break;
            }
        }
        /// <summary>
        /// Set by SendData after a command is sent and cleared by ParseRsp once a reply arrives.
        /// Sending guards SendData against re-entry, since DoEvents lets other button handlers run
        /// mid-wait.
        /// </summary>
        bool ReceiveFlag = false; //设置等待接收数据标志
        bool Sending = false;
        /// <summary>
        ///发送指令sendData，等待应答delay * 20ms
        /// </summary>
        /// <param name="sendData"></param>
        /// <param name="delay"></param>
        /// <returns></returns>
        private bool SendData(byte[] sendData, int delay)
        {
            int i = 0;
            // A second call made during another call's DoEvents returns false at once instead of
            // nesting a wait.
            if (Sending) return false;
            Sending = true;
            try
            {
            receiveData = new byte[1];
            //显示要发送的指令
            ConvertControl.AppendTrace("[SND]:" + ConvertData.ByteArrayToHexString(sendData), Color.Black, ref rtxtRes);
            //执行命令
            ADCommand.Command(0xbf, 0x32, sendData);

            ReceiveFlag = true;
            while (ReceiveFlag)
            {
                // The count is checked before each sleep. With delay 20 the loop sleeps 19 times
                // at 20 ms, about 380 ms, and returns false on the twentieth check.
                if (++i >= delay) return false;
                else
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            return true;
            }
            finally
            {
                // Runs on both the timeout and the reply path, so a timeout never leaves later
                // sends blocked.
                Sending = false;
            }
        }

        private void btnATTran_Click(object sender, EventArgs e)
        {
            ByteBuilder data = new ByteBuilder();
            // Payload is three bytes: enable index (0 or 1), UART index (0 to 2), and a delay of 0
            // to 255 from nudATDelay. It is sent with sub-code 0x31 and nothing waits for a reply.
            data.Append((byte)cmbATTran.SelectedIndex);
            data.Append((byte)cmbATPort.SelectedIndex);
            data.Append((byte)nudATDelay.Value);
            //执行命令
            if (!ADCommand.Command(0xBF, 0x31, data.GetByteArray())) return;
        }

        private byte[] GetSendBytes(byte cid, byte[] data = null)
        {
            List<byte> listSend = new List<byte>();
            // Frame is 0x57 0xAB, then the command id, then any data. For example READ_CHIP_IP
            // yields 57 AB 61, and SET_CHIP_MODE with TCP Client yields 57 AB 10 01.
            listSend.Add(0x57);
            listSend.Add(0xAB);
            listSend.Add(cid);
            if (data != null && data.Length > 0)
            {
                listSend.AddRange(data);
            }
            return listSend.ToArray();

        }
        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Returns if a SendData wait is already running, since the whole sequence relies on
            // SendData.
            if (Sending) return;
            ByteBuilder listSend = new ByteBuilder();
            ReceiveFlag = true;
            // The three-byte sequence 55 AA 5A is sent first; its result is ignored and only the
            // following single byte A5 decides whether success is reported.
            listSend.Append((sbyte)0x55);
            listSend.Append((byte)0xAA);
            listSend.Append((sbyte)0x5A);
            SendData(listSend.GetByteArray(), 20);
            ReceiveFlag = true;
            listSend.Clear();
            listSend.Append((byte)0xa5);
            if (SendData(listSend.GetByteArray(), 20))
            {
                ConvertControl.AppendTrace("Enter Conf Succeed!", Color.Green, ref rtxtRes);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            //CMD_EXECUTION
            SendData(GetSendBytes(CMD_EXECUTION), 20);
            //退出串口配置
            SendData(GetSendBytes(EXIT_SERIAL_CONFIG), 20);
            // Printed whatever the two sends returned.
            ConvertControl.AppendTrace("Exit Conf Succeed!", Color.Green, ref rtxtRes);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            //获取IP
            if (SendData(GetSendBytes(READ_CHIP_IP), 20))
            {
                // Each field is updated only when its own read got a reply within the timeout, so
                // a silent device leaves the previous text in place.
                txtIP.Text = SOLRINIX.NetConfig.BctConvert.BytesToIP(receiveData, 0, false);
            }
            //获取NetMask
            if (SendData(GetSendBytes(READ_CHIP_SUBNET_MASK), 20))
            {
                txtNetMask.Text = SOLRINIX.NetConfig.BctConvert.BytesToIP(receiveData, 0, false);
            }
            //获取Gateway
            if (SendData(GetSendBytes(READ_CHIP_GATEWAY), 20))
            {
                txtGateWay.Text = SOLRINIX.NetConfig.BctConvert.BytesToIP(receiveData, 0, false);
            }
            //获取本地端口
            if (SendData(GetSendBytes(READ_SOURCE_PORT), 20))
            {
                txtPort.Text = SOLRINIX.NetConfig.BctConvert.BytesToPort(receiveData, 0, true).ToString();
            }
            //获取远程IP
            if (SendData(GetSendBytes(READ_DESTINATION_IP), 20))
            {
                txtRemoteIP.Text = SOLRINIX.NetConfig.BctConvert.BytesToIP(receiveData, 0, false);
            }
            //获取远程端口
            if (SendData(GetSendBytes(READ_DESTINATION_PORT), 20))
            {
                txtRemotePort.Text = SOLRINIX.NetConfig.BctConvert.BytesToPort(receiveData, 0, true).ToString();
            }
            //读取服务器工作模式
            if (SendData(GetSendBytes(READ_CHIP_MODE), 20))
            {
                // The reply byte is used directly as the combo index, so it must lie in 0 to 3.
                cmbServType.SelectedIndex = receiveData[0];
            }
            //获取Mac地址
            if (SendData(GetSendBytes(READ_MAC_ADDRESS), 20))
            {
                txtMac.Text = ConvertData.ByteArrayToHexString(receiveData);
            }
            //读取服DHCP模式
            if (SendData(GetSendBytes(READ_CHIP_DHCP), 20))
            {
                cmbDhcpMode.SelectedIndex = receiveData[0];
            }
            //读取主机名
            if (SendData(GetSendBytes(READ_HOSTNAME), 20))
            { 
                // A first byte of 0x01 marks the rest as an ASCII host name; it then replaces the
                // remote IP already filled in by READ_DESTINATION_IP.
                if (receiveData[0] == 0x01)
                {
                    txtRemoteIP.Text = SOLRINIX.NetConfig.BctConvert.BytesToAscii(receiveData, 1);
                }
             
            }

        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            //SET_LOCAL_IP
            if (SendData(GetSendBytes(SET_CHIP_IP, SOLRINIX.NetConfig.BctConvert.IPToBytes(txtIP.Text.Trim(), false)), 20))
            {
            }
            //SET_LOCAL_NETMASK
            if (SendData(GetSendBytes(SET_CHIP_SUBNET_MASK, SOLRINIX.NetConfig.BctConvert.IPToBytes(txtNetMask.Text.Trim(), false)), 20))
            {
            }
            //SET_LOCAL_GATEWAY
            if (SendData(GetSendBytes(SET_CHIP_GATEWAY, SOLRINIX.NetConfig.BctConvert.IPToBytes(txtGateWay.Text.Trim(), false)), 20))
            {
            }
            //SET_LOCAL_PORT
            if (SendData(GetSendBytes(SET_LOCAL_PORT, SOLRINIX.NetConfig.BctConvert.PortToBytes(txtPort.Text.Trim(), true)), 20))
            {
            }
            //SET_DESTINATION_IP
            byte[] bHostData = new byte[25];
            // Byte 0 is the host-name flag and bytes 1 to 24 hold the name. A name longer than 24
            // bytes is cut to 24 by the Math.Min in the copy.
            Array.Clear(bHostData, 0, bHostData.Length);
            if (!RegexBase.IsIPv4(txtRemoteIP.Text.Trim()))
            {
                byte[] bHostName = System.Text.Encoding.Default.GetBytes(txtRemoteIP.Text.Trim());
                Array.Copy(bHostName, 0, bHostData, 1, Math.Min(bHostData.Length - 1, bHostName.Length));                
                bHostData[0] = 0x1;
            }
            else
            {
                // A dotted IPv4 address is sent with SET_DESTINATION_IP, while the hostname buffer
                // keeps the content it was cleared to.
                if (SendData(GetSendBytes(SET_DESTINATION_IP, SOLRINIX.NetConfig.BctConvert.IPToBytes(txtRemoteIP.Text.Trim(), false)), 20))
                {
                }

            }  
            // 域名或 IP 地址
            if (SendData(GetSendBytes(SET_HOSTNAME, bHostData), 20))
            {
            }
            //SET_DESTINATION_PORT
            if (SendData(GetSendBytes(SET_DESTINATION_PORT, SOLRINIX.NetConfig.BctConvert.PortToBytes(txtRemotePort.Text.Trim(), true)), 20))
            {
            }
            //SET_CHIP_MODE
            //数据为 1 字节。00: TCP_Server（ TCP 服务器）， 01: TCP_Client（ TCP 客户端）
            //10: UDP_Server（ UDP 服务器）  11: UDP_Client（ UDP 客户端）
            if (SendData(GetSendBytes(SET_CHIP_MODE, new byte[]{ (byte)cmbServType .SelectedIndex}), 20))
            {
            }
            //设置DHCP开启模式
            //数据为1字节， 0: DHCP 关闭 ， 1: DHCP 开启。
            if (SendData(GetSendBytes(SET_CHIP_DHCP, new byte[]{(byte)cmbDhcpMode.SelectedIndex}), 20))
            {
               
            }
            //更新配置
            if (SendData(GetSendBytes(UPDATE_CONFIG), 20))
            {
            }

        }

        private void cmbServType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0, TCP Server, hides the remote fields; the other three modes show them.
            // No selection (-1) hides them as well.
            pnlRemote.Visible = (cmbServType.SelectedIndex > 0);
        }

        private void cmbDhcpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Static IP (index 0) lets the address fields be edited; DHCP disables them.
            txtIP.Enabled = txtNetMask.Enabled = txtGateWay.Enabled = (cmbDhcpMode.SelectedIndex == 0);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            ByteBuilder data = new ByteBuilder();
            if (chkHex.Checked)
            {
                // In hex mode the CR box has no effect. In ASCII mode CR appends
                // Environment.NewLine, which is CR LF on Windows.
                data.Append(ConvertData.HexStringToByteArray(txtATTranData.Text));
            }
            else
            {
                data.Append(System.Text.Encoding.ASCII.GetBytes(txtATTranData.Text));
                if(chkCR.Checked)
                    data.Append(System.Text.Encoding.ASCII.GetBytes(Environment.NewLine));
                
            }
            //执行命令
            if (!ADCommand.Command(0xBF, 0x32, data.GetByteArray())) return;
        }

        public void DefNDevParam()
        {
            cmbServType.SelectedIndex = 0;
            cmbDhcpMode.SelectedIndex = 0;
            txtIP.Text = "192.168.2.116";
            txtGateWay.Text = "192.168.2.1";
            txtNetMask.Text = "255.255.255.0";
            txtPort.Text = "49152";
            txtRemoteIP.Text = "192.168.2.100";
            txtRemotePort.Text = "49153";
            //DevName
            txtDevName.Text = "AD-NCH";
        }
        /// <summary>
        /// 恢复默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDef_Click(object sender, EventArgs e)
        {
            // Refills the fields only; nothing is sent, so the device keeps its configuration
            // until Set is pressed.
            DefNDevParam();
        }

        private void frmATNET_FormClosing(object sender, FormClosingEventArgs e)
        {
            //设置完毕却没有退出配置，做后退处理
            btnExit_Click(btnExit, e);
            // Unsubscribing only after the exit sequence lets those sends still receive their
            // replies.
            ADCommand.DelRxRspParsed(RxRspParsed);
        }

    }
}
