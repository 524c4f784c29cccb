/*
 * Lets the user pick RF channels by moving rows from a generated list on the left (lvwTableNew) to
 * a chosen list on the right (lvwTableOri). Callers fill the left list with SetStandTable or
 * AddStandTable; rows move across by double-click or All>>, and GetItems returns the chosen
 * indexes. Each row keeps its channel index as an int in Tag, which in the left list equals the
 * row's position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace Valsanex.LocalControls
{
    public class uclRFTable : UserControl
    {
        #region 窗体控件

        private Panel pnlOri;
        private ListView lvwTableOri;
        private ColumnHeader colNum;
        private ColumnHeader colFreq;
        private Label lblOriRegionValue;
        private Button btnClearAll;
        private Panel pnlSymbol;
        private Label label1;
        private Label lblOriRegion;
        private Panel pnlNew;
        private ListView lvwTableNew;
        private ColumnHeader colNumNew;
        private ColumnHeader colFreqNew;
        private Label lblNewRegionValue;
        private Button btnMoveAll;
        private Panel panel1;
        private Label lblNewRegion;
        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public uclRFTable()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 改变语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Defaults for English, simplified and traditional Chinese; the result is read by
            // position, new label first, and each '#' becomes a line break for the two-line
            // labels.
            string[] cs = new string[] 
            {
                "New#RF Specification", 
                "Ori#RF Specification"
            };
            string[] cc = new string[] 
            {
                "新射频规范", 
                "原射频规范#(待设置规范)"
            };
            string[] ct = new string[] 
            {
                "新射頻規範", 
                "原射頻規範#(待設置規範)"
            };
            string[] ss = SOLRINIX.Initializer.IniSettings.LoadLanguage("pub/rftable", cs, cc, ct);
            int ix = 0;
            this.lblNewRegion.Text = ss[ix++].Replace("#", "\r\n");
            this.lblOriRegion.Text = ss[ix++].Replace("#", "\r\n");
        }

        /// <summary>
        /// 返回发射信道索引
        /// </summary>
        public int[] GetItems()
        {
            // An empty selection returns null, not an empty array, so callers must check for null
            // before reading the length.
            if (this.lvwTableOri.Items.Count == 0)
            {
                return null;
            }
            int[] indexes = new int[this.lvwTableOri.Items.Count];
            for (int i = 0; i < indexes.Length; i++)
            {
                // Unboxing works because AddOldTable always stores an int in Tag.
                indexes[i] = (int)this.lvwTableOri.Items[i].Tag;
            }
            return indexes;
        }
        /// <summary>
        /// 清空标准表
        /// </summary>
        public void ClsStandTable()
        {
            this.lvwTableNew.Items.Clear();
        }
        /// <summary>
        /// 设置标准表
        /// </summary>
        /// <param name="start">起始频率（MHz）</param>
        /// <param name="step">频率步进（MHz）</param>
        /// <param name="count">信道数</param>
        public void SetStandTable(double start, double step, int count)
        {
            // Replaces the whole left list and numbers channels from 0; with start 920.125 and
            // step 0.25, row 2 shows "920.625 MHz", since the format copies " MHz" as literal
            // text.
            this.ClsStandTable();
            for (int i = 0; i < count; i++)
            {
                ListViewItem lvwItem = new ListViewItem(i.ToString());
                lvwItem.Tag = i;
                lvwItem.SubItems.Add((start + step * i).ToString("0.000 MHz"));
                this.lvwTableNew.Items.Add(lvwItem);
                // With MultiSelect off, selecting each new row leaves only the last one selected
                // and scrolled into view.
                lvwItem.Selected = true;
                lvwItem.EnsureVisible();
            }
        }
        /// <summary>
        /// 添加到标准表
        /// </summary>
        public void AddStandTable(double start, double step, int count)
        {
            // Numbering continues after the rows already present, but frequencies restart at
            // start: with 10 rows, adding 2 channels at 902.0 step 0.5 gives rows 10 and 11
            // showing 902.000 and 902.500 MHz.
            int start2 = this.lvwTableNew.Items.Count;
            for (int i = 0; i < count; i++)
            {
                ListViewItem lvwItem = new ListViewItem((start2 + i).ToString());
                lvwItem.Tag = start2 + i;
                lvwItem.SubItems.Add((start + step * i).ToString("0.000 MHz"));
                this.lvwTableNew.Items.Add(lvwItem);
                lvwItem.Selected = true;
                lvwItem.EnsureVisible();
            }
        }
        /// <summary>
        /// 清空原始表
        /// </summary>
        public void ClsOldTable()
        {
            this.lvwTableOri.Items.Clear();
        }
        /// <summary>
        /// 添加到原始表
        /// </summary>
        public void AddOldTable(int index)
        {
            // Finds the row by Tag; with no match nothing is added, and nothing stops the same
            // channel being added twice.
            for (int i = 0; i < this.lvwTableNew.Items.Count; i++)
            {
                if ((int)this.lvwTableNew.Items[i].Tag == index)
                {
                    ListViewItem lvwItem = new ListViewItem(index.ToString());
                    lvwItem.Tag = index;
                    // Reads the frequency by position rather than from the row found above; the
                    // two agree only while each Tag equals its position, as SetStandTable and
                    // AddStandTable arrange.
                    lvwItem.SubItems.Add(this.lvwTableNew.Items[index].SubItems[1]);
                    this.lvwTableOri.Items.Add(lvwItem);
                    lvwItem.Selected = true;
                    lvwItem.EnsureVisible();
                    break;
                }
            }
        }
        #endregion

        #region 事件消息
        /// <summary>
        /// 添加所有
        /// </summary>
        private void btnMoveAll_Click(object sender, EventArgs e)
        {
            // Clears first so the right list ends up as an ordered copy of the whole left list
            // instead of appending to earlier picks.
            this.lvwTableOri.Items.Clear();
            for (int i = 0; i < this.lvwTableNew.Items.Count; i++)
            {
                this.AddOldTable(i);
            }
        }
        /// <summary>
        /// 清除所有
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            this.lvwTableOri.Items.Clear();
        }
        /// <summary>
        /// 双击向右移动
        /// </summary>
        private void lvwTableNew_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on empty space yields a null Item and is ignored.
            ListViewHitTestInfo item = this.lvwTableNew.HitTest(e.X, e.Y);
            if (item.Item != null)
            {
                this.AddOldTable((int)item.Item.Tag);
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region 窗体代码

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlOri = new System.Windows.Forms.Panel();
            this.lvwTableOri = new System.Windows.Forms.ListView();
            this.colNum = new System.Windows.Forms.ColumnHeader();
            this.colFreq = new System.Windows.Forms.ColumnHeader();
            this.lblOriRegionValue = new System.Windows.Forms.Label();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.pnlSymbol = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOriRegion = new System.Windows.Forms.Label();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.lvwTableNew = new System.Windows.Forms.ListView();
            this.colNumNew = new System.Windows.Forms.ColumnHeader();
            this.colFreqNew = new System.Windows.Forms.ColumnHeader();
            this.lblNewRegionValue = new System.Windows.Forms.Label();
            this.btnMoveAll = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNewRegion = new System.Windows.Forms.Label();
            this.pnlOri.SuspendLayout();
            this.pnlSymbol.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOri
            // 
            this.pnlOri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOri.Controls.Add(this.lvwTableOri);
            this.pnlOri.Controls.Add(this.lblOriRegionValue);
            this.pnlOri.Controls.Add(this.btnClearAll);
            this.pnlOri.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOri.Location = new System.Drawing.Point(450, 0);
            this.pnlOri.Name = "pnlOri";
            this.pnlOri.Size = new System.Drawing.Size(190, 150);
            this.pnlOri.TabIndex = 6;
            // 
            // lvwTableOri
            // 
            this.lvwTableOri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwTableOri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNum,
            this.colFreq});
            this.lvwTableOri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwTableOri.FullRowSelect = true;
            this.lvwTableOri.HideSelection = false;
            this.lvwTableOri.Location = new System.Drawing.Point(0, 17);
            this.lvwTableOri.MultiSelect = false;
            this.lvwTableOri.Name = "lvwTableOri";
            this.lvwTableOri.Size = new System.Drawing.Size(188, 101);
            this.lvwTableOri.TabIndex = 13;
            this.lvwTableOri.UseCompatibleStateImageBehavior = false;
            this.lvwTableOri.View = System.Windows.Forms.View.Details;
            // 
            // colNum
            // 
            this.colNum.Text = "Num.";
            this.colNum.Width = 50;
            // 
            // colFreq
            // 
            this.colFreq.Text = "Frequency";
            this.colFreq.Width = 120;
            // 
            // lblOriRegionValue
            // 
            this.lblOriRegionValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOriRegionValue.Location = new System.Drawing.Point(0, 0);
            this.lblOriRegionValue.Name = "lblOriRegionValue";
            this.lblOriRegionValue.Size = new System.Drawing.Size(188, 17);
            this.lblOriRegionValue.TabIndex = 14;
            this.lblOriRegionValue.Text = "Modulation:";
            this.lblOriRegionValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClearAll
            // 
            this.btnClearAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClearAll.Location = new System.Drawing.Point(0, 118);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(188, 30);
            this.btnClearAll.TabIndex = 18;
            this.btnClearAll.Text = "Clear";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // pnlSymbol
            // 
            this.pnlSymbol.Controls.Add(this.label1);
            this.pnlSymbol.Controls.Add(this.lblOriRegion);
            this.pnlSymbol.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSymbol.Location = new System.Drawing.Point(320, 0);
            this.pnlSymbol.Name = "pnlSymbol";
            this.pnlSymbol.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSymbol.Size = new System.Drawing.Size(130, 150);
            this.pnlSymbol.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 63);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(124, 30);
            this.label1.TabIndex = 17;
            this.label1.Tag = "LOCKFONT";
            this.label1.Text = ">>";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblOriRegion
            // 
            this.lblOriRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOriRegion.Location = new System.Drawing.Point(3, 3);
            this.lblOriRegion.Name = "lblOriRegion";
            this.lblOriRegion.Size = new System.Drawing.Size(124, 60);
            this.lblOriRegion.TabIndex = 16;
            this.lblOriRegion.Text = "Ori Standard:";
            this.lblOriRegion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlNew
            // 
            this.pnlNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNew.Controls.Add(this.lvwTableNew);
            this.pnlNew.Controls.Add(this.lblNewRegionValue);
            this.pnlNew.Controls.Add(this.btnMoveAll);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNew.Location = new System.Drawing.Point(130, 0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(190, 150);
            this.pnlNew.TabIndex = 8;
            // 
            // lvwTableNew
            // 
            this.lvwTableNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwTableNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNumNew,
            this.colFreqNew});
            this.lvwTableNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwTableNew.FullRowSelect = true;
            this.lvwTableNew.HideSelection = false;
            this.lvwTableNew.Location = new System.Drawing.Point(0, 17);
            this.lvwTableNew.MultiSelect = false;
            this.lvwTableNew.Name = "lvwTableNew";
            this.lvwTableNew.Size = new System.Drawing.Size(188, 101);
            this.lvwTableNew.TabIndex = 14;
            this.lvwTableNew.UseCompatibleStateImageBehavior = false;
            this.lvwTableNew.View = System.Windows.Forms.View.Details;
            this.lvwTableNew.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwTableNew_MouseDoubleClick);
            // 
            // colNumNew
            // 
            this.colNumNew.Text = "Num.";
            this.colNumNew.Width = 50;
            // 
            // colFreqNew
            // 
            this.colFreqNew.Text = "Frequency";
            this.colFreqNew.Width = 120;
            // 
            // lblNewRegionValue
            // 
            this.lblNewRegionValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNewRegionValue.Location = new System.Drawing.Point(0, 0);
            this.lblNewRegionValue.Name = "lblNewRegionValue";
            this.lblNewRegionValue.Size = new System.Drawing.Size(188, 17);
            this.lblNewRegionValue.TabIndex = 15;
            this.lblNewRegionValue.Text = "Modulation:";
            this.lblNewRegionValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMoveAll
            // 
            this.btnMoveAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMoveAll.Location = new System.Drawing.Point(0, 118);
            this.btnMoveAll.Name = "btnMoveAll";
            this.btnMoveAll.Size = new System.Drawing.Size(188, 30);
            this.btnMoveAll.TabIndex = 18;
            this.btnMoveAll.Text = "All>>";
            this.btnMoveAll.UseVisualStyleBackColor = true;
            this.btnMoveAll.Click += new System.EventHandler(this.btnMoveAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNewRegion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(130, 150);
            this.panel1.TabIndex = 9;
            // 
            // lblNewRegion
            // 
            this.lblNewRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNewRegion.Location = new System.Drawing.Point(3, 3);
            this.lblNewRegion.Name = "lblNewRegion";
            this.lblNewRegion.Size = new System.Drawing.Size(124, 60);
            this.lblNewRegion.TabIndex = 16;
            this.lblNewRegion.Text = "New Standard:";
            this.lblNewRegion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uclRFTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.pnlOri);
            this.Controls.Add(this.pnlSymbol);
            this.Controls.Add(this.pnlNew);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "uclRFTable";
            this.Size = new System.Drawing.Size(640, 150);
            this.pnlOri.ResumeLayout(false);
            this.pnlSymbol.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
