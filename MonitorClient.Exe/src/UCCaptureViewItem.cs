/*
 * Shows one vehicle's capture summary (plate, last upload time, video button) next to four image
 * slots keyed by channel numbers 1 to 4. SetImage fills a slot from a media record and ClearView
 * empties slots, while SelectAllItem, ExportPicture, GetSelectImage and DeletePicture act on the
 * slots that are checked. The arrow buttons move CurrentPage within 1..PageCount and raise
 * OnPageChange so the owner can load that page. DeletePicture raises the same event after a
 * successful delete. On Load the four slots are resized to share the container width evenly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Model = MonitorClient.Model;
using BLL = MonitorClient.BLL;
namespace MonitorClient.Exe
{
    /// <summary>
    /// 拍照View
    /// </summary>
    public partial class UCCaptureViewItem : UserControl
    {
        private int channel = 5;//拍照通道数
        [Category("Appearance")]
        [Description("拍照通道数")]
        [DefaultValue(typeof(int), "4")]
        public int Channels { get { return channel; } set { channel = value; } }
        private Color _BorderColour = Color.FromArgb(133, 161, 183);//边框颜色
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "WindowFrame")]
        [Description("The border color used to paint the control.")]
        /// <summary>
        /// 边框颜色
        /// <example>
        /// <code>
        /// control.BorderColor = Color.Green;
        /// </code>
        /// </example>
        /// </summary>
        public Color BorderColor
        {
            get { return _BorderColour; }
            set
            {
                _BorderColour = value;
                // The repaint is forced only in the designer; at run time the new color appears at
                // the next paint, since OnPaint reads BorderColor.
                if (this.DesignMode) { this.Invalidate(); }
            }
        }
        private Color _contextColor = Color.FromArgb(193, 220, 237);
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "WindowFrame")]
        [Description("The border color used to paint the control.")]
        /// <summary>
        /// 内容背景颜色
        /// <example>
        /// <code>
        /// control.ContextBackColor = Color.Green;
        /// </code>
        /// </example>
        /// </summary>
        public Color ContextBackColor
        {
            get { return _contextColor; }
            set
            {
                _contextColor = value;
                // Both gradient colors of the description panel are set so it stays one flat
                // color; pnlContainer keeps its designer colors.
                pnlDescription.BackColor = _contextColor;
                pnlDescription.BackColor2 = _contextColor;
                if (this.DesignMode) { this.Invalidate(); }
            }
        }
        private int _BorderWidth = 1;
        [Category("Appearance")]
        [DefaultValue(typeof(int), "1")]
        [Description("The width of the border used to paint the control.")]
        public int BorderWidth
        {
            get { return _BorderWidth; }
            set
            {
                _BorderWidth = value;
                if (this.DesignMode) { this.Invalidate(); }
            }
        }
        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage { get; set; }

        /// <summary>
        /// 翻页
        /// </summary>
        public event EventHandler OnPageChange;

        private string vechileNum = String.Empty;

        public string VechileNum
        {
            get { return vechileNum; }
            set
            {
                vechileNum = value;
                // The label changes immediately; DescriptionClear later resets it to the bare
                // prefix without touching this field.
                lblNumber.Text = string.Format("车牌号：{0}", vechileNum);
            }
        }

        private string lastTime = String.Empty;

        public string LastTime
        {
            get { return lastTime; }
            set
            {
                lastTime = value;
                lblLastTime.Text = string.Format("最后上传时间：{0}", lastTime);
            }
        }

        private string vid = String.Empty;

        /// <summary>
        /// Passed with VechileNum to the video dialog opened from picVideo.
        /// </summary>
        public string VID
        {
            get { return vid; }
            set { vid = value; }
        }

        public void SetVideo(bool enable)
        {
            // Visibility is restored here because DescriptionClear hides the button; clicks reach
            // picVideo_Click only when enable is true.
            picVideo.Visible = true;
            if (enable)
            {
                picVideo.Image = MonitorClient.Skin.Properties.Resources.video_camera_shortcut_on;
            }
            else
            {
                picVideo.Image = MonitorClient.Skin.Properties.Resources.video_camera_shortcut_off;
            }
            picVideo.Enabled = enable;
        }

        /// <summary>
        /// Keys are channel numbers 1 to 4; SetImage and ClearView index it directly, so any other
        /// channel throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, UCCaptureImageItem> dicUCCaptureImage = new Dictionary<int, UCCaptureImageItem>();

        /// <summary>
        /// SetImage appends a slot here on each call and hands this same list to each slot through
        /// InitImageList, so the slots share one list.
        /// </summary>
        public List<UCCaptureImageItem> ImageList = new List<UCCaptureImageItem>();

        public UCCaptureViewItem()
        {
            InitializeComponent();
            picArrowLeft.Image = MonitorClient.Skin.Properties.Resources.arrow_left_default;
            picArrowRight.Image = MonitorClient.Skin.Properties.Resources.arrow_right_default;
            // Overrides the designer's IsBy3G = false for all four slots.
            ucimageOne.IsBy3G = true;
            ucimageTwo.IsBy3G = true;
            ucimageThree.IsBy3G = true;
            ucimageFour.IsBy3G = true;
            dicUCCaptureImage.Add(1, ucimageOne);
            dicUCCaptureImage.Add(2, ucimageTwo);
            dicUCCaptureImage.Add(3, ucimageThree);
            dicUCCaptureImage.Add(4, ucimageFour);
        }

        /// <summary>
        /// 清空视图
        /// </summary>
        /// <param name="channels"></param>
        public void ClearView(List<string> channels)
        {
            // A null list clears all four slots; otherwise each string is parsed as a channel,
            // e.g. ["2","4"] clears slots 2 and 4 and leaves 1 and 3 as they are. A non-numeric
            // string makes int.Parse throw, and an empty list clears no slot and leaves the
            // description as it is.
            int _channel;
            if (channels == null)
            {
                foreach (KeyValuePair<int, UCCaptureImageItem> kvp in dicUCCaptureImage)
                {
                    kvp.Value.PictureLoad(string.Empty, false);
                    // Disabling the slot keeps SelectAllItem from checking it until SetImage
                    // enables it again.
                    kvp.Value.Enabled = false;
                    kvp.Value.Checked = false;
                    DescriptionClear();
                }
            }
            else
            {
                foreach (string _str in channels)
                {
                    _channel = int.Parse(_str);
                    dicUCCaptureImage[_channel].PictureLoad(string.Empty, false);
                    dicUCCaptureImage[_channel].Enabled = false;
                    dicUCCaptureImage[_channel].Checked = false;
                    DescriptionClear();
                }
            }

        }
        private void DescriptionClear()
        {
            lblNumber.Text = "车牌号：";
            lblLastTime.Text = "最后上传时间：";
            picVideo.Visible = false;
        }
        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="e">The reference to the <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the same color and width on all four sides of the client area before the base
            // paint.
            ControlPaint.DrawBorder(e.Graphics,
                                    this.ClientRectangle,
                                    BorderColor, BorderWidth, ButtonBorderStyle.Solid,  //左边 
                                    BorderColor, BorderWidth, ButtonBorderStyle.Solid,  //上边 
                                    BorderColor, BorderWidth, ButtonBorderStyle.Solid,  //右边 
                                    BorderColor, BorderWidth, ButtonBorderStyle.Solid); //底边 
              
            base.OnPaint(e);
        }

        private void picVideo_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed when it closes.
            using (FormVideoView videoView = new FormVideoView(VID, VechileNum))
            {
                videoView.ShowDialog();
            }
        }
        /// <summary>
        /// 向左按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picArrowLeft_Click(object sender, EventArgs e)
        {
            // Moves back only from page 2 or later, so on page 1 nothing happens. Selection is
            // cleared before the event so no check mark carries over to the new page.
            if (CurrentPage - 1 > 0)
            {
                CurrentPage -= 1;
                SelectAllItem(false);
                if (OnPageChange != null)
                {
                    OnPageChange(this, e);
                }
            }
        }
        /// <summary>
        /// 向右按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picArrowRight_Click(object sender, EventArgs e)
        {
            // Moves forward only while CurrentPage is below PageCount; with PageCount 0 this never
            // fires.
            if (CurrentPage + 1 <= PageCount)
            {
                CurrentPage += 1;
                SelectAllItem(false);
                if (OnPageChange != null)
                {
                    OnPageChange(this, e);
                }
            }
        }
        /// <summary>
        /// 根据通道加载图片
        /// </summary>
        /// <param name="channel">通道编号</param>
        /// <param name="mediaContext">多媒体信息</param>
        public void SetImage(int channel, Model.Json.VehiclemeidaContext mediaContext)
        {
            try
            {
                // The configured base URL and MediaUri are joined with no separator added. A null
                // mediaContext or an unknown channel throws before any slot is changed, and the
                // empty catch swallows it.
                string imagePath = MonitorClient.Model.clsSysConfig._MultimediaUrl + mediaContext.MediaUri;
              
                // The list is handed over before this slot is appended to it below.
                dicUCCaptureImage[channel].InitImageList(ImageList);
                dicUCCaptureImage[channel].MediaContext = mediaContext;
                dicUCCaptureImage[channel].PictureLoad(imagePath, false);
                dicUCCaptureImage[channel].Enabled = true;
                // IndexID is zero-based, e.g. channel 3 gets IndexID 2.
                dicUCCaptureImage[channel].IndexID = channel - 1;
                dicUCCaptureImage[channel].Visible = true;
                ImageList.Add(dicUCCaptureImage[channel]);
            }
            catch 
            {

            }

        }
        /// <summary>
        /// 选择所有项
        /// </summary>
        /// <param name="selected"></param>
        public void SelectAllItem(bool selected)
        {
            foreach (KeyValuePair<int, UCCaptureImageItem> kvp in dicUCCaptureImage)
            {
                // Only enabled slots change, so slots emptied by ClearView stay unchecked.
                if (kvp.Value.Enabled == true)
                    kvp.Value.Checked = selected;
            }
        }

        /// <summary>
        /// 导出选择的项
        /// </summary>
        public void ExportPicture(string path)
        {
            foreach (KeyValuePair<int, UCCaptureImageItem> kvp in dicUCCaptureImage)
            {
                if (kvp.Value.Checked)
                {
                    // The extension is the text after the last dot, e.g. "x/y.jpg" gives "jpg"; a
                    // URI with no dot yields the whole URI.
                    string[] mediaUriArray = kvp.Value.MediaContext.MediaUri.Split('.');
                    DateTime dt = BLL.CommonMethod.ConvertIntDatetime(kvp.Value.MediaContext.UTC);
                    string newMeiaUtcStr = dt.ToString("yyyyMMddHHmmss");
                    // The file name is VehicleNo_yyyyMMddHHmmss_channel.extension under path, with
                    // the time taken from the record's UTC value through ConvertIntDatetime.
                    string newPath = string.Concat(path, "\\", kvp.Value.MediaContext.VehicleNo, "_", newMeiaUtcStr, "_", kvp.Key, ".", mediaUriArray[mediaUriArray.Length - 1]);
                    kvp.Value.Picture.Save(newPath);
                }
            }
        }
        /// <summary>
        /// 获取选中图片
        /// </summary>
        /// <returns></returns>
        public int GetSelectImage()
        {
            // Counts checked slots, from 0 to 4.
            int selectCount = 0;
            foreach (KeyValuePair<int, UCCaptureImageItem> kvp in dicUCCaptureImage)
            {
                if (kvp.Value.Checked)
                {
                    selectCount++;
                }
            }
            return selectCount;
        }
        /// <summary>
        /// 删除图片
        /// </summary>
        public void DeletePicture()
        {
            List<string> mediaIds = new List<string>();
            foreach (KeyValuePair<int, UCCaptureImageItem> kvp in dicUCCaptureImage)
            {
                if (kvp.Value.Checked)
                {
                    // Slots are unchecked while their ids are collected, before the delete runs,
                    // so they stay unchecked even if Delete returns false.
                    kvp.Value.Checked = false;
                    mediaIds.Add(kvp.Value.MediaContext.MediaId);
                }
            }
            if (mediaIds.Count > 0)
            {
                // The owner is told to reload only when the delete reports success.
                if (BLL.clsPhoto.Delete(mediaIds))
                {
                    if (OnPageChange != null)
                    {
                        OnPageChange(this, new EventArgs());
                    }
                }

            }
        }

        private void UCCaptureView_Load(object sender, EventArgs e)
        {
            // With the designer sizes, totalWidth = 846 - 26 - 26 - 10 = 784 and eachWidth = (784
            // - 45) / 4 = 184 by integer division. The first slot starts at 0 + 26 + 5 = 31 and
            // the next ones at 230, 429 and 628, so the last one ends at 812, before the right
            // arrow at 820.
            int left = 5;
            int gap = 15;
            int totalWidth = pnlContainer.Width - picArrowLeft.Width - picArrowRight.Width - 2 * left;
            int eachWidth = (totalWidth - 3 * gap) / 4;
            int nextLeft = picArrowLeft.Left + picArrowLeft.Width + left;

            foreach (KeyValuePair<int, UCCaptureImageItem> kvp in dicUCCaptureImage)
            {
                // Slots are placed left to right in the order the dictionary enumerates them, each
                // one gap after the previous slot's right edge.
                kvp.Value.Left = nextLeft;
                kvp.Value.Width = eachWidth;
                nextLeft = nextLeft + kvp.Value.Width + gap;
            }
        }
    }
}
