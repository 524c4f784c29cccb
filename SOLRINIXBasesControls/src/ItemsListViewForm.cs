/*
 * Shows a flat list of CascadeBase items in a ListView, one row per item, with the item's Id as
 * the row name and its Name as the row text. Init fills the rows and pumps window messages after
 * each one, so a handler can set Stop to end loading early. Once the mouse has entered the list, a
 * selection change is matched back to an item by Id and raised as ItemsClick. A click on empty
 * space clears the selection and raises ItemsClick with a new, empty CascadeBase. Mouse leave,
 * hover and move on the list are re-raised through this form's own events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SOLRINIX.Initializer;

namespace SOLRINIX.Bases.Controls
{
    public partial class ItemsListViewForm : BaseForm
    {
        public event InfoEventHandler ItemsClick;
        public event EventHandler MouseLeave;
        public event EventHandler MouseHover;
        public event MouseEventHandler MouseMove;

        [Description("Focus leave auto Hide this control")]
        [Category("Behavior"), DefaultValue(false)]
        public bool AutoHide { get; set; }

        [Description("Focus leave auto dispose this control")]
        [Category("Behavior"), DefaultValue(false)]
        public bool AutoDispose { get; set; }

        public override string Text { get => base.Text; set { base.Text = value; ChangeFont(this); } }
        /// <summary>
        /// The list last given to Init, kept by reference; the selection handler looks items up
        /// here by Id.
        /// </summary>
        List<CascadeBase> lstItemsInfo = new List<CascadeBase>();
        /// <summary>
        /// Checked after each row Init adds; Init resets it to false when it stops, so the next
        /// Init runs in full.
        /// </summary>
        bool mStop = false;
        public bool Stop { get => mStop; set => mStop = value; }

        /// <summary>
        /// Set on the first mouse entry and never cleared here, so selection changes before the
        /// mouse has entered the list, such as one from SetItem, raise no ItemsClick.
        /// </summary>
        bool selectflag = false;

        public ItemsListViewForm()
        {
            Text = IniSettings.GetLanguageString("List", "列表");
            InitializeComponent();
            ChangeFont(this);
        }

        public ItemsListViewForm(string title)
        {
            Text = title;
            InitializeComponent();
            ChangeFont(this);
        }

        public void Init(List<CascadeBase> treeNodeArray)
        {
            Visible = true;
            lstItemsInfo = treeNodeArray;
            lvwList.Items.Clear();
            foreach (var nodeInfo in lstItemsInfo)
            {
                ListViewItem lvI = new ListViewItem();
                // The row name holds the Id as text; FindNode and the selection handler both
                // depend on it.
                lvI.Name = nodeInfo.Id.ToString();
                lvI.Text = nodeInfo.Name;
                lvwList.Items.Add(lvI);
                // Lets the form repaint and run other handlers, such as one setting Stop, while a
                // long list loads.
                System.Windows.Forms.Application.DoEvents();
                if (mStop)
                {
                    mStop = false;
                    break;
                }
            }
        }

        public virtual void SetItem(CascadeBase info)
        {
            int index = FindNode(lvwList, info.Id.ToString());
            if (index > -1) lvwList.Items[index].Selected = true;
        }

        /// <summary>
        /// Linear scan returning the index of the first row whose name equals itemName, or -1 if
        /// none does.
        /// </summary>
        int FindNode(ListView listView, string itemName)
        {
            int nResult = -1;
            int numberOfItems = listView.Items.Count;
            ListViewItem listItem;
            for (int i = 0; i < numberOfItems; i++)
            {
                listItem = listView.Items[i];
                if (listView.Items[i].Name == itemName)
                {
                    nResult = i;
                    break;
                }
            }
            return nResult;
        }

        private void lvwList_MouseEnter(object sender, EventArgs e)
        {
            selectflag = true;
        }

        private void lvwList_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest finds no item when the click lands on empty space, which is reported as an
            // empty CascadeBase.
            if (lvwList.HitTest(e.X, e.Y).Item == null)
            {
                lvwList.SelectedItems.Clear();
                SelectItemsClick(sender, new InfoEventArgs(new CascadeBase()));
            }
        }

        /// <summary>
        /// Raises MouseLeave first, then hides, and disposes last so subscribers still see a live
        /// form.
        /// </summary>
        private void lvwList_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null) MouseLeave(sender, e);
            if (AutoHide) { Visible = false; }
            if (AutoDispose) { Dispose(); }
        }

        private void lvwList_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove(sender, e);
        }

        private void lvwList_MouseHover(object sender, EventArgs e)
        {
            if (MouseHover != null) MouseHover(sender, e);
        }

        private void lvwList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!selectflag) return;
            try
            {
                foreach (var nodeInfo in lstItemsInfo)
                {
                    // When the selection has just become empty, SelectedItems[0] throws; the catch
                    // then falls through to raising ItemsClick with an empty item, as happens when
                    // no Id matches.
                    if (nodeInfo.Id == Convert.ToInt32(lvwList.SelectedItems[0].Name))
                    {
                        SelectItemsClick(sender, new InfoEventArgs(nodeInfo));
                        return;
                    }
                }
            }
            catch
            {

            }
            SelectItemsClick(sender, new InfoEventArgs(new CascadeBase()));
            return;
        }

        public virtual void SelectItemsClick(object sender, InfoEventArgs e)
        {
            if (ItemsClick != null) ItemsClick(sender, e);
        }
    }
}
