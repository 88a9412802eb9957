/*
 * Shows one captured vehicle photo with its details, lets the user mark it for overcrowding,
 * driver violations and a memo, and steps through a list of photos. The caller sets ImageList,
 * IndexID and MediaContext before the form loads. The Load handler passes MediaContext to
 * LoadImages, which fills the labels and checkboxes and decides whether editing is allowed. The
 * previous and next handlers move IndexID, swap the picture and call LoadImages with that item's
 * context. Saving sends the marks through clsPhoto.ModifyMediaInfo and, on success, writes them
 * back into MediaContext so a later LoadImages shows them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.Log;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Model.Json;
using System.Drawing;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 多媒体图片窗体
    /// </summary>
    public partial class FormMultimediaImages : MonitorClient.ComponentUI.FormEx
    {
        /// <summary>
        /// 操作日志函数类
        /// </summary>
        operateLog log = new operateLog();

        /// <summary>
        /// 是否 允许编辑（根据车辆查阅状态而定）
        /// </summary>
        bool bEnable = true;

        /// <summary>
        /// 图片属性
        /// </summary>
        public Image Picture
        {
            get
            {
                return this.pbCaptureImage.Image;
            }
            set
            {
                this.pbCaptureImage.Image = value as Image;
            }
        }

        /// <summary>
        /// 图片编号
        /// </summary>
        public int IndexID { get; set;}

        /// <summary>
        /// 图片列表
        /// </summary>
        public List<UCCaptureImageItem> ImageList { get; set;}

        /// <summary>
        /// 照片访问地址对象
        /// </summary>
        public VehiclemeidaContext MediaContext { get; set; }

        /// <summary>
        /// 区域重画对象
        /// </summary>
        clsBitmapRegion clsBit = new clsBitmapRegion();

        private delegate void InvokeLoadInfo();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormMultimediaImages()
        {
            // The three image buttons exist only after InitializeComponent has run, so their Init
            // calls must come after it.
            InitializeComponent();
            this.btn_Save.Init();
            this.btnNext.Init();
            this.btnPro.Init();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMultimediaImages_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadImages catches and logs its own errors, so the open-photo log entry below is
                // written even when loading fails.
                LoadImages(this.MediaContext);
                log.WriteLogByHttp("点击打开照片", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.frmMultimediaImages.frmMultimediaImages_Load",ex.Message);
            }
        }
        
        /// <summary>
        /// 加载照片
        /// </summary>
        /// <param name="mediaContext"></param>
        private void LoadImages(VehiclemeidaContext mediaContext)
        {
            try
            {
                this.MediaContext = mediaContext;
                // A ReadFlag of "0" allows editing; any other value, including null, makes save,
                // overload and memo read-only, and bEnable carries that state to
                // chkOverLoad_CheckedChanged.
                if ("0".Equals(mediaContext.ReadFlag))
                {
                    bEnable = true;
                }
                else
                {
                    bEnable = false;
                }
                this.btn_Save.Enabled = bEnable;
                this.chkOverLoad.Enabled = bEnable;
                this.txtDescription.Enabled = bEnable;


                // Shows only the buttons that can move: at index 0 just Next, at the last index
                // just Previous, otherwise both.
                if (IndexID == 0)
                {
                    this.btnNext.Visible = true;
                    this.btnPro.Visible = false;
                }
                else if (IndexID == ImageList.Count-1)
                {
                    this.btnPro.Visible = true;
                    this.btnNext.Visible = false;
                }
                else
                {
                    this.btnPro.Visible = true;
                    this.btnNext.Visible = true;
                }


                //显示照片信息
                this.lblNumber.Text = "车牌号码：" + mediaContext.VehicleNo;
                this.lblEntName.Text = "车队名：" + mediaContext.TeamName;
                this.lblLineName.Text = "线路名：" + mediaContext.lineName;
                string devType = string.Empty;
                // A DevType of "1" gets the 3G label; every other value falls to the 2G label.
                if ("1".Equals(mediaContext.DevType))
                {
                    devType = "3G拍照";
                }
                else
                {
                    devType = "2G拍照";
                }
                this.lblDevice.Text = "拍照设备：" + devType;
                this.lblCapturMode.Text = "触发方式：" + CommonMethod.GetCaptureModelName(mediaContext.EventType);
                this.lblChnnal.Text = "照片通道：" + CommonMethod.GetChannelName(mediaContext.DevType, mediaContext.LensNo);
                this.lblTime.Text = "平台获取时间：" + CommonMethod.ConvertIntDatetime(mediaContext.UTC);
                this.txtDescription.Text = mediaContext.Memo;
                // IsOverload goes through double and then bool, so 0 gives unchecked and any
                // nonzero value, such as 1 or 2, gives checked; setting Checked also raises
                // chkOverLoad_CheckedChanged.
                this.chkOverLoad.Checked = Convert.ToBoolean(Convert.ToDouble(mediaContext.IsOverload));
               
                this.txtNumber.Text = mediaContext.OverloadNum.ToString();
                // This runs after the Checked change above, so it has the final say: the count box
                // is editable only when the photo is editable and overload is marked.
                this.txtNumber.Enabled = bEnable && this.chkOverLoad.Checked;
                //加载驾驶员违规行为
                this.chkPhone.Checked = false;
                this.chkSmoking.Checked = false;
                this.chkUnLockLifeBelt.Checked = false;

                // The three boxes are cleared first so marks from the previously shown photo do
                // not carry over. DriverConduct is a comma list of codes: "1,3" checks phone and
                // seat belt, and unknown codes are ignored.
                string driverConduct = mediaContext.DriverConduct;
                if (!string.IsNullOrEmpty(driverConduct))
                {
                    string[] conduct = driverConduct.Split(new char[] { ','});
                    foreach (string tmpCon in conduct)
                    {
                        if ("1".Equals(tmpCon))  //接打电话
                        {
                            this.chkPhone.Checked = true;
                        }
                        else if ("2".Equals(tmpCon))//吸烟
                        {
                            this.chkSmoking.Checked = true;
                        }
                        else if ("3".Equals(tmpCon))//未系安全带
                        {
                            this.chkUnLockLifeBelt.Checked = true;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Errors, such as a null context, are only logged, and the controls keep whatever
                // they showed before.
                log.AddErrorLog("MonitorClient.Exe.frmMultimediaImages.LoadImages",ex.Message);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            string strResult = clsSysConfig.STR_LOG_OPERATE_OK;
            int overloadNum = 0;
            try
            {
                // Rejects the save when nothing is marked and the memo is empty, or when overload
                // is checked but the count is empty or not an integer. TryParse also leaves the
                // parsed count in overloadNum for later use. Returning here skips the operation
                // log at the end.
                if ((!this.chkOverLoad.Checked && string.IsNullOrEmpty(this.txtDescription.Text)
                    && !this.chkPhone.Checked && !this.chkSmoking.Checked && !this.chkUnLockLifeBelt.Checked)
                    || (this.chkOverLoad.Checked && (string.IsNullOrEmpty(this.txtNumber.Text) || !int.TryParse(this.txtNumber.Text, out overloadNum))))
                {
                    MessageBoxEx.Show("请添加备注或驾驶员违规行为！", string.Empty, MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }
                //修改平台描述信息
                string conductString = string.Empty;
                // Appends the codes in a fixed order, each with a trailing comma, then trims the
                // last comma: phone and seat belt give "1,3," and then "1,3"; nothing checked
                // gives an empty string.
                if (this.chkPhone.Checked)
                {
                    conductString += "1,";
                }
                if (this.chkSmoking.Checked)
                {
                    conductString += "2,";
                }
                if (this.chkUnLockLifeBelt.Checked)
                {
                    conductString += "3,";
                }
                conductString = conductString.TrimEnd(new char[] { ',' });
                // The count is sent as typed text, even when overload is unchecked; only a true
                // result updates the local copy.
                bool bResult = clsPhoto.ModifyMediaInfo(this.MediaContext.MediaId, string.Empty, this.chkOverLoad.Checked, this.txtDescription.Text,this.txtNumber.Text,conductString);
                // On success the same values are written into MediaContext, which LoadImages
                // reads, so showing this photo again reflects the saved marks; CheckState casts to
                // 0 for unchecked and 1 for checked.
                if (bResult)
                {
                    //保存本地修改后数据
                    this.MediaContext.IsOverload = (int)this.chkOverLoad.CheckState;
                    this.MediaContext.Memo = this.txtDescription.Text;
                    // The stored count changes only when overload is checked; otherwise the
                    // previous value stays.
                    if (this.chkOverLoad.Checked)
                    {
                        this.MediaContext.OverloadNum = overloadNum;
                    }
                    this.MediaContext.DriverConduct = conductString;
                    MessageBoxEx.Show("保存完成！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);                    
                }
                else
                {
                    strResult = clsSysConfig.STR_LOG_OPERATE_FAIL;
                    MessageBoxEx.Show("保存失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch
            {
                // Any exception, from the remote call or from updating the context, is reported as
                // a failed save.
                strResult = clsSysConfig.STR_LOG_OPERATE_FAIL;
                MessageBoxEx.Show("保存失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached on both the success and the failure paths, with strResult telling which.
            log.WriteLogByHttp("保存信息，进行超员标记", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), strResult);
        }

        /// <summary>
        /// 上一张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPro_Click(object sender, EventArgs e)
        {
            // The bounds check keeps IndexID inside the list. The picture comes from the list
            // item, then LoadImages refreshes the details and the button visibility for the new
            // index.
            if (this.IndexID > 0)
            {
                this.IndexID--;
                this.pbCaptureImage.Image = this.ImageList[this.IndexID].Picture;
                LoadImages(this.ImageList[this.IndexID].MediaContext);
            }
        }

        /// <summary>
        /// 下一张
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Mirrors the previous handler, stopping at the last index.
            if (this.IndexID < this.ImageList.Count - 1)
            {
                this.IndexID++;
                this.pbCaptureImage.Image = this.ImageList[this.IndexID].Picture;
                LoadImages(this.ImageList[this.IndexID].MediaContext);
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits plus Enter (13) and Backspace (8) and swallows any other key;
            // MaxLength 3 from the designer limits typing to three characters, so at most 999.
            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void chkOverLoad_CheckedChanged(object sender, EventArgs e)
        {
            // On a read-only photo the count box stays disabled whatever the checkbox does.
            if (bEnable)
            {
                this.txtNumber.Enabled = this.chkOverLoad.Checked;
            }
        }




    }
}
