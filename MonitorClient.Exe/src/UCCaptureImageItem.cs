/*
 * A thumbnail tile that shows one capture image with a caption bar under it, loaded from a URL by
 * PictureLoad and captioned by the MediaContext setter. Presses on the picture are not acted on at
 * once: MouseDown records the click count and starts timerSpan, and when it ticks one system
 * double-click interval later, a count of 1 toggles Checked and a count of 2 opens a modal detail
 * dialog. InitImageList supplies the list of sibling tiles that the dialog receives, so it should
 * be called before the user can double-click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Model.Json;
using System.Runtime.InteropServices;
using MonitorClient.ComponentUI;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    public partial class UCCaptureImageItem : UserControl
    {
        /// <summary>
        /// Starts as an empty list so the detail dialog gets a list even if InitImageList is never
        /// called; InitImageList replaces this reference with the caller's list.
        /// </summary>
        private List<UCCaptureImageItem> imageList = new List<UCCaptureImageItem>();
        public UCCaptureImageItem()
        {
            ///初始化
            this.InitializeComponent();

            ///图片默认无抓拍
            pbCaptureImage.Image = Resources._NoImage;
            ///图片加载错误时 显示
            pbCaptureImage.ErrorImage = Resources._messageBoxIco03;
            pbCaptureImage.MouseDown += new MouseEventHandler(pbCaptureImage_MouseDown);

            // Waiting one double-click interval gives a second press time to overwrite mouseClicks
            // with 2 before the tick decides between single and double click.
            timerSpan.Interval = SystemInformation.DoubleClickTime;
            timerSpan.Enabled = false;
        }

        /// <summary>
        /// 勾选状态改变时触发
        /// </summary>
        public event EventHandler OnCheckChange;

        /// <summary>
        /// 获取图片
        /// </summary>
        public Image Picture
        {
            get
            {
                return pbCaptureImage.Image;
            }
        }
        /// <summary>
        /// IndexID
        /// </summary>
        public int IndexID { get; set; }

        /// <summary>
        /// 描述信息
        /// </summary>
        public string Description
        {
            get { return lblDescription.Text; }
            set
            {
                lblDescription.Text = value;
            }
        }
        ///
        /// 加载图片
        /// 
        public void PictureLoad(string url, bool IsLoadAsync = false)
        {
            try
            {
                ///默认显示无抓拍
                pbCaptureImage.Image = Resources._NoImage;
                // A null or empty URL hides the whole tile and clears its caption; this class
                // never sets Visible back to true, so the owner must do that when reusing the
                // tile.
                if (string.IsNullOrEmpty(url))
                {
                    this.Visible = false;
                    lblDescription.Text = string.Empty;
                    return;
                }
                // WaitOnLoad is kept in step with the chosen mode. With LoadAsync the call returns
                // at once and _NoImage stays shown until the download finishes; any exception from
                // a load is swallowed and the tile keeps _NoImage.
                pbCaptureImage.WaitOnLoad = !IsLoadAsync;
                if (IsLoadAsync)
                {
                    pbCaptureImage.LoadAsync(url);
                }
                else
                {
                    pbCaptureImage.Load(url);
                }
            }
            catch (Exception)
            {
            }
        }

        public void InitImageList(List<UCCaptureImageItem> imageList)
        {
            this.imageList = imageList;
        }

        /// <summary>
        /// 鼠标双击显示大图
        /// </summary>
        public event EventHandler OnShowDetail;

        #region 公共属性

        /// <summary>
        /// 判定是否是3G视频抓拍
        /// </summary>
        public bool IsBy3G { get; set; }

        private VehiclemeidaContext mediaContext;

        public VehiclemeidaContext MediaContext
        {
            get
            {
                return mediaContext;
            }
            // The caption is built only here, so IsBy3G must be set before MediaContext. Example:
            // IsBy3G true, DevType "1", LensNo 2 gives "3G拍照 <model> 通道-2"; IsBy3G false, DevType
            // "0" gives "<VehicleNo> 2G拍照 <model>". Any DevType other than "1", null included,
            // counts as 2G. A null context leaves the old caption in place.
            set
            {
                mediaContext = value;
                
                string strTitle = string.Empty;
                if (mediaContext != null)
                {
                    if (IsBy3G)
                    {
                        if ("1".Equals(mediaContext.DevType))
                        {
                            strTitle = "3G拍照";
                        }
                        else
                        {
                            strTitle = "2G拍照";
                        }
                        strTitle += " " + CommonMethod.GetCaptureModelName(mediaContext.EventType);
                        strTitle += " 通道-" + mediaContext.LensNo; 

                    }
                    else
                    {
                        strTitle = mediaContext.VehicleNo + " ";
                        if ("1".Equals(mediaContext.DevType))
                        {
                            strTitle += "3G拍照";
                        }
                        else
                        {
                            strTitle += "2G拍照";
                        }
                        strTitle += " " + CommonMethod.GetCaptureModelName(mediaContext.EventType);
                    }
                    lblDescription.Text = strTitle;
                }
            }
        }

        /// <summary>
        /// 选择框是否被勾选
        /// </summary>
        public bool Checked
        {
            get
            {
                return isCheck;
            }
            // A thicker border (3 against 1) on both panels marks the checked state. OnCheckChange
            // is raised on every assignment, even when the value does not change.
            set
            {
                isCheck = value;
                if (isCheck)
                {
                    pnlEXContainer.BorderWidth = 3;
                    pnlDescription.BorderWidth = 3;
                }
                else
                {
                    pnlEXContainer.BorderWidth = 1;
                    pnlDescription.BorderWidth = 1;
                }
                if (OnCheckChange != null)
                {
                    OnCheckChange(this, new EventArgs());
                }
                this.Invalidate();
            }
        }

        private bool isCheck;

        public bool ThumbnailCallback()
        {
            return false;
        }

        #endregion

        private void pbCaptureImage_MouseDown(object sender, MouseEventArgs e)
        {
            // The first press has Clicks 1 and starts the timer; a second press within the window
            // has Clicks 2 and only updates the count, because the timer is already running.
            mouseClicks = e.Clicks;
            if (!timerSpan.Enabled)
            {
                timerSpan.Enabled = true;
                timerSpan.Start();
            }
        }

        /// <summary>
        /// 清理抓拍图片
        /// </summary>
        [Obsolete("过期方法")]
        public void ClearPicture()
        {
            pbCaptureImage.Image = Resources._NoImage;
            lblDescription.Text = string.Empty;
        }
   
        private void pbCaptureImageClick()
        {
            Checked = !Checked;

        }

        /// <summary>
        /// OnShowDetail is raised before the dialog opens. The dialog runs modally over the shared
        /// image list and this tile's IndexID, and it is disposed once it closes.
        /// </summary>
        private void pbCaptureImageDoubleClick()
        {
            try
            {
                if (OnShowDetail != null)
                {
                    OnShowDetail(this, new EventArgs());
                }
                //打开抓拍
                FormMultimediaImages child = new FormMultimediaImages
                {
                    Picture = Picture,
                    ImageList = imageList,
                    IndexID = IndexID,
                    MediaContext = this.MediaContext
                };
                child.ShowDialog();
                child.Dispose();
            }
            catch
            {
            }
        }
    
        [DllImport("user32.dll")]

        public static extern int GetDoubleClickTime();
        static int doubleClickTime;
        private void timerSpan_Tick(object sender, EventArgs e)
        {

             
            // Each branch stops and disables the timer before acting, so the next press starts a
            // fresh wait and the timer cannot tick again while the modal dialog is open.
            if(mouseClicks==1)
            {
                timerSpan.Stop();
                timerSpan.Enabled = false;
                pbCaptureImageClick();
                return;
            }
            //让timer停下来
            if (mouseClicks == 2)
            {
                timerSpan.Stop();
                timerSpan.Enabled = false;
                pbCaptureImageDoubleClick();
            }
        } 

        /// <summary>
        /// Shared by MouseDown and the timer tick; both run on the UI thread because timerSpan is a
        /// Windows Forms timer.
        /// </summary>
        int mouseClicks=0;
    }
}
