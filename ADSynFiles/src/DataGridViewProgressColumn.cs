/*
 * Draws a number as a percentage bar in a DataGridView column. The column gives each of its cells
 * the progress cell as template. That cell lets the base paint the background and border without
 * text, then draws the filled part and the value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SOLRINIX.SynFiles
{
    /// <summary>
    /// 进度列：单元格的值为百分比，画成进度条加文字
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }

    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Passing "" as formattedValue keeps the base from writing the value's own text under
            // the bar.
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            float percent = value == null ? 0 : System.Convert.ToSingle(value);
            // The bar sits inside a 2-pixel margin and is capped at 100: a 104-pixel cell at 50
            // gives 100 * 50 / 100 = 50 pixels, and at 0 or below nothing is filled.
            int width = (int)((cellBounds.Width - 4) * System.Math.Min(percent, 100) / 100);
            if (width > 0) g.FillRectangle(Brushes.LightSteelBlue, cellBounds.X + 2, cellBounds.Y + 2, width, cellBounds.Height - 4);
            // The text shows the value itself, so 130 reads "130%" over a full bar.
            g.DrawString(percent.ToString("0") + "%", cellStyle.Font, Brushes.Black, cellBounds.X + 4, cellBounds.Y + 4);
        }
    }
}
