/*
 * Compares two ListView rows by the text of one column, ignoring case, for use as a ListView
 * sorter.
 */
using System.Collections;
using System.Windows.Forms;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// ListView 按列排序: 设置 SortColumn 和 Order 后调用 ListView.Sort()
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private CaseInsensitiveComparer comparer = new CaseInsensitiveComparer();

        public int SortColumn { get; set; }

        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            // With Order None every pair compares equal.
            if (Order == SortOrder.None) return 0;
            // Text is compared as strings, so "10" sorts before "9"; a SortColumn beyond a row's
            // subitems throws.
            int result = comparer.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            // Descending negates the result.
            return Order == SortOrder.Ascending ? result : -result;
        }
    }
}
