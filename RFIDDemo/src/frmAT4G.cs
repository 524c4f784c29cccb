/*
 * Configures a 4G module behind the reader by passing AT command text through reader packets and
 * mapping the replies onto the form's fields. Outgoing text goes out through
 * ADCommand.ADRcp.BuildCmdPacketByte: command 0x31 switches passthrough and command 0x32 carries
 * AT text. Every reply with code 0xBF reaches ParseRsp, which stores the decoded text in
 * receiveData and clears ReceiveFlag. SendData sets that flag and pumps the message loop until
 * ParseRsp clears it or the poll count runs out, so each GET and SET step is a blocking send, a
 * wait and a substring check on receiveData. GET reads the settings in a fixed order and enables
 * SET only after every query succeeds; SET writes them back, sends a closing pair of commands and
 * appends a log line. int4gType, chosen from the protocol string in the SOCKA reply, picks between
 * two command dialects and two sets of framing defaults.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Initializer;
using Valsanex;

namespace Valsanex
{
    public partial class frmAT4G : SOLRINIX.Bases.Controls.BaseForm
    {
        /// <summary>
        /// Selects the command dialect. It is 0 when the SOCKA reply's protocol is TCPS, TCPC or
        /// UDPC, and 1 for anything else. It decides the protocol list, the heartbeat and closing
        /// command names in SET, and the framing defaults. It stays 0 until a GET reaches the SOCKA
        /// query, so defaults applied at load use the dialect 0 values.
        /// </summary>
        int int4gType = 0;        //0:quectel, 1:high-flying

        public frmAT4G()
        {
            InitializeComponent();

            // Index 1 of cmbATTran and index 0 of cmbATPort become the first two payload bytes in
            // btnATTran_Click, so these defaults decide what the automatic passthrough command
            // sends from ControlLoad and ParseRsp.
            cmbATPort.SelectedIndex = 0;
            cmbATTran.SelectedIndex = 1;
            // Every parsed reader packet now reaches RxRspParsed. The designer Dispose removes
            // this handler through ADCommand.DelRxRspParsed, so the two must stay paired or a
            // closed form keeps receiving packets.
            ADCommand.ADRcp.RxRspParsed += new SOLRINIX.Device.Reader.ProtocolEventHandler(RxRspParsed);
            AuxiliaryClass.FormBase.AddNew(this);
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // IniSettings records the key before the checks below, so the KeyContains test can
            // match a typed sequence that ends with this key.
            IniSettings.KeyInput(e.KeyCode);

            base.PassOnKeys(sender, e);

            // F7 applies the class-specific defaults and writes them to the module at once. It
            // only does so after a GET has filled txtICCID, which happens near the end of a
            // successful read.
            if (e.KeyCode == Keys.F7)
            {
                if (txtICCID.Text.Length>0)
                    btnATDefMJO_Click(btnATDefMJO, e);
            }
            // A matching typed sequence loads the alternative defaults. This only changes the
            // fields and sends nothing to the module.
            if (IniSettings.KeyContains("VALSANEX"))
            {
                ATdef_params_AD();
            }
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // Defaults are applied before any device query, so with int4gType still 0 the framing
            // fields start at 1000 and 300.
            ATdef_params();

            //显示窗口，允许和读写器交互
            this.Show();
            // BeginInvoke queues the query until the now-visible form is processing messages.
            // After GetInformation, a Class of "0M" or "UC" shows the DEFCUSTOM button and sends
            // the passthrough command straight away.
            BeginInvoke(new MethodInvoker(() =>
            {
                GaltevoCommand.GetInformation(ADCommand.ADRcp, (byte)0x02);
                if(ADCommand.ADRcp.Class=="0M"|| ADCommand.ADRcp.Class == "UC")
                {
                    btnATDefMJO.Visible = true;
                    btnATTran_Click(btnATTran, e);
                }
            }));

        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Packets can still arrive after the form closes, and calling Invoke on a disposed
            // form would throw, so such packets are dropped.
            if (IsDisposed) return;     //窗口已关闭，返回
            if (!InvokeRequired)
            {
                ParseRsp(e.Protocol);
            }
            else
            {
                // Invoke blocks the reader's thread until ParseRsp finishes on the UI thread,
                // which keeps the ReceiveFlag and receiveData updates in step with SendData's
                // polling loop. Exceptions are caught only on this marshalled path; the direct
                // call above has no catch.
                Invoke(new MethodInvoker(delegate()
                {
                    try
                    {
                        ParseRsp(e.Protocol); //界面线程
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
        }

        /// <summary>
        /// ReceiveFlag and receiveData are the handshake between SendData and ParseRsp. SendData
        /// raises the flag, and the next 0xBF reply lowers it and leaves its text in receiveData
        /// for the caller to check.
        /// </summary>
        bool ReceiveFlag = false;
        string receiveData = "";
        /// <summary>
        /// Handles two reply codes. 0xBF carries module text, and 0x82 carries the device id when
        /// the payload is 12 bytes and the low seven bits of the type are zero. Every other code is
        /// ignored.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 0xBF:
                    // 长度正确才进行交互。
                    if (Data.Length > 0)
                    {
                        ReceiveFlag = false;
                        // The payload is decoded as GB2312 and stored with its line breaks intact,
                        // because the parsers strip Environment.NewLine themselves. Only the copy
                        // written to the trace is flattened.
                        string recv = Encoding.GetEncoding("GB2312").GetString(Data.Payload, 0, Data.Length);
                        receiveData = recv;
                        recv = recv.Replace(Environment.NewLine, "");
                        ConvertControl.AppendTrace(recv, Color.Black, ref rtxtRes);

                        // This check runs after the current handler returns. A reply that contains
                        // the fixed identifier string at index 1 or later starts the connect
                        // sequence without user action.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            if (CheckConnect(true, recv, "H-LTE-7S1"))
                            {
                                //进入AT指令成功，获取参数
                                btnATConnect_Click(btnATConnect, new System.EventArgs());
                            }
                        }));
                    }
                    break;
                case 0x82:
                    // Masking with 0x7F ignores the top bit of the type, so type 0x80 passes as
                    // well as 0x00.
                    if (Data.Length == 12 && (Data.Type & 0x7F) == 0x00)
                    {
                        // The twelve payload bytes become the hex text in txtDeviceId, which SET
                        // later writes to the log. Passthrough is then switched on.
                        txtDeviceId.Text = ConvertData.ByteArrayToHexString(Data.Payload, 0, Data.Length);
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                btnATTran_Click(btnATTran, new System.EventArgs());
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.ToString());
                            }
                        }));
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sends command 0x31 with a three-byte payload: the cmbATTran index, the cmbATPort index
        /// and the nudATDelay value. With the defaults (index 1, UART0, delay 1) the payload is 01
        /// 00 01. The designer caps nudATDelay at 255, so the byte cast cannot wrap. The send
        /// result is not acted on.
        /// </summary>
        private void btnATTran_Click(object sender, EventArgs e)
        {
            ByteBuilder bBuilder = new ByteBuilder();
            bBuilder.Append((byte)cmbATTran.SelectedIndex);
            bBuilder.Append((byte)cmbATPort.SelectedIndex);
            bBuilder.Append((byte)nudATDelay.Value);
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x31, 0xBF, bBuilder.GetByteArray())))
            {
            }
        }

        /// <summary>
        /// Sends AT text as command 0x32 and waits for ParseRsp to clear ReceiveFlag. delay counts
        /// 20 ms polls, and the loop returns false when times reaches delay. So 200 allows 199
        /// sleeps (about 4 s) and 20 allows 19 sleeps (about 0.4 s), plus any time spent in
        /// DoEvents. DoEvents lets the Invoke from RxRspParsed run while this loop holds the UI
        /// thread; without it every wait would time out. The method returns true on the first 0xBF
        /// reply, whatever its content.
        /// </summary>
        private bool SendData(byte[]sendData,int delay)
        {
            int times = 0;
            // The trace shows the command as ASCII before it is sent, including its line break.
            ConvertControl.AppendTrace("[SND]:" + Encoding.ASCII.GetString(sendData), Color.Black, ref rtxtRes);
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xBF, sendData)))
            {
            }
            ReceiveFlag = true;
            while (ReceiveFlag)
            {
                times++;
                if (times >= delay)
                {
                    return false;
                }
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Succeeds only when the wait succeeded and key occurs at index 1 or later, so a reply
        /// that begins with key counts as missing. Every failure writes a red trace line, so
        /// callers return without reporting it again.
        /// </summary>
        private bool CheckGetData(bool flag,string recvdata,string key)
        {
            if (flag && recvdata.IndexOf(key)>0)
                return true;
            else
            {
                ConvertControl.AppendTrace("[Attention]: Get Paramters Error!"+Environment.NewLine, Color.Red, ref rtxtRes);
                return false;
            }
        }
        /// <summary>
        /// Same test as CheckGetData but without the trace line. It is used for the unprompted
        /// identifier check in ParseRsp.
        /// </summary>
        private bool CheckConnect(bool flag, string recvdata, string key)
        {
            if (flag && recvdata.IndexOf(key) > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Connect sequence. It first asks for the echo setting with the short wait; if the reply
        /// contains +E:, the module already answers AT queries and the method stops. Otherwise it
        /// sends +++ and then a single a. If that reply contains lowercase ok, it hands over to
        /// btnAtGet_Click.
        /// </summary>
        private void btnATConnect_Click(object sender, EventArgs e)
        {
            // Cleared so that the ICCID checks in SET and on F7 reflect only a fresh read.
            txtICCID.Text = "";
            bool flag = true;
            byte[] sendData;

            sendData = Encoding.ASCII.GetBytes("AT+E?" + Environment.NewLine);
            flag = SendData(sendData, 20);
            if(CheckGetData(flag, receiveData, "+E:")) return;

            sendData = Encoding.ASCII.GetBytes("+++");
            // The +++ result is not checked. The call still waits up to about 4 s, or until any
            // reply arrives, before the a is sent.
            flag = SendData(sendData,200);


            sendData = Encoding.ASCII.GetBytes("a");
            flag = SendData(sendData, 100);
            if (CheckGetData(flag, receiveData, "ok"))
            {
                btnAtGet_Click(btnAtGet, e);
            }
        }

        /// <summary>
        /// Shared scratch array that every parser in btnAtGet_Click reuses; each query overwrites
        /// it.
        /// </summary>
        string[] strChild;

        /// <summary>
        /// Reads the settings one query at a time in a fixed order. Any timeout or missing key
        /// stops the method early, leaving btnATSet disabled and only the fields read so far filled
        /// in. Each reply is parsed by removing OK, the echoed prefix, spaces, quotes and line
        /// breaks, then splitting on commas.
        /// </summary>
        private void btnAtGet_Click(object sender, EventArgs e)
        {
            txtICCID.Text = "";
            bool flag = true;
            byte[] sendData;
            // SET stays disabled until the success line at the end, so it can only write after a
            // full read.
            btnATSet.Enabled = false;

            sendData = Encoding.ASCII.GetBytes("AT+E?" + Environment.NewLine);
            flag = SendData(sendData, 200);

            // If the echo query reports ON, the method turns echo off and sends AT+S, each of
            // which must return OK. It then sends AT+Z with the short, unchecked wait and returns
            // without reading anything, so a later GET is needed to fill the fields.
            if(CheckGetData(flag, receiveData, "ON"))
            {
                sendData = Encoding.ASCII.GetBytes("AT+E=OFF" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;
                sendData = Encoding.ASCII.GetBytes("AT+S" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;
                sendData = Encoding.ASCII.GetBytes("AT+Z" + Environment.NewLine);
                flag = SendData(sendData, 20);
                return;
            }

            sendData = Encoding.ASCII.GetBytes("AT+WKMOD?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+WKMOD:")) return;
            // Removing OK before splitting keeps the status word out of the last field.
            receiveData = receiveData.Replace("OK", "");
            //"NET","HTTPD"
            strChild = receiveData.Replace("+WKMOD:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // Only an exact HTTPD, after upper-casing, selects index 1; every other mode shows as
            // NET. The assignment fires cmbWorkMode_SelectedIndexChanged, which shows or hides the
            // HTTP group.
            string ATWorkMode=strChild[0].Replace("\"", "").ToUpper();
            if (ATWorkMode == "HTTPD")
            {
                cmbWorkMode.SelectedIndex = 1;
            }
            else
            {
                cmbWorkMode.SelectedIndex = 0;
            }

            sendData = Encoding.ASCII.GetBytes("AT+APN?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+APN:")) return;
            receiveData = receiveData.Replace("OK", "");
            // Example: the reply +APN: "AUTO","","",0 followed by OK becomes AUTO,,,0. It splits
            // into AUTO, empty, empty and 0, which are rejoined into txtApn as AUTO,,,0. A reply
            // with fewer than four fields throws IndexOutOfRangeException on the indexing below.
            strChild = receiveData.Replace("+APN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtApn.Text = strChild[0].Replace("\"", "").ToUpper();
            txtApn.Text += "," + strChild[1].Replace("\"", "").ToUpper();
            txtApn.Text += "," + strChild[2].Replace("\"", "").ToUpper();
            txtApn.Text += "," + strChild[3].Replace("\"", "").ToUpper();

            sendData = Encoding.ASCII.GetBytes("AT+SOCKA?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+SOCKA:")) return;
            receiveData = receiveData.Replace("OK", "");
            //"TCP/UDP/",//传输协议
            //"Client/Serv",//主动模式中的主动连接的远程服务器地址，被动模式中的侦听端口
            //"Port",
            strChild = receiveData.Replace("+SOCKA:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            string DTUProtocol = strChild[0].Replace("\"", "").ToUpper();
            // The protocol string picks the dialect for the whole form. The combo list is rebuilt
            // with that dialect's protocol names before the current value is assigned.
            if (DTUProtocol == "TCPS"|| DTUProtocol== "TCPC" || DTUProtocol == "UDPC")
                int4gType = 0;
            else
                int4gType = 1;
            if (int4gType == 0)
            {
                cmbDTUProtocol.Items.Clear();
                cmbDTUProtocol.Items.Add("TCPC");
                cmbDTUProtocol.Items.Add("UDPC");
            }
            else
            {
                cmbDTUProtocol.Items.Clear();
                cmbDTUProtocol.Items.Add("TCP");
                cmbDTUProtocol.Items.Add("UDP");
            }
            // With a drop-down list, assigning Text selects the item whose text matches.
            cmbDTUProtocol.Text = strChild[0].Replace("\"", "").ToUpper();
            // Fields 1 and 2 of the SOCKA reply fill the host and port boxes.
            txtDTUIP.Text = strChild[1].Replace("\"", "");
            txtDTUIPPort.Text = strChild[2].Replace("\"", "");

            //"ON",
            sendData = Encoding.ASCII.GetBytes("AT+SOCKAEN?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            // The SOCKAEN, REGTP and REGSND replies are only checked for their prefix. Their
            // values are not shown, and SET writes fixed values for them.
            if (!CheckGetData(flag, receiveData, "+SOCKAEN:")) return;
            receiveData = receiveData.Replace("OK", "");

            //"Timeout",
            //"Framelen"
            sendData = Encoding.ASCII.GetBytes("AT+UARTFT?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+UARTFT:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+UARTFT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // The first UARTFT field fills the packing-time box; the first UARTFL field below
            // fills the packing-length box.
            txtDTUDataWait.Text = strChild[0].Replace("\"", "").ToUpper();

            sendData = Encoding.ASCII.GetBytes("AT+UARTFL?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+UARTFL:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+UARTFL:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtDTUDataLen.Text = strChild[0].Replace("\"", "").ToUpper();

            //"Enable ON/OFF",
            sendData = Encoding.ASCII.GetBytes("AT+REGEN?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+REGEN:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+REGEN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // Only an exact, case-sensitive ON checks the box; anything else clears it.
            chkDTURegisterEN.Checked= strChild[0] == "ON";

            //Type : USER,IMEI,ICCID,CCID
            sendData = Encoding.ASCII.GetBytes("AT+REGTP?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+REGTP:")) return;
            receiveData = receiveData.Replace("OK", "");
            //Data
            sendData = Encoding.ASCII.GetBytes("AT+REGDT?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+REGDT:")) return;
            // The Hex box decides what is shown. When checked, the hex text is shown as received.
            // When unchecked, the text is turned into bytes and shown as Encoding.Default text, so
            // bytes 31 30 30 31 appear as 1001. A conversion failure is swallowed and the box
            // keeps its previous text.
            try
            {
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+REGDT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                if (strChild[0].Length == 0)
                {
                    txtDTURegister.Text = "";
                }
                else
                {
                    txtDTURegister.Text = chkDTURegister.Checked ? strChild[0] : Encoding.Default.GetString(ConvertData.HexStringToByteArray(strChild[0]));
                }
            }
            catch
            {
            }


            sendData = Encoding.ASCII.GetBytes("AT+REGSND?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+REGSND:")) return;
            receiveData = receiveData.Replace("OK", "");

            //"ON/OFF"
            sendData = Encoding.ASCII.GetBytes("AT+HEARTEN?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+HEARTEN:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HEARTEN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            chkDTUAliveEN.Checked= strChild[0] == "ON";

            //"DATA",will be printed in net mode and to the configured server in http client mode
            sendData = Encoding.ASCII.GetBytes("AT+HEARTDT?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+HEARTDT:")) return;
            // Same display rule as the registration data, driven by the heartbeat Hex box.
            try
            {
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HEARTDT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                if (strChild[0].Length == 0)
                {
                    txtDTUAlive.Text = "";
                }
                else
                {
                    txtDTUAlive.Text = chkDTUAlive.Checked ? strChild[0] : Encoding.Default.GetString(ConvertData.HexStringToByteArray(strChild[0]));
                }
            }
            catch
            {
            }

            //"Time"
            sendData = Encoding.ASCII.GetBytes("AT+HEARTTM?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+HEARTTM:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HEARTTM:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // Shown as received; SET writes this box back unchanged in AT+HEARTTM.
            txtDTUAliveWait.Text = strChild[0];


            //3.13
            sendData = Encoding.ASCII.GetBytes("AT+RSTIM?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+RSTIM:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+RSTIM:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtDTUResetWait.Text = strChild[0];

            //3.13
            sendData = Encoding.ASCII.GetBytes("AT+SN?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+SN:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+SN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtSN.Text = strChild[0];

            sendData = Encoding.ASCII.GetBytes("AT+IMEI?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+IMEI:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+IMEI:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtIMEI.Text = strChild[0];

            sendData = Encoding.ASCII.GetBytes("AT+ICCID?" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "+ICCID:")) return;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+ICCID:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // The ICCID is the last read common to both modes. A failure before this point leaves
            // txtICCID empty, so SET asks before writing and the F7 shortcut does nothing.
            txtICCID.Text = strChild[0];


            //"GET/POST",
            //"URL",
            //"Head",
            //"OFF/ON"， use ascii print modem status
            if (ATWorkMode == "HTTPD")
            {
                // These queries run only when the module itself reports HTTPD, not when the user
                // has only changed the combo. Values lose spaces, quotes and everything after the
                // first comma, which affects request headers.
                sendData = Encoding.ASCII.GetBytes("AT+HTPTP?" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "+HTPTP:")) return;
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HTPTP:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                cmbHTPTP.Text = strChild[0];

                sendData = Encoding.ASCII.GetBytes("AT+HTPURL?" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "+HTPURL:")) return;
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HTPURL:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                txtHTPURL.Text = strChild[0];

                sendData = Encoding.ASCII.GetBytes("AT+HTPHD?" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "+HTPHD:")) return;
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HTPHD:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                txtHTPHD.Text = strChild[0];

                sendData = Encoding.ASCII.GetBytes("AT+HTPSV?" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "+HTPSV:")) return;
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HTPSV:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                txtHTPSVA.Text = strChild[0];
                txtHTPSVP.Text = strChild[1];

                sendData = Encoding.ASCII.GetBytes("AT+HTPPK?" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "+HTPPK:")) return;
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HTPPK:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                chkHTPPK.Checked = strChild[0] == "ON";

                //http暂时超时
                sendData = Encoding.ASCII.GetBytes("AT+HTPTIM?" + Environment.NewLine);
                flag = SendData(sendData, 200);
                // The HTPTIM reply is only checked and not shown; SET always writes 10.
                if (!CheckGetData(flag, receiveData, "+HTPTIM:")) return;
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HTPTIM:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            }

            // Reaching this line means every query answered, so SET is enabled only here.
            ConvertControl.AppendTrace("[Attention]: Get Paramters Succeed!" + Environment.NewLine, Color.Green, ref rtxtRes);
            btnATSet.Enabled = true;

        }

        /// <summary>
        /// Writes the form's settings as a fixed sequence of AT set commands. Each is awaited for
        /// up to about 4 s and must return OK; the first failure stops with a red trace line, and
        /// nothing after it is sent. HTTP commands are sent only while the HTTP group is visible,
        /// and int4gType picks the dialect-specific command names. After the closing commands the
        /// button is disabled again and a log line is written.
        /// </summary>
        private void btnATSet_Click(object sender, EventArgs e)
        {
            // An empty ICCID means the last GET did not reach the SIM query; the user may still
            // choose to go on.
            if (txtICCID.Text.Length == 0)
            {
                if (DialogResult.No == MessageBox.Show("未检测到SIM卡,是否任然设置?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            bool flag = true;
            byte[] sendData;
            //"NET","HTTPD"
            sendData = Encoding.ASCII.GetBytes("AT+WKMOD=" + (cmbWorkMode.SelectedIndex == 1 ? "HTTPD" : "NET") + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //密码
            sendData = Encoding.ASCII.GetBytes("AT+CMDPW=<cmd-password>" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //自定义启动信息
            sendData = Encoding.ASCII.GetBytes("AT+STMSG=AD-4G" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //α设备重启时间
            sendData = Encoding.ASCII.GetBytes("AT+RSTIM=" + txtDTUResetWait.Text + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+APN=CMHK,,,0                                               APN，默认ADE4设备变更为AUTO
            sendData = Encoding.ASCII.GetBytes("AT+APN=" + txtApn.Text + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+SOCKA=TCPC,IP,PORT                                         目标IP端口，域名
            sendData = Encoding.ASCII.GetBytes("AT+SOCKA=" + cmbDTUProtocol.Text + "," + txtDTUIP.Text + "," + txtDTUIPPort.Text + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+SOCKAEN=ON                                                 A通道启用
            sendData = Encoding.ASCII.GetBytes("AT+SOCKAEN=ON" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;

            
            //AT+SOCKBEN=OFF                                                B通道失效
            sendData = Encoding.ASCII.GetBytes("AT+SOCKBEN=OFF" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;

            //AT+SOCKRSTIM=120                                              网络断开自动重连等待时间。为避免重连时网络提供商检测链路运行状态，延迟一定时间再进行正常网络连接，是一种保护措施，防止因链路断开后激活连接方式导致SIM卡停机保号。默认120S有效重连等待时间。
            sendData = Encoding.ASCII.GetBytes("AT+SOCKRSTIM=120" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //0M+%04X，13+ICCID（20）
            //AT+REGEN=ON                                                   用户数据发送注册包功能，网络透传模式有效
            sendData = Encoding.ASCII.GetBytes("AT+REGEN=" + (chkDTURegisterEN.Checked ? "ON" : "OFF") + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+REGTP=USER，IMEI/ICCID/CCID/USER
            sendData = Encoding.ASCII.GetBytes("AT+REGTP=USER" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+REGDT=3036%                                                原始数据无[]的标识符时，转换HEX后发送
            string regdata = chkDTURegister.Checked ? txtDTURegister.Text : ConvertData.ByteArrayToHexString(Encoding.Default.GetBytes(txtDTURegister.Text));
            sendData = Encoding.ASCII.GetBytes("AT+REGDT=" + regdata + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+REGSND=LINK                                                注册包效果（联网首包、串口首包）
            sendData = Encoding.ASCII.GetBytes("AT+REGSND=LINK" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+HEARTEN=ON                                                 心跳包功能
            sendData = Encoding.ASCII.GetBytes("AT+HEARTEN=" + (chkDTUAliveEN.Checked ? "ON" : "OFF") + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            sendData = Encoding.ASCII.GetBytes("AT+REGSND=LINK" + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+HEARTDT=613D6C696E6B                                       原始数据无[]的标识符时，转换HEX后发送
            string heartdata = chkDTUAlive.Checked ? txtDTUAlive.Text : ConvertData.ByteArrayToHexString(Encoding.Default.GetBytes(txtDTUAlive.Text));
            sendData = Encoding.ASCII.GetBytes("AT+HEARTDT=" + heartdata + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            //AT+HEARTTP=NET                                                心跳包发送方式             
            if (int4gType == 0)
            {
                // Dialect 0 uses HEARTSND and dialect 1 uses HEARTTP for the same NET value.
                sendData = Encoding.ASCII.GetBytes("AT+HEARTSND=NET" + Environment.NewLine);
            }
            else
            {
                sendData = Encoding.ASCII.GetBytes("AT+HEARTTP=NET" + Environment.NewLine);
            }
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;            
            //AT+HEARTTM=60                                                 心跳包，间隔发送时间
            sendData = Encoding.ASCII.GetBytes("AT+HEARTTM=" + txtDTUAliveWait.Text + Environment.NewLine);
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;

            //http协议

            //AT+HTPTP=POST
            //AT+HTPURL=/upload
            //AT+HTPHD=Connection:Keep-Alive[0D][0A]Accept:*/*
            //AT+HTPPK=ON
            if (grbHttpd.Visible)
            {
                // Visibility follows cmbWorkMode index 1, so these commands go out only when HTTPD
                // is selected. The HTTP timeout is always written as 10.
                sendData = Encoding.ASCII.GetBytes("AT+HTPTP=" + cmbHTPTP.Text + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;

                sendData = Encoding.ASCII.GetBytes("AT+HTPURL=" + txtHTPURL.Text + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;

                sendData = Encoding.ASCII.GetBytes("AT+HTPHD=" + txtHTPHD.Text + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;

                sendData = Encoding.ASCII.GetBytes("AT+HTPSV=" + txtHTPSVA.Text + "," + txtHTPSVP.Text + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;

                sendData = Encoding.ASCII.GetBytes("AT+HTPPK=" + (chkHTPPK.Checked ? "ON" : "OFF") + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;

                sendData = Encoding.ASCII.GetBytes("AT+HTPTIM=10" + Environment.NewLine);
                flag = SendData(sendData, 200);
                if (!CheckGetData(flag, receiveData, "OK")) return;
            }

            if (int4gType == 0)
            {
                // The first closing command is AT+CFGTF for dialect 0 and AT+S for dialect 1. Its
                // OK is required before AT+Z is sent.
                sendData = Encoding.ASCII.GetBytes("AT+CFGTF" + Environment.NewLine);
            }
            else
            {
                sendData = Encoding.ASCII.GetBytes("AT+S" + Environment.NewLine);
            }
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;

            sendData = Encoding.ASCII.GetBytes("AT+Z" + Environment.NewLine);
            // AT+Z gets only the short wait and its result is ignored; the success message follows
            // either way.
            flag = SendData(sendData, 20);

            btnATSet.Enabled = false;
            ConvertControl.AppendTrace("[Attention]: Config Paramters Succeed!" + Environment.NewLine, Color.Green, ref rtxtRes);
            string log = "  DEVICE ID: " + txtDeviceId.Text;
            string log2 = "  DEVICE ID: " + txtDeviceId.Text + ",    ICCID: " + txtICCID.Text + ",    IMEI: " + txtIMEI.Text + ",    SN: " + txtSN.Text;
            // The log file sits in the application's AT4G_Log folder, and its name includes the
            // current culture's short date.
            AuxiliaryClass.ADImExport.Export(log, log2, 0, Application.StartupPath + "\\AT4G_Log\\AT4G_Log_" + System.DateTime.Now.ToShortDateString() + ".txt");


        }

        /// <summary>
        /// AD参数默认项
        /// </summary>
        private void ATdef_params()
        {
            // Fills the fields only and sends nothing. The framing values depend on int4gType, so
            // pressing DEF after a GET gives that dialect's values. The HTTP server address and
            // port boxes are left unchanged.
            cmbWorkMode.SelectedIndex = 0;
            txtApn.Text = "AUTO,,,0";
            cmbDTUProtocol.Text = "TCP";
            txtDTUIP.Text = "hostname";
            txtDTUIPPort.Text = "49155";
            txtDTURegister.Text = "1001";
            chkDTURegisterEN.Checked = false;
            txtDTUAlive.Text = "00";
            chkDTUAliveEN.Checked = false;
            txtDTUAliveWait.Text = "60";
            if (int4gType == 0)
            {
                txtDTUDataLen.Text = "1000";
                txtDTUDataWait.Text = "300";
            }
            else
            {
                txtDTUDataLen.Text = "1024";
                txtDTUDataWait.Text = "50";
            }
            txtDTUResetWait.Text = "1800";
            //HTTPD
            cmbHTPTP.SelectedIndex = 1;
            txtHTPURL.Text = "";
            txtHTPHD.Text = "[0D][0A]";
            chkHTPPK.Checked = false;
        }
        /// <summary>
        /// AD参数默认项
        /// </summary>
        private void ATdef_params_AD()
        {
            // Same as ATdef_params except for the DTU host and port.
            cmbWorkMode.SelectedIndex = 0;
            txtApn.Text = "AUTO,,,0";
            cmbDTUProtocol.Text = "TCP";
            txtDTUIP.Text = "dtu-server.example";
            txtDTUIPPort.Text = "42593";
            txtDTURegister.Text = "1001";
            chkDTURegisterEN.Checked = false;
            txtDTUAlive.Text = "00";
            chkDTUAliveEN.Checked = false;
            txtDTUAliveWait.Text = "60";
            if (int4gType == 0)
            {
                txtDTUDataLen.Text = "1000";
                txtDTUDataWait.Text = "300";
            }
            else
            {
                txtDTUDataLen.Text = "1024";
                txtDTUDataWait.Text = "50";
            }
            txtDTUResetWait.Text = "1800";
            //HTTPD
            cmbHTPTP.SelectedIndex = 1;
            txtHTPURL.Text = "";
            txtHTPHD.Text = "[0D][0A]";
            chkHTPPK.Checked = false;
        }


        private void btnATDef_Click(object sender, EventArgs e)
        {
            ATdef_params();
        }


        private void btnATDefMJO_Click(object sender, EventArgs e)
        {
            // Applies defaults with the host and port chosen by ADCommand.ADRcp.Class ("0M", "UC"
            // or a fallback) and then writes them at once. Work mode index 0 hides the HTTP group,
            // so SET skips the HTTP commands, and those fields are not reset here.
            cmbWorkMode.SelectedIndex = 0;
            txtApn.Text = "AUTO,,,0";
            cmbDTUProtocol.Text = "TCP";
            if(ADCommand.ADRcp.Class == "0M")
            {
                txtDTUIP.Text = "dtu-customer.example";
                txtDTUIPPort.Text = "81";
            }
            else if (ADCommand.ADRcp.Class == "UC")
            {
                txtDTUIP.Text = "203.0.113.10";
                txtDTUIPPort.Text = "60001";
            }
            else
            {
                txtDTUIP.Text = "hostname";
                txtDTUIPPort.Text = "49155";
            }
            txtDTURegister.Text = "1001";
            chkDTURegisterEN.Checked = false;
            txtDTUAlive.Text = "00";
            chkDTUAliveEN.Checked = false;
            txtDTUAliveWait.Text = "60";
            if (int4gType == 0)
            {
                txtDTUDataLen.Text = "1000";
                txtDTUDataWait.Text = "300";
            }
            else
            {
                txtDTUDataLen.Text = "1024";
                txtDTUDataWait.Text = "50";
            }
            txtDTUResetWait.Text = "1800";

            // Writing starts without a fresh GET. btnATSet_Click still asks first when no ICCID
            // has been read.
            btnATSet_Click(btnATSet,e);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Raw passthrough on command 0x32 with no wait. Hex mode sends the decoded bytes and
            // ignores CR; text mode sends ASCII and appends Environment.NewLine when CR is
            // checked. Any reply still arrives through ParseRsp, updating receiveData and the
            // trace.
            ByteBuilder bBuilder = new ByteBuilder();
            if (chkHex.Checked)
            {
                bBuilder.Append(ConvertData.HexStringToByteArray(txtATTranData.Text));
            }
            else
            {
                bBuilder.Append(Encoding.ASCII.GetBytes(txtATTranData.Text));
                if (chkCR.Checked)
                    bBuilder.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0xBF, bBuilder.GetByteArray())))
            {}
        }

        private void rtxtRes_TextChanged(object sender, EventArgs e)
        {

        }

        public void OutputLog(string log)
        {
            try
            {
                // Appends one timestamped line to a per-day .ini file in the AT4G_Log folder,
                // creating the folder first. Opening and closing a FileStream in Append mode
                // creates the file if it is absent before the GB2312 writer appends. Any exception
                // is swallowed.
                string path = Application.StartupPath + "\\AT4G_Log";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = path + "\\AT4G_Log_" + System.DateTime.Now.ToShortDateString() + ".ini";
                FileStream fst = new FileStream(path, FileMode.Append, FileAccess.Write);
                fst.Close();
                StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("GB2312"));
                sw.WriteLine("[" + System.DateTime.Now.ToLongTimeString() + "]-" + log);
                sw.Close();
            }
            catch
            {
                //some other exception
            }
        }

        private void cmbWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (NET) enables the host and port boxes and hides the HTTP group; any other
            // index disables them and shows it. SET relies on that visibility to decide whether to
            // send the HTTP commands.
            if (cmbWorkMode.SelectedIndex == 0)
            {
                txtDTUIP.Enabled = true;
                txtDTUIPPort.Enabled = true;
                grbHttpd.Visible = false;
            }
            else
            {
                txtDTUIP.Enabled = false;
                txtDTUIPPort.Enabled = false;
                grbHttpd.Visible = true;
            }
        }
    }
}
