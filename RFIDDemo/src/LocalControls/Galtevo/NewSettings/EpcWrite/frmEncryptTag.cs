/*
 * Runs a repeating inventory → select → write cycle that gives every unmarked tag a check byte in
 * the second byte of its PC word, based on an encryption setting read back from the reader. On
 * load the form subscribes to RxRspParsed and sends a query; a code 0x84 reply sets m_EncryptType
 * and the key. While m_Encrypt_IsRun is set, tmrClock_Tick starts a round through btnRead_Click
 * each time m_Encrypt_RepeatFlag is raised. ParseRsp then moves the round forward: inventory
 * replies (code 32) sort tags, the end of the inventory calls btnSelect_Click, and a successful
 * code 45 reply calls btnWrite_Click. The Enabled state of btnSelect and btnWrite records which
 * step comes next, and the repeat flag hands control back to the timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SOLRINIX.Security;
using SOLRINIX.Bases;
using System.Threading;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device.Reader.Galtevo;
using Valsanex.AuxiliaryClass;

namespace Valsanex.LocalControls.Galtevo.NewSettings.EpcWrite
{
    /// <summary>
    /// Summary description for frmEncryptTag.
    /// </summary>
    public partial class frmEncryptTag : BaseForm
    {
        private Panel pnlAction;
        private Button btnEncrypt;
        private System.Windows.Forms.Timer tmrClock;
        private Panel panel1;
        private Label lblEncrptionInfomation;
        private Panel panel2;
        private Button btnWrite;
        private Button btnRead;
        private Button btnSelect;
        private TextBox txtPassword;
        private TextBox txtNowEPC;
        private TextBox txtNowPC;
        private TextBox txtPasswordHex;
        private TextBox txtNewPC;
        private Panel panel3;
        private Panel panel4;
        private Label lblTagNum;
        private TagsListView tagsListViewControl1;
        private LxLedControl ledInventoryTags;
        private Label lblInventoryTags;
        private Label lblResult;
        private Button btnClear;
        private Button btnExport;
        private StatusStrip statusBar;
        private Button btnUnSelect;

        bool m_Encrypt_IsRun = false;              //标记线程是否正在运行
        int m_Encrypt_HaveTag = 0;                 //没有读到标签后次数，连续多次就提示没有标签
        bool m_Encrypt_RepeatFlag = false;           //重复(寻标签搜软件卡死,引入软件自恢复机制)
        int m_Encrypt_Ticks = 0;                         //计时器

        /// <summary>
        /// Per-round counts of tags that already carry the expected check byte (Yet) and tags that
        /// do not (No); both are reset in btnRead_Click. m_EncryptType is 0 until the reader
        /// reports type 1 or 2, and m_EncryptHexValue holds the reported key bytes as hex.
        /// </summary>
        int m_EncryptNumYet = 0;
        int m_EncryptNumNo = 0;
        int m_EncryptType = 0;
        int m_EncryptValue = 0;
        string m_EncryptHexValue = "0000";

        #region 构造函数

        public frmEncryptTag()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
        }

        #endregion

        #region 窗体加载

        private void frmEncryptTag_Load(object sender, EventArgs e)
        {                  
            // The form only works when the reader reports mode "Q"; in any other mode it closes.
            if (ADCommand.ADRcp.Mode != "Q")
            {
                Close();
            }

            ADCommand.ADRcp.RxRspParsed += new ProtocolEventHandler(RxRspParsed);
            FormBase.AddNew(this);
            // The encryption type and key are only filled in when a reply with code 0x84 reaches
            // ParseRsp. The result of the send is ignored.
            if (!ADCommand.ADRcp.SendBytePkt(ADCommand.ADRcp.BuildCmdPacketByte(0x32, 0x84, 0x55, 0xAA, 0xAA, 0x55)))
            {
            }
        }
        #endregion         

        #region 处理响应数据
        /// <summary>
        /// 数据处理代理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RxRspParsed(object sender, ProtocolEventArg e)
        {
            // Stops responses that arrive after FormClosing has disposed the form from being
            // invoked on it.
            if (IsDisposed) return;

            if (!this.InvokeRequired)
            {
                ParseRsp(e.Protocol);
            }
            else
            {
                // The event can be raised off the UI thread, so parsing is marshalled with a
                // blocking Invoke. Exceptions on this path go to the console, while the direct
                // path lets them propagate.
                this.Invoke(new MethodInvoker(() =>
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

        }

        /// <summary>
        /// 数据处理响应函数
        /// </summary>
        /// <param name="data"></param>
        private void ParseRsp(ProtocolPacket Data)
        {
            int n = 0;
            int len = Data.Length;
            switch (Data.Code)
            {
                case 0x84:	//读卡器加密信息
                    #region 读卡器加密信息
                    // Only a zero status (the low seven bits of Type) counts. Failed replies leave
                    // the previous encryption settings unchanged.
                    if ((Data.Type & 0x7F) == 0)
                    {
                        m_EncryptType = 0;
                        m_EncryptValue = 0;
                        lblEncrptionInfomation.Text = "";
                        lblEncrptionInfomation.Font = new Font(lblEncrptionInfomation.Font.FontFamily, 14);
                        if (Data.Length > 0)
                        {
                            byte type = Data.Payload[0];
                            switch (type)
                            {
                                case 1:
                                    m_EncryptType = 1;
                                    lblEncrptionInfomation.Text = IniSettings.GetLanguageString("", "已经给读卡器设置加密,可以批量加密!");
                                    // Type 1 uses a one-byte key, e.g. Payload[1] = 42 gives
                                    // txtPassword "042".
                                    m_EncryptValue = Data.Payload[1];
                                    m_EncryptHexValue = ConvertData.ByteArrayToHexString(Data.Payload, 1, 1);
                                    txtPassword.Text = m_EncryptValue.ToString("000");
                                    txtPasswordHex.Text = m_EncryptHexValue;
                                    break;
                                case 2:
                                    m_EncryptType = 2;
                                    lblEncrptionInfomation.Text = IniSettings.GetLanguageString("", "已经给读卡器设置加密,可以批量加密!");
                                    // Type 2 uses a big-endian two-byte key: 0x12, 0x34 gives
                                    // 0x12*256+0x34 = 4660, shown as "04660", with both bytes kept
                                    // as hex for the CRC.
                                    m_EncryptValue = Data.Payload[1] * 256 + Data.Payload[2];
                                    m_EncryptHexValue = ConvertData.ByteArrayToHexString(Data.Payload, 1, 2);
                                    txtPassword.Text = m_EncryptValue.ToString("00000");
                                    txtPasswordHex.Text = m_EncryptHexValue;
                                    break;
                                default:
                                    this.Close();
                                    break;
                            }
                            // The start button only appears once the reader reports a supported
                            // type. Any other type has already closed the form.
                            btnEncrypt.Visible = m_EncryptType > 0;
                        }
                    }
                    #endregion
                    break;
                case 45:	//写标签 
                    if ((Data.Type & 0x7F) == 0)
                    {
                        // btnWrite_Click disables btnWrite. So the first successful code 45 reply
                        // in a round triggers the write, and a later one (with btnWrite disabled)
                        // raises the repeat flag so the timer starts the next round.
                        if (btnWrite.Enabled)
                        {
                            btnWrite_Click(btnWrite, new EventArgs());
                        }
                        else
                        {
                            m_Encrypt_RepeatFlag = true;
                        }
                    }
                    break;
                case 32://EPC号盘存
                    // Types 2 and 5 carry a tag. Any other type is handled as the end of the
                    // inventory round.
                    if ((Data.Type & 0x7F) == 2 || (Data.Type & 0x7F) == 0x05)
                    {
                        TagInfo cp = ADCommand.ADRcp.ParsePacket(Data);
                        if (!Check_Encrypt(cp))
                        {
                            txtNowPC.Text = cp.PCString;
                            txtNowEPC.Text = cp.EPCString;
                            // The new PC keeps the tag's first PC byte and replaces the second
                            // with the expected check byte. For example, PC "3000" with type 1 key
                            // "2A" becomes "302A". When several unmarked tags are seen, the last
                            // one wins.
                            txtNewPC.Text = cp.PCString.Substring(0, 2) + Get_Encrypt(cp);
                            m_EncryptNumNo++;
                            // The first unmarked tag in a round unlocks the select and write steps
                            // that btnRead_Click locked.
                            if (!btnSelect.Enabled)
                            {
                                btnSelect.Enabled = true;
                                btnWrite.Enabled = true;
                            }
                        }
                        else
                        {
                            TagsTableInsertTag(cp);
                            m_EncryptNumYet++;
                        }
                    }
                    else
                    {
                        // No unmarked tag this round. Only on the seventh such round in a row (the
                        // counter runs 0 to 5 without firing, then fires at 6) is the "no tags to
                        // encrypt" message shown, and the counter restarts.
                        if (m_EncryptNumNo == 0)
                        {
                            if (m_Encrypt_HaveTag++ > 5)
                            {
                                m_Encrypt_HaveTag = 0;
                                ClearStatus();
                                ShowStatus(Color.Red, IniSettings.GetLanguageString("There is no tags to be encrypted, please move the tag...", "没有需要加密的标签,请移动标签..."), 12);
                            }
                        }
                        else
                        {
                            m_Encrypt_HaveTag = 0;
                            ClearStatus();
                        }
                        lblTagNum.Text = "Tag Num :" + (m_EncryptNumYet + m_EncryptNumNo).ToString() + " Yet:" + m_EncryptNumYet.ToString() + " No:" + m_EncryptNumNo.ToString();
                        // If an unmarked tag was found, the round continues by setting an EPC
                        // match on it. Otherwise the repeat flag lets the timer start another
                        // inventory.
                        if (btnSelect.Enabled)
                        {
                            btnSelect_Click(btnSelect, new EventArgs());//寻标签
                        }
                        else
                        {
                            m_Encrypt_RepeatFlag = true;
                        }
                    }
                    break;
                case 34:
                    // A code 34 reply, whatever its status, ends the current step and asks the
                    // timer for a new round.
                    m_Encrypt_RepeatFlag = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns true when the tag already carries the expected check byte. For type 1, the
        /// second PC byte in hex (characters 2–3 of PCString) must occur in the key's hex string.
        /// For type 2, CRC16_VALSANEX is computed over the EPC bytes followed by the key bytes, and
        /// its low byte must equal PCBytes[1]. Type 0 always returns false.
        /// </summary>
        private bool Check_Encrypt(TagInfo tag)
        {
            switch (m_EncryptType)
            {
                case 1:
                    if (m_EncryptHexValue.Contains(tag.PCString.Substring(2, 2)))
                    {
                        return true;
                    }
                    break;
                case 2:
                    byte[] buffer = ConvertData.HexStringToByteArray(tag.EPCString + m_EncryptHexValue);
                    byte checkbytevalue = (byte)CRCEncryptionProvider.CRC16_VALSANEX(buffer);
                    byte orginalbytevalue = tag.PCBytes[1];
                    if (checkbytevalue == orginalbytevalue)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Produces the hex check byte that Check_Encrypt expects, using the same rules: the key
        /// itself for type 1, and the low CRC byte over EPC plus key for type 2. Any other type
        /// yields "00".
        /// </summary>
        private string Get_Encrypt(TagInfo tag)
        {
            string s = "00";
            switch (m_EncryptType)
            {
                case 1:
                    s = m_EncryptHexValue;
                    break;
                case 2:
                    byte[] buffer = ConvertData.HexStringToByteArray(tag.EPCString + m_EncryptHexValue);
                    byte checkbytevalue = (byte)CRCEncryptionProvider.CRC16_VALSANEX(buffer);
                    s = ConvertData.ByteArrayToHexString(new byte[] { checkbytevalue });
                    break;
            }
            return s;
        }
        #endregion

        #region 发送事件
        /// <summary>
        /// 读取当前标签编码和PC值 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Starts a new round: it clears the tag fields, locks select and write until an
            // unmarked tag is seen, and zeroes both per-round counters before requesting an
            // inventory.
            txtNowPC.Text = txtNowEPC.Text = txtNewPC.Text = "";
            btnSelect.Enabled = false;
            btnWrite.Enabled = false;
            lblTagNum.Font = new Font(lblEncrptionInfomation.Font.FontFamily, 14);
            m_EncryptNumNo = 0;
            m_EncryptNumYet = 0;
            GaltevoCommand.Identify6C(ADCommand.ADRcp);
        }

        /// <summary>
        /// 设置匹配状态 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            btnSelect.Enabled = false;
            byte matchMode = 2;
            // The match length is the EPC length in bytes, capped at 12. A 24-character EPC gives
            // 12 bytes, and a 32-character one is cut to its first 12 bytes.
            byte uidLen = (byte)Math.Min(txtNowEPC.Text.Length / 2, 12);
            byte[] uidBuffer = ConvertData.HexStringToByteArray(txtNowEPC.Text, 0, uidLen);
            GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, matchMode, uidLen, uidBuffer);
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            // A zero length with no data clears the EPC match set in btnSelect_Click.
            GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0, 0, null);
        }

        /// <summary>
        /// 写标签数据。 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            btnWrite.Enabled = false;
            byte[] pswData = ConvertData.HexStringToByteArray("00000000");
            // Writes one word at word offset 1 of bank 1, which holds the PC word in the Gen2 EPC
            // bank. The value is therefore the four hex characters built in ParseRsp.
            byte memBank = 1;
            byte offset = 1;
            byte len = 1;
            byte[] value = ConvertData.HexStringToByteArray(txtNewPC.Text);
            GaltevoCommand.Write6C(ADCommand.ADRcp, pswData, memBank, offset, len, value);
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // Toggles the automatic cycle. Stopping only clears the flag, so responses already in
            // flight are still parsed.
            if (m_Encrypt_IsRun)
            {
                btnEncrypt.Text = "Start Encrypt Tag";
                m_Encrypt_IsRun = false;
            }
            else
            {
                // When starting, the repeat flag is normally clear, so the first round begins once
                // m_Encrypt_Ticks passes 30.
                InitAutoWritePara();                      //初始化参数
                btnEncrypt.Text = "Stop";                 //状态切换
                m_Encrypt_IsRun = true;

            }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        /// <param name="msg"></param>
        public void ShowStatus(Color color, string msg, float size = 12)
        {
            // A new font is created from the form's family at the requested size on each call.
            lblResult.Font = new Font(this.Font.FontFamily, size);
            lblResult.Text = msg;
            lblResult.ForeColor = color;
        }

        /// <summary>
        /// 不定时清楚提示信息.
        /// </summary>
        public void ClearStatus()
        {
            lblResult.Text = "";
            // Pumps pending window messages before and after a 20 ms pause so the emptied label
            // repaints. Other queued UI work can run during this call.
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
        }
        #endregion

        #region 初始化写标签
        /// <summary>
        /// 初始化初始化写标签参数
        /// </summary>
        private void InitAutoWritePara()
        {
            ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialize write tag parameters...", "初始化写标签参数..."));
            // Sends a fixed configuration block and then SetOutCard with a single zero byte; both
            // results are ignored. The short sleeps with DoEvents let the UI update between the
            // sends.
            string cmd = "01 00 02 0A 01 02 1E 0A 0F 00 02 00 00 00 00 00 02 00 06 00 06 00 00 00 00 00 00";
            if (ADCommand.ADRcp != null && !GaltevoCommand.SetConfig(ADCommand.ADRcp, ConvertData.HexStringToByteArray(cmd)))
            {
            }
            Thread.Sleep(20);
            Application.DoEvents();
            if (ADCommand.ADRcp != null && !GaltevoCommand.SetOutCard(ADCommand.ADRcp, new byte[1]))
            {
            }
            Thread.Sleep(20);
            Application.DoEvents();
            ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialization complete!", "初始化完成!"));
            // Resets the list and the LED to the list's count. StopTags is raised from the
            // designer value of 200 to 6000.
            tagsListViewControl1.Clear();
            ledInventoryTags.Text = tagsListViewControl1.InventoryTags.ToString();
            tagsListViewControl1.StopTags = 6000;
        }
        #endregion

        #region 私有方法


        private void beep()
        {
            // BeginInvoke queues the reader command instead of waiting for it, so the insert path
            // in TagsTableInsertTag is not held up.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (ADCommand.ADRcp != null)
                {
                    GaltevoCommand.SetIOMode(ADCommand.ADRcp, 0, new byte[] { 0x0A });
                }
            }));
        }
        #endregion

        #region 窗体闭合


        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (m_Encrypt_IsRun)
            {
                if (m_Encrypt_RepeatFlag)
                {
                    m_Encrypt_RepeatFlag = false;
                    m_Encrypt_Ticks = 0;
                    // Consuming the flag and zeroing the tick counter before the read means each
                    // round gets a fresh timeout.
                    btnRead_Click(btnRead, e);
                }
                else
                {
                    // The counter is compared before it is incremented, so the flag is raised on
                    // the 32nd quiet tick. At the designer's 50 ms interval that is about 1.6 s
                    // without any response that raises the flag itself.
                    if (m_Encrypt_Ticks++ > 30)
                    {
                        m_Encrypt_RepeatFlag = true;
                    }
                    Console.WriteLine(m_Encrypt_Ticks);
                }
            }
        }
        private void frmEncryptTag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the reader's EPC match before the timer is stopped and the form disposed.
            btnUnSelect_Click(btnUnSelect, e);
            m_Encrypt_IsRun = false;
            tmrClock.Stop();
            tmrClock.Dispose();
            Dispose();
        }
        #endregion

        #region EPC/EPC+TID

        /// <summary>
        /// EPC/EPC+TID盘存完成后处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cp"></param>
        private void TagsTableInsertTag(TagInfo cp)
        {
            // Tags can arrive through paths that are not on the UI thread, so this method
            // re-enters itself on the UI thread with a blocking Invoke.
            if (this.InvokeRequired)
            {
                TagsTableInsertTagUnsafe insertTag = new TagsTableInsertTagUnsafe(TagsTableInsertTag);
                this.Invoke(insertTag, new object[] { cp });
            }
            else
            {
                if (tagsListViewControl1.TagsTableInsert(cp))
                {
                    // The LED still shows the previous count, so a beep only sounds when the
                    // list's InventoryTags count has grown, i.e. for a newly added tag.
                    if (Convert.ToInt32(ledInventoryTags.Text) < tagsListViewControl1.InventoryTags)
                    {
                        beep();
                    }
                    ledInventoryTags.Text = tagsListViewControl1.InventoryTags.ToString();
                    btnClear.Enabled = btnExport.Enabled = tagsListViewControl1.InventoryTags > 0;
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Empties the list and syncs the LED. Clear and Export stay disabled until
            // TagsTableInsertTag adds a tag.
            tagsListViewControl1.Clear();
            ledInventoryTags.Text = tagsListViewControl1.InventoryTags.ToString();
            btnClear.Enabled = btnExport.Enabled = false;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void btnExport_Click(object sender, EventArgs e)
        {
            // After a successful export both buttons are disabled, but the list itself is not
            // cleared.
            if (tagsListViewControl1.ExportTxt())
            {
                btnClear.Enabled = btnExport.Enabled = false;
            }
        }
        #endregion
    }
}
