/*
 * Describes a JSON reply made of Rows, each a clsPoly with four int values X, Y, W and H and a
 * Subs list of clsSubs entries. Each entry has an int Id, a string No, double Lon and Lat, and an
 * Img string. The two item classes are nested, so outside code names them clsPolyRow.clsPoly and
 * clsPolyRow.clsSubs.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class clsPolyRow
    {
        private List<clsPoly> rows;

        /// <summary>
        /// Rows is null until assigned, and so is each clsPoly's Subs.
        /// </summary>
        public List<clsPoly> Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        public class clsPoly
        {
            private int x;
            private int y;
            private int w;
            private int h;
            private List<clsSubs> subs;

            public int X
            {
                get { return x; }
                set { x = value; }
            }

            public int Y
            {
                get { return y; }
                set { y = value; }
            }

            public int W
            {
                get { return w; }
                set { w = value; }
            }

            public int H
            {
                get { return h; }
                set { h = value; }
            }

            public List<clsSubs> Subs
            {
                get { return subs; }
                set { subs = value; }
            }
        }

        public class clsSubs
        {
            private int id;
            private string no;
            private double lon;
            private double lat;
            private string img;

            public int Id
            {
                get { return id; }
                set { id = value; }
            }

            public string No
            {
                get { return no; }
                set { no = value; }
            }

            /// <summary>
            /// Lon and Lat are double here, whereas other reply classes hold coordinates as strings
            /// or longs, so values copied between them need conversion.
            /// </summary>
            public double Lon
            {
                get { return lon; }
                set { lon = value; }
            }

            public double Lat
            {
                get { return lat; }
                set { lat = value; }
            }

            public string Img
            {
                get { return img; }
                set { img = value; }
            }
        }
    }
}
