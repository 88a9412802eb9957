/*
 * Edits photo-capture trigger settings for the selected vehicles: up to five timed or distance
 * periods for the on-board terminal, door and area-alarm flags, and an optional 3G auto-capture
 * window. On load, the form hides the 3G tab when Show3G is false, applies ReadOnly, then
 * LoadDetail fills the controls from the record named by AutoID, or adds one blank period when
 * there is none. The add and delete handlers keep listAutoCC and pnlItemContainer in step and
 * stack the items vertically. OK validates the input, builds one CaptureConfigArgs and sends it
 * through clsPhotoBll.CaptureSetting for VehicleNodeEntity. AutoID, Show3G, ReadOnly and
 * VehicleNodeEntity are read during Load, so they must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.Skin.Properties;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 添加修改拍照设置
    /// </summary>
    public partial class FormCaptureConfig : FormEx
    {
        #region 全局变量

        /// <summary>
        /// 间距
        /// </summary>
        private static readonly int INT_DISTANCE = 10;

        /// <summary>
        /// Period items in display order, kept in step with pnlItemContainer.Controls; list order
        /// fixes each item's Top, and the last entry is the one validated before another is added.
        /// </summary>
        private List<UCCaptureConfigItem> listAutoCC = new List<UCCaptureConfigItem>();
        /// <summary>
        /// Read only in Load and LoadDetail, so changing ReadOnly after the form has loaded has no
        /// effect on the controls.
        /// </summary>
        private bool readOnly = false;
        /// <summary>
        /// 拍照表对象
        /// </summary>
        private clsPhoto clsPhotoBll = new clsPhoto();

        /// <summary>
        /// 检错提示
        /// </summary>
        private ToolTip validTooltip = new ToolTip();

        #endregion

        /// <summary>
        /// 自动ID
        /// </summary>
        public string AutoID { get; set; }

        /// <summary>
        /// Vehicles the settings are sent to; a result message is shown only when the list holds
        /// exactly one vehicle.
        /// </summary>
        private List<clsTreeVehicleNodeEntity> vehicleNodeEntity = new List<clsTreeVehicleNodeEntity>();

        /// <summary>
        /// Leaves AutoID null, so LoadDetail adds a single blank period instead of querying saved
        /// settings.
        /// </summary>
        public FormCaptureConfig()
        {
            InitializeComponent();
            this.picAdd.Image = Resources.ico_add;
            this.picDelete.Image = Resources.ico_delete;
            // The 3G window defaults to the whole of today, 00:00:00 to 23:59:59; only the time
            // part is ever saved, formatted as "HH:mm:ss".
            this.dtimepkStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);//开始时间
            this.dtimepkEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);//结束时间
        }

        public FormCaptureConfig(string autoID)
        {
            InitializeComponent();
            this.picAdd.Image = Resources.ico_add;
            this.picDelete.Image = Resources.ico_delete;
            this.dtimepkStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);//开始时间
            this.dtimepkEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);//结束时间
            // A non-empty ID makes LoadDetail fetch and show the saved settings.
            this.AutoID = autoID;
        }

        /// <summary>
        /// 加载明细
        /// </summary>
        private void LoadDetail()
        {
            // With an ID, only the first returned row is used; with no rows, the panel stays
            // empty.
            if (!String.IsNullOrEmpty(AutoID))
            {
                Model.Json.TbPhotoSettings settings = clsPhotoBll.GetCaptureSettingDetail(AutoID);
                if (settings.Rows.Count > 0)
                {
                    Model.Json.TbPhotoSettingsContext setting = settings.Rows[0];
                    if ("1".Equals(setting.doorFlag))
                    {
                        this.chkDoor.Checked = true;
                    }

                    if ("1".Equals(setting.alarmFlag))
                    {
                        this.chkAlarm.Checked = true;
                    }

                    if (setting.detailList != null)
                    {
                        foreach (Model.Json.TbPhotoSettingsDetail detail in setting.detailList)
                        {
                            // terType "1" rows become stacked period items: each Top is the
                            // previous Top plus Height plus INT_DISTANCE, so with a previous item
                            // at Top 0 and Height 40 the next gets Top 50.
                            if ("1".Equals(detail.terType))
                            {
                                UCCaptureConfigItem ucItem = new UCCaptureConfigItem();
                                ucItem.Left = 0;
                                // Items are disabled here because LoadDetail runs after ReadOnly
                                // has already been applied in Load.
                                ucItem.Enabled = !this.readOnly;
                                int intTop = 0;
                                if (listAutoCC.Count > 0)
                                {
                                    UCCaptureConfigItem tempCC = listAutoCC[listAutoCC.Count - 1];
                                    intTop = tempCC.Top + tempCC.Height + INT_DISTANCE;
                                }
                                ucItem.Top = intTop;
                                listAutoCC.Add(ucItem);
                                // Set after the Add, so the title is the item's 1-based position,
                                // for example "1" for the first row.
                                ucItem.Title = listAutoCC.Count.ToString();
                                this.pnlItemContainer.Controls.Add(ucItem);
                                DateTime dtime;
                                // Times that fail to parse leave the item's own default times
                                // unchanged.
                                if (DateTime.TryParse(detail.beginTime, out dtime))
                                {
                                    ucItem.StartTime = dtime;
                                }

                                if (DateTime.TryParse(detail.endTime, out dtime))
                                {
                                    ucItem.EndTime = DateTime.Parse(detail.endTime);
                                }

                                if ("1".Equals(detail.timingFlag))
                                {
                                    ucItem.TimeCheck = true;
                                    ucItem.TimeValue = detail.timingInterval;
                                }

                                if ("1".Equals(detail.distanceFlag))
                                {
                                    ucItem.DistanceCheck = true;
                                    ucItem.DistanceValue = detail.distanceInterval;
                                }
                            }
                            else if ("2".Equals(detail.terType) && this.show3G)
                            {
                                if (setting.autoFlag == "1")
                                {
                                    // Changing Checked raises chkAutoCapture_CheckedChanged, which
                                    // enables the pickers and the minutes box.
                                    this.chkAutoCapture.Checked = true;
                                }
                                else
                                {
                                    this.chkAutoCapture.Checked = false;
                                }

                                DateTime dtime;
                                if (DateTime.TryParse(detail.beginTime, out dtime))
                                {
                                    this.dtimepkStart.Value = DateTime.Parse(detail.beginTime);
                                }

                                if (DateTime.TryParse(detail.endTime, out dtime))
                                {
                                    this.dtimepkEnd.Value = DateTime.Parse(detail.endTime);
                                }

                                // Not range-checked here; btnOK_Click enforces 5-60 when auto
                                // capture is on.
                                this.txtMinutes.Text = detail.timingInterval.ToString();
                            }
                        }
                    }
                }
            }
            else
            {
                // Added at the default position, without a Title.
                UCCaptureConfigItem ucItem = new UCCaptureConfigItem();
                this.listAutoCC.Add(ucItem);
                this.pnlItemContainer.Controls.Add(ucItem);
            }
        }

        /// <summary>
        /// 选择的车辆
        /// </summary>
        public List<clsTreeVehicleNodeEntity> VehicleNodeEntity
        {
            get { return vehicleNodeEntity; }
            set { vehicleNodeEntity = value; }
        }

        #region 是否显示3G触发

        private bool show3G = true;

        /// <summary>
        /// 是否显示3G触发
        /// </summary>
        public bool Show3G
        {
            get { return show3G; }
            set { show3G = value; }
        }

        #endregion

        #region 是否只读

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        #endregion


        /// <summary>
        /// 添加时间段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves focus off the period items before their values are read.
                picAdd.Focus();
                // Five is the period limit also stated in lblTitle.
                if (listAutoCC.Count == 5)
                {
                    MessageBoxEx.Show("添加的时间段不能超过5个!");
                }
                else
                {

                    // Only the last item is checked, first with ValidateValue(true) and then with
                    // ValidateTime against the whole list; the first error message shown cancels
                    // the add.
                    UCCaptureConfigItem tempCC = listAutoCC.Count > 0 ? listAutoCC[listAutoCC.Count - 1] : null;
                    string validString;
                    if (tempCC != null)
                    {
                        validString = tempCC.ValidateValue(true);
                        if (!string.IsNullOrEmpty(validString))
                        {
                            MessageBoxEx.Show(validString, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        validString = tempCC.ValidateTime(listAutoCC);
                        if (!string.IsNullOrEmpty(validString))
                        {
                            MessageBoxEx.Show(validString, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // The new item is placed directly below the current last item, using the same
                    // stacking rule as LoadDetail.
                    UCCaptureConfigItem ucItem = new UCCaptureConfigItem();
                    ucItem.Left = 0;
                    int intTop = 0;
                    if (listAutoCC.Count > 0)
                    {
                        UCCaptureConfigItem tempCC1 = listAutoCC[listAutoCC.Count - 1];
                        intTop = tempCC1.Top + tempCC1.Height + INT_DISTANCE;
                    }
                    ucItem.Top = intTop;
                    listAutoCC.Add(ucItem);
                    this.pnlItemContainer.Controls.Add(ucItem);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除时间段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (listAutoCC.Count > 0)
                {
                    // Collects the items whose own Checked box is ticked.
                    List<UCCaptureConfigItem> list = new List<UCCaptureConfigItem>();
                    for (int i = 0; i < listAutoCC.Count; i++)
                    {
                        UCCaptureConfigItem tempCC = listAutoCC[i];
                        if (tempCC.Checked)
                        {
                            list.Add(tempCC);
                        }
                    }

                    // Removal happens only while at least one item would remain, so with three
                    // items all ticked nothing is deleted and no message is shown.
                    if (list.Count < listAutoCC.Count)
                    {
                        foreach (UCCaptureConfigItem tempCC in list)
                        {
                            listAutoCC.Remove(tempCC);
                            this.pnlItemContainer.Controls.Remove(tempCC);
                        }

                        // Restacks the survivors from Top 0 in list order, closing the gaps left
                        // by removed items.
                        int intTop = 0;
                        foreach (UCCaptureConfigItem tempCC in listAutoCC)
                        {
                            tempCC.Top = intTop;
                            intTop = tempCC.Top + tempCC.Height + INT_DISTANCE;
                            this.pnlItemContainer.Controls.Add(tempCC);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 拍照设置——加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCaptureConfig_Load(object sender, EventArgs e)
        {
            // Only the tab page is removed; its controls keep their values, and later code tests
            // show3G before reading them.
            if (!this.show3G)//如果设置不用显示3G，那么从TabControl移除3G的
            {
                this.tabCaptureConfig.Controls.Remove(this.tabPage3G);
            }

            // In read-only mode Cancel is hidden along with OK, so the window is closed by other
            // means.
            this.btnOK.Visible = !this.readOnly;
            this.btnCannel.Visible = !this.readOnly;
            this.picAdd.Visible = !this.readOnly;
            this.picDelete.Visible = !this.readOnly;
            this.chkAlarm.Enabled = !readOnly;
            this.chkDoor.Enabled = !readOnly;            

            // Runs after readOnly is applied, so the items it creates pick up Enabled = !readOnly.
            this.LoadDetail();

            // Done after LoadDetail because a loaded autoFlag of "1" ticks chkAutoCapture, and its
            // CheckedChanged handler re-enables these controls.
            if (this.readOnly)
            {
                this.chkAutoCapture.Enabled = !readOnly;
                this.txtMinutes.Enabled = !readOnly;
                this.dtimepkEnd.Enabled = !readOnly;
                this.dtimepkStart.Enabled = !readOnly; ;
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCannel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.btnOK.Focus();
            string strMessage = string.Empty;
            // emptyCnt counts items with neither time nor distance ticked; lstCCItem keeps the
            // rest for validation and saving.
            int emptyCnt = 0;
            List<UCCaptureConfigItem> lstCCItem = new List<UCCaptureConfigItem>();
            foreach (UCCaptureConfigItem tempCC in listAutoCC)
            {
                if (!tempCC.DistanceCheck && !tempCC.TimeCheck)
                {
                    emptyCnt++;
                }
                else
                {
                    lstCCItem.Add(tempCC);
                }
            }
            // A single empty item is accepted only when it is the sole item and door, alarm or 3G
            // auto capture is on. One empty item among several, or two or more empty items, blocks
            // saving. With no items at all, emptyCnt stays 0 and the check passes.
            if (emptyCnt != 0)
            {
                if (emptyCnt == 1)
                {
                    if (listAutoCC.Count == 1)
                    {
                        if (!this.chkDoor.Checked && (!this.chkAlarm.Checked) && (!show3G || !this.chkAutoCapture.Checked))
                        {
                            MessageBoxEx.Show("请进行触发拍照设置！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return; 
                        }
                    }
                    else if (listAutoCC.Count > 1)
                    {
                        MessageBoxEx.Show("请进行触发拍照设置！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return; 
                    }
                }
                else
                {
                    MessageBoxEx.Show("请进行触发拍照设置！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            //检查数据合法性
            string validString = string.Empty;
            // Uses ValidateValue(false), unlike the add path, and checks each filled item's time
            // against every item in listAutoCC, including empty ones.
            foreach (UCCaptureConfigItem item in lstCCItem)
            {
                validString = item.ValidateValue(false);
                if (!string.IsNullOrEmpty(validString))
                {
                    MessageBoxEx.Show(validString, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                validString = item.ValidateTime(listAutoCC);
                if (!string.IsNullOrEmpty(validString))
                {
                    MessageBoxEx.Show(validString, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            #region 检错
            // 3G checks run only when the tab is shown and auto capture is ticked; on failure the
            // tab is selected and a tooltip is shown for 2000 ms.
            if (show3G)
            {
                if (chkAutoCapture.Checked)
                {
                    string validStr = string.Empty;

                    // Equal values are rejected too, so 08:00:00 to 08:00:00 fails.
                    if (dtimepkStart.Value >= dtimepkEnd.Value)
                    {
                        this.tabCaptureConfig.SelectedIndex = 1;
                        validStr = "开始时间大于结束时间";
                        ToolTip timeTooltip = validTooltip;
                        timeTooltip.Show(validStr, dtimepkEnd, 2000);
                        dtimepkEnd.Focus();
                        return;
                    }

                    int intMinutes = 0;
                    // Text that does not parse leaves 0, which fails the range check, so int.Parse
                    // further down only sees text that parsed to 5-60.
                    int.TryParse(txtMinutes.Text, out intMinutes);
                    if (intMinutes < 5 || intMinutes > 60)
                    {
                        this.tabCaptureConfig.SelectedIndex = 1;
                        validStr = "时间间隔间隔范围在5-60分钟";
                        ToolTip spanneTimetooltip = validTooltip;
                        spanneTimetooltip.Show(validStr, txtMinutes, 2000);
                        txtMinutes.Focus();
                        return;
                    }
                } 
            }
            #endregion

            #region 保存设置
            //车载终端拍照设置
            CaptureConfigArgs arg = new CaptureConfigArgs();
            arg.IsAlarmPhoto = chkAlarm.Checked;
            arg.IsDoorPhoto = chkDoor.Checked;

            // Builds one ConfigType 1 entry per filled period; intervals are copied only when
            // their flag is set, and times are sent as "HH:mm:ss".
            foreach (UCCaptureConfigItem item in lstCCItem)
            {
                if (item.TimeCheck || item.DistanceCheck)
                {
                    CaptureConfigTimeArg a = new CaptureConfigTimeArg();
                    a.ConfigType = 1;
                    a.TimeFlag = item.TimeCheck;
                    if (a.TimeFlag)
                    {
                        a.TimeInterval = item.TimeValue;
                    }

                    a.DistFlag = item.DistanceCheck;
                    if (a.DistFlag)
                    {
                        a.DistanceInterval = item.DistanceValue;
                    }

                    if (a.TimeFlag || a.DistFlag)
                    {
                        a.StartTime = item.StartTime.ToString("HH:mm:ss");
                        a.EndTime = item.EndTime.ToString("HH:mm:ss");
                    }

                    arg.TimeList.Add(a);
                }
            }

            // While the 3G tab is shown, a ConfigType 2 entry is always sent, with AutoCapture 0
            // and TimeFlag false when auto capture is off.
            if (show3G)
            {
                CaptureConfigTimeArg timeArg = new CaptureConfigTimeArg();

                timeArg.ConfigType = 2;
                if (this.chkAutoCapture.Checked)//开启3G自动拍照
                {
                    timeArg.AutoCapture = 1;
                    timeArg.StartTime = dtimepkStart.Value.ToString("HH:mm:ss");
                    timeArg.EndTime = dtimepkEnd.Value.ToString("HH:mm:ss");
                    timeArg.TimeFlag = true;
                    timeArg.TimeInterval = int.Parse(txtMinutes.Text);
                }
                else
                {
                    timeArg.AutoCapture = 0;
                    timeArg.TimeFlag = false;
                }

                arg.TimeList.Add(timeArg);
            }


            // A return of 0 is treated as success; other codes are turned into text by
            // CommonMethod.GetCommandErrorMsg.
            int iRet = clsPhotoBll.CaptureSetting(0, vehicleNodeEntity, arg);
            strMessage = string.Empty;
            // With several vehicles, no result message is shown.
            if (vehicleNodeEntity.Count == 1)
            {
                clsTreeVehicleNodeEntity vehicle = vehicleNodeEntity[0];
                string vehicleNo = vehicleNodeEntity[0].vehicleNo;
                string strType = string.Empty;
                if (iRet == 0)
                {
                    // A non-empty G3commaddr makes the success message name both the on-board
                    // terminal and 3G video.
                    if (!String.IsNullOrEmpty(vehicle.G3commaddr))
                    {
                        strType = "车载终端和3G视频";
                    }
                    else
                    {
                        strType = "车载终端";
                    }

                    strMessage = string.Format("{0}{1}触发拍照设置成功！", vehicleNo, strType);
                    MessageBoxEx.Show(strMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    strMessage = string.Format("{0}清除设置失败！原因：{1}", vehicle.vehicleNo, CommonMethod.GetCommandErrorMsg(iRet));
                    MessageBoxEx.Show(strMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion
            // Reached after any save attempt that passed validation, whatever iRet was; on a modal
            // dialog this closes the form.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 3G自动拍照时间有效性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoCapture_CheckedChanged(object sender, EventArgs e)
        {
            // The 3G window and interval can be edited only while auto capture is ticked.
            this.dtimepkEnd.Enabled = chkAutoCapture.Checked;
            this.dtimepkStart.Enabled = chkAutoCapture.Checked;
            this.txtMinutes.Enabled = chkAutoCapture.Checked;
        }
    }
}
