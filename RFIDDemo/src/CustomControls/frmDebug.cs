/*
 * A debug form that sends raw commands to a reader through ADCommand and shows each parsed reply.
 * Replies come in through RxRspParsed, which moves them to the UI thread and calls ParseRsp.
 * ParseRsp fills the receive boxes and queues ParseRsp_Registry. A registry read is a chain of
 * requests and replies: GetRegistryStart sends the first request, the header reply gives a prefix
 * and an entry count, and each entry reply asks for the next index until the count is reached. The
 * mRegistry fields keep that chain's state between replies.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SOLRINIX.Device.Reader;
using System.Collections.Generic;

namespace Valsanex.CustomControls
{
    public class frmDebug : SOLRINIX.Bases.Controls.BaseForm
    {
        #region Design
        private GroupBox grbTest;
        private Button btnInitCmd;
        private Button btnCmdSend;
        private ComboBox cmbCmd;
        private Label lblCommand;
        private Button btnUpdateLDFirmware;
        private Button btnUpdateUsbFirmware;
        private Button btnCommandTest2;
        private Label label3;
        private TextBox txtData;
        private Label label2;
        private TextBox txtAction;
        private Label label1;
        private TextBox txtCode;
        private Button btnCommandTest;
        private Label label4;
        private TextBox txtRecv;
        private TextBox txtRecvCid;
        private TextBox txtRecvRtn;
        private Button btnGetRegistry;
        private RichTextBox rtxtmsg;
        #endregion
        /// <summary>
        /// Keys are entry indices as two uppercase hex digits. Each value stays empty until its
        /// reply arrives, then holds that reply's data as hex. GetRegistryStart clears it at the
        /// start of each read.
        /// </summary>
        private Dictionary<string, string> mRegistryGet = new Dictionary<string, string>();
        /// <summary>
        /// Entry count taken from the header reply; the last index requested is this count minus
        /// one.
        /// </summary>
        private byte mRegistryGetCount = 0;
        /// <summary>
        /// The two bytes sent with each 0xD4 request: [0] is the prefix from the header reply, [1]
        /// is the index being requested.
        /// </summary>
        private byte[] mRegistryGetPrefix = new byte[2];
        private System.ComponentModel.IContainer components = null;

        public frmDebug()
        {
            InitializeComponent();
            // When ADCommand reports no connection, Close is called from the constructor, before
            // the form is ever shown.
            if (!ADCommand.IsConnectSio)
                Close();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // Every parsed reply reaches RxRspParsed, whatever its code. frmDebug_FormClosing
            // removes the handler with a new delegate for the same method, and delegate equality
            // makes that removal match.
            ADCommand.AddRxRspParsed(new ProtocolEventHandler(RxRspParsed));
            base.Show();
        }

        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            SOLRINIX.Initializer.IniSettings.KeyInput(e.KeyCode);
            base.PassOnKeys(sender, e);
        }

        public override void ChangeLanguage()
        {
        }

        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Skips replies that arrive after the form is disposed, because Invoke on a disposed
            // control would throw.
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                // Invoke waits while the UI thread runs ParseRsp. An exception on that path is
                // caught here and written to the console.
                Invoke(new MethodInvoker(delegate()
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
            else
                ParseRsp(e.Protocol);
        }

        public void ParseRsp(ProtocolPacket packet)
        {
            try
            {
                // Convert.ToString with base 16 gives lowercase hex, and PadLeft turns a one-digit
                // value such as 0x5 into "05". A Code of 0xD4 shows as "d4".
                txtRecvCid.Text = Convert.ToString(packet.Code, 16).PadLeft(2, '0');
                // The mask drops the high bit of Type, so 0x80 shows as "00". ParseRsp_Registry
                // applies the same mask.
                txtRecvRtn.Text = Convert.ToString(packet.Type & 0x7f, 16).PadLeft(2, '0');
                txtRecv.Text = SOLRINIX.Bases.ConvertData.ByteArrayToHexString(packet.Payload, 0, packet.Length);

                // Registry parsing is queued to run after this handler returns, so the receive
                // boxes are updated first.
                BeginInvoke(new MethodInvoker(delegate()
                {
                    ParseRsp_Registry(packet);
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnCommandTest_Click(object sender, EventArgs e)
        {
            // Only the first byte of the code and action boxes is sent. The data box is sent
            // whole.
            byte[] code = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtCode.Text);
            byte[] action = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtAction.Text);
            byte[] data = SOLRINIX.Bases.ConvertData.HexStringToByteArray(txtData.Text);
            ADCommand.Command(code[0], action[0], data);
        }

        private void btnCommandTest2_Click(object sender, EventArgs e)
        {
            // Sends 0xB1/0x00 with a four-byte payload, then 20 empty 0xB1/0x00 commands, then
            // 0xB1/0xA2. The 21 sleeps of 30 ms block the UI for about 630 ms in all. DoEvents
            // between sends keeps messages, and so reply handling, running.
            ADCommand.Command(0xb1, 0x00, new byte[] { 0x55, 0xAA, 0xAA, 0x55 });
            Application.DoEvents();
            System.Threading.Thread.Sleep(30);

            for (int i = 0; i < 20; i++)
            {
                ADCommand.Command(0xb1, 0x00, null);
                Application.DoEvents();
                System.Threading.Thread.Sleep(30);
            }

            ADCommand.Command(0xB1, 0xA2, null);
        }

        private void InitCmdSend()
        {
            StreamReader sr = null;
            try
            {
                // Reads mm_cmd.ads from the startup folder as GB2312 and passes the reader to
                // ConvertControl.Append to fill cmbCmd. If anything throws, the command label,
                // combo and both command buttons are hidden.
                sr = new StreamReader(Application.StartupPath + "/mm_cmd.ads", System.Text.Encoding.GetEncoding("gb2312"));
                if (sr != null)
                {
                    SOLRINIX.Bases.ConvertControl.Append(sr, ref cmbCmd);
                }
            }
            catch
            {
                lblCommand.Visible = cmbCmd.Visible = btnCmdSend.Visible = btnInitCmd.Visible = false;
            }
            // The reader is closed after the try, so it is also closed when Append throws.
            if (sr != null)
                sr.Close();
        }

        private void btnInitCmd_Click(object sender, EventArgs e)
        {
            InitCmdSend();
        }

        private void btnCmdSend_Click(object sender, EventArgs e)
        {
            try
            {
                // A combo entry is "action, data" in hex. For "01, 0A0B" the action is 0x01 and
                // the data is {0x0A, 0x0B}, sent with code 0xED. An entry with no comma, or any
                // other failure, is ignored without notice.
                string[] cmds = cmbCmd.Text.Split(new char[] { ',' });
                byte action = SOLRINIX.Bases.ConvertData.HexStringToByteArray(cmds[0].Trim())[0];
                byte[] data = SOLRINIX.Bases.ConvertData.HexStringToByteArray(cmds[1].Trim());
                ADCommand.Command(0xED, action, data);
            }
            catch
            {
            }
        }

        private void btnUpdateUsbFirmware_Click(object sender, EventArgs e)
        {
            byte[] code = SOLRINIX.Bases.ConvertData.HexStringToByteArray("b2");
            byte[] action = SOLRINIX.Bases.ConvertData.HexStringToByteArray("00");
            // The payload differs from the LD firmware button only in its last byte (0x82 here,
            // 0x81 there).
            byte[] data = SOLRINIX.Bases.ConvertData.HexStringToByteArray("55aaaa5582");
            ADCommand.Command(code[0], action[0], data);
        }

        private void btnUpdateLDFirmware_Click(object sender, EventArgs e)
        {
            byte[] code = SOLRINIX.Bases.ConvertData.HexStringToByteArray("b2");
            byte[] action = SOLRINIX.Bases.ConvertData.HexStringToByteArray("00");
            byte[] data = SOLRINIX.Bases.ConvertData.HexStringToByteArray("55aaaa5581");
            ADCommand.Command(code[0], action[0], data);
        }

        private void ShowRegistry(Dictionary<string, string> registry)
        {
            // Clears the box, then writes each entry in red in the dictionary's enumeration order.
            rtxtmsg.Clear();
            foreach (KeyValuePair<string, string> item in registry)
            {
                SOLRINIX.Bases.ConvertControl.AppendTrace(string.Format("Key = {0}, Value = {1}", item.Key, item.Value), System.Drawing.Color.Red, ref rtxtmsg);
            }
        }

        private void GetRegistryStart()
        {
            mRegistryGet.Clear();
            // Opens a read by clearing old entries and sending {0x00, 0xFF}. The header reply goes
            // through ParseRsp_Registry.
            ADCommand.Command(0xD4, 0x00, new byte[] { 0, 0xFF });
        }

        private void GetRegistry()
        {
            ADCommand.Command(0xD4, 0x00, mRegistryGetPrefix);
        }

        /// <summary>
        /// Handles only code 0xD4 with masked type 0. A three-byte reply with 0xFF in Payload[1] is
        /// the header. For example, header {0x10, 0xFF, 0x03} leads to requests {0x10,0x00},
        /// {0x10,0x01} and {0x10,0x02}, then ShowRegistry.
        /// </summary>
        public void ParseRsp_Registry(ProtocolPacket ppt)
        {
            try
            {
                #region Registry
                if (ppt.Code == 0xD4)
                {
                    if ((ppt.Type & 0x7f) == 0x00)
                    {
                        if (ppt.Length == 3 && ppt.Payload[1] == 0xFF)
                        {
                            if (ppt.Payload[1] == 0xFF)
                            {
                                mRegistryGetPrefix[0] = ppt.Payload[0];
                                mRegistryGetCount = ppt.Payload[2];
                                mRegistryGetPrefix[1] = 0;

                                // The first request runs later on the UI thread. If key "00" is
                                // already present, Add throws, the exception is printed and no
                                // request is sent.
                                BeginInvoke(new MethodInvoker(delegate()
                                {
                                    try
                                    {
                                        mRegistryGet.Add(string.Format("{0:X02}", mRegistryGetPrefix[1]), "");
                                        GetRegistry();
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.ToString());
                                    }
                                }));
                            }
                        }
                        else if (ppt.Length >= 3)
                        {
                            // Any other reply of 3 bytes or more is an entry: prefix, index, value.
                            // Keys are two uppercase hex digits, so this lookup must use the same
                            // format as the Add calls. Replies for an index not requested in this
                            // run are ignored.
                            if (mRegistryGet.ContainsKey(string.Format("{0:X02}", ppt.Payload[1])))
                            {
                                if (ppt.Length > 0 && (ppt.Type & 0x7f) == 0x00)
                                {
                                    // Stores the payload from offset 2 onward as hex. A reply of
                                    // length 5 stores three bytes.
                                    mRegistryGet[string.Format("{0:X02}", ppt.Payload[1])] = TagInfo.ByteArrayToHexString(ppt.Payload, 2, ppt.Length - 2);

                                    // The subtraction is done in int, so a count of 0 compares
                                    // against -1 and shows the registry after the first entry.
                                    // With a count of 3, indices 0 and 1 advance and index 2 shows
                                    // the result.
                                    if (mRegistryGetPrefix[1] < mRegistryGetCount - 1)
                                    {
                                        mRegistryGetPrefix[1]++;
                                        mRegistryGet.Add(string.Format("{0:X02}", mRegistryGetPrefix[1]), "");
                                        GetRegistry();
                                    }
                                    else
                                    {
                                        ShowRegistry(mRegistryGet);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnGetRegistry_Click(object sender, EventArgs e)
        {
            GetRegistryStart();
        }

        private void frmDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops replies from reaching the form once it is closing.
            ADCommand.DelRxRspParsed(new ProtocolEventHandler(RxRspParsed));
        }

        #region Windows Form
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDebug));
            this.grbTest = new System.Windows.Forms.GroupBox();
            this.txtRecvRtn = new System.Windows.Forms.TextBox();
            this.txtRecvCid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRecv = new System.Windows.Forms.TextBox();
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
            this.rtxtmsg = new System.Windows.Forms.RichTextBox();
            this.btnGetRegistry = new System.Windows.Forms.Button();
            this.pnlDrawing.SuspendLayout();
            this.grbTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(800, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.btnGetRegistry);
            this.pnlDrawing.Controls.Add(this.rtxtmsg);
            this.pnlDrawing.Controls.Add(this.grbTest);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(800, 422);
            // 
            // grbTest
            // 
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
            this.grbTest.Size = new System.Drawing.Size(798, 142);
            this.grbTest.TabIndex = 8;
            this.grbTest.TabStop = false;
            this.grbTest.Text = "TEST";
            // 
            // txtRecvRtn
            // 
            this.txtRecvRtn.Location = new System.Drawing.Point(176, 109);
            this.txtRecvRtn.Name = "txtRecvRtn";
            this.txtRecvRtn.ReadOnly = true;
            this.txtRecvRtn.Size = new System.Drawing.Size(50, 23);
            this.txtRecvRtn.TabIndex = 27;
            this.txtRecvRtn.Text = "00";
            this.txtRecvRtn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRecvCid
            // 
            this.txtRecvCid.Location = new System.Drawing.Point(120, 109);
            this.txtRecvCid.Name = "txtRecvCid";
            this.txtRecvCid.ReadOnly = true;
            this.txtRecvCid.Size = new System.Drawing.Size(50, 23);
            this.txtRecvCid.TabIndex = 26;
            this.txtRecvCid.Text = "00";
            this.txtRecvCid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 17);
            this.label4.TabIndex = 25;
            this.label4.Text = "Recv Data:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRecv
            // 
            this.txtRecv.Location = new System.Drawing.Point(232, 109);
            this.txtRecv.Name = "txtRecv";
            this.txtRecv.Size = new System.Drawing.Size(364, 23);
            this.txtRecv.TabIndex = 24;
            // 
            // btnInitCmd
            // 
            this.btnInitCmd.Location = new System.Drawing.Point(515, 75);
            this.btnInitCmd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnInitCmd.Name = "btnInitCmd";
            this.btnInitCmd.Size = new System.Drawing.Size(65, 30);
            this.btnInitCmd.TabIndex = 23;
            this.btnInitCmd.Text = "InitCmd";
            this.btnInitCmd.UseVisualStyleBackColor = true;
            this.btnInitCmd.Click += new System.EventHandler(this.btnInitCmd_Click);
            // 
            // btnCmdSend
            // 
            this.btnCmdSend.Location = new System.Drawing.Point(451, 75);
            this.btnCmdSend.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCmdSend.Name = "btnCmdSend";
            this.btnCmdSend.Size = new System.Drawing.Size(58, 30);
            this.btnCmdSend.TabIndex = 22;
            this.btnCmdSend.Text = "Cmd";
            this.btnCmdSend.UseVisualStyleBackColor = true;
            this.btnCmdSend.Click += new System.EventHandler(this.btnCmdSend_Click);
            // 
            // cmbCmd
            // 
            this.cmbCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmd.FormattingEnabled = true;
            this.cmbCmd.Location = new System.Drawing.Point(120, 78);
            this.cmbCmd.Name = "cmbCmd";
            this.cmbCmd.Size = new System.Drawing.Size(325, 25);
            this.cmbCmd.TabIndex = 21;
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(16, 82);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(71, 17);
            this.lblCommand.TabIndex = 20;
            this.lblCommand.Text = "Command:";
            this.lblCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUpdateLDFirmware
            // 
            this.btnUpdateLDFirmware.Location = new System.Drawing.Point(602, 76);
            this.btnUpdateLDFirmware.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnUpdateLDFirmware.Name = "btnUpdateLDFirmware";
            this.btnUpdateLDFirmware.Size = new System.Drawing.Size(145, 28);
            this.btnUpdateLDFirmware.TabIndex = 19;
            this.btnUpdateLDFirmware.Text = "LD Firmware";
            this.btnUpdateLDFirmware.UseVisualStyleBackColor = true;
            this.btnUpdateLDFirmware.Click += new System.EventHandler(this.btnUpdateLDFirmware_Click);
            // 
            // btnUpdateUsbFirmware
            // 
            this.btnUpdateUsbFirmware.Location = new System.Drawing.Point(602, 46);
            this.btnUpdateUsbFirmware.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnUpdateUsbFirmware.Name = "btnUpdateUsbFirmware";
            this.btnUpdateUsbFirmware.Size = new System.Drawing.Size(145, 28);
            this.btnUpdateUsbFirmware.TabIndex = 18;
            this.btnUpdateUsbFirmware.Text = "Usb Firmware";
            this.btnUpdateUsbFirmware.UseVisualStyleBackColor = true;
            this.btnUpdateUsbFirmware.Click += new System.EventHandler(this.btnUpdateUsbFirmware_Click);
            // 
            // btnCommandTest2
            // 
            this.btnCommandTest2.Location = new System.Drawing.Point(667, 16);
            this.btnCommandTest2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest2.Name = "btnCommandTest2";
            this.btnCommandTest2.Size = new System.Drawing.Size(80, 28);
            this.btnCommandTest2.TabIndex = 17;
            this.btnCommandTest2.Text = "Info";
            this.btnCommandTest2.UseVisualStyleBackColor = true;
            this.btnCommandTest2.Click += new System.EventHandler(this.btnCommandTest2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Send Data:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(120, 49);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(476, 23);
            this.txtData.TabIndex = 15;
            this.txtData.Text = "5E";
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Action:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAction
            // 
            this.txtAction.Location = new System.Drawing.Point(328, 19);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(50, 23);
            this.txtAction.TabIndex = 13;
            this.txtAction.Text = "00";
            this.txtAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "Code:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(120, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(50, 23);
            this.txtCode.TabIndex = 11;
            this.txtCode.Text = "5E";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCommandTest
            // 
            this.btnCommandTest.Location = new System.Drawing.Point(581, 16);
            this.btnCommandTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCommandTest.Name = "btnCommandTest";
            this.btnCommandTest.Size = new System.Drawing.Size(80, 28);
            this.btnCommandTest.TabIndex = 10;
            this.btnCommandTest.Text = "Command";
            this.btnCommandTest.UseVisualStyleBackColor = true;
            this.btnCommandTest.Click += new System.EventHandler(this.btnCommandTest_Click);
            // 
            // rtxtmsg
            // 
            this.rtxtmsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtxtmsg.Location = new System.Drawing.Point(0, 224);
            this.rtxtmsg.Name = "rtxtmsg";
            this.rtxtmsg.Size = new System.Drawing.Size(798, 196);
            this.rtxtmsg.TabIndex = 23;
            this.rtxtmsg.Text = "";
            // 
            // btnGetRegistry
            // 
            this.btnGetRegistry.AutoSize = true;
            this.btnGetRegistry.Location = new System.Drawing.Point(31, 188);
            this.btnGetRegistry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegistry.Name = "btnGetRegistry";
            this.btnGetRegistry.Size = new System.Drawing.Size(85, 28);
            this.btnGetRegistry.TabIndex = 24;
            this.btnGetRegistry.Text = "GetRegistry";
            this.btnGetRegistry.UseVisualStyleBackColor = true;
            this.btnGetRegistry.Click += new System.EventHandler(this.btnGetRegistry_Click);
            // 
            // frmDebug
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDebug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Debug";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDebug_FormClosing);
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.grbTest.ResumeLayout(false);
            this.grbTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
