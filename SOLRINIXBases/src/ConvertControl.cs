/*
 * Static WinForms helpers that copy same-named properties between objects, draw a border on a
 * control, flatten buttons, shrink a font until text fits a box, map mouse coordinates to
 * DataGridView rows and columns, write colored or timestamped lines into a RichTextBox log, load
 * text files into a RichTextBox or ComboBox, and filter key presses. The font helpers chain
 * together: the list overload measures every candidate string with GetTextSize, keeps the widest,
 * and hands it to the single-string overload, which lowers the point size in 0.1 steps until the
 * measured box fits. Most log writers follow one pattern: move the caret to the end, set the
 * selection color or font, append, then move the caret to the end again and scroll.
 * Append(StreamReader, RichTextBox) reuses the font-taking AppendTrace for each file line. No
 * state is kept between calls; every helper works only on the control or object it is given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// Holds only one instance method, SetProperties; every other member is static and needs no
    /// instance.
    /// </summary>
    public class ConvertControl
    {
        #region 物件屬性對應轉換
        /// <summary>
        /// 物件屬性對應轉換
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="L"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public L SetProperties<T, L>(T t) where L : new()
        {
            // A null source gives default(L), which is null when L is a class.
            if (t == null)
            {
                return default(L);
            }

            PropertyInfo[] pInfo1 = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] pInfo2 = typeof(L).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            // Both types must expose the same number of public instance properties. For example, a
            // 3-property T against a 4-property L returns default(L) before any copying starts. A
            // target with no properties is rejected as well.
            if (pInfo1.Length != pInfo2.Length || pInfo2.Length == 0)
            {
                return default(L);
            }

            // The new() constraint guarantees a parameterless constructor exists, so this call can
            // create the target.
            L l = Activator.CreateInstance<L>();
            foreach (PropertyInfo l2 in pInfo2)
            {
                foreach (PropertyInfo pInfo in pInfo1)
                {
                    // Names are compared with ordinal ==, so matching is case-sensitive. A target
                    // property with no same-named source property keeps its constructor value.
                    if (l2.Name == pInfo.Name)
                    {
                        object value = pInfo.GetValue(t, null);
                        // The value is assigned as-is with no conversion, so same-named properties
                        // must have assignable types or SetValue throws.
                        l2.SetValue(l, value, null);
                    }
                }
            }
            return l;
        }
        #endregion

        #region 圓型和方型
        /// <summary>
        /// 大於 0 的整數為處理圓角，否則為方型。
        /// </summary>
        /// <param name="radius"> 小於等於 0 則方型；大於 0 則為圓角  </param>
        /// <param name="sender"></param>
        public static void Round(int radius, object sender)
        {
            // The sender must be a Control; any other type makes this cast throw
            // InvalidCastException.
            Control c = (Control)sender; 
            GraphicsPath path = new GraphicsPath();
            Color colorPen = Color.FromArgb(156, 156, 156);
            // The border is always drawn in a fixed mid-gray (156,156,156).
            Pen pen = new Pen(colorPen);

            // The path is built in the control's own client coordinates, starting at its top-left
            // corner (0,0).
            int x = 0, y = 0, width = c.Width, height = c.Height;
            int corner = radius;

            if (corner > 0)
            {
                // CreateGraphics draws once on the current surface. The border is not kept, so the
                // next repaint of the control erases it unless Round is called again.
                Graphics graphics1 = c.CreateGraphics();
                // Each arc's bounding square is radius by radius, so the arc's own radius is half
                // the value passed in. For radius 20 on a 100x50 control, the squares sit at
                // (0,0), (80,0), (80,30) and (0,30), swept 180°, 270°, 0° and 90° clockwise by 90°
                // each.
                path.AddArc(x, y, corner, corner, 180, 90);   //左上
                path.AddArc(width - corner, y, corner, corner, 270, 90);//右上 
                path.AddArc(width - corner, height - corner, corner, corner, 0, 90);//右下
                path.AddArc(x, height - corner, corner, corner, 90, 90);//左下
                // Closing the figure joins each arc's end to the next arc's start, which forms the
                // straight edges between the corners.
                path.CloseAllFigures();//封閉所有圖型

                graphics1.DrawPath(pen, path);
            }
            else
            {
                Graphics graphics1 = c.CreateGraphics();

                //畫四條線
                path.AddLine(x + corner, y, width - corner, y);//左上→右上
                // The radius is also used as the offset in these lines. At 0, the four segments
                // run exactly along the control's top, right, bottom and left edges at x=width and
                // y=height.
                path.AddLine(width, y + corner, width, height - corner);//右上→右下
                path.AddLine(width - corner, height, x + corner, height);//右下→左下
                path.AddLine(x, y + corner, x, height - corner);//左下→左上

                path.CloseAllFigures();//封閉所有圖型
                graphics1.DrawPath(pen, path);

            }
        }
        #endregion

        #region BUTTON 樣式
        public static void SetBtnStyle(Button btn)
        {
            // Flat style with a zero border means only the background color shows.
            btn.FlatStyle = FlatStyle.Flat;
            // This overload sets the foreground to transparent as well as the background.
            btn.ForeColor = Color.Transparent;
            btn.BackColor = Color.Transparent;
            btn.FlatAppearance.BorderSize = 0;
            // Transparent hover and pressed colors stop the button's look from changing on
            // mouse-over or click.
            btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }
        public static void SetBtnStyle(Button btn, Color forecolor, Color backcolor)
        {
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = forecolor;
            btn.BackColor = backcolor;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }
        public static void SetBtnStyle(Button[] btns)
        {
            // Each button gets the single-argument style, with transparent fore and back colors.
            foreach (Button btn in btns)
            {
                SetBtnStyle(btn);
            }
        }
        #endregion
        #region Get Text Height, Width
        /// <summary>
        /// maxWidth is in and out. On entry it is a floor: a string replaces the current widest
        /// only when it is strictly wider. On return it holds the widest measured width. Because
        /// GetTextSize pads every width by 6, passing 0 lets any string qualify.
        /// </summary>
        public static Font GetNewFont(Font textFont, Size limitSize, List<string> listString, ref int maxWidth)
        {
            

            string maxString = "";

            // A temporary TextBox carries the font and is the surface for measuring. It is never
            // shown.
            TextBox limitTextBox = new TextBox();
            limitTextBox.Font = textFont;
            limitTextBox.Size = limitSize;

            //找出該寬度內可放置的最大文字
            foreach (string data in listString)
            {
                limitTextBox.Text = data;
                int widthTemp = GetTextSize(limitTextBox).Width;
                if (widthTemp > maxWidth)
                {
                    // maxString keeps its initial value if no string beats the incoming maxWidth.
                    maxString = limitTextBox.Text;
                    maxWidth = widthTemp;
                }
            }

            // A zero limit width means no width was given, so the widest measured width becomes
            // the width the font must fit.
            if (limitSize.Width == 0)
                return GetNewFont(textFont, new Size(maxWidth, limitSize.Height), maxString);
            else
                return GetNewFont(textFont, limitSize, maxString);
            
            
        }
        public static Font GetNewFont(Font textFont, int height, List<string> listString, ref int maxWidth)
        {
            // The width comes from the incoming maxWidth. If that is 0, the list overload takes
            // its zero-width branch and uses the widest measured string instead.
            return GetNewFont(textFont, new Size(maxWidth, height), listString, ref maxWidth);
        }
        public static Font GetNewFont(Font textFont, Size limitSize, string textString)
        {
            // The search starts from half the box height in points. For example, a 40-pixel-high
            // box starts at 20pt and only ever shrinks from there.
            float limitPointSize = limitSize.Height * 0.5f;

            float limitWidth = limitSize.Width;
            Font limitTextFont = new Font(textFont.FontFamily, limitPointSize, textFont.Style);
            TextBox limitTextBox = new TextBox();
            limitTextBox.Font = limitTextFont;
            limitTextBox.Size = limitSize;
            limitTextBox.Text = textString;
            // The loop keeps shrinking while the padded text width is at least the box width minus
            // 6. For a 100-pixel box, it stops once the padded width is below 94. The TextBox only
            // provides the Graphics; each pass measures with limitTextFont.
            while (!(limitSize.Width - 6 > GetTextSize(limitTextBox, limitTextFont, textString).Width))
            {
                try
                {
                    // Each pass lowers the size by 0.1pt. When the size reaches zero or below, the
                    // Font constructor throws, and the catch ends the loop with the last font that
                    // was created.
                    limitPointSize -= Convert.ToSingle(0.1);
                    limitTextFont = new Font(textFont.FontFamily, limitPointSize, textFont.Style);
                }
                catch
                {
                    break;
                }
            }//找出該寬度內可放置的最大文字

            // The height pass runs after the width pass and starts from the already-reduced size.
            // It shrinks until the padded text height is at most the box height minus 6.
            while (limitSize.Height - 6 < GetTextSize(limitTextBox, limitTextFont, textString).Height)
            {
                try
                {
                    limitPointSize -= Convert.ToSingle(0.1);
                    limitTextFont = new Font(textFont.FontFamily, limitPointSize, textFont.Style);
                }
                catch
                {
                    break;
                }
            }//找出該高度內可放置的最大文字

            // The returned font is the last one that passed both checks, or the last one
            // constructed before a Font constructor failure.
            return limitTextFont;
        }

        /// <summary>
        /// 取得該文字Size
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        public static Size GetTextSize(TextBox textBox)
        {
            return GetTextSize(textBox, textBox.Font, textBox.Text);
        }

        /// <summary>
        /// 取得指定文字Size
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="textFont"></param>
        /// <param name="textSring"></param>
        /// <returns></returns>
        public static Size GetTextSize(TextBox textBox, Font textFont, string textSring)
        {
            Size size;
            // A Graphics is taken from the TextBox so the measurement uses that control's device
            // settings. The using block releases it right away.
            using (Graphics graphics = textBox.CreateGraphics())
            {
                // MeasureString returns a SizeF, and ToSize rounds each dimension up to whole
                // pixels.
                size = graphics.MeasureString(textSring, textFont).ToSize();
            }
            // Fixed padding is added to the measured size. A measured 94x18 becomes 100x20.
            // GetNewFont's "- 6" margins are compared against these padded values.
            return new Size { Height = size.Height + 2, Width = size.Width + 6 };
        }
        #endregion
        #region DataGridView Row Col Index取得
        /// <summary>
        /// 取得滑鼠所在DataGridView Row Index 值，如-1為未知
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="mouseLocation_Y"></param>
        /// <returns></returns>
        public static int GetRowIndexAt(DataGridView dataGridView, int mouseLocation_Y)
        {
            //取得滑鼠位置
            if (dataGridView.FirstDisplayedScrollingRowIndex < 0) //表頭1
            {
                // A negative first displayed row means no scrolling rows are shown, so no row can
                // be under the mouse.
                return -1;
            }
            if (dataGridView.ColumnHeadersVisible)
            {
                // When headers are visible, a Y inside the header band, including its bottom
                // pixel, is treated as outside any row.
                if (mouseLocation_Y <= dataGridView.ColumnHeadersHeight)
                {
                    return -1;
                }
            }
            int sRI = dataGridView.FirstDisplayedScrollingRowIndex;//表頭2
            // The count includes partially displayed rows, so a row cut off at the bottom can
            // still be hit.
            int columnCounts = dataGridView.DisplayedRowCount(true);
            // index counts only visible rows checked so far, while sRI moves through every row.
            // Hidden rows are skipped without using up the displayed-row budget.
            for (int index = 1; index <= columnCounts; )
            {
                if (dataGridView.Rows[sRI].Visible)
                {
                    Rectangle iRect = dataGridView.GetRowDisplayRectangle(sRI, true);
                    // The test includes the top edge and excludes the bottom edge, so a Y on a row
                    // boundary belongs to the lower row.
                    if (iRect.Top <= mouseLocation_Y && mouseLocation_Y < iRect.Bottom)
                    {
                        return sRI;
                    }
                    index++;
                }
                sRI++;
            }
            // -1 means the Y lies below the last displayed row.
            return -1;
        }
        /// <summary>
        /// 取得滑鼠所在DataGridView Column Index 值，如-1為未知
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="mouseLocation_X"></param>
        /// <returns></returns>
        public static int GetColumnIndexAt(DataGridView dataGridView, int mouseLocation_X)
        {
            // This method mirrors GetRowIndexAt but works on X, column display rectangles and the
            // row-header width.
            if (dataGridView.FirstDisplayedScrollingColumnIndex < 0)//表頭1
            {
                return -1;
            }
            if (dataGridView.RowHeadersVisible)
            {
                // An X inside the row-header strip, including its right edge, is treated as
                // outside any column.
                if (mouseLocation_X <= dataGridView.RowHeadersWidth)
                {
                    return -1;
                }
            }
            int sRI = dataGridView.FirstDisplayedScrollingColumnIndex;//表頭2
            int columnCounts = dataGridView.DisplayedColumnCount(true);
            // Hidden columns advance sRI but not index, so only visible columns count toward the
            // displayed-column total.
            for (int index = 1; index <= columnCounts; )
            {
                if (dataGridView.Columns[sRI].Visible)
                {
                    Rectangle iRect = dataGridView.GetColumnDisplayRectangle(sRI, true);
                    // The left edge is inside the column and the right edge is outside, so a
                    // boundary X belongs to the next column.
                    if (iRect.Left <= mouseLocation_X && mouseLocation_X < iRect.Right)
                    {
                        return sRI;
                    }
                    index++;
                }
                sRI++;
            }
            return -1;
        }

        #endregion
        #region 寫入訊息
        /// <summary>
        /// 附加至目前Log主畫面，換行，不移動捲軸
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textcolor"></param>
        /// <param name="richTextBox"></param>
        public static void AppendTraceNonScroll(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                // Putting a zero-length selection at the end makes the color set next apply to the
                // text AppendText adds.
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                // The caret is not moved back to the end and ScrollToCaret is not called, so the
                // current scroll position stays where the user left it.
                richTextBox.AppendText(text + Environment.NewLine);
            }
            catch (Exception err)
            {
                // Any exception, such as one from a disposed box, is written to the console and
                // swallowed, so callers never see a failure.
                Console.WriteLine(err.ToString());
            }
        }
        /// <summary>
        /// 附加至目前Log主畫面，換行，並移動捲軸至最下方
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textcolor"></param>
        /// <param name="richTextBox"></param>
        public static void AppendTrace(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                richTextBox.AppendText(text + Environment.NewLine);
                // The caret is moved to the new end after appending so that ScrollToCaret brings
                // the last line into view.
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void AppendTrace(string text, Color textcolor, Font textfont, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                // The font applies only to the text appended by this call. Earlier text keeps its
                // own formatting.
                richTextBox.SelectionFont = textfont;
                richTextBox.AppendText(text + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void ChangeTrace(string[] text, Color textcolor, Font textfont, ref RichTextBox richTextBox)
        {
            try
            {
                // Each string is restyled only at its first occurrence in the box; later repeats
                // are left as they are.
                foreach(string change in text)
                {
                    // If a string is not found, IndexOf returns -1. Assigning that to
                    // SelectionStart throws ArgumentOutOfRangeException, so the catch ends the
                    // loop and the remaining strings are not restyled.
                    richTextBox.SelectionStart = richTextBox.Text.IndexOf(change);
                    richTextBox.SelectionLength = change.Length;
                    richTextBox.SelectionColor = textcolor;
                    richTextBox.SelectionFont = textfont;
                }
                // After restyling, the caret goes back to the end and the view scrolls there, the
                // same as after an append.
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void AppendTraceTime(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                // The timestamp uses the current culture's default date and time format, followed
                // by one space and the message.
                richTextBox.AppendText(DateTime.Now.ToString() + " " + text + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void AppendTraceShortTime(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                // This uses a 24-hour time only, with no date. For example, "14:05:09 started".
                richTextBox.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + text + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void AppendTraceTime(string text, Color textcolor, Font textfont, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                richTextBox.SelectionFont = textfont;
                richTextBox.AppendText(DateTime.Now.ToString() + " " + text + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        /// <summary>
        /// 附加至目前Log主畫面，不換行，並移動捲軸至最下方
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textcolor"></param>
        /// <param name="richTextBox"></param>
        public static void AppendTraceNon(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                // No newline is added, so the next append continues on the same line.
                richTextBox.AppendText(text);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void AppendTraceNon(string text, Color textcolor, Font textfont, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                richTextBox.SelectionFont = textfont;
                richTextBox.AppendText(text);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        /// <summary>
        /// 清除Log主畫面後寫入，換行，並移動捲軸至最下方
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textcolor"></param>
        /// <param name="richTextBox"></param>
        public static void AppendNew(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                // Clearing first means the box holds only this one message afterwards.
                richTextBox.Clear();
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                richTextBox.AppendText(text + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        public static void AppendNew(string text, Color textcolor, Font textfont, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.Clear();
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                richTextBox.SelectionFont = textfont;
                richTextBox.AppendText(text + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        /// <summary>
        /// 清除Log主畫面後寫入，不換行，並移動捲軸至最下方
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textcolor"></param>
        /// <param name="richTextBox"></param>
        public static void AppendNewNon(string text, Color textcolor, ref RichTextBox richTextBox)
        {
            try
            {
                richTextBox.Clear();
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.SelectionColor = textcolor;
                // The single message is written without a trailing newline.
                richTextBox.AppendText(text);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.SelectionLength = 0;
                richTextBox.ScrollToCaret();
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        /// <summary>
        /// 變更至Label文字
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textcolor"></param>
        /// <param name="label"></param>
        public static void Append(string text, Color textcolor, ref Label label)
        {
            // Text and color are assigned directly to the label; nothing is appended and no
            // exception is caught.
            label.Text = text;
            label.ForeColor = textcolor;
        }
        public static void Append(string text, Color textcolor, Font textfont, ref Label label)
        {
            label.Text = text;
            label.ForeColor = textcolor;
            label.Font = textfont;
        }
        /// <summary>
        /// 依文字檔內容（顏色|字型大小|樣式|文字）變更顯示內容
        /// </summary>
        /// <param name="streamReader"></param>
        /// <param name="richTextBox"></param>
        public static void Append(StreamReader streamReader, ref RichTextBox richTextBox)
        {
            // Each line of the reader is expected in the form color|size|style|text. For example,
            // "red|12|BI|Hello" appends "Hello" in red 12pt bold italic Arial.
            richTextBox.Clear();
            string line = "";
            while ((line = streamReader.ReadLine()) != null)
            {
                // A line with fewer than four fields makes param[3] or an earlier index throw.
                // This method has no catch, so the exception reaches the caller. Any fields after
                // the fourth are ignored.
                string[] param = line.Split('|');

                Color textcolor = System.Drawing.Color.Black;
                // Only RED and BLUE are recognized, with case and surrounding spaces ignored. Any
                // other name leaves the text black.
                switch (param[0].ToUpper().Trim())
                {
                    case "RED":
                        textcolor = System.Drawing.Color.Red;
                        break;
                    case "BLUE":
                        textcolor = System.Drawing.Color.Blue;
                        break;
                }

                // The size is parsed with the current culture's number format. Text that cannot be
                // parsed throws to the caller.
                float fontsize = Convert.ToSingle(param[1].Trim());
                FontStyle fontstyle = System.Drawing.FontStyle.Regular;
                // Each style letter is a substring test on the whole field, in any order. Regular
                // is the zero flag, so "R" adds nothing, and "BU" gives bold and underline.
                if (param[2].ToUpper().Trim().Contains("R"))
                {
                    fontstyle |= System.Drawing.FontStyle.Regular;
                }
                if (param[2].ToUpper().Trim().Contains("B"))
                {
                    fontstyle |= System.Drawing.FontStyle.Bold;
                }
                if (param[2].ToUpper().Trim().Contains("I"))
                {
                    fontstyle |= System.Drawing.FontStyle.Italic;
                }
                if (param[2].ToUpper().Trim().Contains("S"))
                {
                    fontstyle |= System.Drawing.FontStyle.Strikeout;
                }
                if (param[2].ToUpper().Trim().Contains("U"))
                {
                    fontstyle |= System.Drawing.FontStyle.Underline;
                }
                Font fontfont = new Font("Arial", fontsize, fontstyle);

                // Each line goes through the font-taking AppendTrace, which appends a newline and
                // scrolls to the end. That per-line scrolling is undone after the loop.
                AppendTrace(param[3], textcolor, fontfont,  ref richTextBox);
            }
            // After loading, the caret and view return to the top so the file reads from its
            // start.
            richTextBox.SelectionStart = 0;
            richTextBox.SelectionLength = 0;
            richTextBox.ScrollToCaret();
        }
        /// <summary>
        /// 讀取文字檔每一行（去除空白）加入下拉選單
        /// </summary>
        /// <param name="streamReader"></param>
        /// <param name="comboBox"></param>
        public static void Append(StreamReader streamReader, ref ComboBox comboBox)
        {
            comboBox.Items.Clear();
            string line = "";
            while ((line = streamReader.ReadLine()) != null)
            {
                // Every space is removed, not only leading and trailing ones. For example, "A B C"
                // becomes "ABC". Empty lines are still added as empty items.
                comboBox.Items.Add(line.Replace(" ",""));
            }
        }
        #endregion
        #region 限縮Keyin 鍵盤
        /// <summary>
        /// 依下拉式模組內容，其字串進行對應MAP文字輸入
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="e"></param>
        /// <param name="blnLimitToList"></param>
        public static void AutoComplete(ComboBox cb, KeyPressEventArgs e, bool blnLimitToList)
        {
            // strFindStr is the text the box would hold after this key press. It is then used as a
            // prefix to search the item list.
            string strFindStr = "";
            // Character 8 is Backspace.
            if (e.KeyChar == (char)8)
            {
                if (cb.SelectionStart <= 1)
                {
                    // With the caret at position 0 or 1, the text is cleared and the method
                    // returns without setting Handled, so the Backspace key is still processed
                    // normally.
                    cb.Text = "";
                    return;
                }

                // Backspace with no selection drops the last character. With a selection, it keeps
                // the text up to one character before the selection start, which also removes the
                // auto-completed tail.
                if (cb.SelectionLength == 0)
                    strFindStr = cb.Text.Substring(0, cb.Text.Length - 1);
                else
                    strFindStr = cb.Text.Substring(0, cb.SelectionStart - 1);
            }
            else
            {
                // A typed character replaces any selected text, which is usually the
                // auto-completed tail. It is joined to the text in front of the caret.
                if (cb.SelectionLength == 0)
                    strFindStr = cb.Text + e.KeyChar;
                else
                    strFindStr = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar;
            }

            int intIdx = -1;

            // FindString does a case-insensitive prefix match and returns the first matching item.
            // For example, with items "Apple" and "Apricot", "Ap" finds "Apple".
            intIdx = cb.FindString(strFindStr);
            if (intIdx != -1)
            {
                cb.SelectedText = "";
                cb.SelectedIndex = intIdx;
                // The part the user typed stays unselected and the completed remainder is
                // selected. Continuing the example, "ple" is highlighted, so the next key
                // overwrites it.
                cb.SelectionStart = strFindStr.Length;
                cb.SelectionLength = cb.Text.Length;
                // Handled is set because the combo box text was already changed here; otherwise
                // the key would be inserted a second time.
                e.Handled = true;
            }
            else
            {
                // With no matching item, the key is blocked when the list is limited and allowed
                // to pass otherwise.
                e.Handled = blnLimitToList;
            }
        }
        /// <summary>
        /// 驗證字串是否含有指定字串
        /// </summary>
        /// <param name="KeyInString"></param>
        /// <param name="VaLidateString"></param>
        /// <param name="Editable"></param>
        /// <returns></returns>
        public static bool ValiText(string KeyInString, string VaLidateString, bool Editable = false)
        {
            string strEditString = "";
            // Only the allowed set is upper-cased, not the input. With allowed "abc", input "AB"
            // passes but "ab" fails. Editable adds Backspace (char 8) to the allowed set.
            if (Editable) { strEditString = VaLidateString.ToUpper() + Convert.ToChar(8); }
            else { strEditString = VaLidateString.ToUpper(); }
            char[] check = KeyInString.ToCharArray();
            // Every input character must appear somewhere in the allowed set. Order and repeats do
            // not matter, and an empty input returns true.
            for (int i = 0; i <= KeyInString.Length - 1; i++)
            {

                int idx = strEditString.IndexOf(check[i]);
                if (idx < 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 驗證字元，符合則回傳該字元，否則回傳0。
        /// </summary>
        /// <param name="KeyIn"></param>
        /// <param name="VaLidateString"></param>
        /// <param name="Editable"></param>
        /// <returns></returns>
        public static char ValiText(char KeyIn, string VaLidateString, bool Editable = false)
        {
            string strEditString = "";
            // This overload does no case conversion, so matching is case-sensitive. Editable again
            // adds Backspace to the allowed characters.
            if (Editable) { strEditString = VaLidateString + Convert.ToChar(8); }
            else { strEditString = VaLidateString; }

            // A rejected key comes back as the null character (0) and an accepted key comes back
            // unchanged, so the result can be assigned back to a key-press character.
            return (strEditString.IndexOf(KeyIn) < 0) ? Convert.ToChar(0) : KeyIn;

        }
        #endregion
    }
}
