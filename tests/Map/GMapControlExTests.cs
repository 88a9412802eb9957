/*
 * Checks GMapControlEx with simulated mouse input. Zoom steps stay within MinZoom and MaxZoom. A
 * real drag moves the map by exactly the pointer's offset and raises the static Event_MapMove
 * once. The saved default view is left alone.
 */
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using MonitorClient.ComponentUI;
using Xunit;

namespace Tests.Map
{
    public class GMapControlExTests
    {
        /// <summary>
        /// The subclass exists only to reach the protected mouse handlers, so Drag can replay a
        /// press, a move and a release.
        /// </summary>
        private class Map : GMapControlEx
        {
            public void Drag(int x0, int y0, int x1, int y1)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x1, y1, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            }
        }

        [Fact]
        public void ZoomStepsWithinLimits_DragMovesTheMapAndRaisesMapMove_SavedViewStays()
        {
            var map = new Map { Size = new Size(400, 300), MinZoom = 1, MaxZoom = 18, DragButton = MouseButtons.Left };
            map.Position = new PointLatLng(39.9, 116.4);
            map.Zoom = 17;
            map.DefaultPosition = map.Position;
            map.DefaultZoom = map.Zoom;
            int zoomChanged = 0;
            map.OnMapZoomChanged += () => zoomChanged++;
            // Starting at 17 with MaxZoom 18, the first ZoomIn reaches 18 and the second is capped
            // there, so OnMapZoomChanged fires only once.
            map.ZoomIn();
            map.ZoomIn();
            Assert.Equal(18, map.Zoom);
            Assert.Equal(1, zoomChanged);
            map.ZoomOut();
            Assert.Equal(17, map.Zoom);

            int moved = 0;
            GMapControlEx.EventMapMove onMove = () => moved++;
            GMapControlEx.Event_MapMove += onMove;
            try
            {
                // The point under pixel (300,150) is taken before a 100-pixel drag to the left, so
                // afterwards it must sit under (200,150).
                PointLatLng grabbed = map.FromLocalToLatLng(300, 150);
                map.Drag(300, 150, 200, 150);
                // A press and release at the same pixel is not a move, so the count stays at 1.
                map.Drag(10, 10, 10, 10);
                Assert.Equal(1, moved);
                GPoint now = map.FromLatLngToLocal(grabbed);
                Assert.Equal(200, now.X);
                Assert.Equal(150, now.Y);
                // Zooming and dragging change Position and Zoom but not DefaultPosition or
                // DefaultZoom.
                Assert.Equal(new PointLatLng(39.9, 116.4), map.DefaultPosition);
                Assert.Equal(17, map.DefaultZoom);
            }
            finally
            {
                GMapControlEx.Event_MapMove -= onMove;
            }
        }
    }
}
