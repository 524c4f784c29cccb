/*
 * Lets the user choose the channels of a frequency hopping table using two list views: the left
 * one holds unused channels, the right one holds chosen channels, and each item keeps its channel
 * index in Tag with its frequency as text. SetValue loads a table given as a count byte followed
 * by channel indexes. Buttons, double clicks and the start/stop range move channels between the
 * two lists. Get and AutoScan send command 0x56 through ADCommand, and Set sends command 0x57 with
 * the right-hand list. Every index-to-frequency mapping depends on the region type and on
 * ADCommand.CheckDeviceType("P").
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX;
using SOLRINIX.Initializer;  

namespace Valsanex {
    public partial class frmMChannelTable : BaseForm {
        #region Initializer

        /// <summary>
        /// Set by AutoScan and read once by the next SetValue call, which clears it and then sends
        /// the loaded table back through the Set handler.
        /// </summary>
        private bool mAutoScan = false;
        /// <summary>
        /// Region type given to SetValue; it chooses the channel count and frequency formula for
        /// every later list and combo box refresh.
        /// </summary>
        private int mType = 0;
        /// <summary>
        /// InitializeComponent must run first, because SetValue fills the combo boxes and list
        /// views that it creates.
        /// </summary>
        public frmMChannelTable(int type, byte[] array) {
            InitializeComponent();
            SetValue(type, array);
        }

        /// <summary>
        /// IniSettings.LoadLanguage picks one of three parallel arrays, and the assignments below
        /// read it by position, so all three arrays must keep this order and hold at least six
        /// entries.
        /// </summary>
        public override void ChangeLanguage() {
            int index = 0;
            string[] strInfo01 = new string[] { 
                "Frequency Hopping Config",
                "Auto Scan",
                "Get",
                "Set",
                "Channel",
                "Move"
            };
            string[] strInfo02 = new string[] { 
                "跳频设置",
                "自动扫描设置",
                "获取",
                "设置",
                "通道",
                "添加"
            };
            string[] strInfo03 = new string[] { 
                "跳頻設置",
                "自动扫描设置",
                "获取",
                "设置",
                "通道",
                "添加"
            };

            string[] strInfo = IniSettings.LoadLanguage("mm/hoppingsettings", strInfo01, strInfo02, strInfo03);
            index = 0;
            this.Text = strInfo[index++];
            btnAutoScan.Text = strInfo[index++];
            btnGetTable.Text = strInfo[index++];                       //"Get";
            btnSetTable.Text = strInfo[index++];                       //"Set";
            lblCh.Text = strInfo[index++];           //"Channel";
            btnMove.Text = strInfo[index++];
        }

        #endregion

        #region Drawer
        /// <summary>
        /// Resets both lists and loads array as a table: array[0] is the channel count and
        /// array[1..count] are the channel indexes. For example, {2, 3, 7} puts channels 3 and 7 on
        /// the right and every other channel on the left. A zero count leaves the left list empty
        /// and puts every channel on the right. array[0] is always read, so array must hold at
        /// least one byte, and at least 1 + count bytes in total.
        /// </summary>
        public void SetValue(int type, byte[] array) {
            mType = type;
            // The combo boxes are rebuilt first so that the range selectors match the region's
            // channel count.
            InitCmb(mType);
            lvwTableOri.Items.Clear();
            lvwTableNew.Items.Clear();
            if (array[0] > 0) {
                InitOri(ref lvwTableOri, mType);
                for (int i = 0; i < array[0]; i++) {
                    // SetFreqItems skips duplicates on the right. An index beyond the region's
                    // channels still gets a right-hand item, with a frequency taken from the
                    // formula, but finds nothing to remove on the left.
                    SetFreqItems(ref lvwTableNew, mType, array[i + 1]);
                    ClsFreqItems(ref lvwTableOri, array[i + 1]);
                }
            }
            else {
                InitOri(ref lvwTableNew, mType);
            }
            // After an AutoScan request, the next loaded table is written straight back to the
            // device. The flag is cleared before the call, so this happens only once.
            if (mAutoScan) {
                mAutoScan = false;
                btnSetTable_Click(btnSetTable, new EventArgs());
            }
        }

        /// <summary>
        /// InitCmb
        /// </summary>     
        private void InitCmb(int type) {
            // Fills both combo boxes with one "0.000 MHz" entry per channel index and then
            // restores the earlier selections. For example, type 3 gives 15 entries from 865.100
            // to 867.900 MHz in 0.2 MHz steps.
            double freq = 0;
            // The selections are saved before Clear resets them; -1 means nothing was selected, as
            // on the first call.
            int ss = cmbChStart.SelectedIndex;
            int se = cmbChStop.SelectedIndex;
            cmbChStart.Items.Clear();
            cmbChStop.Items.Clear();
            switch (type) {
                case 0:                     //Chinese-900
                    // Types 0 and 1 use 24 channels 0.2 MHz apart when CheckDeviceType("P") is
                    // true, and otherwise 20 channels 0.25 MHz apart. For type 0 this ends at
                    // 924.800 or 924.875 MHz.
                    if (ADCommand.CheckDeviceType("P")) {
                        for (int i = 0; i < 24; i++) {
                            freq = 920.2 + 0.2 * i;
                            cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                            cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            freq = 920.125 + 0.25 * i;
                            cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                            cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                        }
                    }
                    break;
                case 1:
                    if (ADCommand.CheckDeviceType("P")) {
                        for (int i = 0; i < 24; i++) {
                            freq = 840.2 + 0.2 * i;
                            cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                            cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            freq = 840.125 + 0.25 * i;
                            cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                            cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                        }
                    }
                    break;
                case 3:                                 //Europe
                    for (int i = 0; i < 15; i++) {
                        freq = 865.1 + 0.2 * i;
                        cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                        cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                    }
                    break;
                case 4:                                 //Korea
                    for (int i = 0; i < 32; i++) {
                        freq = 917.1 + 0.2 * i;
                        cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                        cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                    }
                    break;
                // Any type other than 0, 1, 3 and 4, type 2 included, gives 52 channels 0.5 MHz
                // apart, from 902.250 to 927.750 MHz, or starting at 902.200 when
                // CheckDeviceType("P") is true.
                default:                                    //Other
                    for (int i = 0; i < 52; i++) {
                        freq = 902.25 + 0.5 * i;
                        if (ADCommand.CheckDeviceType("P")) {
                            freq = 902.2 + 0.5 * i;
                        }
                        cmbChStart.Items.Add(freq.ToString("0.000 MHz"));
                        cmbChStop.Items.Add(freq.ToString("0.000 MHz"));
                    }
                    break;
            }
            // An unset start defaults to the first entry and an unset stop to the last, so the
            // first range covers every channel.
            if (ss < 0) ss = 0;
            if (se < 0) se = cmbChStop.Items.Count - 1;
            // Assigning an index past the new item count throws, for example after switching to a
            // region with fewer channels. The catch then falls back to the first or last entry.
            try {
                cmbChStart.SelectedIndex = ss;
            }
            catch {
                cmbChStart.SelectedIndex = 0;
            }
            try {
                cmbChStop.SelectedIndex = se;
            }
            catch {
                cmbChStop.SelectedIndex = cmbChStop.Items.Count - 1;
            }
        }

        /// <summary>
        /// InitOri
        /// </summary>     
        private void InitOri(ref ListView listView, int region) {
            // Adds each channel index of the region with the same counts as InitCmb. SetFreqItems
            // skips indexes that are already present, so on a partly filled list only the missing
            // ones are appended, at the end.
            switch (region) {
                case 0:                     //Chinese-900
                    if (ADCommand.CheckDeviceType("P")) {
                        for (int i = 0; i < 24; i++) {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    break;
                case 1:
                    if (ADCommand.CheckDeviceType("P")) {
                        for (int i = 0; i < 24; i++) {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            SetFreqItems(ref listView, region, i);
                        }
                    }
                    break;
                case 3:                                 //Europe
                    for (int i = 0; i < 15; i++) {
                        SetFreqItems(ref listView, region, i);
                    }
                    break;
                case 4:                                 //Korea
                    for (int i = 0; i < 32; i++) {
                        SetFreqItems(ref listView, region, i);
                    }
                    break;
                default:                                    //Other
                    for (int i = 0; i < 52; i++) {
                        SetFreqItems(ref listView, region, i);
                    }
                    break;
            }
        }

        /// <summary>
        /// SetFreqItems
        /// </summary>     
        private void SetFreqItems(ref ListView listView, int region, int index) {
            // Maps the index to a frequency with the same formulas as InitCmb and appends an item
            // unless one with the same Tag exists. For example, region 4 with index 2 gives "2"
            // and "917.500 MHz".
            double freq = 0;
            int ch = index;
            switch (region) {
                case 0:                     //Chinese-900
                    freq = 920.125 + 0.25 * ch;
                    if (ADCommand.CheckDeviceType("P")) {
                        freq = 920.2 + 0.2 * ch;
                    }
                    break;
                case 1:
                    freq = 840.125 + 0.25 * ch;
                    if (ADCommand.CheckDeviceType("P")) {
                        freq = 840.2 + 0.2 * ch;
                    }
                    break;
                case 3:                                 //Europe
                    freq = 865.1 + 0.2 * ch;
                    break;
                case 4:                                 //Korea
                    freq = 917.1 + 0.2 * ch;
                    break;
                default:                                    //Other
                    freq = 902.25 + 0.5 * ch;
                    if (ADCommand.CheckDeviceType("P")) {
                        freq = 902.2 + 0.5 * ch;
                    }
                    break;
            }
            bool isin = false;
            for (int i = 0; i < listView.Items.Count; i++) {
                // Each item's Tag must be a boxed int or this cast throws; every item in this form
                // is created with an int Tag.
                if ((int)listView.Items[i].Tag == ch) {
                    isin = true;
                    break;
                }
            }
            if (!isin) {
                ListViewItem item = new ListViewItem(ch.ToString());
                item.Tag = ch;
                item.SubItems.Add(freq.ToString("0.000 MHz"));
                listView.Items.Add(item);
            }
        }

        /// <summary>
        /// ClsFreqItems
        /// </summary>     
        private void ClsFreqItems(ref ListView listView, int index) {
            // Removes only the first item whose Tag matches and then stops, which is enough
            // because SetFreqItems keeps Tags unique. Nothing happens when no Tag matches.
            for (int i = 0; i < listView.Items.Count; i++) {
                if ((int)listView.Items[i].Tag == index) {
                    listView.Items.Remove(listView.Items[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// InsetFreqItems
        /// </summary>     
        private void InsetFreqItems(ref ListView listView, int type, int index) {
            // Uses the same frequency mapping as SetFreqItems but inserts the item before the
            // first one with a larger Tag, so an ascending list stays ascending. It does not check
            // for duplicates. For example, inserting 5 into 2, 4, 9 gives 2, 4, 5, 9.
            double freq = 0;
            int ch = index;
            switch (type) {
                case 0:                     //Chinese-900
                    freq = 920.125 + 0.25 * ch;
                    if (ADCommand.CheckDeviceType("P")) {
                        freq = 920.2 + 0.2 * ch;
                    }
                    break;
                case 1:
                    freq = 840.125 + 0.25 * ch;
                    if (ADCommand.CheckDeviceType("P")) {
                        freq = 840.2 + 0.2 * ch;
                    }
                    break;
                case 3:                                 //Europe
                    freq = 865.1 + 0.2 * ch;
                    break;
                case 4:                                 //Korea
                    freq = 917.1 + 0.2 * ch;
                    break;
                default:                                    //Other
                    freq = 902.25 + 0.5 * ch;
                    if (ADCommand.CheckDeviceType("P")) {
                        freq = 902.2 + 0.5 * ch;
                    }
                    break;
            }
            ListViewItem item = new ListViewItem(ch.ToString());
            item.Tag = ch;
            item.SubItems.Add(freq.ToString("0.000 MHz"));
            bool isin = false;
            for (int j = 0; j < listView.Items.Count; j++) {
                if ((int)listView.Items[j].Tag > ch) {
                    listView.Items.Insert(j, item);
                    isin = true;
                    break;
                }
            }
            // The item is appended when the list is empty or no Tag is larger.
            if (!isin) {
                listView.Items.Add(item);
            }
        }
        #endregion

        #region Function
        private void btnGetTable_Click(object sender, EventArgs e) {
            // Only sends the request; the lists change only when SetValue is called.
            ADCommand.Command(0X56, 0X00, null);
        }

        private void btnAutoScan_Click(object sender, EventArgs e) {
            // The flag is set before sending, so the next SetValue call writes its loaded table
            // back through Set.
            mAutoScan = true;
            ADCommand.Command(0X56, 0X32, null);
        }

        private void btnSetTable_Click(object sender, EventArgs e) {
            // Sends 0x57 with a single zero byte first, then waits about 60 ms in three steps
            // while DoEvents pumps UI messages, and only then sends the real table.
            ADCommand.Command(0x57, 0x00, new byte[] { 0x00 });
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            // The payload is the count followed by the right-hand Tags in list order, for example
            // {3, 0, 1, 5}. The count and each Tag are cast to byte.
            byte len = (byte)lvwTableNew.Items.Count;
            byte[] array = new byte[len];
            for (byte i = 0; i < len; i++) {
                array[i] = (byte)((int)lvwTableNew.Items[i].Tag);
            }
            List<byte> items = new List<byte>();
            items.Add(len);
            items.AddRange(array);
            ADCommand.Command(0x57, 0x00, items.ToArray());
        }

        /// <summary>
        /// Returns to a state with no chosen channels: the right list is empty and the left list
        /// holds every channel in ascending order.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e) {
            lvwTableNew.Items.Clear();
            lvwTableOri.Items.Clear();
            InitOri(ref lvwTableOri, mType);
        }

        private void btnMoveAll_Click(object sender, EventArgs e) {
            // Copies each left-hand channel to the right, skipping any already there, and then
            // empties the left list. New items are appended, so the right list may lose ascending
            // order.
            for (int i = 0; i < lvwTableOri.Items.Count; i++) {
                SetFreqItems(ref lvwTableNew, mType, (int)lvwTableOri.Items[i].Tag);
            }
            lvwTableOri.Items.Clear();
        }

        /// <summary>
        /// Discards manual picks and rebuilds both lists from the combo range. Combo positions
        /// equal channel indexes because InitCmb adds one entry per index in order. Indexes from
        /// start to stop inclusive go right and the rest go left. For example, start 2 and stop 4
        /// on 15 channels puts 2, 3, 4 right and 0, 1, 5–14 left. If start is after stop, nothing
        /// goes right.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e) {
            lvwTableNew.Items.Clear();
            lvwTableOri.Items.Clear();
            switch (mType) {
                case 0:                     //Chinese-900
                    if (ADCommand.CheckDeviceType("P")) {
                        for (int i = 0; i < 24; i++) {
                            if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                                SetFreqItems(ref lvwTableOri, mType, i);
                            else
                                SetFreqItems(ref lvwTableNew, mType, i);
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                                SetFreqItems(ref lvwTableOri, mType, i);
                            else
                                SetFreqItems(ref lvwTableNew, mType, i);
                        }
                    }
                    break;
                case 1:
                    if (ADCommand.CheckDeviceType("P")) {
                        for (int i = 0; i < 24; i++) {
                            if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                                SetFreqItems(ref lvwTableOri, mType, i);
                            else
                                SetFreqItems(ref lvwTableNew, mType, i);
                        }
                    }
                    else {
                        for (int i = 0; i < 20; i++) {
                            if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                                SetFreqItems(ref lvwTableOri, mType, i);
                            else
                                SetFreqItems(ref lvwTableNew, mType, i);
                        }
                    }
                    break;
                case 3:                                 //Europe
                    for (int i = 0; i < 15; i++) {
                        if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                            SetFreqItems(ref lvwTableOri, mType, i);
                        else
                            SetFreqItems(ref lvwTableNew, mType, i);
                    }
                    break;
                case 4:                                 //Korea
                    for (int i = 0; i < 32; i++) {
                        if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                            SetFreqItems(ref lvwTableOri, mType, i);
                        else
                            SetFreqItems(ref lvwTableNew, mType, i);
                    }
                    break;
                default:                                    //Other
                    for (int i = 0; i < 52; i++) {
                        if (i < cmbChStart.SelectedIndex || i > cmbChStop.SelectedIndex)
                            SetFreqItems(ref lvwTableOri, mType, i);
                        else
                            SetFreqItems(ref lvwTableNew, mType, i);
                    }
                    break;
            }
        }

        /// <summary>
        /// The channel goes back to its sorted place on the left through InsetFreqItems. info.Item
        /// can still be read after it is removed from the list.
        /// </summary>
        private void lvwTableNew_MouseDoubleClick(object sender, MouseEventArgs e) {
            ListViewHitTestInfo info = lvwTableNew.HitTest(e.X, e.Y);
            if (info.Item != null) {
                lvwTableNew.Items.Remove(info.Item);
                InsetFreqItems(ref lvwTableOri, mType, (int)info.Item.Tag);
            }
        }

        private void lvwTableOri_MouseDoubleClick(object sender, MouseEventArgs e) {
            ListViewHitTestInfo info = lvwTableOri.HitTest(e.X, e.Y);
            if (info.Item != null) {
                // The channel is appended on the right, with duplicates skipped, before it is
                // removed from the left.
                SetFreqItems(ref lvwTableNew, mType, (int)info.Item.Tag);
                lvwTableOri.Items.Remove(info.Item);
            }
        }
        #endregion
    }
}
