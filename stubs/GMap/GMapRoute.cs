// Stand-in for GMap.NET's GMapRoute and GMapPolygon: lines and areas through points in degrees,
// drawn by GMapControl with their Stroke (and Fill) at the points' projected positions.
using System.Collections.Generic;
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
            Stroke = new Pen(Color.FromArgb(144, Color.MidnightBlue), 5);
            IsHitTestVisible = false;
        }

        public string Name { get; set; }

        public List<PointLatLng> Points { get; private set; }

        public Pen Stroke { get; set; }

        public object Tag { get; set; }

        public bool IsHitTestVisible { get; set; }

        internal Point[] LocalPoints { get; set; }

        public virtual void OnRender(Graphics g)
        {
            if (LocalPoints != null && LocalPoints.Length > 1)
            {
                g.DrawLines(Stroke, LocalPoints);
            }
        }
    }

    public class GMapPolygon
    {
        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
            Stroke = new Pen(Color.FromArgb(155, Color.MidnightBlue), 5);
            Fill = new SolidBrush(Color.FromArgb(155, Color.AliceBlue));
            IsHitTestVisible = false;
        }

        public string Name { get; set; }

        public List<PointLatLng> Points { get; private set; }

        public Pen Stroke { get; set; }

        public Brush Fill { get; set; }

        public object Tag { get; set; }

        public bool IsHitTestVisible { get; set; }

        internal Point[] LocalPoints { get; set; }

        public virtual void OnRender(Graphics g)
        {
            if (LocalPoints == null || LocalPoints.Length < 2)
            {
                return;
            }
            if (LocalPoints.Length > 2)
            {
                g.FillPolygon(Fill, LocalPoints);
                g.DrawPolygon(Stroke, LocalPoints);
            }
            else
            {
                g.DrawLines(Stroke, LocalPoints);
            }
        }
    }
}
