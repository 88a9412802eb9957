/*
 * 单车管理中的车辆档案：BindInfo 按 Commaddr 从 Monitor.db 的 Moncar 取车辆（cI 为车辆 ID），
 * 在后台线程以 clsCarInfo 查询车辆、司机、所属组织、终端与线路信息，显示为“项目 / 内容”列表，
 * 并显示实时状态；RegisterEvent 订阅 clsReadSocketByte 的位置推送以更新实时状态，tClose 取消订阅。
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.ctlMapCar
{
    /// <summary>
    /// 车辆档案
    /// </summary>
    public class UCCarInfo : UserControl
    {
        /// <summary>
        /// Matches ShowStatus and ShowArchives so that either can be passed to BeginInvoke with one
        /// object argument.
        /// </summary>
        private delegate void InvokeForm(object obj);
        private ListView lvInfo;
        private ColumnHeader colName;
        private ColumnHeader colValue;
        private operateLog log = new operateLog();
        /// <summary>
        /// Set by RegisterEvent and cleared by tClose, so that calling BindInfo again does not
        /// attach a second position handler.
        /// </summary>
        private bool registered = false;

        public UCCarInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 终端号
        /// </summary>
        public string Commaddr { get; set; }

        /// <summary>
        /// 加载车辆档案
        /// </summary>
        public void BindInfo()
        {
            // Groups are not cleared here, so SetItem reuses the existing ones when the same group
            // names come back.
            lvInfo.Items.Clear();
            DataSet ds = clsSqlite.GetDataBycCommaddr(Commaddr ?? string.Empty);
            // When no Moncar row matches, the list stays empty and no loading thread or
            // subscription is started.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            // The real-time status rows are added first, on the calling thread, so they appear
            // before the archive rows the worker adds later.
            ShowStatus(row);
            Thread thread = new Thread(new ParameterizedThreadStart(LoadArchives));
            thread.IsBackground = true;
            // The cI column of the matched row is the vehicle ID that every clsCarInfo query in
            // LoadArchives uses.
            thread.Start(row["cI"].ToString());
            RegisterEvent();
        }

        /// <summary>
        /// 订阅实时位置
        /// </summary>
        public void RegisterEvent()
        {
            if (!registered)
            {
                // The handler is static-event based, so it stays attached until tClose runs.
                clsReadSocketByte.Event_EventReceiveCar += new clsReadSocketByte.EventReceiveCar(clsReadSocketByte_Event_EventReceiveCar);
                registered = true;
            }
        }

        /// <summary>
        /// 关闭时取消订阅
        /// </summary>
        public void tClose()
        {
            clsReadSocketByte.Event_EventReceiveCar -= new clsReadSocketByte.EventReceiveCar(clsReadSocketByte_Event_EventReceiveCar);
            registered = false;
        }

        /// <summary>
        /// Called by clsReadSocketByte for every position update. Element 6 of the payload array
        /// holds the position row, and only rows whose cCommaddr equals this control's Commaddr are
        /// shown.
        /// </summary>
        private void clsReadSocketByte_Event_EventReceiveCar(object obj)
        {
            try
            {
                DataRow row = ((object[])obj)[6] as DataRow;
                // BeginInvoke throws if the window handle does not exist, so updates that arrive
                // before creation or after disposal are dropped.
                if (row != null && row["cCommaddr"].ToString() == Commaddr && this.IsHandleCreated)
                {
                    // ShowStatus runs on the control's UI thread, where the ListView may be
                    // changed.
                    this.BeginInvoke(new InvokeForm(ShowStatus), row);
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMapCar.UCCarInfo", ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the five 实时状态 rows in place through SetItem, so repeated position updates never
        /// add duplicate rows.
        /// </summary>
        private void ShowStatus(object obj)
        {
            DataRow row = (DataRow)obj;
            SetItem("实时状态", "车辆状态", row["carStatus"].ToString());
            // A cSpeed of 60 is shown as "60公里/小时".
            SetItem("实时状态", "速度", row["cSpeed"].ToString() + "公里/小时");
            SetItem("实时状态", "上报时间", row["cTime"].ToString());
            SetItem("实时状态", "当前告警", row["cAlarmSituation"].ToString());
            SetItem("实时状态", "当前位置", row["cLocation"].ToString());
        }

        /// <summary>
        /// Runs on a background thread and only collects rows. Each section is added only when its
        /// query returns non-null.
        /// </summary>
        private void LoadArchives(object vid)
        {
            List<string[]> items = new List<string[]>();
            try
            {
                clsCarInfo carInfo = new clsCarInfo();
                TbVehicle vehicle = carInfo.FindVehicleById(vid.ToString());
                if (vehicle != null)
                {
                    items.Add(new string[] { "车辆信息", "车牌号", vehicle.VehicleNo });
                    items.Add(new string[] { "车辆信息", "车牌颜色", vehicle.PlateColor });
                    items.Add(new string[] { "车辆信息", "车辆类型", vehicle.VehicleType });
                    items.Add(new string[] { "车辆信息", "车架号", vehicle.VinCode });
                    items.Add(new string[] { "车辆信息", "发动机号", vehicle.EngineNo });
                }
                clsJsonPilotInfo pilot = carInfo.getPilotInfo(vid.ToString());
                if (pilot != null)
                {
                    items.Add(new string[] { "司机信息", "姓名", pilot.StaffName });
                    items.Add(new string[] { "司机信息", "性别", pilot.Sex });
                    items.Add(new string[] { "司机信息", "手机", pilot.Mobilephone });
                    items.Add(new string[] { "司机信息", "从业资格证号", pilot.BussinessId });
                }
                clsJsonOrganizationInfo org = carInfo.getOrganizationInfo(vid.ToString());
                if (org != null)
                {
                    items.Add(new string[] { "所属组织", "名称", org.EntName });
                    items.Add(new string[] { "所属组织", "负责人", org.CorpBoss });
                    items.Add(new string[] { "所属组织", "地址", org.OrgAddress });
                }
                clsJsonTerminalInfo terminal = carInfo.getTerminalInfo(vid.ToString());
                if (terminal != null)
                {
                    items.Add(new string[] { "终端信息", "终端号", terminal.CommunicateId });
                    items.Add(new string[] { "终端信息", "厂商编码", terminal.OemCode });
                    items.Add(new string[] { "终端信息", "终端型号", terminal.TmodelCode });
                    items.Add(new string[] { "终端信息", "软件版本", terminal.TerSoftver });
                }
                clsJsonLineInfo line = carInfo.GetLineInfo(vid.ToString());
                if (line != null)
                {
                    items.Add(new string[] { "线路信息", "线路名称", line.LineName });
                    items.Add(new string[] { "线路信息", "线路编码", line.LineCode });
                }
            }
            catch (Exception ex)
            {
                // After an exception, the rows collected before the failing query are still shown,
                // because the BeginInvoke below runs after the catch.
                log.AddErrorLog("MonitorClient.Exe.ctlMapCar.UCCarInfo.LoadArchives", ex.Message);
            }
            if (this.IsHandleCreated)
            {
                // The list is handed to the UI thread, because the ListView must not be touched
                // from this worker.
                this.BeginInvoke(new InvokeForm(ShowArchives), items);
            }
        }

        private void ShowArchives(object obj)
        {
            foreach (string[] item in (List<string[]>)obj)
            {
                SetItem(item[0], item[1], item[2]);
            }
        }

        private void SetItem(string group, string name, string value)
        {
            // The group name serves as both key and header text, so each group is created once on
            // first use.
            ListViewGroup lvGroup = lvInfo.Groups[group] ?? lvInfo.Groups.Add(group, group);
            // Rows are keyed by "group.name", for example "实时状态.速度", so the same label can appear
            // in two groups.
            string key = group + "." + name;
            ListViewItem item = lvInfo.Items[key];
            if (item == null)
            {
                item = new ListViewItem(new string[] { name, string.Empty }, lvGroup);
                item.Name = key;
                lvInfo.Items.Add(item);
            }
            // Null values are shown as an empty cell.
            item.SubItems[1].Text = value ?? string.Empty;
        }

        private void InitializeComponent()
        {
            this.lvInfo = new ListView();
            this.colName = new ColumnHeader();
            this.colValue = new ColumnHeader();
            this.SuspendLayout();
            this.colName.Text = "项目";
            this.colName.Width = 100;
            this.colValue.Text = "内容";
            this.colValue.Width = 260;
            this.lvInfo.Columns.AddRange(new ColumnHeader[] { this.colName, this.colValue });
            this.lvInfo.Dock = DockStyle.Fill;
            this.lvInfo.FullRowSelect = true;
            this.lvInfo.HeaderStyle = ColumnHeaderStyle.None;
            this.lvInfo.View = View.Details;
            this.BackColor = Color.White;
            this.Controls.Add(this.lvInfo);
            this.Name = "UCCarInfo";
            this.Size = new Size(380, 535);
            this.ResumeLayout(false);
        }
    }
}
