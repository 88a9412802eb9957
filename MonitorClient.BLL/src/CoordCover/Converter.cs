/*
 * Shifts longitude/latitude pairs by a position-dependent offset, and reverses that shift
 * numerically. getEncryPoint multiplies degrees by 3686400 and passes the integers to
 * wgtochina_lb. wgtochina_lb range-checks them and builds length offsets from Transform_yj5 and
 * Transform_yjy5, which are polynomials plus sine series built on yj_sin2. It adds height, time
 * and random_yj terms, then converts the lengths back into degrees with Transform_jy5 and
 * Transform_jyj5. getDecryPoint and getDecryPointSuper reverse the shift by repeatedly encrypting
 * a guess and subtracting the residual. The casm_* fields are per-instance state shared across
 * calls, and random_yj advances casm_rr on every conversion, so the random term differs from call
 * to call.
 */
using System;

namespace MonitorClient.BLL.CoordCover
{
    public class Converter
    {
        // Fields
        private Converter me;
        /// <summary>
        /// Generator state for random_yj; after each step it lies in [0, 1), and that same value is
        /// what gets added to an offset.
        /// </summary>
        private double casm_rr;
        /// <summary>
        /// casm_t1 and casm_t2 hold the previous and current timestamps passed to wgtochina_lb, for
        /// its elapsed-time test.
        /// </summary>
        private double casm_t1;
        private double casm_t2;
        /// <summary>
        /// casm_x1/casm_y1 are the previous scaled position and casm_x2/casm_y2 the latest one;
        /// their difference feeds the speed check in wgtochina_lb.
        /// </summary>
        private double casm_x1;
        private double casm_y1;
        private double casm_x2;
        private double casm_y2;
        /// <summary>
        /// The speed check in wgtochina_lb runs only while this equals 3, which IniCasm sets; every
        /// state roll-forward adds 3.
        /// </summary>
        private double casm_f;

        // Methods
        public Converter()
        {
            this.me = this;
            this.casm_rr = 0;
            this.casm_t1 = 0;
            this.casm_t2 = 0;
            this.casm_x1 = 0;
            this.casm_y1 = 0;
            this.casm_x2 = 0;
            this.casm_y2 = 0;
            this.casm_f = 0;
        }

        /// <summary>
        /// Sine approximation. It reduces |x| modulo 2π, then folds values above π back into [0, π]
        /// by subtracting π and flipping the sign, since sin(t+π) = -sin t. It then sums the Taylor
        /// series. Example: x = -π/2 gives t = π/2, the series gives about 1, and the saved sign
        /// returns about -1.
        /// </summary>
        protected double yj_sin2(double x)
        {
            double negative = 0;
            if (x < 0)
            {
                x = -x;
                negative = 1;
            }
            int fullTurns = (int)(x / 6.28318530717959);
            double num3 = x - (fullTurns * 6.28318530717959);
            if (num3 > Math.PI)
            {
                num3 -= Math.PI;
                if (negative == 1)
                {
                    negative = 0;
                }
                else if (negative == 0)
                {
                    negative = 1;
                }
            }
            x = num3;
            double sum = x;
            // sum and power start at t and num3 becomes t², so each step multiplies power by t² to
            // reach t³, t⁵ … t¹¹, with alternating signs and 1/n! coefficients.
            double power = x;
            num3 *= num3;
            power *= num3;
            sum -= 0.166666666666667 * power;
            power *= num3;
            sum += 0.00833333333333333 * power;
            power *= num3;
            sum -= 0.000198412698412698 * power;
            power *= num3;
            sum += 2.75573192239859E-06 * power;
            power *= num3;
            sum -= 2.50521083854417E-08 * power;
            if (negative == 1)
            {
                sum = -sum;
            }
            return sum;
        }

