// Stand-in for GMap.NET's GMarkerGoogle: a marker drawn as the bitmap it is given.
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p)
        {
            MarketBitmap = bitmap;
        }
    }
}
