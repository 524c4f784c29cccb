/*
 * Keeps one row per distinct tag in a DataTable and counts how often, and on which antenna, each
 * tag is reported. Every insert overload looks for a matching row with DataTable.Select. If none
 * exists it adds a row with count 1; otherwise it increments the count and the column for that
 * antenna. It then rebuilds the row's antenna summary text. MaxAntNum grows to the highest antenna
 * seen and decides how many counters that summary shows. Counts are kept as strings and parsed
 * back with Convert.ToInt32 on each increment.
 */
using System;
using System.Data;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// Calls that the tag views hand to Invoke when a TagsTable change arrives off the UI thread.
    /// </summary>
    public delegate void TagsTableUpdateUnsafe(bool flag);
    public delegate void TagsTableInsertTagUnsafe(TagInfo tag);
    public delegate void TagsTableShowUnsafe(bool flag);

    public class TagsTable: ICloneable
    {
        public DataTable Table { get; } = new DataTable();
        /// <summary>
        /// Counts every TagInfo insert, including repeats of a known tag; the string overloads do
        /// not change it.
        /// </summary>
        public int AllTags { get; set; } = 0;
        public int MaxAntNum { get; protected set; } = 0;

        public TagsTable()
        {
            if (Table != null)
            {
                Table.Rows.Clear();
                Table.Dispose();
            }
            // The initializer's table is cleared, disposed and replaced by one with 26 string
            // columns: eight tag fields, ANT00 to ANT16 at indexes 8 to 24, and ANTSTRING at 25.
            // The insert methods address the columns by these indexes.
            Table = new System.Data.DataTable();
            Table.Columns.Add("ADDRESS", typeof(string));//标签数据字地址
            Table.Columns.Add("LENGTH", typeof(string));//标签总长度
            Table.Columns.Add("PC", typeof(string));// 紧随EPC数据之后，有PC指定EPC数据长度
            Table.Columns.Add("EPC", typeof(string));//有时可能没有EPC数据
            Table.Columns.Add("CRC", typeof(string));
            Table.Columns.Add("DATA", typeof(string));
            Table.Columns.Add("COUNT", typeof(string));//次数
            Table.Columns.Add("RSSI", typeof(string));//射频强度，越大越强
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
            Table.Columns.Add("ANTSTRING", typeof(string));
        }
        public int InventoryTags => this.Table.Rows.Count;
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted Select filter literal; O'B
        /// becomes O''B. A null value stays null and formats as empty text.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// With MaxAntNum 0, only the ANT00 count is shown. Otherwise, ANT01 through the column for
        /// MaxAntNum are each padded to four characters and joined by " / ". For example, counts 5,
        /// 0, 2 with MaxAntNum 3 give "   5 /    0 /    2". Only the row being written is rebuilt,
        /// so other rows keep strings built with an older, smaller MaxAntNum.
        /// </summary>
        private string GetAntString(System.Data.DataRow curRow)
        {
            string antstr = curRow["ANT00"].ToString();
            if (MaxAntNum > 0)
            {
                antstr = curRow[9].ToString().PadLeft(4, ' ');
                for (int i = 1; i < this.MaxAntNum; i++)
                {
                    antstr += " / " + curRow[9 + i].ToString().PadLeft(4, ' ');
                }
            }
            return antstr;
        }
        /// <summary>
        /// MaxAntNum is not reset, so summaries after a clear still span the highest antenna seen
        /// before it.
        /// </summary>
        public void Clear()
        {
            AllTags = 0;
            this.Table.Rows.Clear();
        }
        public bool TagsTableInsert(TagInfo tag)
        {
            // A tag matches only when both its EPC and its PC text are equal to a row's.
            DataRow[] rows = Table.Select(string.Format("EPC = '{0}' and PC = '{1}'", EscapeFilterValue(tag.EPCString), EscapeFilterValue(tag.PCString)));

            AllTags++;
            // Antenna values above 16 are capped and written back into the caller's TagInfo, so
            // the column index 8 + Antenna stays at most 24.
            tag.Antenna = Math.Min(tag.Antenna, 16);

            if (tag.Antenna > this.MaxAntNum) this.MaxAntNum = tag.Antenna;

            if (rows.Length == 0)
            {
                DataRow row = this.Table.NewRow();
                row[0] = tag.Address;
                row[1] = tag.Length;
                row[2] = tag.PCString;
                row[3] = tag.EPCString;
                row[4] = tag.CRCString;
                row[5] = tag.DataString;
                row[6] = "1";
                row[7] = tag.RssiString;
                for (int i = 0; i <= 16; i++)
                    row[8 + i] = "0";
                row[8 + tag.Antenna] = "1";
                row[25] = this.GetAntString(row);

                this.Table.Rows.Add(row);
                this.Table.AcceptChanges();
                return true;
            }
            else
            {
                // PC, EPC and LENGTH of a matched row are kept, while address, CRC, data and RSSI
                // are overwritten with the latest read.
                foreach (System.Data.DataRow row in rows)
                {
                    row.BeginEdit();
                    row[0] = tag.Address;
                    row[4] = tag.CRCString;
                    row[5] = tag.DataString;
                    row[6] = (Convert.ToInt32(row[6]) + 1).ToString();
                    row[7] = tag.RssiString;
                    row[8 + tag.Antenna] = (Convert.ToInt32(row[8 + tag.Antenna]) + 1).ToString();

                    row[25] = this.GetAntString(row);
                    row.EndEdit();
                }
                Table.AcceptChanges();
                return false;
            }

        }
        public bool TagsTableInsert(string pc, string epc, string ant, string rssi)
        {
            return this.TagsTableInsert(pc, epc, "/", "/", ant, rssi);
        }

        public bool TagsTableInsert(string pc, string epc, string crc, string ant, string rssi)
        {
            return this.TagsTableInsert(pc, epc, crc, "/", ant, rssi);
        }
        /// <summary>
        /// Matches on EPC alone, ignores PC, and leaves AllTags unchanged. The ant argument must be
        /// numeric text, or Convert.ToInt32 throws, and there is no catch here.
        /// </summary>
        public bool TagsTableInsert(string pc, string epc, string crc, string data, string ant, string rssi)
        {
            System.Data.DataRow[] rows = this.Table.Select(string.Format("EPC = '{0}'", EscapeFilterValue(epc)));
            int _ant = Math.Min(Convert.ToInt32(ant), 16);
            MaxAntNum = Math.Max(_ant, MaxAntNum);
            if (rows.Length == 0)
            {
                System.Data.DataRow newRow = this.Table.NewRow();
                // Address is fixed at 65535, and LENGTH is half the EPC text length, so 24 hex
                // characters give 12.
                newRow[0] = "65535";
                newRow[1] = epc.Length / 2;
                newRow[2] = pc;
                newRow[3] = epc;
                newRow[4] = crc;
                newRow[5] = data;
                newRow[6] = "1";
                newRow[7] = rssi;
                for (int i = 0; i <= 16; i++)
                    newRow[8 + i] = "0";

                // This write uses the capped _ant value.
                newRow[8 + _ant] = "1";
                newRow[25] = this.GetAntString(newRow);

                this.Table.Rows.Add(newRow);
                this.Table.AcceptChanges();
                return true;
            }
            else
            {
                // Only the count, RSSI, the antenna counter and ANTSTRING change on a matched row.
                foreach (System.Data.DataRow row in rows)
                {
                    row.BeginEdit();
                    row[6] = (Convert.ToInt32(row[6]) + 1).ToString();
                    row[7] = rssi;
                    row[8 + _ant] = (Convert.ToInt32(row[8 + _ant]) + 1).ToString();
                    row[25] = this.GetAntString(row);
                    row.EndEdit();
                }
                this.Table.AcceptChanges();
                return false;
            }
        }
        /// <summary>
        /// MemberwiseClone shares the same DataTable, so rows changed through the clone change the
        /// original too; AllTags and MaxAntNum are copied as values.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
