/*
 * Reads and writes the settings of a 4G module by sending AT command text through ADCommand and
 * collecting the module's text replies. ControlLoad registers RxRspParsed, fills default values
 * and requests the device id under code 0x82. The 0x82 reply fills txtDeviceId and then calls
 * btnATTran_Click to send the port settings. ParseRsp gathers 0xBF reply text into receiveData and
 * clears ReceiveFlag, which SendData polls while pumping the message loop; every Get and Set
 * helper relies on that handshake. GET runs the Get* readers in a fixed order to fill the
 * controls, and SET runs the Set* writers and then saves and restarts the module. int4gType and
 * defSettings decide which command variants and which groups are used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Initializer;
using SOLRINIX.Device;


namespace Valsanex.CustomControls
{
    public partial class frmAT4G : BaseForm
    {
        /// <summary>
        /// Module family flag. It starts at 1, GetBaseParams sets it to 2 when the MQTTVER query
        /// answers, and GetNetParams sets it to 0 when SOCKA reports TCPS, TCPC or UDPC. Values
        /// above 0 versus 0 choose HEARTTP or HEARTSND, AT+S or AT+CFGTF, and the serial packing
        /// defaults. The value 2 alone enables the MQTT group.
        /// </summary>
        private int int4gType = 1;
        /// <summary>
        /// Scratch buffer that each Get method overwrites. It holds the comma-split fields of the
        /// latest reply after OK, the echo prefix, spaces, quotes and newlines have been removed.
        /// </summary>
        private string[] strChild;
        /// <summary>
        /// Reply split into non-empty lines. ParseRsp sets it only when the reply contains OK, and
        /// GetMqttParams sets it to pick out the topic line.
        /// </summary>
        private string[] strParent;

        /// <summary>
        /// Set by each defaults method. While it is true, btnATSet_Click also writes the net and
        /// HTTPD groups when they are hidden, and the MQTT and TLS groups when int4gType is at
        /// least 2. A successful SET clears it.
        /// </summary>
        private bool defSettings = false;
        public frmAT4G()
        {
            InitializeComponent();
            // Index 1 selects "UART1" here and "1-Enable" on the next line; btnATTran_Click sends
            // these two values together with nudATDelay.
            cmbATPort.SelectedIndex  = 1;
            cmbATTran.SelectedIndex = 1;
        }
        /// <summary>
        /// Property bag with default values: gets off, sets on, empty strings. Nothing in this file
        /// creates an instance.
        /// </summary>
        public class ATCmd 
        {
            public bool GetFlag { get; set; } = false;
            public bool SetFlag { get; set; }= true;
            public string Cmd {get; set; } = "";
            public string Value { get; set; } = "";
            public string Check { get; set; } = "";
            public string Msg { get; set; } = "";
        }
        #region 基础方法
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            // Each key goes into the IniSettings key buffer, so that KeyContains below can match a
            // typed word.
            IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
            if (e.KeyCode ==  Keys.F7)
            {
                // F7 runs the custom defaults and an immediate SET, but only once a GET has filled
                // txtICCID from a SIM.
                if(txtICCID.Text.Length>0) btnATDefCYSALIO_Click(btnATDefCYSALIO, e);
            }
            // Typing the word into the key buffer loads the alternate socket defaults from
            // ATdef_params_AD.
            if(IniSettings.KeyContains("VALSANEX"))
            {
                ATdef_params_AD();
            }
            if(IniSettings.KeyContains("LOG"))
            {
                // The trace box is hidden in the designer and becomes visible only after this key
                // word is typed.
                rtxtRes.Visible = true;
            }
        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // Registration has to come before the device-id request below, otherwise the 0x82
            // reply never reaches ParseRsp.
            ADCommand.AddRxRspParsed(RxRspParsed);
            // Defaults are filled before any reply arrives. At this point txtDeviceId and txtSN
            // are empty, so the MQTT topics fall back to the /PubTopic0 and /SubTopic0 forms.
            ATdef_params();
            Show();
            // The request is posted through BeginInvoke, so it runs after Show has returned and
            // the form is on screen. Its reply is handled by the 0x82 case in ParseRsp.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                ADCommand.Command(0x82, 0x32, new byte[] { 0x02 });
            }));
        }
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Replies can still arrive after the form is gone, so they are dropped here.
            if (IsDisposed) return;
            // The reader may raise this event off the UI thread. Invoke moves ParseRsp onto the UI
            // thread because it writes to controls. Only the marshalled path catches exceptions
            // and writes them to the console.
            if (!InvokeRequired)
            {
                ParseRsp(e.Protocol);
                return;
            }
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
            }));
        }
        /// <summary>
        /// The window title comes from the language table, with English and Chinese fallbacks.
        /// </summary>
        public override void ChangeLanguage()
        {
            //Title                 
            this.Text = IniSettings.GetLanguageString("4G Config", "4G 参数配置");             
        }
        #endregion

        #region 标签通讯方法        
        /// <summary>
        /// Dispatches on the packet code. 0xBF carries reply text from the module, and 0x82 carries
        /// the device id.
        /// </summary>
        public void ParseRsp(ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case 0xBF:

                    if (packet.Length > 0)
                    {                    
                        // The payload's first Length bytes are decoded as UTF-8 text.
                        string recv = System.Text.Encoding.GetEncoding("UTF-8").GetString(packet.Payload, 0, packet.Length);
                        // While a SendData wait is pending, partial chunks are not traced here;
                        // the full reply is traced once a terminal marker arrives. Outside a wait,
                        // replies to btnSend_Click are traced as they come, except
                        // single-character chunks.
                        if (!ReceiveFlag&&recv.Length > 1)
                        {
                            ConvertControl.AppendTraceNon("[RCV]:", Color.Green, ref rtxtRes);
                            ConvertControl.AppendTrace(recv, Color.Black, ref rtxtRes);
                        }
                        // Chunks build up across packets. SendData empties receiveData before each
                        // command, so it holds one reply at a time.
                        receiveData += recv;
                        // A chunk that starts with "a" or "+ok" ends the wait at once; these are
                        // the handshake answers to the "+++" and "a" sent in btnATConnect_Click.
                        // The chunk stays in receiveData so the caller can look for "ok" in it.
                        if (recv.IndexOf("a") == 0 || recv.IndexOf("+ok") == 0)
                        {
                            ReceiveFlag = false;
                            return;
                        }
                        // The marker may be anywhere in the collected text. For example, "+SN:123"
                        // followed by a separate "OK" packet ends the wait only when the second
                        // packet arrives. ERROR also ends the wait, but the Get and Set checks
                        // then fail because OK is missing.
                        if (receiveData.IndexOf("OK") >= 0 || receiveData.IndexOf("ERROR") >= 0)
                        {                       
                            ReceiveFlag = false;
                            // Doubled line breaks are collapsed first, so the split below yields
                            // fewer empty pieces.
                            receiveData = receiveData.Replace("\r\n\r\n", "\r\n");
                            // The module ends its lines with CR LF; they become Environment.NewLine,
                            // which the reads below split on and strip.
                            receiveData = receiveData.Replace("\r\n", Environment.NewLine);
                            // recv becomes a one-line copy of the whole reply for the trace, and
                            // the connect check below also uses it.
                            recv = receiveData.Replace(Environment.NewLine, "");
                            ConvertControl.AppendTraceNon("[RCV]:", Color.Green, ref rtxtRes);
                            ConvertControl.AppendTrace(recv, Color.Black, ref rtxtRes);
                            if (receiveData.IndexOf("OK") >= 0)
                            {
                                // strParent is replaced only on OK replies; ERROR replies leave
                                // the previous lines in place.
                                strParent = receiveData.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                            }
                        }
                        // Posted after this parse finishes. If the text contains the model string
                        // after its first character, it starts a full connect-and-read cycle,
                        // which then runs its own SendData waits.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (CheckConnect(true, recv, "H-LTE-7S1"))
                            {
                                btnATConnect_Click(btnATConnect, new EventArgs());
                            }
                        }));
                    }
                    break;
                case 0x82:
                    // Only a 12-byte payload whose Type has its low 7 bits at zero is accepted as
                    // the device id. It renders as 24 hex characters, and the defaults methods use
                    // the last 12 of them for MQTT topics.
                    if (packet.Length == 12 && (packet.Type & 0x7F) == 0)
                    {
                        txtDeviceId.Text = ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // Device classes "0M" and "UC" show the custom-defaults button.
                                // Device mode "I" forces UART1 as the transfer port.
                                if (ADCommand.CheckDeviceClass("0M")||ADCommand.CheckDeviceClass("UC"))
                                {
                                    btnATDefCYSALIO.Visible = true;
                                }
                                if(ADCommand.CheckDeviceMode("I"))
                                {
                                    cmbATPort.SelectedIndex = 1;
                                }
                                // Sends the port and transfer settings automatically once the id
                                // is known, so the user does not have to press the button first.
                                btnATTran_Click(btnATTran, new EventArgs());
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.ToString());
                            }
                        }));
                    }
                    break;
            }
        }

        #endregion
        #region 标签属性与设置
        /// <summary>
        /// Builds a 3-byte payload of transfer index, port index and delay, and sends it as
        /// 0xbf/0x31. The defaults Enable, UART1 and 1 give 01 01 01. nudATDelay is limited to
        /// 0..255, so the value fits in one byte.
        /// </summary>
        private void btnATTran_Click(object sender, EventArgs e)
        {
            ByteBuilder bd = new ByteBuilder();
            bd.Append((byte)(this.cmbATTran.SelectedIndex));
            bd.Append((byte)(this.cmbATPort.SelectedIndex));
            bd.Append((byte)(this.nudATDelay.Value));
            if (!ADCommand.Command(0xbf, 0x31, bd.GetByteArray()))
            {
                return;
            }                     
        }
        /// <summary>
        /// ReceiveFlag is the handshake between SendData, which sets it and polls, and ParseRsp,
        /// which clears it on a terminal marker or a handshake answer.
        /// </summary>
        bool ReceiveFlag = false;
        string receiveData = "";
        /// <summary>
        /// Traces the bytes as ASCII, sends them as 0xbf/0x32, then raises ReceiveFlag and empties
        /// receiveData. delay counts 20 ms polls, so 200 is at least 4 s of sleep, 100 is 2 s and
        /// 10 is 0.2 s. On timeout it returns false, and receiveData keeps whatever part of the
        /// reply had arrived.
        /// </summary>
        bool SendData(byte[] sendData,int delay =200)
        {
            ConvertControl.AppendTrace(DateTime.Now.ToLongTimeString(), Color.Black, ref rtxtRes);                 
            ConvertControl.AppendTraceNon("[SND]:", Color.Blue, ref rtxtRes);                       
            ConvertControl.AppendTrace(Encoding.ASCII.GetString(sendData), Color.Black, ref rtxtRes);
            ADCommand.Command(0xbf, 0x32, sendData);
            ReceiveFlag = true;
            receiveData = "";
            int i = 0;
            while (ReceiveFlag)
            {
                i++;
                if (i >= delay)
                {
                    return false;
                }
                // Pumping the message loop lets the Invoke queued by RxRspParsed run ParseRsp;
                // without it the flag would never clear on the UI thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One more pump and pause after the marker, giving trailing packets of the same reply
            // time to arrive.
            Application.DoEvents();
            Thread.Sleep(20);
            return true;
        }
        /// <summary>
        /// Returns true when the send succeeded and key appears after the first character of the
        /// reply. For "+ok", "ok" sits at position 1 and passes.
        /// </summary>
        bool CheckGetData(bool flag,string recvdata,string key)
        {
            if (flag && recvdata.IndexOf(key)> 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Every key must appear somewhere in the reply, and the send must have succeeded. For
        /// example, "+SN:123 OK" passes for {"+SN:", "OK"}, while a reply cut off before OK fails.
        /// </summary>
        bool CheckGetData(bool flag, string recvdata, string[] keys)
        {
            bool getflag = true;
            if (!flag)
                getflag = false;
            foreach (string key in keys)
            {
                if (recvdata.IndexOf(key) < 0)
                    getflag = false;
            }
            if (getflag)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Sends "AT+cmd?" and requires both the echo "+cmd:" and OK; for example, cmd "E" sends
        /// "AT+E?" and expects "+E:". SSLEN and MQTTVER fail without any trace or status because
        /// callers use them as probes: GetBaseParams reads a MQTTVER failure as a module without
        /// MQTT.
        /// </summary>
        private bool SendATCmdGet(string cmd, int delay = 200)
        {
             byte[] sendData= Encoding.ASCII.GetBytes("AT+" + cmd + "?" + Environment.NewLine);
             bool flag=SendData(sendData, delay);
             if (!CheckGetData(flag, receiveData, new string[] { "+"+cmd+":", "OK" }))
             {
                if(cmd.Contains("SSLEN") || cmd.Contains("MQTTVER") )
                {
                    return false;
                }
                ConvertControl.AppendTrace(DateTime.Now.ToLongTimeString(), Color.Black, ref rtxtRes);
                ConvertControl.AppendTrace("[Attention]: Get "+cmd+" Error!" + Environment.NewLine, Color.Red, ref rtxtRes);
                ShowStatus("Get "+ cmd + " Error!", false);
                return false;
             }
             ShowStatus("", false);
             return true;
        }
        /// <summary>
        /// A null msg sends the bare form, such as "AT+S"; otherwise it sends "AT+cmd=msg". Only OK
        /// is required, and the first failure writes an error to both the trace and the status
        /// line.
        /// </summary>
        private bool SendATCmdSet(string cmd,string msg= null, int delay = 200)
        {
            string cmdset = "";
            if (msg != null)
            {
                cmdset = "=" + msg;
            }
            byte[] sendData = Encoding.ASCII.GetBytes("AT+" + cmd + cmdset  + Environment.NewLine);
            bool flag = SendData(sendData, delay);
            if (!CheckGetData(flag, receiveData, new string[] { "OK" }))
            {
                ConvertControl.AppendTrace(DateTime.Now.ToLongTimeString(), Color.Black, ref rtxtRes);
                ConvertControl.AppendTrace("[Attention]: Set " + cmd + " Error!" + Environment.NewLine, Color.Red, ref rtxtRes);          
                ShowStatus("Set " + cmd + " Error!", false);
                return false;
            }
            ShowStatus("", false);
            return true;
        }
        /// <summary>
        /// Same test as the single-key CheckGetData: the key has to appear after the first
        /// character of the text.
        /// </summary>
        bool CheckConnect(bool flag, string recvdata, string key)
        {
            if (flag && recvdata.IndexOf(key) > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Builds a trail in the status label rather than replacing it: an empty msg adds "&gt;",
        /// and any other msg adds "&gt;&gt;msg". flag true clears the trail first, so a cleared ""
        /// followed by "Connect Succeed!" shows "&gt;&gt;&gt;Connect Succeed!". The label is
        /// blanked and the message loop pumped so that every step appears during long waits.
        /// </summary>
        public void ShowStatus(string msg, bool flag=false)
        {
            string status = lblStatus.Text;
            lblStatus.Text = "";
            Application.DoEvents();
            if (flag)
            {
                status = "";
            }
            if (msg.Length > 0)
            {
                status = status + ">>" + msg ;
            }
            else
            {
                status += ">";
            }
            lblStatus.Text = status;
        }
        /// <summary>
        /// Probes with "AT+E?" and a short 100-poll wait. An answer means the module is already
        /// taking commands.
        /// </summary>
        private void btnATConnect_Click(object sender, EventArgs e)
        {
            txtICCID.Text = "";
            bool flag = true;
            ShowStatus("", true);
            if(SendATCmdGet("E", 100))
            {
                ShowStatus("Connect Succeed!", false);
            }
            else
            {
                //退出透传模式
                byte[] sendData = Encoding.ASCII.GetBytes("+++");
                // The escape and "a" answers end the wait through the "a" or "+ok" rule in
                // ParseRsp rather than through an OK.
                flag = SendData(sendData, 200);
                //进入AT模式
                sendData = Encoding.ASCII.GetBytes("a");
                // Only a 10-poll wait is allowed for the answer to "a". A "+ok" answer contains
                // "ok" at position 1 and so leads into a full parameter read.
                flag = SendData(sendData, 10);
                if (CheckGetData(flag, receiveData, "ok"))
                {
                    btnAtGet_Click(btnAtGet, e);
                }
            }            
        }
        /// <summary>
        /// Every read uses the same parse: remove OK, the "+CMD:" echo, spaces, quotes and
        /// newlines, then split on commas. For example, "+RSTIM:1800 OK" gives ["1800"]. A failed
        /// required query aborts the whole read and returns false.
        /// </summary>
        public bool GetBaseParams()
        {
            // The family and the work-mode list are reset on every read, so MQTT support is
            // detected again each time and "MQTT" is listed only when the probe answers.
            int4gType = 1;
            cmbWorkMode.Items.Clear();
            cmbWorkMode.Items.Add("NET");
            cmbWorkMode.Items.Add("HTTPD");
            if (SendATCmdGet("MQTTVER", 200))
            {
                int4gType = 2;
                cmbWorkMode.Items.Add("MQTT");
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+MQTTVER:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                // Any first field containing "3" selects the first version entry; otherwise the
                // current selection is kept.
                if (strChild[0].Contains("3"))
                {
                    cmbMQTTVER.SelectedIndex = 0;
                }
            }            
            if (!SendATCmdGet("RSTIM", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+RSTIM:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtDTUResetWait.Text = strChild[0];
            if (!SendATCmdGet("SN", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+SN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtSN.Text = strChild[0];
            if (!SendATCmdGet("IMEI", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+IMEI:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtIMEI.Text = strChild[0];
            // ICCID is optional because a module without a SIM may not answer it. txtICCID then
            // stays empty, which the SIM prompt in btnATSet_Click and the F7 shortcut check.
            if(SendATCmdGet("ICCID", 200))
            {
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+ICCID:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                txtICCID.Text =  strChild[0] ;
            }            
            if (!SendATCmdGet("UARTFT", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+UARTFT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtDTUDataWait.Text = strChild[0].Replace("\"","").ToUpper();
            if (!SendATCmdGet("UARTFL", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+UARTFL:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtDTUDataLen.Text = strChild[0].Replace("\"", "").ToUpper();
            if (!SendATCmdGet("REGEN", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+REGEN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // The exact text "ON" is required; any other value unchecks the box.
            chkREGEN.Checked = (strChild[0] == "ON");
            // REGTP and REGSND are queried only to confirm the module answers; their values are
            // discarded.
            if (!SendATCmdGet("REGTP", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            if (!SendATCmdGet("REGDT", 200)) return false;
            // The hex-to-bytes conversion can throw on text that is not hex; the catch then leaves
            // txtREGDT as it was. With Hex unchecked, the bytes are shown as text, the reverse of
            // SetBaseParams, so "31303031" shows as "1001".
            try
            {
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+REGDT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                if (strChild[0].Length == 0)
                {
                    txtREGDT.Text = "";
                }
                else
                {
                    txtREGDT.Text = chkREGDTHex.Checked ? strChild[0] : Encoding.Default.GetString(ConvertData.HexStringToByteArray(strChild[0]));
                }
            }
            catch
            {
            }
            if (!SendATCmdGet("REGSND", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            if (!SendATCmdGet("HEARTEN", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HEARTEN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            chkHEARTEN.Checked = (strChild[0] == "ON");
            if (!SendATCmdGet("HEARTSORT", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HEARTSORT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // If assigning the reported sort name throws, index 3 ("USER") is selected instead.
            try
            {
                cmbHEARTSORT.Text = strChild[0];
            }
            catch
            {
                cmbHEARTSORT.SelectedIndex = 3;
            }
            if (!SendATCmdGet("HEARTDT", 200)) return false;
            try
            {
                receiveData = receiveData.Replace("OK", "");
                strChild = receiveData.Replace("+HEARTDT:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
                if (strChild[0].Length == 0)
                {
                    txtHEARTDT.Text = "";
                }
                else
                {
                    // Decoded with the same hex-or-text rule as the registration data.
                    txtHEARTDT.Text = chkHEARTDTHex.Checked ? strChild[0] : Encoding.Default.GetString(ConvertData.HexStringToByteArray(strChild[0]));
                }
            }
            catch
            {
            }
            if (!SendATCmdGet("HEARTTM", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HEARTTM:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtHEARTTM.Text = strChild[0];
            if (!SendATCmdGet("WKMOD", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+WKMOD:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            // HTTPD maps to index 1 and MQTT to index 2; any other value falls back to NET. The
            // assignment fires cmbWorkMode_SelectedIndexChanged, which picks the visible group.
            string workMode = strChild[0].Replace("\"", "").ToUpper();
             if (workMode == "HTTPD")
            {
                cmbWorkMode.SelectedIndex = 1;
            }
            else if (workMode == "MQTT")
            {
                cmbWorkMode.SelectedIndex = 2;
            }
            else
            {
                cmbWorkMode.SelectedIndex = 0;
            }
            // The APN reply must contain at least four fields, and they are joined back with
            // commas. For example, "AUTO","","",0 becomes "AUTO,,,0", the same form SetBaseParams
            // writes.
            if (!SendATCmdGet("APN", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+APN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtApn.Text = strChild[0].Replace("\"", "").ToUpper();
            txtApn.Text += "," + strChild[1].Replace("\"", "").ToUpper();
            txtApn.Text += "," + strChild[2].Replace("\"", "").ToUpper();
            txtApn.Text += "," + strChild[3].Replace("\"", "").ToUpper();
            return true;
        }

        /// <summary>
        /// SOCKA answers with protocol, host and port. A protocol name ending in C or S marks the
        /// family that uses TCPC/UDPC, so int4gType becomes 0 and the protocol list is swapped to
        /// match. Only the next GetBaseParams resets the family.
        /// </summary>
        public bool GetNetParams()
        {
            if (!SendATCmdGet("SOCKA", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+SOCKA:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            string value = strChild[0].Replace("\"", "").ToUpper();
            if (value == "TCPS" || value == "TCPC" || value == "UDPC")
                int4gType = 0;
            if (int4gType > 0)
            {
                cmbDTUProtocol.Items.Clear();
                cmbDTUProtocol.Items.Add("TCP");
                cmbDTUProtocol.Items.Add("UDP");
            }
            else
            {
                cmbDTUProtocol.Items.Clear();
                cmbDTUProtocol.Items.Add("TCPC");
                cmbDTUProtocol.Items.Add("UDPC");
            }
            // Setting Text selects the list entry whose text matches, for example "TCP" from
            // "TCP,hostname,49155".
            cmbDTUProtocol.Text = strChild[0].Replace("\"", "").ToUpper();
            txtDTUIP.Text = strChild[1].Replace("\"", "");
            txtDTUIPPort.Text = strChild[2].Replace("\"", "");
            // SOCKAEN is only checked for an answer; SetNetParams always writes ON.
            if (!SendATCmdGet("SOCKAEN", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            return true;
        }

        /// <summary>
        /// Reads the HTTPD group. HTPSV splits into address and port, and the HTPTIM value is read
        /// and discarded.
        /// </summary>
        public bool GetHttpdParams()
        {
            if (!SendATCmdGet("HTPTP", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HTPTP:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            cmbHTPTP.Text = strChild[0];
            if (!SendATCmdGet("HTPURL", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HTPURL:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtHTPURL.Text = strChild[0];
            if (!SendATCmdGet("HTPHD", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HTPHD:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtHTPHD.Text = strChild[0];
            if (!SendATCmdGet("HTPSV", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HTPSV:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtHTPSVA.Text = strChild[0];
            txtHTPSVP.Text = strChild[1];
            if (!SendATCmdGet("HTPPK", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HTPPK:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            chkHTPPK.Checked = (strChild[0] == "ON");
            if (!SendATCmdGet("HTPTIM", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+HTPTIM:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            return true;
        }
        /// <summary>
        /// Called only for family 2. MQTTCFG supplies keepalive and clean-session, the latter true
        /// if the second field contains "1".
        /// </summary>
        public bool GetMqttParams()
        {
            if (!SendATCmdGet("MQTTSVR", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+MQTTSVR:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTSVRA.Text = strChild[0];
            txtMQTTSVRP.Text = strChild[1];
            if (!SendATCmdGet("MQTTCID", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+MQTTCID:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTCID.Text = strChild[0];
            if (!SendATCmdGet("MQTTUSER", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+MQTTUSER:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTUSER.Text = strChild[0];
            if (!SendATCmdGet("MQTTPSW", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+MQTTPSW:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTPSW.Text = strChild[0];            
            if (!SendATCmdGet("MQTTCFG", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+MQTTCFG:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTCFGA.Text = strChild[0];
            chkMQTTCFGC.Checked = strChild[1].Contains("1");
            // The topic queries get 600 polls, at least 12 s. The second non-empty line is read as
            // fields index, flag, topic, QoS and retain, the same layout SetMqttParams writes as
            // "1,1,topic,qos,retain".
            if (!SendATCmdGet("MQTTPUBTP", 600)) return false;
            strParent = receiveData.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            strChild = strParent[1].Replace("+MQTTPUBTP:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTPUBTPT.Text = strChild[2];
            cmbMQTTPUBTPQ.Text = strChild[3];
            chkMQTTPUBTPR.Checked = strChild[4].Contains("1");
            if (!SendATCmdGet("MQTTSUBTP", 600)) return false;
            strParent = receiveData.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            strChild = strParent[1].Replace("+MQTTSUBTP:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            txtMQTTSUBTPT.Text = strChild[2];
            cmbMQTTSUBTPQ.Text = strChild[3];
            return true;
        }
        /// <summary>
        /// A module without TLS fails the silent SSLEN probe, which leaves the TLS controls
        /// untouched. Setting the check box and the combo text fires their change handlers, which
        /// show or hide the certificate panels.
        /// </summary>
        public bool GetTlsParams()
        {
            if (!SendATCmdGet("SSLEN", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+SSLEN:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');

            chkSSLEN.Checked = (strChild[0] == "ON");
            if (!SendATCmdGet("SSLAUTH", 200)) return false;
            receiveData = receiveData.Replace("OK", "");
            strChild = receiveData.Replace("+SSLAUTH:", "").Replace(" ", "").Replace("\"", "").Replace(Environment.NewLine, "").Split(',');
            cmbSSLAUTH.Text = strChild[0];
            return true;
        }
        /// <summary>
        /// SET is disabled until the full read succeeds, so a read that fails partway leaves it
        /// off.
        /// </summary>
        private void btnAtGet_Click(object sender, EventArgs e)
        {
            txtICCID.Text = "";
            bool flag = true;
            ShowStatus("", true);
            btnATSet.Enabled = false;
            //回显关闭
            //检查是否回显开启
            if (!SendATCmdGet("E", 100)) return;
            // If echo is reported on, it is turned off, saved and the module restarted, and the
            // method returns without reading. GET must then be pressed again once the module is
            // back.
            if (CheckGetData(flag, receiveData, "ON"))
            {
                if (!SendATCmdSet("E", "OFF", 200)) return;
                if (!SendATCmdSet("S", null, 200)) return;
                if (!SendATCmdSet("Z", null, 200)) return;
                return;
            }          
            if (!GetBaseParams())
            {
                ShowStatus(" Get base error!", false);
                ConvertControl.AppendTrace("[Attention]: Get base error!" + Environment.NewLine, Color.Red, ref rtxtRes);
                return;
            }
            // These group results do not stop the sequence; any read that fails has already
            // written its own error to the trace and status. GetNetParams runs before the MQTT
            // check because it can lower int4gType to 0 and so skip MQTT.
            GetNetParams();
            GetHttpdParams();
            if (int4gType == 2)
            {
                GetMqttParams();
            }
            GetTlsParams();
            ShowStatus(" Get Paramters Succeed!", false);
            ConvertControl.AppendTrace("[Attention]: Get Paramters Succeed!" + Environment.NewLine, Color.Green, ref rtxtRes);
            btnATSet.Enabled = true;            
        }
        /// <summary>
        /// Writes the base settings in a fixed order and stops at the first command that does not
        /// return OK. STMSG gets "AD-4G_" plus the mode text, for example "AD-4G_NET".
        /// </summary>
        public bool SetBaseParams()
        {
            string sParams = "";
            if(!SendATCmdSet("CMDPW", "CMDPW_PLACEHOLDER", 200)) return false;
            if (!SendATCmdSet("STMSG", "AD-4G_"+cmbWorkMode.Text, 200)) return false;
            sParams = cmbWorkMode.Text;
            // MQTT can still be selected from the designer's list before any GET while the family
            // is not 2; NET is written in that case.
            if (cmbWorkMode.SelectedIndex == 2 && int4gType!=2)
            {
                sParams = "NET";
            }
            if (!SendATCmdSet("WKMOD", sParams, 200)) return false;
            sParams = txtDTUResetWait.Text;
            if (!SendATCmdSet("RSTIM", sParams, 200)) return false;
            sParams =txtApn.Text;
            if (!SendATCmdSet("APN", sParams, 200)) return false;
            sParams = chkREGEN.Checked ? "ON" : "OFF";
            if (!SendATCmdSet("REGEN", sParams, 200)) return false;
            sParams = "USER";
            if (!SendATCmdSet("REGTP", sParams, 200)) return false;
            // With Hex unchecked, the text is sent as hex of its bytes, so the default "1001" goes
            // out as "31303031". With Hex checked, the box must already hold hex.
            sParams = chkREGDTHex.Checked ? txtREGDT.Text : ConvertData.ByteArrayToHexString(Encoding.Default.GetBytes(txtREGDT.Text));
            if (!SendATCmdSet("REGDT", sParams, 200)) return false;
            sParams = "LINK";
            if (!SendATCmdSet("REGSND", sParams, 200)) return false;
            sParams = chkHEARTEN.Checked ? "ON" : "OFF";
            if (!SendATCmdSet("HEARTEN", sParams, 200)) return false;
            sParams = txtHEARTTM.Text;
            if (!SendATCmdSet("HEARTTM", sParams, 200)) return false;
            
            // Each family takes its own command name for the heartbeat target, and both get NET.
            if (int4gType > 0)
            {
                sParams = "NET";
                if (!SendATCmdSet("HEARTTP", sParams, 200)) return false;
            }
            else
            {
                sParams = "NET";
                if (!SendATCmdSet("HEARTSND", sParams, 200)) return false;
            }
            sParams = cmbHEARTSORT.Text;
            if (!SendATCmdSet("HEARTSORT", sParams, 200)) return false;
            // Same encoding as the registration data; the default "00" goes out as "3030" when Hex
            // is unchecked.
            sParams = chkHEARTDTHex.Checked ? txtHEARTDT.Text : ConvertData.ByteArrayToHexString(Encoding.Default.GetBytes(txtHEARTDT.Text));
            if (!SendATCmdSet("HEARTDT", sParams, 200)) return false;
            return true;
        }
        /// <summary>
        /// Writes socket A as "protocol,host,port", for example "TCP,hostname,49155". It then
        /// enables socket A, disables socket B, and sets fixed values of 120 and 60.
        /// </summary>
        public bool SetNetParams()
        {
            string sParams = "";
            sParams = cmbDTUProtocol.Text + "," + txtDTUIP.Text + "," + txtDTUIPPort.Text;
            if (!SendATCmdSet("SOCKA", sParams, 200)) return false;
            sParams = "ON";
            if (!SendATCmdSet("SOCKAEN", sParams, 200)) return false;
            sParams = "OFF";
            if (!SendATCmdSet("SOCKBEN", sParams, 200)) return false;
            sParams ="120";
            if (!SendATCmdSet("SOCKRSTIM", sParams, 200)) return false;
            sParams = "60";
            if (!SendATCmdSet("SOCKRSNUM", sParams, 200)) return false;
            return true;
        }
        /// <summary>
        /// Writes the HTTPD group from the controls, then a fixed HTPTIM of 10.
        /// </summary>
        public bool SetHttpdParams()
        {
            string sParams = "";
            sParams = cmbHTPTP.Text;
            if (!SendATCmdSet("HTPTP", sParams, 200)) return false;
            sParams = txtHTPURL.Text;
            if (!SendATCmdSet("HTPURL", sParams, 200)) return false;
            sParams =txtHTPHD.Text;
            if (!SendATCmdSet("HTPHD", sParams, 200)) return false;
            sParams =txtHTPSVA.Text + "," + txtHTPSVP.Text;
            if (!SendATCmdSet("HTPSV", sParams, 200)) return false;
            sParams =chkHTPPK.Checked? "ON" : "OFF";
            if (!SendATCmdSet("HTPPK", sParams, 200)) return false;
            sParams = "10";
            if (!SendATCmdSet("HTPTIM", sParams, 200)) return false;

            return true;
        }
        public bool SetMqttParams()
        {
            string sParams = "";
            if (!SendATCmdSet("MQTTMOD", "0", 200)) return false;
            // The version index maps to the module's code: "3.1" at index 0 sends 3, and "3.1.1"
            // at index 1 sends 4.
            sParams =(cmbMQTTVER.SelectedIndex+3).ToString();
            if (!SendATCmdSet("MQTTVER", sParams, 200)) return false;
            sParams = txtMQTTSVRA.Text + "," + txtMQTTSVRP.Text;
            if (!SendATCmdSet("MQTTSVR", sParams, 200)) return false;
            sParams =txtMQTTCID.Text;
            if (!SendATCmdSet("MQTTCID", sParams, 200)) return false;
            sParams = txtMQTTUSER.Text;
            if (!SendATCmdSet("MQTTUSER", sParams, 200)) return false;
            sParams = txtMQTTPSW.Text;
            if (!SendATCmdSet("MQTTPSW", sParams, 200)) return false;
            sParams = txtMQTTCFGA.Text +"," +(chkMQTTCFGC.Checked?"1":"0");
            if (!SendATCmdSet("MQTTCFG", sParams, 200)) return false;
            // The publish topic is sent as "1,1,topic,qos,retain", for example
            // "1,1,/PubTopic1,0,0". The subscribe topic below uses the same form without retain.
            sParams = "1,1,"+txtMQTTPUBTPT.Text +"," +  cmbMQTTPUBTPQ.Text +","+ (chkMQTTPUBTPR.Checked ? "1" : "0");
            if (!SendATCmdSet("MQTTPUBTP", sParams, 200)) return false;
            sParams = "1,1," + txtMQTTSUBTPT.Text + "," + cmbMQTTSUBTPQ.Text ;
            if (!SendATCmdSet("MQTTSUBTP", sParams, 200)) return false;
            return true;
        }
        /// <summary>
        /// Writes SSLEN and SSLAUTH. A certificate is uploaded only for a non-NONE mode with text
        /// present, and the caller does not check the result.
        /// </summary>
        public bool SetTlsParams()
        {
            string sParams = "";
            sParams = chkSSLEN.Checked ? "ON" : "OFF";
            if (!SendATCmdSet("SSLEN", sParams, 200)) return false;
            sParams = cmbSSLAUTH.Text;
            if (!SendATCmdSet("SSLAUTH", sParams, 200)) return false;
            if (cmbSSLAUTH.SelectedIndex > 0 && txtSSLCRT.Text.Length > 0)
            {
                string crtData = "";
                // Each certificate line goes in its own packet. The first line is prefixed with
                // "AT+SSLCRT=0,", and every line but the last ends with the literal text [0D][0A].
                // A three-line certificate is sent as "AT+SSLCRT=0,L1[0D][0A]", "L2[0D][0A]" and
                // "L3" with a real newline.
                string[] crtArray = txtSSLCRT.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                ByteBuilder bd = new ByteBuilder();
                sParams = "AT+SSLCRT=0," + crtArray[0] + "[0D][0A]";
                crtData += sParams;
                bd.Append(Encoding.ASCII.GetBytes(sParams));
                ADCommand.Command(0xbf, 0x32, bd.GetByteArray());
                bd.Clear();
                for (int i = 1; i < crtArray.Length - 1; i++)
                {
                    sParams = crtArray[i] + "[0D][0A]";
                    crtData += sParams;
                    bd.Append(Encoding.ASCII.GetBytes(sParams));
                    ADCommand.Command(0xbf, 0x32, bd.GetByteArray());
                    bd.Clear();
                }
                // The wait is armed only before the last line, so only the module's answer to the
                // complete certificate ends it. The wait is the same 200-poll loop SendData uses.
                ReceiveFlag = true;
                receiveData = "";
                sParams = crtArray[crtArray.Length-1]+ System.Environment.NewLine;
                crtData += sParams;
                bd.Append(Encoding.ASCII.GetBytes(sParams));
                ADCommand.Command(0xbf, 0x32, bd.GetByteArray());
                bd.Clear();
                ConvertControl.AppendTraceNon("[SND]:", Color.Blue, ref rtxtRes);
                ConvertControl.AppendTrace(crtData, Color.Black, ref rtxtRes);
                int i1 = 0;
                while (ReceiveFlag)
                {
                    i1++;
                    if (i1 >= 200)
                    {
                        return false;
                    }
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
        private void btnATSet_Click(object sender, EventArgs e)
        {
            // An empty ICCID means the last read found no SIM, so the user is asked whether to
            // write anyway.
            if(txtICCID.Text.Length == 0)
            {
                if (DialogResult.No == MessageBox.Show("未检测到SIM卡,是否任然设置?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) 
                {
                    return;
                }
            }
            bool flag = true;
            ShowStatus("", true);           

            if (!SetBaseParams()) return;
            // A group is written when it is on screen or when defaults were just loaded. The
            // work-mode combo decides which groups are visible, and so which groups SET sends.
            if(grbNet.Visible || defSettings)
            {
                if (!SetNetParams()) return;
            }
            if(grbHttpd.Visible || defSettings)
            {
                if (!SetHttpdParams())  return;
            }
            if (grbMqtt.Visible || (defSettings && int4gType >= 2))
            {
                if (!SetMqttParams())  return;
            }
            if (grbTLS.Visible || (defSettings && int4gType >= 2))
            {
                SetTlsParams();
            }
            byte[] sendData;
            // The save command depends on the family: AT+S above 0, AT+CFGTF for family 0. Its
            // reply must contain OK after the first character.
            if (int4gType > 0)
            {
                sendData = Encoding.ASCII.GetBytes("AT+S" + Environment.NewLine);
            }
            else
            {
                sendData = Encoding.ASCII.GetBytes("AT+CFGTF" + Environment.NewLine);
            }
            flag = SendData(sendData, 200);
            if (!CheckGetData(flag, receiveData, "OK")) return;
            sendData = Encoding.ASCII.GetBytes("AT+Z" + Environment.NewLine);
            // AT+Z is sent with only a 20-poll wait and its result is not checked.
            flag = SendData(sendData, 20);
            // SET is disabled after success, so another GET is needed before the next write.
            btnATSet.Enabled = false;
            receiveData = "";
            ShowStatus(" Config Paramters Succeed!", false);
            ConvertControl.AppendTrace("[Attention]: Config Paramters Succeed!" + Environment.NewLine, Color.Green, ref rtxtRes);
            defSettings = false;

            string logHead = "  DEVICE ID: "+this.txtDeviceId.Text;
            string logData = "  DEVICE ID: " + this.txtDeviceId.Text
                + ",    ICCID: " + txtICCID.Text
                + ",    IMEI: " + txtIMEI.Text
                + ",    SN: " + txtSN.Text;
            // Device id, ICCID, IMEI and SN are passed to ADImExport.Export with a file under
            // AT4G_Log named by the short date.
            Valsanex.AuxiliaryClass.ADImExport.Export(logHead, logData, 0, Application.StartupPath + "\\AT4G_Log\\AT4G_Log_" + DateTime.Now.ToShortDateString() + ".txt");
        }

        /// <summary>
        /// Fills the controls with fixed defaults without contacting the module, and sets
        /// defSettings so the next SET writes every group.
        /// </summary>
        private void ATdef_params()
        {
            defSettings = true;
            this.txtApn.Text = "AUTO,,,0";
            this.cmbDTUProtocol.Text = "TCP";
            this.txtDTUIP.Text = "hostname";
            this.txtDTUIPPort.Text = "49155";
            this.txtREGDT.Text = "1001";
            this.chkREGEN.Checked = false;
            this.cmbHEARTSORT.SelectedIndex = 3;
            this.txtHEARTDT.Text = "00";
            this.chkHEARTEN.Checked = false;
            this.txtHEARTTM.Text = "60";
            // Serial packing defaults depend on the family: 1024 bytes and 50 ms above 0, 1000
            // bytes and 300 ms for family 0.
            if (int4gType > 0)
            {
                this.txtDTUDataLen.Text = "1024";
                this.txtDTUDataWait.Text = "50";
            }
            else
            {
                this.txtDTUDataLen.Text = "1000";
                this.txtDTUDataWait.Text = "300";
            }
            this.txtDTUResetWait.Text = "1800";
            this.txtHTPSVA.Text = "HostName";
            this.txtHTPSVP.Text = "80";
            this.cmbHTPTP.SelectedIndex = 1;
            this.txtHTPURL.Text = "/1.php?";
            this.txtHTPHD.Text = "[0D][0A]";
            this.chkHTPPK.Checked = false;
            this.txtMQTTSVRA.Text = "broker.emqx.io";
            this.txtMQTTSVRP.Text = "1883";
            this.txtMQTTUSER.Text = "";
            this.txtMQTTPSW.Text = "";
            // The client id copies the serial number, which stays empty until a GET has filled
            // txtSN.
            this.txtMQTTCID.Text = txtSN.Text;
            this.cmbMQTTVER.SelectedIndex = 0;
            this.txtMQTTCFGA.Text = "60";
            this.chkMQTTCFGC.Checked = false;
            // Topics use the last 12 characters of the device id once it is longer than 12. A
            // 24-character id ending "A1B2C3D4E5F6" gives "device/A1B2C3D4E5F6/tag".
            if (txtDeviceId.TextLength > 12)
            {
                this.txtMQTTPUBTPT.Text = "device/" + this.txtDeviceId.Text.Substring(txtDeviceId.TextLength - 12, 12) + "/tag";
            }
            else
            {
                this.txtMQTTPUBTPT.Text = "/PubTopic0";
            }
            this.cmbMQTTPUBTPQ.SelectedIndex=0;
            this.chkMQTTPUBTPR.Checked = false;
            if (txtDeviceId.TextLength > 12)
            {
                this.txtMQTTSUBTPT.Text = "device/" + this.txtDeviceId.Text.Substring(txtDeviceId.TextLength - 12, 12)+ "/tag/relay";
            }
            else
            {
                this.txtMQTTSUBTPT.Text = "/SubTopic0";
            }
            this.cmbMQTTSUBTPQ.SelectedIndex = 0;
            ShowStatus(" Default Paramters!",true);
        }
        /// <summary>
        /// Same as ATdef_params but with a different socket target. It leaves the HTTP server
        /// address and port, and the MQTT keepalive and clean-session fields, as they are.
        /// </summary>
        private void ATdef_params_AD()
        {
            defSettings = true;
            this.txtApn.Text = "AUTO,,,0";
            this.cmbDTUProtocol.Text = "TCP";
            this.txtDTUIP.Text = "vendor-dtu.example";
            this.txtDTUIPPort.Text = "32289";
            this.txtREGDT.Text = "1001";
            this.chkREGEN.Checked = false;
            this.cmbHEARTSORT.SelectedIndex = 3;
            this.txtHEARTDT.Text = "00";
            this.chkHEARTEN.Checked = false;
            this.txtHEARTTM.Text = "60";
            if (int4gType > 0)
            {
                this.txtDTUDataLen.Text = "1024";
                this.txtDTUDataWait.Text = "50";
            }
            else
            {
                this.txtDTUDataLen.Text = "1000";
                this.txtDTUDataWait.Text = "300";
            }
            this.txtDTUResetWait.Text = "1800";
            this.cmbHTPTP.SelectedIndex = 1;
            this.txtHTPURL.Text = "/1.php?";
            this.txtHTPHD.Text = "[0D][0A]";
            this.chkHTPPK.Checked = false;
            this.txtMQTTSVRA.Text = "broker.emqx.io";
            this.txtMQTTSVRP.Text = "1883";
            this.txtMQTTUSER.Text = "";
            this.txtMQTTPSW.Text = "";
            this.txtMQTTCID.Text = txtSN.Text;
            this.cmbMQTTVER.SelectedIndex = 0;
            if (txtDeviceId.TextLength > 12)
            {
                this.txtMQTTPUBTPT.Text = "device/" + this.txtDeviceId.Text.Substring(txtDeviceId.TextLength - 12, 12) + "/tag";
            }
            else
            {
                this.txtMQTTPUBTPT.Text = "/PubTopic0";
            }
            this.cmbMQTTPUBTPQ.SelectedIndex = 0;
            this.chkMQTTPUBTPR.Checked = false;
            if (txtDeviceId.TextLength > 12)
            {
                this.txtMQTTSUBTPT.Text = "device/" + this.txtDeviceId.Text.Substring(txtDeviceId.TextLength - 12, 12) + "/tag/relay";
            }
            else
            {
                this.txtMQTTSUBTPT.Text = "/SubTopic0";
            }
            this.cmbMQTTSUBTPQ.SelectedIndex = 0;
            ShowStatus(" Default Paramters!", true);
        }
        private void btnATDef_Click(object sender, EventArgs e)
        {
            ATdef_params();
        }

        /// <summary>
        /// Forces NET mode and picks the socket target by device class. It then fills the base and
        /// heartbeat defaults and runs SET straight away. HTTPD, MQTT and TLS fields keep their
        /// current values, yet defSettings makes SET write them too.
        /// </summary>
        private void btnATDefCYSALIO_Click(object sender, EventArgs e)
        {
            defSettings = true;
            cmbWorkMode.SelectedIndex = 0;
            txtApn.Text = "AUTO,,,0";
            cmbDTUProtocol.Text = "TCP";
            if (ADCommand.CheckDeviceClass("0M"))
            {
                txtDTUIP.Text = "client-a.example";
                txtDTUIPPort.Text = "81";
            }
            else if(ADCommand.CheckDeviceClass("UC"))
            {
                txtDTUIP.Text = "203.0.113.10";
                txtDTUIPPort.Text = "60001";
            }
            else 
            {
                txtDTUIP.Text = "hostname";
                txtDTUIPPort.Text = "49155";                      
            }
            txtREGDT.Text = "1001";
            chkREGEN.Checked = false;
            txtHEARTDT.Text = "00";
            chkHEARTEN.Checked = false;
            txtHEARTTM.Text = "60";
            if (int4gType > 0)
            {
                txtDTUDataLen.Text = "1024";
                txtDTUDataWait.Text = "50";
            }
            else
            {
                txtDTUDataLen.Text = "1000";
                txtDTUDataWait.Text = "300";
            }
            txtDTUResetWait.Text = "1800";

            btnATSet_Click(btnATSet, e);
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Sends raw text without waiting for an answer. receiveData is emptied so the reply
            // accumulates on its own, and ParseRsp traces it because ReceiveFlag is false outside
            // a wait.
            receiveData = "";
            ByteBuilder bd = new ByteBuilder();
            if (chkHex.Checked)
            {
                // In hex mode the parsed bytes are sent as they are, and CR is not appended.
                bd.Append(ConvertData.HexStringToByteArray(txtATTranData.Text));
            }
            else
            {
                bd.Append(Encoding.ASCII.GetBytes(txtATTranData.Text));
                if (chkCR.Checked) bd.Append(Encoding.ASCII.GetBytes(Environment.NewLine));
            }
            if (!ADCommand.Command(0xbf, 0x32, bd.GetByteArray()))
            {
                return;
            }
        }

        private void rtxtRes_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends a timestamped line to a dated .ini file under AT4G_Log, creating the folder if
        /// needed. Opening in Append mode and closing creates the file when it is missing. The
        /// writer uses the gb2312 encoding, and every exception is swallowed.
        /// </summary>
        public void OutputLog(string log)
        {
            try
            {
                string path = Application.StartupPath + "\\AT4G_Log";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                path += "\\AT4G_Log_" + DateTime.Now.ToShortDateString() + ".ini";
                System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                fs.Close();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true, Encoding.GetEncoding("gb2312"));
                sw.WriteLine("[" + DateTime.Now.ToLongTimeString() + "]-" + log);
                sw.Close();
            }
            catch
            {
            }
        }
        private void cmbWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows only the group for the selected mode. Index 2 changes nothing unless the
            // module supports MQTT, so the previously visible group remains.
            if (cmbWorkMode.SelectedIndex == 0)
            {
                grbNet.Visible = true;
                grbHttpd.Visible = false;
                grbMqtt.Visible = false;
            }
            else if (cmbWorkMode.SelectedIndex == 1)
            {
                grbNet.Visible = false;
                grbHttpd.Visible = true;
                grbMqtt.Visible = false;
            }
            else if (cmbWorkMode.SelectedIndex == 2)
            {
                if(int4gType==2)
                {
                    grbNet.Visible = false;
                    grbHttpd.Visible = false;
                    grbMqtt.Visible = true;
                }
            }
        }
        private void chkHEARTEN_CheckedChanged(object sender, EventArgs e)
        {
            // The heartbeat details are shown only while the heartbeat is enabled.
            pnlHeartMain.Visible = chkHEARTEN.Checked;
        }

        private void cmbHEARTSORT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is "USER", the only sort that needs custom heartbeat data.
            pnlHeartUser.Visible = (cmbHEARTSORT.SelectedIndex == 3);
        }

        private void chkSSLEN_CheckedChanged(object sender, EventArgs e)
        {
            // TLS options are shown only while SSL is enabled.
            pnlSSLENMain.Visible = chkSSLEN.Checked;
        }

        private void cmbSSLAUTH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index above 0 ("PEER") needs a server certificate, so the certificate panel
            // appears.
            pnlSSLCRT.Visible = (cmbSSLAUTH.SelectedIndex > 0);
        }
        #endregion
        private void frmAT4G_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restarts the module, then sends EXITTRANS without a newline, each with a 20-poll
            // wait. The handler is removed only afterwards, so replies during these waits are
            // still parsed.
            byte[] sendData = Encoding.ASCII.GetBytes("AT+Z" + Environment.NewLine);
            SendData(sendData, 20);
            sendData = Encoding.ASCII.GetBytes("EXITTRANS");
            SendData(sendData, 20);
            ADCommand.DelRxRspParsed(RxRspParsed);
        }
    }
}
