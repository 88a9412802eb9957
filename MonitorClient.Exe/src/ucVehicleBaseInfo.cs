/*
 * Pop-up panel that shows the latest stored status of one vehicle and hides itself about a second
 * after it is filled. The caller sets VehicleNo and calls Bind. Bind reads the vehicle's row
 * through clsSqlite.SelectMoncar and writes plate, status, speed, alarm, report time and location
 * into labels, with tooltips for the longer texts, then starts timerShow. The timer's first tick
 * while the control is visible stops the timer and hides the control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Log;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 车辆基本信息
    /// </summary>
    public class UCVehicleBaseInfo : UserControl
    {
        /// <summary>
        /// Created in InitializeComponent and owns the tooltip, so Dispose releases the tooltip
        /// through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlBaseInfo;
        private System.Windows.Forms.Label label_cLineName;
        private System.Windows.Forms.Label label_centName;
        private System.Windows.Forms.Label label_cName;
        private System.Windows.Forms.Label label_cSpeed;
        private System.Windows.Forms.Label label_vehiclenos;
        private System.Windows.Forms.Label label_carStatus;
        private System.Windows.Forms.Label label_cTime;
        private System.Windows.Forms.Label label_cAlarmSituation;
        private System.Windows.Forms.Label label_cLocation;
        private System.Windows.Forms.ToolTip toolTip;
        private MonitorClient.ComponentUI.PanelEx pnlContainer;

        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlBaseInfo = new System.Windows.Forms.Panel();
            this.label_cLineName = new System.Windows.Forms.Label();
            this.label_centName = new System.Windows.Forms.Label();
            this.label_cName = new System.Windows.Forms.Label();
            this.label_cSpeed = new System.Windows.Forms.Label();
            this.label_vehiclenos = new System.Windows.Forms.Label();
            this.label_carStatus = new System.Windows.Forms.Label();
            this.label_cTime = new System.Windows.Forms.Label();
            this.label_cAlarmSituation = new System.Windows.Forms.Label();
            this.label_cLocation = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlContainer = new MonitorClient.ComponentUI.PanelEx();
            this.pnlTitle.SuspendLayout();
            this.pnlBaseInfo.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Controls.Add(this.label12);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(364, 30);
            this.pnlTitle.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(20, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "车辆基本信息";
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaseInfo.Controls.Add(this.label_cLineName);
            this.pnlBaseInfo.Controls.Add(this.label_centName);
            this.pnlBaseInfo.Controls.Add(this.label_cName);
            this.pnlBaseInfo.Controls.Add(this.label_cSpeed);
            this.pnlBaseInfo.Controls.Add(this.label_vehiclenos);
            this.pnlBaseInfo.Controls.Add(this.label_carStatus);
            this.pnlBaseInfo.Controls.Add(this.label_cTime);
            this.pnlBaseInfo.Controls.Add(this.label_cAlarmSituation);
            this.pnlBaseInfo.Controls.Add(this.label_cLocation);
            this.pnlBaseInfo.Location = new System.Drawing.Point(0, 30);
            this.pnlBaseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBaseInfo.Name = "pnlBaseInfo";
            this.pnlBaseInfo.Size = new System.Drawing.Size(364, 174);
            this.pnlBaseInfo.TabIndex = 8;
            // 
            // label_cLineName
            // 
            this.label_cLineName.AutoSize = true;
            this.label_cLineName.Location = new System.Drawing.Point(13, 121);
            this.label_cLineName.Name = "label_cLineName";
            this.label_cLineName.Size = new System.Drawing.Size(65, 12);
            this.label_cLineName.TabIndex = 13;
            this.label_cLineName.Text = "线路名称：";
            // 
            // label_centName
            // 
            this.label_centName.AutoSize = true;
            this.label_centName.Location = new System.Drawing.Point(13, 94);
            this.label_centName.Name = "label_centName";
            this.label_centName.Size = new System.Drawing.Size(65, 12);
            this.label_centName.TabIndex = 12;
            this.label_centName.Text = "所属组织：";
            // 
            // label_cName
            // 
            this.label_cName.AutoSize = true;
            this.label_cName.Location = new System.Drawing.Point(13, 67);
            this.label_cName.Name = "label_cName";
            this.label_cName.Size = new System.Drawing.Size(53, 12);
            this.label_cName.TabIndex = 11;
            this.label_cName.Text = "驾驶员：";
            // 
            // label_cSpeed
            // 
            this.label_cSpeed.AutoSize = true;
            this.label_cSpeed.Location = new System.Drawing.Point(182, 40);
            this.label_cSpeed.Name = "label_cSpeed";
            this.label_cSpeed.Size = new System.Drawing.Size(41, 12);
            this.label_cSpeed.TabIndex = 10;
            this.label_cSpeed.Text = "车速：";
            // 
            // label_vehiclenos
            // 
            this.label_vehiclenos.AutoSize = true;
            this.label_vehiclenos.Location = new System.Drawing.Point(13, 13);
            this.label_vehiclenos.Name = "label_vehiclenos";
            this.label_vehiclenos.Size = new System.Drawing.Size(65, 12);
            this.label_vehiclenos.TabIndex = 9;
            this.label_vehiclenos.Text = "车牌号码：";
            // 
            // label_carStatus
            // 
            this.label_carStatus.AutoSize = true;
            this.label_carStatus.Location = new System.Drawing.Point(13, 40);
            this.label_carStatus.Name = "label_carStatus";
            this.label_carStatus.Size = new System.Drawing.Size(71, 12);
            this.label_carStatus.TabIndex = 2;
            this.label_carStatus.Text = "车辆状态： ";
            // 
            // label_cTime
            // 
            this.label_cTime.AutoSize = true;
            this.label_cTime.Location = new System.Drawing.Point(182, 13);
            this.label_cTime.Name = "label_cTime";
            this.label_cTime.Size = new System.Drawing.Size(65, 12);
            this.label_cTime.TabIndex = 1;
            this.label_cTime.Text = "上报时间：";
            // 
            // label_cAlarmSituation
            // 
            this.label_cAlarmSituation.AutoSize = true;
            this.label_cAlarmSituation.Location = new System.Drawing.Point(182, 67);
            this.label_cAlarmSituation.Name = "label_cAlarmSituation";
            this.label_cAlarmSituation.Size = new System.Drawing.Size(65, 12);
            this.label_cAlarmSituation.TabIndex = 5;
            this.label_cAlarmSituation.Text = "当前告警：";
            // 
            // label_cLocation
            // 
            this.label_cLocation.AutoSize = true;
            this.label_cLocation.Location = new System.Drawing.Point(13, 148);
            this.label_cLocation.Name = "label_cLocation";
            this.label_cLocation.Size = new System.Drawing.Size(71, 12);
            this.label_cLocation.TabIndex = 8;
            this.label_cLocation.Text = "当前位置： ";
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.FromArgb(219, 236, 246);
            this.pnlContainer.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContainer.BorderWidth = 2;
            this.pnlContainer.Controls.Add(this.pnlBaseInfo);
            this.pnlContainer.Controls.Add(this.pnlTitle);
            this.pnlContainer.Curvature = 1;
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(364, 206);
            this.pnlContainer.TabIndex = 14;
            // 
            // UCVehicleBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContainer);
            this.Name = "UCVehicleBaseInfo";
            this.Size = new System.Drawing.Size(364, 206);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示控制
        /// </summary>
        public Timer timerShow = new Timer();

        #region 属性
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }
        #endregion

        #region 构造函数
        public UCVehicleBaseInfo()
        {
            InitializeComponent();
            this.components.Add(timerShow);

            this.BackgroundImage = MonitorClient.Skin.Properties.Resources.vehicle_information_bg;
            // The timer is wired here but only Bind starts it, so the hide delay counts from a
            // successful bind.
            timerShow.Interval = 1000;
            timerShow.Tick += new EventHandler(timerShow_Tick);
        }

        /// <summary>
        /// 1秒后隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerShow_Tick(object sender, EventArgs e)
        {
            // While the control is hidden the tick does nothing, and the timer keeps running until
            // the control becomes visible.
            if (this.Visible)
            {
                this.timerShow.Stop();
                this.Hide();
            }
        }
        #endregion

        /// <summary>
        /// 绑定车辆信息
        /// </summary>
        public void Bind()
        {
            try
            {
                // Single quotes in VehicleNo are doubled so the value stays inside the SQL string
                // literal, e.g. A'B becomes 'A''B'. A null VehicleNo searches for an empty plate.
                DataView dvGps = clsSqlite.SelectMoncar(" where cN='" + (VehicleNo ?? string.Empty).Replace("'", "''") + "'").Tables[0].DefaultView;
                // Nothing is shown or started when no row matches; when several rows match, only
                // the first is used.
                if (dvGps.ToTable().Rows.Count > 0)
                {
                    //信息显示
                    label_vehiclenos.Text = "车牌号：" + VehicleNo + " " + dvGps.ToTable().Rows[0]["cPlateColor"].ToString();
                    label_carStatus.Text = "车辆状态：" + dvGps.ToTable().Rows[0]["carStatus"].ToString();
                    // The stored speed is shown as it is, with the km/h unit text appended.
                    label_cSpeed.Text = "车速：" + dvGps.ToTable().Rows[0]["cSpeed"].ToString() + "公里/小时";

                    // Tooltips repeat the status, alarm, time and location texts so they can be
                    // read on hover.
                    toolTip.SetToolTip(label_carStatus, dvGps.ToTable().Rows[0]["carStatus"].ToString());

                    label_cAlarmSituation.Text = "当前告警：" + dvGps.ToTable().Rows[0]["cAlarmSituation"].ToString();
                    toolTip.SetToolTip(label_cAlarmSituation, dvGps.ToTable().Rows[0]["cAlarmSituation"].ToString());

                    label_cTime.Text = "上报时间：" + dvGps.ToTable().Rows[0]["cTime"].ToString();
                    toolTip.SetToolTip(label_cTime, dvGps.ToTable().Rows[0]["cTime"].ToString());

                    label_cLocation.Text = "当前位置：" + dvGps.ToTable().Rows[0]["cLocation"].ToString();
                    toolTip.SetToolTip(label_cLocation, dvGps.ToTable().Rows[0]["cLocation"].ToString());

                    // Starting here schedules the hide one second after the data is shown. Any
                    // exception earlier in Bind leaves the labels partly filled and the timer not
                    // started.
                    timerShow.Start();
                }
            }
            catch
            { }
        }
    }
}
