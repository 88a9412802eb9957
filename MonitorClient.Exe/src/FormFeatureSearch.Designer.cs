using System;
using MonitorClient.ComponentUI;

namespace MonitorClient.Exe
{
#pragma warning disable 1591
    partial class FormFeatureSearch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlSearchContent;
        private System.Windows.Forms.Panel pnlSearchMain;
        private System.Windows.Forms.PictureBox picHotel;
        private System.Windows.Forms.PictureBox picRecreation;
        private System.Windows.Forms.Label lblExpressInn;
        private System.Windows.Forms.PictureBox picBuilding;
        private System.Windows.Forms.Label lblStarHotel;
        private System.Windows.Forms.PictureBox picDinning;
        private System.Windows.Forms.Label lblHotel;
        private System.Windows.Forms.Label lblHomeInn;
        private ButtonEx btnSearch;
        private System.Windows.Forms.Label lblSevenDay;
        private TextBoxEx txtKeyWord;
        private System.Windows.Forms.Label lblRestruant;
        private System.Windows.Forms.Label lblFitnessCenter;
        private System.Windows.Forms.Label lblSnack;
        private System.Windows.Forms.Label lblBar;
        private System.Windows.Forms.Label lblKFC;
        private System.Windows.Forms.Label lblInternetBar;
        private System.Windows.Forms.Label lblMacDonald;
        private System.Windows.Forms.Label lblMovieTheater;
        private System.Windows.Forms.Label lblCoffee;
        private System.Windows.Forms.Label lblKTV;
        private System.Windows.Forms.Label lblResidence;
        private System.Windows.Forms.Label lblGasStation;
        private System.Windows.Forms.Label lblBusStation;
        private System.Windows.Forms.Label lblParkingLot;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.Label lblATM;
        private System.Windows.Forms.Label lblHospital;
        private System.Windows.Forms.Label lblSuperMarket;
        private System.Windows.Forms.Label lblReSearch;
        private System.Windows.Forms.Label lblKeyWord;
        private System.Windows.Forms.Label lblCurrentSearch;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        private static readonly int INT_STATUS_SEARCH = 210;

        private static readonly int INT_STATUS_RESULT = 65;

        #region lblSearch_Click

        private void lblReSearch_Click(object sender, EventArgs e)
        {
            pnlSearchMain.BringToFront();
            this.Height = INT_STATUS_SEARCH;
        }

        #endregion

        #region btnSearch_Click

        private void btnSearch_Click(object sender, EventArgs e)
        {
            pnlSearchContent.BringToFront();
            this.Height = INT_STATUS_RESULT;
        }

