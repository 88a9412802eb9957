/*
 * Lets the user capture photos from one vehicle and annotate the results. Bind builds the 2G and
 * 3G channel checkbox grids from the vehicle's camera configuration, or four default channels. It
 * fills pic_01 to pic_04 with the newest photos for Commaddr from the shared
 * clsSysConfig._mediaDataTable and subscribes once, through the static _UpPhoto flag, to new-photo
 * events until Tclose. The checkbox handlers keep channel2G and channel3G in step with the grids.
 * actionSend hands the chosen quality and channels to a background thread that calls
 * clsCarOperation.CaptureImage, once for 2G and once for 3G. Clicking a thumbnail loads its memo,
 * overload and driver-conduct fields. Saving writes them to the shared table and sends them to
 * clsPhoto.ModifyMediaInfo on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.Model.Json;
using MonitorClient.Exe.VideoCtrl;

namespace MonitorClient.Exe.ctlMapCar
{
    public partial class UCSendPhotograph : UserControl
    {
        /// <summary>
        /// Backs CaptureBy3G. Bind shows the 3G grid only when this is true and the DVR maker code
        /// maps to VideoType.RuiMing. CheckBoxStatusRule uses it to pick the default selection.
        /// </summary>
        private bool bpnl3GShow = false;
        private operateLog clsLog = new operateLog();
        /// <summary>
        /// Index, within the filtered media rows, of the photo shown in pic_01. It is -1 when there
        /// are none. The scroll buttons move it, and the new-photo handler compares it with the row
        /// count.
        /// </summary>
        public int rowIndex;
        /// <summary>
        /// Channel numbers, as strings, of the checked 2G boxes. It is rebuilt by the select-all
        /// handler and edited one entry at a time by chk2G_CheckedChanged.
        /// </summary>
        private List<string> channel2G = new List<string>();
        private List<string> channel3G = new List<string>();
        /// <summary>
        /// Camera configurations from FindVehicleCamera. When the lookup returns null, Bind
        /// replaces them with four default channels.
        /// </summary>
        private TbVehicleCamera tCamera3G;
        private TbVehicleCamera tCamera2G;

        /// <summary>
        /// Set by pic_Click and read by the save button. An index of -1 means no row of the shared
        /// media table matched the clicked photo, so saving does nothing.
        /// </summary>
        private int thisImageIndex = -1;     //记录修改哪张照片
        private string thisMediaUri = "";    //记录这张照片的唯一标示
        private string thisMemo = "";        //备注
        private string thisIsOverload = "";  //超载
        private string thisDriverConduct = "";  //驾驶员行为        
        private string mediaGUID = string.Empty;
        /// <summary>
        /// Values copied from the controls on the UI thread just before ThreadSavePhotoMemo starts,
        /// so the worker reads no controls.
        /// </summary>
        private bool savePhone, saveSmoking, saveUnLockLifeBelt, saveOverLoad;
        private string saveNumber = string.Empty, saveMemo = string.Empty;

        /// <summary>
        /// Maps slots 0 to 3 to pic_01 to pic_04, with slot 0 holding the newest photo. It is
        /// filled in the Load handler and indexed by the scroll handlers.
        /// </summary>
        private Dictionary<int, PictureBox> dicPics = new Dictionary<int, PictureBox>();
        FormMain frmMainParent;
        public UCSendPhotograph()
        {
            InitializeComponent();

            picSrollUp.Image = Skin.Properties.Resources.scrollPreButtonGray;
            picSrollUpDown.Image = Skin.Properties.Resources.scrollNextButtonGray;

            btnPhotograph.Init();
            btnMore.Init();
            btnSave.Init();
        }

        /// <summary>
        /// 点击拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Photograph_Click(object sender, EventArgs e)
        {
            actionSend();
        }

        /// <summary>
        /// 3G
        /// </summary>
        public bool CaptureBy3G
        {
            get { return bpnl3GShow; }
            set { bpnl3GShow = value; }
        }

        public string VID { get; set; }
        public string Commaddr { set; get; }

        /// <summary>
        /// 执行发送指令
        /// </summary>
        private void actionSend()
        {
            try
            {
                // No command is sent when neither list has a channel.
                if (channel2G.Count == 0 && channel3G.Count == 0)
                {
                    // The previous tooltip is disposed first, so only one message is visible at a
                    // time.
                    if (toolTip_Message != null)
                        toolTip_Message.Dispose();
                    toolTip_Message = new ToolTip();
                    toolTip_Message.Show("请选择要拍照的视频路!", chkAll2G, 2000);
                    return;
                }
                SendMsgArgs param = new SendMsgArgs();
                // Quality and resolution pairs: HD gives 10 at 1024*768, clear gives 5 at 800*600,
                // and anything else gives 1 at 320*240.
                if (rb_HD.Checked)
                {
                    param.Quality = "10";
                    param.Resolution = "1024*768";
                }
                else if (rb_Clear.Checked)
                {
                    param.Quality = "5";
                    param.Resolution = "800*600";
                }
                else
                {
                    param.Quality = "1";
                    param.Resolution = "320*240";
                }
                DataTable subBusTable = clsSysConfig._SystemDataSet.Tables["CarListTable"];
                // When no CarListTable row has entId equal to VID, CopyToDataTable throws. The
                // catch below then logs the error and no command or confirmation is issued.
                DataRow[] dataRows = subBusTable.Select(string.Format("entId='{0}'", this.VID));
                param.DTBus = dataRows.CopyToDataTable();
                param.DTBus.TableName = subBusTable.TableName;

                List<object> transfer = new List<object>();
                transfer.Add(param);
                // Sorting sends channels in ascending order, so ticking 3 and then 1 sends
                // "1","3".
                channel2G.Sort();
                channel3G.Sort();
                transfer.Add(channel2G);
                transfer.Add(channel3G);
                transfer.Add(subBusTable);

                // The capture calls run off the UI thread. The confirmation below is shown as soon
                // as the thread starts, not when the capture call returns.
                Thread clsThread = new Thread(SendCaptuerOrderByThread) { IsBackground = true };
                clsThread.Start(transfer);
                if (toolTip_Message != null)
                    toolTip_Message.Dispose();
                toolTip_Message = new ToolTip();
                toolTip_Message.Show("拍照指令已下发!", chkAll2G, 2000);
                
                clsLog.WriteLogByHttp(
                   "下发拍照给单台车辆", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                   string.Empty, GetType().FullName
                   , CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(LogLevel.ERROR, "Exe_ctlSendPhotograph_actionSend：" + ex.Message, LogClass.CLASS_01);
            }
        }

        /// <summary>
        /// Uses one SendMsgArgs for both sends, swapping Channels and CaptureBy3G between them. The
        /// 2G request always goes out before the 3G one.
        /// </summary>
        private void SendCaptuerOrderByThread(object args)
        {
            try
            {
                clsCarOperation cls = new clsCarOperation();
                List<object> transfer = args as List<object>;
                SendMsgArgs param = (SendMsgArgs)transfer[0];
                List<string> channel2G = (List<string>)transfer[1];
                List<string> channel3G = (List<string>)transfer[2];

                if (channel2G.Count > 0)
                {
                    param.Channels.Clear();
                    // Each send gets its own copy of the channel list, so later checkbox changes
                    // do not alter a request already built.
                    param.Channels = new List<string>(channel2G);
                    param.CaptureBy3G = false;

                    cls.CaptureImage(param);
                }

                // The 3G request is sent only when Bind made the 3G grid visible for this vehicle.
                if (pnlCaptureBy3G.Visible == true && channel3G.Count > 0)
                {
                    param.Channels.Clear();
                    param.Channels = new List<string>(channel3G);
                    param.CaptureBy3G = true;

                    cls.CaptureImage(param);
                }

            }
            catch (Exception ex)
            {
                clsLog.WriteLog(LogLevel.ERROR, "SendCaptuerOrderByThread：" + ex.Message, LogClass.CLASS_01);
            }
        }

        private void cb_AllChannel_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds channel2G from scratch. Each box's own handler is detached while its
            // Checked is forced, so chk2G_CheckedChanged does not fire and write back to chkAll2G
            // in the middle of the loop.
            channel2G.Clear();
            foreach (var ctrl in tlpl2G.Controls)
            {
                var chk = ctrl as CheckBox;
                chk.CheckedChanged -= new EventHandler(chk2G_CheckedChanged);
                chk.Checked = chkAll2G.Checked;
                if (chk.Checked)
                {
                    channel2G.Add(chk.Tag.ToString());
                }
                chk.CheckedChanged += new EventHandler(chk2G_CheckedChanged);
            }
        }

        /// <summary>
        /// Load only sets up the slot map and photos. Bind(false) leaves the channel grids for a
        /// later Bind(true) call.
        /// </summary>
        private void ctlSendPhotograph_Load(object sender, EventArgs e)
        {
            try
            {
                this.BackgroundImage = Skin.Properties.Resources.vehicle_information_bg;
                this.panel_Car_Info_Hr.BackgroundImage = Skin.Properties.Resources.Car_Info_Hr;

                dicPics.Clear();
                dicPics.Add(0, pic_01);
                dicPics.Add(1, pic_02);
                dicPics.Add(2, pic_03);
                dicPics.Add(3, pic_04);

                Bind(false);
            }
            catch
            {
            }
        }
        /// <summary>
        /// With isLoadChannel true, the checkbox grids are rebuilt. Both modes reset the annotation
        /// fields, reload the newest photos and ensure a new-photo subscription.
        /// </summary>
        public void Bind(bool isLoadChannel = true)
        {
            try
            {
                channel2G.Clear();
                channel3G.Clear();
                if (isLoadChannel)
                {
                    chkAll2G.Checked = false;
                    chkAll3G.Checked = false;

                    clsVideos clsVideo = new clsVideos();
                    pnlCaptureBy2G.Visible = true;
                    // Camera type "2" is read here and type "3" further down for the 3G grid. A
                    // null result falls back to four default channels.
                    tCamera2G = clsVideo.FindVehicleCamera(VID, "2");

                    tlpl2G.Controls.Clear();
                    if (tCamera2G == null)
                    {
                        tCamera2G = new TbVehicleCamera();
                        tCamera2G.Rows = new List<TbVehicleCameraContext>();
                        tCamera2G.Rows.Add(new TbVehicleCameraContext { CodeName = "1", DetailMem = "司机" });
                        tCamera2G.Rows.Add(new TbVehicleCameraContext { CodeName = "2", DetailMem = "整车" });
                        tCamera2G.Rows.Add(new TbVehicleCameraContext { CodeName = "3", DetailMem = "中门" });
                        tCamera2G.Rows.Add(new TbVehicleCameraContext { CodeName = "4", DetailMem = "路况" });
                    }
                    SetCaptureChannel(tCamera2G, 1);

                    // Removing before adding keeps exactly one handler however often Bind runs.
                    // Removing a handler that is not attached does nothing.
                    chkAll2G.CheckedChanged -= new EventHandler(cb_AllChannel_CheckedChanged);
                    chkAll2G.CheckedChanged += new EventHandler(cb_AllChannel_CheckedChanged);

                    // Element 0 is a status string and element 1 the parsed reply. Only an "OK"
                    // status with a success flag sets enumVType from the first row's DVRMakerCode.
                    // A non-numeric code leaves 0.
                    List<object> infors = clsVideo.getVideo(VID);

                    VideoType enumVType = VideoType.None;
                    if (infors[0].ToString().Equals("OK"))
                    {
                        clsJsonVideos jsonObject = (clsJsonVideos)infors[1];
                        if (jsonObject.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                        {
                            int videoType = 0;
                            int.TryParse(jsonObject.Rows[0].DVRMakerCode, out videoType);
                            enumVType = (VideoType)videoType;
                        }
                    }

                    if (bpnl3GShow && enumVType == VideoType.RuiMing)
                    {
                        pnlCaptureBy3G.Visible = true;
                        tCamera3G = clsVideo.FindVehicleCamera(VID, "3");


                        tlpl3G.Controls.Clear();                        
                        if (tCamera3G == null)
                        {
                            tCamera3G = new TbVehicleCamera();
                            tCamera3G.Rows = new List<TbVehicleCameraContext>();
                            tCamera3G.Rows.Add(new TbVehicleCameraContext { CodeName = "1", DetailMem = "司机" });
                            tCamera3G.Rows.Add(new TbVehicleCameraContext { CodeName = "2", DetailMem = "整车" });
                            tCamera3G.Rows.Add(new TbVehicleCameraContext { CodeName = "3", DetailMem = "车尾" });
                            tCamera3G.Rows.Add(new TbVehicleCameraContext { CodeName = "4", DetailMem = "路况" });
                        }
                        SetCaptureChannel(tCamera3G, 2);

                        chkAll3G.CheckedChanged -= new EventHandler(chkAll3G_CheckedChanged);
                        chkAll3G.CheckedChanged += new EventHandler(chkAll3G_CheckedChanged);
                    }
                    else
                    {
                        pnlCaptureBy3G.Visible = false;
                    }

                    // Runs after the grids are rebuilt, because it checks boxes that must already
                    // exist.
                    this.CheckBoxStatusRule();
                }

                txtCommend.Text = string.Empty;
                chkOverLoad.Checked = false;

                pic_01.Image = Skin.Properties.Resources._NoImage;
                pic_02.Image = Skin.Properties.Resources._NoImage;
                pic_03.Image = Skin.Properties.Resources._NoImage;
                pic_04.Image = Skin.Properties.Resources._NoImage;

                pictureBox1.Image = Skin.Properties.Resources._NoImage;

                // Filtering works on a copy, so the shared media table is not changed here.
                DataTable mediaTable = clsSysConfig._mediaDataTable.Copy();
                {
                    DataView dataView = new DataView(mediaTable);
                    dataView.RowFilter = "[commaddr] ='" + Commaddr + "'";
                    if (dataView.ToTable().Rows.Count > 0)
                    {
                        int index = 1;
                        // Rows are read from the last one backwards into pic_01 to pic_04. With 6
                        // rows, i runs 5, 4, 3, 2 and then index 5 stops the loop. With 2 rows, i
                        // runs 1, 0 and then -1 breaks, so pic_03 and pic_04 keep _NoImage.
                        rowIndex = dataView.ToTable().Rows.Count - 1;
                        for (int i = dataView.ToTable().Rows.Count - 1; i >= dataView.ToTable().Rows.Count - 5; i--)
                        {
                            if (i < 0 || index > 4)
                            {
                                break;
                            }
                            // Finds the slot by field name, so the designer fields must keep the
                            // names pic_01 to pic_04.
                            var fieldInfo = this.GetType().GetField("pic_0" + index.ToString(), BindingFlags.Instance | BindingFlags.NonPublic);
                            PictureBox pictureBox = (PictureBox)fieldInfo.GetValue(this);
                            string strFileName = clsSysConfig._MultimediaUrl + dataView.ToTable().Rows[i]["mediaUri"].ToString();

                            try
                            {
                                pictureBox.Load(strFileName);
                            }
                            catch
                            {
                                pictureBox.Image = Skin.Properties.Resources._NoImage;
                            }
                            // The Tag keeps the mediaUri even when the load failed, so clicking
                            // the slot can still find its row.
                            pictureBox.Tag = dataView.ToTable().Rows[i]["mediaUri"].ToString();

                            index++;
                        }
                    }
                    else
                    {
                        rowIndex = -1;
                    }

                    //判断有没新的照片到来
                    if (!clsSysConfig._UpPhoto)
                    {
                        clsSysConfig._UpPhoto = true;

                        UCMonitoring.Event_UpPhotograph -= new UCMonitoring.EventUpPhotograph(ctlMonitoring_Event_UpPhotograph);
                        UCMonitoring.Event_UpPhotograph += new UCMonitoring.EventUpPhotograph(ctlMonitoring_Event_UpPhotograph);
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The event list carries the commaddr at index 6 and the mediaUri at index 2. The shared
        /// table must already contain the new row, because its count decides whether to shift.
        /// </summary>
        public void ctlMonitoring_Event_UpPhotograph(List<object> list)
        {
            try
            {
                if (list[6].ToString() == Commaddr)
                {
                    DataTable mediaTable = clsSysConfig._mediaDataTable.Copy();
                    DataView dataView = new DataView(mediaTable);
                    dataView.RowFilter = "[commaddr] ='" + Commaddr + "'";
                    DataTable dataTable = dataView.ToTable();
                    // A shift happens only when nothing was shown or the view was at the newest
                    // photo before exactly one row was added. For example, rowIndex 4 with 6 rows
                    // now gives 4 == 6-2, so the slots shift and rowIndex becomes 5. A view
                    // scrolled back is left as it is.
                    if (rowIndex < 0 || rowIndex == dataTable.Rows.Count - 2)
                    {
                        // Each slot moves one place toward pic_04, and the old pic_04 image is
                        // dropped before pic_01 loads the new photo.
                        pic_04.Image = pic_03.Image;
                        pic_04.Tag = pic_03.Tag;

                        pic_03.Image = pic_02.Image;
                        pic_03.Tag = pic_02.Tag;

                        pic_02.Image = pic_01.Image;
                        pic_02.Tag = pic_01.Tag;

                        string strFileName = clsSysConfig._MultimediaUrl + list[2].ToString();

                        pic_01.Load(strFileName);
                        pic_01.Tag = list[2].ToString();

                        rowIndex = dataTable.Rows.Count - 1;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click(object sender, EventArgs e)
        {
            // Resets the selection, then searches the whole shared table, not only this vehicle's
            // rows, for the first row whose mediaUri equals the clicked slot's Tag. A slot with a
            // null Tag was never loaded, so it is ignored.
            try
            {
                if (((PictureBox)sender).Image != null)
                {
                    //清空
                    thisImageIndex = -1;
                    thisMediaUri = "";
                    thisMemo = "";
                    thisIsOverload = "";
                    thisDriverConduct = "";
                    mediaGUID = string.Empty;

                    PictureBox pic = (PictureBox)sender;
                    if (pic.Tag == null)
                        return;

                    pictureBox1.Image = pic.Image;
                    pictureBox1.Tag = pic.Tag;

                    //找到第几张照片
                    for (int i = 0; i < clsSysConfig._mediaDataTable.Rows.Count; i++)
                    {
                        if (clsSysConfig._mediaDataTable.Rows[i]["mediaUri"].ToString() == pic.Tag.ToString())
                        {
                            mediaGUID = clsSysConfig._mediaDataTable.Rows[i]["GUID"].ToString();
                            thisMediaUri = clsSysConfig._mediaDataTable.Rows[i]["mediaUri"].ToString();
                            thisMemo = clsSysConfig._mediaDataTable.Rows[i]["memo"].ToString();
                            thisIsOverload = clsSysConfig._mediaDataTable.Rows[i]["isOverload"].ToString();
                            thisDriverConduct = clsSysConfig._mediaDataTable.Rows[i]["driverConduct"].ToString();
                            thisImageIndex = i;
                            break;
                        }
                    }

                    txtCommend.Text = thisMemo;

                    // An empty or missing overloadNum is shown as "0".
                    string overloadNumOld = thisImageIndex >= 0 ? clsSysConfig._mediaDataTable.Rows[thisImageIndex]["overloadNum"].ToString() : "";
                    if (string.IsNullOrEmpty(overloadNumOld))
                        overloadNumOld = "0";
                    txtNumber.Text = overloadNumOld;
                    // isOverload is "0" or "1". Here "1" becomes true, while "0" or empty clears
                    // the box. Non-numeric text makes Convert throw, and the empty catch then
                    // leaves the conduct boxes unchanged.
                    if (thisIsOverload != "0" && thisIsOverload != "")
                        chkOverLoad.Checked = Convert.ToBoolean(Convert.ToInt32(thisIsOverload));
                    else
                        chkOverLoad.Checked = false;

                    //驾驶员行为
                    string[] arrConductOld = thisDriverConduct.Split(',');
                    //驾驶员行为设置
                    chkPhone.Checked = chkSmoking.Checked = chkUnLockLifeBelt.Checked = false;
                    // driverConduct is a comma list of codes: 1 phone, 2 smoking, 3 unbuckled
                    // belt. For example, "1,3" checks the phone and belt boxes.
                    foreach (var i in arrConductOld)
                    {
                        if ("1".Equals(i))
                        {
                            chkPhone.Checked = true;
                        }
                        if ("2".Equals(i))
                        {
                            chkSmoking.Checked = true;
                        }
                        if ("3".Equals(i))
                        {
                            chkUnLockLifeBelt.Checked = true;
                        }
                    }
                    return;
                }
            }
            catch
            {
            }
        }

        private void zjxLbutton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Assumes toolTip_Message already exists. A save needs a photo selected through
                // pic_Click first.
                toolTip_Message.Dispose();
                toolTip_Message = new ToolTip();
                if (thisMediaUri != "" && thisImageIndex != -1)
                {
                    // Rejects a save that records nothing, meaning no overload, no memo and no
                    // conduct, and also rejects an overload without a passenger count.
                    if ((!chkOverLoad.Checked
                        && string.IsNullOrEmpty(txtCommend.Text)
                        && !chkPhone.Checked && !chkSmoking.Checked && !chkUnLockLifeBelt.Checked) ||
                        (chkOverLoad.Checked
                        && string.IsNullOrEmpty(txtNumber.Text)))
                    {
                        toolTip_Message.Show("请添加备注或驾驶员违规行为!", txtCommend, 2000);
                        return;
                    }
                    // The shared table is updated immediately at thisImageIndex, so other views
                    // see the new values even if the server call later fails.
                    clsSysConfig._mediaDataTable.Rows[thisImageIndex]["memo"] = txtCommend.Text;
                    clsSysConfig._mediaDataTable.Rows[thisImageIndex]["isOverload"] = Convert.ToInt32(chkOverLoad.Checked).ToString();
                    if (chkOverLoad.Checked)
                        clsSysConfig._mediaDataTable.Rows[thisImageIndex]["overloadNum"] = txtNumber.Text;
                    else
                        clsSysConfig._mediaDataTable.Rows[thisImageIndex]["overloadNum"] = "0";


                    //驾驶员行为
                    string strNDriverConduct = string.Empty;
                    // Each checked behaviour adds "code,". The trailing comma is trimmed, so phone
                    // plus smoking gives "1,2".
                    if (chkPhone.Checked)
                    {
                        strNDriverConduct += "1,";
                    }
                    if (chkSmoking.Checked)
                    {
                        strNDriverConduct += "2,";
                    }
                    if (chkUnLockLifeBelt.Checked)
                    {
                        strNDriverConduct += "3,";
                    }
                    strNDriverConduct = strNDriverConduct.TrimEnd(',');
                    clsSysConfig._mediaDataTable.Rows[thisImageIndex]["driverConduct"] = strNDriverConduct;

                    // Snapshot for the worker thread, taken after validation.
                    savePhone = chkPhone.Checked;
                    saveSmoking = chkSmoking.Checked;
                    saveUnLockLifeBelt = chkUnLockLifeBelt.Checked;
                    saveOverLoad = chkOverLoad.Checked;
                    saveNumber = txtNumber.Text;
                    saveMemo = txtCommend.Text;

                    Thread sendOrderThread = new Thread(ThreadSavePhotoMemo) { IsBackground = true, Name = "保存照片线程" };
                    sendOrderThread.Start();
                    // "保存完成!" is shown before the server replies. The worker replaces it with
                    // "保存失败!" only when the call fails.
                    toolTip_Message.Show("保存完成!", txtCommend, 2000);
                }
            }
            catch
            {
                toolTip_Message.Show("保存失败!", txtCommend, 2000);
            }
        }

        /// <summary>
        /// Builds the server request from the snapshot fields, not from the controls.
        /// </summary>
        private void ThreadSavePhotoMemo()
        {
            try
            {
                //驾驶员行为
                string strNDriverConduct = string.Empty;
                if (savePhone)
                {
                    strNDriverConduct += "1,";
                }
                if (saveSmoking)
                {
                    strNDriverConduct += "2,";
                }
                if (saveUnLockLifeBelt)
                {
                    strNDriverConduct += "3,";
                }
                strNDriverConduct = strNDriverConduct.TrimEnd(',');

                string strNumber = string.Empty;
                if (saveOverLoad)
                {
                    strNumber = saveNumber;
                    int intNumber = 0;
                    // A count that does not parse as an int is sent as empty. For example, "12" is
                    // kept and an empty count stays empty.
                    if (!int.TryParse(strNumber, out intNumber))
                    {
                        strNumber = string.Empty;
                    }
                }

                if (!clsPhoto.ModifyMediaInfo(mediaGUID, thisMediaUri, saveOverLoad,
                    saveMemo, strNumber, strNDriverConduct))
                {
                    // A false result is turned into an exception, so it follows the same
                    // log-and-notify path as other failures.
                    throw new InvalidOperationException("ModifyMediaInfo");
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(LogLevel.ERROR, "ThreadSavePhotoMemo：" + ex.Message, LogClass.CLASS_01);
                try
                {
                    // The failure tooltip is marshalled to the UI thread. The
                    // InvalidOperationException that BeginInvoke raises when the control has no
                    // handle is ignored.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        toolTip_Message.Show("保存失败!", txtCommend, 2000);
                    });
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        //向上查看图片
        private void picSrollUp_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = clsSysConfig._mediaDataTable.Copy();
                DataView dataView = new DataView(dataTable);
                dataView.RowFilter = "[CN] ='" + this.Name + "'";
                DataTable dtChagred = dataView.ToTable();

                int rowIndexTemp = rowIndex + 1;
                if (rowIndexTemp < dtChagred.Rows.Count)
                {
                    rowIndex++;
                    for (int i = rowIndexTemp, j = 0; i >= 0 && j < dicPics.Count; i--, j++)
                    {
                        LoadPic(dtChagred.Rows[i], dicPics[j]);
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        //向下查看图片
        private void picSrollDown_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = clsSysConfig._mediaDataTable.Copy();
                DataView dataView = new DataView(dataTable);
                dataView.RowFilter = "[CN] ='" + this.Name + "'";
                DataTable dtChagred = dataView.ToTable();

                // Moving down shows older rows, and stops once pic_04 would reach row 0. For
                // example, rowIndex 6 becomes 5 and shows rows 5 to 2, and the lowest reachable
                // rowIndex is 3.
                int rowIndexTemp = rowIndex - 1;
                if (rowIndexTemp >= 3)
                {
                    rowIndex--;
                    for (int i = rowIndexTemp, j = 0; i >= 0 && j < dicPics.Count; i--, j++)
                    {
                        LoadPic(dtChagred.Rows[i], dicPics[j]);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The Tag is set before loading, so a failed load leaves the previous image but the new
        /// mediaUri, and the error is swallowed.
        /// </summary>
        private void LoadPic(DataRow dr, PictureBox pic)
        {
            try
            {
                pic.Tag = dr["mediaUri"];
                string strFileName = clsSysConfig._MultimediaUrl + dr["mediaUri"].ToString();
                pic.Load(strFileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the main form's capture management for this control's Name. It does nothing when
        /// no FormMain ancestor exists.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            GetParent(this);
            if (frmMainParent != null)
            {
                frmMainParent.CaptureImageManage(this.Name);
            }
        }

        /// <summary>
        /// Walks up the parent chain to the first FormMain. It ends with frmMainParent null when
        /// the top control is reached without one.
        /// </summary>
        private void GetParent(System.Windows.Forms.Control child)
        {
            FormMain st = child.Parent as FormMain;
            if (st == null && (child.Parent != null))
            {
                GetParent(child.Parent);
                return;
            }
            frmMainParent = st;
        }

        private void chkAll3G_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the 2G select-all: rebuilds channel3G with each box's own handler detached.
            channel3G.Clear();
            foreach (var ctrl in tlpl3G.Controls)
            {
                var chk = ctrl as CheckBox;
                chk.CheckedChanged -= new EventHandler(chk3G_CheckedChanged);
                chk.Checked = chkAll3G.Checked;
                if (chk.Checked)
                {
                    channel3G.Add(chk.Tag.ToString());
                }
                chk.CheckedChanged += new EventHandler(chk3G_CheckedChanged);
            }
        }

        /// <summary>
        /// Clears the shared _UpPhoto flag so that the next Bind on any instance subscribes again,
        /// and removes this instance's new-photo handler.
        /// </summary>
        public void Tclose(){
            clsSysConfig._UpPhoto = false;
            UCMonitoring.Event_UpPhotograph -= new UCMonitoring.EventUpPhotograph(ctlMonitoring_Event_UpPhotograph);
        }

        /// <summary>
        /// 设置拍照通道
        /// </summary>
        /// <param name="tCamera"></param>
        private void SetCaptureChannel(TbVehicleCamera tCamera, int type)
        {
            //去重
            Dictionary<int, string> dic = new Dictionary<int, string>();
            // Removes duplicate channels by the first character of CodeName parsed as a digit. "1"
            // and "12" both map to 1 and the first one wins, and codes that do not start with a
            // digit are skipped.
            foreach (var item in tCamera.Rows)
            {
                int tmp = 0;
                if (int.TryParse(item.CodeName.Substring(0, 1), out tmp) && !dic.ContainsKey(tmp))
                {
                    dic.Add(tmp, item.DetailMem);
                }
            }

            // Sorts by channel number so the boxes are laid out in ascending order.
            dic = dic.OrderBy(entry => entry.Key).ToDictionary(pair => pair.Key, pair => pair.Value);
            foreach (var item in dic)
            {
                // The 2G grid stops at 4 boxes and the 3G grid at 8.
                if (type == 1 && tlpl2G.Controls.Count > 3)
                    break;
                if (type == 2 && tlpl3G.Controls.Count > 7)
                    break;

                CheckBox checkBox = new CheckBox();
                checkBox.Text = string.Format("{0}-{1}", item.Key, item.Value);
                checkBox.Dock = DockStyle.Fill;
                // The Tag holds the int channel number. The handlers turn it into the string that
                // goes into the channel lists.
                checkBox.Tag = item.Key;

                if (type == 1)
                {
                    checkBox.CheckedChanged += new EventHandler(chk2G_CheckedChanged);
                    // Boxes are placed row by row. With ColumnCount 2, the third box (count 2)
                    // goes to column 0, row 1.
                    int x = tlpl2G.Controls.Count / tlpl2G.ColumnCount;
                    int y = tlpl2G.Controls.Count % tlpl2G.ColumnCount;
                    this.tlpl2G.Controls.Add(checkBox, y, x);
                }
                else
                {
                    checkBox.CheckedChanged += new EventHandler(chk3G_CheckedChanged);
                    int x = tlpl3G.Controls.Count / tlpl3G.ColumnCount;
                    int y = tlpl3G.Controls.Count % tlpl3G.ColumnCount;
                    this.tlpl3G.Controls.Add(checkBox, y, x);
                }
            }
        }

        private void chk2G_CheckedChanged(object sender, EventArgs e)
        {
            // The select-all handler is detached while chkAll2G is recomputed, so setting it does
            // not re-force every box and rebuild the list.
            chkAll2G.CheckedChanged -= new EventHandler(cb_AllChannel_CheckedChanged);
            CheckBox chk = sender as CheckBox;
            if (chk.Checked)
            {
                if (!channel2G.Contains(chk.Tag.ToString()))
                {
                    channel2G.Add(chk.Tag.ToString());
                }
            }
            else
            {
                if (channel2G.Contains(chk.Tag.ToString()))
                {
                    channel2G.Remove(chk.Tag.ToString());
                }
            }

            bool isAllChk = true;
            foreach (var ctrl in tlpl2G.Controls)
            {
                var check = ctrl as CheckBox;
                if (!check.Checked)
                {
                    isAllChk = false;
                }
            }
            // Select-all ends up checked only when every box in the grid is checked.
            chkAll2G.Checked = isAllChk;
            chkAll2G.CheckedChanged += new EventHandler(cb_AllChannel_CheckedChanged);
        }

        private void chk3G_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the 2G handler, applied to chkAll3G and channel3G.
            chkAll3G.CheckedChanged -= new EventHandler(chkAll3G_CheckedChanged);
            CheckBox chk = sender as CheckBox;
            if (chk.Checked)
            {
                if (!channel3G.Contains(chk.Tag.ToString()))
                {
                    channel3G.Add(chk.Tag.ToString());
                }
            }
            else
            {
                if (channel3G.Contains(chk.Tag.ToString()))
                {
                    channel3G.Remove(chk.Tag.ToString());
                }
            }

            bool isAllChk = true;
            foreach (var ctrl in tlpl3G.Controls)
            {
                var check = ctrl as CheckBox;
                if (!check.Checked)
                {
                    isAllChk = false;
                }
            }
            chkAll3G.Checked = isAllChk;
            chkAll3G.CheckedChanged += new EventHandler(chkAll3G_CheckedChanged);
        }

        /// <summary>
        /// 默认选中规则
        /// 1、当采集方式为3G时，默认全选3G列表
        /// 2、当采集方式为2G时，默认选中通道1、2（司机、整车）
        /// </summary>
        private void CheckBoxStatusRule()
        {
            // Checking chkAll3G fires its handler, when attached, which checks every 3G box and
            // fills channel3G. Unchecking chkAll2G clears the 2G boxes in the same way.
            if (CaptureBy3G)
            {
                chkAll2G.Checked = false;
                chkAll3G.Checked = true;
            }
            else
            {
                foreach (var ctrl in tlpl2G.Controls)
                {
                    var check = ctrl as CheckBox;
                    if ("1".Equals(check.Tag.ToString()) || "2".Equals(check.Tag.ToString()))
                    {
                        // Each box checked here fires chk2G_CheckedChanged, which adds its channel
                        // to channel2G.
                        check.Checked = true;
                    }
                }
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region 限制只能输入数字、回车和退格
            // Key code 13 is Enter and 8 is Backspace. All other non-numeric keys are swallowed.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)13) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            #endregion
        }

        private void chkOverLoad_CheckedChanged(object sender, EventArgs e)
        {
            // The count can only be edited while overload is checked, which matches the validation
            // in the save handler.
            txtNumber.Enabled = chkOverLoad.Checked;
        }
    }
}
