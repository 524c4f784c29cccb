using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SOLRINIX.Bases.Controls.Components
{
    /// <summary>
    /// Seven-segment LED display of Text (digits, '-' and the decimal point) in TotalCharCount
    /// cells: lit segments in ForeColor, unlit ones in FadedColor, on a BackColor_1 to
    /// BackColor_2 gradient inside a border.
    /// </summary>
    public class LxLedControl : Control, ISupportInitialize
    {
        public enum Alignment
        {
            MiddleCenter,
            Right
        }

        // Segments a-g of each digit, bit 0 = a (top) ... bit 6 = g (middle).
        private static readonly byte[] DigitSegments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        /// <summary>
        /// Only bit 6, segment g, the middle bar; e.g. DigitSegments[1] = 0x06 lights b and c.
        /// </summary>
        private const byte MinusSegments = 0x40;

        private int totalCharCount = 6;

        public LxLedControl()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer paint in one buffered
            // pass; ResizeRedraw repaints on resize, since cell sizes follow the client size.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// At least one cell, which keeps the cell width division defined.
        /// </summary>
        public int TotalCharCount { get { return totalCharCount; } set { totalCharCount = Math.Max(1, value); Invalidate(); } }
        /// <summary>
        /// Unlike TotalCharCount, these setters do not repaint; a change shows at the next paint.
        /// </summary>
        public Alignment TextAlignment { get; set; } = Alignment.Right;
        public bool ShowHighlight { get; set; }
        /// <summary>
        /// Gap between segments, in percent of the segment width.
        /// </summary>
        public ushort SegmentIntervalRatio { get; set; } = 50;
        public byte HighlightOpaque { get; set; } = 20;
        public Color FocusedBorderColor { get; set; } = Color.LightCoral;
        public Color FadedColor { get; set; } = SystemColors.ControlLight;
        public int BorderWidth { get; set; } = 3;
        public Color BorderColor { get; set; } = Color.Lavender;
        /// <summary>
        /// Share of the segment width cut off at each end.
        /// </summary>
        public float BevelRate { get; set; } = 0.1F;
        public Color BackColor_1 { get; set; } = Color.Transparent;
        public Color BackColor_2 { get; set; } = Color.DarkRed;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // One repaint after the designer has set all properties.
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = ClientRectangle;
            // The gradient brush cannot be built on an empty rectangle.
            if (area.Width <= 0 || area.Height <= 0) return;
            using (Brush back = new LinearGradientBrush(area, BackColor_1, BackColor_2, LinearGradientMode.Vertical))
                g.FillRectangle(back, area);
            area.Inflate(-BorderWidth, -BorderWidth);

            // Each cell holds one segment pattern; a '.' lights the point of the cell before it.
            byte[] cells = new byte[totalCharCount];
            bool[] points = new bool[totalCharCount];
            int count = 0;
            string text = Text ?? "";
            for (int i = 0; i < text.Length && count < totalCharCount; i++)
            {
                char c = text[i];
                // A '.' first in the text, or after a point already set, takes an unlit cell of
                // its own: "1..2" gives '1' with a point, a blank cell, then '2'.
                if (c == '.' && count > 0 && !points[count - 1]) { points[count - 1] = true; continue; }
                // Other characters take a cell with no segment lit; text beyond TotalCharCount
                // cells is dropped.
                cells[count++] = c >= '0' && c <= '9' ? DigitSegments[c - '0'] : c == '-' ? MinusSegments : (byte)0;
            }
            // E.g. 6 cells with "12.5" (3 cells): Right shifts by 3, MiddleCenter by 1, leaving
            // the odd blank cell on the right.
            int shift = TextAlignment == Alignment.Right ? totalCharCount - count : (totalCharCount - count) / 2;

            float cellWidth = area.Width / (float)totalCharCount;
            for (int i = 0; i < totalCharCount; i++)
            {
                int source = i - shift;
                // Cells outside the text still draw every segment in FadedColor.
                bool lit = source >= 0 && source < count;
                DrawDigit(g, new RectangleF(area.X + i * cellWidth, area.Y, cellWidth, area.Height), lit ? cells[source] : (byte)0, lit && points[source]);
            }

            if (ShowHighlight)
            {
                using (Brush highlight = new SolidBrush(Color.FromArgb(HighlightOpaque, Color.White)))
                    g.FillRectangle(highlight, area.X, area.Y, area.Width, area.Height / 2);
            }
            if (BorderWidth > 0)
            {
                using (Pen border = new Pen(Focused ? FocusedBorderColor : BorderColor, BorderWidth))
                {
                    // Inset keeps the whole pen width inside the control.
                    border.Alignment = PenAlignment.Inset;
                    g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        private void DrawDigit(Graphics g, RectangleF cell, byte segments, bool point)
        {
            // Thickness is 12% of the cell's smaller side, at least 1 pixel: a 40 x 80 cell gives
            // 4.8.
            float thick = Math.Max(1F, Math.Min(cell.Width, cell.Height) * 0.12F);
            // Each end is pulled back by half the ratio, so two ends meeting at a corner lie
            // SegmentIntervalRatio percent of the thickness apart before bevelling; 50 with
            // thickness 4.8 gives 1.2 per end.
            float gap = thick * SegmentIntervalRatio / 200F;
            // The wider right margin leaves room for the decimal point.
            float left = cell.X + cell.Width * 0.2F, right = cell.Right - cell.Width * 0.25F;
            float top = cell.Y + cell.Height * 0.12F, bottom = cell.Bottom - cell.Height * 0.12F, middle = (top + bottom) / 2;
            // a, b, c, d, e, f, g as start and end points of each segment's centre line.
            PointF[,] lines =
            {
                { new PointF(left, top), new PointF(right, top) },
                { new PointF(right, top), new PointF(right, middle) },
                { new PointF(right, middle), new PointF(right, bottom) },
                { new PointF(left, bottom), new PointF(right, bottom) },
                { new PointF(left, middle), new PointF(left, bottom) },
                { new PointF(left, top), new PointF(left, middle) },
                { new PointF(left, middle), new PointF(right, middle) }
            };
            for (int s = 0; s < 7; s++)
            {
                using (Pen pen = new Pen((segments & (1 << s)) != 0 ? ForeColor : FadedColor, thick))
                {
                    PointF a = lines[s, 0], b = lines[s, 1];
                    float length = (float)Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
                    // A zero-length segment is skipped, which also keeps the division below from
                    // dividing by zero.
                    if (length <= 0) continue;
                    // E.g. thickness 4.8, ratio 50, BevelRate 0.1: 1.2 + 0.24 = 1.44 is trimmed
                    // from each end.
                    float cut = gap + thick * BevelRate / 2;
                    float dx = (b.X - a.X) / length * cut, dy = (b.Y - a.Y) / length * cut;
                    g.DrawLine(pen, a.X + dx, a.Y + dy, b.X - dx, b.Y - dy);
                }
            }
            using (Brush brush = new SolidBrush(point ? ForeColor : FadedColor))
                g.FillEllipse(brush, right + thick, bottom - thick / 2, thick, thick);
        }
    }
}
