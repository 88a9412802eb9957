using System;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace MonitorClient.ComponentUI.Helper
{
    /// <summary>
    /// 圆角矩形路径：the outline that PanelEx, ButtonEx, TextBoxEx and TrackBarEx fill and stroke.
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// The rectangle with the corners named in mode rounded by radius; a radius of 0 gives the
        /// plain rectangle.
        /// </summary>
        public static GraphicsPath CreateRoundRect(Rectangle rect, int radius, CornerCurveMode mode)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
            if (d <= 0 || mode == CornerCurveMode.None)
            {
                path.AddRectangle(rect);
                return path;
            }
            if ((mode & CornerCurveMode.TopLeft) != 0)
                path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            else
                path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if ((mode & CornerCurveMode.TopRight) != 0)
                path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            else
                path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if ((mode & CornerCurveMode.BottomRight) != 0)
                path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            else
                path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if ((mode & CornerCurveMode.BottomLeft) != 0)
                path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            else
                path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }
    }
}
