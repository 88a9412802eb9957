using System.ComponentModel;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;

namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// 地图控件：the map control with the saved view (DefaultPosition, DefaultZoom), zoom by one level,
    /// markers left out while the map is dragged (IgnoreMarkerOnDraging), and Event_MapMove raised
    /// when a drag of the map ends, so that the monitoring page redraws the vehicles in the new view.
    /// </summary>
    public class GMapControlEx : GMapControl
    {
        public delegate void EventMapMove();

        /// <summary>
        /// 地图移动：raised when the user has dragged a map to a new place.
        /// </summary>
        public static event EventMapMove Event_MapMove;

        private bool markersHidden;

        public GMapControlEx()
        {
        }

        public GMapControlEx(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 默认位置：the centre of the saved view.
        /// </summary>
        public PointLatLng DefaultPosition { get; set; }

        /// <summary>
        /// 默认级别：the zoom of the saved view.
        /// </summary>
        public double DefaultZoom { get; set; }

        /// <summary>
        /// 拖动时不画标注
        /// </summary>
        public bool IgnoreMarkerOnDraging { get; set; }

        /// <summary>
        /// 放大一级
        /// </summary>
        public void ZoomIn()
        {
            Zoom = Zoom + 1;
        }

        /// <summary>
        /// 缩小一级
        /// </summary>
        public void ZoomOut()
        {
            Zoom = Zoom - 1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsDragging && IgnoreMarkerOnDraging && MarkersEnabled)
            {
                MarkersEnabled = false;
                markersHidden = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool moved = IsDragging;
            base.OnMouseUp(e);
            if (markersHidden)
            {
                MarkersEnabled = true;
                markersHidden = false;
                Invalidate();
            }
            if (moved && Event_MapMove != null)
            {
                Event_MapMove();
            }
        }
    }
}
