// Stand-in for GMap.NET.Core (GMap.NET map library, customised build): the geographic types, the
// enums and delegates the map control uses, its cache switches (GMaps) and a real Web-Mercator
// projection (256-pixel tiles, map width 256 * 2^zoom pixels), so that positions, distances and
// areas computed through the control are right. Only what MonitorClient calls.
using System;
using System.ComponentModel;
using System.Globalization;

namespace GMap.NET
{
    /// <summary>A point on the earth in degrees.</summary>
    [Serializable]
    [TypeConverter(typeof(PointLatLngConverter))]
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        public PointLatLng(double lat, double lng) : this()
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public bool IsEmpty
        {
            get { return Lat == 0 && Lng == 0; }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", Lat, Lng);
        }
    }

    /// <summary>Reads a PointLatLng written as "lat, lng" (as a designer's resource holds it).</summary>
    public class PointLatLngConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            string[] parts = text.Split(',');
            return new PointLatLng(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }
    }

    /// <summary>A point on the control, in pixels.</summary>
    public struct GPoint
    {
        public GPoint(long x, long y) : this()
        {
            X = x;
            Y = y;
        }

        public long X { get; set; }

        public long Y { get; set; }
    }

    /// <summary>A rectangle in degrees: Lat/Lng is its top-left (north-west) corner.</summary>
    public struct RectLatLng
    {
        public RectLatLng(double lat, double lng, double widthLng, double heightLat) : this()
        {
            Lat = lat;
            Lng = lng;
            WidthLng = widthLng;
            HeightLat = heightLat;
        }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public double WidthLng { get; set; }

        public double HeightLat { get; set; }

        public double Left
        {
            get { return Lng; }
        }

        public double Top
        {
            get { return Lat; }
        }

        public double Right
        {
            get { return Lng + WidthLng; }
        }

        public double Bottom
        {
            get { return Lat - HeightLat; }
        }
    }

    public enum MouseWheelZoomType
    {
        MousePositionAndCenter,
        MousePositionWithoutCenter,
        ViewCenter,
    }

    public enum LanguageType
    {
        ChineseSimplified,
    }

    public delegate void MapZoomChanged();

    /// <summary>The map's cache switches (there is nothing to cache without tiles).</summary>
    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();

        public bool UseRouteCache { get; set; }

        public bool UseGeocoderCache { get; set; }

        public bool UsePlacemarkCache { get; set; }

        public bool UseDirectionsCache { get; set; }
    }

    /// <summary>Web-Mercator: degrees to world pixels at a zoom and back.</summary>
    internal static class MercatorProjection
    {
        private const double MaxLatitude = 85.05112878;

        public static double MapSize(double zoom)
        {
            return 256 * Math.Pow(2, zoom);
        }

        public static void ToPixel(PointLatLng p, double zoom, out double x, out double y)
        {
            double size = MapSize(zoom);
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, p.Lat));
            double sinLat = Math.Sin(lat * Math.PI / 180);
            x = (p.Lng + 180) / 360 * size;
            y = (0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI)) * size;
        }

        public static PointLatLng FromPixel(double x, double y, double zoom)
        {
            double size = MapSize(zoom);
            double lng = x / size * 360 - 180;
            double lat = 90 - 360 * Math.Atan(Math.Exp(-(0.5 - y / size) * 2 * Math.PI)) / Math.PI;
            return new PointLatLng(lat, lng);
        }
    }
}
