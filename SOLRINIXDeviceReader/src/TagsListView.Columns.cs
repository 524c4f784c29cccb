/*
 * Two static helpers size the columns of a tags list view. One builds the antenna column's header
 * text and width from an antenna count. The other widens every column to its widest header or cell
 * text, capped at 150 pixels.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SOLRINIX.Device.Reader
{
    public partial class TagsListView
    {
        public static void AutoSetAntHeadText(int maxAnt, ColumnHeader columnHeaderAnt)
        {
            if (maxAnt > 0)
            {
                // For maxAnt 3 the header reads ANT1/ANT2/ANT3 and the width becomes 40*3 = 120;
                // for maxAnt 2 it is 50*2 = 100.
                columnHeaderAnt.Text = "ANT1";
                for (int iCnt = 1; iCnt < maxAnt; iCnt++)
                {
                    columnHeaderAnt.Text += "/ANT" + (iCnt + 1).ToString();
                }
                //修改为支持8通道
                if(maxAnt>2)columnHeaderAnt.Width = 40 * maxAnt;
                else columnHeaderAnt.Width = 50 * maxAnt;
            }
            else
            {
                columnHeaderAnt.Text = "ANT";
                columnHeaderAnt.Width = 40;
            }
        }

        //用法 AutoResizeColumnWidth(listView1);
        public static void AutoResizeColumnWidth(ListView lv)
        {
            int l_Cols = lv.Columns.Count; //获得ListView的列数，为下面的循环使用
            int l_Width = 0; //保存列宽
            Graphics g = lv.CreateGraphics();　　 //创建Graphics对象，为下面的Graphics.MeasureString()提供参数  
            // Fitting to the headers first sets each column's starting width, so no column ends
            // narrower than its header unless the cap applies.
            lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);　//调整ListView中所有列的大小，以适应列标题的大小（试过了！行得通^_^）
            int l_ColHeaderWidth;
            for (int i = 0; i < l_Cols; i++)
            {
                string text = lv.Columns[i].Text; //获取列标题文本  
                l_Width = lv.Columns[i].Width;    //获取指定列的列标题目前的宽度
                foreach (ListViewItem item in lv.Items)
                {　　　　　//循环计算当前列具有最大宽度的字符串
                    // Every item needs a subitem at index i. The header text read above is
                    // overwritten here; only its width carries over.
                    text = item.SubItems[i].Text; //获取指定的列下的所有ListViewItem中的子项的文本,之所以要计算不同子项（即非相同）文本的宽度，是因为不同文本使用的宽度不同
                    l_ColHeaderWidth = (int)g.MeasureString(text, lv.Font).Width;　 //计算文本的宽度
                    if (l_ColHeaderWidth > l_Width)
                    {
                        l_Width = l_ColHeaderWidth; //保存较宽的宽度值
                    }
                }
                if (l_Width <= 150)
                {
                    lv.Columns[i].Width = l_Width; //如果列宽非常大，则将其设置的合理（但按内容排列列内容却不一定合理了呵呵，用户还是可以自己设置一下，用起类来灵活些^_^）
                }
                else
                {
                    lv.Columns[i].Width = 150;
                }

            }
        }
    }
}
