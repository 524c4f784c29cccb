/*
 * Drives a tag access screen: the user single-reads tags into a list, can pick one tag's EPC as
 * the reader's access match, then reads, writes, erases, locks or kills tag memory or sends an LED
 * command. Each button handler builds its command from the form fields and sends it on the shared
 * ADCommand.ADRcp connection, first clearing the tag table and list when a reply will add rows.
 * Replies come back through ParseRsp, which switches on the command code, adds any parsed tag to
 * m_dtTagTable and the list view, and writes a green or red result line to that tab's status
 * label. isSelectItems is set only from the reader's match reply, so Select, Unselect and list
 * clicks follow the state the reader reports rather than the button just pressed. A 200 ms timer
 * resends the lock command while auto lock is on.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SOLRINIX.Device.Reader;
using SOLRINIX.Bases;
using Valsanex.AuxiliaryClass;
using SOLRINIX.Device.Reader.Galtevo;
using SOLRINIX.Initializer;
using SOLRINIX.Bases.Controls.Components;
using SOLRINIX.Bases.Controls;

namespace Valsanex
{
    public partial class ucMEpcDefWrite : BaseControl
    {
        /// <summary>
        /// Mirrors the reader's access-match state as last reported in a GetAccessEPCMatch reply.
        /// It is true when the first payload byte is 1 or 2. Select, Unselect, Close and list
        /// clicks all test it, so it changes only after the reader answers, not when a button is
        /// pressed.
        /// </summary>
        bool isSelectItems = false;
        /// <summary>
        /// Holds the rows added by ParseRsp for each tag reply. listViewEPC mirrors it by position,
        /// so every handler that clears one also clears the other.
        /// </summary>
        private TagsTable m_dtTagTable = new TagsTable();

        /// <summary>
        /// Toggled by the auto lock button and read on each timer tick; while it is true, each tick
        /// sends a lock command.
        /// </summary>
        private bool blAutoLockFlag = false;

        public ucMEpcDefWrite()
        {
            InitializeComponent();

            // Setting the index raises cmbMem_SelectedIndexChanged, which checks rdbEPC, and that
            // radio's handler loads the EPC start and length defaults (2 and 6).
            cmbMem.SelectedIndex = 1;
            cmbData.SelectedIndex = 0;
            cmbLockType.SelectedIndex = 2;
            cmbLockAction.SelectedIndex = 0;
            // Blanks the status labels so their designer text does not show before any command has
            // run.
            lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
        }
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
        }
        public override void ChangeLanguage()
        {
            // The three key arrays must keep the same length and order, because ChangeLanguage
            // reads the loaded strings by position. Adding or moving a key shifts the text of
            // every later control.
            string[] strKeysCN = 
	        {
                "Read Tags","Single Read Tag","Choice Item:","Access Pwd(Hex)","READ/WRITE","LOCK","KILL",
                "Target Memory","Start Address(Word Ptr)","Length(Word Count)","Data",
                "Read tag menory","Write data to tag","Mask Mem","Action(pwd/perma)","Open","Perma Open","PWD R/W","Perma NOT R/W","Lock",
                "Kill Password(Hex)","Kill / Recom"
            };
            string[] strKeysEN = 
	        {
                "读取标签数","读取标签","选中项:","访问密码(Hex)","读写操作","锁定操作","销毁操作",
                "标签分区","起始地址(Word Ptr)","长度(Word Count)","数据",
                "读标签数据","写数据到标签","锁定块","操作类型","开放","永久开放","锁定","永久锁定","锁定/解锁标签",
                "销毁密码(Hex)","销毁标签"
            };
            string[] strKeysTW = 
	        {
                "讀取標籤數","讀取標籤","選中項:","訪問密碼(Hex)","讀/寫操作","鎖定操作","銷毀操作",
                "標籤分區","起始地址(Word Ptr)","長度(Word Count)","數據",
                "讀標籤數據","寫數據到標籤","鎖定分區","操作類型","開放","永久開放","鎖定","永久鎖定","鎖定/解鎖標籤",
                "銷毀密碼(Hex)","銷毀標籤"
            };

            // The returned array is read below in the same order as the key arrays.
            string[] regStringGet = IniSettings.LoadLanguage("mm/epcdefwrite/base", strKeysCN, strKeysEN, strKeysTW);
            int indexLockAction = 0;
            int index = 0;
            // The first entry, the read-count text, has no control here, so the index starts past
            // it.
            index++;
            btnScanTag.Text = regStringGet[index++];
            lblSelectedItem.Text = regStringGet[index++];
            lblAccessPwdRW.Text = lblAccessPwdLock.Text = regStringGet[index++];
            tabRW.Text = regStringGet[index++];
            tabLock.Text = regStringGet[index++];
            tabKill.Text = regStringGet[index++];
            lblMem.Text = regStringGet[index++];
            lblStart.Text = regStringGet[index++];
            lblLength.Text = regStringGet[index++];
            lblData.Text = regStringGet[index++];
            btnRead.Text = regStringGet[index++];
            btnWrite.Text = regStringGet[index++];
            lblLockType.Text = regStringGet[index++];
            lblLockAction.Text = regStringGet[index++];

            // The lock action list is rebuilt with translated texts, so the selected index is
            // saved first and restored afterwards. This keeps the user's choice, and GetLockData
            // uses only that index, not the text.
            indexLockAction = cmbLockAction.SelectedIndex;
            cmbLockAction.Items.Clear();
            cmbLockAction.Items.Add(regStringGet[index++]);
            cmbLockAction.Items.Add(regStringGet[index++]);
            cmbLockAction.Items.Add(regStringGet[index++]);
            cmbLockAction.Items.Add(regStringGet[index++]);
            cmbLockAction.SelectedIndex = indexLockAction;

            btnLock.Text = regStringGet[index++];
            lblKillPwd.Text = regStringGet[index++];
            btnKill.Text = regStringGet[index++];
        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }
        public override void Close()
        {
            // Releases an active access match on the reader before the control closes. The handler
            // does nothing when no match is set.
            btnClearTarget_Click(btnClearTarget, new EventArgs());
            base.Close();
        }

        public override void syncParameters()
        {
            // These base sync settings are assigned before the first syncSleepDelay call uses
            // SyncDelayTime.
            this.SyncProcessing = true;
            this.SyncSleepdelay = 20;
            this.SyncDelayTime = 4;

            syncSleepDelay(base.SyncDelayTime);

            // Queries the reader's current access match only when a connection object exists. The
            // returned bool is not used; the reply, handled in ParseRsp, updates isSelectItems and
            // the selection controls.
            if (ADCommand.ADRcp != null)
            {
                if (GaltevoCommand.GetAccessEPCMatch(ADCommand.ADRcp))
                {

                }
            }
            syncSleepDelay(base.SyncDelayTime);
        }
        #region 盘存标签

        /// <summary>
        /// Adds one tag reply to the table and list. When called off the UI thread it re-invokes
        /// itself there through Invoke, so all list and column changes happen on the UI thread.
        /// </summary>
        private void TagsDataTableInsertTag(TagInfo cp)
        {
            if (this.InvokeRequired)
            {
                TagsTableInsertTagUnsafe cb = new TagsTableInsertTagUnsafe(TagsDataTableInsertTag);
                this.Invoke(cb, new object[] { cp });
            }
            else
            {
                // The DATA and CRC columns start at width 0, which hides them. The first value
                // other than "/" reveals them at 240 and 60 pixels, and they stay visible for
                // later tags.
                if (cp.DataString != "/")
                {
                    if (cDATA.Width != 240)
                        cDATA.Width = 240;
                }
                if (cp.CRCString != "/")
                {
                    if (cCRC.Width != 60)
                        cCRC.Width = 60;
                }
                // The insert result is not used. DataTagTableUpdate compares row and item counts
                // instead to decide whether a new list item is needed.
                if (m_dtTagTable.TagsTableInsert(cp) == true)
                {
                }
                DataTagTableUpdate(true);
            }
        }
        private void DataTagTableUpdate(bool flag)
        {
            if (this.InvokeRequired)
            {
                TagsTableUpdateUnsafe cb = new TagsTableUpdateUnsafe(DataTagTableUpdate);
                this.Invoke(cb, new object[] { flag });
            }
            else
            {
                int tagCount = listViewEPC.Items.Count;
                int tableCount = m_dtTagTable.Table.Rows.Count;
                // Only the last table row becomes a list item, and only when the list is shorter
                // than the table. This assumes the table grew by at most one row since the last
                // call; when the row count did not grow, nothing is added.
                if (tagCount < tableCount)
                {
                    DataRow row = m_dtTagTable.Table.Rows[tableCount - 1];
                    ListViewItem item = new ListViewItem();
                    // Numbering is 1-based from the current item count; for example, with 3 items
                    // the new one shows "4".
                    item.Text = (tagCount + 1).ToString();
                    item.SubItems.Add(row["PC"].ToString());
                    item.SubItems.Add(row["EPC"].ToString());
                    item.SubItems.Add(row["CRC"].ToString());
                    item.SubItems.Add(row["DATA"].ToString());
                    item.SubItems.Add(row["COUNT"].ToString());
                    item.SubItems.Add(row["ANTSTRING"].ToString());
                    item.SubItems.Add(row["RSSI"].ToString());
                    listViewEPC.Items.Add(item);
                    listViewEPC.Items[tagCount].EnsureVisible();
                }
                DataTagTableShow(flag);
            }
        }
        private void DataTagTableShow(bool flag)
        {
            if (this.InvokeRequired)
            {
                TagsTableShowUnsafe cb = new TagsTableShowUnsafe(DataTagTableShow);
                this.Invoke(cb, new object[] { flag });
            }
            else
            {
                // Refreshes Count, Ant and RSSI (sub-items 5, 6 and 7 in column order) of every
                // item from the table row at the same position. The list must therefore have at
                // least as many items as the table has rows.
                if (flag == true)
                {
                    int i = 0;
                    foreach (DataRow row in m_dtTagTable.Table.Rows)
                    {
                        ListViewItem item = listViewEPC.Items[i];
                        item.SubItems[5].Text = row["COUNT"].ToString();
                        item.SubItems[6].Text = row["ANTSTRING"].ToString();
                        item.SubItems[7].Text = row["RSSI"].ToString();
                        i++;
                    }
                    TagsListView.AutoSetAntHeadText(m_dtTagTable.MaxAntNum, cAnt);
                }
            }
        }

        #endregion
        //============================================================================================
        private string GetRssi(byte rssi)
        {
            // Reinterprets the byte as signed, then adds 20 and subtracts 3, since the two strings
            // parse to -20 and 3. For example, 0xB0 is -80 as an sbyte, giving -80 + 20 - 3 = -63.
            int rssi_temp = (sbyte)rssi;
            rssi_temp -= Convert.ToInt32("-20", 10);
            rssi_temp -= Convert.ToInt32("3", 10);
            return rssi_temp.ToString();
        }
        /// <summary>
        /// Handles one reply packet from the reader. The top bit of Data.Type is masked off before
        /// every status comparison, and 0x00 is counted as success in every branch.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                //protocol galtevo command
                case (byte)ADCode.Identify6C://盘存标签
                    // Only statuses 0x02 and 0x05 are parsed as tags. Any other status for this
                    // code is dropped without a status message.
                    if (((Data.Type & (byte)0x7F) == (byte)0x02) || ((Data.Type & (byte)0x7F) == (byte)0x05))
                    {
                        //解析数据包
                        TagInfo cp = ADCommand.ADRcp.ParsePacket(Data);
                        // 0xFFFF marks a reply without signal strength and is shown as "null". Any
                        // other value goes through GetRssi and gets a "dBm" suffix.
                        if (cp.Rssi == 0xFFFF)
                        {
                            cp.RssiString = "null";
                        }
                        else
                            cp.RssiString = GetRssi(Convert.ToByte(cp.Rssi)) + "dBm"; ;
                        //插入图表            
                        TagsDataTableInsertTag(cp);
                    }
                    break;
                case (byte)ADCode.Read6C://BANK数据读取
                    // Status 0x00 carries data only when Length exceeds 3, while 0x02 is parsed
                    // regardless of length. Both statuses still set the success label below.
                    if (((Data.Type & (byte)0x7F) == (byte)0x00 && Data.Length > 0x03) || ((Data.Type & (byte)0x7F) == (byte)0x02))
                    {
                        //解析数据包
                        TagInfo cp = ADCommand.ADRcp.ParsePacket(Data);
                        if (cp.Rssi == 0xFFFF)
                        {
                            cp.RssiString = "null";
                        }
                        else
                            cp.RssiString = GetRssi(Convert.ToByte(cp.Rssi)) + "dBm"; ;
                        //插入图表            
                        TagsDataTableInsertTag(cp);
                        // HEX mode shows the parsed hex string. The other mode decodes the raw
                        // bytes as GBK text, the same encoding btnWrite uses for non-HEX input.
                        if (cmbData.SelectedIndex == 0)
                        {
                            txtData.Text = cp.DataString;
                        }
                        else
                        {
                            txtData.Text = System.Text.Encoding.GetEncoding("gbk").GetString(cp.DataBytes, 0, cp.DataBytes.Length);
                        }
                        // The TID decode panel appears only for a TID read (bank index 2) that
                        // starts at word 0 and spans at least 2 words. Any other read hides it.
                        if (Convert.ToInt32(txtStart.Text) == 0 && Convert.ToInt32(txtLength.Text) >= 2 && cmbMem.SelectedIndex == 2)
                        {
                            pnlTIDParse.Visible = true;
                            string str = ConvertData.ByteArrayToHexString(cp.DataBytes);
                            txtTidType.Text = TagTidMeans.GetTagType(str);
                        }
                        else
                        {
                            pnlTIDParse.Visible = false;
                        }
                    }
                    Application.DoEvents();
                    lblRWStatus.Text = IniSettings.GetLanguageString("Read", "读操作")
                        + (((Data.Type & (byte)0x7F) == (byte)0x00 || (Data.Type & (byte)0x7F) == (byte)0x02) ?
                            IniSettings.GetLanguageString(" Succeed!", "成功!")
                            : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = (((Data.Type & (byte)0x7F) == (byte)0x00 || (Data.Type & (byte)0x7F) == (byte)0x02)) ? Color.Green : Color.Red;
                    if (((Data.Type & (byte)0x7F) != (byte)0x00 && (Data.Type & (byte)0x7F) != (byte)0x02))
                        lblRWStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(Data.Payload, 0, 1);
                    // The LED button is sent as a Read6C to bank 7, so every read reply also
                    // updates the LED label. That label counts only 0x00 as success, unlike the
                    // read label.
                    lblLedStatus.Text = IniSettings.GetLanguageString("LED ON", "点灯") + (((Data.Type & (byte)0x7F) == (byte)0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblLedStatus.ForeColor = ((Data.Type & (byte)0x7F) == (byte)0x00) ? Color.Green : Color.Red;
                    break;


                // Write and block write replies share this branch, and a tag row is added only on
                // success.
                case (byte)ADCode.Write6C://BANK数据写入
                case (byte)ADCode.BlockWrite6C://BANK数据强制写入
                    if ((Data.Type & (byte)0x7F) == (byte)0x00)
                    {
                        //解析数据包
                        TagInfo cp = ADCommand.ADRcp.ParsePacket(Data);
                        if (cp.Rssi == 0xFFFF)
                        {
                            cp.RssiString = "null";
                        }
                        else
                            cp.RssiString = GetRssi(Convert.ToByte(cp.Rssi)) + "dBm"; ;
                        //插入图表            
                        TagsDataTableInsertTag(cp);
                    }
                    Application.DoEvents();
                    lblRWStatus.Text = IniSettings.GetLanguageString("Write", "写操作") + (((Data.Type & (byte)0x7F) == (byte)0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = ((Data.Type & (byte)0x7F) == (byte)0x00) ? Color.Green : Color.Red;
                    // On failure, the first payload byte is appended in hex as the error code.
                    if ((Data.Type & (byte)0x7F) != (byte)0x00)
                        lblRWStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(Data.Payload, 0, 1);
                    break;
                case (byte)ADCode.Lock6C:
                    Application.DoEvents();
                    // The text is built from the lock combo texts as they are when the reply
                    // arrives, not when the command was sent.
                    lblLockStatus.Text = cmbLockType.Text + " " + cmbLockAction.Text
                        + IniSettings.GetLanguageString(" Action ", " 操作 ") + (((Data.Type & (byte)0x7F) == (byte)0x00) ?
                            IniSettings.GetLanguageString(" Succeed!", "成功!") :
                            IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblLockStatus.ForeColor = ((Data.Type & (byte)0x7F) == (byte)0x00) ? Color.Green : Color.Red;
                    if ((Data.Type & (byte)0x7F) != (byte)0x00)
                        lblLockStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(Data.Payload, 0, 1);

                    // Copied to the custom tab's label, so a Lock U9 result, which comes back
                    // under the same code, also shows there.
                    lblLockU9Status.Text = lblLockStatus.Text;
                    lblLockU9Status.ForeColor = lblLockStatus.ForeColor;
                    break;
                case (byte)ADCode.Kill6C:
                    Application.DoEvents();
                    lblKillStatus.Text = IniSettings.GetLanguageString("Kill", "销毁操作") + (((Data.Type & (byte)0x7F) == (byte)0x00) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblKillStatus.ForeColor = ((Data.Type & (byte)0x7F) == (byte)0x00) ? Color.Green : Color.Red;
                    break;
                #region get/set 选中项命令
                case (byte)ADCode.GetAccessEPCMatch:
                    if ((Data.Type & (byte)0x7F) == (byte)0x00)
                    {
                        // A first payload byte of 1 or 2 means a match is active. Payload byte 1
                        // is then the match length in bytes and the match data starts at byte 2;
                        // for example, a length of 0x0C followed by 12 bytes shows 24 hex digits.
                        isSelectItems = (Data.Payload[0] > 0 && Data.Payload[0] < 3);
                        if (isSelectItems)
                        {
                            txtSelectedItem.Text = ConvertData.ByteArrayToHexString(Data.Payload, 2, Data.Payload[1]);
                            btnSelectTarget.Enabled = false;
                            btnClearTarget.Enabled = true;
                            // While a match is active, the box is read-only and Select is
                            // disabled, so the match can only change after Unselect.
                            txtSelectedItem.ReadOnly = true;
                        }
                        else
                        {
                            txtSelectedItem.Text = "";
                            btnSelectTarget.Enabled = true;
                            btnClearTarget.Enabled = false;
                            txtSelectedItem.ReadOnly = false;
                        }
                    }

                    break;
                case (byte)ADCode.SetAccessEPCMatch:
                    // A set reply is followed by a fresh query. The UI therefore updates from the
                    // state the reader reports in the GetAccessEPCMatch branch, not from the set
                    // result.
                    GaltevoCommand.GetAccessEPCMatch(ADCommand.ADRcp);
                    break;
                #endregion
            }
        }

        private void btnScanTag_Click(object sender, EventArgs e)
        {
            // Clearing the table and list before scanning restarts the numbering at 1.
            lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            GaltevoCommand.Identify6C(ADCommand.ADRcp);
        }
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            if (isSelectItems == false)
            {
                if (txtSelectedItem.Text.Length == 0)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Please select tag item!", "请先选中标签!"));
                }
                else
                {
                    // The mask length is half the hex digit count, i.e. bytes; for example, 24
                    // digits give 12. isSelectItems is not changed here; it follows the reply
                    // chain through ParseRsp.
                    byte m_Mask = 0x02;
                    byte m_MaskLen = (byte)((txtSelectedItem.Text.Length / 2));
                    byte[] m_MaskData = ConvertData.HexStringToByteArray(txtSelectedItem.Text);
                    GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, m_Mask, m_MaskLen, m_MaskData);
                }
            }
        }
        private void btnClearTarget_Click(object sender, EventArgs e)
        {
            if (isSelectItems == true)
            {
                // Sends mask 0, length 0 and no data, and only when a match is active.
                GaltevoCommand.SetAccessEPCMatch(ADCommand.ADRcp, 0x00, 0x00, null);
            }
        }

        private void btnGetTarget_Click(object sender, EventArgs e)
        {
            GaltevoCommand.GetAccessEPCMatch(ADCommand.ADRcp);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] AccessPasswordData = ConvertData.HexStringToByteArray(ftxtAccessPwdRW.Text);
            // The bank number is the combo index: 0 RFU, 1 EPC, 2 TID, 3 USER, in the combo's item
            // order.
            byte m_MemBank = (byte)cmbMem.SelectedIndex;
            // Start and length are word values taken from the text boxes and narrowed to a byte
            // for the command.
            byte m_StartAddr = (byte)Convert.ToInt32(txtStart.Text);
            byte m_Length = (byte)Convert.ToInt32(txtLength.Text);

            GaltevoCommand.Read6C(ADCommand.ADRcp, AccessPasswordData, m_MemBank, m_StartAddr, m_Length);
        }
        /// <summary>
        /// Takes the same password, bank, start and length as btnRead_Click but sends a block
        /// erase.
        /// </summary>
        private void btnBlockErase_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] AccessPasswordData = ConvertData.HexStringToByteArray(ftxtAccessPwdRW.Text);
            byte m_MemBank = (byte)cmbMem.SelectedIndex;
            byte m_StartAddr = (byte)Convert.ToInt32(txtStart.Text);
            byte m_Length = (byte)Convert.ToInt32(txtLength.Text);

            GaltevoCommand.BlockErase6C(ADCommand.ADRcp, AccessPasswordData, m_MemBank, m_StartAddr, m_Length);
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            byte[] dataBytes;
            if (cmbData.SelectedIndex == 0)
            {
                // Spaces are removed and written back to the box, so the checks and conversion
                // below see the compact form.
                txtData.Text = txtData.Text.Trim().Replace(" ", "");
                if (RegexBase.IsHex(txtData.Text) == false)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
                // One word is 4 hex digits, so the digit count must be a multiple of 4. For
                // example, "1234ABCD" passes as 2 words, while "123ABC" is rejected.
                if (txtData.Text.Replace(" ", "").Length % 4 > 0)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入4的倍数字符!"));
                    return;
                }
                dataBytes = ConvertData.HexStringToByteArray(txtData.Text);
            }
            else
            {
                
                // GBK takes 2 bytes per Chinese character and 1 per ASCII character, so the byte
                // count must be even to fill whole words. For example, "AB" gives 2 bytes (1
                // word), while "ABC" is rejected.
                dataBytes = System.Text.Encoding.GetEncoding("gbk").GetBytes(txtData.Text.Trim());
                if (dataBytes.Length % 2 > 0)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入2的倍数字符,中文占2个字符!"));
                    return;
                }
            }
            
            // The table and list are cleared only after the input passes validation, so rejected
            // input keeps the previous results.
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] AccessPasswordData = ConvertData.HexStringToByteArray(ftxtAccessPwdRW.Text);
            byte m_MemBank = (byte)cmbMem.SelectedIndex;
            byte m_StartAddr = (byte)Convert.ToInt32(txtStart.Text);
            byte m_Length = (byte)Convert.ToInt32(txtLength.Text);

            if (dataBytes.Length % 2 != 0)
            {
                MessageBox.Show(IniSettings.GetLanguageString("The data length is error!", "数据长度错误,2的倍或者4的倍数!"));
                return;
            }
            // The length box is replaced by the data size and written back; for example, 8 bytes
            // give 4 words. The value read from txtLength above is not used.
            m_Length = (byte)(dataBytes.Length / 2);
            txtLength.Text = m_Length.ToString();
            GaltevoCommand.Write6C(ADCommand.ADRcp, AccessPasswordData, m_MemBank, m_StartAddr, m_Length, dataBytes);
        }
        /// <summary>
        /// Follows the same flow as btnWrite_Click but sends a block write.
        /// </summary>
        private void btnBlockWrite_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            if (cmbData.SelectedIndex == 0)
            {
                if (RegexBase.IsHex(txtData.Text) == false)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
            }
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();

            byte[] AccessPasswordData = ConvertData.HexStringToByteArray(ftxtAccessPwdRW.Text);
            byte m_MemBank = (byte)cmbMem.SelectedIndex;
            byte m_StartAddr = (byte)Convert.ToInt32(txtStart.Text);
            byte m_Length = (byte)Convert.ToInt32(txtLength.Text);
            byte[] dataBytes;
            if (cmbData.SelectedIndex == 0)
            {
                dataBytes = ConvertData.HexStringToByteArray(txtData.Text);
            }
            else
            {
                dataBytes = System.Text.Encoding.GetEncoding("gbk").GetBytes(txtData.Text.Trim());
            }
            // The word count is bytes / 2 rounded down, e.g. 5 bytes gives 2. Non-HEX text is
            // encoded as GBK here, as in btnWrite.
            m_Length = (byte)(dataBytes.Length / 2);
            txtLength.Text = m_Length.ToString();

            GaltevoCommand.BlockWrite6C(ADCommand.ADRcp, AccessPasswordData, m_MemBank, m_StartAddr, m_Length, dataBytes);
        }
        /// <summary>
        /// Builds the 3-byte lock payload from the combo indexes. A type of 0 to 4 puts the action
        /// index in a 2-bit field at bit type*2. A second field 10 bits higher gets 0x02 for Open
        /// and PWD R/W, or 0x03 for Perma Open and Perma NOT R/W.
        /// </summary>
        private byte[] GetLockData(int type, int action)
        {
            byte[] result;
            int value;
            // For example, type 2 (EPC) with action 0 shifts by 4 to give 0, then adds 0x02 << 14
            // = 0x8000, producing bytes 00 80 00. Type 0 with action 3 gives 0x003 + 0xC00 =
            // 0xC03, producing 00 0C 03.
            int indexMove = type * 2;
            value = action << indexMove;
            if (type != 5)
            {
                int actionBit = 0x00;
                switch (action)
                {
                    //open
                    case 0://"Open":
                        actionBit = 0x02;
                        break;
                    case 1://"Perma Open":
                        actionBit = 0x03;
                        break;
                    case 2://"PWD R/W":
                        actionBit = 0x02;
                        break;
                    case 3://"Perma NOT R/W":
                        actionBit = 0x03;
                        break;
                    default:
                        break;
                }
                value += actionBit << (indexMove + 10);

            }
            else
            {
                // Type 5 (All-Area) sums the same fields for indexes 0, 2, 3 and 4, skipping 1,
                // which is TID in the type list. For example, action 2 gives 0x802 + 0x8020 +
                // 0x20080 + 0x80200 = 0xA8AA2, producing bytes 0A 8A A2.
                value = 0x00;
                for (int k = 0; k < 5; k++)
                {
                    if (k == 1)
                        continue;
                    indexMove = k * 2;
                    int valueTmp = action << indexMove;
                    int actionBit = 0x00;
                    switch (action)
                    {
                        //open
                        case 0://"Open":
                            actionBit = 0x02;
                            break;
                        case 1://"Perma Open":
                            actionBit = 0x03;
                            break;
                        case 2://"PWD R/W":
                            actionBit = 0x02;
                            break;
                        case 3://"Perma NOT R/W":
                            actionBit = 0x03;
                            break;
                        default:
                            break;
                    }
                    valueTmp += actionBit << (indexMove + 10);
                    value += valueTmp;
                }
            }
            // The highest field ends at bit 19 (type 4 shifted by 18, 2 bits wide), so 24 bits
            // hold every case. The bytes are written high byte first.
            result = new byte[3];
            result[0] = (byte)(value >> 16);
            result[1] = (byte)(value >> 8);
            result[2] = (byte)(value);
            return result;
        }
        private void btnLock_Click(object sender, EventArgs e)
        {
            lblLockStatus.Text = "";
            // Type and action are the raw combo indexes, so the combo item order must match the
            // cases in GetLockData.
            byte[] lockData = GetLockData(cmbLockType.SelectedIndex, cmbLockAction.SelectedIndex);
            byte[] AccessPasswordData = ConvertData.HexStringToByteArray(ftxtAccessPwdLock.Text);
            GaltevoCommand.Lock6C(ADCommand.ADRcp, AccessPasswordData, lockData);
        }
        private void btnAtuoLock_Click(object sender, EventArgs e)
        {
            // While on, tmrClock_Tick calls btnLock_Click on every 200 ms tick, so lock commands
            // repeat about five times a second until toggled off.
            blAutoLockFlag = !blAutoLockFlag;
            btnAtuoLock.Text = blAutoLockFlag ? "Stop" : "Auto Lock";
        }
        private void btnLockU9_Click(object sender, EventArgs e)
        {
            lblLockU9Status.Text = "";
            // Uses fixed password and lock bytes instead of the form fields. The reply arrives as
            // a lock reply and reaches lblLockU9Status through the copy in ParseRsp.
            byte[] AccessPasswordData = new byte[] { 
                0,0,0,0
            };
            byte[] LockData = new byte[] { 
                0xFF,0xFF,0xFF
            };
            GaltevoCommand.Lock6C(ADCommand.ADRcp, AccessPasswordData, LockData);
        }
        private void btnKill_Click(object sender, EventArgs e)
        {
            lblKillStatus.Text = "";
            // The kill password is parsed from the 8-digit hex field.
            byte[] KillPasswordData = ConvertData.HexStringToByteArray(ftxtKillPwd.Text);
            GaltevoCommand.Kill6C(ADCommand.ADRcp, KillPasswordData, 0x00); //完全销毁
        }

        /// <summary>
        /// Each radio handler loads its bank's default start and length, e.g. TID gives 0 and 6.
        /// CheckedChanged fires on uncheck as well as on check.
        /// </summary>
        private void rdbRFU_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "4";
        }

        private void rdbEPC_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Keeps the radio buttons in step with the bank combo. Their handlers then overwrite start
        /// and length, so changing the bank discards any typed values.
        /// </summary>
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
        private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listViewEPC_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo info = listViewEPC.HitTest(e.X, e.Y);
            if (info.Item != null)
            {
                if (isSelectItems == false)
                {
                    // The EPC column (sub-item 2) is cut to at most 24 hex digits, or 12 bytes, to
                    // become the candidate match. Clicks are ignored while a match is active.
                    var epcData = info.Item.SubItems[2].Text.ToString();
                    txtSelectedItem.Text = epcData.Length > 24 ? epcData.Substring(0, 24) : epcData;
                }
            }
        }

        private void tabInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs clears the read/write, lock and kill labels but leaves the custom
            // tab's labels.
            lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
        }


        private void btnLed_Click(object sender, EventArgs e)
        {
            lblLedStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            //BANK数据读取
            byte[] AccessPasswordData = ConvertData.HexStringToByteArray(ftxtAccessPwdLed.Text);
            // The LED command goes out as a bank read, so its reply is handled by the Read6C
            // branch of ParseRsp. The checkbox only switches the start address between 0x11 and
            // 0x1, and the length is 0.
            byte m_MemBank = 0x07;//led bank
            byte m_StartAddr = (byte)(chkLedAlwaysOn.Checked ? 0x11 : 0x1);
            byte m_Length = 0x00;

            GaltevoCommand.Read6C(ADCommand.ADRcp, AccessPasswordData, m_MemBank, m_StartAddr, m_Length);
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // The timer is enabled from the start, so this check runs on every tick whether or not
            // auto lock is on.
            if (blAutoLockFlag)
            {
                btnLock_Click(btnLock, e);
            }
        }
    }
}
