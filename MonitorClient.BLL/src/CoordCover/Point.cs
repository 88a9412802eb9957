/*
 * Holds one coordinate as plain mutable data: a longitude/latitude pair, a separate x/y pair and a
 * deviation value. The setters store values without checking ranges or keeping the two pairs in
 * step.
 */
namespace MonitorClient.BLL.CoordCover
{
    public class Point
    {
        public double longitude;
        public double latitude;
        /// <summary>
        /// The x/y pair is independent of longitude/latitude, and deviation has no accessor, so it
        /// is read and written only through its public field.
        /// </summary>
        public double x;
        public double y;
        public double deviation;

        public void setX(double x)
        {
            this.x = x;
        }

        public double getX()
        {
            return x;
        }

        public void setY(double y)
        {
            this.y = y;
        }

        public double getY()
        {
            return y;
        }

        public void setLongitude(double longitude)
        {
            this.longitude = longitude;
        }

        public void setLatitude(double latitude)
        {
            this.latitude = latitude;
        }

        public double getLongitude()
        {
            return longitude;
        }

        public double getLatitude()
        {
            return latitude;
        }
    }
}
