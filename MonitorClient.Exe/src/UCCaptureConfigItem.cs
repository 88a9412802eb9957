/*
 * 触发拍照设置中的一个时间段（FormCaptureConfig 最多 5 个）：起止时刻，定时拍照（分钟）与定距拍照（米），
 * 复选框 Checked 供删除时选择。ValidateValue 检查本段的取值，ValidateTime 检查本段与其它时间段是否重叠，
 * 各自返回提示文字，无误时返回空串。
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 拍照时间段设置项
    /// </summary>
    public class UCCaptureConfigItem : UserControl
    {
        private CheckBox chkSelect;
        private DateTimePicker dtpStart;
        private Label lblTo;
        private DateTimePicker dtpEnd;
        private CheckBox chkTime;
        private NumericUpDown numTime;
        private CheckBox chkDistance;
        private NumericUpDown numDistance;
        /// <summary>
        /// title backs Title; the checkbox text built from it is the name the validation messages
        /// quote.
        /// </summary>
        private string title = string.Empty;

        public UCCaptureConfigItem()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 序号
        /// </summary>
        public string Title
        {
            get { return title; }
            // For example, Title "2" makes the checkbox read 时间段2.
            set { title = value; chkSelect.Text = "时间段" + value; }
        }

        /// <summary>
        /// 是否选中（删除用）
        /// </summary>
        public bool Checked
        {
            get { return chkSelect.Checked; }
            set { chkSelect.Checked = value; }
        }

        public DateTime StartTime
        {
            get { return dtpStart.Value; }
            set { dtpStart.Value = value; }
        }

        public DateTime EndTime
        {
            get { return dtpEnd.Value; }
            set { dtpEnd.Value = value; }
        }

        /// <summary>
        /// 定时拍照
        /// </summary>
        public bool TimeCheck
        {
            get { return chkTime.Checked; }
            set { chkTime.Checked = value; }
        }

        /// <summary>
        /// 定时间隔（分钟）
        /// </summary>
        public int TimeValue
        {
            get { return (int)numTime.Value; }
            // Clamps the value to numTime's 0–1440 range, because NumericUpDown throws when Value
            // is out of range; 2000 becomes 1440. ValidateValue then enforces the narrower 1–60.
            set { numTime.Value = Math.Max(numTime.Minimum, Math.Min(numTime.Maximum, value)); }
        }

        /// <summary>
        /// 定距拍照
        /// </summary>
        public bool DistanceCheck
        {
            get { return chkDistance.Checked; }
            set { chkDistance.Checked = value; }
        }

        /// <summary>
        /// 定距间隔（米）
        /// </summary>
        public int DistanceValue
        {
            get { return (int)numDistance.Value; }
            // Clamps to 0–100000 in the same way; a stored 50 is kept as 50 and later rejected by
            // ValidateValue, which requires 100–10000.
            set { numDistance.Value = Math.Max(numDistance.Minimum, Math.Min(numDistance.Maximum, value)); }
        }
        #endregion

        #region 校验
        /// <summary>
        /// 校验本时间段的设置
        /// </summary>
        /// <param name="needCapture">是否必须选择定时或定距拍照（添加下一时间段前）</param>
        public string ValidateValue(bool needCapture)
        {
            // The capture-type check runs first, so an item with neither box ticked reports that
            // problem before its times are checked.
            if (needCapture && !TimeCheck && !DistanceCheck)
            {
                return "请为" + chkSelect.Text + "选择定时或定距拍照！";
            }
            // Only the time of day is compared, so equal start and end times are rejected, and so
            // is a span across midnight such as 22:00–02:00.
            if (TimeOfDay(StartTime) >= TimeOfDay(EndTime))
            {
                return chkSelect.Text + "的开始时间须小于结束时间！";
            }
            // Interval ranges are checked only for ticked options; the value of an unticked box is
            // ignored even if it is out of range.
            if (TimeCheck && (TimeValue < 1 || TimeValue > 60))
            {
                return "定时拍照间隔范围在1-60分钟！";
            }
            if (DistanceCheck && (DistanceValue < 100 || DistanceValue > 10000))
            {
                return "定距拍照间隔范围在100-10000米！";
            }
            return string.Empty;
        }

        /// <summary>
        /// 校验本时间段与其它时间段不重叠
        /// </summary>
        public string ValidateTime(List<UCCaptureConfigItem> items)
        {
            // Returns the first overlap found; a list holding only this item, or no items, yields
            // an empty string.
            foreach (UCCaptureConfigItem item in items)
            {
                if (item == this)
                {
                    continue;
                }
                // Two spans overlap when each starts before the other ends: 08:00–12:00 and
                // 11:00–13:00 overlap (08<13 and 11<12), but 08:00–12:00 and 12:00–18:00 don't,
                // because 12:00<12:00 is false.
                if (TimeOfDay(StartTime) < TimeOfDay(item.EndTime) && TimeOfDay(item.StartTime) < TimeOfDay(EndTime))
                {
                    return string.Format("时间段{0:HH:mm:ss}-{1:HH:mm:ss}与{2:HH:mm:ss}-{3:HH:mm:ss}重叠！", StartTime, EndTime, item.StartTime, item.EndTime);
                }
            }
            return string.Empty;
        }

        private static TimeSpan TimeOfDay(DateTime time)
        {
            // Drops the date and the milliseconds, so pickers carrying different dates still
            // compare by clock time alone.
            return new TimeSpan(time.Hour, time.Minute, time.Second);
        }
        #endregion

        private void chkTime_CheckedChanged(object sender, EventArgs e)
        {
            // The numeric box is editable only while its checkbox is ticked; both start disabled
            // to match the unticked default.
            numTime.Enabled = chkTime.Checked;
        }

        private void chkDistance_CheckedChanged(object sender, EventArgs e)
        {
            numDistance.Enabled = chkDistance.Checked;
        }

        /// <summary>
        /// A new item spans 00:00:00 to 23:59:59, so it overlaps every other item until its times
        /// are changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSelect = new CheckBox();
            this.dtpStart = new DateTimePicker();
            this.lblTo = new Label();
            this.dtpEnd = new DateTimePicker();
            this.chkTime = new CheckBox();
            this.numTime = new NumericUpDown();
            this.chkDistance = new CheckBox();
            this.numDistance = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDistance)).BeginInit();
            this.SuspendLayout();
            this.chkSelect.Location = new Point(4, 6);
            this.chkSelect.Size = new Size(80, 20);
            this.chkSelect.Text = "时间段";
            this.dtpStart.Format = DateTimePickerFormat.Time;
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Location = new Point(86, 5);
            this.dtpStart.Size = new Size(90, 21);
            this.dtpStart.Value = DateTime.Today;
            this.lblTo.Location = new Point(180, 9);
            this.lblTo.Size = new Size(16, 12);
            this.lblTo.Text = "至";
            this.dtpEnd.Format = DateTimePickerFormat.Time;
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Location = new Point(198, 5);
            this.dtpEnd.Size = new Size(90, 21);
            this.dtpEnd.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            this.chkTime.Location = new Point(86, 32);
            this.chkTime.Size = new Size(72, 20);
            this.chkTime.Text = "定时(分)";
            this.chkTime.CheckedChanged += new EventHandler(this.chkTime_CheckedChanged);
            this.numTime.Enabled = false;
            this.numTime.Location = new Point(160, 31);
            this.numTime.Maximum = 1440;
            this.numTime.Minimum = 0;
            this.numTime.Size = new Size(50, 21);
            this.numTime.Value = 5;
            this.chkDistance.Location = new Point(216, 32);
            this.chkDistance.Size = new Size(72, 20);
            this.chkDistance.Text = "定距(米)";
            this.chkDistance.CheckedChanged += new EventHandler(this.chkDistance_CheckedChanged);
            this.numDistance.Enabled = false;
            this.numDistance.Increment = 100;
            this.numDistance.Location = new Point(290, 31);
            this.numDistance.Maximum = 100000;
            this.numDistance.Minimum = 0;
            this.numDistance.Size = new Size(60, 21);
            this.numDistance.Value = 500;
            this.Controls.Add(this.chkSelect);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.chkTime);
            this.Controls.Add(this.numTime);
            this.Controls.Add(this.chkDistance);
            this.Controls.Add(this.numDistance);
            this.Name = "UCCaptureConfigItem";
            this.Size = new Size(360, 58);
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDistance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
