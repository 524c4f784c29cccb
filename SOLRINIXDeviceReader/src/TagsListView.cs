/*
 * A user control that collects tag reads into a DataTable with one row per distinct EPC and PC
 * pair, and shows one page of that table in a ListView. TagsTableInsert counts each read, adds a
 * row or updates the matching row, then calls TagsTableUpdate. TagsTableUpdate either rebuilds the
 * visible page or patches changed counts in place, then refreshes the paging buttons through
 * showPageButton. The paging and display handlers share pageCurrent, pageSize and
 * curInventoryTags: resetting curInventoryTags to 0 is how they force the next update to append
 * rows instead of patching them. Two flags stop handlers from reacting to selection changes that
 * the code itself makes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SOLRINIX.Device.Reader
{
    public partial class TagsListView : UserControl
    {
        /// <summary>
        /// A value of 1 selects the Chinese strings in GetLanguageString; any other value selects
        /// English.
        /// </summary>
        int mLanguage = 0;

        /// <summary>
        /// Rows are filled by column position, so the column order set in InitDataTable must match
        /// TagsTableInsert.
        /// </summary>
        public DataTable Table = new DataTable();

        /// <summary>
        /// Counts every call to TagsTableInsert, including repeat reads and new tags rejected by
        /// the StopTags cap.
        /// </summary>
        public int AllTags { get; protected set; } = 0;
        /// <summary>
        /// Row count recorded when a new row was last added. TagsTableUpdate appends list items
        /// only while this differs from InventoryTags, so handlers set it to 0 to force items to be
        /// added again.
        /// </summary>
        private int curInventoryTags = 0;
        /// <summary>
        /// Cap on distinct rows. Once InventoryTags reaches it, unseen tags add no row but still
        /// raise AllTags.
        /// </summary>
        public int StopTags { get; set; } = 200;
        /// <summary>
        /// Highest antenna number seen since Clear; it sets the Ant header and how many ANT columns
        /// GetAntString joins.
        /// </summary>
        public int MaxAntNum { get; protected set; } = 0;
        public int CurAnt { get; protected set; } = 0;

        /// <summary>
        /// Replaced by the value of cmbPageNum when that selection changes and in Clear; the
        /// constructor selects index 3, which is "20".
        /// </summary>
        public int pageSize { get; protected set; } = 15;
        public int ncurrent { get; protected set; } = 0;
        /// <summary>
        /// Zero-based page index; the page label shows it plus one.
        /// </summary>
        public int pageCurrent { get; protected set; } = 0;
        /// <summary>
        /// Set while showPageButton runs; the page-size and page-button handlers return early while
        /// it is true.
        /// </summary>
        bool isShowFlag = false;
        /// <summary>
        /// Set while cmbShowType's handler changes the offset and length combos, so their own
        /// handlers do not each clear and redraw the list.
        /// </summary>
        bool blnShowFalg = false;
        public TagsListView()
        {
            // The combos are created here, so this must run before the selections below, each of
            // which raises its SelectedIndexChanged handler.
            InitializeComponent();

            InitDataTable(); 
            // Index 3 is "20" (page size 20), offset index 9, length index 1 (3 bytes), and show
            // type 0, which hides the offset and length combos and sets the transform column's
            // width to 0.
            cmbPageNum.SelectedIndex = 3;
            cmbStartPoint.SelectedIndex = 9;
            cmbShowLen.SelectedIndex = 1;
            cmbShowType.SelectedIndex = 0;
        }

        /// <summary>
        /// 语言对应的字符串
        /// </summary>
        /// <param name="en"></param>
        /// <param name="cn"></param>
        /// <returns></returns>
        string GetLanguageString(string en, string cn)
        {
            if (mLanguage == 1)
            {
                return cn;
            }
            else
            {
                return en;
            }
        }

        /// <summary>
        /// The items of all three combos are rebuilt in the new language, and each selected index
        /// is restored. Any exception silently stops the rest of the relabeling.
        /// </summary>
        public void ChangeLanguage(int language)
        {
            mLanguage = language;

            int selectedIndex = 0;
            try
            {
                #region 修改语言
                btnPreviousPage.Text = GetLanguageString("Previous Page", "上一页");
                btnNextPage.Text = GetLanguageString("Next Page", "下一页");
                lblPageNumStart.Text = GetLanguageString("Page Size:", "每页数量:");
                selectedIndex = cmbShowType.SelectedIndex;
                cmbShowType.Items.Clear();
                cmbShowType.Items.Add("NON");
                cmbShowType.Items.Add(GetLanguageString("SHORT TAG", "短号"));
                cmbShowType.Items.Add("ASCII(UTF8)");
                cmbShowType.Items.Add("ASCII(GBK)");
                // Clearing the items drops the selection to -1, so restoring it raises
                // cmbShowType's handler. That handler resets the offset and length combos to this
                // type's defaults before they are read below.
                cmbShowType.SelectedIndex = selectedIndex;

                selectedIndex = cmbStartPoint.SelectedIndex;
                cmbStartPoint.Items.Clear();
                for (int i = 0; i < 10; i++)
                {
                    cmbStartPoint.Items.Add(GetLanguageString("Byte offset[2+", "偏移值[2+") + i.ToString() + "]");
                }
                cmbStartPoint.SelectedIndex = selectedIndex;
                selectedIndex = cmbShowLen.SelectedIndex;
                cmbShowLen.Items.Clear();
                for (int i = 2; i <= 12; i++)
                {
                    cmbShowLen.Items.Add(GetLanguageString("Show  ", "显示 ") + i.ToString() + GetLanguageString(" Bytes", " 字节"));
                }
                cmbShowLen.SelectedIndex = selectedIndex;
                #endregion
            }
            catch
            { 
            }
        }

        /// <summary>
        /// 当前盘存标签总数
        /// </summary>
        public int InventoryTags
        {
            // The same value as nMax: one per distinct EPC and PC pair.
            get 
            {
                return Table.Rows.Count;
            }
        }

        /// <summary>
        /// With MaxAntNum 0 this returns the ANT00 count. Otherwise it joins ANT01 up to
        /// ANT&lt;MaxAntNum&gt;, each padded to four characters. For example, MaxAntNum 2 with
        /// counts 5 and 12 gives "   5 /   12".
        /// </summary>
        string GetAntString(DataRow curRow)
        {
            string ss = curRow["ANT00"].ToString();
            if (MaxAntNum > 0)
            {
                ss = curRow[11].ToString().PadLeft(4, ' ');
                for(int i = 1; i < MaxAntNum; i++)
                {
                    ss = ss + " / " + curRow[11 + i].ToString().PadLeft(4, ' ');
                }
            }
            return ss;
        }

        /// <summary>
        /// Column indexes matter: 0–9 are NO. through RSSI, and 10–26 are ANT00–ANT16, so antenna n
        /// is counted in column 10 + n.
        /// </summary>
        private void InitDataTable()
        {
            if (Table != null)
            {
                Table.Rows.Clear();
                Table.Dispose(); 
            }
            Table = new DataTable();
            
            Table.Columns.Add("NO.", typeof(string));
            Table.Columns.Add("ADDRESS", typeof(string));
            Table.Columns.Add("LENGTH", typeof(string));
            Table.Columns.Add("PC", typeof(string));
            Table.Columns.Add("EPC", typeof(string));
            Table.Columns.Add("CRC", typeof(string));
            Table.Columns.Add("DATA", typeof(string));
            Table.Columns.Add("COUNT", typeof(string));
            Table.Columns.Add("ANTSTRING", typeof(string));
            Table.Columns.Add("RSSI", typeof(string));
            Table.Columns.Add("ANT00", typeof(string));
            Table.Columns.Add("ANT01", typeof(string));
            Table.Columns.Add("ANT02", typeof(string));
            Table.Columns.Add("ANT03", typeof(string));
            Table.Columns.Add("ANT04", typeof(string));
            Table.Columns.Add("ANT05", typeof(string));
            Table.Columns.Add("ANT06", typeof(string));
            Table.Columns.Add("ANT07", typeof(string));
            Table.Columns.Add("ANT08", typeof(string));
            Table.Columns.Add("ANT09", typeof(string));
            Table.Columns.Add("ANT10", typeof(string));
            Table.Columns.Add("ANT11", typeof(string));
            Table.Columns.Add("ANT12", typeof(string));
            Table.Columns.Add("ANT13", typeof(string));
            Table.Columns.Add("ANT14", typeof(string));
            Table.Columns.Add("ANT15", typeof(string));
            Table.Columns.Add("ANT16", typeof(string));
        }

        /// <summary>
        /// Returns true only after all rows are written, the writer is closed and Clear runs. It
        /// returns false on cancel, or when an exception closes the writer, shows its message and
        /// leaves the table untouched.
        /// </summary>
        public bool ExportTxt()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "数据文件（*.txt）| *.txt";
            saveFileDialog.FileName = "EPCList";
            saveFileDialog.DefaultExt = "txt";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string m_fileName = saveFileDialog.FileName;
                System.IO.StreamWriter sw = new System.IO.StreamWriter(m_fileName, true);
                try 
                {
                    foreach (DataRow row in Table.Rows)
                    {
                        // EPC and DATA are written for every row in the table, not only the current
                        // page. The file is opened for append, and the list is cleared after
                        // saving.
                        string ss = row["EPC"].ToString() + "," + row["DATA"].ToString();
                        sw.WriteLine(ss);
                        sw.Flush();
                    }
                }
                catch (Exception ex)
                {
                    try { sw.Close(); } catch { }
                    MessageBox.Show(ex.Message);
                    return false;
                }
                sw.Close();
                Clear();

                MessageBox.Show("Save OK!");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Counters, table rows, list items, the CRC and DATA column widths and the antenna header
        /// are all reset. Page size is read again from the combo text, and the view returns to page
        /// 0.
        /// </summary>
        public void Clear()
        {
            AllTags = 0;
            curInventoryTags = 0;
            lblAllTagsValue.Text = AllTags.ToString();
            lblInventoryTagsValue.Text = curInventoryTags.ToString();
            MaxAntNum = 0;
            Table.Rows.Clear();
            listViewEPC.Items.Clear();
            cDATA.Width = 0;
            cCRC.Width = 0;
            AutoSetAntHeadText(MaxAntNum);
            pageSize = Convert.ToInt32(cmbPageNum.Text);
            pageCurrent = 0;
            ncurrent = 0;
            showPageButton();
        }

        //提供给外部调用的计数标签
        public bool TagsTableInsert(TagInfo tag)
        {
            // Single quotes are doubled so they cannot end the filter's string literals, and a
            // null EPC or PC is matched as an empty string.
            DataRow[] rows = Table.Select(string.Format("EPC = '{0}' and PC = '{1}'",
                (tag.EPCString ?? "").Replace("'", "''"), (tag.PCString ?? "").Replace("'", "''")));
            //所有盘存到的标签数
            AllTags++;
            lblAllTagsValue.Text = AllTags.ToString();

            // Clamping to 16 keeps 10 + Antenna within the ANT16 column, index 26.
            tag.Antenna = Math.Min(tag.Antenna, 16);
            CurAnt = tag.Antenna;
            // The header is only ever widened here; only Clear narrows it.
            if (tag.Antenna > MaxAntNum)
            {
                AutoSetAntHeadText(tag.Antenna);
                MaxAntNum = tag.Antenna;
            }

            // Runs for every read, so a tag carrying CRC or data reveals those columns even if it
            // is a repeat or rejected by the cap.
            ShowItems(tag);
            //标签列表中不存在，则新增
            if (rows.Length == 0)
            {
                //盘点标签只记录200
                if (InventoryTags >= StopTags)
                {
                    // A new tag over the cap returns false, the same as a repeat read.
                    return false;
                }
                
                int n = 0;
                DataRow row = Table.NewRow();
                // NO. is the row's one-based position. TagsTableUpdate compares it with the first
                // visible item to tell whether the list still shows the current page.
                row[n++] = InventoryTags + 1; 
                row[n++] = tag.Address;
                row[n++] = tag.Length;
                row[n++] = tag.PCString;
                row[n++] = tag.EPCString;
                row[n++] = tag.CRCString;
                row[n++] = tag.DataString;
                row[n++] = "1";
                row[n++] = "1";
                row[n++] = tag.RssiString;
                for (int i = 0; i <= 16; i++)
                    row[n++] = "0";
                // Marks this antenna's count as 1. For example, antenna 3 writes column 13, which
                // is ANT03.
                row[10 + tag.Antenna] = "1";

                row["ANTSTRING"] = GetAntString(row);

                Table.Rows.Add(row);
                Table.AcceptChanges();

                // Called before curInventoryTags is updated, so the counts differ and
                // TagsTableUpdate appends the new row if it falls on the visible page.
                TagsTableUpdate(true);

                curInventoryTags = InventoryTags;
                lblInventoryTagsValue.Text = InventoryTags.ToString();            
                return true;
            }
            else// 列表中存在该标签，则更新
            {
                foreach (DataRow row in rows)
                {
                    row.BeginEdit();
                    row["ADDRESS"] = tag.Address;
                    row["CRC"] = tag.CRCString;
                    row["DATA"] = tag.DataString;
                    row["COUNT"] = (Convert.ToInt32(row["COUNT"]) + 1).ToString();
                    row["RSSI"] = tag.RssiString;
                    
                    // Per-antenna counter for this read; COUNT above holds the total over all
                    // antennas.
                    row[10 + tag.Antenna] = (Convert.ToInt32(row[10 + tag.Antenna]) + 1).ToString(); ;

                    row["ANTSTRING"] = GetAntString(row);
                    row.EndEdit();
                }
                Table.AcceptChanges();
                TagsTableUpdate(true);
                // Repeat reads return false; only a newly added row returns true.
                return false;
            }
        }

        //控制某些行的显示
        private void ShowItems(TagInfo tag)
        {
            // "/" marks an absent value. A column widened here stays visible until Clear sets its
            // width to 0.
            if (tag.DataString != "/")
            {
                if (cDATA.Width != 240)
                    cDATA.Width = 240;
            }

            if (tag.CRCString != "/")
            {
                if (cCRC.Width != 60)
                    cCRC.Width = 60;
            }
        }

        /// <summary>
        /// For example, maxAnt 3 gives "ANT1/ANT2/ANT3" with width 120, and maxAnt 2 gives
        /// "ANT1/ANT2" with width 100.
        /// </summary>
        public void AutoSetAntHeadText(int maxAnt)
        {
            if (maxAnt > 0)
            {
                cAnt.Text = "ANT1";
                for (int i = 1; i < maxAnt; i++)
                {
                    cAnt.Text += "/ANT" + (i + 1).ToString();
                }
                if (maxAnt <= 2)
                    cAnt.Width = 50 * maxAnt;
                else
                    cAnt.Width = 40 * maxAnt;
            }
            else
            {
                cAnt.Text = "ANT";
                cAnt.Width = 40;
            }
        }

        /// <summary>
        /// datastring is hex with two characters per byte. The offset is the cmbStartPoint index in
        /// bytes, and the length is the cmbShowLen index plus 2. For a 24-character EPC (12 bytes),
        /// offset 9 with 3 bytes fits, but offset 9 with 4 bytes returns "error param".
        /// </summary>
        private string GetShortCard(string datastring)
        {
            string str = "";
            //显示从第几个开始 2 3 4 5....  Start
            int offset = (cmbStartPoint.SelectedIndex < 0 ? 0 : cmbStartPoint.SelectedIndex) ;
            //显示多少字节  Size
            int len = cmbShowLen.SelectedIndex + 2;

            if (offset + len > datastring.Length / 2)
                return "error param";

            //前部分16进制
            byte[] byRealData = TagInfo.HexStringToByteArray(datastring);
            //转换方式
            switch (cmbShowType.SelectedIndex) 
            {
                //10,16进制短号
                case 1:
                    // headhex takes the first len bytes from the start of the string, whatever the
                    // offset.
                    string headhex = datastring.Substring(0, len * 2);
                    ulong datadec = TagInfo.HexStringToDecLong(datastring, offset, len);
                    ulong datawg = TagInfo.HexStringToWGLong(datastring, offset, len);
                    string tailhex = TagInfo.DecLongToHexString(datadec, len);
                    string datastr = datadec.ToString();
                    string wgstr = datawg.ToString();

                    // With 3 bytes the decimal is padded to 8 digits and the WG value splits as
                    // value/100000 and value%100000. For example, 12345678 gives "123,45678".
                    // Other lengths leave the decimal unpadded.
                    if (len == 3)
                    {
                        datastr = datadec.ToString("00000000");
                        wgstr = (datawg / 100000).ToString("000") + "," + (datawg % 100000).ToString("00000");
                    }
                    else if (len == 4)
                    {
                        datastr = datadec.ToString("0000000000");
                        wgstr = (datawg / 100000).ToString("00000") + "," + (datawg % 100000).ToString("00000");
                    }
                    else 
                    { 
                        wgstr = "err"; 
                    }

                    str = "[" + headhex + "]  [" + datastr + "]  [" + wgstr + "]";
                    break;
                case 2:
                    str = TagInfo.ByteArrayToUTF8String(byRealData, offset, len);
                    break;
                case 3:
                    str = TagInfo.ByteArrayToChnString(byRealData, offset, len);
                    break;
            }

            return str;
        }

        /// <summary>
        /// Calls from another thread are re-run on the control's thread through Invoke before the
        /// list is touched.
        /// </summary>
        void TagsTableUpdate(bool flag)
        {
            if (this.InvokeRequired)
            {
                TagsTableUpdateUnsafe fc = TagsTableUpdate;
                this.Invoke(fc, new object[] { flag });
            }
            else
            {
                int ntotal = pageCurrent * pageSize;
                // ntotal is the table index of the page's first row. maxsize is pageSize when the
                // table reaches the page's end, and otherwise the remainder. For example, 45 rows
                // at size 20 gives 20 rows on pages 0 and 1 and 5 rows on page 2.
                int maxsize = nMax >= (pageCurrent + 1) * pageSize ? pageSize : nMax % pageSize;

                // Items are kept only when the list is non-empty, no longer than this page, and
                // begins with this page's first number, such as "21" on page 1 at size 20.
                // Otherwise the list is cleared.
                if (!(listViewEPC.Items.Count != 0 && listViewEPC.Items.Count <= maxsize
                        && Convert.ToInt32(listViewEPC.Items[0].SubItems[0].Text) == pageCurrent * pageSize + 1))
                {
                    listViewEPC.Items.Clear();
                }

                // Appends from the current item count up to maxsize. The sub-items follow the
                // designer's column order, so indexes 5–8 in the patch branch are DATA, Count, Ant
                // and RSSI.
                if (listViewEPC.Items.Count < maxsize && curInventoryTags != InventoryTags)
                {
                    for (int i = listViewEPC.Items.Count; i < maxsize; i++)
                    {
                        DataRow row = Table.Rows[ntotal + i];

                        ListViewItem item = new ListViewItem();
                        item.Text = row["NO."].ToString();
                        item.SubItems.Add(row["PC"].ToString());

                        if (cmbShowType.SelectedIndex > 0)
                        {
                            item.SubItems.Add(GetShortCard(row["EPC"].ToString()));
                            // A width of -2 sizes the column to fit its header and contents.
                            cTRAN.Width = -2; //调整列头
                        }
                        else
                        {
                            item.SubItems.Add("/");
                        }

                        item.SubItems.Add(row["EPC"].ToString());
                        item.SubItems.Add(row["CRC"].ToString());
                        item.SubItems.Add(row["DATA"].ToString());
                        item.SubItems.Add(row["COUNT"].ToString());
                        item.SubItems.Add(row["ANTSTRING"].ToString());
                        item.SubItems.Add(row["RSSI"].ToString());

                        listViewEPC.Items.Add(item);
                    }
                }
                else
                {
                    // Only items whose count differs from their row are rewritten, and only their
                    // DATA, COUNT, ANTSTRING and RSSI texts.
                    bool bFlag = false;

                    for (int i = 0; i < maxsize; i++)
                    {
                        bFlag = false;
                        DataRow row = Table.Rows[ntotal + i];
                        ListViewItem item = listViewEPC.Items[i];

                        bFlag = (Convert.ToInt32(item.SubItems[6].Text) != Convert.ToInt32(row["COUNT"].ToString()));
                        if (bFlag)
                        {
                            item.SubItems[5].Text = row["DATA"].ToString();
                            item.SubItems[6].Text = row["COUNT"].ToString();
                            item.SubItems[7].Text = row["ANTSTRING"].ToString();
                            item.SubItems[8].Text = row["RSSI"].ToString();
                        }
                    }
                }
                showPageButton();
            }
        }

        /// <summary>
        /// 标签记录的总个数
        /// </summary>
        public int nMax
        {
            get
            {
                return Table.Rows.Count;
            }
        }

        /// <summary>
        /// 总记录所需分布的页数
        /// </summary>
        public int pageCount
        {
            get
            {
                // For example, 45 rows at size 20 gives 2 + 1 = 3 pages. Any count below the page
                // size, including 0, gives 1.
                return nMax < pageSize ? 1 : nMax / pageSize
                    + (nMax % pageSize > 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// With zero rows or one page the whole control panel is disabled; otherwise each button is
        /// enabled by whether a page exists before or after the current one.
        /// </summary>
        void showPageButton()
        {
            isShowFlag = true;
            if (nMax == 0 || pageCount <= 1)
            {
                pnlPageControl.Enabled = false;
            }
            else
            {
                pnlPageControl.Enabled = true;

                if (pageCurrent == 0)
                {
                    btnPreviousPage.Enabled = false;
                    btnNextPage.Enabled = true;
                }
                else if (pageCurrent == pageCount - 1)
                {
                    btnPreviousPage.Enabled = true;
                    btnNextPage.Enabled = false;
                }
                else
                {
                    btnPreviousPage.Enabled = true;
                    btnNextPage.Enabled = true;
                }
            }
            lblCurrentPage.Text = (pageCurrent + 1).ToString() + "/" + pageCount.ToString();
            
            isShowFlag = false;
        }

        /// <summary>
        /// Returns to page 0 and resets curInventoryTags, so the redraw appends items for the new
        /// page size.
        /// </summary>
        private void cmbPageNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isShowFlag) return;
            pageSize = Convert.ToInt32(cmbPageNum.Text);//每页记录数
            pageCurrent = 0;
            ncurrent = 0;
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        // 查看上一页数据
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (isShowFlag) return;
            // Stays on page 0 if already there, but still redraws.
            if (pageCurrent > 0) pageCurrent--;
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        // 查看下一页数据
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if (isShowFlag) return;
            if (pageCurrent < pageCount - 1) pageCurrent++;
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        /// <summary>
        /// The transform text depends on this length, so existing items are cleared before the
        /// redraw.
        /// </summary>
        private void cmbShowLen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnShowFalg) return;
            listViewEPC.Items.Clear();
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        private void cmbStartPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnShowFalg) return;
            listViewEPC.Items.Clear();
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        /// <summary>
        /// Each decoding type sets its own defaults: short tag uses offset 9 with 3 bytes, and both
        /// text types use offset 0 with 8 bytes (index 6). blnShowFalg keeps those changes from
        /// each triggering a redraw.
        /// </summary>
        private void cmbShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            blnShowFalg = true;
            switch (cmbShowType.SelectedIndex)
            {
                case 1:
                    // The width is set only when the column is hidden, so a width already showing
                    // is kept.
                    if (cTRAN.Width == 0) cTRAN.Width = 96;
                    cmbStartPoint.Visible = true;
                    cmbShowLen.Visible = true;
                    cmbStartPoint.SelectedIndex = 9;
                    cmbShowLen.SelectedIndex = 1;
                    cTRAN.Text = "EPC[HEX/DEC/WG]";
                    break;
                case 2:
                    if (cTRAN.Width == 0) cTRAN.Width = 96;
                    cmbStartPoint.Visible = true;
                    cmbShowLen.Visible = true;
                    cmbStartPoint.SelectedIndex = 0;
                    cmbShowLen.SelectedIndex = 6;
                    cTRAN.Text = "EPC[UTF8]";
                    break;
                case 3:
                    if (cTRAN.Width == 0) cTRAN.Width = 96;
                    cmbStartPoint.Visible = true;
                    cmbShowLen.Visible = true;
                    cmbStartPoint.SelectedIndex = 0;
                    cmbShowLen.SelectedIndex = 6;
                    cTRAN.Text = "EPC[GBK]";
                    break;
                default:
                    cTRAN.Width = 0;
                    cmbStartPoint.Visible = false;
                    cmbShowLen.Visible = false;
                    break;
            }

            // Choosing NON hides the column but leaves existing items as they are; the other types
            // clear and rebuild them.
            if (cTRAN.Width != 0)
            {
                listViewEPC.Items.Clear();
                curInventoryTags = 0;
                TagsTableUpdate(true);
            }

            blnShowFalg = false;
        }

        private void listViewEPC_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
