/*
 * A point-of-interest search panel: the user either clicks a preset category label or types text
 * and presses the search button. Both paths collapse the control to its minimum size, show the
 * result strip with the chosen keyword, swap the background image and raise OnSearch, so
 * subscribers can read KeyWords. "Change conditions" and the close button restore the full size
 * and clear the keyword. Close also hides the control, clears the assigned map overlay and hides
 * the assigned result list, both of which are set from outside and may stay null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MonitorClient.Skin.Properties;
using MonitorClient.BLL;
using GMap.NET.WindowsForms;


namespace MonitorClient.Exe
{
    public partial class UCFeatureSearch : UserControl
    {
        /// <summary>
        /// Backing delegate for OnSearch. It is invoked with the original sender, so handlers
        /// receive either btnSearch or the clicked category Label.
        /// </summary>
        private EventHandler OnSearchHandler;

        public event EventHandler OnSearch
        {
            add { OnSearchHandler += value; }
            remove { OnSearchHandler -= value; }
        }

        private GMapOverlay mapOverlay = null;

        public UCFeatureSearch()
        {
            InitializeComponent();
            // The control starts hidden, and pbClose_Click hides it again, so the host has to make
            // it visible before use.
            this.Visible = false;
            btnSearch.Init();
        }

        /// <summary>
        /// 兴趣点查询关键字
        /// </summary>
        public string KeyWords
        {
            // Reads the result label, so the value is empty until a search runs and again after
            // close or change-conditions reset it.
            get { return lblKeyWords.Text; }
        }

        /// <summary>
        /// 嵌入的地图
        /// </summary>
        public GMapOverlay ParentOverlay
        {
            get { return this.mapOverlay; }
            set { this.mapOverlay = value; }
        }


        /// <summary>
        /// Result list owned elsewhere; close only hides it, and a null value is skipped.
        /// </summary>
        private UCFeatureSearchList ucFeatureSearchList = null;

        public UCFeatureSearchList FeatureSearchList
        {
            get { return ucFeatureSearchList; }
            set { ucFeatureSearchList = value; }
        }

        /// <summary>The size limits of the panel and of pnlMain scale with the font as its controls do (Mono leaves them as designed).</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // The maximum is remembered before base scaling. If the base call already scaled it,
            // nothing more is done, so the bounds are never scaled twice.
            Size maximum = MaximumSize;
            base.ScaleControl(factor, specified);
            if (MaximumSize != maximum)
                return;
            // Each bound is scaled and rounded; factor 1.25 maps 262x206 to 328x258 and 262x64 to
            // 328x80. pnlMain gets the same limits, because it has its own copies.
            pnlMain.MaximumSize = MaximumSize = Size.Round(new SizeF(maximum.Width * factor.Width, maximum.Height * factor.Height));
            pnlMain.MinimumSize = MinimumSize = Size.Round(new SizeF(MinimumSize.Width * factor.Width, MinimumSize.Height * factor.Height));
            // Rescaling resets the control to its expanded size.
            Size = MaximumSize;
        }

        #region Event
        private void UCFeatureSearch_Load(object sender, EventArgs e)
        {
            picHotel.Image = global::MonitorClient.Skin.Properties.Resources.diwu_list_1;
            picDinning.Image = global::MonitorClient.Skin.Properties.Resources.diwu_list_2;
            picBuilding.Image = global::MonitorClient.Skin.Properties.Resources.diwu_list_3;
            picRecreation.Image = global::MonitorClient.Skin.Properties.Resources.diwu_list_4;
            this.pnlMain.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.diwu_Panel_bg_01;

            // The close button's shape is built from the default close image.
            clsBitmapRegion bmp = new clsBitmapRegion();
            bmp.CreateControlRegion(pbClose, global::MonitorClient.Skin.Properties.Resources.WinClose_Default);
        }

        #region Close

        private void pbClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtKeyWords.Caption = string.Empty;
                this.lblKeyWords.Text = string.Empty;
                this.pnlResult.Visible = false;
                this.pnlContainer.Visible = true;
                this.pnlMain.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.diwu_Panel_bg_01;
                // Restoring MaximumSize before hiding means the next time the control is shown, it
                // opens expanded with the category grid.
                this.Size = this.MaximumSize;
                this.Visible = false;
                if (this.mapOverlay != null)
                {
                    this.mapOverlay.Clear();
                }
                if (this.ucFeatureSearchList != null)
                {
                    this.ucFeatureSearchList.Visible = false;
                }

                clsBitmapRegion bmp = new clsBitmapRegion();
                bmp.CreateControlRegion(pbClose, global::MonitorClient.Skin.Properties.Resources.WinClose_Default);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void pic_Close_MouseEnter(object sender, EventArgs e)
        {
            clsBitmapRegion bmp = new clsBitmapRegion();
            // The hover, leave and press handlers each rebuild pbClose's region from the matching
            // close image.
            bmp.CreateControlRegion(pbClose, global::MonitorClient.Skin.Properties.Resources.WinClose_Enter);
        }

        private void pic_Close_MouseLeave(object sender, EventArgs e)
        {
            clsBitmapRegion bmp = new clsBitmapRegion();
            bmp.CreateControlRegion(pbClose, global::MonitorClient.Skin.Properties.Resources.WinClose_Default);
        }

        private void pic_Close_MouseDown(object sender, MouseEventArgs e)
        {
            clsBitmapRegion bmp = new clsBitmapRegion();
            bmp.CreateControlRegion(pbClose, global::MonitorClient.Skin.Properties.Resources.WinClose_Down);
        }
        #endregion

        #region btnSearch


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // MinimumSize (262x64 unscaled) leaves only the top bar and pnlResult, which sits at y
            // 30 with height 30.
            this.Size = this.MinimumSize;
            // The caption is copied as typed; an empty caption still raises OnSearch with an empty
            // KeyWords.
            this.lblKeyWords.Text = this.txtKeyWords.Caption;
            this.pnlResult.Visible = true;
            this.pnlMain.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.diwu_Panel_bg_02;
            if (OnSearchHandler != null)
            {
                OnSearchHandler(sender, e);
            }
        }

        #endregion

        private void KeyWords_Click(object sender, EventArgs e)
        {
            // In the designer, every registration of this handler is on a Label, so the cast
            // yields a non-null label there.
            Label lblTemp = sender as Label;

            this.Size = this.MinimumSize;
            this.pnlResult.Visible = true;
            this.lblKeyWords.Text = lblTemp.Text;
            this.pnlMain.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.diwu_Panel_bg_02;
            if (OnSearchHandler != null)
            {
                OnSearchHandler(sender, e);
            }
        }

        private void lblChangeKeyWords_Click(object sender, EventArgs e)
        {
            // This resets the input but does not raise OnSearch or clear the map overlay.
            this.Size = this.MaximumSize;
            this.pnlResult.Visible = false;
            this.txtKeyWords.Caption = string.Empty;
            this.lblKeyWords.Text = string.Empty;
            this.pnlMain.BackgroundImage = global::MonitorClient.Skin.Properties.Resources.diwu_Panel_bg_01;
        }

        private void pnlContainer_Click(object sender, EventArgs e)
        {
            // Clicking empty panel space moves focus to the control itself, away from txtKeyWords.
            this.Focus();
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void pnlResult_Click(object sender, EventArgs e)
        {
            this.Focus();
        }
        #endregion

    }



}
