/*
 * Dialog that lists EPC values before and after editing, one EpcEditRecord per row in two columns.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SOLRINIX.Device.Reader.Controls
{
    /// <summary>
    /// 显示已编辑过的 EPC 记录 (编辑前, 编辑后)
    /// </summary>
    public class EpcEditForm : Form
    {
        private ListView lvwEdited = new ListView();

        public EpcEditForm()
        {
            lvwEdited.Dock = DockStyle.Fill;
            lvwEdited.View = View.Details;
            lvwEdited.FullRowSelect = true;
            lvwEdited.Columns.Add("编辑前 EPC", 220);
            lvwEdited.Columns.Add("编辑后 EPC", 220);
            Controls.Add(lvwEdited);
            ClientSize = new System.Drawing.Size(460, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "EPC";
        }

        /// <summary>
        /// Replaces every row with the given list, in its order, so calling again discards the
        /// earlier rows; Original fills the first column and Edited the second.
        /// </summary>
        public void Set(List<EpcEditRecord> edited)
        {
            lvwEdited.Items.Clear();
            foreach (EpcEditRecord tag in edited)
                lvwEdited.Items.Add(new ListViewItem(new string[] { tag.Original, tag.Edited }));
        }
    }
}
