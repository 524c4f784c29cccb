/*
 * Keeps a DataTable with one row per distinct tag, keyed by EPC plus PC, and shows it one page at
 * a time in dgvShow, with tag counts in the bottom labels. TagsTableInsert is the entry point for
 * each read: it adds or updates a row, then calls TagsTableUpdate, which adds or refreshes only
 * the grid rows on the current page. The curInventoryTags field links the two. Resetting it to 0
 * makes the next update refill the page, which is how the page buttons and combo boxes force a
 * redraw. The isShowFlag and blnShowFalg fields make combo handlers ignore events raised while the
 * control changes its own selections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Timers;
using SOLRINIX.TagCapturer;


namespace SOLRINIX.Device.Reader
{
    public partial class TagsGridView : UserControl
    {
        public delegate void SelectItemEventHandler(object sender, SelectItemEventArgs e);
        /// <summary>
        /// Raised with the grid row, column, mouse location and cell text; the row index counts
        /// within the current page, not within Table.
        /// </summary>
        public event SelectItemEventHandler SelectItemClick;
        public event SelectItemEventHandler SelectItemDoubleClick;

        /// <summary>
        /// Counts every read passed to TagsTableInsert, repeats included, so it is at least
        /// InventoryTags.
        /// </summary>
        public int AllTags { get; protected set; } = 0;       


        /// <summary>
        /// Table row count as of the last grid update. TagsTableUpdate only adds grid rows when
        /// this differs from InventoryTags, so setting it to 0 forces a refill.
        /// </summary>
        int curInventoryTags = 0;
        /// <summary>
        /// Limit on distinct rows; once InventoryTags reaches it, new tags are dropped but still
        /// counted in AllTags.
        /// </summary>
        public int StopTags { get; set; } = 200;
        /// <summary>
        /// Highest antenna number seen since the last Clear; it sets how many per-antenna counts
        /// GetAntString joins.
        /// </summary>
        public int MaxAntNum { get; protected set; } = 0;
        /// <summary>
        /// Antenna of the most recent read, after clamping to 16.
        /// </summary>
        public int CurAnt { get; protected set; } = 0;


        /// <summary>
        /// Rows per page; Clear and cmbPageNum_SelectedIndexChanged reload it from the page-size
        /// combo text.
        /// </summary>
        public int pageSize { get; protected set; } = 15;
        public int ncurrent { get; protected set; } = 0;
        /// <summary>
        /// Zero-based page index; grid row i on this page shows Table row pageCurrent * pageSize +
        /// i.
        /// </summary>
        public int pageCurrent { get; protected set; } = 0;
	
        /// <summary>
        /// Set while showPageButton runs; the page-size and page-button handlers return at once
        /// while it is true.
        /// </summary>
        private bool isShowFlag = false;
        /// <summary>
        /// Set while cmbShowType_SelectedIndexChanged sets the offset and length combos itself, so
        /// their handlers skip redrawing and the type handler redraws once at the end.
        /// </summary>
        private bool blnShowFalg = false;
		
		
        /// <summary>
        /// Read only by GetLanguageString; any value other than 1 gives English.
        /// </summary>
        private int mLanguage = 0;//0---en,1---cn

        /// <summary>
        /// Column positions matter: antenna counts are read and written by index (10 + antenna), so
        /// columns must keep this order.
        /// </summary>
        public DataTable Table = new DataTable();

        public TagsGridView()
        {
            InitializeComponent();
            InitDataTable();
            // Each assignment raises the matching SelectedIndexChanged handler. Index 3 is "20",
            // so pageSize becomes 20 here. Index 0 on cmbShowType hides the transformed column and
            // both extra combos.
            cmbPageNum.SelectedIndex = 3;
            cmbStartPoint.SelectedIndex = 9;
            cmbShowLen.SelectedIndex = 1;
            cmbShowType.SelectedIndex = 0;
        }
        private string GetLanguageString(string en, string cn)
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
        /// Relabels the buttons and rebuilds the three display combos in the chosen language,
        /// putting back each combo's previous selection index.
        /// </summary>
        public void ChangeLanguage(int language)
        {
            mLanguage = language;

            // Any exception during relabeling is swallowed, leaving the controls as far as they
            // got.
            int idx = 0; 
            try
            {
                btnPreviousPage.Text = GetLanguageString("Previous Page", "上一页");
                btnNextPage.Text = GetLanguageString("Next Page", "下一页");
                lblPageNumStart.Text = GetLanguageString("Page Size:", "每页数量:");


                idx = cmbShowType.SelectedIndex;
                cmbShowType.Items.Clear();
                cmbShowType.Items.Add("NON");//0
                cmbShowType.Items.Add(GetLanguageString("SHORT TAG", "短号"));
                cmbShowType.Items.Add("ASCII(UTF8)");
                cmbShowType.Items.Add("ASCII(GBK)");
                cmbShowType.Items.Add("UPC-A");
                cmbShowType.SelectedIndex = idx;

                idx = cmbStartPoint.SelectedIndex;
                cmbStartPoint.Items.Clear();
                for (int i = 0; i < 10; i++)
                {
                    cmbStartPoint.Items.Add(GetLanguageString("Byte offset[2+", "偏移值[2+") + i.ToString() + "]");
                }
                cmbStartPoint.SelectedIndex = idx;

                idx = cmbShowLen.SelectedIndex;
                cmbShowLen.Items.Clear();
                // Eleven entries for 2 to 12 bytes, so entry index + 2 is the byte count
                // GetShortCard uses. Index 6 is 8 bytes and index 10 is 12 bytes.
                for (int i = 2; i <= 12; i++)
                {
                    cmbShowLen.Items.Add(GetLanguageString("Show  ", "显示 ") + i.ToString() + GetLanguageString(" Bytes", " 字节"));
                }
                cmbShowLen.SelectedIndex = idx;
            }

            catch
            {
            }
        }

        /// <summary>
        /// Number of distinct tags, the same value as nMax.
        /// </summary>
        public int InventoryTags
        {
            get { return Table.Rows.Count; }
        }
        /// <summary>
        /// Joins the per-antenna counts from ANT01 up to antenna MaxAntNum, each padded to width 4.
        /// With MaxAntNum 2 and counts 3 and 1 this gives "   3 /    1". With no antenna seen, the
        /// ANT00 count is returned.
        /// </summary>
        private string GetAntString(DataRow curRow)
        {
            string strAntString = curRow["ANT00"].ToString();
            if (MaxAntNum > 0)
            {
                strAntString = curRow[11].ToString().PadLeft(4, ' ');
                for (int i = 1; i < MaxAntNum; i++)
                {
                    strAntString += " / " + curRow[11 + i].ToString().PadLeft(4, ' ');
                }
            }
            return strAntString;
        }
        /// <summary>
        /// Replaces Table with a new empty table. Columns 1 and 2 (ADDRESS, LENGTH) are stored for
        /// GetTagInfo but have no grid column.
        /// </summary>
        private void InitDataTable()
        {
            if (Table != null)
            {
                Table.Rows.Clear();
                Table.Dispose();
            }
            Table = new DataTable();

            Table.Columns.Add("NO.",            typeof(string));            //0
            Table.Columns.Add("ADDRESS",        typeof(string));            //1
            Table.Columns.Add("LENGTH",         typeof(string));            //2
            Table.Columns.Add("PC",             typeof(string));            //3
            Table.Columns.Add("EPC",            typeof(string));            //4
            Table.Columns.Add("CRC",            typeof(string));            //5
            Table.Columns.Add("DATA",           typeof(string));            //6
            Table.Columns.Add("COUNT",          typeof(string));            //7


            Table.Columns.Add("ANTSTRING",      typeof(string));            //8
            Table.Columns.Add("RSSI",           typeof(string));            //9

            // ANT00 to ANT16 are 17 per-read count columns at positions 10 to 26, one per antenna
            // number 0 to 16.
            Table.Columns.Add("ANT00",          typeof(string));            //10
            Table.Columns.Add("ANT01",          typeof(string));
            Table.Columns.Add("ANT02",          typeof(string));
            Table.Columns.Add("ANT03",          typeof(string));
            Table.Columns.Add("ANT04",          typeof(string));
            Table.Columns.Add("ANT05",          typeof(string));
            Table.Columns.Add("ANT06",          typeof(string));
            Table.Columns.Add("ANT07",          typeof(string));
            Table.Columns.Add("ANT08",          typeof(string));
            Table.Columns.Add("ANT09",          typeof(string));
            Table.Columns.Add("ANT10",          typeof(string));
            Table.Columns.Add("ANT11",          typeof(string));
            Table.Columns.Add("ANT12",          typeof(string));
            Table.Columns.Add("ANT13",          typeof(string));//13            
            Table.Columns.Add("ANT14",          typeof(string));//14
            Table.Columns.Add("ANT15",          typeof(string));//15 
            Table.Columns.Add("ANT16",          typeof(string));
        }

        /// <summary>
        /// Lets the user choose a text file, writes one "EPC,DATA" line per table row, then clears
        /// all tags. Returns false on cancel or on a write error, when the data is kept.
        /// </summary>
        public bool ExportTxt()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "数据文件（*.txt）| *.txt";
            saveFileDialog.FileName = "EPCList";
            saveFileDialog.DefaultExt = "txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string localFilePath = saveFileDialog.FileName.ToString();

                StreamWriter r = new StreamWriter(localFilePath, false);
                try
                {
                    foreach (DataRow drCurrent in Table.Rows)
                    {
                        string strTag = drCurrent["EPC"].ToString() + "," + drCurrent["DATA"].ToString();
                        r.WriteLine(strTag);
                        r.Flush();
                    }

                }
                catch
                {
                    try { r.Close(); } catch { }
                    return false;
                }
                r.Close();
                // A successful export also resets the table, counters and grid.
                Clear();

                MessageBox.Show("Save OK!");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets counters, labels, table, grid, antenna header and paging, and hides the DATA and
        /// CRC columns again. pageSize is read back from the page-size combo.
        /// </summary>
        public void Clear()
        {
            AllTags = 0;
            curInventoryTags = 0;
            lblAllTagsValue.Text = AllTags.ToString();
            lblInventoryTagsValue.Text = curInventoryTags.ToString();

            MaxAntNum = 0;
            Table.Rows.Clear();
            dgvShow.Rows.Clear();

            // Hidden until a tag brings a value (see ShowItems).
            cDATA.Visible = false;

            cCRC.Visible = false;
          
            // MaxAntNum is 0 here, so the header becomes "ANT"; the column's visibility is left as
            // it was.
            AutoSetAntHeadText(MaxAntNum);

            pageSize = Convert.ToInt32(cmbPageNum.Text);
            pageCurrent = 0;
            ncurrent = 0;
            showPageButton();
        }

        //当有新增时返回true
        public bool TagsTableInsert(TagInfo tag)
        {
            // Looks up rows by EPC and PC. The lookup runs before AllTags and the antenna state
            // change, and before any insert. Returns true only when a new row was added.
            DataRow[] rows = Table.Select(string.Format("EPC = '{0}' and PC = '{1}'", tag.EPCString, tag.PCString));
            // Every read is counted, whether it is new, a repeat or dropped by StopTags.
            AllTags++;
            lblAllTagsValue.Text = AllTags.ToString();
            // Clamped to 16 because ANT16 is the last antenna column; index 10 + 16 is column 26.
            tag.Antenna = Math.Min(tag.Antenna, 16);
            CurAnt = tag.Antenna;
            if (tag.Antenna > MaxAntNum)
            {
                AutoSetAntHeadText(tag.Antenna);
                MaxAntNum = tag.Antenna;
            }
            ShowItems(tag);//实时显示数据域及CRC，防止成功数据域不写入列表窗口反而占据宽度。
            if (rows.Length == 0)
            {
                // At the cap the read changes no row and the grid is not updated.
                if (InventoryTags >= StopTags)
                {
                    return false;

                }
                else
                {
                    int col = 0;
                    DataRow curRow = Table.NewRow();

                    // NO. is 1-based and follows insertion order, so it stays equal to the row's
                    // table index + 1.
                    curRow[col++] = InventoryTags + 1;
                    curRow[col++] = tag.Address;
                    curRow[col++] = tag.Length;
                    curRow[col++] = tag.PCString;
                    curRow[col++] = tag.EPCString;
                    curRow[col++] = tag.CRCString;
                    curRow[col++] = tag.DataString;
                    curRow[col++] = "1";

                    curRow[col++] = "1";
                    curRow[col++] = tag.RssiString;

                    // Writes "0" to all 17 antenna columns (positions 10 to 26). The ANTSTRING
                    // value "1" just above is then replaced by GetAntString.
                    for (int i = 0; i <= 16; i++)
                        curRow[col++] = "0";

                    curRow[10 + tag.Antenna] = "1";
                    curRow["ANTSTRING"] = GetAntString(curRow);

                    Table.Rows.Add(curRow);
                    Table.AcceptChanges();
                    TagsTableUpdate(true);
                    // Set only after TagsTableUpdate, so that call still sees a count mismatch and
                    // adds the new grid row.
                    curInventoryTags = InventoryTags;
                    lblInventoryTagsValue.Text = InventoryTags.ToString();
                    return true;
                }
            }
            else
            {
                foreach (DataRow dr in rows)
                {
                    dr.BeginEdit();

                    dr["ADDRESS"] = tag.Address;

                    // CRC, DATA and RSSI are only overwritten by strings longer than one
                    // character, so a one-character value such as "/" keeps the stored value.
                    if (tag.CRCString.Length > 1)
                    {
                        dr["CRC"] = tag.CRCString;
                    }
                    if (tag.DataString.Length > 1)
                    {
                        dr["DATA"] = tag.DataString;
                    }

                    // COUNT is kept as a string and parsed on each increment.
                    dr["COUNT"] = (Convert.ToInt32(dr["COUNT"]) + 1).ToString();

                    if (tag.RssiString.Length > 1)
                    {
                        dr["RSSI"] = tag.RssiString;
                    }
                    dr[10 + tag.Antenna] = (Convert.ToInt32(dr[10 + tag.Antenna]) + 1).ToString();
                    dr["ANTSTRING"] = GetAntString(dr);

                    dr.EndEdit();
                }
                Table.AcceptChanges();
                TagsTableUpdate(true);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds a TagInfo from Table row index; for a clicked grid row, pass pageCurrent *
        /// pageSize + row. Each hex string gives length / 2 bytes.
        /// </summary>
        public TagInfo GetTagInfo(int index)//获取某一行的标签信息
        {
            TagInfo tag = new TagInfo();
            tag.Address = Convert.ToInt32(Table.Rows[index]["ADDRESS"]);
            tag.Length = Convert.ToInt32(Table.Rows[index]["LENGTH"]);
            string datastring = Table.Rows[index]["PC"].ToString();
            tag.SetPCData(TagInfo.HexStringToByteArray(datastring), 0, datastring.Length / 2);
            datastring = Table.Rows[index]["EPC"].ToString();
            tag.SetEPCBytes(TagInfo.HexStringToByteArray(datastring), 0, datastring.Length / 2);
            datastring = Table.Rows[index]["CRC"].ToString();
            tag.SetCRCBytes(TagInfo.HexStringToByteArray(datastring), 0, datastring.Length / 2);
            datastring = Table.Rows[index]["DATA"].ToString();
            tag.SetDataBytes(TagInfo.HexStringToByteArray(datastring), 0, datastring.Length / 2);
            datastring = Table.Rows[index]["RSSI"].ToString();
            tag.RssiString = Table.Rows[index]["RSSI"].ToString();

            return tag;
        }

        /// <summary>
        /// Shows the DATA and CRC columns the first time a read brings a value other than "/". Only
        /// Clear hides them again.
        /// </summary>
        private void ShowItems(TagInfo tag)
        {
            if (tag.DataString != "/")
            {
                if (!cDATA.Visible)
                    cDATA.Visible = true;
            }
             if (tag.CRCString != "/")
            {
                if (!cCRC.Visible)
                    cCRC.Visible = true;

            }
        }
		
        /// <summary>
        /// Builds the antenna column header; maxAnt 3 gives "ANT1/ANT2/ANT3" and makes the column
        /// visible.
        /// </summary>
        public void AutoSetAntHeadText(int maxAnt)
        {
            if (maxAnt > 0)
            {
                cANT.HeaderText = "ANT1";
                for (int i = 1; i < maxAnt; i++)
                    cANT.HeaderText += "/ANT" + (i + 1).ToString();
                if (!cANT.Visible)
                    cANT.Visible = true;
            }
            else
            {
                cANT.HeaderText = "ANT";
            }
        }
        /// <summary>
        /// Reads len bytes from byte offset index of a hex string. Type 0 returns that hex, type 1
        /// returns decimal and type 2 returns the WG form; any other type gives "err".
        /// </summary>
        public string GetShortCard(string datastring, int index, int len, int type)
        {
            byte[] strByte = TagInfo.HexStringToByteArray(datastring);
            // Bounds check in bytes. A 24-character string is 12 bytes: index 9 with len 3 passes,
            // len 4 returns "error param".
            if (index + len > datastring.Length / 2)
                return "error param";
            switch (type)
            {
                case 0://HEX
                    {
                        return datastring.Substring(index * 2, len * 2);
                    }
                case 1://DEC
                    {
                        ulong fnvalue = TagInfo.HexStringToDecLong(datastring, index, len);
                        return fnvalue.ToString();
                    }
                case 2://WG
                    {
                        ulong fnvalue = TagInfo.HexStringToWGLong(datastring, index, len);
                        string stringWg = fnvalue.ToString();
                        if (len == 3)
                        {
                            // WG value split at 100000. For 3 bytes, 12345678 becomes "123,45678";
                            // 4 bytes use a five-digit first part; other lengths give "err".
                            return (fnvalue / 100000).ToString("000") + "," + (fnvalue % 100000).ToString("00000");
                        }
                        else if (len == 4)
                        {
                            return (fnvalue / 100000).ToString("00000") + "," + (fnvalue % 100000).ToString("00000");
                        }
                        else
                        {
                            return "err";
                        }
                    }
            }
            return "err";
        }
        /// <summary>
        /// Returns hex, decimal and WG forms together as "[hex]  [dec]  [wg]", the same format the
        /// short-tag display mode uses.
        /// </summary>
        public string GetShortCard(string datastring, int index, int len)
        {
            byte[] strByte = TagInfo.HexStringToByteArray(datastring);

            if (index + len > datastring.Length / 2)
                return "error param";
            string stringHex = datastring.Substring(index * 2, len * 2);
            ulong fnvalue = TagInfo.HexStringToDecLong(datastring, index, len);
            ulong fnvalue2 = TagInfo.HexStringToWGLong(datastring, index, len);
            string stringLongHex = TagInfo.DecLongToHexString(fnvalue, len);
            string stringDec = fnvalue.ToString();
            string stringWg = fnvalue2.ToString();
            if (len == 3)
            {
                // Padded to 8 digits, the width of the largest 3-byte value (16777215); 4 bytes
                // pad to 10 digits (4294967295).
                stringDec = fnvalue.ToString("00000000");
                stringWg = (fnvalue2 / 100000).ToString("000") + "," + (fnvalue2 % 100000).ToString("00000");
            }
            else if (len == 4)
            {
                stringDec = fnvalue.ToString("0000000000");
                stringWg = (fnvalue2 / 100000).ToString("00000") + "," + (fnvalue2 % 100000).ToString("00000");
            }
            else
            {
                stringWg = "err"; ;
            }
            return "[" + stringHex + "]  [" + stringDec + "]  [" + stringWg + "]";
        }
        /// <summary>
        /// Formats EPC+DATA hex for the transformed column using the combos. The offset is
        /// cmbStartPoint's index, or 0 if none is selected, and the byte count is cmbShowLen's
        /// index + 2. Display type 0 or no selection gives "".
        /// </summary>
        private string GetShortCard(string datastring)
        {
            string ret = "";
            int index = cmbStartPoint.SelectedIndex < 0 ? 0 : cmbStartPoint.SelectedIndex;
            int len = cmbShowLen.SelectedIndex + 2;
            if (index + len > datastring.Length / 2)
                return "error param";
            byte[] strByte = TagInfo.HexStringToByteArray(datastring);
            switch (cmbShowType.SelectedIndex)
            {
                case 1:
                    {

                        string stringHex = datastring.Substring(index * 2, len * 2);
                        ulong fnvalue = TagInfo.HexStringToDecLong(datastring, index, len);
                        ulong fnvalue2 = TagInfo.HexStringToWGLong(datastring, index, len);
                        string stringLongHex = TagInfo.DecLongToHexString(fnvalue, len);
                        string stringDec = fnvalue.ToString();
                        string stringWg = fnvalue2.ToString();
                        if (len == 3)
                        {
                            stringDec = fnvalue.ToString("00000000");
                            stringWg = (fnvalue2 / 100000).ToString("000") + "," + (fnvalue2 % 100000).ToString("00000");
                        }
                        else if (len == 4)
                        {
                            stringDec = fnvalue.ToString("0000000000");
                            stringWg = (fnvalue2 / 100000).ToString("00000") + "," + (fnvalue2 % 100000).ToString("00000");
                        }
                        else
                        {
                            stringWg = "err"; ;
                        }
                        ret = "[" + stringHex + "]  [" + stringDec + "]  [" + stringWg + "]";
                        break;
                    }
                case 2://UTF8
                    {
                        ret = TagInfo.ByteArrayToUTF8String(strByte, index, len);
                        break;
                    }
                case 3://GBK
                    {
                        ret = TagInfo.ByteArrayToChnString(strByte, index, len);
                        break;
                    }
                case 4:
                    {
                        // UPC-A converts the whole string; offset and length only take part in the
                        // bounds check above.
                        ret = EPCConverter.ConvertEpcToUpc(datastring);
                        break;
                    }
            }

            return ret;

        }
        /// <summary>
        /// //输出的数据表数据
        /// </summary>
        /// <param name="flag">取新数据</param>
        private void TagsTableUpdate(bool flag)
        {
            // The update can be requested off the UI thread, so it is re-run there through Invoke
            // before touching dgvShow.
            if (this.InvokeRequired)
            {
                TagsTableUpdateUnsafe d = new TagsTableUpdateUnsafe(TagsTableUpdate);
                this.Invoke(d, new Object[] { flag });
            }
            else
            {
                // Local index of the first Table row on the current page; the ncurrent property is
                // not used here.
                int ncurrent = pageCurrent * pageSize;
                // Rows on this page: a full page unless it is the last one. With 37 rows and
                // pageSize 15, page 1 holds 15 and page 2 holds 37 % 15 = 7.
                int ownCount = nMax >= (pageCurrent + 1) * pageSize ? pageSize : nMax % pageSize;//每页的记录数 
                // The grid is rebuilt from empty when it has more rows than the page needs or its
                // first NO. is not this page's first number, for example after a page change.
                if (dgvShow.Rows.Count == 0 || (dgvShow.Rows.Count > ownCount || Convert.ToInt32(dgvShow.Rows[0].Cells[0].Value) != pageCurrent * pageSize + 1))
                {
                    dgvShow.Rows.Clear();
                }
                // Append mode: fills grid rows from the current count up to ownCount. After a
                // clear, curInventoryTags must differ from InventoryTags for this branch to run,
                // which is why callers set it to 0.
                if (dgvShow.Rows.Count < ownCount && curInventoryTags != InventoryTags)//不相等了
                {
                    for (int i = dgvShow.Rows.Count; i < ownCount; i++)
                    {
                        DataRow curRow = Table.Rows[ncurrent + i];
                        int newRowId = dgvShow.Rows.Add();
                        DataGridViewRow newRow = dgvShow.Rows[newRowId];
                        newRow.Cells["cNumber"].Value = curRow["NO."].ToString();
                        newRow.Cells["cPC"].Value = curRow["PC"].ToString();
                        if (cmbShowType.SelectedIndex > 0)
                        {
                            // The transformed column is filled only when a display type is
                            // selected; its input is the EPC hex followed by the DATA hex.
                            newRow.Cells["cTRAN"].Value = GetShortCard(curRow["EPC"].ToString() + curRow["DATA"].ToString());
                        }
                        newRow.Cells["cEPC"].Value = curRow["EPC"].ToString();
                        newRow.Cells["cCRC"].Value = curRow["CRC"].ToString();
                        newRow.Cells["cDATA"].Value = curRow["DATA"].ToString();
                        newRow.Cells["cCNT"].Value = curRow["COUNT"].ToString();
                        newRow.Cells["cANT"].Value = curRow["ANTSTRING"].ToString();
                        newRow.Cells["cRSSI"].Value = curRow["RSSI"].ToString();
                    }
                }
                else
                {
                    // Refresh mode: a grid row is rewritten only when its COUNT differs from the
                    // table; NO., PC, EPC and CRC are left alone.
                    bool br = false;
                    for (int i = 0; i < ownCount; i++)
                    {
                        br = false;
                        DataRow curRow = Table.Rows[ncurrent + i];
                        DataGridViewRow updRow = dgvShow.Rows[i];
                        //判断该行的信息是否有所修改
                        br = Convert.ToInt32(updRow.Cells["cCNT"].Value.ToString()) != Convert.ToInt32(curRow["COUNT"].ToString());
                        if (br)
                        {
                            updRow.Cells["cDATA"].Value = curRow["DATA"].ToString();
                            updRow.Cells["cCNT"].Value = curRow["COUNT"].ToString();
                            updRow.Cells["cANT"].Value = curRow["ANTSTRING"].ToString();
                            updRow.Cells["cRSSI"].Value = curRow["RSSI"].ToString();
                        }
                    }
                }
                showPageButton();
            }
        }
        public int nMax
        {
            get { return Table.Rows.Count; }
        }
        /// <summary>
        /// Ceiling division with at least 1 page: 37 rows at 15 per page is 37 / 15 = 2 plus 1 for
        /// the remainder, so 3 pages; 0 rows gives 1.
        /// </summary>
        public int pageCount
        {
            get { return nMax < pageSize ? 1 : nMax / pageSize + (nMax % pageSize > 0 ? 1 : 0); }
        }
        /// <summary>
        /// Disables the whole page bar when there is one page or none. Otherwise Previous is
        /// disabled on the first page and Next on the last, and the label shows "current/total".
        /// </summary>
        private void showPageButton()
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
        #region 其它

        #region 数据表的事件
        /// <summary>
        /// A new page size returns to the first page and forces a full refill.
        /// </summary>
        private void cmbPageNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isShowFlag)
                return;
            pageSize = Convert.ToInt32(cmbPageNum.Text);
            pageCurrent = 0;
            ncurrent = 0;
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        /// <summary>
        /// Stays on page 0 at the start; still forces a refill of the current page.
        /// </summary>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (isShowFlag)
                return;
            if (pageCurrent > 0)
                pageCurrent--;
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }
        /// <summary>
        /// Stops at the last page; still forces a refill.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if (isShowFlag)
                return;
            if (pageCurrent < pageCount - 1)
                pageCurrent++;
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }
        /// <summary>
        /// Clears the grid so every visible row is rebuilt with the new byte count in the
        /// transformed column.
        /// </summary>
        private void cmbShowLen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnShowFalg)
                return;
            dgvShow.Rows.Clear();
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        private void cmbStartPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnShowFalg)
                return;
            dgvShow.Rows.Clear();
            curInventoryTags = 0;
            TagsTableUpdate(true);
        }

        /// <summary>
        /// Shows or hides the transformed column and its combos, and sets a default offset and
        /// length for each type. With the redraw guard set, the offset and length handlers skip,
        /// then one refill runs. Type 0 only hides the column, with no refill.
        /// </summary>
        private void cmbShowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            blnShowFalg = true;
			int idx = cmbShowType.SelectedIndex;
            switch (idx)
            {

                case 1:
                    {
                        cTRAN.Visible = true;
                        cmbStartPoint.Visible = true;
                        cmbShowLen.Visible = true;
                        // Short tag defaults to offset 9 and 3 bytes (index 1 + 2).
                        cmbStartPoint.SelectedIndex = 9;
                        cmbShowLen.SelectedIndex = 1;
                        cTRAN.HeaderText = "EPC[HEX/DEC/WG]";

                        break;
                    }
                case 2:
                    {
                        cTRAN.Visible = true;
                        cmbStartPoint.Visible = true;
                        cmbShowLen.Visible = true;
                        cmbStartPoint.SelectedIndex = 0;
                        // UTF8 and GBK default to offset 0 and 8 bytes (index 6 + 2).
                        cmbShowLen.SelectedIndex = 6;
                        cTRAN.HeaderText = "EPC[UTF8]";

                        break;
                    }
                case 3:
                    {
                        cTRAN.Visible = true;
                        cmbStartPoint.Visible = true;
                        cmbShowLen.Visible = true;
                        cmbStartPoint.SelectedIndex = 0;
                        cmbShowLen.SelectedIndex = 6;
                        cTRAN.HeaderText = "EPC[GBK]";

                        break;
                    }
                case 4:
                    {
                        cTRAN.Visible = true;
                        cmbStartPoint.Visible = true;
                        cmbShowLen.Visible = true;
                        cmbStartPoint.SelectedIndex = 0;
                        // UPC-A defaults to offset 0 and 12 bytes (index 10 + 2).
                        cmbShowLen.SelectedIndex = 10;
                        cTRAN.HeaderText = "UPC-A";

                        break;
                    }
                default:
                    {
                        cTRAN.Visible = false;
                        cmbStartPoint.Visible = false;
                        cmbShowLen.Visible = false;
                        break;
                    }
            }
            if (cTRAN.Visible)
            {
                dgvShow.Rows.Clear();
                curInventoryTags = 0;
                TagsTableUpdate(true); 
            }
            blnShowFalg = false;
			
        }
        #endregion
        #endregion
		
		/// <summary>
		/// Row index -1 is the header row: the current cell is cleared and no event is raised.
		/// Otherwise the row is selected, and for a cell click SelectItemClick is raised with the
		/// cell text.
		/// </summary>
		private void dgvShow_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                dgvShow.CurrentCell = null;
                return;
            }
            dgvShow.Rows[e.RowIndex].Selected = true;
            if (e.ColumnIndex < 0)
                return;

            SelectItemEventArgs eve = new SelectItemEventArgs(e.RowIndex, e.ColumnIndex, e.Location, dgvShow.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            // Raise the event
            SelectItemClick?.Invoke(this, eve);
        }
        /// <summary>
        /// Same checks as the single click, but raises SelectItemDoubleClick.
        /// </summary>
        private void dgvShow_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                dgvShow.CurrentCell = null;
                return;
            }
            dgvShow.Rows[e.RowIndex].Selected = true;
            if (e.ColumnIndex < 0)
                return;
            SelectItemEventArgs eve = new SelectItemEventArgs(e.RowIndex, e.ColumnIndex, e.Location, dgvShow.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());

            // Raise the event
            SelectItemDoubleClick?.Invoke(this, eve);
        }
		
        /// <summary>
        /// Event data built from a grid cell mouse event; Message holds the clicked cell's value as
        /// text.
        /// </summary>
        public sealed class SelectItemEventArgs : EventArgs
        {
            private int selectedRow;
            private int selectedColumn;
            private Point location;
            private string message;

            public int Row
            {
                get { return selectedRow; }
                set { selectedRow = value; }
            }

            public int Column
            {
                get { return selectedColumn; }
                set { selectedColumn = value; }
            }

            public Point Location
            {
                get { return location; }
                set { location = value; }
            }

            public string Message
            {
                get { return message; }
                set { message = value; }
            }

            public SelectItemEventArgs(int row, int column, Point location, String msg)
            {
                selectedRow = row;
                selectedColumn = column;
                this.location = location;
                message = msg;
            }
        }
    }
}
