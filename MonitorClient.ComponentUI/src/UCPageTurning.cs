using System;
using System.Drawing;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// 分页条: PageInfo at the left; at the right the rows-per-page choice (ShowRowsNumber),
    /// first / previous / next / last page, "current/count" and refresh. CurrentPage is 1-based
    /// (0 while there is nothing to show); every setting of it raises OnPageChange, so the owner
    /// loads that page. The buttons keep the page within 1..PageCount. A new rows-per-page choice
    /// raises OnRowsNumberChange, the refresh button OnRefresh.
    /// </summary>
    public class UCPageTurning : UserControl
    {
        public event EventHandler OnPageChange;
        public event EventHandler OnRefresh;
        public event EventHandler OnRowsNumberChange;

        private readonly Label lblInfo = new Label();
        private readonly Label lblRows = new Label();
        private readonly ComboBox cmbRows = new ComboBox();
        private readonly ButtonEx btnFirst = new ButtonEx();
        private readonly ButtonEx btnPrev = new ButtonEx();
        private readonly Label lblPage = new Label();
        private readonly ButtonEx btnNext = new ButtonEx();
        private readonly ButtonEx btnLast = new ButtonEx();
        private readonly ButtonEx btnRefresh = new ButtonEx();
        private int currentPage;
        private int pageCount;
        private bool showRowsNumber = true;

        public UCPageTurning()
        {
            lblInfo.Name = "lblInfo";
            lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            lblInfo.AutoEllipsis = true;
            lblRows.Name = "lblRows";
            lblRows.Text = "每页条数";
            lblRows.TextAlign = ContentAlignment.MiddleRight;
            lblRows.Size = new Size(60, 22);
            cmbRows.Name = "cmbRows";
            cmbRows.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRows.Items.AddRange(new object[] { 10, 20, 30, 50 });
            cmbRows.SelectedIndex = 1;
            cmbRows.Width = 50;
            cmbRows.SelectedIndexChanged += delegate { Raise(OnRowsNumberChange); };
            lblPage.Name = "lblPage";
            lblPage.TextAlign = ContentAlignment.MiddleCenter;
            lblPage.Size = new Size(64, 22);
            InitButton(btnFirst, "btnFirst", "首页", delegate { GoTo(1); });
            InitButton(btnPrev, "btnPrev", "上一页", delegate { GoTo(currentPage - 1); });
            InitButton(btnNext, "btnNext", "下一页", delegate { GoTo(currentPage + 1); });
            InitButton(btnLast, "btnLast", "末页", delegate { GoTo(pageCount); });
            InitButton(btnRefresh, "btnRefresh", "刷新", delegate { Raise(OnRefresh); });
            Controls.AddRange(new Control[] { lblInfo, lblRows, cmbRows, btnFirst, btnPrev, lblPage, btnNext, btnLast, btnRefresh });
            Size = new Size(600, 31);
            UpdateView();
        }

        /// <summary>当前页 (1-based; 0 with no pages).</summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                UpdateView();
                Raise(OnPageChange);
            }
        }

        /// <summary>总页数</summary>
        public int PageCount
        {
            get { return pageCount; }
            set
            {
                pageCount = Math.Max(0, value);
                UpdateView();
            }
        }

        /// <summary>左侧的分页说明</summary>
        public string PageInfo { get { return lblInfo.Text; } set { lblInfo.Text = value; } }

        /// <summary>每页条数, as chosen in the list.</summary>
        public int RowsNumber
        {
            get { return (int)cmbRows.SelectedItem; }
        }

        public bool ShowRowsNumber
        {
            get { return showRowsNumber; }
            set { showRowsNumber = cmbRows.Visible = lblRows.Visible = value; PerformLayout(); }
        }

        private void InitButton(ButtonEx button, string name, string caption, EventHandler click)
        {
            button.Name = name;
            button.Caption = caption;
            button.Size = new Size(caption.Length > 2 ? 56 : 44, 22);
            button.Click += click;
        }

        private void GoTo(int page)
        {
            if (pageCount <= 0)
                return;
            page = Math.Max(1, Math.Min(pageCount, page));
            if (page != currentPage)
                CurrentPage = page;
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void UpdateView()
        {
            lblPage.Text = string.Format("{0}/{1}", currentPage, pageCount);
            btnFirst.Enabled = btnPrev.Enabled = currentPage > 1;
            btnNext.Enabled = btnLast.Enabled = currentPage < pageCount;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = Width - 4;
            Control[] right = { btnRefresh, btnLast, btnNext, lblPage, btnPrev, btnFirst, cmbRows, lblRows };
            foreach (Control c in right)
            {
                if (!showRowsNumber && (c == cmbRows || c == lblRows))
                    continue;
                x -= c.Width + 4;
                c.Location = new Point(x, (Height - c.Height) / 2);
            }
            lblInfo.SetBounds(4, 0, Math.Max(0, x - 8), Height);
        }
    }
}
