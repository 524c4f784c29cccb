/*
 * Builds a TreeView from a flat list of CascadeBase items linked by Id and Pid, working directly
 * on the caller's list with no working copy. Init adds each item whose Pid is the smallest as a
 * top-level node and at once builds its subtree with InitChildTree, which rescans the whole list
 * for every node. Window messages are pumped while building, and setting Stop ends the build after
 * the current top-level entry. A selection raises ItemsClick with its item only once per mouse
 * entry into the tree. A click on empty space raises ItemsClick with an empty CascadeBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SOLRINIX.Initializer;

namespace SOLRINIX.Bases.Controls
{
    public partial class ItemsTreeViewForm : BaseForm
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

        public void ExpandAll()
        {
            tvwList.ExpandAll();
        }

        public void CollapseAll()
        {
            tvwList.CollapseAll();
        }

        /// <summary>
        /// The list from Init, kept by reference; AfterSelect looks items up in it by Id.
        /// </summary>
        List<CascadeBase> lstItemsInfo = new List<CascadeBase>();
        /// <summary>
        /// Checked after each top-level entry in Init and reset to false when honored, so the next
        /// Init runs in full.
        /// </summary>
        bool mStop = false;
        public bool Stop { get => mStop; set => mStop = value; }

        int mRootPid = 0;
        /// <summary>
        /// Set when the mouse enters the tree and cleared by the first AfterSelect that sees it.
        /// Only one selection per entry raises ItemsClick, and SetItem raises none before the mouse
        /// enters.
        /// </summary>
        bool selectflag = false;

        public ItemsTreeViewForm()
        {
            InitializeComponent();
            Text = IniSettings.AppsLanguage == LngType.English ? "List" : "列表";
            ChangeFont(this);
        }

        public ItemsTreeViewForm(string title)
        {
            // Runs before the Text assignments so they replace the designer's title; the language
            // text is then replaced by title.
            InitializeComponent();
            Text = IniSettings.AppsLanguage == LngType.English ? "List" : "列表";
            Text = title;
            ChangeFont(this);
        }

        /// <summary>
        /// Smallest Pid, or -1 for an empty list; a negative running result is replaced by the next
        /// Pid, so Pids -2, 0 give 0.
        /// </summary>
        int GetRootPid(List<CascadeBase> treeNodeArray)
        {
            int nResult = -1;
            foreach (var nodeInfo in treeNodeArray)
            {
                if (nResult < 0) nResult = nodeInfo.Pid;
                if (nodeInfo.Pid < nResult) nResult = nodeInfo.Pid;
            }

            return nResult;
        }

        public void Init(List<CascadeBase> treeNodeArray)
        {
            Visible = true;
            lstItemsInfo = treeNodeArray;
            mRootPid = GetRootPid(treeNodeArray);

            tvwList.Nodes.Clear();
            foreach (var nodeInfo in lstItemsInfo)
            {
                if (nodeInfo.Pid == mRootPid)
                {
                    TreeNode nodeAdd = new TreeNode();
                    nodeAdd.Name = nodeInfo.Id.ToString();
                    nodeAdd.Text = nodeInfo.Name;
                    nodeAdd.Tag = nodeInfo.Pid;
                    tvwList.Nodes.Add(nodeAdd);

                    // Builds this node's whole subtree before the next top-level entry is
                    // considered, so Stop can cut loading between subtrees but not inside one.
                    InitChildTree(lstItemsInfo, nodeAdd);
                }
                Application.DoEvents();
                if (mStop)
                {
                    mStop = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Adds every entry in dt whose Pid text equals fatherNode's name and recurses into it at
        /// once, scanning all of dt for each node. Pid links must not form a cycle: an entry whose
        /// Pid equals its own Id would recurse without end.
        /// </summary>
        private void InitChildTree(List<CascadeBase> dt, TreeNode fatherNode)
        {
            foreach (var nodeInfo in dt)
            {
                TreeNode nodeAdd = new TreeNode();
                if (fatherNode.Name == Convert.ToString(nodeInfo.Pid))
                {
                    nodeAdd.Name = nodeInfo.Id.ToString();
                    nodeAdd.Text = nodeInfo.Name;
                    nodeAdd.Tag = nodeInfo.Pid;
                    fatherNode.Nodes.Add(nodeAdd);

                    InitChildTree(dt, nodeAdd);
                }
            }
            // Pumps window messages after each node's children are placed, keeping the form
            // responsive during deep builds.
            Application.DoEvents();
        }

        public virtual void SetItem(CascadeBase info)
        {
            TreeNode node = FindNode(tvwList, info.Id.ToString());
            if (node != null) tvwList.SelectedNode = node;
        }

        /// <summary>
        /// Depth-first search returning the first node whose name equals itemName, or null.
        /// </summary>
        TreeNode FindNode(TreeView treeView, string itemName)
        {
            TreeNode treeNaviItem;
            TreeNode foundItem = null;
            int numberOfItems = treeView.Nodes.Count;
            for (int i = 0; i < numberOfItems; i++)
            {
                treeNaviItem = (TreeNode)treeView.Nodes[i];
                if (treeView.Nodes[i].Name == itemName)
                {
                    foundItem = treeNaviItem;
                    break;
                }
                foundItem = FindSubNodeItem(treeNaviItem, itemName);
                if (foundItem != null)
                {
                    break;
                }
            }
            return foundItem;
        }

        /// <summary>
        /// Searches submenu items of specified menu item for particular item, recursively.
        /// </summary>
        /// <param name="fatherNodeItem">Compound menu item.</param>
        /// <param name="itemName">Searched item name.</param>
        /// <returns>Menu item of specified name, otherwise null.</returns>
        TreeNode FindSubNodeItem(TreeNode fatherNodeItem, string itemName)
        {
            int numberOfItems;
            TreeNode treeNaviItem;
            TreeNode foundItem = null;
            if (fatherNodeItem.Nodes.Count > 0)
            {
                numberOfItems = fatherNodeItem.Nodes.Count;
                for (int i = 0; i < numberOfItems; i++)
                {
                    // Only children of the same runtime type as the parent are compared or
                    // descended into.
                    if (fatherNodeItem.Nodes[i].GetType().Equals(fatherNodeItem.GetType()))
                    {
                        treeNaviItem = (TreeNode)fatherNodeItem.Nodes[i];
                        if (treeNaviItem.Name == itemName)
                        {
                            foundItem = treeNaviItem;
                            break;
                        }
                        foundItem = FindSubNodeItem(treeNaviItem, itemName);
                        if (foundItem != null)
                        {
                            break;
                        }
                    }
                }
            }
            return foundItem;
        }

        public virtual void SelectItemsClick(object sender, InfoEventArgs e)
        {
            if (ItemsClick != null) ItemsClick(sender, e);
        }

        private void tvwList_MouseEnter(object sender, EventArgs e)
        {
            selectflag = true;
        }

        private void tvwList_MouseDown(object sender, MouseEventArgs e)
        {
            // A click that hits no node clears the selection and reports an empty item, whether or
            // not selectflag is set.
            if (tvwList.HitTest(e.X, e.Y).Node == null)
            {
                tvwList.SelectedNode = null;
                SelectItemsClick(sender, new InfoEventArgs(new CascadeBase()));
            }
        }

        private void tvwList_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null) MouseLeave(sender, e);
            if (AutoHide) { Visible = false; }
            if (AutoDispose) { Dispose(); }
        }

        private void tvwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!(selectflag)) return;
            // Cleared before raising ItemsClick, so further selections are ignored until the mouse
            // enters the tree again.
            selectflag = false;
            foreach (var nodeInfo in lstItemsInfo)
            {
                if (nodeInfo.Id == Convert.ToInt32(e.Node.Name))
                {
                    SelectItemsClick(sender, new InfoEventArgs(nodeInfo));
                    return;
                }
            }
            SelectItemsClick(sender, new InfoEventArgs(new CascadeBase()));
        }

        private void tvwList_MouseHover(object sender, EventArgs e)
        {
            if (MouseHover != null) MouseHover(sender, e);
        }

        private void tvwList_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove(sender, e);
        }
    }
}