        /// <summary>
        /// Offset in the longitude direction, as a length, for x and y given as degree offsets from
        /// 105°E and 35°N. It is a base of 300 plus linear and product terms, plus 0.1·sqrt(|x|),
        /// since the double Sqrt of x² is sqrt|x|. Sine terms of x follow, with periods of 1/3, 1,
        /// 2, 6, 24 and 60 degrees, each pair scaled by 0.6667.
        /// </summary>
        protected double Transform_yj5(double x, double y)
        {
            double result = 300 + (1 * x) + (2 * y) + ((0.1 * x) * x) + ((0.1 * x) * y) + (0.1 * Math.Sqrt(Math.Sqrt(x * x)));
            result += ((20 * this.yj_sin2(18.849555921538762 * x)) + (20 * this.yj_sin2(6.283185307179588 * x))) * 0.6667;
            result += ((20 * this.yj_sin2(3.141592653589794 * x)) + (40 * this.yj_sin2(1.047197551196598 * x))) * 0.6667;
            return (result + (((150 * this.yj_sin2(0.2617993877991495 * x)) + (300 * this.yj_sin2(0.1047197551196598 * x))) * 0.6667));
        }

        /// <summary>
        /// Latitude-direction counterpart. It uses base -100, different polynomial weights
        /// including y², and 0.2·sqrt(|x|). The first sine pair is in x (periods 1/3 and 1 degree),
        /// while the longer-period pairs (2, 6, 24 and 60 degrees) use y, with larger amplitudes
        /// 160 and 320.
        /// </summary>
        protected double Transform_yjy5(double x, double y)
        {
            double result = -100 + (2 * x) + (3 * y) + ((0.2 * y) * y) + ((0.1 * x) * y) + (0.2 * Math.Sqrt(Math.Sqrt(x * x)));
            result += (((20 * this.yj_sin2(18.849555921538762 * x)) + (20 * this.yj_sin2(6.283185307179588 * x))) * 0.6667);
            result += (((20 * this.yj_sin2(3.141592653589794 * y)) + (40 * this.yj_sin2(1.047197551196598 * y))) * 0.6667);
            return (result + (((160 * this.yj_sin2(0.2617993877991495 * y)) + (320 * this.yj_sin2(0.1047197551196598 * y))) * 0.6667));
        }

        /// <summary>
        /// Converts a length xx along a parallel into degrees of longitude at latitude x (in
        /// degrees; 0.0174532925199433 is π/180). It divides by the prime-vertical radius a/sqrt(1
        /// - e²·sin²φ) times cos φ, then multiplies by 180/π.
        /// </summary>
        protected double Transform_jy5(double x, double xx)
        {
            double semiMajorAxis = 6378245;
            double eccentricitySquared = 0.00669342;
            double sqrtFactor = Math.Sqrt(1 - ((eccentricitySquared * this.yj_sin2(x * 0.0174532925199433)) * this.yj_sin2(x * 0.0174532925199433)));
            return ((xx * 180) / ((semiMajorAxis / sqrtFactor) * Math.Cos(x * 0.0174532925199433) * 3.1415926));
        }

        /// <summary>
        /// Converts a length yy along the meridian into degrees of latitude at latitude x. The
        /// meridian radius is a(1-e²)/W³, where W² is factor = 1 - e²·sin²φ, so
        /// factor·Math.Sqrt(factor) gives W³.
        /// </summary>
        protected double Transform_jyj5(double x, double yy)
        {
            double semiMajorAxis = 6378245;
            double eccentricitySquared = 0.00669342;
            double factor = 1 - ((eccentricitySquared * this.yj_sin2(x * 0.0174532925199433)) * this.yj_sin2(x * 0.0174532925199433));
            double meridianRadius = (semiMajorAxis * (1 - eccentricitySquared)) / (factor * Math.Sqrt(factor));
            return ((yy * 180) / (meridianRadius * 3.1415926));
        }

        protected int r_yj()
        {
            return 0;
        }

