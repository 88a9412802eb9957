/*
 * 地图视野内的地物（POI）搜索结果列表，停靠在监控地图右侧：Search(页号) 以 KeyWords 与 QueryScope
 * 调 clsDiwu.DiwuInfo，列出名称、电话、地址，在 ParentOverlay 上标出各点；点选一项把地图移到该点；
 * 上一页/下一页翻页，关闭时清除标记并隐藏。
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using MonitorClient.BLL;
using MonitorClient.Log;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 地物搜索结果列表
    /// </summary>
    public class UCFeatureSearchList : UserControl
    {
        private const int PAGE_SIZE = 10;
        private Label lblTitle;
        private Label lblClose;
        private ListBox lstResult;
        private Label lblPrev;
        private Label lblPage;
        private Label lblNext;
        /// <summary>
        /// pageNo is the one-based page shown; pageCount never drops below 1.
        /// </summary>
        private int pageNo = 1;
        private int pageCount = 1;
        /// <summary>
        /// points runs in step with the list entries: entry i is at points[i]. After a failed
        /// search the list holds one message and points is empty.
        /// </summary>
        private List<PointLatLng> points = new List<PointLatLng>();
        private operateLog log = new operateLog();

        public UCFeatureSearchList()
        {
            InitializeComponent();
            // The list stays hidden until its owner sets the search terms, calls Search and shows
            // it.
            this.Visible = false;
        }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string KeyWords { get; set; }

        /// <summary>
        /// 搜索范围（地图视野）
        /// </summary>
        public string QueryScope { get; set; }

        /// <summary>
        /// 所在地图
        /// </summary>
        public GMapControl ParentMap { get; set; }

        /// <summary>
        /// 标注图层
        /// </summary>
        public GMapOverlay ParentOverlay { get; set; }

        /// <summary>
        /// 搜索第 page 页
        /// </summary>
        public void Search(int page)
        {
            try
            {
                // Earlier results and all overlay markers are cleared before the query, so an
                // exception partway through leaves a partial page.
                pageNo = page;
                lstResult.Items.Clear();
                points.Clear();
                if (ParentOverlay != null)
                {
                    ParentOverlay.Markers.Clear();
                }
                lblTitle.Text = "搜索：" + KeyWords;
                List<object> result = new clsDiwu().DiwuInfo(KeyWords, QueryScope, page.ToString(), PAGE_SIZE.ToString());
                // The code reads result[0] as the status, [1] as a message, [2] as a list of
                // comma-separated entries and [3] as the total count.
                if (result[0].ToString() != "Success")
                {
                    // The message is added as a list entry with no matching point, so selecting it
                    // does not move the map.
                    lstResult.Items.Add(string.IsNullOrEmpty(result[1].ToString()) ? "未找到相关地物" : result[1].ToString());
                    pageCount = 1;
                    ShowPage();
                    return;
                }
                foreach (string poi in (List<string>)result[2])
                {
                    // 经度,纬度,名称,电话,地址
                    string[] fields = poi.Split(new char[] { ',' }, 5);
                    // Splitting into at most five fields lets the last one, the address, contain
                    // commas. Field 1 becomes latitude and field 0 longitude. Invariant culture
                    // makes a value like 116.39 parse the same way under any system locale.
                    PointLatLng point = new PointLatLng(double.Parse(fields[1], CultureInfo.InvariantCulture), double.Parse(fields[0], CultureInfo.InvariantCulture));
                    points.Add(point);
                    // Numbering starts again at 1 on every page, for example "3. name  address"
                    // followed by "  电话：…" only when a phone number is present.
                    lstResult.Items.Add((points.Count) + ". " + fields[2] + "  " + fields[4] + (fields[3] == "" ? "" : "  电话：" + fields[3]));
                    if (ParentOverlay != null)
                    {
                        GMarkerGoogle marker = new GMarkerGoogle(point, MonitorClient.Skin.Properties.Resources.diwu_list_1);
                        marker.ToolTipText = fields[2] + "\n" + fields[4];
                        marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                        ParentOverlay.Markers.Add(marker);
                    }
                }
                int total = Convert.ToInt32(result[3]);
                // Ceiling division: a total of 25 gives (25+9)/10 = 3 pages, and a total of 0
                // gives 0, which Max raises to 1.
                pageCount = Math.Max(1, (total + PAGE_SIZE - 1) / PAGE_SIZE);
                ShowPage();
            }
            catch (Exception ex)
            {
                // Only the message is logged; the page label is not refreshed, so it can still
                // show the previous page.
                log.AddErrorLog("MonitorClient.Exe.UCFeatureSearchList.Search", ex.Message);
            }
        }

        private void ShowPage()
        {
            lblPage.Text = pageNo + "/" + pageCount;
            lblPrev.Enabled = pageNo > 1;
            lblNext.Enabled = pageNo < pageCount;
        }

        private void lstResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ParentMap != null && lstResult.SelectedIndex >= 0 && lstResult.SelectedIndex < points.Count)
            {
                // Setting Position moves the map so it is centred on the chosen point.
                ParentMap.Position = points[lstResult.SelectedIndex];
            }
        }

        private void lblPrev_Click(object sender, EventArgs e)
        {
            if (pageNo > 1)
            {
                // Paging runs a new server query; Search replaces both the list and the markers.
                Search(pageNo - 1);
            }
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            if (pageNo < pageCount)
            {
                Search(pageNo + 1);
            }
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            if (ParentOverlay != null)
            {
                // This clears every marker on the overlay, including any added by other code;
                // Search does the same.
                ParentOverlay.Markers.Clear();
            }
            this.Visible = false;
        }

        /// <summary>
        /// lblPrev and lblNext are children of lblPage, docked to its left and right ends, while
        /// the centred text shows "n/m". lblClose is brought to the front because the top-docked
        /// lblTitle covers the same corner.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblClose = new Label();
            this.lstResult = new ListBox();
            this.lblPrev = new Label();
            this.lblPage = new Label();
            this.lblNext = new Label();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(206, 238, 255);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Size = new Size(240, 24);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblClose.BackColor = Color.FromArgb(206, 238, 255);
            this.lblClose.Cursor = Cursors.Hand;
            this.lblClose.Location = new Point(216, 0);
            this.lblClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblClose.Size = new Size(24, 24);
            this.lblClose.Text = "×";
            this.lblClose.TextAlign = ContentAlignment.MiddleCenter;
            this.lblClose.Click += new EventHandler(this.lblClose_Click);
            this.lstResult.Dock = DockStyle.Fill;
            this.lstResult.HorizontalScrollbar = true;
            this.lstResult.IntegralHeight = false;
            this.lstResult.ItemHeight = 12;
            this.lstResult.SelectedIndexChanged += new EventHandler(this.lstResult_SelectedIndexChanged);
            this.lblPrev.Cursor = Cursors.Hand;
            this.lblPrev.Dock = DockStyle.Left;
            this.lblPrev.Size = new Size(60, 24);
            this.lblPrev.Text = "上一页";
            this.lblPrev.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPrev.Click += new EventHandler(this.lblPrev_Click);
            this.lblNext.Cursor = Cursors.Hand;
            this.lblNext.Dock = DockStyle.Right;
            this.lblNext.Size = new Size(60, 24);
            this.lblNext.Text = "下一页";
            this.lblNext.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNext.Click += new EventHandler(this.lblNext_Click);
            this.lblPage.Dock = DockStyle.Bottom;
            this.lblPage.Size = new Size(240, 24);
            this.lblPage.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPage.Controls.Add(this.lblPrev);
            this.lblPage.Controls.Add(this.lblNext);
            this.BackColor = Color.White;
            this.Controls.Add(this.lstResult);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.lblTitle);
            this.lblClose.BringToFront();
            this.Name = "UCFeatureSearchList";
            this.Size = new Size(240, 400);
            this.ResumeLayout(false);
        }
    }
}
