/*
 * Shows two channel tables side by side in a WinForms user control. The left table is rebuilt from
 * a start frequency, a step and a count. The right table collects channel numbers the user picks,
 * by double-clicking a left row or pressing the "All>>" button, and GetItems reads them back. Each
 * row's Tag holds its integer channel number. Right-table frequencies use the start and step from
 * the last SetOldTableParams call, so that call should come before rows are added.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SOLRINIX.Initializer;

namespace Valsanex.Demo.AdvancedSenior
{
	public class UcRFTable : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlOri;
		private System.Windows.Forms.ListView lvwTableOri;
		private System.Windows.Forms.ColumnHeader colNum;
		private System.Windows.Forms.ColumnHeader colFreq;
		private System.Windows.Forms.Label lblOriRegionValue;
		private System.Windows.Forms.Button btnClearAll;
		private System.Windows.Forms.Panel pnlSymbol;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblOriRegion;
		private System.Windows.Forms.Panel pnlNew;
		private System.Windows.Forms.ListView lvwTableNew;
		private System.Windows.Forms.ColumnHeader colNumNew;
		private System.Windows.Forms.ColumnHeader colFreqNew;
		private System.Windows.Forms.Label lblNewRegionValue;
		private System.Windows.Forms.Button btnMoveAll;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblNewRegion;

		/// <summary>
		/// Start and step used by AddOldTable until SetOldTableParams replaces them.
		/// </summary>
		private double oldStart = 902.25;
		private double oldStep = 0.5;
		private int oldCount = 52;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		public UcRFTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// Load UI and components for different languages
		public void ChangeLanguage()
		{
			string[] ensentences = { "New#RF Specification", 
									  "Ori#RF Specification" };
			string[] chssentences = { "新射频规范", 
									  "原射频规范#(待设置规范)" };
			string[] chtsentences = { "新射頻規範", 
									  "原射頻規範#(待設置規範)" };
			string[] resentencesPos = IniSettings.LoadLanguage("pub/rftable", 
																	ensentences, 
																	chssentences, 
																	chtsentences);
			// Pre-increment reads entries 0 and 1, in the same order as the default arrays; "#"
			// becomes a line break.
			int idx = -1;

			lblNewRegion.Text = resentencesPos[++idx].Replace("#", "\r\n");
			lblOriRegion.Text = resentencesPos[++idx].Replace("#", "\r\n");
		}

		public int[] GetItems()
		{
			// Returns null rather than an empty array when nothing is picked.
			if(lvwTableOri.Items.Count == 0) return null;

			int[] indexes = new int[lvwTableOri.Items.Count];
			for(int i = 0; i < indexes.Length; i++)
			{
				indexes[i] = (int)(lvwTableOri.Items[i].Tag);
			}
			return indexes;
		}

		public void ClsStandTable()
		{
			lvwTableNew.Items.Clear();
		}

		public void SetStandTableParams(string name, double start, double step, int count)
		{
			lblNewRegionValue.Text = name;
			// Clearing first makes AddStandTable number the rows from 0.
			ClsStandTable();
			AddStandTable(start, step, count);
		}

		public void AddStandTable(double start, double step, int count)
		{
			// Appended rows continue numbering after the existing rows.
			int baseindex = lvwTableNew.Items.Count;
			for(int i = 0; i < count; i ++)
			{
				ListViewItem li = new ListViewItem((baseindex + i).ToString());
				li.Tag = baseindex + i;
				// With start 902.25, step 0.5 and an empty table, rows read 0 "902.250 MHz", 1
				// "902.750 MHz", 2 "903.250 MHz".
				li.SubItems.Add((start + step * i).ToString("0.000 MHz"));
				lvwTableNew.Items.Add(li);
				li.Selected = true;
				li.EnsureVisible();
			}
			// "All>>" is enabled only while the left table has at most 52 rows.
			btnMoveAll.Enabled = (lvwTableNew.Items.Count <= 52);
		}

		public void ClsOldTable()
		{
			lvwTableOri.Items.Clear();
		}

		public void SetOldTableParams(string name, double start, double step, int count)
		{
			// Clears before storing the new parameters, so no row keeps a frequency computed with
			// the old start and step.
			ClsOldTable();
			lblOriRegionValue.Text = name;
			oldStart = start;
			oldStep = step;
			oldCount = count;
		}

		public void AddOldTable(int index)
		{
			// A channel already present is ignored, so each index appears at most once.
			for(int i = 0; i < lvwTableOri.Items.Count; i ++)
			{
				if((int)(lvwTableOri.Items[i].Tag) == index) return;
			}
			ListViewItem li = new ListViewItem(index.ToString());
			li.Tag = index;
			// With the defaults, index 4 gives 902.25 + 0.5 × 4 = "904.250 MHz".
			li.SubItems.Add((oldStart + oldStep * index).ToString("0.000 MHz"));
			lvwTableOri.Items.Add(li);
			li.Selected = true;
			li.EnsureVisible();
		}

		private void btnMoveAll_Click(object sender, System.EventArgs e)
		{
			ClsOldTable();
			// Passes positions 0..n-1, which match the left-table tags when its rows were numbered
			// from 0.
			for(int i = 0; i < lvwTableNew.Items.Count; i ++)
			{
				AddOldTable(i);
			}
		}

		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			ClsOldTable();
		}

		private void lvwTableNew_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // Only a row under the pointer is copied; a double-click on empty space does nothing.
            ListViewHitTestInfo listViewHitTestInfo = this.lvwTableNew.HitTest(e.X, e.Y);
            ListViewItem listView = listViewHitTestInfo.Item;
            if (listViewHitTestInfo.Item != null)
            {
                if (this.lvwTableOri.Items.Count <= 52)
                    this.AddOldTable((int)listView.Tag);
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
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
            this.pnlOri.Size = new System.Drawing.Size(190, 200);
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
            this.lvwTableOri.Size = new System.Drawing.Size(188, 151);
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
            this.btnClearAll.Location = new System.Drawing.Point(0, 168);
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
            this.pnlSymbol.Size = new System.Drawing.Size(130, 200);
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
            this.pnlNew.Size = new System.Drawing.Size(190, 200);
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
            this.lvwTableNew.Size = new System.Drawing.Size(188, 151);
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
            this.btnMoveAll.Location = new System.Drawing.Point(0, 168);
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
            this.panel1.Size = new System.Drawing.Size(130, 200);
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
            // UcRFTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlOri);
            this.Controls.Add(this.pnlSymbol);
            this.Controls.Add(this.pnlNew);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "uclRFTable";
            this.Size = new System.Drawing.Size(640, 200);
            this.pnlOri.ResumeLayout(false);
            this.pnlSymbol.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

	}
}
