/*
 * Extends a details-view ListView so that chosen cells can be edited in place: cells registered
 * with AddEditableCell get a floating TextBox, and cells registered with AddComboBoxCell get a
 * drop-down list. A mouse press hides both editors and sets a flag. The matching release hit-tests
 * the clicked cell with a native sub-item rectangle query, which stores the target in the shared
 * row and col fields, then looks up the registration and places the right editor over the cell.
 * When the TextBox loses focus or the combo selection changes, the text is written back to that
 * same row and col. Only a TextBox commit raises textBoxLeave.
 */
namespace CustomListView
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    /// <summary>
    /// 可编辑的ListView
    /// </summary>
    public class ucRListViewEx : ListView
    {
        /// <summary>
        /// InitializeComponent must run first because it replaces the TextBox and ComboBox created
        /// by the field initializers. The KeyPress handler below is therefore attached to the
        /// instance that is actually shown.
        /// </summary>
        public ucRListViewEx()
        {
            this.InitializeComponent();
            // Both editors are hidden whenever a column width changes, so an open editor never
            // stays over a cell whose bounds have moved.
            this.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.SumaryListView_ColumnWidthChanging);
            this.textBox.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
        }

        /// <summary>
        /// 如果子项的个数小于子项（单元格）的列数，
        /// 则确定是否需要动态的添加子项（单元格）（True增加）
        /// </summary>
        public bool AddSubItem
        {
            // Write-only. ValidateAndAddSubItems reads it before an editor opens: when true, a row
            // with fewer sub-items than columns gets blank ones appended up to the column count.
            set
            {
                this.addSubItem = value;
            }
        }

        /// <summary>
        /// 定义下载列表在数据项选择之后是否可见
        /// </summary>
        public bool HideComboAfterSelChange
        {
            // Write-only. When true, combo_SelectedIndexChanged hides the drop-down after writing
            // the chosen value; otherwise the drop-down stays open over the cell.
            set
            {
                this.hideComboAfterSelChange = value;
            }
        }
        /// <summary>
        /// 定义可编辑文本框编辑完成之后的事件
        /// </summary>
        public event EventHandler textBoxLeave;
        /// <summary>
        /// 如果子项的个数小于子项（单元格）的列数，
        /// 则确定是否需要动态的添加子项（单元格）（True增加）
        /// </summary>
        private bool addSubItem = false;
        /// <summary>
        /// 定义下载列表在数据项选择之后是否可见
        /// </summary>
        private bool hideComboAfterSelChange = false;
        /// <summary>
        /// 待编辑行
        /// </summary>
        int row = -1;
        /// <summary>
        /// 待编辑列
        /// </summary>
        int col = -1;
        /// <summary>
        /// 可编辑
        /// </summary>
        TextBox textBox = new TextBox();
        /// <summary>
        /// 下载列表
        /// </summary>
        ComboBox combo = new ComboBox();
        /// <summary>
        /// Set in OnMouseDown and cleared in OnMouseUp, so a release only opens an editor after a
        /// press recorded on this control.
        /// </summary>
        private bool mouseDown = false;
        /// <summary>
        /// 用来确认自定义的列是否被选择
        /// </summary>
        private Hashtable customCells = new Hashtable();

        #region Event Handlers
        /// <summary>
        /// The chained assignment sets combo.Visible and then textBox.Visible to false in one
        /// statement.
        /// </summary>
        private void SumaryListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            this.textBox.Visible = this.combo.Visible = false;
        }

        /// <summary>
        /// Enter (carriage return) and Escape (character 27) are handled the same way: both only
        /// hide the box.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == (char)27)
            {
                this.textBox.Hide();
            }
        }
        #endregion

        /// <summary>
        /// 所有用户控件的初始化设置
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox = new TextBox();
            this.textBox.Visible = false;
            this.textBox.BorderStyle = BorderStyle.FixedSingle;
            this.textBox.Leave += new EventHandler(this.textBox_Leave);

            this.combo = new ComboBox();
            this.combo.Visible = false;
            this.combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo.SelectedIndexChanged += new EventHandler(this.combo_SelectedIndexChanged);

            this.Controls.Add(this.textBox);
            this.Controls.Add(this.combo);
        }
        /// <summary>
        /// 得到矩形
        /// </summary>
        /// <param name="clickPoint"></param>
        /// <returns></returns>
        private RECT GetSubItemRect(Point clickPoint)
        {
            // Returns the clicked cell's rectangle and, as a side effect, sets row and col. Both
            // are reset to -1 first, so a click on no cell leaves no stale target for OnMouseUp or
            // the commit handlers.
            RECT subItemRect = new RECT();
            this.row = this.col = -1;
            ListViewItem selItem = this.GetItemAt(clickPoint.X, clickPoint.Y);
            if (selItem != null)
            {
                // The loop runs i from 0 but queries sub-item i + 1, so column 0 is never queried
                // itself; its cell is inferred when the click lies left of sub-item 1.
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    // LVM_GETSUBITEMRECT reads its inputs from the RECT it fills: top carries the
                    // one-based sub-item index and left carries the LVIR_BOUNDS flag.
                    subItemRect.top = (i + 1);
                    subItemRect.left = NativeMethods.LVIR_BOUNDS;

                    try
                    {
                        // wParam is the item index. A zero result is raised as a Win32Exception,
                        // which is only traced, and the loop moves on to the next column.
                        IntPtr result = NativeMethods.SendMessage(this.Handle, NativeMethods.LVM_GETSUBITEMRECT, (IntPtr)selItem.Index, ref subItemRect);

                        if (result != IntPtr.Zero)
                        {
                            // Example: if column 0 spans x 0–99 and sub-item 1 starts at left 100,
                            // a click at x 40 lies left of it and selects col 0. A click at x 130
                            // inside 100–180 selects col 1.
                            if (clickPoint.X < subItemRect.left)
                            {
                                this.row = selItem.Index;
                                this.col = 0;
                                break;
                            }

                            // Both bounds are inclusive. A click past the right edge of the last
                            // column matches no column, so row and col stay -1.
                            if (clickPoint.X >= subItemRect.left && clickPoint.X <= subItemRect.right)
                            {
                                this.row = selItem.Index;
                                this.col = (i + 1);
                                break;
                            }
                        }
                        else
                        {
                            throw new Win32Exception();
                        }
                    }
                    catch (Win32Exception ex)
                    {
                        Trace.WriteLine(string.Format("Exception while getting subitem rect, {0}", ex.Message));
                    }
                }
            }
            // When col is 0, the rectangle returned belongs to sub-item 1, so OnMouseUp uses only
            // its top for that column.
            return subItemRect;
        }
        /// <summary>
        /// 添加可编辑单元格
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        public void AddEditableCell(int row, int col)
        {
            // A null value marks a text cell. Row or col may be -1 to act as a wildcard in GetKey.
            // Each call creates a new SubItem key, and SubItem does not override equality, so
            // registering the same cell twice adds a second entry instead of replacing the first.
            this.customCells[new SubItem(row, col)] = null;
        }
        /// <summary>
        /// 添加下载列表框单元格
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="data"></param>
        public void AddComboBoxCell(int row, int col, StringCollection data)
        {
            // A non-null StringCollection marks a drop-down cell. OnMouseUp tells the two kinds
            // apart only by whether the stored value is null, so passing null here registers a
            // text cell.
            this.customCells[new SubItem(row, col)] = data;
        }
        /// <summary>
        /// 添加下载列表框单元格
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="data"></param>
        public void AddComboBoxCell(int row, int col, string[] data)
        {
            try
            {
                StringCollection collection = new StringCollection();
                // AddRange throws on a null array; the exception is traced and no cell is
                // registered.
                collection.AddRange(data);
                this.AddComboBoxCell(row, col, collection);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
        }
        /// <summary>
        /// 展示下载列表时清空原有内容
        /// </summary>
        /// <param name="location"></param>
        /// <param name="sz"></param>
        /// <param name="data"></param>
        private void ShowComboBox(Point location, Size sz, StringCollection data)
        {
            try
            {
                this.combo.Size = sz;
                this.combo.Location = location;

                // The list is refilled from data on every show, replacing the previous cell's
                // entries.
                this.combo.Items.Clear();
                foreach (string str in data)
                {
                    this.combo.Items.Add(str);
                }

                // row and col come from the last GetSubItemRect. If the row has fewer than col + 1
                // sub-items, the indexer throws ArgumentOutOfRangeException, Show is skipped and
                // the combo stays hidden.
                this.combo.Text = this.Items[this.row].SubItems[this.col].Text;
                // The drop-down is widened to fit the longest entry while the box itself keeps the
                // column width.
                this.combo.DropDownWidth = this.GetDropDownWidth(data);
                this.combo.Show();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }
        /// <summary>
        /// 展示可编辑文本时清空原有内容
        /// </summary>
        /// <param name="location"></param>
        /// <param name="size"></param>
        private void ShowTextBox(Point location, Size size)
        {
            try
            {
                this.textBox.Size = size;
                this.textBox.Location = location;
                // As in ShowComboBox, a missing sub-item throws before Show, so no editor appears.
                this.textBox.Text = this.Items[this.row].SubItems[this.col].Text;

                this.textBox.Show();
                // Focus puts typing straight into the box; when focus later leaves it,
                // textBox_Leave writes the text back.
                this.textBox.Focus();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        /// <summary>
        /// 在控件上进行鼠标按键弹起释放操作
        /// 相应编辑
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            try
            {
                // Any open editor is hidden before the checks, so even a release that opens
                // nothing closes the previous editor.
                this.textBox.Visible = this.combo.Visible = false;
                // Editing needs a recorded press, FullRowSelect and Details view. mouseDown is
                // only cleared once all three checks pass.
                if (!this.mouseDown) { return; }
                if (!this.FullRowSelect) { return; }
                if (this.View != System.Windows.Forms.View.Details) { return; }
                this.mouseDown = false;
                // Fills row and col as a side effect; rect is used below for placement.
                RECT rect = this.GetSubItemRect(new Point(e.X, e.Y));
                if (this.row != -1 && this.col != -1)
                {
                    // GetKey may return a wildcard registration rather than the exact cell. The
                    // value stored under the returned key decides which editor opens.
                    SubItem key = this.GetKey(new SubItem(this.row, this.col));
                    if (key != null)
                    {
                        // The editor takes the column width and the item height; for example, a
                        // 120-pixel column with 20-pixel rows gives a 120×20 box.
                        Size size = new Size(this.Columns[this.col].Width, this.Items[this.row].Bounds.Height);
                        // For column 0, x is 0 because rect holds the bounds of sub-item 1, not of
                        // column 0.
                        Point location = (this.col == 0) ? new Point(0, rect.top) : new Point(rect.left, rect.top);

                        // Runs before either Show method so that, when AddSubItem is set, the
                        // sub-item at col exists and the Show methods do not hit
                        // ArgumentOutOfRangeException.
                        this.ValidateAndAddSubItems();
                        if (this.customCells[key] == null)
                        {
                            this.ShowTextBox(location, size);
                        }
                        else
                        {
                            this.ShowComboBox(location, size, (StringCollection)this.customCells[key]);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
        }

        /// <summary>
        /// 是否需要动态的添加子项（单元格）
        /// </summary>
        private void ValidateAndAddSubItems()
        {
            try
            {
                // Appends blank sub-items until the row has one per column. For example, a row
                // with 2 sub-items in a 4-column view gets 2 empty ones. With addSubItem false,
                // the loop body never runs.
                while (this.Items[this.row].SubItems.Count < this.Columns.Count && this.addSubItem)
                {
                    this.Items[this.row].SubItems.Add("");
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
        }
        /// <summary>
        /// 得到下载列表的宽度
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetDropDownWidth(StringCollection data)
        {
            // An empty list falls back to the combo's current width, which also avoids reading
            // data[0].
            if (data.Count == 0)
            {
                return this.combo.Width;
            }
            // Picks the entry with the most characters (the first one on a tie) and measures it in
            // the list view's font.
            string maxString = data[0];
            foreach (string str in data)
            {
                if (maxString.Length < str.Length)
                {
                    maxString = str;
                }
            }
            return (int)this.CreateGraphics().MeasureString(maxString, this.Font).Width;
        }

        /// <summary>
        /// 从单元的哈希集中编辑得到对应的键值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private SubItem GetKey(SubItem cell)
        {
            // Scans the registrations in Hashtable order and returns the first one that matches in
            // any of four ways: the exact cell, the whole column (row -1), the whole row (col -1)
            // or every cell (both -1). Hashtable order is unspecified, so when a cell matches both
            // an exact entry and a wildcard entry, either may be returned. Returns null when
            // nothing matches.
            try
            {
                foreach (SubItem item in this.customCells.Keys)
                {
                    if ((item.row == cell.row) && (item.col == cell.col))
                    {
                        return item;
                    }
                    // Example: AddComboBoxCell(-1, 2, list) makes column 2 of every row a
                    // drop-down.
                    if ((item.row == -1) && (item.col == cell.col))
                    {
                        return item;
                    }
                    if ((item.row == cell.row) && (item.col == -1))
                    {
                        return item;

                    }
                    if ((item.row == -1) && (item.col == -1))
                    {
                        return item;
                    }
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            return null;
        }
        /// <summary>
        /// Mouse CLick on Control 
        /// 隐藏编辑框并准备进行编辑
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            try
            {
                // Records the press that OnMouseUp requires and closes both editors.
                this.mouseDown = true;
                this.textBox.Hide();
                this.combo.Hide();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
        }
        /// <summary>
        /// 当手抬起时候则将相应的文本框内容赋值给添加子项
        /// 并通知修改事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // The -1 check skips the write when the last hit-test found no cell. Otherwise the
                // text goes into the cell at row and col.
                if (this.row != -1 && this.col != -1)
                {
                    this.Items[this.row].SubItems[this.col].Text = this.textBox.Text;
                    this.textBox.Hide();
                    // Handlers receive a TextBoxLeaveEventArg with the same coordinates, typed as
                    // plain EventArgs, so they must cast it.
                    if (textBoxLeave != null) textBoxLeave(this, new TextBoxLeaveEventArg(row, col));
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
        }
        /// <summary>
        /// 在单元里选择的是combox 则将相应的内容赋值给相应的表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.row != -1 && this.col != -1)
                {
                    // Writes the selected text into the cell on each change. Unlike the TextBox
                    // path, this does not raise textBoxLeave.
                    this.Items[this.row].SubItems[this.col].Text = this.combo.Text;
                    // The combo stays visible unless HideComboAfterSelChange was set to true.
                    this.combo.Visible = !this.hideComboAfterSelChange;
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
        }

        #region Nested type: NativeMethods
        /// <summary>
        /// 本地方法
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// Win32 list-view message that fills a RECT with a sub-item's bounds; LVIR_BOUNDS asks
            /// for the whole cell.
            /// </summary>
            public const int LVM_GETSUBITEMRECT = 0x1038;
            public const int LVIR_BOUNDS = 0x0000;
            /// <summary>
            /// 发送窗口消息
            /// </summary>
            /// <param name="hWnd"></param>
            /// <param name="messageID"></param>
            /// <param name="wParam"></param>
            /// <param name="lParam"></param>
            /// <returns></returns>
            [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
            public static extern IntPtr SendMessage(IntPtr hWnd, uint messageID, IntPtr wParam, ref RECT lParam);
        }
        #endregion

        #region Nested type: RECT
        /// <summary>
        /// Field order matches the Win32 RECT layout (left, top, right, bottom), which SendMessage
        /// fills in place through the ref parameter.
        /// </summary>
        internal struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        #endregion


        #region Nested type: SubItem
        /// <summary>
        /// 子项
        /// </summary>
        internal class SubItem
        {
            /// <summary>
            /// alter[row唯一标示该子项，col唯一标识该子项的列]
            /// </summary>
            public readonly int col;
            /// <summary>
            /// Read-only coordinates; -1 in either field acts as a wildcard in GetKey. Equality is
            /// by reference, so GetKey compares the fields instead of looking the key up.
            /// </summary>
            public readonly int row;
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="row"></param>
            /// <param name="col"></param>
            public SubItem(int row, int col)
            {
                this.row = row;
                this.col = col;
            }
        }
        #endregion

        /// <summary>
        /// 处于可编辑状态的该子项
        /// </summary>
        public class TextBoxLeaveEventArg : EventArgs
        {
            private int col;
            private int row;

            /// <summary>
            /// Carries the row and column that textBox_Leave has just written, so handlers can read
            /// the new text back from Items.
            /// </summary>
            public TextBoxLeaveEventArg(int Row, int Col)
            {
                row = Row;
                col = Col;
            }
            /// <summary>
            /// 唯一标识该子项的列
            /// </summary>
            public int Col
            {
                get { return col; }
            }

            /// <summary>
            /// 唯一标识该子项
            /// </summary>
            public int Row
            {
                get { return row; }
            }
        }
    }
}