        #endregion

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFeatureSearch));
            this.pnlSearchContent = new System.Windows.Forms.Panel();
            this.lblReSearch = new System.Windows.Forms.Label();
            this.lblKeyWord = new System.Windows.Forms.Label();
            this.lblCurrentSearch = new System.Windows.Forms.Label();
            this.pnlSearchMain = new System.Windows.Forms.Panel();
            this.picHotel = new System.Windows.Forms.PictureBox();
            this.picRecreation = new System.Windows.Forms.PictureBox();
            this.lblExpressInn = new System.Windows.Forms.Label();
            this.picBuilding = new System.Windows.Forms.PictureBox();
            this.lblStarHotel = new System.Windows.Forms.Label();
            this.picDinning = new System.Windows.Forms.PictureBox();
            this.lblHotel = new System.Windows.Forms.Label();
            this.lblHomeInn = new System.Windows.Forms.Label();
            this.btnSearch = new MonitorClient.ComponentUI.ButtonEx();
            this.lblSevenDay = new System.Windows.Forms.Label();
            this.txtKeyWord = new MonitorClient.ComponentUI.TextBoxEx();
            this.lblRestruant = new System.Windows.Forms.Label();
            this.lblFitnessCenter = new System.Windows.Forms.Label();
            this.lblSnack = new System.Windows.Forms.Label();
            this.lblBar = new System.Windows.Forms.Label();
            this.lblKFC = new System.Windows.Forms.Label();
            this.lblInternetBar = new System.Windows.Forms.Label();
            this.lblMacDonald = new System.Windows.Forms.Label();
            this.lblMovieTheater = new System.Windows.Forms.Label();
            this.lblCoffee = new System.Windows.Forms.Label();
            this.lblKTV = new System.Windows.Forms.Label();
            this.lblResidence = new System.Windows.Forms.Label();
            this.lblGasStation = new System.Windows.Forms.Label();
            this.lblBusStation = new System.Windows.Forms.Label();
            this.lblParkingLot = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblATM = new System.Windows.Forms.Label();
            this.lblHospital = new System.Windows.Forms.Label();
            this.lblSuperMarket = new System.Windows.Forms.Label();
            this.pnlContainer.SuspendLayout();
            this.pnlSearchContent.SuspendLayout();
            this.pnlSearchMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecreation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDinning)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.pnlSearchMain);
            this.pnlContainer.Controls.Add(this.pnlSearchContent);
            this.pnlContainer.Size = new System.Drawing.Size(264, 178);
            // 
            // pnlSearchContent
            // 
            this.pnlSearchContent.Controls.Add(this.lblReSearch);
            this.pnlSearchContent.Controls.Add(this.lblKeyWord);
            this.pnlSearchContent.Controls.Add(this.lblCurrentSearch);
            this.pnlSearchContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearchContent.Location = new System.Drawing.Point(0, 0);
            this.pnlSearchContent.Name = "pnlSearchContent";
            this.pnlSearchContent.Size = new System.Drawing.Size(264, 178);
            this.pnlSearchContent.TabIndex = 0;
            // 
            // lblReSearch
            // 
            this.lblReSearch.AutoSize = true;
            this.lblReSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReSearch.Location = new System.Drawing.Point(204, 9);
            this.lblReSearch.Name = "lblReSearch";
            this.lblReSearch.Size = new System.Drawing.Size(53, 12);
            this.lblReSearch.TabIndex = 5;
            this.lblReSearch.Text = "更改条件";
            this.lblReSearch.Click += new System.EventHandler(this.lblReSearch_Click);
            // 
            // lblKeyWord
            // 
            this.lblKeyWord.AutoSize = true;
            this.lblKeyWord.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKeyWord.Location = new System.Drawing.Point(77, 9);
            this.lblKeyWord.Name = "lblKeyWord";
            this.lblKeyWord.Size = new System.Drawing.Size(56, 14);
            this.lblKeyWord.TabIndex = 4;
            this.lblKeyWord.Text = "KeyWord";
            // 
            // lblCurrentSearch
            // 
            this.lblCurrentSearch.AutoSize = true;
            this.lblCurrentSearch.Location = new System.Drawing.Point(11, 10);
            this.lblCurrentSearch.Name = "lblCurrentSearch";
            this.lblCurrentSearch.Size = new System.Drawing.Size(65, 12);
            this.lblCurrentSearch.TabIndex = 3;
            this.lblCurrentSearch.Text = "当前搜索：";
            // 
            // pnlSearchMain
            // 
            this.pnlSearchMain.Controls.Add(this.picHotel);
            this.pnlSearchMain.Controls.Add(this.picRecreation);
            this.pnlSearchMain.Controls.Add(this.lblExpressInn);
            this.pnlSearchMain.Controls.Add(this.picBuilding);
            this.pnlSearchMain.Controls.Add(this.lblStarHotel);
            this.pnlSearchMain.Controls.Add(this.picDinning);
            this.pnlSearchMain.Controls.Add(this.lblHotel);
            this.pnlSearchMain.Controls.Add(this.lblHomeInn);
            this.pnlSearchMain.Controls.Add(this.btnSearch);
            this.pnlSearchMain.Controls.Add(this.lblSevenDay);
            this.pnlSearchMain.Controls.Add(this.txtKeyWord);
            this.pnlSearchMain.Controls.Add(this.lblRestruant);
            this.pnlSearchMain.Controls.Add(this.lblFitnessCenter);
            this.pnlSearchMain.Controls.Add(this.lblSnack);
            this.pnlSearchMain.Controls.Add(this.lblBar);
            this.pnlSearchMain.Controls.Add(this.lblKFC);
            this.pnlSearchMain.Controls.Add(this.lblInternetBar);
            this.pnlSearchMain.Controls.Add(this.lblMacDonald);
            this.pnlSearchMain.Controls.Add(this.lblMovieTheater);
            this.pnlSearchMain.Controls.Add(this.lblCoffee);
            this.pnlSearchMain.Controls.Add(this.lblKTV);
            this.pnlSearchMain.Controls.Add(this.lblResidence);
            this.pnlSearchMain.Controls.Add(this.lblGasStation);
            this.pnlSearchMain.Controls.Add(this.lblBusStation);
            this.pnlSearchMain.Controls.Add(this.lblParkingLot);
            this.pnlSearchMain.Controls.Add(this.lblBank);
            this.pnlSearchMain.Controls.Add(this.lblATM);
            this.pnlSearchMain.Controls.Add(this.lblHospital);
            this.pnlSearchMain.Controls.Add(this.lblSuperMarket);
            this.pnlSearchMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearchMain.Location = new System.Drawing.Point(0, 0);
            this.pnlSearchMain.Name = "pnlSearchMain";
            this.pnlSearchMain.Size = new System.Drawing.Size(264, 178);
            this.pnlSearchMain.TabIndex = 1;
            // 
            // picHotel
            // 
            this.picHotel.Location = new System.Drawing.Point(13, 10);
            this.picHotel.Name = "picHotel";
            this.picHotel.Size = new System.Drawing.Size(14, 14);
            this.picHotel.TabIndex = 81;
            this.picHotel.TabStop = false;
            // 
            // picRecreation
            // 
            this.picRecreation.Location = new System.Drawing.Point(13, 116);
            this.picRecreation.Name = "picRecreation";
            this.picRecreation.Size = new System.Drawing.Size(14, 14);
            this.picRecreation.TabIndex = 83;
            this.picRecreation.TabStop = false;
            // 
            // lblExpressInn
            // 
            this.lblExpressInn.AutoSize = true;
            this.lblExpressInn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExpressInn.Location = new System.Drawing.Point(39, 11);
            this.lblExpressInn.Name = "lblExpressInn";
            this.lblExpressInn.Size = new System.Drawing.Size(53, 12);
            this.lblExpressInn.TabIndex = 56;
            this.lblExpressInn.Text = "快捷酒店";
            // 
            // picBuilding
            // 
            this.picBuilding.Location = new System.Drawing.Point(13, 63);
            this.picBuilding.Name = "picBuilding";
            this.picBuilding.Size = new System.Drawing.Size(14, 14);
            this.picBuilding.TabIndex = 84;
            this.picBuilding.TabStop = false;
            // 
            // lblStarHotel
            // 
            this.lblStarHotel.AutoSize = true;
            this.lblStarHotel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStarHotel.Location = new System.Drawing.Point(93, 11);
            this.lblStarHotel.Name = "lblStarHotel";
            this.lblStarHotel.Size = new System.Drawing.Size(53, 12);
            this.lblStarHotel.TabIndex = 57;
            this.lblStarHotel.Text = "星级酒店";
            // 
            // picDinning
            // 
            this.picDinning.Location = new System.Drawing.Point(13, 38);
            this.picDinning.Name = "picDinning";
            this.picDinning.Size = new System.Drawing.Size(14, 14);
            this.picDinning.TabIndex = 82;
            this.picDinning.TabStop = false;
            // 
            // lblHotel
            // 
            this.lblHotel.AutoSize = true;
            this.lblHotel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHotel.Location = new System.Drawing.Point(153, 11);
            this.lblHotel.Name = "lblHotel";
            this.lblHotel.Size = new System.Drawing.Size(29, 12);
            this.lblHotel.TabIndex = 58;
            this.lblHotel.Text = "旅馆";
            // 
            // lblHomeInn
            // 
            this.lblHomeInn.AutoSize = true;
            this.lblHomeInn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHomeInn.Location = new System.Drawing.Point(189, 11);
            this.lblHomeInn.Name = "lblHomeInn";
            this.lblHomeInn.Size = new System.Drawing.Size(29, 12);
            this.lblHomeInn.TabIndex = 59;
            this.lblHomeInn.Text = "如家";
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = "查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(184, 147);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(60, 26);
            this.btnSearch.TabIndex = 80;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSevenDay
            // 
            this.lblSevenDay.AutoSize = true;
            this.lblSevenDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSevenDay.Location = new System.Drawing.Point(225, 11);
            this.lblSevenDay.Name = "lblSevenDay";
            this.lblSevenDay.Size = new System.Drawing.Size(29, 12);
            this.lblSevenDay.TabIndex = 60;
            this.lblSevenDay.Text = "七天";
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtKeyWord.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtKeyWord.BackColor = System.Drawing.Color.Transparent;
            this.txtKeyWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtKeyWord.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.txtKeyWord.Caption = "";
            this.txtKeyWord.ForeImage = null;
            this.txtKeyWord.Location = new System.Drawing.Point(10, 149);
            this.txtKeyWord.Multiline = false;
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Radius = 3;
            this.txtKeyWord.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.txtKeyWord.Size = new System.Drawing.Size(168, 23);
            this.txtKeyWord.TabIndex = 79;
            this.txtKeyWord.UseSystemPasswordChar = false;
            this.txtKeyWord.WaterMark = null;
            this.txtKeyWord.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // lblRestruant
            // 
            this.lblRestruant.AutoSize = true;
            this.lblRestruant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRestruant.Location = new System.Drawing.Point(39, 38);
            this.lblRestruant.Name = "lblRestruant";
            this.lblRestruant.Size = new System.Drawing.Size(29, 12);
            this.lblRestruant.TabIndex = 61;
            this.lblRestruant.Text = "餐馆";
            // 
            // lblFitnessCenter
            // 
            this.lblFitnessCenter.AutoSize = true;
            this.lblFitnessCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFitnessCenter.Location = new System.Drawing.Point(191, 119);
            this.lblFitnessCenter.Name = "lblFitnessCenter";
            this.lblFitnessCenter.Size = new System.Drawing.Size(53, 12);
            this.lblFitnessCenter.TabIndex = 78;
            this.lblFitnessCenter.Text = "健身中心";
            // 
            // lblSnack
            // 
            this.lblSnack.AutoSize = true;
            this.lblSnack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSnack.Location = new System.Drawing.Point(72, 39);
            this.lblSnack.Name = "lblSnack";
            this.lblSnack.Size = new System.Drawing.Size(29, 12);
            this.lblSnack.TabIndex = 62;
            this.lblSnack.Text = "快餐";
            // 
            // lblBar
            // 
            this.lblBar.AutoSize = true;
            this.lblBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBar.Location = new System.Drawing.Point(159, 119);
            this.lblBar.Name = "lblBar";
            this.lblBar.Size = new System.Drawing.Size(29, 12);
            this.lblBar.TabIndex = 77;
            this.lblBar.Text = "酒吧";
            // 
            // lblKFC
            // 
            this.lblKFC.AutoSize = true;
            this.lblKFC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKFC.Location = new System.Drawing.Point(111, 39);
            this.lblKFC.Name = "lblKFC";
            this.lblKFC.Size = new System.Drawing.Size(41, 12);
            this.lblKFC.TabIndex = 63;
            this.lblKFC.Text = "肯德基";
            // 
            // lblInternetBar
            // 
            this.lblInternetBar.AutoSize = true;
            this.lblInternetBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInternetBar.Location = new System.Drawing.Point(126, 119);
            this.lblInternetBar.Name = "lblInternetBar";
            this.lblInternetBar.Size = new System.Drawing.Size(29, 12);
            this.lblInternetBar.TabIndex = 76;
            this.lblInternetBar.Text = "网吧";
            // 
            // lblMacDonald
            // 
            this.lblMacDonald.AutoSize = true;
            this.lblMacDonald.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMacDonald.Location = new System.Drawing.Point(162, 39);
            this.lblMacDonald.Name = "lblMacDonald";
            this.lblMacDonald.Size = new System.Drawing.Size(41, 12);
            this.lblMacDonald.TabIndex = 64;
            this.lblMacDonald.Text = "麦当劳";
            // 
            // lblMovieTheater
            // 
            this.lblMovieTheater.AutoSize = true;
            this.lblMovieTheater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMovieTheater.Location = new System.Drawing.Point(73, 119);
            this.lblMovieTheater.Name = "lblMovieTheater";
            this.lblMovieTheater.Size = new System.Drawing.Size(41, 12);
            this.lblMovieTheater.TabIndex = 75;
            this.lblMovieTheater.Text = "电影院";
            // 
            // lblCoffee
            // 
            this.lblCoffee.AutoSize = true;
            this.lblCoffee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCoffee.Location = new System.Drawing.Point(213, 39);
            this.lblCoffee.Name = "lblCoffee";
            this.lblCoffee.Size = new System.Drawing.Size(41, 12);
            this.lblCoffee.TabIndex = 65;
            this.lblCoffee.Text = "咖啡厅";
            // 
            // lblKTV
            // 
            this.lblKTV.AutoSize = true;
            this.lblKTV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKTV.Location = new System.Drawing.Point(39, 119);
            this.lblKTV.Name = "lblKTV";
            this.lblKTV.Size = new System.Drawing.Size(23, 12);
            this.lblKTV.TabIndex = 74;
            this.lblKTV.Text = "KTV";
            // 
            // lblResidence
            // 
            this.lblResidence.AutoSize = true;
            this.lblResidence.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResidence.Location = new System.Drawing.Point(39, 65);
            this.lblResidence.Name = "lblResidence";
            this.lblResidence.Size = new System.Drawing.Size(53, 12);
            this.lblResidence.TabIndex = 66;
            this.lblResidence.Text = "楼盘小区";
            // 
            // lblGasStation
            // 
            this.lblGasStation.AutoSize = true;
            this.lblGasStation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGasStation.Location = new System.Drawing.Point(158, 92);
            this.lblGasStation.Name = "lblGasStation";
            this.lblGasStation.Size = new System.Drawing.Size(41, 12);
            this.lblGasStation.TabIndex = 73;
            this.lblGasStation.Text = "加油站";
            // 
            // lblBusStation
            // 
            this.lblBusStation.AutoSize = true;
            this.lblBusStation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBusStation.Location = new System.Drawing.Point(102, 65);
            this.lblBusStation.Name = "lblBusStation";
            this.lblBusStation.Size = new System.Drawing.Size(53, 12);
            this.lblBusStation.TabIndex = 67;
            this.lblBusStation.Text = "公交车站";
            // 
            // lblParkingLot
            // 
            this.lblParkingLot.AutoSize = true;
            this.lblParkingLot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblParkingLot.Location = new System.Drawing.Point(108, 92);
            this.lblParkingLot.Name = "lblParkingLot";
            this.lblParkingLot.Size = new System.Drawing.Size(41, 12);
            this.lblParkingLot.TabIndex = 72;
            this.lblParkingLot.Text = "停车场";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBank.Location = new System.Drawing.Point(167, 65);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(29, 12);
            this.lblBank.TabIndex = 68;
            this.lblBank.Text = "银行";
            // 
            // lblATM
            // 
            this.lblATM.AutoSize = true;
            this.lblATM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblATM.Location = new System.Drawing.Point(73, 92);
            this.lblATM.Name = "lblATM";
            this.lblATM.Size = new System.Drawing.Size(23, 12);
            this.lblATM.TabIndex = 71;
            this.lblATM.Text = "ATM";
            // 
            // lblHospital
            // 
            this.lblHospital.AutoSize = true;
            this.lblHospital.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHospital.Location = new System.Drawing.Point(206, 65);
            this.lblHospital.Name = "lblHospital";
            this.lblHospital.Size = new System.Drawing.Size(29, 12);
            this.lblHospital.TabIndex = 69;
            this.lblHospital.Text = "医院";
            // 
            // lblSuperMarket
            // 
            this.lblSuperMarket.AutoSize = true;
            this.lblSuperMarket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSuperMarket.Location = new System.Drawing.Point(39, 92);
            this.lblSuperMarket.Name = "lblSuperMarket";
            this.lblSuperMarket.Size = new System.Drawing.Size(29, 12);
            this.lblSuperMarket.TabIndex = 70;
            this.lblSuperMarket.Text = "超市";
            // 
            // FormFeatureSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 210);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmFeatureSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmFeatureSearch";
            this.pnlContainer.ResumeLayout(false);
            this.pnlSearchContent.ResumeLayout(false);
            this.pnlSearchContent.PerformLayout();
            this.pnlSearchMain.ResumeLayout(false);
            this.pnlSearchMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecreation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDinning)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
#pragma warning restore 1591
}
