using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Valsanex
{
    /// <summary>
    /// 柱状图的一项: value, label under the bar, bar colour.
    /// </summary>
    public class HBarItem
    {
        public double Value;
        public string Label;
        public Color Color;

        public HBarItem(double value, string label, Color color)
        {
            Value = value;
            Label = label;
            Color = color;
        }
    }

    /// <summary>
    /// 柱状图的数据: the items and the value range the bars are scaled to.
    /// </summary>
    public class HBarItems : List<HBarItem>
    {
        public double Maximum = 100d;
        public double Minimum = 0d;
    }

    /// <summary>
    /// 柱状图: one bar per item, scaled between Items.Minimum and Items.Maximum, with its label and
    /// value; RedrawChart repaints it after the items change.
    /// </summary>
    public class HBarChart : Control
    {
        public HBarItems Items = new HBarItems();

        public HBarChart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public void RedrawChart()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0 || Items.Maximum <= Items.Minimum) return;
            int labelHeight = Font.Height + 2;
            float width = (float)ClientSize.Width / Items.Count;
            float height = ClientSize.Height - 2 * labelHeight;
            for (int i = 0; i < Items.Count; i++)
            {
                HBarItem item = Items[i];
                double value = System.Math.Max(Items.Minimum, System.Math.Min(Items.Maximum, item.Value));
                float bar = (float)((value - Items.Minimum) / (Items.Maximum - Items.Minimum) * height);
                RectangleF rect = new RectangleF(i * width + 2, labelHeight + height - bar, width - 4, bar);
                using (Brush brush = new SolidBrush(item.Color)) e.Graphics.FillRectangle(brush, rect);
                e.Graphics.DrawString(item.Value.ToString(), Font, Brushes.Black, i * width + 2, rect.Top - labelHeight);
                e.Graphics.DrawString(item.Label, Font, Brushes.Black, i * width + 2, labelHeight + height);
            }
        }
    }
}
