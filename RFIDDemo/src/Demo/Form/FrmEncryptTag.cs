/*
 * Runs a batch encryption loop for tags against the reader through ADCommand. On load the form
 * checks the device mode and class, subscribes RxRspParsed, and queries the reader's encryption
 * type and value; the 0x84 reply fills m_EncryptType and m_EncryptHexValue, which Check_Encrypt
 * and Get_Encrypt both depend on. While running, the 50 ms timer starts a new round whenever
 * m_Encrypt_RepeatFlag is set. Each reply is marshalled to the UI thread and parsed by ParseRsp.
 * Tags that pass the check go into the list view. An unpassed tag gets a new PC value and drives a
 * select, write, unselect chain whose replies set the flag again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using SOLRINIX.Bases.Controls;
using SOLRINIX.Network;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;

using Valsanex.AuxiliaryClass;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Security;

namespace Valsanex.Demo.Form
{
    public partial class FrmEncryptTag : BaseForm
    {
        #region 构造函数
        public FrmEncryptTag()
        {
            InitializeComponent();
        }
        #endregion //end of constructor

        /// <summary>
        /// Set first on closing so ParseRsp drops any replies that arrive while the form restores
        /// the reader and disposes.
        /// </summary>
        private bool m_Closing = false;



        #region 窗口事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEncryptTag_Load(object sender, EventArgs e)
        {
            // 如果不是并发模式或者不是自动模式并且机型不支持,窗口直接关闭
            if (!ADCommand.CheckDeviceMode("Q") && 
                !ADCommand.CheckDeviceMode("I") && 
                !ADCommand.CheckDeviceClass("4A"))
            {
                // The form closes unless at least one of the three device checks passes; the
                // return skips the subscription and the commands below.
                this.Close();
                return;
            }

            // Subscribing before any command is sent lets the replies to the commands below reach
            // ParseRsp.
            ADCommand.AddRxRspParsed(RxRspParsed);
            FormBase.AddNew(this);

            //
            //  写入加密还原成开机状态
            //
            ADCommand.Command(0x81, 0x32, null);
            // The DoEvents and sleep pairs pump queued messages and wait about 200 ms in total
            // before the encryption query is sent.
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);

            //  读取当前加密信息
            ADCommand.Command(0x84, 0x32, new byte[] { 0x55, 0xaa, 0xaa, 0x55 });
        }

        /// <summary>
        /// 窗口关闭后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEncryptTag_FormClosing(object sender, FormClosingEventArgs e)
        {
            //  初始化恢复读取参数
            this.m_Closing = true;
            // Clearing the run flag makes later timer ticks do nothing, so no new round starts
            // while the reader is restored.
            this.m_Encrypt_IsRun = false;
            this.tmrClock.Stop();
            // baseparaRead holds either its field default or the payload of the last 0x81 reply
            // that ParseRsp accepted.
            ADCommand.Command(0x81, 0x31, ConvertData.HexStringToByteArray(this.baseparaRead));
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            // Sends the two-byte deselect, so a select left by an interrupted round does not
            // remain on the reader after the form closes.
            this.btnUnSelect_Click(this.btnUnSelect, e);
            
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            this.m_Encrypt_IsRun = false;
            this.tmrClock.Stop();
            // Disposing the timer after stopping it means no Tick event can run against the
            // closing form.
            this.tmrClock.Dispose();
            base.Dispose();
        }
        #endregion //end of 窗口事件


        #region public methods
        /// <summary>
        /// 清除状态信息
        /// </summary>
        public void ClearStatus()
        {
            // Blanking the label and pumping messages for about 20 ms lets the empty text paint
            // before a following ShowStatus call, as in NewTagChangeToSelect.
            this.lblResult.Text = "";
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
        }

        /// <summary>
        /// 显示状态
        /// </summary>
        /// <param name="color">颜色</param>
        /// <param name="msg">消息</param>
        /// <param name="size">文字尺寸</param>
        public void ShowStatus(Color color, string msg,float size=12f)
        {
            // A new font is built on each call from the form's font family at the requested size,
            // which defaults to 12.
            this.lblResult.Font = new Font(this.Font.FontFamily, size);
            this.lblResult.Text = msg;
            this.lblResult.ForeColor = color;
        }
        #endregion //end of public methods

        #region 私有方法
        /// <summary>
        /// 蜂鸣器响
        /// </summary>
        private void beep()
        {
            // BeginInvoke queues the beep without waiting, so TagsTableInsertTag returns before
            // the beep command runs.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                ADCommand.Beep(10);
            }));
        }

        #region 按钮事件

        /// <summary>
        /// 清除按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.tagsListViewControl1.Clear();
            // The LED is refreshed from the cleared list's count, not set to a fixed value, so it
            // stays equal to what TagsTableInsertTag later compares against.
            this.ledInventoryTags.Text = this.tagsListViewControl1.InventoryTags.ToString();
            this.btnClear.Enabled = this.btnExport.Enabled = false;
        }

        /// <summary>
        /// 加密按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // Stopping only clears the flag; replies already on the way are still parsed. Starting
            // runs InitAutoWritePara first, which blocks for about 300 ms.
            if (this.m_Encrypt_IsRun)
            {
                this.btnEncrypt.Text = "Start Encrypt Tag";
                this.m_Encrypt_IsRun = false;
            }
            else
            {
                InitAutoWritePara();
                this.btnEncrypt.Text = "Stop";
                // The repeat flag is not set here. If it is false, the timer's idle count has to
                // pass 30, about 32 ticks or 1.6 s when ticks starts at 0, before the first round
                // begins.
                this.m_Encrypt_IsRun = true;
            }
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // ExportTxt returns a bool, and the buttons are disabled only when it returns true.
            if (this.tagsListViewControl1.ExportTxt())
            {
                this.btnClear.Enabled = this.btnExport.Enabled = false;
            }
        }


        /// <summary>
        /// 盘存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInventory_Click(object sender, EventArgs e)
        {
            // Disabling Select and Write marks that no unencrypted tag has been captured yet; the
            // first one in the 0x20 replies enables them again.
            this.txtNowPC.Text = this.txtNowEPC.Text = this.txtNewPC.Text = "";
            this.btnSelect.Enabled = false;
            this.btnWrite.Enabled = false;
            this.lblTagNum.Font = new Font(this.lblEncrptionInfomation.Font.FontFamily, 14f);
            // The counters are per round, so the tag-number label shows only the latest round.
            this.m_EncryptNumNo = 0;
            this.m_EncryptNumYet = 0;
            // The command is sent with no payload, and its replies are handled in the 0x20 case of
            // ParseRsp.
            ADCommand.Command(0x20, 0x00, null);
        }
        /// <summary>
        /// 读取按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            this.txtNowPC.Text = this.txtNowEPC.Text = this.txtNewPC.Text = "";
            this.btnSelect.Enabled = false;
            this.btnWrite.Enabled = false;
            this.lblTagNum.Font = new Font(this.lblEncrptionInfomation.Font.FontFamily, 14f);
            this.m_EncryptNumNo = 0;
            this.m_EncryptNumYet = 0;
            // The payload is nine bytes: four zero bytes, then 0x02, 0x00 and 0x06. Its replies
            // are handled in the 0x21 case.
            byte[] epc = ConvertData.HexStringToByteArray("00000000");
            byte action = 0x02;
            byte dtype = 0x00;
            byte byteCount = 0x06;
            ByteBuilder bb = new ByteBuilder();
            bb.Append(epc);
            bb.Append(action);
            bb.Append(dtype);
            bb.Append(byteCount);
            ADCommand.Command(0x21, 0x00, bb.GetByteArray());
        }
        /// <summary>
        /// 选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // In the 0x21 handling, an enabled Select button means a captured tag is waiting.
            // Disabling it here stops that tag from being selected twice.
            this.btnSelect.Enabled = false;
            byte mode = 0;
            if (ADCommand.CheckDeviceMode("I"))
                mode = 0x00;
            else
                mode = 0x02;
            // Length is half the hex text length, capped at 12. For example, 24 characters give 12
            // bytes, 28 characters are capped at 12, and empty text gives 0.
            byte length = (byte)Math.Min((int)(this.txtNowEPC.Text.Length / 2), 12);
            byte[] data = ConvertData.HexStringToByteArray(this.txtNowEPC.Text, 0, length);
            ByteBuilder bb = new ByteBuilder();
            bb.Append(mode);
            bb.Append(length);
            bb.Append(data);
            // The payload is mode, length, then the EPC bytes. The reply reaches the 0x2d case,
            // which sends the write because Write is still enabled.
            ADCommand.Command(0x2d, 0x00, bb.GetByteArray());
        }
        /// <summary>
        /// 取消选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            ByteBuilder bb = new ByteBuilder();

            // The deselect uses the same command code as select with a two-byte payload. Its reply
            // also reaches the 0x2d case, which tells it apart by Write already being disabled.
            if (ADCommand.CheckDeviceMode("I"))
                bb.Append((byte)1);
            else
                bb.Append((byte)0);
            bb.Append((byte)0);
            ADCommand.Command(0x2d, 0x00, bb.GetByteArray());
        }
        /// <summary>
        /// 写新的PC和EPC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Disabling Write before sending makes the later deselect reply set the repeat flag
            // instead of writing again.
            this.btnWrite.Enabled = false;
            byte[] epc = ConvertData.HexStringToByteArray("00000000");
            byte mem = 1;
            byte start = 1;
            byte byteCount = 1;
            // The data is txtNewPC: the tag's first PC byte followed by the hex from Get_Encrypt.
            // For example, PC "3000" with encryption "A7" gives "30A7", so two bytes are written.
            byte[] data = ConvertData.HexStringToByteArray(this.txtNewPC.Text);
            ByteBuilder bb = new ByteBuilder();
            bb.Append(epc);
            bb.Append(mem);
            bb.Append(start);
            bb.Append(byteCount);
            bb.Append(data);
            ADCommand.Command(0x22, 0x00, bb.GetByteArray());
        }
        #endregion //end of 按钮事件

        /// <summary>
        /// 检查加密
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        private bool Check_Encrypt(TagInfo tag)
        {
            // Types other than 1, 2 and 4, including 0 before the 0x84 reply arrives, return
            // false, so every tag counts as not encrypted.
            switch (this.m_EncryptType)
            {
                case 1:
                    // Type 1 takes the hex of the second PC byte and looks for it inside the
                    // one-byte value's hex text.
                    if (this.m_EncryptHexValue.Contains(tag.PCString.Substring(2, 2)))
                        return true;
                    break;
                case 2:
                    {
                        // The CRC input is the EPC bytes followed by the encryption value bytes.
                        // The cast keeps only the low eight bits, so a CRC of 0x1234 is compared
                        // as 0x34 with the second PC byte.
                        string epc = tag.EPCString + this.m_EncryptHexValue;
                        byte[] data = ConvertData.HexStringToByteArray(epc);
                        byte crc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(data);
                        byte encrypted = tag.PCBytes[1];
                        if (crc == encrypted)
                        {
                            return true;
                        }
                    }
                    break;
                case 4:
                    {
                        // Type 4 also puts the tag's data bytes between the EPC and the value.
                        // That is why the timer uses the read command for this type.
                        string epc = tag.EPCString + tag.DataString + this.m_EncryptHexValue;
                        byte[] data = ConvertData.HexStringToByteArray(epc);
                        byte crc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(data);
                        byte encrypted = tag.PCBytes[1];
                        if (crc == encrypted)
                        {
                            return true;
                        }
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// 得到加密字符串
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        private string Get_Encrypt(TagInfo tag)
        {
            // Each case must build the same input as Check_Encrypt. If they differ, a tag written
            // with this value fails the check on the next round and is written again.
            string encrypt = "00";
            switch (this.m_EncryptType)
            {
                case 1:
                    encrypt = this.m_EncryptHexValue;
                    break;
                case 2:
                    {
                        // The write changes only the PC, so the EPC stays the same and the same
                        // CRC byte comes out on the next check.
                        string epc=tag.EPCString+ this.m_EncryptHexValue;
                        byte[] data = ConvertData.HexStringToByteArray(epc);
                        byte crc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(data);
                        encrypt = ConvertData.ByteArrayToHexString( new byte[] {crc});
                    }
                    break;
                case 4:
                    {
                        string epc = tag.EPCString + tag.DataString + this.m_EncryptHexValue;
                        byte[] data = ConvertData.HexStringToByteArray(epc);
                        byte crc = (byte)CRCEncryptionProvider.CRC16_VALSANEX(data);
                        encrypt = ConvertData.ByteArrayToHexString(new byte[] { crc });
                    }
                    break;
            }
            return encrypt;
        }
        /// <summary>
        /// 开始写入新的标签加密
        /// </summary>
        private void InitAutoWritePara()
        {
            this.ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialize write tag parameters...", "初始化写标签参数..."));
            // The write parameters are sent with command 0x81 and type 0x31, followed by about 200
            // ms of pumping before the next command.
            ADCommand.Command(0x81, 0x31, ConvertData.HexStringToByteArray(this.baseparaWrite));
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            ADCommand.Command(0x87, 0x31, new byte[] { 0x00 });//软件复位
            Application.DoEvents();
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            System.Threading.Thread.Sleep(50);
            this.ShowStatus(Color.Black, IniSettings.GetLanguageString("Initialization complete!", "初始化完成!"));
            this.tagsListViewControl1.Clear();
            this.ledInventoryTags.Text = this.tagsListViewControl1.InventoryTags.ToString();
            // The stop count is raised from the designer's 200 to 6000 for the batch run.
            this.tagsListViewControl1.StopTags = 6000;
        }
        /// <summary>
        /// 创建新的可加密标签
        /// </summary>
        private void NewTagChangeToSelect()
        {
            // With no unencrypted tag this round, m_Encrypt_HaveTag counts the empty rounds in a
            // row. The post-increment test is true at value 6, so the warning appears on the
            // seventh such round and then the count restarts.
            if (this.m_EncryptNumNo == 0)
            {
                if (this.m_Encrypt_HaveTag++ > 5)
                {
                    this.m_Encrypt_HaveTag = 0;
                    this.ClearStatus();
                    this.ShowStatus(Color.Red, IniSettings.GetLanguageString("There is no tags to be encrypted, please move the tag...", "没有需要加密的标签,请移动标签..."));
                }
            }
            else
            {
                this.m_Encrypt_HaveTag = 0;
                this.ClearStatus();
            }
            // The total is Yet plus No. For example, Yet 3 and No 1 give "Tag Num :4 Yet:3 No:1".
            this.lblTagNum.Text ="Tag Num :"+ (this.m_EncryptNumYet + this.m_EncryptNumNo).ToString()+ " Yet:"+ this.m_EncryptNumYet.ToString()+ " No:" + this.m_EncryptNumNo.ToString();
            // An enabled Select button means a captured tag still needs a write, so the select
            // chain starts. Otherwise the repeat flag makes the next tick start a new round.
            if (this.btnSelect.Enabled)
            {
                this.btnSelect_Click(this.btnSelect, new EventArgs());
            }
            else
            {
                this.m_Encrypt_RepeatFlag = true;
            }
        }
        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="packet">数据包</param>
        private void ParseRsp(ProtocolPacket packet)
        {
            if (this.m_Closing)
                return;
            // Every payload index below is relative to this offset of zero.
            int offset = 0;
            int length = packet.Length;
            switch (packet.Code)
            {
                case 0x81:
                    // Masking with 0x7f drops the top bit of the type, so 0x80 and 0x00 are both
                    // treated as success.
                    if ((packet.Type & 0x7f) == 0x00)
                    {
                        //获取当前缓存里基本参数
                        if (packet.Length > 0)
                            this.baseparaRead = ConvertData.ByteArrayToHexString(packet.Payload, offset, packet.Length);
                    }
                    break;
                // The first payload byte selects the type. Type 1 carries one value byte; types 2
                // and 4 carry two bytes with the high byte first. For example, 02 12 34 gives type
                // 2, value 4660 and text "04660".
                case 0x84:  // 查询设备当前写入加密类型和加密值
                    if ((packet.Type & 0x7f) == 0x00)
                    {
                        this.m_EncryptType = 0;
                        this.m_EncryptValue = 0;
                        this.lblEncrptionInfomation.Text = "";
                        this.lblEncrptionInfomation.Font = new Font(this.lblEncrptionInfomation.Font.FontFamily, 14f);
                        // An empty payload leaves the type at 0 and the Encrypt button's
                        // visibility unchanged.
                        if (packet.Length > 0)
                        {
                            switch (packet.Payload[offset])
                            {
                                case 1:
                                    this.m_EncryptType = 1;
                                    this.lblEncrptionInfomation.Text = IniSettings.GetLanguageString("", "已经给读卡器设置加密,可以批量加密!");
                                    this.m_EncryptValue = packet.Payload[offset + 1];
                                    this.m_EncryptHexValue = ConvertData.ByteArrayToHexString(packet.Payload, offset + 1, 1);
                                    this.txtPassword.Text = this.m_EncryptValue.ToString("000");
                                    this.txtPasswordHex.Text = this.m_EncryptHexValue;
                                    break;
                                case 2:
                                    this.m_EncryptType = 2;
                                    this.lblEncrptionInfomation.Text = IniSettings.GetLanguageString("", "已经给读卡器设置加密,可以批量加密!");
                                    this.m_EncryptValue = packet.Payload[offset + 1] * 0x0100 + packet.Payload[offset + 2];
                                    this.m_EncryptHexValue = ConvertData.ByteArrayToHexString(packet.Payload, offset + 1, 2);
                                    this.txtPassword.Text = this.m_EncryptValue.ToString("00000");
                                    this.txtPasswordHex.Text = this.m_EncryptHexValue;
                                    break;
                                case 4:
                                    this.m_EncryptType = 4;
                                    this.lblEncrptionInfomation.Text = IniSettings.GetLanguageString("", "已经给读卡器设置加密,可以批量加密!");
                                    this.m_EncryptValue = packet.Payload[offset + 1] * 0x0100 + packet.Payload[offset + 2];
                                    this.m_EncryptHexValue = ConvertData.ByteArrayToHexString(packet.Payload, offset + 1, 2);
                                    this.txtPassword.Text = this.m_EncryptValue.ToString("00000");
                                    this.txtPasswordHex.Text = this.m_EncryptHexValue;
                                    break;
                                // Any other type byte closes the form.
                                default:
                                    this.Close();
                                    break;
                            }
                            // The Encrypt button is shown only for types 1, 2 and 4.
                            this.btnEncrypt.Visible = (this.m_EncryptType > 0);
                        }
                    }
                    break;
                case 0x21:  // 盘存指令
                    // Tag replies are type 0 with more than three bytes, or type 2. Any other 0x21
                    // reply hands over to NewTagChangeToSelect.
                    if ((((packet.Type & 0x7f) == 0x00) && packet.Length > 3) || ((packet.Type & 0x7f) == 0x02))
                    {
                        TagInfo tag = ADCommand.ADRcp.ParsePacket(packet);
                        if (!Check_Encrypt(tag))
                        {
                            // Each unencrypted tag overwrites the text boxes, so the last one in
                            // the round is the one that gets selected and written.
                            this.txtNowPC.Text = tag.PCString;
                            this.txtNowEPC.Text = tag.EPCString;
                            this.txtNewPC.Text = tag.PCString.Substring(0,2)+ Get_Encrypt(tag);
                            this.m_EncryptNumNo++;
                            if (!this.btnSelect.Enabled)
                            {
                                this.btnSelect.Enabled = true;
                                this.btnWrite.Enabled = true;
                            }

                            //软件复位RF742不需要此指令
                            if (ADCommand.CheckDeviceMode("Q") && ADCommand.DeviceVersionNumber >= 0x81)
                                this.NewTagChangeToSelect();
                        }
                        else
                        {
                            // Only tags that already pass the check are listed and counted as Yet.
                            this.TagsTableInsertTag(tag);
                            this.m_EncryptNumYet++;
                        }
                    }
                    else
                    {
                        this.NewTagChangeToSelect();
                    }
                    break;
                case 0x20:  // 盘存指令
                    // Inventory tag replies are types 2 and 5. Every other reply hands over to
                    // NewTagChangeToSelect without starting a select per tag.
                    if ((packet.Type & 0x7f) == 0x02 || (packet.Type & 0x7f) == 0x05)
                    {
                        TagInfo tag = ADCommand.ADRcp.ParsePacket(packet);
                        if (!Check_Encrypt(tag))
                        {
                            this.txtNowPC.Text = tag.PCString;
                            this.txtNowEPC.Text = tag.EPCString;
                            this.txtNewPC.Text = tag.PCString.Substring(0, 2) + Get_Encrypt(tag);
                            this.m_EncryptNumNo++;
                            if (!this.btnSelect.Enabled)
                            {
                                this.btnSelect.Enabled = true;
                                this.btnWrite.Enabled = true;
                            }
                        }
                        else
                        {
                            this.TagsTableInsertTag(tag);
                            this.m_EncryptNumYet++;
                        }
                    }
                    else
                    {
                        this.NewTagChangeToSelect();
                    }
                    break;
                case 0x2d:  //选择指令
                    if ((packet.Type & 0x7f) == 0x00)
                    {
                        // An enabled Write button marks this as the reply to a select. After a
                        // deselect, Write is already disabled, so the repeat flag is set instead.
                        if (this.btnWrite.Enabled)
                        {
                            // ParseRsp runs on the UI thread, so this sleep holds the UI for 100
                            // ms before the write is sent.
                            System.Threading.Thread.Sleep(100);
                            this.btnWrite_Click(this.btnWrite, new EventArgs());
                        }
                        else
                        {
                            this.m_Encrypt_RepeatFlag = true;
                        }
                    }
                    break;
                case 0x22:
                    // Every write reply, whatever its type, sets the flag and then sends the
                    // deselect. The next tick can therefore start a new round before the deselect
                    // reply arrives.
                    this.m_Encrypt_RepeatFlag = true;
                    System.Threading.Thread.Sleep(100);
                    this.btnUnSelect_Click(this.btnUnSelect, new EventArgs());
                    break;
            }
        }
        /// <summary>
        /// 接收到数据解析后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RxRspParsed(object sender, ProtocolEventArg e)//接收读卡器数据
        {
            // Replies that arrive after disposal are dropped here, before any control is touched.
            if (IsDisposed)
                return;
            if (!this.InvokeRequired) //如果两个线程ID一致说明本线程内操作,不需要委托
            {
                ParseRsp(e.Protocol);
            }
            else
            {
                // Invoke blocks the receiving thread until ParseRsp finishes. Exceptions on this
                // path are written to the console, while those on the direct path go to the
                // caller.
                this.Invoke(new MethodInvoker(() =>
                {//委托解决
                    try
                    {
                        ParseRsp(e.Protocol);
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.ToString());
                    }
                }));
            }
        }
        /// <summary>
        /// 标签表格插入新标签
        /// </summary>
        /// <param name="cp">插入的标签</param>
        private void TagsTableInsertTag(TagInfo cp)
        {
            // ParseRsp already runs on the UI thread, so this branch only matters for calls made
            // from other threads.
            if (this.InvokeRequired)
            {
                SOLRINIX.Device.Reader.TagsTableInsertTagUnsafe d = new SOLRINIX.Device.Reader.TagsTableInsertTagUnsafe(this.TagsTableInsertTag);
                this.Invoke(d, new object[] { cp });
            }
            else
            {
                if (this.tagsListViewControl1.TagsTableInsert(cp))
                {
                    // The LED text is always set from an integer count, so the parse holds. The
                    // beep sounds only when the list's count has grown past the shown value.
                    if (Convert.ToInt32(this.ledInventoryTags.Text) < this.tagsListViewControl1.InventoryTags)
                    {
                        this.beep();
                    }
                    this.ledInventoryTags.Text = this.tagsListViewControl1.InventoryTags.ToString();
                    // Clear and Export stay enabled only while the list holds tags, matching the
                    // state that btnClear_Click and btnExport_Click reset.
                    this.btnClear.Enabled = this.btnExport.Enabled = (this.tagsListViewControl1.InventoryTags > 0);
                }
            }
        }
        #endregion




        /// <summary>
        /// 时钟相应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer and fires every 50 ms, but it does nothing
            // unless a run is active.
            if (this.m_Encrypt_IsRun)
            {
                if (this.m_Encrypt_RepeatFlag)
                {
                    this.m_Encrypt_RepeatFlag = false;
                    this.m_Encrypt_Ticks = 0;
                    // Type 4 uses the read command because its check needs the tag data. Every
                    // other type uses plain inventory.
                    if (this.m_EncryptType == 4)
                    {
                        this.btnRead_Click(this.btnRead, e);
                    }
                    else
                    {
                        this.btnInventory_Click(this.btnInventory, e);
                    }
                }
                else
                {
                    // This is an idle watchdog. With the flag still unset, the test passes on the
                    // 32nd tick, about 1.6 s, and the next tick starts a round even if no reply
                    // set the flag.
                    if (this.m_Encrypt_Ticks++ > 30)
                    {
                        this.m_Encrypt_RepeatFlag = true;
                    }
                    // Each idle tick writes the current count to the console.
                    Console.WriteLine(this.m_Encrypt_Ticks);
                }
            }
        }


    }
}//end of namespace