        /// <summary>
        /// Linear congruential step kept in casm_rr: rr = 314159269·rr + 453806245, then rr mod 2
        /// through a truncating division, then halved, giving a value in [0, 1) for non-negative
        /// rr. Example from the constructor's rr = 0: 453806245 mod 2 = 1, halved gives 0.5; the
        /// next call gives 610885879.5 mod 2 = 1.5, halved to 0.75.
        /// </summary>
        protected double random_yj()
        {
            double multiplier = 314159269;
            double increment = 453806245;
            this.casm_rr = (multiplier * this.casm_rr) + increment;
            double quotient = (int)(this.casm_rr / 2);
            this.casm_rr -= quotient * 2;
            this.casm_rr /= 2;
            return this.casm_rr;
        }

        /// <summary>
        /// Starts a new track. It sets both timestamps and both positions to the given values, and
        /// sets casm_f to 3 so the next long-gap call runs the speed check. It seeds casm_rr with
        /// w_time mod 0.357, or 0.3 when w_time is 0.
        /// </summary>
        protected void IniCasm(double w_time, double w_lng, double w_lat)
        {
            this.casm_t1 = w_time;
            this.casm_t2 = w_time;
            double quotient = (int)(w_time / 0.357);
            this.casm_rr = w_time - (quotient * 0.357);
            if (w_time == 0d)
            {
                this.casm_rr = 0.3;
            }
            this.casm_x1 = w_lng;
            this.casm_y1 = w_lat;
            this.casm_x2 = w_lng;
            this.casm_y2 = w_lat;
            this.casm_f = 3;
        }

        /// <summary>
        /// Core transform on scaled integer coordinates (degrees × 3686400). It returns null when
        /// the height exceeds 5000, or when the point lies outside longitude 72.004–137.8347 or
        /// latitude 0.8293–55.8271. wg_flag 0 only seeds state through IniCasm and returns an
        /// unshifted point. Any other flag updates the time and position state, computes both
        /// length offsets about (105, 35), and adds terms to each. It then converts the offsets to
        /// degrees and returns the shifted point rescaled into X and Y.
        /// </summary>
        protected Point wgtochina_lb(int wg_flag, int wg_lng, int wg_lat, int wg_heit, int wg_week, int wg_time)
        {
            Point point = null;
            if (wg_heit > 5000)
            {
                return point;
            }
            double lngDegrees = wg_lng / 3686400.0;
            double latDegrees = wg_lat / 3686400.0;
            if (lngDegrees < 72.004)
            {
                return point;
            }
            if (lngDegrees > 137.8347)
            {
                return point;
            }
            if (latDegrees < 0.8293)
            {
                return point;
            }
            if (latDegrees > 55.8271)
            {
                return point;
            }
            if (wg_flag == 0)
            {
                this.IniCasm((double)wg_time, (double)wg_lng, (double)wg_lat);
                point = new Point();
                point.setLatitude((double)wg_lng);
                point.setLongitude((double)wg_lat);
                return point;
            }
            this.casm_t2 = wg_time;
            double elapsedSeconds = (this.casm_t2 - this.casm_t1) / 1000.0;
            // A gap of zero or less, as with getEncryPoint's constant time 0, only rolls the
            // previous state forward. A gap above 120 may also run the speed check.
            if (elapsedSeconds <= 0)
            {
                this.casm_t1 = this.casm_t2;
                this.casm_f += 1;
                this.casm_x1 = this.casm_x2;
                this.casm_f += 1;
                this.casm_y1 = this.casm_y2;
                this.casm_f += 1;
            }
            else if (elapsedSeconds > 120)
            {
                // The speed check runs only when casm_f is exactly 3. It resets casm_f to 0,
                // records the new position, and rejects the point with null when scaled distance
                // per second exceeds 3185. The three increments below bring casm_f back to 3.
                if (this.casm_f == 3)
                {
                    this.casm_f = 0;
                    this.casm_x2 = wg_lng;
                    this.casm_y2 = wg_lat;
                    double dx = this.casm_x2 - this.casm_x1;
                    double dy = this.casm_y2 - this.casm_y1;
                    double speed = Math.Sqrt((dx * dx) + (dy * dy)) / elapsedSeconds;
                    if (speed > 3185)
                    {
                        return point;
                    }
                }
                this.casm_t1 = this.casm_t2;
                this.casm_f += 1;
                this.casm_x1 = this.casm_x2;
                this.casm_f += 1;
                this.casm_y1 = this.casm_y2;
                this.casm_f += 1;
            }
            // Both offsets are evaluated on degree distances from 105°E, 35°N, the reference point
            // of the polynomials.
            double lngOffset = this.Transform_yj5(lngDegrees - 105, latDegrees - 35);
            double latOffset = this.Transform_yjy5(lngDegrees - 105, latDegrees - 35);
            double height = (double)wg_heit;
            // Each offset adds height·0.001, sin of wg_time read as degrees, and its own random_yj
            // value, so the two random terms differ and casm_rr advances twice per conversion.
            lngOffset = (((lngOffset + (height * 0.001)) + this.yj_sin2(wg_time * 0.0174532925199433)) + this.random_yj());
            latOffset = (((latOffset + (height * 0.001)) + this.yj_sin2(wg_time * 0.0174532925199433)) + this.random_yj());
            point = new Point();
            // The offsets become degree offsets at the input latitude, and the sums are rescaled
            // by 3686400 to match the input units.
            point.setX((lngDegrees + this.Transform_jy5(latDegrees, lngOffset)) * 3686400.0);
            point.setY((latDegrees + this.Transform_jyj5(latDegrees, latOffset)) * 3686400.0);
            return point;
        }

