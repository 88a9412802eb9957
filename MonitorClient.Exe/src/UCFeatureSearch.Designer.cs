namespace MonitorClient.Exe
{
    partial class UCFeatureSearch
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCFeatureSearch));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.lblChangeKeyWords = new System.Windows.Forms.Label();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.lblCurrentKeyWords = new System.Windows.Forms.Label();
            this.pnlContainer = new System.Windows.Forms.Panel();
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
            this.txtKeyWords = new MonitorClient.ComponentUI.TextBoxEx();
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
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            this.pnlResult.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecreation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDinning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlResult);
            this.pnlMain.Controls.Add(this.pnlContainer);
            this.pnlMain.Controls.Add(this.pbClose);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.MaximumSize = new System.Drawing.Size(262, 206);
            this.pnlMain.MinimumSize = new System.Drawing.Size(262, 64);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(262, 206);
            this.pnlMain.TabIndex = 73;
            this.pnlMain.Click += new System.EventHandler(this.pnlMain_Click);
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.lblChangeKeyWords);
            this.pnlResult.Controls.Add(this.lblKeyWords);
            this.pnlResult.Controls.Add(this.lblCurrentKeyWords);
            this.pnlResult.Location = new System.Drawing.Point(1, 30);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(260, 30);
            this.pnlResult.TabIndex = 74;
            this.pnlResult.Visible = false;
            this.pnlResult.Click += new System.EventHandler(this.pnlResult_Click);
            // 
            // lblChangeKeyWords
            // 
            this.lblChangeKeyWords.AutoSize = true;
            this.lblChangeKeyWords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChangeKeyWords.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChangeKeyWords.Location = new System.Drawing.Point(199, 8);
            this.lblChangeKeyWords.Name = "lblChangeKeyWords";
            this.lblChangeKeyWords.Size = new System.Drawing.Size(53, 12);
            this.lblChangeKeyWords.TabIndex = 2;
            this.lblChangeKeyWords.Text = "更改条件";
            this.lblChangeKeyWords.Click += new System.EventHandler(this.lblChangeKeyWords_Click);
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKeyWords.Location = new System.Drawing.Point(67, 8);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(56, 14);
            this.lblKeyWords.TabIndex = 1;
            this.lblKeyWords.Text = "KeyWord";
            // 
            // lblCurrentKeyWords
            // 
            this.lblCurrentKeyWords.AutoSize = true;
            this.lblCurrentKeyWords.Location = new System.Drawing.Point(6, 9);
            this.lblCurrentKeyWords.Name = "lblCurrentKeyWords";
            this.lblCurrentKeyWords.Size = new System.Drawing.Size(65, 12);
            this.lblCurrentKeyWords.TabIndex = 0;
            this.lblCurrentKeyWords.Text = "当前搜索：";
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.picHotel);
            this.pnlContainer.Controls.Add(this.picRecreation);
            this.pnlContainer.Controls.Add(this.lblExpressInn);
            this.pnlContainer.Controls.Add(this.picBuilding);
            this.pnlContainer.Controls.Add(this.lblStarHotel);
            this.pnlContainer.Controls.Add(this.picDinning);
            this.pnlContainer.Controls.Add(this.lblHotel);
            this.pnlContainer.Controls.Add(this.lblHomeInn);
            this.pnlContainer.Controls.Add(this.btnSearch);
            this.pnlContainer.Controls.Add(this.lblSevenDay);
            this.pnlContainer.Controls.Add(this.txtKeyWords);
            this.pnlContainer.Controls.Add(this.lblRestruant);
            this.pnlContainer.Controls.Add(this.lblFitnessCenter);
            this.pnlContainer.Controls.Add(this.lblSnack);
            this.pnlContainer.Controls.Add(this.lblBar);
            this.pnlContainer.Controls.Add(this.lblKFC);
            this.pnlContainer.Controls.Add(this.lblInternetBar);
            this.pnlContainer.Controls.Add(this.lblMacDonald);
            this.pnlContainer.Controls.Add(this.lblMovieTheater);
            this.pnlContainer.Controls.Add(this.lblCoffee);
            this.pnlContainer.Controls.Add(this.lblKTV);
            this.pnlContainer.Controls.Add(this.lblResidence);
            this.pnlContainer.Controls.Add(this.lblGasStation);
            this.pnlContainer.Controls.Add(this.lblBusStation);
            this.pnlContainer.Controls.Add(this.lblParkingLot);
            this.pnlContainer.Controls.Add(this.lblBank);
            this.pnlContainer.Controls.Add(this.lblATM);
            this.pnlContainer.Controls.Add(this.lblHospital);
            this.pnlContainer.Controls.Add(this.lblSuperMarket);
            this.pnlContainer.Location = new System.Drawing.Point(1, 29);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(260, 176);
            this.pnlContainer.TabIndex = 73;
            this.pnlContainer.Click += new System.EventHandler(this.pnlContainer_Click);
            // 
            // picHotel
            // 
            this.picHotel.Location = new System.Drawing.Point(11, 8);
            this.picHotel.Name = "picHotel";
            this.picHotel.Size = new System.Drawing.Size(14, 14);
            this.picHotel.TabIndex = 25;
            this.picHotel.TabStop = false;
            // 
            // picRecreation
            // 
            this.picRecreation.Location = new System.Drawing.Point(11, 114);
            this.picRecreation.Name = "picRecreation";
            this.picRecreation.Size = new System.Drawing.Size(14, 14);
            this.picRecreation.TabIndex = 26;
            this.picRecreation.TabStop = false;
            // 
            // lblExpressInn
            // 
            this.lblExpressInn.AutoSize = true;
            this.lblExpressInn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExpressInn.Location = new System.Drawing.Point(37, 9);
            this.lblExpressInn.Name = "lblExpressInn";
            this.lblExpressInn.Size = new System.Drawing.Size(53, 12);
            this.lblExpressInn.TabIndex = 0;
            this.lblExpressInn.Text = "快捷酒店";
            this.lblExpressInn.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // picBuilding
            // 
            this.picBuilding.Location = new System.Drawing.Point(11, 61);
            this.picBuilding.Name = "picBuilding";
            this.picBuilding.Size = new System.Drawing.Size(14, 14);
            this.picBuilding.TabIndex = 26;
            this.picBuilding.TabStop = false;
            // 
            // lblStarHotel
            // 
            this.lblStarHotel.AutoSize = true;
            this.lblStarHotel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStarHotel.Location = new System.Drawing.Point(91, 9);
            this.lblStarHotel.Name = "lblStarHotel";
            this.lblStarHotel.Size = new System.Drawing.Size(53, 12);
            this.lblStarHotel.TabIndex = 1;
            this.lblStarHotel.Text = "星级酒店";
            this.lblStarHotel.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // picDinning
            // 
            this.picDinning.Location = new System.Drawing.Point(11, 36);
            this.picDinning.Name = "picDinning";
            this.picDinning.Size = new System.Drawing.Size(14, 14);
            this.picDinning.TabIndex = 26;
            this.picDinning.TabStop = false;
            // 
            // lblHotel
            // 
            this.lblHotel.AutoSize = true;
            this.lblHotel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHotel.Location = new System.Drawing.Point(151, 9);
            this.lblHotel.Name = "lblHotel";
            this.lblHotel.Size = new System.Drawing.Size(29, 12);
            this.lblHotel.TabIndex = 2;
            this.lblHotel.Text = "旅馆";
            this.lblHotel.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblHomeInn
            // 
            this.lblHomeInn.AutoSize = true;
            this.lblHomeInn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHomeInn.Location = new System.Drawing.Point(187, 9);
            this.lblHomeInn.Name = "lblHomeInn";
            this.lblHomeInn.Size = new System.Drawing.Size(29, 12);
            this.lblHomeInn.TabIndex = 3;
            this.lblHomeInn.Text = "如家";
            this.lblHomeInn.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Caption = "查询";
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Location = new System.Drawing.Point(182, 145);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(60, 26);
            this.btnSearch.TabIndex = 24;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSevenDay
            // 
            this.lblSevenDay.AutoSize = true;
            this.lblSevenDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSevenDay.Location = new System.Drawing.Point(223, 9);
            this.lblSevenDay.Name = "lblSevenDay";
            this.lblSevenDay.Size = new System.Drawing.Size(29, 12);
            this.lblSevenDay.TabIndex = 4;
            this.lblSevenDay.Text = "七天";
            this.lblSevenDay.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtKeyWords.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.txtKeyWords.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtKeyWords.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.txtKeyWords.Caption = "";
            this.txtKeyWords.ForeImage = null;
            this.txtKeyWords.Location = new System.Drawing.Point(8, 147);
            this.txtKeyWords.Multiline = false;
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Radius = 3;
            this.txtKeyWords.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.txtKeyWords.Size = new System.Drawing.Size(168, 23);
            this.txtKeyWords.TabIndex = 23;
            this.txtKeyWords.UseSystemPasswordChar = false;
            this.txtKeyWords.WaterMark = null;
            this.txtKeyWords.WaterMarkColor = System.Drawing.Color.Silver;
            // 
            // lblRestruant
            // 
            this.lblRestruant.AutoSize = true;
            this.lblRestruant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRestruant.Location = new System.Drawing.Point(37, 36);
            this.lblRestruant.Name = "lblRestruant";
            this.lblRestruant.Size = new System.Drawing.Size(29, 12);
            this.lblRestruant.TabIndex = 5;
            this.lblRestruant.Text = "餐馆";
            this.lblRestruant.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblFitnessCenter
            // 
            this.lblFitnessCenter.AutoSize = true;
            this.lblFitnessCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFitnessCenter.Location = new System.Drawing.Point(189, 117);
            this.lblFitnessCenter.Name = "lblFitnessCenter";
            this.lblFitnessCenter.Size = new System.Drawing.Size(53, 12);
            this.lblFitnessCenter.TabIndex = 22;
            this.lblFitnessCenter.Text = "健身中心";
            this.lblFitnessCenter.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblSnack
            // 
            this.lblSnack.AutoSize = true;
            this.lblSnack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSnack.Location = new System.Drawing.Point(70, 37);
            this.lblSnack.Name = "lblSnack";
            this.lblSnack.Size = new System.Drawing.Size(29, 12);
            this.lblSnack.TabIndex = 6;
            this.lblSnack.Text = "快餐";
            this.lblSnack.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblBar
            // 
            this.lblBar.AutoSize = true;
            this.lblBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBar.Location = new System.Drawing.Point(157, 117);
            this.lblBar.Name = "lblBar";
            this.lblBar.Size = new System.Drawing.Size(29, 12);
            this.lblBar.TabIndex = 21;
            this.lblBar.Text = "酒吧";
            this.lblBar.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblKFC
            // 
            this.lblKFC.AutoSize = true;
            this.lblKFC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKFC.Location = new System.Drawing.Point(109, 37);
            this.lblKFC.Name = "lblKFC";
            this.lblKFC.Size = new System.Drawing.Size(41, 12);
            this.lblKFC.TabIndex = 7;
            this.lblKFC.Text = "肯德基";
            this.lblKFC.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblInternetBar
            // 
            this.lblInternetBar.AutoSize = true;
            this.lblInternetBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInternetBar.Location = new System.Drawing.Point(124, 117);
            this.lblInternetBar.Name = "lblInternetBar";
            this.lblInternetBar.Size = new System.Drawing.Size(29, 12);
            this.lblInternetBar.TabIndex = 20;
            this.lblInternetBar.Text = "网吧";
            this.lblInternetBar.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblMacDonald
            // 
            this.lblMacDonald.AutoSize = true;
            this.lblMacDonald.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMacDonald.Location = new System.Drawing.Point(160, 37);
            this.lblMacDonald.Name = "lblMacDonald";
            this.lblMacDonald.Size = new System.Drawing.Size(41, 12);
            this.lblMacDonald.TabIndex = 8;
            this.lblMacDonald.Text = "麦当劳";
            this.lblMacDonald.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblMovieTheater
            // 
            this.lblMovieTheater.AutoSize = true;
            this.lblMovieTheater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMovieTheater.Location = new System.Drawing.Point(71, 117);
            this.lblMovieTheater.Name = "lblMovieTheater";
            this.lblMovieTheater.Size = new System.Drawing.Size(41, 12);
            this.lblMovieTheater.TabIndex = 19;
            this.lblMovieTheater.Text = "电影院";
            this.lblMovieTheater.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblCoffee
            // 
            this.lblCoffee.AutoSize = true;
            this.lblCoffee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCoffee.Location = new System.Drawing.Point(211, 37);
            this.lblCoffee.Name = "lblCoffee";
            this.lblCoffee.Size = new System.Drawing.Size(41, 12);
            this.lblCoffee.TabIndex = 9;
            this.lblCoffee.Text = "咖啡厅";
            this.lblCoffee.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblKTV
            // 
            this.lblKTV.AutoSize = true;
            this.lblKTV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKTV.Location = new System.Drawing.Point(37, 117);
            this.lblKTV.Name = "lblKTV";
            this.lblKTV.Size = new System.Drawing.Size(23, 12);
            this.lblKTV.TabIndex = 18;
            this.lblKTV.Text = "KTV";
            this.lblKTV.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblResidence
            // 
            this.lblResidence.AutoSize = true;
            this.lblResidence.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResidence.Location = new System.Drawing.Point(37, 63);
            this.lblResidence.Name = "lblResidence";
            this.lblResidence.Size = new System.Drawing.Size(53, 12);
            this.lblResidence.TabIndex = 10;
            this.lblResidence.Text = "楼盘小区";
            this.lblResidence.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblGasStation
            // 
            this.lblGasStation.AutoSize = true;
            this.lblGasStation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGasStation.Location = new System.Drawing.Point(156, 90);
            this.lblGasStation.Name = "lblGasStation";
            this.lblGasStation.Size = new System.Drawing.Size(41, 12);
            this.lblGasStation.TabIndex = 17;
            this.lblGasStation.Text = "加油站";
            this.lblGasStation.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblBusStation
            // 
            this.lblBusStation.AutoSize = true;
            this.lblBusStation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBusStation.Location = new System.Drawing.Point(100, 63);
            this.lblBusStation.Name = "lblBusStation";
            this.lblBusStation.Size = new System.Drawing.Size(53, 12);
            this.lblBusStation.TabIndex = 11;
            this.lblBusStation.Text = "公交车站";
            this.lblBusStation.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblParkingLot
            // 
            this.lblParkingLot.AutoSize = true;
            this.lblParkingLot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblParkingLot.Location = new System.Drawing.Point(106, 90);
            this.lblParkingLot.Name = "lblParkingLot";
            this.lblParkingLot.Size = new System.Drawing.Size(41, 12);
            this.lblParkingLot.TabIndex = 16;
            this.lblParkingLot.Text = "停车场";
            this.lblParkingLot.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBank.Location = new System.Drawing.Point(165, 63);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(29, 12);
            this.lblBank.TabIndex = 12;
            this.lblBank.Text = "银行";
            this.lblBank.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblATM
            // 
            this.lblATM.AutoSize = true;
            this.lblATM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblATM.Location = new System.Drawing.Point(71, 90);
            this.lblATM.Name = "lblATM";
            this.lblATM.Size = new System.Drawing.Size(23, 12);
            this.lblATM.TabIndex = 15;
            this.lblATM.Text = "ATM";
            this.lblATM.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblHospital
            // 
            this.lblHospital.AutoSize = true;
            this.lblHospital.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHospital.Location = new System.Drawing.Point(204, 63);
            this.lblHospital.Name = "lblHospital";
            this.lblHospital.Size = new System.Drawing.Size(29, 12);
            this.lblHospital.TabIndex = 13;
            this.lblHospital.Text = "医院";
            this.lblHospital.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // lblSuperMarket
            // 
            this.lblSuperMarket.AutoSize = true;
            this.lblSuperMarket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSuperMarket.Location = new System.Drawing.Point(37, 90);
            this.lblSuperMarket.Name = "lblSuperMarket";
            this.lblSuperMarket.Size = new System.Drawing.Size(29, 12);
            this.lblSuperMarket.TabIndex = 14;
            this.lblSuperMarket.Text = "超市";
            this.lblSuperMarket.Click += new System.EventHandler(this.KeyWords_Click);
            // 
            // pbClose
            // 
            this.pbClose.Location = new System.Drawing.Point(223, 0);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(39, 28);
            this.pbClose.TabIndex = 27;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // UCFeatureSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.MaximumSize = new System.Drawing.Size(262, 206);
            this.MinimumSize = new System.Drawing.Size(262, 64);
            this.Name = "UCFeatureSearch";
            this.Size = new System.Drawing.Size(262, 206);
            this.Load += new System.EventHandler(this.UCFeatureSearch_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecreation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDinning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlResult;
        private System.Windows.Forms.Label lblChangeKeyWords;
        private System.Windows.Forms.Label lblKeyWords;
        private System.Windows.Forms.Label lblCurrentKeyWords;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.PictureBox picHotel;
        private System.Windows.Forms.PictureBox picRecreation;
        private System.Windows.Forms.Label lblExpressInn;
        private System.Windows.Forms.PictureBox picBuilding;
        private System.Windows.Forms.Label lblStarHotel;
        private System.Windows.Forms.PictureBox picDinning;
        private System.Windows.Forms.Label lblHotel;
        private System.Windows.Forms.Label lblHomeInn;
        private MonitorClient.ComponentUI.ButtonEx btnSearch;
        private System.Windows.Forms.Label lblSevenDay;
        private MonitorClient.ComponentUI.TextBoxEx txtKeyWords;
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
        private System.Windows.Forms.PictureBox pbClose;







    }
}
