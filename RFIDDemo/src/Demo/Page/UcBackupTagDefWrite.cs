using SOLRINIX.Bases;
using SOLRINIX;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Device;
using SOLRINIX.Device.Reader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace Valsanex.Demo.Page
{
    /// <summary>
    /// A page that scans tags, sets one as the reader's target, and sends read, write, lock, kill
    /// and custom commands. Replies come back through ParseRsp.
    /// </summary>
    public class UcBackupTagDefWrite : BaseControl
    {
        #region 指令码
        private const byte CMD_INVENTORY = 0x20;
        private const byte CMD_READ_TAG = 0x21;
        private const byte CMD_WRITE_TAG = 0x22;
        private const byte CMD_BLOCK_WRITE = 0x24;
        private const byte CMD_BLOCK_ERASE = 0x25;
        private const byte CMD_LOCK_TAG = 0x26;
        private const byte CMD_KILL_TAG = 0x28;
        private const byte CMD_GET_TARGET = 0x2C;
        private const byte CMD_SET_TARGET = 0x2D;

        private const byte RSP_SUCCESS = 0x00;
        private const byte RSP_SUCCESS_AND_TAG = 0x02;
        #endregion

        /// <summary>
        /// The backing rows for listViewEPC, one per tag in list order.
        /// </summary>
        private SOLRINIX.Device.Reader.TagsTable m_dtTagTable=new SOLRINIX.Device.Reader.TagsTable();

        #region 标签指令
        private bool           blAutoLockFlag=false;
        #endregion

        public UcBackupTagDefWrite()
        {
            this.InitializeComponent();

            // Index 1 raises SelectedIndexChanged and selects the EPC radio, which sets the
            // default start 2 and length 6.
            this.cmbMem.SelectedIndex = 1;
            this.cmbData.SelectedIndex = 0;  // 换成Hex
            this.cmbLockType.SelectedIndex = 2;//  EPC
            this.cmbLockAction.SelectedIndex = 0;//  非锁定操作
            // These clear the placeholder text set by the designer.
            lblRWStatus.Text=lblLockStatus.Text=lblKillStatus.Text="";

            // The custom tab stays hidden until PassOnKeys sees the CUSTOM key.
            this.tabInformation.TabPages.Remove(tabCustomFun);
        }

        public override void ChangeLanguage()
        {

            string[] englishString = new String[] { "Read Tags", "Single Read Tag", "Choice Item:", "Access Pwd(Hex)",
                "READ/WRITE", "LOCK", "KILL", "Target Memory", "Start Address(Word Ptr)", "Length(Word Count)", "Data"
                , "Read tag menory", "Write data to tag", "Mask Mem", "Action(pwd/perma)", "Open", "Perma Open", "PWD R/W",
            "Perma NOT R/W", "Lock", "Kill Password(Hex)", "Kill / Recom" };

            string[] ChineseString = new String[] { "读取标签数", "读取标签", "选中项:", "访问密码(Hex)", "读写操作"
                , "锁定操作", "销毁操作", "标签分区", "起始地址(Word Ptr)", "长度(Word Count)", "数据"
                , "读标签数据", "写数据到标签", "锁定块", "操作类型", "开放", "永久开放", "锁定", "永久锁定"
                , "锁定/解锁标签", "销毁密码(Hex)", "销毁标签" };

            string[] TraditionalString = new String[] { "讀取標籤數", "讀取標籤", "選中項:", "訪問密碼(Hex)", "讀/寫操作"
                , "鎖定操作", "銷毀操作", "標籤分區", "起始地址(Word Ptr)", "長度(Word Count)", "數據"
                , "讀標籤數據", "寫數據到標籤", "鎖定分區", "操作類型", "開放", "永久開放", "鎖定", "永久鎖定"
                , "鎖定/解鎖標籤", "銷毀密碼(Hex)", "銷毀標籤" };

            string[] result = SOLRINIX.Initializer.IniSettings.LoadLanguage("mm/epcdefwrite/base", englishString, ChineseString, TraditionalString);

            int index = 0;
            int index_cn = 0;
            // Entry 0 of each language array is skipped. Entries 1 to 21 must stay in the same
            // order as the assignments below, or labels get the wrong text.
            index_cn++;

            btnScanTag.Text = result[index_cn++];
            lblSelectedItem.Text = result[index_cn++];
            lblAccessPwdRW.Text = lblAccessPwdLock.Text = result[index_cn++];
            tabRW.Text = result[index_cn++];
            tabLock.Text = result[index_cn++];
            tabKill.Text = result[index_cn++];
            lblMem.Text = result[index_cn++];
            lblStart.Text = result[index_cn++];
            lblLength.Text = result[index_cn++];
            lblData.Text = result[index_cn++];
            btnRead.Text = result[index_cn++];
            btnWrite.Text = result[index_cn++];
            lblLockType.Text = result[index_cn++];
            lblLockAction.Text = result[index_cn++];
            // Clear() resets SelectedIndex to -1, and GetLockData reads this index. The selection
            // is saved before the reload and restored after it, which assumes the reloaded list
            // still has four items.
            index=this.cmbLockAction.SelectedIndex;
            cmbLockAction.Items.Clear();
            cmbLockAction.Items.Add(result[index_cn++]);
            cmbLockAction.Items.Add(result[index_cn++]);
            cmbLockAction.Items.Add(result[index_cn++]);
            cmbLockAction.Items.Add(result[index_cn++]);
            cmbLockAction.SelectedIndex = index;
            btnLock.Text = result[index_cn++];
            lblKillPwd.Text = result[index_cn++];
            btnKill.Text = result[index_cn++];

        }

        #region 键盘响应函数
        public override void PassOnKeys(Object sender, KeyEventArgs e)
        {
            // The auto-lock button and the custom tab appear only after the matching key is
            // present.
            if (SOLRINIX.Initializer.IniSettings.KeyContains("AUTOLOCK"))
            {
                btnAtuoLock.Visible = true;
            }
            if (SOLRINIX.Initializer.IniSettings.KeyContains("CUSTOM"))
            {
                // This guard stops the custom tab from being added twice when keys are passed
                // again.
                if (!tabInformation.TabPages.Contains(tabCustomFun))
                {
                    tabInformation.TabPages.Add(tabCustomFun);
                    tabInformation.Refresh();
                }
                tabInformation.SelectedTab = tabCustomFun;
            }
        }
        #endregion
        public override void Close()
        {
            // The reader's target is cleared before the page closes. This sends nothing when no
            // target is set.
            btnClearTarget_Click(btnClearTarget, new EventArgs());
            base.Close();
        }

        public override void syncParameters()
        {
            // The current target is queried so the select and clear buttons match the reader.
            ADCommand.Command(CMD_GET_TARGET, 0x00);
            syncSleepDelay(-1);
        }

        #region 控件相应函数
        public override void ControlLoad(System.Object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        /// <summary>
        ///  响应通道返回数据
        /// </summary>
        public void ParseRsp(SOLRINIX.Device.Reader.ProtocolPacket packet)
        {
            switch (packet.Code)
            {
                case CMD_INVENTORY:  // 防止其他读卡应答
                    // The high bit of Type is masked off before any status compare.
                    if ((packet.Type & 0x7F) == RSP_SUCCESS_AND_TAG
                        || (packet.Type & 0x7F) == 0x05)
                    {
                        SOLRINIX.Device.Reader.TagInfo card = ADCommand.ADRcp.ParsePacket(packet);

                        // 0xFFFF marks a reply with no RSSI value.
                        if (card.Rssi == 0xFFFF)
                        {
                            card.RssiString = "null";
                        }
                        else
                        {
                            // Only 0xFFFF is treated as "no RSSI". Any other value above 255 makes
                            // Convert.ToByte throw OverflowException.
                            card.RssiString = GetRssi(Convert.ToByte(card.Rssi)) + "dBm";
                        }

                        this.TagsDataTableInsertTag(card);
                    }
                    break;
                case CMD_READ_TAG:
                    // A plain success counts here only when the packet is longer than 3, which
                    // means it carries tag data to parse.
                    if ((((packet.Type & 0x7F) == RSP_SUCCESS) && (packet.Length > 3)) //成功
                        || ((packet.Type & 0x7F) == RSP_SUCCESS_AND_TAG) //成功 带标签返回
                        )
                    {
                        SOLRINIX.Device.Reader.TagInfo card = ADCommand.ADRcp.ParsePacket(packet);
                        if (card.Rssi == 0xFFFF)
                        {
                            card.RssiString = "null";
                        }
                        else
                        {
                            card.RssiString = GetRssi(Convert.ToByte(card.Rssi)) + "dBm";
                        }

                        this.TagsDataTableInsertTag(card);

                        if (cmbData.SelectedIndex == 0)
                        {
                            this.txtData.Text = card.DataString;
                        }
                        else
                        {
                            this.txtData.Text = Encoding.GetEncoding("gbk").GetString(card.DataBytes, 0, card.DataBytes.Length);
                        } 
                        // The TID type is parsed only for a TID read (bank index 2) from word 0
                        // with at least 2 words.
                        if ( (Convert.ToInt32(this.txtStart.Text) == 0) && (Convert.ToInt32(this.txtLength.Text) >= 2)
                            && (this.cmbMem.SelectedIndex == 2))
                        {
                            pnlTIDParse.Visible = true;
                            string cardTID = ConvertData.ByteArrayToHexString(card.DataBytes);                          
                            this.txtTidType.Text = Valsanex.AuxiliaryClass.TagTidMeans.GetTagType(cardTID);
                        }
                        else
                        {
                            pnlTIDParse.Visible = false;
                        }
                     
                    }

                    Application.DoEvents();
                    lblRWStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Read", "读操作")
                        +(((packet.Type & 0x7F) == RSP_SUCCESS //成功 
                        || (packet.Type & 0x7F) == RSP_SUCCESS_AND_TAG)//成功 带标签返回 
                        ? SOLRINIX.Initializer.IniSettings.GetLanguageString(" Succeed!", "成功!") : SOLRINIX.Initializer.IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = (((packet.Type & 0x7F) == RSP_SUCCESS
                        || (packet.Type & 0x7F) == RSP_SUCCESS_AND_TAG) ? Color.Green : Color.Red);
                    if ( ((packet.Type & 0x7F) != RSP_SUCCESS )//成功
                        && ((packet.Type & 0x7F) != RSP_SUCCESS_AND_TAG))
                    {
                        // The error code is the first payload byte, shown in hex.
                        lblRWStatus.Text += System.Environment.NewLine+("Error Code:") + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    // The LED button also sends CMD_READ_TAG, so every read response updates both
                    // the read/write status and the LED status. The LED status counts only
                    // RSP_SUCCESS as success, not RSP_SUCCESS_AND_TAG.
                    lblLedStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("LED ON", "点灯") 
                        + (((packet.Type & 0x7F) == RSP_SUCCESS) ? SOLRINIX.Initializer.IniSettings.GetLanguageString(" Succeed!", "成功!") : SOLRINIX.Initializer.IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblLedStatus.ForeColor = (((packet.Type & 0x7F) == RSP_SUCCESS) ? Color.Green : Color.Red);
                    break;
                case CMD_WRITE_TAG:
                case CMD_BLOCK_WRITE:
                    Application.DoEvents();
                    lblRWStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Write", "写操作")
                        +(((packet.Type & 0x7F) == RSP_SUCCESS ) ? SOLRINIX.Initializer.IniSettings.GetLanguageString(" Succeed!", "成功!") : SOLRINIX.Initializer.IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = ((packet.Type & 0x7F) == RSP_SUCCESS ) ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7F) != RSP_SUCCESS )//失败
                    {
                        lblRWStatus.Text += System.Environment.NewLine + ("Error Code:") + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    break;
                case CMD_LOCK_TAG:
                    Application.DoEvents();
                    lblLockStatus.Text = cmbLockType.Text + " " + cmbLockAction.Text + SOLRINIX.Initializer.IniSettings.GetLanguageString(" Action ", " 操作 ")
                        + ((packet.Type & 0x7F) == RSP_SUCCESS  ? SOLRINIX.Initializer.IniSettings.GetLanguageString(" Succeed!", "成功!") : SOLRINIX.Initializer.IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblLockStatus.ForeColor = (packet.Type & 0x7F)==RSP_SUCCESS  ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7F) != RSP_SUCCESS )//失败
                    {
                        lblLockStatus.Text += System.Environment.NewLine + ("Error Code:") + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    lblLockU9Status.Text = lblLockStatus.Text;
                    lblLockU9Status.ForeColor = lblLockStatus.ForeColor;
                    break;
 
                case CMD_KILL_TAG:
                    Application.DoEvents();
                    lblKillStatus.Text = SOLRINIX.Initializer.IniSettings.GetLanguageString("Kill", "销毁操作") 
                        +(((packet.Type & 0x7F) == RSP_SUCCESS ) ? SOLRINIX.Initializer.IniSettings.GetLanguageString(" Succeed!", "成功!") : SOLRINIX.Initializer.IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblKillStatus.ForeColor = ((packet.Type & 0x7F) == RSP_SUCCESS ) ? Color.Green : Color.Red;
                    break;
 
                case CMD_GET_TARGET:
                    //target tag
                    if ((packet.Type & 0x7F) == RSP_SUCCESS )//成功
                    {
                        //读标签中的目标标签

                        if (ADCommand.CheckDeviceMode("I"))  // I 掩码
                        {
                            // The flag byte has a different meaning per device mode. In mode "I",
                            // 0 means a target is set. Otherwise 1 or 2 means set. These values
                            // pair with the flags sent in btnSelectTarget_Click and
                            // btnClearTarget_Click.
                            isSelectItems = (packet.Payload[0] ==0);
                        }
                        else     // 2 掩码
                        {
                            isSelectItems = ((packet.Payload[0] > 0) && (packet.Payload[0] < 0x03));
                        }
                        if (isSelectItems)
                        {    
                            // Payload[1] is the target length in bytes, and the target data starts
                            // at offset 2.
                            this.txtSelectedItem.Text = ConvertData.ByteArrayToHexString(packet.Payload, 2, (int)packet.Payload[1]);
                            this.btnSelectTarget.Enabled = false;
                            this.btnClearTarget.Enabled = true;
                            this.txtSelectedItem.ReadOnly = true;
                        }
                        else
                        {
                            this.txtSelectedItem.Text = "";
                            this.btnSelectTarget.Enabled = true;
                            this.btnClearTarget.Enabled = false;
                            this.txtSelectedItem.ReadOnly = false;
                        }
                    }
                    break;
                case CMD_SET_TARGET:
                    // The reply to a set is not trusted as the new state. A get is posted to the
                    // control's thread after this handler returns, and its reply sets
                    // isSelectItems and the button states.
                    this.BeginInvoke(new MethodInvoker(delegate()
                    {
                        
                       ADCommand.Command(CMD_GET_TARGET, 0x00);
                       syncSleepDelay(-1);
                    }));
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Set only from CMD_GET_TARGET replies.
        /// </summary>
        private bool isSelectItems = false;//当前是否选中项
        #region 读标签
        private void btnScanTag_Click(object sender, EventArgs e)
        {

            lblRWStatus.Text=lblLockStatus.Text=lblKillStatus.Text = "";

            // Both collections are cleared together to keep list item i aligned with table row i.
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            
            ADCommand.Command(CMD_INVENTORY, 0x00);
        }

        private void btnAtuoLock_Click(object sender, EventArgs e)
        {
            blAutoLockFlag = !blAutoLockFlag;
            btnAtuoLock.Text = blAutoLockFlag ? "Stop" : "Auto Lock";
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // While auto-lock is on, the 200 ms timer sends a lock command on every tick, using
            // the current combo and password values.
            if (blAutoLockFlag)
            {
                btnLock_Click(btnLock, e);
            }
        }

        #endregion

        #region 指令操作


        #region read/write  读写操作 --------------------------------------------

        private void btnRead_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";

            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] pwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            // Text that is no number is refused, and the (byte) cast wraps values above 255.
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart) || !int.TryParse(this.txtLength.Text, out nLength))
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            byte start = (byte)nStart;
            byte length = (byte)nLength;

            ByteBuilder _pmd = new ByteBuilder();
            _pmd.Append(pwd);
            _pmd.Append(mem);
            _pmd.Append(start);
            _pmd.Append(length);
            ADCommand.Command(CMD_READ_TAG, 0x00, _pmd.GetByteArray());
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            byte[] data;
            if (cmbData.SelectedIndex == 0)
            {
                txtData.Text = txtData.Text.Trim().Replace(" ", "");
                if (!RegexBase.IsHex(txtData.Text))
                {
                    MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
                // Hex text must be a whole number of 16-bit words, so four hex characters per
                // word. For example, "1234ABCD" is 4 bytes and gives 2 words.
                if (this.txtData.Text.Replace(" ","").Length % 4 > 0)
                {
                    MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入4的倍数字符!"));
                    return;
                }
                data = ConvertData.HexStringToByteArray(txtData.Text);
            }
            else
            {
                // In text mode the bytes come from GBK, where one Chinese character takes 2 bytes.
                // The byte count must be even so it fills whole words.
                data = Encoding.GetEncoding("gbk").GetBytes(this.txtData.Text.Trim());
                if (data.Length % 2 > 0)
                {
                    MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入2的倍数字符,中文占2个字符!"));
                    return;
                }
            }

            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] pwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart))
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            int.TryParse(this.txtLength.Text, out nLength);
            byte start = (byte)nStart;
            byte length = (byte)nLength;
            if (data.Length % 2 != 0)
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data length is error!", "数据长度错误,2的倍或者4的倍数!"));
                return;
            }
            // The word count is taken from the data, not from the typed length, and is written
            // back to the box. For example, 6 bytes gives 3 words. The (byte) cast keeps only the
            // low 8 bits.
            length = (byte)(data.Length / 2);
            this.txtLength.Text = length.ToString();

            ByteBuilder _pmd = new ByteBuilder();
            // Write layout: 4-byte password (the field is masked to 8 hex chars), memory bank,
            // start word, word count, then the data.
            _pmd.Append(pwd);
            _pmd.Append(mem);
            _pmd.Append(start);
            _pmd.Append(length);
            _pmd.Append(data);
            ADCommand.Command(CMD_WRITE_TAG, 0x00, _pmd.GetByteArray());
        }

        private void btnBlockWrite_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            if (cmbData.SelectedIndex == 0)
            {
                if (!RegexBase.IsHex(txtData.Text))
                {
                    MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
            }

            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] pwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart))
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            int.TryParse(this.txtLength.Text, out nLength);
            byte start = (byte)nStart;
            byte length = (byte)nLength;
            byte[] data;
            if (cmbData.SelectedIndex == 0)
            {
                data = ConvertData.HexStringToByteArray(txtData.Text);
            }
            else
            {
                data = Encoding.GetEncoding("gbk").GetBytes(this.txtData.Text.Trim());
            }
            length = (byte)(data.Length / 2);
            this.txtLength.Text = length.ToString();

            ByteBuilder _pmd = new ByteBuilder();
            // The command is not sent when the password does not give exactly 4 bytes.
            if (pwd == null || pwd.Length != 4) return;
            _pmd.Append(pwd);
            _pmd.Append(mem);
            _pmd.Append(start);
            _pmd.Append(length);
            _pmd.Append(data);
            ADCommand.Command(CMD_BLOCK_WRITE, 0x00, _pmd.GetByteArray());
            syncSleepDelay(-1);
        }

        private void btnBlockErase_Click(object sender, EventArgs e)   //0烧写
        {
            lblRWStatus.Text = "";

            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] pwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdRW.Text);
            byte mem = (byte)this.cmbMem.SelectedIndex;
            int nStart, nLength;
            if (!int.TryParse(this.txtStart.Text, out nStart) || !int.TryParse(this.txtLength.Text, out nLength))
            {
                MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            byte start = (byte)nStart;
            byte length = (byte)nLength;

            ByteBuilder _pmd = new ByteBuilder();
            _pmd.Append(pwd);
            _pmd.Append(mem);
            _pmd.Append(start);
            _pmd.Append(length);
            ADCommand.Command(CMD_BLOCK_ERASE, 0x00, _pmd.GetByteArray());
            syncSleepDelay(-1);
        }
        #endregion

        #region lock  锁定 （ 去掉 内部锁定）--------------------------------------------
        private void btnLock_Click(object sender, EventArgs e)
        {
            lblLockStatus.Text = "";

            byte[] param;

            param = GetLockData(this.cmbLockType.SelectedIndex, this.cmbLockAction.SelectedIndex);

            byte[] pwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdLock.Text);
            ByteBuilder _pmd = new ByteBuilder();
            _pmd.Append(pwd);
            _pmd.Append(param);
            ADCommand.Command(CMD_LOCK_TAG, 0x00, _pmd.GetByteArray());

        }
        private void btnLockU9_Click(object sender, EventArgs e)
        {
            this.lblLockU9Status.Text = "";

            ByteBuilder _pmd = new ByteBuilder();
            // Four zero password bytes followed by FF FF FF as the lock parameter. The reply
            // arrives in the CMD_LOCK_TAG case, whose text is built from the current lock combos
            // and copied to lblLockU9Status.
            _pmd.Append(new byte[4]);
            _pmd.Append(new byte[] { 0xFF, 0xFF, 0xFF });
            ADCommand.Command(CMD_LOCK_TAG, 0x00, _pmd.GetByteArray());
        }

        //配置锁定参数值
        private byte[] GetLockData(int type, int action)
        {
            // Builds the 3-byte lock parameter from two 2-bit fields per area. The action goes at
            // bit type*2 and a derived value sh goes 10 bits higher. For example, type 2 (EPC)
            // with action 2 gives 2<<4 = 0x20 plus 2<<14 = 0x8000, so 0x008020 is sent as 00 80
            // 20.
            byte[] mask=new byte[3];
            int lock_mask;
            // type and action are combo indices, so the order of items in cmbLockType and
            // cmbLockAction sets the bit positions. Reordering either list changes what is sent to
            // the tag.
            int idx = type * 2;
            lock_mask = (action << idx);
            if (type != 5)
            {
                int sh;
                // This maps the action index to the value placed 10 bits higher: 0 and 2 give 2, 1
                // and 3 give 3. Any other index gives 0.
                switch (action)
                {
                    case 0: sh = 2; break;
                    case 1: sh = 3; break;
                    case 2: sh = 2; break;
                    case 3: sh = 3; break;
                    default: sh = 0; break;
                }
                lock_mask += (sh << (idx + 10));
            }
            else
            {
                // For All-Area the fields of slots 0, 2, 3 and 4 are summed and slot 1 is left
                // out. With action 3 the sum is 0x3F3 + 0xFCC00 = 0xFCFF3, sent as 0F CF F3.
                lock_mask = 0;
                for (int i = 0; i < 5; i++)  //sel = 5:all area  不包括内部锁定
                {
                    if (i != 1)  //不带内部锁定
                    {
                        idx = i * 2;
                        int calcdata = (action << idx);
                        int sh;
                        switch (action)
                        {
                            case 0: sh = 2; break;
                            case 1: sh = 3; break;
                            case 2: sh = 2; break;
                            case 3: sh = 3; break;
                            default: sh = 0; break;
                        }
                        calcdata += (sh << (idx + 10));
                        // The slots never overlap because each field is 2 bits wide and holds at
                        // most 3. The highest bit used is 19, so three bytes always hold the
                        // result.
                        lock_mask += calcdata;
                    }
                }
            }
            mask[0] = (byte)(lock_mask >> 16);
            mask[1] = (byte)(lock_mask >> 8);
            mask[2] = (byte)(lock_mask);
            return mask;
        }

        #endregion

        #region kill 销毁操作-----------------------------------

        private void btnKill_Click(object sender, EventArgs e)
        {
            lblKillStatus.Text = "";
            byte[] pwd = (ConvertData.HexStringToByteArray(this.ftxtKillPwd.Text));

            ByteBuilder _pmd = new ByteBuilder();
            _pmd.Append(pwd);
            // The kill password is followed by a zero value.
            _pmd.Append((sbyte)0);
            ADCommand.Command(CMD_KILL_TAG, 0x00, _pmd.GetByteArray());
        }
        #endregion

        #region Custom Func 自定义操作-----------------------------------

        private void btnLed_Click(object sender, EventArgs e)
        {
            lblLedStatus.Text = "";

            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            // The LED command reuses the read command with fixed bank 7 and length 0. The start
            // byte is 0x11 when Always On is checked and 0x01 otherwise. The reply is handled in
            // the CMD_READ_TAG case.
            byte[] pwd = ConvertData.HexStringToByteArray(this.ftxtAccessPwdLed.Text);
            byte mem = 7;
            byte start = (byte)(this.chkLedAlwaysOn.Checked ? 0x11 : 0x01);
            byte length = 0;

            ByteBuilder _pmd = new ByteBuilder();
            _pmd.Append(pwd);
            _pmd.Append(mem);
            _pmd.Append(start);
            _pmd.Append(length);
            ADCommand.Command(CMD_READ_TAG, 0x00, _pmd.GetByteArray());
        }

        #endregion

        #region tabInformation  切换页面  清空结果区域-----------------------------------
        private void tabInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
        }
        #endregion

        #region MEM区切换 -------------------------

        private void cmbMem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbMem.SelectedIndex)
            {
                case 0:
                    rdbRFU.Checked = true;
                    break;
                case 1:
                    rdbEPC.Checked = true;
                    break;
                case 2:
                    rdbTID.Checked = true;
                    break;
                case 3:
                    rdbUSER.Checked = true;
                    break;
            }
        }

        private void rdbRFU_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "4";
        }
        private void rdbEPC_CheckedChanged(object sender, EventArgs e)
        {
            // EPC default is word 2 for 6 words, which is 12 bytes or 24 hex characters.
            txtStart.Text = "2";
            txtLength.Text = "6";
        }
        private void rdbTID_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "6";
        }
        private void rdbUSER_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "8";
        }


        #endregion

        #region 标签列表操作获取---------------------------
        private void listViewEPC_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo info = this.listViewEPC.HitTest(e.X, e.Y);
            if (info.Item != null)
            {
                // While a target is set, clicking a row does not replace the shown target.
                if (!isSelectItems)
                {
                    // Sub-item 2 is the EPC column. Sub-item indices stay fixed even though column
                    // reordering is allowed. The text is cut to 24 hex characters (12 bytes),
                    // which is the EPC default of 6 words.
                    string epc = info.Item.SubItems[2].Text.ToString();
                    this.txtSelectedItem.Text = epc.Length > 24 ? epc.Substring(0, 24) : epc;
                }
            } 
        }
        #endregion

        #region 选中项--------------------------------

        //选中项
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            if (!isSelectItems)//没有选中项
            {
                if (this.txtSelectedItem.Text.Length == 0)
                {
                    MessageBox.Show(SOLRINIX.Initializer.IniSettings.GetLanguageString("Please select tag item!", "请先选中标签!"));
                    return;
                }
                byte flag;
                if (ADCommand.CheckDeviceMode("I"))  // I 掩码
                {
                    flag = 0x00;//前缀取数据
                }
                else    // 2 掩码 
                {
                    flag = 0x02;//EPC区取数据
                }
                // len counts hex pairs. For example, 24 characters give 12.
                byte len=(byte)(this.txtSelectedItem.Text.Length / 2);
                byte[]   epcdata=ConvertData.HexStringToByteArray(this.txtSelectedItem.Text);
                ByteBuilder _pmd = new ByteBuilder();
                _pmd.Append(flag);
                _pmd.Append(len);
                _pmd.Append(epcdata);
                ADCommand.Command(CMD_SET_TARGET, 0x00, _pmd.GetByteArray());
            }
        }

        //清除选中
        private void btnClearTarget_Click(object sender, EventArgs e)
        {
            // A clear is sent only when the last get reported a target.
            if (isSelectItems)
            {
                ByteBuilder _pmd = new ByteBuilder();
                if (ADCommand.CheckDeviceMode("I"))
                {
                    // The clear flag is 0x01 in mode "I" and 0x00 otherwise. A length of 0
                    // follows.
                    _pmd.Append((byte)0x01);//前缀取数据
                }
                else
                {
                    _pmd.Append((byte)0x00);//EPC区取数据
                }
                _pmd.Append((byte)0x00);
                ADCommand.Command(CMD_SET_TARGET, 0x00, _pmd.GetByteArray());
                syncSleepDelay(-1);
            }
        }

        private void btnGetTarget_Click(object sender, EventArgs e)
        {
            ADCommand.Command(CMD_GET_TARGET, 0x00);
            syncSleepDelay(-1);
        }

        #endregion

        #region 使用指令获取显示标签 -------------------------------
        private string GetRssi(byte rssi)
        {
            // The byte is read as signed and then shifted by +20 and -3, a net +17. For example,
            // 0xC0 reads as -64 and is shown as -47.
            int rt = (sbyte)rssi;

            rt -= Convert.ToInt32("-20", 10);
            rt -= Convert.ToInt32("3", 10);
            return rt.ToString();
        }
        #endregion

        #region DataGridView 操作 ---------------------
        private void  TagsDataTableInsertTag(SOLRINIX.Device.Reader.TagInfo cp)
        {
            if (this.InvokeRequired)
            {
                SOLRINIX.Device.Reader.TagsTableInsertTagUnsafe d = TagsDataTableInsertTag;
                this.Invoke(d, new object[] { cp });
            }
            else
            {
                m_dtTagTable.TagsTableInsert(cp);

                DataTagTableUpdate(true);

                ShowItems(cp);
            }
        }

        private void DataTagTableShow(bool flag)
        {
            if (this.InvokeRequired)
            {
                SOLRINIX.Device.Reader.TagsTableShowUnsafe d = this.DataTagTableShow;
                this.Invoke(d, new object[] { flag });
            }

            else
            {
                if (flag)
                {
                    int i=0;
                    // Rows are matched to list items by position, so the table and the list view
                    // must always be cleared together. Sub-items 5 to 7 are the Count, Ant and
                    // RSSI columns.
                    foreach (DataRow dr in m_dtTagTable.Table.Rows)
                    {
                        ListViewItem Ll = this.listViewEPC.Items[i] as ListViewItem;
                        Ll.SubItems[5].Text = dr["COUNT"].ToString();
                        Ll.SubItems[6].Text = dr["ANTSTRING"].ToString();
                        Ll.SubItems[7].Text = dr["RSSI"].ToString();
                        i++;
                    }
                    TagsListView.AutoSetAntHeadText(m_dtTagTable.MaxAntNum, this.cAnt);
                }
            }
        }
        private void DataTagTableUpdate(bool flag)
        {
            if (this.InvokeRequired)
            {
                SOLRINIX.Device.Reader.TagsTableUpdateUnsafe d = this.DataTagTableUpdate;
                this.Invoke(d, new object[] { flag });
            }
            else
            {
                int lstViewItemCnt = this.listViewEPC.Items.Count;
                int dtTableCnt = m_dtTagTable.Table.Rows.Count;
                
                // A row is added to the list only when the table has more rows than the list, and
                // only the table's last row is added. This assumes one insert adds at most one
                // row.
                if (lstViewItemCnt<dtTableCnt)
                {
                    DataRow dr = m_dtTagTable.Table.Rows[dtTableCnt - 1];

                    ListViewItem Ll=new ListViewItem();

                    Ll.Text = (lstViewItemCnt + 1).ToString();

                    Ll.SubItems.Add(dr["PC"].ToString());

                    Ll.SubItems.Add(dr["EPC"].ToString());
                    Ll.SubItems.Add(dr["CRC"].ToString());
                    Ll.SubItems.Add(dr["DATA"].ToString());
                    Ll.SubItems.Add(dr["COUNT"].ToString());
                    Ll.SubItems.Add(dr["ANTSTRING"].ToString());
                    Ll.SubItems.Add(dr["RSSI"].ToString());
                   
                    this.listViewEPC.Items.Add(Ll);
                    listViewEPC.Items[lstViewItemCnt].EnsureVisible();
                }
                DataTagTableShow(flag);
            }
        }

        private void ShowItems(SOLRINIX.Device.Reader.TagInfo tag)
        {
            if (tag.DataString.Length > 1)
            {
                // The Data and CRC columns start at width 0. When a tag first carries such data,
                // -2 auto-sizes the column. The check for width under 2 keeps any width the user
                // set later.
                if (this.cDATA.Width<2)
	            {
                    this.cDATA.Width = -2;
	            } 
            }
            if (tag.CRCString.Length > 1)
            {
                if (this.cCRC.Width < 2)
	            {
                    this.cCRC.Width = -2;
	            } 
            }
        }

        private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        #endregion

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabInformation;
        private System.Windows.Forms.TabPage tabLock;
        private System.Windows.Forms.TabPage tabKill;
        private System.Windows.Forms.TabPage tabRW;
        private System.Windows.Forms.Panel pnlKill;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtKillPwd;
        private System.Windows.Forms.Button btnKill;
        private System.Windows.Forms.Panel pnlRW;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblMem;
        private System.Windows.Forms.ComboBox cmbMem;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label lblKillPwd;
        private System.Windows.Forms.Panel pnlSelectItemTop;
        private System.Windows.Forms.Button btnScanTag;
        private System.Windows.Forms.TextBox txtSelectedItem;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Panel pnlLock;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.ComboBox cmbLockAction;
        private System.Windows.Forms.Label lblLockAction;
        private System.Windows.Forms.ComboBox cmbLockType;
        private System.Windows.Forms.Label lblLockType;
        private System.Windows.Forms.Panel pnlSelectItem;
        private System.Windows.Forms.Label lblAccessPwdRW;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwdRW;
        private System.Windows.Forms.Label lblAccessPwdLock;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwdLock;
        private System.Windows.Forms.Button btnSelectTarget;
        private System.Windows.Forms.Button btnClearTarget;
        private System.Windows.Forms.Button btnGetTarget;
        private System.Windows.Forms.Label lblSelectedItem;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.ListView listViewEPC;
        private System.Windows.Forms.ColumnHeader cNumber;
        private System.Windows.Forms.ColumnHeader cPC;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cCnt;
        private System.Windows.Forms.ColumnHeader cAnt;
        private System.Windows.Forms.ColumnHeader cRssi;
        private System.Windows.Forms.ColumnHeader cDATA;
        private System.Windows.Forms.Label lblRWStatus;
        private System.Windows.Forms.Label lblLockStatus;
        private System.Windows.Forms.Label lblKillStatus;
        private System.Windows.Forms.Panel pnlMem;
        private System.Windows.Forms.RadioButton rdbUSER;
        private System.Windows.Forms.RadioButton rdbTID;
        private System.Windows.Forms.RadioButton rdbEPC;
        private System.Windows.Forms.RadioButton rdbRFU;
        private System.Windows.Forms.TextBox txtTidType;
        private System.Windows.Forms.Panel pnlTIDParse;
        private System.Windows.Forms.Label lblTIDParse;
        private System.Windows.Forms.TabPage tabCustomFun;
        private System.Windows.Forms.Panel pnlLed;
        private System.Windows.Forms.Label lblLedStatus;
        private System.Windows.Forms.Label lblAccessPwdLed;
        private System.Windows.Forms.Button btnLed;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwdLed;
        private System.Windows.Forms.CheckBox chkLedAlwaysOn;
        private System.Windows.Forms.ColumnHeader cCRC;
        private System.Windows.Forms.Button btnBlockWrite;
        private System.Windows.Forms.Button btnBlockErase;
        private System.Windows.Forms.Button btnLockU9;
        private System.Windows.Forms.Label lblLockU9Status;
        private System.Windows.Forms.Button btnAtuoLock;
        private System.Windows.Forms.Timer tmrClock;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabInformation = new System.Windows.Forms.TabControl();
            this.tabRW = new System.Windows.Forms.TabPage();
            this.pnlRW = new System.Windows.Forms.Panel();
            this.cmbMem = new System.Windows.Forms.ComboBox();
            this.btnBlockErase = new System.Windows.Forms.Button();
            this.btnBlockWrite = new System.Windows.Forms.Button();
            this.pnlTIDParse = new System.Windows.Forms.Panel();
            this.lblTIDParse = new System.Windows.Forms.Label();
            this.txtTidType = new System.Windows.Forms.TextBox();
            this.pnlMem = new System.Windows.Forms.Panel();
            this.rdbUSER = new System.Windows.Forms.RadioButton();
            this.rdbTID = new System.Windows.Forms.RadioButton();
            this.rdbEPC = new System.Windows.Forms.RadioButton();
            this.rdbRFU = new System.Windows.Forms.RadioButton();
            this.lblRWStatus = new System.Windows.Forms.Label();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.lblAccessPwdRW = new System.Windows.Forms.Label();
            this.ftxtAccessPwdRW = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblMem = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabLock = new System.Windows.Forms.TabPage();
            this.pnlLock = new System.Windows.Forms.Panel();
            this.btnAtuoLock = new System.Windows.Forms.Button();
            this.lblLockStatus = new System.Windows.Forms.Label();
            this.lblAccessPwdLock = new System.Windows.Forms.Label();
            this.ftxtAccessPwdLock = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.btnLock = new System.Windows.Forms.Button();
            this.cmbLockAction = new System.Windows.Forms.ComboBox();
            this.lblLockAction = new System.Windows.Forms.Label();
            this.cmbLockType = new System.Windows.Forms.ComboBox();
            this.lblLockType = new System.Windows.Forms.Label();
            this.tabKill = new System.Windows.Forms.TabPage();
            this.pnlKill = new System.Windows.Forms.Panel();
            this.lblKillStatus = new System.Windows.Forms.Label();
            this.lblKillPwd = new System.Windows.Forms.Label();
            this.btnKill = new System.Windows.Forms.Button();
            this.ftxtKillPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.tabCustomFun = new System.Windows.Forms.TabPage();
            this.pnlLed = new System.Windows.Forms.Panel();
            this.btnLockU9 = new System.Windows.Forms.Button();
            this.lblLockU9Status = new System.Windows.Forms.Label();
            this.chkLedAlwaysOn = new System.Windows.Forms.CheckBox();
            this.lblLedStatus = new System.Windows.Forms.Label();
            this.lblAccessPwdLed = new System.Windows.Forms.Label();
            this.btnLed = new System.Windows.Forms.Button();
            this.ftxtAccessPwdLed = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
            this.pnlSelectItemTop = new System.Windows.Forms.Panel();
            this.lblSelectedItem = new System.Windows.Forms.Label();
            this.pnlSelectItem = new System.Windows.Forms.Panel();
            this.txtSelectedItem = new System.Windows.Forms.TextBox();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.btnScanTag = new System.Windows.Forms.Button();
            this.btnClearTarget = new System.Windows.Forms.Button();
            this.btnGetTarget = new System.Windows.Forms.Button();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cCRC = new System.Windows.Forms.ColumnHeader();
            this.cDATA = new System.Windows.Forms.ColumnHeader();
            this.cCnt = new System.Windows.Forms.ColumnHeader();
            this.cAnt = new System.Windows.Forms.ColumnHeader();
            this.cRssi = new System.Windows.Forms.ColumnHeader();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tabInformation.SuspendLayout();
            this.tabRW.SuspendLayout();
            this.pnlRW.SuspendLayout();
            this.pnlTIDParse.SuspendLayout();
            this.pnlMem.SuspendLayout();
            this.tabLock.SuspendLayout();
            this.pnlLock.SuspendLayout();
            this.tabKill.SuspendLayout();
            this.pnlKill.SuspendLayout();
            this.tabCustomFun.SuspendLayout();
            this.pnlLed.SuspendLayout();
            this.pnlSelectItemTop.SuspendLayout();
            this.pnlSelectItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.tabRW);
            this.tabInformation.Controls.Add(this.tabLock);
            this.tabInformation.Controls.Add(this.tabKill);
            this.tabInformation.Controls.Add(this.tabCustomFun);
            this.tabInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabInformation.ItemSize = new System.Drawing.Size(120, 20);
            this.tabInformation.Location = new System.Drawing.Point(0, 300);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.SelectedIndex = 0;
            this.tabInformation.Size = new System.Drawing.Size(820, 180);
            this.tabInformation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabInformation.TabIndex = 2;
            this.tabInformation.SelectedIndexChanged += new System.EventHandler(this.tabInformation_SelectedIndexChanged);
            // 
            // tabRW
            // 
            this.tabRW.Controls.Add(this.pnlRW);
            this.tabRW.Location = new System.Drawing.Point(4, 24);
            this.tabRW.Name = "tabRW";
            this.tabRW.Padding = new System.Windows.Forms.Padding(3);
            this.tabRW.Size = new System.Drawing.Size(812, 152);
            this.tabRW.TabIndex = 4;
            this.tabRW.Text = "READ/WRITE";
            this.tabRW.UseVisualStyleBackColor = true;
            // 
            // pnlRW
            // 
            this.pnlRW.Controls.Add(this.cmbMem);
            this.pnlRW.Controls.Add(this.btnBlockErase);
            this.pnlRW.Controls.Add(this.btnBlockWrite);
            this.pnlRW.Controls.Add(this.pnlTIDParse);
            this.pnlRW.Controls.Add(this.pnlMem);
            this.pnlRW.Controls.Add(this.lblRWStatus);
            this.pnlRW.Controls.Add(this.cmbData);
            this.pnlRW.Controls.Add(this.lblAccessPwdRW);
            this.pnlRW.Controls.Add(this.ftxtAccessPwdRW);
            this.pnlRW.Controls.Add(this.txtData);
            this.pnlRW.Controls.Add(this.btnWrite);
            this.pnlRW.Controls.Add(this.lblLength);
            this.pnlRW.Controls.Add(this.txtStart);
            this.pnlRW.Controls.Add(this.txtLength);
            this.pnlRW.Controls.Add(this.lblData);
            this.pnlRW.Controls.Add(this.lblStart);
            this.pnlRW.Controls.Add(this.lblMem);
            this.pnlRW.Controls.Add(this.btnRead);
            this.pnlRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRW.Location = new System.Drawing.Point(3, 3);
            this.pnlRW.Name = "pnlRW";
            this.pnlRW.Size = new System.Drawing.Size(806, 146);
            this.pnlRW.TabIndex = 0;
            // 
            // cmbMem
            // 
            this.cmbMem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMem.FormattingEnabled = true;
            this.cmbMem.Items.AddRange(new object[] {
            "00-RFU",
            "01-EPC",
            "02-TID",
            "03-USER"});
            this.cmbMem.Location = new System.Drawing.Point(450, 7);
            this.cmbMem.Name = "cmbMem";
            this.cmbMem.Size = new System.Drawing.Size(96, 25);
            this.cmbMem.TabIndex = 1;
            this.cmbMem.TabStop = false;
            this.cmbMem.SelectedIndexChanged += new System.EventHandler(this.cmbMem_SelectedIndexChanged);
            // 
            // btnBlockErase
            // 
            this.btnBlockErase.Location = new System.Drawing.Point(723, 35);
            this.btnBlockErase.Name = "btnBlockErase";
            this.btnBlockErase.Size = new System.Drawing.Size(80, 30);
            this.btnBlockErase.TabIndex = 21;
            this.btnBlockErase.TabStop = false;
            this.btnBlockErase.Text = "BlockErase";
            this.btnBlockErase.UseVisualStyleBackColor = true;
            this.btnBlockErase.Visible = false;
            this.btnBlockErase.Click += new System.EventHandler(this.btnBlockErase_Click);
            // 
            // btnBlockWrite
            // 
            this.btnBlockWrite.Location = new System.Drawing.Point(723, 65);
            this.btnBlockWrite.Name = "btnBlockWrite";
            this.btnBlockWrite.Size = new System.Drawing.Size(80, 30);
            this.btnBlockWrite.TabIndex = 20;
            this.btnBlockWrite.TabStop = false;
            this.btnBlockWrite.Text = "BlockWrite";
            this.btnBlockWrite.UseVisualStyleBackColor = true;
            this.btnBlockWrite.Visible = false;
            this.btnBlockWrite.Click += new System.EventHandler(this.btnBlockWrite_Click);
            // 
            // pnlTIDParse
            // 
            this.pnlTIDParse.Controls.Add(this.lblTIDParse);
            this.pnlTIDParse.Controls.Add(this.txtTidType);
            this.pnlTIDParse.Location = new System.Drawing.Point(170, 99);
            this.pnlTIDParse.Name = "pnlTIDParse";
            this.pnlTIDParse.Size = new System.Drawing.Size(376, 30);
            this.pnlTIDParse.TabIndex = 19;
            this.pnlTIDParse.Visible = false;
            // 
            // lblTIDParse
            // 
            this.lblTIDParse.AutoSize = true;
            this.lblTIDParse.Location = new System.Drawing.Point(3, 7);
            this.lblTIDParse.Name = "lblTIDParse";
            this.lblTIDParse.Size = new System.Drawing.Size(67, 17);
            this.lblTIDParse.TabIndex = 19;
            this.lblTIDParse.Text = "TID Parse:";
            // 
            // txtTidType
            // 
            this.txtTidType.Location = new System.Drawing.Point(125, 4);
            this.txtTidType.Name = "txtTidType";
            this.txtTidType.ReadOnly = true;
            this.txtTidType.Size = new System.Drawing.Size(251, 23);
            this.txtTidType.TabIndex = 17;
            this.txtTidType.TabStop = false;
            this.txtTidType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlMem
            // 
            this.pnlMem.Controls.Add(this.rdbUSER);
            this.pnlMem.Controls.Add(this.rdbTID);
            this.pnlMem.Controls.Add(this.rdbEPC);
            this.pnlMem.Controls.Add(this.rdbRFU);
            this.pnlMem.Location = new System.Drawing.Point(552, 4);
            this.pnlMem.Name = "pnlMem";
            this.pnlMem.Size = new System.Drawing.Size(251, 28);
            this.pnlMem.TabIndex = 16;
            this.pnlMem.Visible = false;
            // 
            // rdbUSER
            // 
            this.rdbUSER.AutoSize = true;
            this.rdbUSER.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbUSER.Location = new System.Drawing.Point(180, 0);
            this.rdbUSER.Name = "rdbUSER";
            this.rdbUSER.Size = new System.Drawing.Size(69, 28);
            this.rdbUSER.TabIndex = 3;
            this.rdbUSER.TabStop = true;
            this.rdbUSER.Text = "USER区";
            this.rdbUSER.UseVisualStyleBackColor = true;
            this.rdbUSER.CheckedChanged += new System.EventHandler(this.rdbUSER_CheckedChanged);
            // 
            // rdbTID
            // 
            this.rdbTID.AutoSize = true;
            this.rdbTID.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbTID.Location = new System.Drawing.Point(122, 0);
            this.rdbTID.Name = "rdbTID";
            this.rdbTID.Size = new System.Drawing.Size(58, 28);
            this.rdbTID.TabIndex = 2;
            this.rdbTID.TabStop = true;
            this.rdbTID.Text = "TID区";
            this.rdbTID.UseVisualStyleBackColor = true;
            this.rdbTID.CheckedChanged += new System.EventHandler(this.rdbTID_CheckedChanged);
            // 
            // rdbEPC
            // 
            this.rdbEPC.AutoSize = true;
            this.rdbEPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbEPC.Location = new System.Drawing.Point(62, 0);
            this.rdbEPC.Name = "rdbEPC";
            this.rdbEPC.Size = new System.Drawing.Size(60, 28);
            this.rdbEPC.TabIndex = 1;
            this.rdbEPC.TabStop = true;
            this.rdbEPC.Text = "EPC区";
            this.rdbEPC.UseVisualStyleBackColor = true;
            this.rdbEPC.CheckedChanged += new System.EventHandler(this.rdbEPC_CheckedChanged);
            // 
            // rdbRFU
            // 
            this.rdbRFU.AutoSize = true;
            this.rdbRFU.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbRFU.Location = new System.Drawing.Point(0, 0);
            this.rdbRFU.Name = "rdbRFU";
            this.rdbRFU.Size = new System.Drawing.Size(62, 28);
            this.rdbRFU.TabIndex = 0;
            this.rdbRFU.TabStop = true;
            this.rdbRFU.Text = "密码区";
            this.rdbRFU.UseVisualStyleBackColor = true;
            this.rdbRFU.CheckedChanged += new System.EventHandler(this.rdbRFU_CheckedChanged);
            // 
            // lblRWStatus
            // 
            this.lblRWStatus.AutoSize = true;
            this.lblRWStatus.Location = new System.Drawing.Point(597, 106);
            this.lblRWStatus.Name = "lblRWStatus";
            this.lblRWStatus.Size = new System.Drawing.Size(94, 17);
            this.lblRWStatus.TabIndex = 15;
            this.lblRWStatus.Text = "Read Succeed!";
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "HEX",
            "ASCII"});
            this.cmbData.Location = new System.Drawing.Point(170, 68);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(96, 25);
            this.cmbData.TabIndex = 14;
            this.cmbData.TabStop = false;
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // lblAccessPwdRW
            // 
            this.lblAccessPwdRW.AutoSize = true;
            this.lblAccessPwdRW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessPwdRW.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdRW.Name = "lblAccessPwdRW";
            this.lblAccessPwdRW.Size = new System.Drawing.Size(141, 15);
            this.lblAccessPwdRW.TabIndex = 9;
            this.lblAccessPwdRW.Text = "Access Password (HEX)";
            this.lblAccessPwdRW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftxtAccessPwdRW
            // 
            this.ftxtAccessPwdRW.ErrorInvalid = false;
            this.ftxtAccessPwdRW.InputChar = '0';
            this.ftxtAccessPwdRW.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdRW.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdRW.MaxLength = 8;
            this.ftxtAccessPwdRW.Name = "ftxtAccessPwdRW";
            this.ftxtAccessPwdRW.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwdRW.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtAccessPwdRW.TabIndex = 0;
            this.ftxtAccessPwdRW.TabStop = false;
            this.ftxtAccessPwdRW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Arial", 10F);
            this.txtData.Location = new System.Drawing.Point(295, 69);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(251, 23);
            this.txtData.TabIndex = 4;
            this.txtData.TabStop = false;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(597, 65);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(120, 30);
            this.btnWrite.TabIndex = 7;
            this.btnWrite.TabStop = false;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(292, 42);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(130, 17);
            this.lblLength.TabIndex = 12;
            this.lblLength.Text = "Length (Word Count)";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(170, 39);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(96, 23);
            this.txtStart.TabIndex = 2;
            this.txtStart.TabStop = false;
            this.txtStart.Text = "2";
            this.txtStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(450, 39);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(96, 23);
            this.txtLength.TabIndex = 3;
            this.txtLength.TabStop = false;
            this.txtLength.Text = "6";
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 72);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(35, 17);
            this.lblData.TabIndex = 13;
            this.lblData.Text = "Data";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 42);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(152, 17);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "Start Address (Word Ptr)";
            // 
            // lblMem
            // 
            this.lblMem.AutoSize = true;
            this.lblMem.Location = new System.Drawing.Point(292, 11);
            this.lblMem.Name = "lblMem";
            this.lblMem.Size = new System.Drawing.Size(99, 17);
            this.lblMem.TabIndex = 10;
            this.lblMem.Text = "Target Memory";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(597, 35);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(120, 30);
            this.btnRead.TabIndex = 6;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabLock
            // 
            this.tabLock.Controls.Add(this.pnlLock);
            this.tabLock.Location = new System.Drawing.Point(4, 24);
            this.tabLock.Name = "tabLock";
            this.tabLock.Padding = new System.Windows.Forms.Padding(3);
            this.tabLock.Size = new System.Drawing.Size(812, 152);
            this.tabLock.TabIndex = 2;
            this.tabLock.Text = "LOCK";
            this.tabLock.UseVisualStyleBackColor = true;
            // 
            // pnlLock
            // 
            this.pnlLock.AutoSize = true;
            this.pnlLock.Controls.Add(this.btnAtuoLock);
            this.pnlLock.Controls.Add(this.lblLockStatus);
            this.pnlLock.Controls.Add(this.lblAccessPwdLock);
            this.pnlLock.Controls.Add(this.ftxtAccessPwdLock);
            this.pnlLock.Controls.Add(this.btnLock);
            this.pnlLock.Controls.Add(this.cmbLockAction);
            this.pnlLock.Controls.Add(this.lblLockAction);
            this.pnlLock.Controls.Add(this.cmbLockType);
            this.pnlLock.Controls.Add(this.lblLockType);
            this.pnlLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLock.Location = new System.Drawing.Point(3, 3);
            this.pnlLock.Name = "pnlLock";
            this.pnlLock.Size = new System.Drawing.Size(806, 146);
            this.pnlLock.TabIndex = 0;
            // 
            // btnAtuoLock
            // 
            this.btnAtuoLock.Location = new System.Drawing.Point(723, 35);
            this.btnAtuoLock.Name = "btnAtuoLock";
            this.btnAtuoLock.Size = new System.Drawing.Size(80, 30);
            this.btnAtuoLock.TabIndex = 17;
            this.btnAtuoLock.TabStop = false;
            this.btnAtuoLock.Text = "Atuo Lock";
            this.btnAtuoLock.UseVisualStyleBackColor = true;
            this.btnAtuoLock.Visible = false;
            this.btnAtuoLock.Click += new System.EventHandler(this.btnAtuoLock_Click);
            // 
            // lblLockStatus
            // 
            this.lblLockStatus.AutoSize = true;
            this.lblLockStatus.Location = new System.Drawing.Point(597, 78);
            this.lblLockStatus.Name = "lblLockStatus";
            this.lblLockStatus.Size = new System.Drawing.Size(91, 17);
            this.lblLockStatus.TabIndex = 16;
            this.lblLockStatus.Text = "Lock Succeed!";
            // 
            // lblAccessPwdLock
            // 
            this.lblAccessPwdLock.AutoSize = true;
            this.lblAccessPwdLock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessPwdLock.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdLock.Name = "lblAccessPwdLock";
            this.lblAccessPwdLock.Size = new System.Drawing.Size(141, 15);
            this.lblAccessPwdLock.TabIndex = 4;
            this.lblAccessPwdLock.Text = "Access Password (HEX)";
            this.lblAccessPwdLock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ftxtAccessPwdLock
            // 
            this.ftxtAccessPwdLock.ErrorInvalid = false;
            this.ftxtAccessPwdLock.InputChar = '0';
            this.ftxtAccessPwdLock.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdLock.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdLock.MaxLength = 8;
            this.ftxtAccessPwdLock.Name = "ftxtAccessPwdLock";
            this.ftxtAccessPwdLock.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwdLock.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtAccessPwdLock.TabIndex = 0;
            this.ftxtAccessPwdLock.TabStop = false;
            this.ftxtAccessPwdLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(597, 35);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(120, 30);
            this.btnLock.TabIndex = 3;
            this.btnLock.TabStop = false;
            this.btnLock.Text = "Lock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // cmbLockAction
            // 
            this.cmbLockAction.DisplayMember = "2";
            this.cmbLockAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockAction.FormattingEnabled = true;
            this.cmbLockAction.Items.AddRange(new object[] {
            "Open",
            "Perma Open",
            "PWD R/W",
            "Perma NOT R/W"});
            this.cmbLockAction.Location = new System.Drawing.Point(450, 38);
            this.cmbLockAction.Name = "cmbLockAction";
            this.cmbLockAction.Size = new System.Drawing.Size(98, 25);
            this.cmbLockAction.TabIndex = 2;
            this.cmbLockAction.TabStop = false;
            this.cmbLockAction.Tag = "";
            // 
            // lblLockAction
            // 
            this.lblLockAction.AutoSize = true;
            this.lblLockAction.Location = new System.Drawing.Point(292, 42);
            this.lblLockAction.Name = "lblLockAction";
            this.lblLockAction.Size = new System.Drawing.Size(78, 17);
            this.lblLockAction.TabIndex = 6;
            this.lblLockAction.Text = "Lock Action:";
            this.lblLockAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLockType
            // 
            this.cmbLockType.DisplayMember = "2";
            this.cmbLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockType.FormattingEnabled = true;
            this.cmbLockType.Items.AddRange(new object[] {
            "USER",
            "TID",
            "EPC",
            "Access Pwd",
            "Kill Pwd",
            "All-Area"});
            this.cmbLockType.Location = new System.Drawing.Point(170, 38);
            this.cmbLockType.Name = "cmbLockType";
            this.cmbLockType.Size = new System.Drawing.Size(96, 25);
            this.cmbLockType.TabIndex = 1;
            this.cmbLockType.TabStop = false;
            this.cmbLockType.Tag = "";
            // 
            // lblLockType
            // 
            this.lblLockType.AutoSize = true;
            this.lblLockType.Location = new System.Drawing.Point(12, 42);
            this.lblLockType.Name = "lblLockType";
            this.lblLockType.Size = new System.Drawing.Size(70, 17);
            this.lblLockType.TabIndex = 5;
            this.lblLockType.Text = "Lock Type:";
            this.lblLockType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabKill
            // 
            this.tabKill.Controls.Add(this.pnlKill);
            this.tabKill.Location = new System.Drawing.Point(4, 24);
            this.tabKill.Name = "tabKill";
            this.tabKill.Padding = new System.Windows.Forms.Padding(3);
            this.tabKill.Size = new System.Drawing.Size(812, 152);
            this.tabKill.TabIndex = 0;
            this.tabKill.Text = "KILL";
            this.tabKill.UseVisualStyleBackColor = true;
            // 
            // pnlKill
            // 
            this.pnlKill.AutoSize = true;
            this.pnlKill.Controls.Add(this.lblKillStatus);
            this.pnlKill.Controls.Add(this.lblKillPwd);
            this.pnlKill.Controls.Add(this.btnKill);
            this.pnlKill.Controls.Add(this.ftxtKillPwd);
            this.pnlKill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKill.Location = new System.Drawing.Point(3, 3);
            this.pnlKill.Name = "pnlKill";
            this.pnlKill.Size = new System.Drawing.Size(806, 146);
            this.pnlKill.TabIndex = 0;
            // 
            // lblKillStatus
            // 
            this.lblKillStatus.AutoSize = true;
            this.lblKillStatus.Location = new System.Drawing.Point(597, 47);
            this.lblKillStatus.Name = "lblKillStatus";
            this.lblKillStatus.Size = new System.Drawing.Size(81, 17);
            this.lblKillStatus.TabIndex = 17;
            this.lblKillStatus.Text = "Kill Succeed!";
            // 
            // lblKillPwd
            // 
            this.lblKillPwd.AutoSize = true;
            this.lblKillPwd.Location = new System.Drawing.Point(12, 12);
            this.lblKillPwd.Name = "lblKillPwd";
            this.lblKillPwd.Size = new System.Drawing.Size(120, 17);
            this.lblKillPwd.TabIndex = 2;
            this.lblKillPwd.Text = "Kill Password(HEX):";
            this.lblKillPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKill
            // 
            this.btnKill.Location = new System.Drawing.Point(597, 5);
            this.btnKill.Name = "btnKill";
            this.btnKill.Size = new System.Drawing.Size(120, 30);
            this.btnKill.TabIndex = 1;
            this.btnKill.TabStop = false;
            this.btnKill.Text = "Kill";
            this.btnKill.UseVisualStyleBackColor = true;
            this.btnKill.Click += new System.EventHandler(this.btnKill_Click);
            // 
            // ftxtKillPwd
            // 
            this.ftxtKillPwd.ErrorInvalid = false;
            this.ftxtKillPwd.InputChar = '0';
            this.ftxtKillPwd.InputMask = "HHHHHHHH";
            this.ftxtKillPwd.Location = new System.Drawing.Point(170, 8);
            this.ftxtKillPwd.MaxLength = 8;
            this.ftxtKillPwd.Name = "ftxtKillPwd";
            this.ftxtKillPwd.Size = new System.Drawing.Size(96, 23);
            this.ftxtKillPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtKillPwd.TabIndex = 0;
            this.ftxtKillPwd.TabStop = false;
            this.ftxtKillPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabCustomFun
            // 
            this.tabCustomFun.Controls.Add(this.pnlLed);
            this.tabCustomFun.Location = new System.Drawing.Point(4, 24);
            this.tabCustomFun.Name = "tabCustomFun";
            this.tabCustomFun.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomFun.Size = new System.Drawing.Size(812, 152);
            this.tabCustomFun.TabIndex = 5;
            this.tabCustomFun.Text = "CUSTOM";
            this.tabCustomFun.UseVisualStyleBackColor = true;
            // 
            // pnlLed
            // 
            this.pnlLed.Controls.Add(this.btnLockU9);
            this.pnlLed.Controls.Add(this.lblLockU9Status);
            this.pnlLed.Controls.Add(this.chkLedAlwaysOn);
            this.pnlLed.Controls.Add(this.lblLedStatus);
            this.pnlLed.Controls.Add(this.lblAccessPwdLed);
            this.pnlLed.Controls.Add(this.btnLed);
            this.pnlLed.Controls.Add(this.ftxtAccessPwdLed);
            this.pnlLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLed.Location = new System.Drawing.Point(3, 3);
            this.pnlLed.Name = "pnlLed";
            this.pnlLed.Size = new System.Drawing.Size(806, 146);
            this.pnlLed.TabIndex = 1;
            // 
            // btnLockU9
            // 
            this.btnLockU9.Location = new System.Drawing.Point(597, 41);
            this.btnLockU9.Name = "btnLockU9";
            this.btnLockU9.Size = new System.Drawing.Size(80, 30);
            this.btnLockU9.TabIndex = 18;
            this.btnLockU9.TabStop = false;
            this.btnLockU9.Text = "Lock U9";
            this.btnLockU9.UseVisualStyleBackColor = true;
            this.btnLockU9.Click += new System.EventHandler(this.btnLockU9_Click);
            // 
            // lblLockU9Status
            // 
            this.lblLockU9Status.AutoSize = true;
            this.lblLockU9Status.Location = new System.Drawing.Point(686, 48);
            this.lblLockU9Status.Name = "lblLockU9Status";
            this.lblLockU9Status.Size = new System.Drawing.Size(60, 17);
            this.lblLockU9Status.TabIndex = 17;
            this.lblLockU9Status.Text = "Succeed!";
            // 
            // chkLedAlwaysOn
            // 
            this.chkLedAlwaysOn.AutoSize = true;
            this.chkLedAlwaysOn.Location = new System.Drawing.Point(301, 11);
            this.chkLedAlwaysOn.Name = "chkLedAlwaysOn";
            this.chkLedAlwaysOn.Size = new System.Drawing.Size(87, 21);
            this.chkLedAlwaysOn.TabIndex = 18;
            this.chkLedAlwaysOn.Text = "Always On";
            this.chkLedAlwaysOn.UseVisualStyleBackColor = true;
            // 
            // lblLedStatus
            // 
            this.lblLedStatus.AutoSize = true;
            this.lblLedStatus.Location = new System.Drawing.Point(686, 11);
            this.lblLedStatus.Name = "lblLedStatus";
            this.lblLedStatus.Size = new System.Drawing.Size(60, 17);
            this.lblLedStatus.TabIndex = 17;
            this.lblLedStatus.Text = "Succeed!";
            // 
            // lblAccessPwdLed
            // 
            this.lblAccessPwdLed.AutoSize = true;
            this.lblAccessPwdLed.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdLed.Name = "lblAccessPwdLed";
            this.lblAccessPwdLed.Size = new System.Drawing.Size(143, 17);
            this.lblAccessPwdLed.TabIndex = 2;
            this.lblAccessPwdLed.Text = "Access Password (HEX)";
            this.lblAccessPwdLed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLed
            // 
            this.btnLed.Location = new System.Drawing.Point(597, 5);
            this.btnLed.Name = "btnLed";
            this.btnLed.Size = new System.Drawing.Size(80, 30);
            this.btnLed.TabIndex = 1;
            this.btnLed.TabStop = false;
            this.btnLed.Text = "Led On";
            this.btnLed.UseVisualStyleBackColor = true;
            this.btnLed.Click += new System.EventHandler(this.btnLed_Click);
            // 
            // ftxtAccessPwdLed
            // 
            this.ftxtAccessPwdLed.ErrorInvalid = false;
            this.ftxtAccessPwdLed.InputChar = '0';
            this.ftxtAccessPwdLed.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdLed.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdLed.MaxLength = 8;
            this.ftxtAccessPwdLed.Name = "ftxtAccessPwdLed";
            this.ftxtAccessPwdLed.Size = new System.Drawing.Size(96, 23);
            this.ftxtAccessPwdLed.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtAccessPwdLed.TabIndex = 0;
            this.ftxtAccessPwdLed.TabStop = false;
            this.ftxtAccessPwdLed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlSelectItemTop
            // 
            this.pnlSelectItemTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectItemTop.Controls.Add(this.lblSelectedItem);
            this.pnlSelectItemTop.Controls.Add(this.pnlSelectItem);
            this.pnlSelectItemTop.Controls.Add(this.btnSelectTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnScanTag);
            this.pnlSelectItemTop.Controls.Add(this.btnClearTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnGetTarget);
            this.pnlSelectItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectItemTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectItemTop.Name = "pnlSelectItemTop";
            this.pnlSelectItemTop.Size = new System.Drawing.Size(820, 36);
            this.pnlSelectItemTop.TabIndex = 0;
            // 
            // lblSelectedItem
            // 
            this.lblSelectedItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSelectedItem.Location = new System.Drawing.Point(238, 0);
            this.lblSelectedItem.Name = "lblSelectedItem";
            this.lblSelectedItem.Size = new System.Drawing.Size(100, 34);
            this.lblSelectedItem.TabIndex = 4;
            this.lblSelectedItem.Text = "Selected Item";
            this.lblSelectedItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSelectItem
            // 
            this.pnlSelectItem.Controls.Add(this.txtSelectedItem);
            this.pnlSelectItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelectItem.Location = new System.Drawing.Point(338, 0);
            this.pnlSelectItem.Name = "pnlSelectItem";
            this.pnlSelectItem.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.pnlSelectItem.Size = new System.Drawing.Size(240, 34);
            this.pnlSelectItem.TabIndex = 5;
            // 
            // txtSelectedItem
            // 
            this.txtSelectedItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSelectedItem.Location = new System.Drawing.Point(3, 6);
            this.txtSelectedItem.Name = "txtSelectedItem";
            this.txtSelectedItem.Size = new System.Drawing.Size(234, 23);
            this.txtSelectedItem.TabIndex = 0;
            this.txtSelectedItem.TabStop = false;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.AutoSize = true;
            this.btnSelectTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectTarget.Location = new System.Drawing.Point(578, 0);
            this.btnSelectTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(80, 34);
            this.btnSelectTarget.TabIndex = 1;
            this.btnSelectTarget.TabStop = false;
            this.btnSelectTarget.Text = "Select";
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // btnScanTag
            // 
            this.btnScanTag.AutoSize = true;
            this.btnScanTag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScanTag.Location = new System.Drawing.Point(0, 0);
            this.btnScanTag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnScanTag.Name = "btnScanTag";
            this.btnScanTag.Size = new System.Drawing.Size(134, 34);
            this.btnScanTag.TabIndex = 0;
            this.btnScanTag.TabStop = false;
            this.btnScanTag.Text = "Single Read Tag";
            this.btnScanTag.UseVisualStyleBackColor = true;
            this.btnScanTag.Click += new System.EventHandler(this.btnScanTag_Click);
            // 
            // btnClearTarget
            // 
            this.btnClearTarget.AutoSize = true;
            this.btnClearTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearTarget.Enabled = false;
            this.btnClearTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearTarget.Location = new System.Drawing.Point(658, 0);
            this.btnClearTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearTarget.Name = "btnClearTarget";
            this.btnClearTarget.Size = new System.Drawing.Size(80, 34);
            this.btnClearTarget.TabIndex = 2;
            this.btnClearTarget.TabStop = false;
            this.btnClearTarget.Text = "Unselect";
            this.btnClearTarget.UseVisualStyleBackColor = true;
            this.btnClearTarget.Click += new System.EventHandler(this.btnClearTarget_Click);
            // 
            // btnGetTarget
            // 
            this.btnGetTarget.AutoSize = true;
            this.btnGetTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGetTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetTarget.Location = new System.Drawing.Point(738, 0);
            this.btnGetTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetTarget.Name = "btnGetTarget";
            this.btnGetTarget.Size = new System.Drawing.Size(80, 34);
            this.btnGetTarget.TabIndex = 3;
            this.btnGetTarget.TabStop = false;
            this.btnGetTarget.Text = "Check";
            this.btnGetTarget.UseVisualStyleBackColor = true;
            this.btnGetTarget.Visible = false;
            this.btnGetTarget.Click += new System.EventHandler(this.btnGetTarget_Click);
            // 
            // listViewEPC
            // 
            this.listViewEPC.AllowColumnReorder = true;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cPC,
            this.cEPC,
            this.cCRC,
            this.cDATA,
            this.cCnt,
            this.cAnt,
            this.cRssi});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 36);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(820, 264);
            this.listViewEPC.TabIndex = 3;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            this.listViewEPC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewEPC_MouseClick);
            // 
            // cNumber
            // 
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            this.cPC.Width = 50;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 240;
            // 
            // cCRC
            // 
            this.cCRC.Text = "CRC";
            this.cCRC.Width = 0;
            // 
            // cDATA
            // 
            this.cDATA.Text = "Data";
            this.cDATA.Width = 0;
            // 
            // cCnt
            // 
            this.cCnt.Text = "Count";
            this.cCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cCnt.Width = 70;
            // 
            // cAnt
            // 
            this.cAnt.Text = "Ant";
            this.cAnt.Width = 0;
            // 
            // cRssi
            // 
            this.cRssi.Text = "RSSI";
            this.cRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cRssi.Width = 70;
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 200;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // UcBackupTagDefWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.tabInformation);
            this.Controls.Add(this.pnlSelectItemTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "UcBackupTagDefWrite";
            this.Size = new System.Drawing.Size(820, 480);
            this.Controls.SetChildIndex(this.pnlSelectItemTop, 0);
            this.Controls.SetChildIndex(this.tabInformation, 0);
            this.Controls.SetChildIndex(this.listViewEPC, 0);
            this.tabInformation.ResumeLayout(false);
            this.tabRW.ResumeLayout(false);
            this.pnlRW.ResumeLayout(false);
            this.pnlRW.PerformLayout();
            this.pnlTIDParse.ResumeLayout(false);
            this.pnlTIDParse.PerformLayout();
            this.pnlMem.ResumeLayout(false);
            this.pnlMem.PerformLayout();
            this.tabLock.ResumeLayout(false);
            this.tabLock.PerformLayout();
            this.pnlLock.ResumeLayout(false);
            this.pnlLock.PerformLayout();
            this.tabKill.ResumeLayout(false);
            this.tabKill.PerformLayout();
            this.pnlKill.ResumeLayout(false);
            this.pnlKill.PerformLayout();
            this.tabCustomFun.ResumeLayout(false);
            this.pnlLed.ResumeLayout(false);
            this.pnlLed.PerformLayout();
            this.pnlSelectItemTop.ResumeLayout(false);
            this.pnlSelectItemTop.PerformLayout();
            this.pnlSelectItem.ResumeLayout(false);
            this.pnlSelectItem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
