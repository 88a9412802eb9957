/*
 * Paints DataGridView cells whose value has the form name|colorKey as a small colored square
 * followed by the name. The constructor fills a lookup from key strings to colors. Paint first
 * lets the base cell draw the background and border with its text suppressed. It then asks
 * GetDisplayLayout for the swatch and text rectangles and draws into them. GetDisplayLayout is
 * virtual, so a subclass can move the swatch or text area without changing the drawing steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace MonitorClient.ComponentUI
{
    public class ColorBlockCell : System.Windows.Forms.DataGridViewTextBoxCell
    {
        /// <summary>
        /// Maps the second '|'-separated segment of a value to the swatch fill; keys must match
        /// exactly, and a key not listed here draws no swatch.
        /// </summary>
        Dictionary<string, Color> ColorDic = new Dictionary<string, Color>();

        public ColorBlockCell()
        {
            ColorDic.Add("蓝色", Color.Blue);
            ColorDic.Add("黄色", Color.Yellow);
            ColorDic.Add("黑色", Color.Black);
            ColorDic.Add("白色", Color.White);
            ColorDic.Add("其他", Color.Gray);
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Clearing the formatted value lets the base class paint background, border and
            // selection without its own text, so the name drawn below is not doubled.
            formattedValue = null;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Rectangle colorBoxRect = new Rectangle();
            RectangleF textBoxRect = new RectangleF();
            GetDisplayLayout(cellBounds, ref colorBoxRect, ref textBoxRect, cellStyle.Font);
            // Custom drawing happens only when the background part is requested.
            if (value != null && (paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                string[] ss = value.ToString().Split('|');

                // A value of "Name|key" gets a swatch, while "Name" alone or an unlisted key gets
                // only the text.
                if (ss.Length > 1 && ColorDic.ContainsKey(ss[1]))
                {
                    var c = ColorDic[ss[1]];
                    using (SolidBrush Brush = new SolidBrush(c))
                    {
                        graphics.FillRectangle(Brush, colorBoxRect);
                        //加一个边框
                        graphics.DrawRectangle(Pens.Black, colorBoxRect);
                    }
                }
                string name = ss[0] == null ? " " : ss[0];
                SizeF sizeText = graphics.MeasureString(value.ToString(), cellStyle.Font);//读取字符串长度
                using (var brush = new SolidBrush(cellStyle.ForeColor))
                {
                    // The size is measured from the whole value, including the separator and key,
                    // so the rectangle is wider than the drawn name.
                    textBoxRect.Width = sizeText.Width;
                    textBoxRect.Height = sizeText.Height;
                    //颜色默认决定右边字符串的位置
                    graphics.DrawString(name, cellStyle.Font, brush, textBoxRect);
                    cellBounds.Width = (int)(sizeText.Width + colorBoxRect.Width) + 1;
                }
            }
        }
        /// <summary>
        /// Worked example: a cell at (0,0) sized 100x22 with font height 12 gives an offset of 5, a
        /// swatch at (2,5,12,12), and text from x=19 to 98 and y=5 to 17.
        /// </summary>
        protected virtual void GetDisplayLayout(Rectangle CellRect, ref Rectangle colorBoxRect, ref RectangleF textBoxRect, Font font)
        {
            int verticalOffset = CellRect.Height / 2 - font.Height / 2;
            colorBoxRect.X = CellRect.X + 2;
            colorBoxRect.Y = CellRect.Y + verticalOffset;
            colorBoxRect.Size = new Size(12, 12);
            textBoxRect = RectangleF.FromLTRB(colorBoxRect.X + colorBoxRect.Width + 5, CellRect.Y + verticalOffset,
                CellRect.X + CellRect.Width - 2, colorBoxRect.Y + colorBoxRect.Height);
        }
    }
}
