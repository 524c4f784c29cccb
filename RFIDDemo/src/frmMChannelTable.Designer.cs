using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
using SOLRINIX;

namespace Valsanex {
    public partial class frmMChannelTable : BaseForm {
    	/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Private
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Panel pnlSymbol;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Panel pnlOri;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnMoveAll;
        private System.Windows.Forms.ListView lvwTableOri;
        private System.Windows.Forms.ColumnHeader colNum;
        private System.Windows.Forms.ColumnHeader colFreq;
        private System.Windows.Forms.ListView lvwTableNew;
        private System.Windows.Forms.ColumnHeader colNumNew;
        private System.Windows.Forms.ColumnHeader colFreqNew;
        private System.Windows.Forms.Button btnSetTable;
        private System.Windows.Forms.Button btnGetTable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbChStop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbChStart;
        private System.Windows.Forms.Label lblCh;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnAutoScan;
        #endregion

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMChannelTable));
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnAutoScan = new System.Windows.Forms.Button();
            this.btnGetTable = new System.Windows.Forms.Button();
            this.btnSetTable = new System.Windows.Forms.Button();
            this.pnlOri = new System.Windows.Forms.Panel();
            this.lvwTableOri = new System.Windows.Forms.ListView();
            this.colNum = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colFreq = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pnlSymbol = new System.Windows.Forms.Panel();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnMoveAll = new System.Windows.Forms.Button();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.lvwTableNew = new System.Windows.Forms.ListView();
            this.colNumNew = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colFreqNew = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMove = new System.Windows.Forms.Button();
            this.cmbChStop = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbChStart = new System.Windows.Forms.ComboBox();
            this.lblCh = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlOri.SuspendLayout();
            this.pnlSymbol.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(500, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.pnlSymbol);
            this.pnlDrawing.Controls.Add(this.pnlNew);
            this.pnlDrawing.Controls.Add(this.pnlOri);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.pnlButton);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(500, 522);
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnAutoScan);
            this.pnlButton.Controls.Add(this.btnGetTable);
            this.pnlButton.Controls.Add(this.btnSetTable);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButton.Location = new System.Drawing.Point(0, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButton.Size = new System.Drawing.Size(498, 42);
            this.pnlButton.TabIndex = 0;
            // 
            // btnAutoScan
            // 
            this.btnAutoScan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAutoScan.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAutoScan.Location = new System.Drawing.Point(46, 3);
            this.btnAutoScan.Name = "btnAutoScan";
            this.btnAutoScan.Size = new System.Drawing.Size(149, 34);
            this.btnAutoScan.TabIndex = 6;
            this.btnAutoScan.Text = "AutoScan";
            this.btnAutoScan.UseVisualStyleBackColor = true;
            this.btnAutoScan.Click += new System.EventHandler(this.btnAutoScan_Click);
            // 
            // btnGetTable
            // 
            this.btnGetTable.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGetTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGetTable.Location = new System.Drawing.Point(195, 3);
            this.btnGetTable.Name = "btnGetTable";
            this.btnGetTable.Size = new System.Drawing.Size(149, 34);
            this.btnGetTable.TabIndex = 5;
            this.btnGetTable.Text = "Get";
            this.btnGetTable.UseVisualStyleBackColor = true;
            this.btnGetTable.Click += new System.EventHandler(this.btnGetTable_Click);
            // 
            // btnSetTable
            // 
            this.btnSetTable.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSetTable.Location = new System.Drawing.Point(344, 3);
            this.btnSetTable.Name = "btnSetTable";
            this.btnSetTable.Size = new System.Drawing.Size(149, 34);
            this.btnSetTable.TabIndex = 4;
            this.btnSetTable.Text = "Set";
            this.btnSetTable.UseVisualStyleBackColor = true;
            this.btnSetTable.Click += new System.EventHandler(this.btnSetTable_Click);
            // 
            // pnlOri
            // 
            this.pnlOri.Controls.Add(this.lvwTableOri);
            this.pnlOri.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOri.Location = new System.Drawing.Point(0, 84);
            this.pnlOri.Name = "pnlOri";
            this.pnlOri.Size = new System.Drawing.Size(200, 436);
            this.pnlOri.TabIndex = 1;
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
            this.lvwTableOri.Location = new System.Drawing.Point(0, 0);
            this.lvwTableOri.Name = "lvwTableOri";
            this.lvwTableOri.Size = new System.Drawing.Size(200, 436);
            this.lvwTableOri.TabIndex = 13;
            this.lvwTableOri.UseCompatibleStateImageBehavior = false;
            this.lvwTableOri.View = System.Windows.Forms.View.Details;
            this.lvwTableOri.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwTableOri_MouseDoubleClick);
            // 
            // colNum
            // 
            this.colNum.Text = "Num.";
            // 
            // colFreq
            // 
            this.colFreq.Text = "Frequency";
            this.colFreq.Width = 120;
            // 
            // pnlSymbol
            // 
            this.pnlSymbol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSymbol.Controls.Add(this.btnClearAll);
            this.pnlSymbol.Controls.Add(this.btnMoveAll);
            this.pnlSymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSymbol.Location = new System.Drawing.Point(200, 84);
            this.pnlSymbol.Name = "pnlSymbol";
            this.pnlSymbol.Size = new System.Drawing.Size(98, 436);
            this.pnlSymbol.TabIndex = 2;
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(3, 244);
            this.btnClearAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(93, 30);
            this.btnClearAll.TabIndex = 18;
            this.btnClearAll.Text = "<< All";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnMoveAll
            // 
            this.btnMoveAll.Location = new System.Drawing.Point(3, 204);
            this.btnMoveAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnMoveAll.Name = "btnMoveAll";
            this.btnMoveAll.Size = new System.Drawing.Size(93, 30);
            this.btnMoveAll.TabIndex = 17;
            this.btnMoveAll.Text = "All>>";
            this.btnMoveAll.UseVisualStyleBackColor = true;
            this.btnMoveAll.Click += new System.EventHandler(this.btnMoveAll_Click);
            // 
            // pnlNew
            // 
            this.pnlNew.Controls.Add(this.lvwTableNew);
            this.pnlNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNew.Location = new System.Drawing.Point(298, 84);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(200, 436);
            this.pnlNew.TabIndex = 3;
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
            this.lvwTableNew.Location = new System.Drawing.Point(0, 0);
            this.lvwTableNew.Name = "lvwTableNew";
            this.lvwTableNew.Size = new System.Drawing.Size(200, 436);
            this.lvwTableNew.TabIndex = 14;
            this.lvwTableNew.UseCompatibleStateImageBehavior = false;
            this.lvwTableNew.View = System.Windows.Forms.View.Details;
            this.lvwTableNew.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwTableNew_MouseDoubleClick);
            // 
            // colNumNew
            // 
            this.colNumNew.Text = "Num.";
            // 
            // colFreqNew
            // 
            this.colFreqNew.Text = "Frequency";
            this.colFreqNew.Width = 120;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnMove);
            this.panel1.Controls.Add(this.cmbChStop);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbChStart);
            this.panel1.Controls.Add(this.lblCh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 42);
            this.panel1.TabIndex = 21;
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(344, 5);
            this.btnMove.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(149, 30);
            this.btnMove.TabIndex = 18;
            this.btnMove.Text = "Move";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // cmbChStop
            // 
            this.cmbChStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChStop.DropDownWidth = 78;
            this.cmbChStop.FormattingEnabled = true;
            this.cmbChStop.Items.AddRange(new object[] {
            "00",
            "50"});
            this.cmbChStop.Location = new System.Drawing.Point(216, 9);
            this.cmbChStop.Name = "cmbChStop";
            this.cmbChStop.Size = new System.Drawing.Size(110, 25);
            this.cmbChStop.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "--";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbChStart
            // 
            this.cmbChStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChStart.DropDownWidth = 78;
            this.cmbChStart.FormattingEnabled = true;
            this.cmbChStart.Items.AddRange(new object[] {
            "00",
            "50"});
            this.cmbChStart.Location = new System.Drawing.Point(74, 9);
            this.cmbChStart.Name = "cmbChStart";
            this.cmbChStart.Size = new System.Drawing.Size(110, 25);
            this.cmbChStart.TabIndex = 7;
            // 
            // lblCh
            // 
            this.lblCh.AutoSize = true;
            this.lblCh.Location = new System.Drawing.Point(11, 13);
            this.lblCh.Name = "lblCh";
            this.lblCh.Size = new System.Drawing.Size(57, 17);
            this.lblCh.TabIndex = 6;
            this.lblCh.Text = "Channel:";
            this.lblCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMChannelTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(500, 550);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "frmMChannelTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Frequency Hopping Config";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlOri.ResumeLayout(false);
            this.pnlSymbol.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
