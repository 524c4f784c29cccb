/*
 * Searches the cells of a DataGridView row by row for the typed text, either as a whole trimmed
 * cell match or as a substring. Init records the grid with its row and column counts, and loading
 * closes the form with an error if there are no rows. Each Find resumes at the row after the last
 * hit, selects the matching cell and raises RowSelectClick. When no match remains it reports the
 * end, rewinds to the first row and raises the base OK.
 */
using SOLRINIX.Initializer;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls

{
    public partial class FindForm : BaseForm
    {
        private DataGridView dgvTemp;
        /// <summary>
        /// row and column hold the grid's counts from Init; rowCount is the row the next search
        /// starts at, and columnCount is the column of the last hit.
        /// </summary>
        private int row = 0;
        private int column = 0;
        private int rowCount = 0;
        private int columnCount = 0;

        /// <summary>
        /// 搜索结果时响应
        /// </summary>
        public delegate void RowSelected(int column, int row);
        public event FindForm.RowSelected RowSelectClick;

        /// <summary>
        /// This constructor leaves the grid unset, so Init must be called before the form loads, or
        /// LoadInit finds zero rows and closes it.
        /// </summary>
        public FindForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建一个搜索页
        /// </summary>
        /// <param name="dgvInfor">搜索的</param>
        public FindForm(DataGridView dgvInfor)
        {
            InitializeComponent();
            Init(dgvInfor);
        }

        private void LoadInit()
        {
            if(row<=0)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Error Data!", "数据不完整!"), this.Text, MessageBoxButtons.OK);
                this.Close();
            }
            
            txtSearch.Focus();

        }

        public void Init(DataGridView dgvInfor)
        {
            dgvTemp = dgvInfor;
            row = dgvTemp.Rows.Count;
            column = dgvTemp.Columns.Count;
        }

        public override void Cancel(object sender, EventArgs e)
        {
            base.Cancel(sender, e);
        }

        //查询
        public override void OK(object sender, EventArgs e)
        {
            if (rowCount < 0) rowCount = 0;
            // Only the first matching cell of a row is reported, because the next search starts at
            // the row after the hit; with an empty box, Contains("") matches the first cell of the
            // start row.
            for (int i = rowCount; i < row; i++)
            {
                for (int j = 0; j < column; j++)
                {
                    if ((chkWord.Checked && txtSearch.Text.Trim() == Convert.ToString(dgvTemp.Rows[i].Cells[j].Value).Trim())
                        || (!chkWord.Checked && (Convert.ToString(dgvTemp.Rows[i].Cells[j].Value).Trim().Contains(txtSearch.Text.Trim()))))
                    {
                        try
                        {
                            dgvTemp.CurrentCell = dgvTemp[j, i];
                            this.dgvTemp.Rows[i].Selected = true;

                            rowCount = i;
                            columnCount = j;
                            //委托
                            if (RowSelectClick != null) RowSelectClick(columnCount, rowCount);

                            // The post-increment leaves the current cell on the hit and moves the
                            // start to the next row: a hit at row 2, column 3 reports (3, 2), and
                            // the next Find begins at row 3.
                            this.dgvTemp.CurrentCell = this.dgvTemp.Rows[rowCount++].Cells[columnCount];
                        }
                        catch (Exception ex)
                        {
                            // A failure on a row skips that row, so the next Find starts after it.
                            rowCount = i + 1;
                            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK);
                        }
                        return;
                    }
                }
            }
            MessageBox.Show(IniSettings.GetLanguageString("Find end.", "查找达到了搜索的起始点."));
            rowCount = 0;

            base.OK(sender, e);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Changing the search text restarts the search from the first row.
            rowCount = 0;
            columnCount = 0;
        }

        private void FindForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.SelectAll();
                txtSearch.Focus();
            }
        }
    }
}