        protected bool isValid(long validdays)
        {
            long secondsPerHour = 3600L;
            DateTime now = DateTime.Now;
            DateTime time2 = Convert.ToDateTime("1970-1-1 00:00:00");
            TimeSpan span = now.Subtract(time2);
            double d = 0.0;
            d = span.Days * 24 * 60 * 60 * 1000 + span.Hours * 60 * 60 * 1000 + span.Minutes * 60 * 1000 + span.Seconds * 1000 + span.Milliseconds * 1000;
            return (d - 1253525356.0) >= (validdays * 24L * secondsPerHour);
        }

        /// <summary>
        /// Public entry for degree coordinates. It scales by 3686400 and truncates to int, dropping
        /// detail finer than 1/3686400 degree. It then runs wgtochina_lb with flag 1 and zero
        /// height, week and time, and divides the result back to degrees. It returns null when
        /// wgtochina_lb rejects the point.
        /// </summary>
        public Point getEncryPoint(double x, double y)
        {
            Point pt1 = new Point();
            try
            {
                double lon = x * 3686400.0;
                double lat = y * 3686400.0;
                double week = 0;
                double time = 0;
                double height = 0;
                pt1 = this.wgtochina_lb(1, (int)lon, (int)lat, (int)height, (int)week, (int)time);
                if (pt1 == null)
                {
                    return null;
                }
                double lon2 = pt1.getX();
                double lat2 = pt1.getY();
                lon2 /= 3686400.0;
                lat2 /= 3686400.0;
                pt1 = new Point();
                pt1.setX(lon2);
                pt1.setY(lat2);
            }
            catch
            {

            }

            return pt1;
        }

        protected string getEncryCoord(string coord, bool flag)
        {
            if (flag)
            {
                double x = Convert.ToDouble(coord.Split(',')[0]);
                double y = Convert.ToDouble(coord.Split(',')[1]);
                Point pt1 = new Point();
                double lon = x * 3686400.0;
                double lat = y * 3686400.0;
                int week = 0;
                int time = 0;
                int height = 0;
                pt1 = this.wgtochina_lb(1, (int)lon, (int)lat, height, week, time);
                if (pt1 == null)
                {
                    return "";
                }
                double lon2 = pt1.getX();
                double lat2 = pt1.getY();
                lon2 /= 3686400.0;
                lat2 /= 3686400.0;
                return (lon2 + "," + lat2);
            }
            return "";
        }

