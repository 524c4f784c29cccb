/*
 * A DataGridView column whose cells hold an integer percentage and paint it as a filled bar with
 * the percentage as text. The cell derives from the image cell. GetFormattedValue hands the image
 * machinery a blank bitmap, and Paint draws everything except the content foreground before adding
 * the bar and text itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsanex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            // Each row added to this column gets a progress cell cloned from this template.
            CellTemplate = new DataGridViewProgressCell();
        }
    }
    class DataGridViewProgressCell : DataGridViewImageCell
    {

        // Used to make custom cell consistent with a DataGridViewImageCell
        static Image emptyImage;
        static DataGridViewProgressCell()
        {
            // A single shared 1×1 transparent bitmap, so formatting never allocates a new image
            // per cell.
            emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
        public DataGridViewProgressCell()
        {
            this.ValueType = typeof(int);
        }

        // Method required to make the Progress Cell consistent with the default Image Cell. 
        // The default Image Cell assumes an Image as a value, although the value of the Progress Cell is an int.
        protected override object GetFormattedValue(object value,
                    int rowIndex, ref DataGridViewCellStyle cellStyle,
                    TypeConverter valueTypeConverter,
                    TypeConverter formattedValueTypeConverter,
                    DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }
        protected override void Paint(Graphics g, Rectangle clipBounds,
                    Rectangle cellBounds, int rowIndex,
                    DataGridViewElementStates cellState, object value,
                    object formattedValue, string errorText,
                    DataGridViewCellStyle cellStyle,
                    DataGridViewAdvancedBorderStyle advancedBorderStyle,
                    DataGridViewPaintParts paintParts)
        {

            // Convert.ToSingle turns a null value into 0, so a new row paints as 0.00%. sizeE is
            // the fraction filled: for example, 25 gives 0.25.
            float sizeP = Convert.ToSingle(value);
            float sizeE = sizeP / 100;

            Brush cellBackground = new SolidBrush(cellStyle.BackColor);
            Brush cellForeground = new SolidBrush(cellStyle.ForeColor);

            // The content foreground is masked out so the blank image is not drawn; background,
            // border and selection still paint normally.
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState,
                       value, formattedValue, errorText, cellStyle,
                       advancedBorderStyle, paintParts & ~(DataGridViewPaintParts.ContentForeground));

            if (sizeE > 0)
            {
                // The bar is inset 2 px on each side. For example, 25% in a 200 px wide cell gives
                // 0.25 × 200 − 4 = 46 px of fill.
                g.FillRectangle(new SolidBrush(Color.FromArgb(163,189,242)), cellBounds.X + 2, cellBounds.Y + 2,
                    Convert.ToInt32(sizeE * cellBounds.Width - 4), cellBounds.Height - 4);
                g.DrawString(sizeP.ToString("0.00") + "%", cellStyle.Font,
                            cellForeground, cellBounds.X + 6, cellBounds.Y + 2);
            }
            else
            {
                // With no bar drawn, the text on the current row uses the selection colour so it
                // stays readable against the highlighted background.
                if (this.DataGridView.CurrentRow != null && this.DataGridView.CurrentRow.Index == rowIndex)
                    g.DrawString(sizeP.ToString("0.00") + "%", cellStyle.Font,
                             new SolidBrush(cellStyle.SelectionForeColor), cellBounds.X + 6, cellBounds.Y + 2);
                else
                    g.DrawString(sizeP.ToString("0.00") + "%", cellStyle.Font,
                             cellForeground, cellBounds.X + 6, cellBounds.Y + 2);
            }
        }
    }
}
