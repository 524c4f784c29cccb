/*
 * Builds a TreeView from a flat list of CascadeBase items linked by Id and Pid. Each node's name
 * is its item's Id, and an item hangs under the node whose name equals its Pid as text. Init keeps
 * the caller's list for lookups and builds from clones in lstItemsInfoTemp. InitTree places the
 * items whose Pid is the smallest as top-level nodes, then InitChildTree recursively attaches
 * children, removing placed entries from the working list. AfterSelect maps the selected node back
 * to an item and passes it to ItemsSelected. Mouse leave, hover and move on the tree are re-raised
 * through this control's own events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using SOLRINIX.Initializer;

namespace SOLRINIX.Bases.Controls
{
    public partial class ItemsTreeView : BaseControl
    {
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
        /// The caller's list from Init; AfterSelect searches it by Id.
        /// </summary>
        List<CascadeBase> lstItemsInfo = new List<CascadeBase>();
        /// <summary>
        /// Working copies consumed while the tree is built; InitTree and InitChildTree remove the
        /// entries they place.
        /// </summary>
        List<CascadeBase> lstItemsInfoTemp = new List<CascadeBase>();
        List<CascadeBase> lstItemsInfoDel = new List<CascadeBase>();

        /// <summary>
        /// Smallest Pid in the working list at the last InitTree; items with this Pid become
        /// top-level nodes.
        /// </summary>
        int mRootPid = 0;

        public ItemsTreeView()
        {
            Text = IniSettings.GetLanguageString("List", "列表");
            InitializeComponent();
            ChangeFont(this);
        }

        public ItemsTreeView(string title)
        {
            Text = title;
            InitializeComponent();
            ChangeFont(this);
        }

        /// <summary>
        /// Returns the smallest Pid, or -1 for an empty list. While the running result is negative,
        /// it is replaced by the next Pid, so Pids 3, 1, 5 give 1 but Pids -2, 0 give 0.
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

        /// <summary>
        /// Keeps the caller's list by reference but builds from clones, so the removals made while
        /// building leave the caller's list intact.
        /// </summary>
        public void Init(List<CascadeBase> treeNodeArray)
        {
            Visible = true;
            lstItemsInfo = treeNodeArray;
            lstItemsInfoTemp.Clear();
            foreach (var nodeInfo in lstItemsInfo)
            {
                lstItemsInfoTemp.Add((CascadeBase)nodeInfo.Clone());
            }
            var dt = DateTime.Now;
            InitTree();
            // Writes the build time in seconds to the console.
            Console.WriteLine("Use time: " + DateTime.Now.Subtract(dt).TotalSeconds.ToString());
        }

        void InitTree()
        {
            // Collects the top-level entries so they can be removed after the loop, since a List
            // cannot be changed while it is being enumerated.
            List<CascadeBase> lstItemsInfoDel = new List<CascadeBase>();
            mRootPid = GetRootPid(lstItemsInfoTemp);

            tvwList.Nodes.Clear();
            foreach (var nodeInfo in lstItemsInfoTemp)
            {
                if (nodeInfo.Pid == mRootPid)
                {
                    TreeNode nodeAdd = new TreeNode();
                    nodeAdd.Name = nodeInfo.Id.ToString();
                    nodeAdd.Text = nodeInfo.Name;
                    nodeAdd.Tag = nodeInfo.Pid;
                    tvwList.Nodes.Add(nodeAdd);
                    lstItemsInfoDel.Add((CascadeBase)nodeInfo.Clone());
                }
            }

            foreach (var item in lstItemsInfoDel)
            {
                // Remove matches by CascadeBase's Equals, because these entries are clones, not
                // the references held in lstItemsInfoTemp.
                lstItemsInfoTemp.Remove(item);
            }

            // Pumps window messages once, between placing the top level and building the subtrees.
            System.Windows.Forms.Application.DoEvents();
            foreach (TreeNode item in tvwList.Nodes)
            {
                InitChildTree(item);
            }
        }

        /// <summary>
        /// Adds as children every remaining entry whose Pid text equals fatherNode's name, removes
        /// them, then recurses into each child. For example, with Id 1/Pid 0, Id 2/Pid 1 and Id
        /// 3/Pid 2, the root Pid is 0 and node 1 is top level. This call on node 1 adds node 2, and
        /// the recursion on node 2 adds node 3.
        /// </summary>
        private void InitChildTree(TreeNode fatherNode)
        {
            List<CascadeBase> lstItemsInfoDel = new List<CascadeBase>();
            foreach (var nodeInfo in lstItemsInfoTemp)
            {
                TreeNode nodeAdd = new TreeNode();
                if (fatherNode.Name == Convert.ToString(nodeInfo.Pid))
                {
                    nodeAdd.Name = nodeInfo.Id.ToString();
                    nodeAdd.Text = nodeInfo.Name;
                    nodeAdd.Tag = nodeInfo.Pid;
                    fatherNode.Nodes.Add(nodeAdd);

                    lstItemsInfoDel.Add((CascadeBase)nodeInfo.Clone());
                }
            }

            foreach (var item in lstItemsInfoDel)
            {
                lstItemsInfoTemp.Remove(item);
            }

            foreach (TreeNode item in fatherNode.Nodes)
            {
                InitChildTree(item);
            }
        }

        /// <summary>
        /// Setting SelectedNode raises AfterSelect, so a programmatic selection is reported through
        /// ItemsSelected like a user's; an unknown Id leaves the selection unchanged.
        /// </summary>
        public virtual void SetItem(CascadeBase info)
        {
            TreeNode node = FindNode(tvwList, info.Id.ToString());
            if (node != null) tvwList.SelectedNode = node;
        }


        /// <summary>
        /// Depth-first search over the top-level nodes and their subtrees, returning the first node
        /// whose name equals itemName, or null.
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
                    // Only children of the same runtime type as fatherNodeItem are compared or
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

        private void tvwList_MouseEnter(object sender, EventArgs e)
        {
        }

        private void tvwList_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tvwList_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null) MouseLeave(sender, e);
            if (AutoHide) { Visible = false; }
            if (AutoDispose) { Dispose(); }
        }

        private void tvwList_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove(sender, e);
        }

        private void tvwList_MouseHover(object sender, EventArgs e)
        {
            if (MouseHover != null) MouseHover(sender, e);
        }

        /// <summary>
        /// Convert.ToInt32 parses the node name, which holds the item's Id; if no item in the
        /// caller's list has that Id, an empty CascadeBase is passed instead.
        /// </summary>
        private void tvwList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            foreach (var nodeInfo in lstItemsInfo)
            {
                if (nodeInfo.Id == Convert.ToInt32(e.Node.Name))
                {
                    ItemsSelected(sender, new InfoEventArgs(nodeInfo));
                    return;
                }
            }
            ItemsSelected(sender, new InfoEventArgs(new CascadeBase()));
            return;
        }
    }
}
