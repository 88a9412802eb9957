/*
 * Provides a skinned toolbar over a GMapControlEx map. Six of its buttons only raise events for
 * the host to handle; the other three save the current view, save a time-stamped picture of the
 * map, or print it. The host must assign GMapObject before those three can work. The Load handler
 * must also have run before printing, because it creates printDocument and hooks its PrintPage
 * handler. Saving a picture and printing share the PrintPhoto bitmap: each captures the map into
 * it with ToImage, disposing the previous capture, and the PrintPage handler later draws whatever
 * it holds.
 */
using System;
using System.Windows.Forms;
using MonitorClient.Skin.Properties;
using MonitorClient.ComponentUI;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Log;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace MonitorClient.Exe
{
    public partial class UCMapControlBar : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the buttons that the following
        /// lines skin. Each of the nine buttons then gets its normal-state image from Resources,
        /// the Normal status and no border. The control's own background comes from the same
        /// resource set.
        /// </summary>
        public UCMapControlBar()
        {
            InitializeComponent();
            BackgroundImage = Resources._Map_Top;
            imgBtnPrinter.ImageNormal = Resources._Map_Print;
            imgBtnPrinter.ButtonStatus = ImageButton.Status.Normal;
            imgBtnPrinter.BorderStyle = BorderStyle.None;
            imgBtnSave.ImageNormal = Resources._Map_Save;
            imgBtnSave.ButtonStatus = ImageButton.Status.Normal;
            imgBtnSave.BorderStyle = BorderStyle.None;
            imgBtnArea.ImageNormal = Resources._Map_Planimeter;
            imgBtnArea.ButtonStatus = ImageButton.Status.Normal;
            imgBtnArea.BorderStyle = BorderStyle.None;
            imgBtnDistance.ImageNormal = Resources._Map_PolyLineControl;
            imgBtnDistance.ButtonStatus = ImageButton.Status.Normal;
            imgBtnDistance.BorderStyle = BorderStyle.None;
            imgBtnZoomOut.ImageNormal = Resources._Map_ZoomOutControl;
            imgBtnZoomOut.ButtonStatus = ImageButton.Status.Normal;
            imgBtnZoomOut.BorderStyle = BorderStyle.None;
            imgBtnZoomIn.ImageNormal = Resources._Map_ZoomInControl;
            imgBtnZoomIn.ButtonStatus = ImageButton.Status.Normal;
            imgBtnZoomIn.BorderStyle = BorderStyle.None;
            imgBtnVision.ImageNormal = Resources.SaveVision;
            imgBtnVision.ButtonStatus = ImageButton.Status.Normal;
            imgBtnVision.BorderStyle = BorderStyle.None;
            imgBtnFeature.ImageNormal = Resources.Map_Diwu;
            imgBtnFeature.ButtonStatus = ImageButton.Status.Normal;
            imgBtnFeature.BorderStyle = BorderStyle.None;
            imgBtnRectangle.ImageNormal = Resources.region_vehicle_search;
            imgBtnRectangle.ButtonStatus = ImageButton.Status.Normal;
            imgBtnRectangle.BorderStyle = BorderStyle.None;
        }
        #region 变量声明
        /// <summary>
        /// Shared by every catch block in this control. Each of them logs with level 1 and type 1
        /// and shows nothing to the user.
        /// </summary>
        private operateLog clsLog = new operateLog();
        /// <summary>
        /// Null until the host assigns GMapObject. The save-image and print paths check for null
        /// and then do nothing. The save-view path does not check, so a null map there throws
        /// inside its try and is only logged.
        /// </summary>
        private GMapControlEx gMapMain;
        #endregion
        #region 公开接口
        /// <summary>
        /// 百度地图
        /// </summary>
        public GMapControlEx GMapObject
        {
            get { return gMapMain; }
            set { gMapMain = value; }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 电围片区
        /// </summary>
        public event EventHandler OnFeatureClick;
        /// <summary>
        /// 电围轨迹
        /// </summary>
        public event EventHandler OnDistanceClick;
        /// <summary>
        /// 设备管理
        /// </summary>
        public event EventHandler OnAreaClick;
        /// <summary>
        /// 放大
        /// </summary>
        public event EventHandler OnZoomIn;
        /// <summary>
        /// 缩小
        /// </summary>
        public event EventHandler OnZoomOut;
        /// <summary>
        /// 电子围栏
        /// </summary>
        public event EventHandler OnElectronicsRailClick;
        #endregion

        /// <summary>
        /// Each event-raising handler here follows the same pattern. The null check means a click
        /// with no subscriber is ignored. The button's own sender and args are passed on, so
        /// subscribers see the ImageButton, not this bar, as sender.
        /// </summary>
        private void imgBtnFeature_Click(object sender, EventArgs e)
        {
            if (OnFeatureClick != null)
            {
                OnFeatureClick(sender, e);
            }
        }

        /// <summary>
        /// Persists the current view. A line "lat,lng,zoom" is encoded with clsDEC.DESEnCode and
        /// written to Data\&lt;login name&gt;Map.Dat, one file per operator login; for example, a
        /// centre of 30.5, 114.3 at zoom 12 gives "30.5,114.3,12" before encoding. The map's
        /// DefaultPosition and DefaultZoom are then set to the same values, so the saved view also
        /// becomes the map's default for the running session.
        /// </summary>
        private void imgBtnVision_Click(object sender, EventArgs e)
        {
            try
            {
                clsDEC m_DEC = new clsDEC();
                string fileName = Application.StartupPath + "\\Data\\" + clsSysConfig._OpLoginname + "Map.Dat";
                // The Data folder is created on demand because the FileStream below does not
                // create missing directories.
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Data")) { Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Data"); }
                string str = "";
                str = gMapMain.Position.Lat.ToString() + "," + gMapMain.Position.Lng.ToString() + "," + gMapMain.Zoom.ToString();
                FileStream fs = null;
                StreamWriter sw = null;
                // FileMode.Create truncates any earlier file, so only the most recently saved view
                // is kept.
                fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs, Encoding.Default);
                sw.WriteLine(m_DEC.DESEnCode(str));
                sw.Flush();
                sw.Close();
                fs.Close();
                double dbLat = gMapMain.Position.Lat;
                double dbLon = gMapMain.Position.Lng;
                double zoom = gMapMain.Zoom;
                gMapMain.DefaultPosition = gMapMain.Position;
                gMapMain.DefaultZoom = gMapMain.Zoom;
                MessageBoxEx.Show("当前视野保存成功！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception msg)
            {
                // Any failure, including a null map or an unwritable file, is only logged. The
                // success box is skipped because it comes after the write.
                clsLog.WriteLog(1, "Exe_frmLogin_panel_SaveVision_Click：" + msg.Message, 1);
            }
        }

        private void imgBtnZoomIn_Click(object sender, EventArgs e)
        {
            if (OnZoomIn != null)
            {
                OnZoomIn(sender, e);
            }
        }

        private void imgBtnZoomOut_Click(object sender, EventArgs e)
        {
            if (OnZoomOut != null)
            {
                OnZoomOut(sender, e);
            }
        }

        private void imgBtnDistance_Click(object sender, EventArgs e)
        {
            if (OnDistanceClick != null)
            {
                OnDistanceClick(sender, e);
            }
        }

        private void imgBtnArea_Click(object sender, EventArgs e)
        {
            if (OnAreaClick != null)
            {
                OnAreaClick(sender, e);
            }
        }

        /// <summary>
        /// The map is captured into PrintPhoto before the file name is asked for, so the picture
        /// matches the map at the moment of the click. The previous capture is disposed first
        /// because both this handler and PrintMap replace the same bitmap. If the dialog is
        /// cancelled, the new capture stays unstamped in PrintPhoto.
        /// </summary>
        private void imgBtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (gMapMain != null)
                {
                    if (PrintPhoto != null) PrintPhoto.Dispose();
                    PrintPhoto = (Bitmap)gMapMain.ToImage();
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // The default name is the current time as fourteen digits, year through
                    // second, followed by .jpg.
                    saveFileDialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpg";
                    saveFileDialog.Filter = "JPEG|*.jpg|所有文件(*.*)|*.*";
                    saveFileDialog.RestoreDirectory = true;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The stamp is drawn into PrintPhoto itself. It is a 175 by 20 pixel band
                        // at the top-left corner, filled steel blue at alpha 200 of 255 so the map
                        // shows faintly through. The current time is then written in near-white
                        // text clipped to that same band.
                        using (Graphics g = Graphics.FromImage(PrintPhoto))
                        {
                            SolidBrush bruB = new SolidBrush(Color.FromArgb(200, 70, 130, 180));
                            g.FillRectangle(bruB, 0, 0, 175, 20);
                            bruB.Dispose();

                            System.Drawing.Font Font1 = new System.Drawing.Font("", 12);
                            SolidBrush BrushString = new SolidBrush(Color.FromArgb(250, 255, 255));
                            g.DrawString(DateTime.Now.ToString(), Font1, BrushString, new RectangleF(0, 0, 175, 20));
                            Font1.Dispose();
                            BrushString.Dispose();
                        }
                        // The file is encoded as JPEG whatever extension the user types, since the
                        // filter also offers all files.
                        PrintPhoto.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception msg)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_panel_Save_Click：" + msg.Message, 1);
            }
        }

        private void imgBtnPrinter_Click(object sender, EventArgs e)
        {
            PrintMap();
        }

        /// <summary>
        /// printDocument exists only after this Load handler runs, and its PrintPage handler is
        /// attached once here. PrintMap relies on both.
        /// </summary>
        private void UCMapControlBar_Load(object sender, EventArgs e)
        {
            try
            {
                printDocument = new PrintDocument();
                printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            }
            catch (Exception msg)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_ctlMonitoring_Load_2：" + msg.Message, 1);
            }
        }

        /// <summary>
        /// 打印内容
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Draws the whole of PrintPhoto once at the page's top-left corner, unscaled and
                // without regard to margins. HasMorePages is left false, so each print or preview
                // produces a single page.
                Graphics graphic = e.Graphics;
                Rectangle rectDesc = new Rectangle(0, 0, PrintPhoto.Width, PrintPhoto.Height);
                graphic.DrawImage(PrintPhoto, rectDesc, 0, 0, PrintPhoto.Width, PrintPhoto.Height, GraphicsUnit.Pixel);
            }
            catch (Exception msg)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_objDocument_PrintPage：" + msg.Message, 1);
            }
        }
        /// <summary>
        /// Holds the latest map capture, shared by the save handler, PrintMap and the PrintPage
        /// handler. Each new capture disposes the one before.
        /// </summary>
        private System.Drawing.Bitmap PrintPhoto;
        private PrintDocument printDocument;
        /// <summary>
        /// 打印地图
        /// </summary>
        private void PrintMap()
        {
            // Runs in this order: capture the map, show a print dialog whose cancel ends the
            // method, show a page setup dialog whose result does not stop the flow, then show an
            // 800 by 600 preview. Output reaches the printer only if the user prints from the
            // preview, which calls the PrintPage handler to draw PrintPhoto.
            try
            {
                //截屏
                if (gMapMain != null)
                {
                    if (PrintPhoto != null) PrintPhoto.Dispose();
                    // A fresh capture is taken each time so the printout shows the current view
                    // rather than an earlier saved image.
                    PrintPhoto = (Bitmap)gMapMain.ToImage();

                    //是否显示"当前页"选项, 默认false。
                    PrintDialog pDialog = new PrintDialog();
                    pDialog.AllowCurrentPage = true;
                    //是否显示"帮助"按钮, 默认false。
                    pDialog.ShowHelp = true;
                    //是否显示"打印到文件"选项, 默认false。
                    pDialog.AllowPrintToFile = true;
                    //是否显示"选定范围"选项
                    pDialog.AllowSelection = true;
                    //是否显示页码选定范围单选按钮, 默认false。
                    pDialog.AllowSomePages = true;
                    //显示打印对话框
                    pDialog.Document = printDocument;
                    DialogResult result = pDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        bool b = pDialog.PrinterSettings.CanDuplex;//是否双面打印
                        bool b1 = pDialog.PrinterSettings.Collate;//是否分页打印
                        int maxCopys = pDialog.PrinterSettings.MaximumCopies;//最大允许打印的份数
                        int Copys = pDialog.PrinterSettings.Copies;//打印的份数
                        PageSettings pSettings = pDialog.PrinterSettings.DefaultPageSettings;//打印 页的设置：包括页边距，采用哪种纸，是否横向打印
                        bool b2 = pDialog.PrinterSettings.Duplex != Duplex.Simplex;//不管 CanDuplex这个属性的值是什么，是否采用双面打印
                        int fromPages = pDialog.PrinterSettings.FromPage;//开始打印的页码
                        var KK = pDialog.PrinterSettings.PaperSizes;//获得系统打印机中设置的纸的种类
                        var p3 = pDialog.PrinterSettings.PrintRange;//打印 范围：可设置为全部，定制范围，选定范围
                        var p4 = pDialog.PrinterSettings.ToPage;//截止打印的页码
                    }
                    // The dialog is disposed before the result is checked, so it is released on
                    // both OK and cancel.
                    pDialog.Dispose();
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    //页面设置对话框
                    PageSetupDialog pageSetupDialog = new PageSetupDialog();
                    // A new PageSettings object is given each time, so the dialog starts from
                    // defaults instead of the previous choice.
                    pageSetupDialog.PageSettings = new System.Drawing.Printing.PageSettings();
                    //是否显示"网络"按钮, 默认false。
                    pageSetupDialog.ShowNetwork = false;
                    pageSetupDialog.Document = printDocument;
                    // Cancelling page setup does not cancel printing; the preview below still
                    // opens.
                    result = pageSetupDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        System.Drawing.Printing.Margins s = pageSetupDialog.PageSettings.Margins;//获得边距
                        var paperSize = pageSetupDialog.PageSettings.PaperSize;//获得PaperSize类，该类确定纸张类型
                        bool b1 = pageSetupDialog.PageSettings.Landscape;//是否横向打印
                    }
                    pageSetupDialog.Dispose();

                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Icon = Resources._Print_01;
                    printPreviewDialog.Text = "打印预览";
                    printPreviewDialog.Document = printDocument;
                    printPreviewDialog.Width = 800;
                    printPreviewDialog.Height = 600;
                    //显示打印预览
                    printPreviewDialog.ShowDialog();
                    printPreviewDialog.Dispose();
                }
            }
            catch (Exception msg)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_clsMapOperate_thisReturnPrint：" + msg.Message, 1);
            }
        }

        /// <summary>
        /// The rectangle button raises OnElectronicsRailClick, not an event named after the button.
        /// </summary>
        private void imgBtnRectangle_Click(object sender, EventArgs e)
        {
            if (OnElectronicsRailClick != null)
            {
                OnElectronicsRailClick(sender, e);
            }
        }
    }
}
