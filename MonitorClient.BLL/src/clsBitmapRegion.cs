/*
 * Shapes a form, picture box or panel to the visible outline of a bitmap. CreateControlRegion
 * resizes the control to the bitmap, sets the bitmap as its image or background, and then asks
 * CalculateControlGraphicsPath for a path. That path is built from one-pixel-high rectangles
 * covering every pixel whose color differs from the top-left pixel. The path becomes the control's
 * Region, so everything outside it is clipped away, and the top-left pixel acts as the background
 * color key.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 该类的主要作用实现创建位图异性区域，该类可以实现不规则窗体和不规则picturebox，以及panel等
    /// </summary>
    public class clsBitmapRegion
    {
        #region 方　法

        #region CreateControlRegion
        /// <summary>
        /// 创建异性区域
        /// </summary>
        /// <param name="control">窗体或控件</param>
        /// <param name="bitmap">位图</param>
        public void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null) return;

            //将窗体大小设置为所选位图大小
            control.Width = bitmap.Width;
            // Resizing happens before the type checks, so a control that is not a Form, PictureBox
            // or Panel is still resized but gets no image and no region.
            control.Height = bitmap.Height;

            //如果是窗体的话则将窗体的背景设置为bitmap
            if (control is Form)
            {
                Form form = (Form)control;
                form.Width = control.Width;
                form.Height = control.Height;
                // With the border removed, the client area starts at the window's top-left corner.
                // That lets the region, measured from the window origin, line up with the
                // background image.
                form.FormBorderStyle = FormBorderStyle.None;
                form.BackgroundImage = bitmap;

                GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap);
                //将窗体显示区域设置为GraphicsPath
                form.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            //如果是一个PictureBox则将背景设为bitmap
            else if (control is PictureBox)
            {
                PictureBox pictureBox = (PictureBox)control;
                pictureBox.Image = bitmap;

                GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap);
                //将pictureBox显示区域设置为GraphicsPath
                pictureBox.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            //如果是一个panel，则将背景设为bitmap
            else if (control is Panel)
            {
                Panel panel = (Panel)control;
                panel.BackgroundImage = bitmap;

                GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap);
                //将panel显示区域设置为GraphicsPath
                panel.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
        }
        #endregion

        #region CalculateControlGraphicsPath
        /// <summary>
        /// 计算控件要显示的区域，使用GraphicsPath表示不规则区域
        /// </summary>
        /// <param name="bitmap">控件要显示的位图</param>
        /// <returns></returns>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            //首先获取bitmap最左上角的颜色，在这里需要说明的是：png图片会有透明区域，由于graphicsPath无法描述透明区域，所以，在这里需要进行转换，当中png图片的最左上角没有透明区域，如果是其他png图片话，必须使得png最上角的像素不能是透明区域
            Color baseColor = bitmap.GetPixel(0, 0);
            int startX = 0;
            for (int j = 0; j < bitmap.Height; j++)
            {
                startX = 0;
                for (int i = 0; i < bitmap.Width; i++)
                {
                    if (bitmap.GetPixel(i, j) != baseColor)
                    {
                        startX = i;
                        int endX = i;
                        // endX stops at the first key-colored pixel or at the bitmap width, so the
                        // run covers startX up to, but not including, endX.
                        for (; endX < bitmap.Width; endX++)
                        {
                            if (bitmap.GetPixel(endX, j) == baseColor)
                            {
                                break;
                            }
                        }
                        //添加依次矩形区
                        graphicsPath.AddRectangle(new Rectangle(startX, j, endX - startX, 1));
                        // The loop's i++ then also skips pixel endX, which is either the
                        // key-colored pixel that ended the run or past the edge.
                        i = endX;
                    }
                }
            }
            return graphicsPath;
        }
        #endregion

        #endregion
    }
}
