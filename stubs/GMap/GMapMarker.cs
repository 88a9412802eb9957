// Stand-in for GMap.NET's GMapMarker (customised build: MarketBitmap, IsVehicle, ShowVehicleNo, ToolLic,
// ToolTipBackground(_rim), ToolTipTextColor, Offsetx/Offsety) and the build's own GMapMarkerCircle and
// GMapMarkerRectangle. A marker is drawn at its Position's local point moved by Offset; its tool tip
// (GMapToolTip) shows always or while the mouse is over it.
using System.Drawing;
using System.Windows.Forms;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode
    {
        OnMouseOver,
        Never,
        Always,
    }

    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public abstract class GMapMarker
    {
        private Bitmap marketBitmap;

        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
            ToolTipMode = MarkerTooltipMode.OnMouseOver;
            ToolTipBackground = Color.White;
            ToolTipBackground_rim = Color.Gray;
            ToolTipTextColor = Brushes.Black;
            IsHitTestVisible = true;
        }

        public PointLatLng Position { get; set; }

        /// <summary>Top-left corner on the control, set by GMapControl.UpdateMarkerLocalPosition.</summary>
        public Point LocalPosition { get; set; }

        public Point Offset { get; set; }

        public Size Size { get; set; }

        public Rectangle LocalArea
        {
            get { return new Rectangle(LocalPosition, Size); }
        }

        public object Tag { get; set; }

        public string ToolTipText { get; set; }

        public MarkerTooltipMode ToolTipMode { get; set; }

        public bool IsHitTestVisible { get; set; }

        public bool IsMouseOver { get; internal set; }

        /// <summary>The picture drawn for the marker; setting it takes its size.</summary>
        public Bitmap MarketBitmap
        {
            get { return marketBitmap; }
            set
            {
                marketBitmap = value;
                if (value != null)
                {
                    Size = value.Size;
                }
            }
        }

        /// <summary>A vehicle's marker (its Tag is "vehicleNo-commaddr"): a click on it opens the vehicle.</summary>
        public bool IsVehicle { get; set; }

        /// <summary>With no tool tip text, the tool tip shows the vehicle number (Tag before '-').</summary>
        public bool ShowVehicleNo { get; set; }

        /// <summary>Draws a line from the marker to its tool tip.</summary>
        public bool ToolLic { get; set; }

        public Color ToolTipBackground { get; set; }

        public Color ToolTipBackground_rim { get; set; }

        public Brush ToolTipTextColor { get; set; }

        /// <summary>Moves the tool tip from its usual place (right of and above the point).</summary>
        public int Offsetx { get; set; }

        public int Offsety { get; set; }

        /// <summary>The text the tool tip shows, or null.</summary>
        internal string ToolTipShown
        {
            get
            {
                if (!string.IsNullOrEmpty(ToolTipText))
                {
                    return ToolTipText;
                }
                if (ShowVehicleNo && Tag != null)
                {
                    return Tag.ToString().Split('-')[0];
                }
                return null;
            }
        }

        /// <summary>Sets LocalPosition (and Size where the marker's shape gives it) on the map.</summary>
        internal virtual void Place(GMapControl map)
        {
            GPoint p = map.FromLatLngToLocal(Position);
            LocalPosition = new Point((int)p.X + Offset.X, (int)p.Y + Offset.Y);
        }

        public virtual void OnRender(Graphics g)
        {
            if (MarketBitmap != null)
            {
                g.DrawImage(MarketBitmap, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
            }
        }

        internal void RenderToolTip(Graphics g, Font font)
        {
            string text = ToolTipShown;
            if (text != null && (ToolTipMode == MarkerTooltipMode.Always || (ToolTipMode == MarkerTooltipMode.OnMouseOver && IsMouseOver)))
            {
                GMapToolTip.Draw(g, this, text, font, new Point(LocalPosition.X - Offset.X, LocalPosition.Y - Offset.Y));
            }
        }
    }

    /// <summary>A circle of Radius pixels around Position (the tracked vehicle's ring).</summary>
    public class GMapMarkerCircle : GMapMarker
    {
        public GMapMarkerCircle(PointLatLng p, int radius) : base(p)
        {
            Radius = radius;
            IsFilled = true;
            IsHitTestVisible = false;
            Stroke = new Pen(Color.FromArgb(155, Color.MidnightBlue), 3);
            Fill = new SolidBrush(Color.FromArgb(60, Color.AliceBlue));
        }

        public int Radius { get; set; }

        public bool IsFilled { get; set; }

        public Pen Stroke { get; set; }

        public Brush Fill { get; set; }

        internal override void Place(GMapControl map)
        {
            GPoint p = map.FromLatLngToLocal(Position);
            LocalPosition = new Point((int)p.X - Radius, (int)p.Y - Radius);
            Size = new Size(2 * Radius, 2 * Radius);
        }

        public override void OnRender(Graphics g)
        {
            if (IsFilled)
            {
                g.FillEllipse(Fill, LocalArea);
            }
            g.DrawEllipse(Stroke, LocalArea);
        }
    }

    /// <summary>The rectangle between two corners in degrees (the region selection).</summary>
    public class GMapMarkerRectangle : GMapMarker
    {
        public GMapMarkerRectangle(PointLatLng start, PointLatLng end) : base(start)
        {
            End = end;
            IsHitTestVisible = false;
            Stroke = new Pen(Color.FromArgb(225, 65, 105, 225), 1);
            Fill = new SolidBrush(Color.FromArgb(33, 65, 105, 225));
        }

        public PointLatLng End { get; set; }

        /// <summary>Where the selection began and ended on the control.</summary>
        public GPoint StartPoint { get; set; }

        public GPoint EndPoint { get; set; }

        public Pen Stroke { get; set; }

        public Brush Fill { get; set; }

        internal override void Place(GMapControl map)
        {
            GPoint a = map.FromLatLngToLocal(Position);
            GPoint b = map.FromLatLngToLocal(End);
            LocalPosition = new Point((int)System.Math.Min(a.X, b.X), (int)System.Math.Min(a.Y, b.Y));
            Size = new Size((int)System.Math.Abs(a.X - b.X), (int)System.Math.Abs(a.Y - b.Y));
        }

        public override void OnRender(Graphics g)
        {
            g.FillRectangle(Fill, LocalArea);
            g.DrawRectangle(Stroke, LocalArea);
        }
    }
}
