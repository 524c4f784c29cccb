/*
 * Provides a WinForms control that loads a text file of EPC values into a list view and can save
 * written results back to a text file. Import reads the file line by line and puts the first
 * comma-separated field of each line into a numbered row. It shows Start and Stop only when rows
 * exist. Export appends each row's written-EPC and TID columns to a chosen file and then empties
 * the list. Clear asks before discarding rows whenever Export is enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRINIX.Bases;
using SOLRINIX.Bases.Controls;

namespace Valsanex
{
    /// <summary>
    /// RFID 导入写卡界面用户组件
    ///     导入待写入 EPC 的 TXT 格式文件。
    /// </summary>
    public class ucRImportWrite : BaseControl
    {
        #region UI 组件声明
        /// <summary>
        /// Columns are added in declaration order, so subitem 0 is the row number, 1 the EPC to
        /// write, 3 the written EPC and 4 the TID; import and export rely on these indexes.
        /// </summary>
        private ListView listViewEPC;
        private ColumnHeader cNumber;
        private ColumnHeader cOldEPC;
        private ColumnHeader cPC;
        private ColumnHeader cEPC;
        private ColumnHeader cTID;
        private ColumnHeader cTime;
        private ColumnHeader cCount;
        private Panel pnlLoad;
        private Label lblSelectEpc;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtSelectEpc;
        private Panel pnlInformation;
        private Label lblCurrentPC;
        private Label lblAccessPwd;
        private TextBox txtPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtAccessPwd;
        private TextBox txtPCLen;
        private Label lblReadStatus;
        private Label lblCurrentReadTID;
        private Label lblCurrentReadEPC;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadTID;
        private SOLRINIX.Bases.Controls.Components.FormatTextBox ftxtReadEPC;
        private Panel pnlButton;
        private Button btnImport;
        private Button btnExport;
        private Button btnStop;
        private Button btnStart;
        private Button btnClear;
        private SaveFileDialog saveFileDialog;
        #endregion

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ucRImportWrite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads every line of the file into a list, keeping blank lines; if reading throws, it
        /// shows an error box and returns null instead of a partial list.
        /// </summary>
        private List<string> ImportTxt(string strPath)
        {
            List<string> strList = new List<string>();
            using (System.IO.StreamReader sr = new System.IO.StreamReader(strPath))
            {
                int i = 0;
                try
                {
                    string str;
                    while ((str = sr.ReadLine()) != null)
                    {
                        strList.Add(str);
                    }
                }
                catch (Exception ex)
                {
                    strList = null;
                    MessageBox.Show("HEX file error in Line " + i.ToString() + " : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return strList;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            // Lets the disabled button repaint before the file dialog takes over the UI thread.
            Application.DoEvents();
            string strFileName = (new FileBase()).OpenFileName(FILETYPE.TXT);
            // An empty name means no file was chosen, so the existing rows are kept.
            if (strFileName.Length > 0)
            {
                listViewEPC.Items.Clear();
                try
                {
                    List<string> list = ImportTxt(strFileName);
                    string[] strEpcPerRow;
                    for (int position = 0; position < list.Count; position++)
                    {
                        // Only the first field is used: "E200A1,extra" yields "E200A1", while an
                        // empty line or one of only commas gives no entries and is skipped.
                        strEpcPerRow = list[position].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (strEpcPerRow.Length == 0)
                            continue;
                        // Numbering from the current row count keeps numbers contiguous even when
                        // lines are skipped; the five empty subitems fill the remaining columns so
                        // later index lookups find a subitem.
                        ListViewItem tmpItem = new ListViewItem((listViewEPC.Items.Count + 1).ToString());
                        tmpItem.SubItems.Add(strEpcPerRow[0]);
                        tmpItem.SubItems.Add("");
                        tmpItem.SubItems.Add("");
                        tmpItem.SubItems.Add("");
                        tmpItem.SubItems.Add("");
                        tmpItem.SubItems.Add("");
                        listViewEPC.Items.Add(tmpItem);
                        listViewEPC.Focus();
                        tmpItem.Selected = true;
                        tmpItem.EnsureVisible();
                        Application.DoEvents();
                    }
                    btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
            }
            Application.DoEvents();
            ((Button)sender).Enabled = true;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = saveFileDialog.FileName.ToString();
                // The second argument opens the file for appending, so exporting to an existing
                // file adds lines after its contents.
                System.IO.StreamWriter tmpFile = new System.IO.StreamWriter(strFileName, true);
                try
                {
                    foreach (ListViewItem item in listViewEPC.Items)
                    {
                        // Each row becomes the written EPC, a comma, the TID and a trailing tab.
                        string strLine = item.SubItems[3].Text + "," + item.SubItems[4].Text + "\t";
                        tmpFile.WriteLine(strLine);
                        tmpFile.Flush();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    try { tmpFile.Close(); } catch { }
                    return;
                }
                tmpFile.Close();
                tmpFile = null;
                // Export is disabled and the list cleared only after every row was written; on an
                // error the rows remain for another attempt.
                btnExport.Enabled = false;
                listViewEPC.Items.Clear();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (btnExport.Enabled)
            {
                // Choosing OK leaves the rows in place so they can be exported first; Cancel falls
                // through and discards them.
                if (DialogResult.OK == MessageBox.Show("有数据未导出,是否先保存数据?", "Messagebox", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            btnExport.Enabled = false;
            listViewEPC.Items.Clear();
            btnStart.Visible = btnStop.Visible = listViewEPC.Items.Count > 0;
        }

        #region 组件释放资源
        protected override void Dispose(bool disposing)
        {
            // Releases designer-held components only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.listViewEPC = new System.Windows.Forms.ListView();
			this.cNumber = new System.Windows.Forms.ColumnHeader();
			this.cOldEPC = new System.Windows.Forms.ColumnHeader();
			this.cPC = new System.Windows.Forms.ColumnHeader();
			this.cEPC = new System.Windows.Forms.ColumnHeader();
			this.cTID = new System.Windows.Forms.ColumnHeader();
			this.cTime = new System.Windows.Forms.ColumnHeader();
			this.cCount = new System.Windows.Forms.ColumnHeader();
			this.pnlLoad = new System.Windows.Forms.Panel();
			this.lblSelectEpc = new System.Windows.Forms.Label();
			this.ftxtSelectEpc = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.pnlInformation = new System.Windows.Forms.Panel();
			this.lblCurrentPC = new System.Windows.Forms.Label();
			this.lblAccessPwd = new System.Windows.Forms.Label();
			this.txtPC = new System.Windows.Forms.TextBox();
			this.ftxtAccessPwd = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.txtPCLen = new System.Windows.Forms.TextBox();
			this.lblReadStatus = new System.Windows.Forms.Label();
			this.lblCurrentReadTID = new System.Windows.Forms.Label();
			this.lblCurrentReadEPC = new System.Windows.Forms.Label();
			this.ftxtReadTID = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.ftxtReadEPC = new SOLRINIX.Bases.Controls.Components.FormatTextBox();
			this.pnlButton = new System.Windows.Forms.Panel();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pnlLoad.SuspendLayout();
			this.pnlInformation.SuspendLayout();
			this.pnlButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// listViewEPC
			// 
			this.listViewEPC.AutoArrange = false;
			this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cOldEPC,
            this.cPC,
            this.cEPC,
            this.cTID,
            this.cTime,
            this.cCount});
			this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewEPC.Font = new System.Drawing.Font("Arial", 9F);
			this.listViewEPC.FullRowSelect = true;
			this.listViewEPC.HideSelection = false;
			this.listViewEPC.Location = new System.Drawing.Point(0, 0);
			this.listViewEPC.MultiSelect = false;
			this.listViewEPC.Name = "listViewEPC";
			this.listViewEPC.Size = new System.Drawing.Size(900, 506);
			this.listViewEPC.TabIndex = 17;
			this.listViewEPC.TabStop = false;
			this.listViewEPC.UseCompatibleStateImageBehavior = false;
			this.listViewEPC.View = System.Windows.Forms.View.Details;
			// 
			// cNumber
			// 
			this.cNumber.Text = "";
			this.cNumber.Width = 30;
			// 
			// cOldEPC
			// 
			this.cOldEPC.Text = "待写入EPC";
			this.cOldEPC.Width = 220;
			// 
			// cPC
			// 
			this.cPC.Text = "PC";
			this.cPC.Width = 50;
			// 
			// cEPC
			// 
			this.cEPC.Text = "已写入EPC";
			this.cEPC.Width = 220;
			// 
			// cTID
			// 
			this.cTID.Text = "关联TID";
			this.cTID.Width = 0;
			// 
			// cTime
			// 
			this.cTime.Text = "写卡时间(ms)";
			this.cTime.Width = 90;
			// 
			// cCount
			// 
			this.cCount.Text = "Count";
			// 
			// pnlLoad
			// 
			this.pnlLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLoad.Controls.Add(this.lblSelectEpc);
			this.pnlLoad.Controls.Add(this.ftxtSelectEpc);
			this.pnlLoad.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlLoad.Location = new System.Drawing.Point(0, 506);
			this.pnlLoad.Name = "pnlLoad";
			this.pnlLoad.Size = new System.Drawing.Size(900, 32);
			this.pnlLoad.TabIndex = 16;
			// 
			// lblSelectEpc
			// 
			this.lblSelectEpc.AutoSize = true;
			this.lblSelectEpc.Location = new System.Drawing.Point(12, 7);
			this.lblSelectEpc.Name = "lblSelectEpc";
			this.lblSelectEpc.Size = new System.Drawing.Size(84, 17);
			this.lblSelectEpc.TabIndex = 19;
			this.lblSelectEpc.Text = "Standby EPC:";
			// 
			// ftxtSelectEpc
			// 
			this.ftxtSelectEpc.ErrorInvalid = false;
			this.ftxtSelectEpc.InputChar = '0';
			this.ftxtSelectEpc.InputMask = "HH-HH-HH-HH";
			this.ftxtSelectEpc.Location = new System.Drawing.Point(129, 3);
			this.ftxtSelectEpc.MaxLength = 11;
			this.ftxtSelectEpc.Name = "ftxtSelectEpc";
			this.ftxtSelectEpc.ReadOnly = true;
			this.ftxtSelectEpc.Size = new System.Drawing.Size(322, 23);
			this.ftxtSelectEpc.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hexadecimal;
			this.ftxtSelectEpc.TabIndex = 18;
			this.ftxtSelectEpc.TabStop = false;
			this.ftxtSelectEpc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pnlInformation
			// 
			this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlInformation.Controls.Add(this.lblCurrentPC);
			this.pnlInformation.Controls.Add(this.lblAccessPwd);
			this.pnlInformation.Controls.Add(this.txtPC);
			this.pnlInformation.Controls.Add(this.ftxtAccessPwd);
			this.pnlInformation.Controls.Add(this.txtPCLen);
			this.pnlInformation.Controls.Add(this.lblReadStatus);
			this.pnlInformation.Controls.Add(this.lblCurrentReadTID);
			this.pnlInformation.Controls.Add(this.lblCurrentReadEPC);
			this.pnlInformation.Controls.Add(this.ftxtReadTID);
			this.pnlInformation.Controls.Add(this.ftxtReadEPC);
			this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlInformation.Location = new System.Drawing.Point(0, 538);
			this.pnlInformation.Name = "pnlInformation";
			this.pnlInformation.Padding = new System.Windows.Forms.Padding(3);
			this.pnlInformation.Size = new System.Drawing.Size(900, 100);
			this.pnlInformation.TabIndex = 15;
			// 
			// lblCurrentPC
			// 
			this.lblCurrentPC.AutoSize = true;
			this.lblCurrentPC.Location = new System.Drawing.Point(12, 12);
			this.lblCurrentPC.Name = "lblCurrentPC";
			this.lblCurrentPC.Size = new System.Drawing.Size(105, 17);
			this.lblCurrentPC.TabIndex = 24;
			this.lblCurrentPC.Text = "当前EPC编码长度:";
			// 
			// lblAccessPwd
			// 
			this.lblAccessPwd.AutoSize = true;
			this.lblAccessPwd.Location = new System.Drawing.Point(242, 12);
			this.lblAccessPwd.Name = "lblAccessPwd";
			this.lblAccessPwd.Size = new System.Drawing.Size(59, 17);
			this.lblAccessPwd.TabIndex = 22;
			this.lblAccessPwd.Text = "访问密码:";
			// 
			// txtPC
			// 
			this.txtPC.Location = new System.Drawing.Point(167, 9);
			this.txtPC.Name = "txtPC";
			this.txtPC.ReadOnly = true;
			this.txtPC.Size = new System.Drawing.Size(54, 23);
			this.txtPC.TabIndex = 21;
			this.txtPC.TabStop = false;
			this.txtPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ftxtAccessPwd
			// 
			this.ftxtAccessPwd.ErrorInvalid = false;
			this.ftxtAccessPwd.InputChar = '0';
			this.ftxtAccessPwd.InputMask = "HH-HH-HH-HH";
			this.ftxtAccessPwd.Location = new System.Drawing.Point(360, 9);
			this.ftxtAccessPwd.MaxLength = 11;
			this.ftxtAccessPwd.Name = "ftxtAccessPwd";
			this.ftxtAccessPwd.Size = new System.Drawing.Size(91, 23);
			this.ftxtAccessPwd.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hexadecimal;
			this.ftxtAccessPwd.TabIndex = 23;
			this.ftxtAccessPwd.TabStop = false;
			this.ftxtAccessPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtPCLen
			// 
			this.txtPCLen.Location = new System.Drawing.Point(129, 9);
			this.txtPCLen.Name = "txtPCLen";
			this.txtPCLen.ReadOnly = true;
			this.txtPCLen.Size = new System.Drawing.Size(32, 23);
			this.txtPCLen.TabIndex = 20;
			this.txtPCLen.TabStop = false;
			this.txtPCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblReadStatus
			// 
			this.lblReadStatus.AutoSize = true;
			this.lblReadStatus.ForeColor = System.Drawing.Color.Red;
			this.lblReadStatus.Location = new System.Drawing.Point(457, 69);
			this.lblReadStatus.Name = "lblReadStatus";
			this.lblReadStatus.Size = new System.Drawing.Size(46, 17);
			this.lblReadStatus.TabIndex = 19;
			this.lblReadStatus.Text = "no tag";
			// 
			// lblCurrentReadTID
			// 
			this.lblCurrentReadTID.AutoSize = true;
			this.lblCurrentReadTID.Location = new System.Drawing.Point(12, 72);
			this.lblCurrentReadTID.Name = "lblCurrentReadTID";
			this.lblCurrentReadTID.Size = new System.Drawing.Size(79, 17);
			this.lblCurrentReadTID.TabIndex = 18;
			this.lblCurrentReadTID.Text = "当前读取TID:";
			// 
			// lblCurrentReadEPC
			// 
			this.lblCurrentReadEPC.AutoSize = true;
			this.lblCurrentReadEPC.Location = new System.Drawing.Point(12, 42);
			this.lblCurrentReadEPC.Name = "lblCurrentReadEPC";
			this.lblCurrentReadEPC.Size = new System.Drawing.Size(81, 17);
			this.lblCurrentReadEPC.TabIndex = 17;
			this.lblCurrentReadEPC.Text = "当前读取EPC:";
			// 
			// ftxtReadTID
			// 
			this.ftxtReadTID.ErrorInvalid = false;
			this.ftxtReadTID.InputChar = '0';
			this.ftxtReadTID.InputMask = "HH-HH-HH-HH";
			this.ftxtReadTID.Location = new System.Drawing.Point(129, 66);
			this.ftxtReadTID.MaxLength = 11;
			this.ftxtReadTID.Name = "ftxtReadTID";
			this.ftxtReadTID.ReadOnly = true;
			this.ftxtReadTID.Size = new System.Drawing.Size(322, 23);
			this.ftxtReadTID.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hexadecimal;
			this.ftxtReadTID.TabIndex = 16;
			this.ftxtReadTID.TabStop = false;
			this.ftxtReadTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ftxtReadEPC
			// 
			this.ftxtReadEPC.ErrorInvalid = false;
			this.ftxtReadEPC.InputChar = '0';
			this.ftxtReadEPC.InputMask = "HH-HH-HH-HH";
			this.ftxtReadEPC.Location = new System.Drawing.Point(129, 36);
			this.ftxtReadEPC.MaxLength = 11;
			this.ftxtReadEPC.Name = "ftxtReadEPC";
			this.ftxtReadEPC.ReadOnly = true;
			this.ftxtReadEPC.Size = new System.Drawing.Size(322, 23);
			this.ftxtReadEPC.StdInputMask = SOLRINIX.Bases.Controls.Components.FormatTextBox.InputMaskType.Hexadecimal;
			this.ftxtReadEPC.TabIndex = 15;
			this.ftxtReadEPC.TabStop = false;
			this.ftxtReadEPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pnlButton
			// 
			this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlButton.Controls.Add(this.btnImport);
			this.pnlButton.Controls.Add(this.btnExport);
			this.pnlButton.Controls.Add(this.btnStop);
			this.pnlButton.Controls.Add(this.btnStart);
			this.pnlButton.Controls.Add(this.btnClear);
			this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButton.Location = new System.Drawing.Point(0, 638);
			this.pnlButton.Name = "pnlButton";
			this.pnlButton.Padding = new System.Windows.Forms.Padding(3);
			this.pnlButton.Size = new System.Drawing.Size(900, 42);
			this.pnlButton.TabIndex = 14;
			// 
			// btnImport
			// 
			this.btnImport.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnImport.Location = new System.Drawing.Point(595, 3);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(100, 34);
			this.btnImport.TabIndex = 8;
			this.btnImport.TabStop = false;
			this.btnImport.Text = "Load(TXT)";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnExport
			// 
			this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnExport.Enabled = false;
			this.btnExport.Location = new System.Drawing.Point(695, 3);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(100, 34);
			this.btnExport.TabIndex = 9;
			this.btnExport.TabStop = false;
			this.btnExport.Text = "Export(TXT)";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnStop
			// 
			this.btnStop.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnStop.Enabled = false;
			this.btnStop.Location = new System.Drawing.Point(103, 3);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(100, 34);
			this.btnStop.TabIndex = 5;
			this.btnStop.TabStop = false;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Visible = false;
			// 
			// btnStart
			// 
			this.btnStart.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnStart.Location = new System.Drawing.Point(3, 3);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(100, 34);
			this.btnStart.TabIndex = 4;
			this.btnStart.TabStop = false;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Visible = false;
			// 
			// btnClear
			// 
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.Location = new System.Drawing.Point(795, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(100, 34);
			this.btnClear.TabIndex = 7;
			this.btnClear.TabStop = false;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "txt";
			this.saveFileDialog.FileName = "TIDList";
			this.saveFileDialog.Filter = "\"数据文件（*.txt）|*.txt";
			this.saveFileDialog.RestoreDirectory = true;
			// 
			// ucRImportWrite
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.listViewEPC);
			this.Controls.Add(this.pnlLoad);
			this.Controls.Add(this.pnlInformation);
			this.Controls.Add(this.pnlButton);
			this.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Name = "ucRImportWrite";
			this.Controls.SetChildIndex(this.pnlButton, 0);
			this.Controls.SetChildIndex(this.pnlInformation, 0);
			this.Controls.SetChildIndex(this.pnlLoad, 0);
			this.Controls.SetChildIndex(this.listViewEPC, 0);
			this.pnlLoad.ResumeLayout(false);
			this.pnlLoad.PerformLayout();
			this.pnlInformation.ResumeLayout(false);
			this.pnlInformation.PerformLayout();
			this.pnlButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
