/*
 * Keeps a scrolling log of status messages and of sent or received frames in three columns: time,
 * type and text. SetStatusMsg and SetLog both go through AddRow, which moves calls from other
 * threads onto the UI thread. AddRow drops rows while IsShowStatus is false or the control is
 * disposed, and trims the oldest rows so at most MaxRows remain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Initializer;

namespace SOLRINIX.Device.Reader
{
    /// <summary>
    /// 状态信息和通信帧列表: one row per status message (SetStatusMsg) or logged frame
    /// (SetLog, direction 0 sent, 1 received), newest at the bottom.
    /// </summary>
    public class StatusListView : UserControl
    {
        /// <summary>
        /// Cap on kept rows: when the 1001st row is added, row 0 is removed, so memory and redraw
        /// time stay bounded on long runs.
        /// </summary>
        private const int MaxRows = 1000;
        private ListView listViewStatus = new ListView();
        private ColumnHeader cTime = new ColumnHeader();
        private ColumnHeader cType = new ColumnHeader();
        private ColumnHeader cMessage = new ColumnHeader();

        /// <summary>
        /// 是否显示实时信息; while false, messages and frames are not added.
        /// </summary>
        public bool IsShowStatus { get; set; } = true;

        public StatusListView()
        {
            listViewStatus.Columns.AddRange(new ColumnHeader[] { cTime, cType, cMessage });
            listViewStatus.Dock = DockStyle.Fill;
            listViewStatus.FullRowSelect = true;
            listViewStatus.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewStatus.View = View.Details;
            cTime.Width = 90;
            cType.Width = 60;
            cMessage.Width = 760;
            Controls.Add(listViewStatus);
            ChangeLanguage();
        }

        public void ChangeLanguage()
        {
            cTime.Text = IniSettings.GetLanguageString("Time", "时间");
            cType.Text = IniSettings.GetLanguageString("Type", "类型");
            cMessage.Text = IniSettings.GetLanguageString("Message", "信息");
        }

        public void SetStatusMsg(string msg)
        {
            AddRow(IniSettings.GetLanguageString("Status", "状态"), msg);
        }

        /// <summary>
        /// 记录通信帧: dir 0 = sent (TX), 1 = received (RX); the bytes are shown in hex.
        /// </summary>
        public void SetLog(byte[] data, int dir)
        {
            if (data == null) return;
            // Any dir other than 0 is labelled RX; the bytes 0x01 0xAB show as "01 AB".
            AddRow(dir == 0 ? "TX" : "RX", BitConverter.ToString(data).Replace("-", " "));
        }

        private void AddRow(string type, string text)
        {
            if (!IsShowStatus || IsDisposed) return;
            if (InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread without blocking the caller,
                // and the checks at the top run again there.
                BeginInvoke(new MethodInvoker(() => AddRow(type, text)));
                return;
            }
            ListViewItem item = new ListViewItem(DateTime.Now.ToString("HH:mm:ss.fff"));
            item.SubItems.Add(type);
            item.SubItems.Add(text);
            // BeginUpdate and EndUpdate enclose both the add and the trim, so the list repaints
            // once per row.
            listViewStatus.BeginUpdate();
            listViewStatus.Items.Add(item);
            while (listViewStatus.Items.Count > MaxRows) listViewStatus.Items.RemoveAt(0);
            listViewStatus.EndUpdate();
            item.EnsureVisible();
        }
    }
}