        protected void getEncryCoords(string coords, bool flag)
        {
        }

        /// <summary>
        /// Inverts getEncryPoint by fixed-point iteration, where x/y hold the target shifted
        /// coordinates and longitude/latitude the current guess. The first guess subtracts the
        /// shift measured at the target itself. deviation records the L1 gap between the
        /// re-encrypted first guess and the target. Each of nIteration loops then subtracts the
        /// remaining residual. With nIteration 0 the first guess is returned; null comes back when
        /// the target itself is rejected.
        /// </summary>
        public Point getDecryPoint(double x, double y, int nIteration)
        {
            Point pt1 = new Point();
            pt1.x = x;
            pt1.y = y;
            Point pt2 = new Point();
            pt2 = this.getEncryPoint(pt1.x, pt1.y);
            if (pt2 == null)
            {
                return null;
            }
            double dx = pt2.x - x;
            double dy = pt2.y - y;
            pt1.longitude = x - dx;
            pt1.latitude = y - dy;
            pt2 = this.getEncryPoint(pt1.longitude, pt1.latitude);
            pt1.deviation = Math.Abs((double)(pt2.x - pt1.x)) + Math.Abs((double)(pt2.y - pt1.y));
            int iteration = 1;
            while (iteration <= nIteration)
            {
                pt2 = this.getEncryPoint(pt1.longitude, pt1.latitude);
                dx = pt2.x - pt1.x;
                dy = pt2.y - pt1.y;
                pt1.longitude -= dx;
                pt1.latitude -= dy;
                iteration++;
            }
            return pt1;
        }

        /// <summary>
        /// Same inversion with an early stop. Iteration 0 stores the first guess's gap plus 1 as
        /// deviation. Each later iteration builds a candidate guess and measures its gap, plus 1 so
        /// both sides carry the same offset. It keeps the candidate only if that gap is strictly
        /// smaller, and otherwise stops. At most nIteration refinements run, and pt1 returns the
        /// best guess found.
        /// </summary>
        public Point getDecryPointSuper(double x, double y, int nIteration)
        {
            Point pt1 = new Point();
            double aux = 0;
            pt1.x = x;
            pt1.y = y;
            Point pt2 = new Point();
            pt2 = this.getEncryPoint(pt1.x, pt1.y);
            if (pt2 == null)
            {
                return null;
            }
            Point pt3 = new Point();
            double dx = pt2.x - x;
            double dy = pt2.y - y;
            pt1.longitude = x - dx;
            pt1.latitude = y - dy;
            int iteration = 0;
            while (iteration <= nIteration)
            {
                if (iteration > 0)
                {
                    pt2 = this.getEncryPoint(pt1.longitude, pt1.latitude);
                    dx = pt2.x - pt1.x;
                    dy = pt2.y - pt1.y;
                    pt2.longitude = pt1.longitude - dx;
                    pt2.latitude = pt1.latitude - dy;
                    pt3 = this.getEncryPoint(pt2.longitude, pt2.latitude);
                    dx = pt3.x - pt1.x;
                    dy = pt3.y - pt1.y;
                    aux = ((Math.Abs((double)dx) + Math.Abs((double)dy)) + 1);
                    if (aux >= pt1.deviation)
                    {
                        break;
                    }
                    pt1.longitude = pt2.longitude;
                    pt1.latitude = pt2.latitude;
                    pt1.deviation = aux;
                }
                else
                {
                    pt2 = this.getEncryPoint(pt1.longitude, pt1.latitude);
                    dx = pt2.x - pt1.x;
                    dy = pt2.y - pt1.y;
                    pt1.deviation = ((Math.Abs((double)dx) + Math.Abs((double)dy)) + 1);
                }
                iteration++;
            }
            return pt1;
        }
    }
}
