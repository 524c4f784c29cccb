/*
 * Drives a tag reader from a user control: the buttons send numbered commands through
 * ADCommand.Command, and the reader's replies come back through ParseRsp, which switches on
 * packet.Code to fill the tag grid, the data box and the status labels. Command 0x10 does a single
 * read, 0x11 reads memory, 0x12 writes, 0x2c asks for the current selection and 0x2d sets or
 * clears it. The isSelectItems field is the state shared between the handlers. Each 0x2d reply
 * triggers a 0x2c query, and that query's reply sets isSelectItems and enables or disables Select,
 * Unselect, Write and the selected-item box to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX.Initializer;
using SOLRINIX.Bases;
using SOLRINIX.Device.Reader;
using SOLRINIX.Device;

namespace Valsanex.Demo.Page
{
    /// <summary>
    /// 6B标签定义、读写功能
    /// </summary>
    public partial class UcTagDefWrite_6B : BaseControl
    {
        /// <summary>
        /// Checked on every 200 ms timer tick; while it is true, each tick calls btnLock_Click.
        /// </summary>
        private bool blAutoLockFlag = false;    //用于设置自动锁定的标志
        /// <summary>
        /// Mirrors the reader's selection state as decoded from the last successful 0x2c reply;
        /// while true, grid clicks no longer overwrite txtSelectedItem and Write is enabled.
        /// </summary>
        private bool isSelectItems = false;
        /// <summary>
        /// 初始化控件参数
        /// </summary>
        public UcTagDefWrite_6B()
        {
            InitializeComponent();
            // Index 0 is HEX, so read and write data start as hex strings.
            cmbData.SelectedIndex = 0;
            // Clears the designer's sample status texts.
            lblRWStatus.Text = lblLockStatus.Text = "";
            // Only the read/write tab stays visible; the lock controls still exist but are not
            // reachable through the tabs.
            tabInformation.TabPages.Remove(tabLock);
        }

        /// <summary>
        /// 修改界面显示语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // The three arrays must stay in the same order so that one index names the same
            // control in every language.
            string[] contextEn = { "Read Tags", "Single Read Tag", "Choice Item:", "READ/WRITE", "LOCK","Start Address(Byte Ptr)","Length(Byte Count)","Data","Read tag menory","Write data to tag","Lock Address(Byte Ptr)","Lock","Query Lock" };
            string[] contextCs = { "读取标签数", "读取标签", "选中项:", "读写操作", "锁定操作", "起始地址(Byte Ptr)", "长度(Byte Count)", "数据", "读标签数据", "写数据到标签","锁定地址(Byte Ptr)" , "锁定标签","查询锁定" };
            string[] contextCt = { "讀取標籤數", "讀取標籤", "選中項:", "讀/寫操作","鎖定操作" ,"起始地址(Byte Ptr)", "長度(Byte Count)", "數據", "讀標籤數據", "寫數據到標籤" ,"鎖定地址(Byte Ptr)" ,"鎖定/標籤" ,"查询鎖定"};
            string[] strC = IniSettings.LoadLanguage("mm/6cdefwrite/base", contextEn, contextCs, contextCt);

            // Each ++i advances before reading, so btnScanTag takes strC[1], lblSelectedItem
            // strC[2], and so on up to btnQryLock at strC[12], the last of the 13 entries;
            // reordering these lines changes which text each control gets.
            int i = 0;
            btnScanTag.Text = strC[++i];
            lblSelectedItem.Text = strC[++i];

            tabRW.Text = strC[++i];
            tabLock.Text = strC[++i];

            lblStart.Text = strC[++i];
            lblLength.Text = strC[++i];
            lblData.Text = strC[++i];
            btnRead.Text = strC[++i];
            btnWrite.Text = strC[++i];

            lblLockAddr.Text = strC[++i];
            btnLock.Text = strC[++i];
            btnQryLock.Text = strC[++i];

            tagsGridView1.ChangeLanguage((int)IniSettings.AppsLanguage);
        }
        public override void Close()
        {
            // Releases any selection held by the reader before the control closes; the handler
            // sends nothing when isSelectItems is false.
            btnClearTarget_Click(btnClearTarget, new EventArgs());
            base.Close();
        }
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            tagsGridView1.SelectItemClick += new TagsGridView.SelectItemEventHandler(tagsGridView1_SelectItemClick);
        }

        /// <summary>
        /// A grid row click copies that tag's EPC into the selection box, cut to its first 24
        /// characters, so a 30-character string keeps only 24 (12 bytes of hex).
        /// </summary>
        private void tagsGridView1_SelectItemClick(object sender, TagsGridView.SelectItemEventArgs e)
        {
            TagInfo _tag = tagsGridView1.GetTagInfo(e.Row);
            if (!isSelectItems)
            {
                string str = _tag.EPCString;
                txtSelectedItem.Text = (str.Length > 24 ? str.Substring(0, 24) : str);
            }
        }
        #region 读写器相应命令实现
        /// <summary>
        /// 读写器响应的命令在当前页面的处理集中函数
        /// </summary>
        /// <param name="packet"></param>
        public void ParseRsp(ProtocolPacket packet)
        {
            // In every case the low 7 bits of packet.Type carry the reply status, and the high bit
            // is masked off before comparing.
            switch (packet.Code)
            {
                case 0x10:
                    // For single-read replies, status 0x02 or 0x05 carries a tag; an Rssi of
                    // 0xffff is shown as "null".
                    if ((packet.Type & 0x7f) == 0x02 || (packet.Type & 0x7f) == 0x05)
                    {
                        TagInfo tag = ADCommand.ADRcp.ParsePacket_6B(packet);
                        if (tag.Rssi == 0xffff)
                            tag.RssiString = "null";
                        TagsDataTableInsertTag(tag);
                    }
                    break;

                case 0x11:
                    // Data arrives either with status 0x00 and a length over 3, or with status
                    // 0x02; the data box then shows it as hex or as GBK-decoded text, depending on
                    // the combo box.
                    if (((packet.Type & 0x7f) == 0x00 && packet.Length > 3) || (packet.Type & 0x7f) == 0x02)
                    {
                        TagInfo tag = ADCommand.ADRcp.ParsePacket_6B(packet);
                        if (tag.Rssi == 0xffff)
                            tag.RssiString = "null";
                        TagsDataTableInsertTag(tag);

                        if (cmbData.SelectedIndex == 0)
                        {
                            txtData.Text = tag.DataString;
                        }
                        else
                        {
                            txtData.Text = Encoding.GetEncoding("gbk").GetString(tag.DataBytes, 0, tag.DataBytes.Length);
                        }
                    }
                    Application.DoEvents();
                    // Statuses 0x00 and 0x02 count as success here; for any other status, the
                    // first payload byte is appended as a hex error code.
                    lblRWStatus.Text = IniSettings.GetLanguageString("Read", "读操作") + (((packet.Type & 0x7f) == 0x00 || (packet.Type & 0x7f) == 0x02) ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = ((packet.Type & 0x7f) == 0x00 || (packet.Type & 0x7f) == 0x02) ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7f) != 0x00 && (packet.Type & 0x7f) != 0x02)
                    {
                        lblRWStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    break;

                case 0x12:
                    Application.DoEvents();
                    // For writes, only status 0x00 counts as success.
                    lblRWStatus.Text = IniSettings.GetLanguageString("Write", "写操作") + ((packet.Type & 0x7f) == 0x00 ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = (packet.Type & 0x7f) == 0x00 ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7f) != 0x00)
                    {
                        lblRWStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    break;

                case 0x16:
                    Application.DoEvents();
                    // Lock replies report into the lock tab's label, using the same success and
                    // error-code rule as writes.
                    lblLockStatus.Text = IniSettings.GetLanguageString(" Action ", " 操作 ") + ((packet.Type & 0x7f) == 0x00 ? IniSettings.GetLanguageString(" Succeed!", "成功!") : IniSettings.GetLanguageString(" Fail!", "失败!"));
                    lblLockStatus.ForeColor = (packet.Type & 0x7f) == 0x00 ? Color.Green : Color.Red;
                    if ((packet.Type & 0x7f) != 0x00)
                    {
                        lblLockStatus.Text += Environment.NewLine + "Error Code:" + ConvertData.ByteArrayToHexString(packet.Payload, 0, 1);
                    }
                    break;

                case 0x17:
                    break;

                case 0x2c:
                    if ((packet.Type & 0x7f) == 0x00)
                    {
                        // Device mode "I" encodes the selection flag differently: there a first
                        // payload byte of 0 means selected, while other modes treat 1 or 2 as
                        // selected.
                        if (ADCommand.CheckDeviceMode("I"))
                        {
                            isSelectItems = packet.Payload[0] == 0 ? true : false;
                        }
                        else
                        {
                            isSelectItems = (packet.Payload[0] > 0 && packet.Payload[0] < 3) ? true : false;
                        }
                        if (isSelectItems)
                        {
                            // payload[1] holds the mask length in bytes, and the mask itself
                            // starts at payload[2].
                            txtSelectedItem.Text = ConvertData.ByteArrayToHexString(packet.Payload, 2, packet.Payload[1]);
                            btnSelectTarget.Enabled = false;
                            btnClearTarget.Enabled = true;
                            txtSelectedItem.ReadOnly = true;
                            btnWrite.Enabled = true;
                        }
                        else
                        {
                            txtSelectedItem.Text = "";
                            btnSelectTarget.Enabled = true;
                            btnClearTarget.Enabled = false;
                            txtSelectedItem.ReadOnly = false;
                            btnWrite.Enabled = false;
                        }
                    }
                    break;
                case 0x2d:
                    // A set or clear reply is followed by a fresh 0x2c query, posted with
                    // BeginInvoke so that it runs on the UI thread after this handler returns; the
                    // 0x2c reply then updates the buttons.
                    BeginInvoke((MethodInvoker)delegate
                    {
                        ADCommand.Command(0x2c, 0x00, null);
                        syncSleepDelay(-1);
                    }
                   );
                    break;
                case 0x13:
                    break;
                case 0x14:
                    break;
                case 0x15:
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// 处理一些按键事件，此函数可不使用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// 同步的方法
        /// </summary>
        public override void syncParameters()
        {
            // Asks the reader for its current selection so that the buttons and isSelectItems
            // match it; the reply is handled in case 0x2c.
            ADCommand.Command(0x2c, 0x00, null);
            syncSleepDelay(-1);
        }

        /// <summary>
        /// 清除选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearTarget_Click(object sender, EventArgs e)
        {
            if (isSelectItems)
            {
                // Builds a two-byte clear payload: the first byte is 0x01 in mode "I" and 0x00
                // otherwise, followed by 0.
                ByteBuilder byteBuilder = new ByteBuilder();
                if (ADCommand.CheckDeviceMode("I"))
                {
                    byteBuilder.Append((byte)0x01);
                }
                else
                {
                    byteBuilder.Append((byte)0x00);
                }
                byteBuilder.Append((byte)0);

                // The reader answers with code 0x2d, which in turn triggers the 0x2c re-query in
                // ParseRsp.
                ADCommand.Command(0x2d, 0x00, byteBuilder.GetByteArray());
                syncSleepDelay(-1);
            }
        }
        /// <summary>
        /// 检查选中的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetTarget_Click(object sender, EventArgs e)
        {
            ADCommand.Command(0x2c, 0x00, null);
            syncSleepDelay(-1);
        }

        /// <summary>
        /// read tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            tagsGridView1.Clear();
            // Both values are cast to a single byte, so they wrap modulo 256; for example, 260
            // becomes 4.
            byte addr = (byte)Convert.ToInt32(txtStart.Text);
            byte length = (byte)Convert.ToInt32(txtLength.Text);

            ByteBuilder para = new ByteBuilder();
            para.Append(addr);
            para.Append(length);
            // The payload is [addr, length]; the returned data is handled in ParseRsp case 0x11.
            ADCommand.Command(0x11, 0x00, para.GetByteArray());
        }

        /// <summary>
        /// 写入标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            byte[] data;
            if (cmbData.SelectedIndex == 0)
            {
                // In hex mode, spaces are removed and an even digit count is required; for
                // example, "0A 1B 2C" becomes "0A1B2C", which is 3 bytes.
                txtData.Text = txtData.Text.Trim().Replace(" ", "");
                if (!RegexBase.IsHex(txtData.Text))
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
                if (txtData.Text.Replace(" ", "").Length % 2 > 0)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入2的倍数字符!"));
                    return;
                }
                else
                {
                    data = ConvertData.HexStringToByteArray(txtData.Text);
                }
            }
            else
            {
                // In text mode the data is encoded as GBK, so each Chinese character takes two
                // bytes.
                data = Encoding.GetEncoding("gbk").GetBytes(txtData.Text.Trim());
                if (data.Length % 1 > 0)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误,需要填入1的倍数字符,中文占2个字符!"));
                    return;
                }
            }
            tagsGridView1.Clear();
            int nStart, nLength;
            if (!int.TryParse(txtStart.Text, out nStart))
            {
                MessageBox.Show(IniSettings.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                return;
            }
            int.TryParse(txtLength.Text, out nLength);
            byte addr = (byte)nStart;
            byte length = (byte)nLength;
            // The length sent is the byte count of the data, whatever txtLength held, and
            // txtLength is then updated to show it; "0A1B2C" sends a length of 3.
            length = (byte)data.Length;
            txtLength.Text = length.ToString();

            ByteBuilder para = new ByteBuilder();
            para.Append(addr);
            para.Append(length);
            // The payload is [addr, length, data...]; the result is reported in ParseRsp case
            // 0x12.
            para.Append(data);
            ADCommand.Command(0x12, 0x00, para.GetByteArray());
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
        }

        private void btnQryLock_Click(object sender, EventArgs e)
        {
        }


        private void btnScanTag_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = lblLockStatus.Text = "";
            tagsGridView1.Clear();
            // Single read with no payload; each tag found comes back as a 0x10 reply and is added
            // to the grid.
            ADCommand.Command(0x10, 0x00, null);
        }
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            // Nothing is sent while a selection is already active; Unselect must clear it first.
            if (!isSelectItems)
            {
                if (txtSelectedItem.Text.Length == 0)
                {
                    MessageBox.Show(IniSettings.GetLanguageString("Please select tag item!", "请先选中标签!"));
                }
                else
                {
                    // The memory bank byte is 0x00 in device mode "I" and 0x02 otherwise.
                    byte memBank = 0;
                    if (ADCommand.CheckDeviceMode("I"))
                    {
                        memBank = 0x00;
                    }
                    else
                    {
                        memBank = 0x02;
                    }
                    // The mask byte count is half the hex length, so 24 characters give 12;
                    // integer division drops a trailing odd digit, so 23 characters give 11.
                    byte ptr = (byte)(txtSelectedItem.Text.Length / 2);
                    byte[] bMask = ConvertData.HexStringToByteArray(txtSelectedItem.Text);

                    ByteBuilder byteBuilder = new ByteBuilder();
                    byteBuilder.Append(memBank);
                    byteBuilder.Append(ptr);
                    byteBuilder.Append(bMask);

                    // The 0x2d reply triggers the 0x2c query, which then locks the box and enables
                    // Write.
                    ADCommand.Command(0x2d, 0x00, byteBuilder.GetByteArray());
                }
            }
        }

        private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs clears both status labels so that a stale result is not shown on the
            // other tab.
            lblRWStatus.Text = lblLockStatus.Text = "";
        }

        private void TagsDataTableInsertTag(TagInfo cp)
        {
            // Replies may arrive off the UI thread; Invoke re-enters this method on the UI thread
            // and blocks until the row is inserted.
            if (InvokeRequired)
            {
                TagsTableInsertTagUnsafe c = new TagsTableInsertTagUnsafe(TagsDataTableInsertTag);
                Invoke(c, new object[] { cp });
            }
            else
            {
                tagsGridView1.TagsTableInsert(cp);
            }
        }

        /// <summary>
        /// Runs every 200 ms, because the designer enables the timer with that interval.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (blAutoLockFlag)
            {
                btnLock_Click(btnLock, e);
            }
        }

    }
}
