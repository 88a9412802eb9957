// Stand-in for GMap.NET's marker tool tip: a box with the marker's text, filled with its
// ToolTipBackground, framed with ToolTipBackground_rim, placed right of and above the marker's point
// (moved by Offsetx/Offsety), with a line to the point when the marker's ToolLic is set.
using System.Drawing;

namespace GMap.NET.WindowsForms.ToolTips
{
    public static class GMapToolTip
    {
        public static void Draw(Graphics g, GMapMarker marker, string text, Font font, Point point)
        {
            SizeF size = g.MeasureString(text, font);
            Rectangle box = new Rectangle(point.X + 14 + marker.Offsetx, point.Y - 44 + marker.Offsety, (int)size.Width + 8, (int)size.Height + 6);
            using (Pen rim = new Pen(marker.ToolTipBackground_rim))
            using (Brush fill = new SolidBrush(marker.ToolTipBackground))
            {
                if (marker.ToolLic)
                {
                    g.DrawLine(rim, point.X, point.Y, box.X, box.Y + box.Height / 2);
                }
                g.FillRectangle(fill, box);
                g.DrawRectangle(rim, box);
            }
            g.DrawString(text, font, marker.ToolTipTextColor, box.X + 4, box.Y + 3);
        }
    }
}
