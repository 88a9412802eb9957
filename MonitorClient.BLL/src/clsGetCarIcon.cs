/*
 * Produces map marker bitmaps by reading images from the Resources class of the MonitorClient.Skin
 * assembly through reflection, with the property name built from the inputs. GetAggregateIcon
 * picks a cluster background by the digit count of the total, writes that total on it in white and
 * returns a copy made by a PNG round trip. GetVehilceIcon builds a name from a configured prefix,
 * a status word chosen from online, positioning, alarm and speed, and the heading rounded down to
 * ten degrees. Both static methods catch every exception and return null, so a missing resource
 * yields null; GetImageFromResource lets exceptions through.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Drawing.Imaging;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 获取车辆图标  
    /// 格式：  图标类型+状态+角度
    /// </summary>
    public class clsGetCarIcon
    {
        /// <summary>
        /// 反射加载图片
        /// </summary>
        /// <param name="resource">图片路径 如menuIcon.searchIcon.Open_16x_grey</param>
        /// <returns></returns>
        public object GetImageFromResource(string resource)
        {
            // GetValue with a null target reads a static property; GetProperty returns null for an
            // unknown name, so a bad name throws NullReferenceException here, and this method does
            // not catch it.
            return Assembly.Load("MonitorClient.Skin").GetType("MonitorClient.Skin.Properties.Resources").GetProperty(resource).GetValue(null, null);
        }

        /// <summary>
        /// 获取聚合点图标
        /// </summary>
        /// <param name="total">聚合总数</param>
        /// <param name="imgType">图标类型，1 矩型，2圆型</param>
        /// <returns></returns>
        public static Bitmap GetAggregateIcon(int total, string imgType = "1")
        {
            try
            {
                //字体位置
                PointF point = new PointF();
                // The drawn text is the total itself, e.g. 1234, and its length capped at 5 picks
                // the background, so 1234 loads juhe1_4 with the default type and 123456 loads
                // juhe1_5.
                string max = total.ToString();
                string type = max.Length.ToString();
                if (max.Length > 5)
                {
                    type = "5";
                }

                Bitmap bg = (Bitmap)Assembly.Load("MonitorClient.Skin").GetType("MonitorClient.Skin.Properties.Resources").GetProperty("juhe" + imgType + "_" + type).GetValue(null, null);
                // The switch uses the uncapped length, so six or more digits get the default
                // offset. Each extra digit moves the text about three pixels further left to keep
                // it centred; on a 40-pixel-wide background one digit starts at x 16 and four
                // digits at x 7, with Width/2 computed in integer division.
                switch (max.Length)
                {
                    case 1:
                        point = new PointF(bg.Width / 2 - 4, bg.Height / 2 - 6);
                        break;
                    case 2:
                        point = new PointF(bg.Width / 2 - 7, bg.Height / 2 - 5);
                        break;
                    case 3:
                        point = new PointF(bg.Width / 2 - 10, bg.Height / 2 - 5);
                        break;
                    case 4:
                        point = new PointF(bg.Width / 2 - 13, bg.Height / 2 - 5);
                        break;
                    case 5:
                        point = new PointF(bg.Width / 2 - 15, bg.Height / 2 - 5);
                        break;
                    default:
                        point = new PointF(bg.Width / 2 - 18, bg.Height / 2 - 5);
                        break;

                }
                // The number is drawn straight onto bg, and the graphics, font and brush are
                // disposed once drawing is done.
                Graphics g = Graphics.FromImage(bg);
                // 宋体 is a font family name at size 12 in the default point unit; if that family is
                // not installed, GDI+ substitutes another font.
                Font f = new System.Drawing.Font("宋体", 12);
                Brush b = new SolidBrush(Color.White);
                g.DrawString(max, f, b, point);
                g.Dispose();
                f.Dispose();
                b.Dispose();
                // Saving to PNG and reloading gives a bitmap independent of bg, which is then
                // disposed; the memory stream stays open because a bitmap from Image.FromStream
                // needs its stream for as long as the bitmap lives.
                MemoryStream fstream = new MemoryStream();
                bg.Save(fstream, ImageFormat.Png);
                Bitmap newBitmap = (Bitmap)Image.FromStream(fstream);
                bg.Dispose();
                return newBitmap;
            }
            catch (Exception)
            {
                // Any failure, including an unknown juhe resource name, ends here, so callers must
                // handle null.
                return null;
            }
        }

        /// <summary>
        /// 获取位置点图标
        /// </summary>
        /// <param name="onLine">是否在线 1在线 2非在线</param>
        /// <param name="position">是否定位 1定位 2未定位</param>
        /// <param name="alarmStatus">告警状态 时间告警以及黑匣子告警</param>
        /// <param name="angle">车头方向 0-359，按每10度取对应图标</param>
        /// <param name="speed">运行速度 不为零，代表运行</param>
        /// <returns></returns>
        public static Bitmap GetVehilceIcon(string onLine, string position,
                                   string alarmStatus, int angle, Double speed)
        {
            // All failures, including an icon name with no matching resource, come out as null
            // from the catch below.
            try
            {
                // 初始图片
                string sType = Model.clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE;
                // This start value is always replaced by one of the branches below.
                string name = "_Online_";//初始状态在线
                // Checks run in order and the first failing one decides: onLine other than "1",
                // null included, gives _NoOnLine_; position other than "1" gives _Abnormal_;
                // alarmStatus other than 无 gives _Alarm_; only then does speed pick _Parking_ or
                // _Online_. A stationary vehicle with an alarm therefore shows _Alarm_.
                if ("1".Equals(onLine))
                {
                    if ("1".Equals(position))
                    {
                        if ("无".Equals(alarmStatus))
                        {
                            // Exact comparison with zero: a speed of 0.1 already counts as moving
                            // and selects _Online_.
                            if (speed == 0)
                            {
                                name = "_Parking_";
                            }
                            else
                            {
                                name = "_Online_";
                            }
                        }
                        else
                        {
                            name = "_Alarm_";
                        }
                    }
                    else
                    {
                        name = "_Abnormal_";
                    }
                }
                else
                {
                    name = "_NoOnLine_";
                }


                // Heading is rounded down to a multiple of ten, e.g. 47 gives 40 and 359 gives
                // 350; values below 0 or from 360 up fall to the final else and use 0.
                string sAngle = string.Empty;
                {
                    if (angle >= 0 && angle < 10)//0
                    {
                        sAngle = "0";
                    }
                    else if (angle >= 10 && angle < 20)//10
                    {
                        sAngle = "10";
                    }
                    else if (angle >= 20 && angle < 30)//20
                    {
                        sAngle = "20";
                    }
                    else if (angle >= 30 && angle < 40)//30
                    {
                        sAngle = "30";
                    }
                    else if (angle >= 40 && angle < 50)//40
                    {
                        sAngle = "40";
                    }
                    else if (angle >= 50 && angle < 60)//50
                    {
                        sAngle = "50";
                    }
                    else if (angle >= 60 && angle < 70)//60
                    {
                        sAngle = "60";
                    }
                    else if (angle >= 70 && angle < 80)//70
                    {
                        sAngle = "70";
                    }
                    else if (angle >= 80 && angle < 90)//80
                    {
                        sAngle = "80";
                    }
                    else if (angle >= 90 && angle < 100)//90
                    {
                        sAngle = "90";
                    }
                    else if (angle >= 100 && angle < 110)//100
                    {
                        sAngle = "100";
                    }
                    else if (angle >= 110 && angle < 120)//110
                    {
                        sAngle = "110";
                    }
                    else if (angle >= 120 && angle < 130)//120
                    {
                        sAngle = "120";
                    }
                    else if (angle >= 130 && angle < 140)//130
                    {
                        sAngle = "130";
                    }
                    else if (angle >= 140 && angle < 150)//140
                    {
                        sAngle = "140";
                    }
                    else if (angle >= 150 && angle < 160)//150
                    {
                        sAngle = "150";
                    }
                    else if (angle >= 160 && angle < 170)//160
                    {
                        sAngle = "160";
                    }
                    else if (angle >= 170 && angle < 180)//170
                    {
                        sAngle = "170";
                    }
                    else if (angle >= 180 && angle < 190)//180
                    {
                        sAngle = "180";
                    }
                    else if (angle >= 190 && angle < 200)//190
                    {
                        sAngle = "190";
                    }
                    else if (angle >= 200 && angle < 210)//200
                    {
                        sAngle = "200";
                    }
                    else if (angle >= 210 && angle < 220)//210
                    {
                        sAngle = "210";
                    }
                    else if (angle >= 220 && angle < 230)//220
                    {
                        sAngle = "220";
                    }
                    else if (angle >= 230 && angle < 240)//230
                    {
                        sAngle = "230";
                    }
                    else if (angle >= 240 && angle < 250)//240
                    {
                        sAngle = "240";
                    }
                    else if (angle >= 250 && angle < 260)//250
                    {
                        sAngle = "250";
                    }
                    else if (angle >= 260 && angle < 270)//260
                    {
                        sAngle = "260";
                    }
                    else if (angle >= 270 && angle < 280)//270
                    {
                        sAngle = "270";
                    }
                    else if (angle >= 280 && angle < 290)//280
                    {
                        sAngle = "280";
                    }
                    else if (angle >= 290 && angle < 300)//290
                    {
                        sAngle = "290";
                    }
                    else if (angle >= 300 && angle < 310)//300
                    {
                        sAngle = "300";
                    }
                    else if (angle >= 310 && angle < 320)//310
                    {
                        sAngle = "310";
                    }
                    else if (angle >= 320 && angle < 330)//320
                    {
                        sAngle = "320";
                    }
                    else if (angle >= 330 && angle < 340)//330
                    {
                        sAngle = "330";
                    }
                    else if (angle >= 340 && angle < 350)//340
                    {
                        sAngle = "340";
                    }
                    else if (angle >= 350 && angle < 360)//350
                    {
                        sAngle = "350";
                    }
                    else
                    {
                        // E.g. 360 or -5 reuse the 0 icon.
                        sAngle = "0";
                    }
                }

                // Resource name is prefix, status word and heading joined, e.g. the configured
                // prefix followed by _Alarm_90.
                string img = sType + name + sAngle;
                // A missing property makes GetProperty return null and the chained GetValue throw,
                // which the catch turns into null.
                Bitmap image = (Bitmap)Assembly.Load("MonitorClient.Skin").GetType("MonitorClient.Skin.Properties.Resources").GetProperty(img).GetValue(null, null);
                return image;
            }
            catch
            {
                return null;
            }
        }

    }
}
