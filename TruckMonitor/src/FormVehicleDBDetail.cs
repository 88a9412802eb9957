/*
 * 查看: a vehicle's details from the local database, and its last position and address from the
 * platform (kept in the local database; the stored one is shown when the platform can't be
 * reached). 报告 opens the vehicle's report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using TruckMonitor.Business;
using TruckMonitor.Data;
using TruckMonitor.Entity;

namespace TruckMonitor
{
    public class FormVehicleDBDetail : FormEx
    {
        private ListView lvDetail = new ListView();
        private PositionEntity position;

        public long VID { get; set; }
        public ValidatedVehicleEntity ValidatedVehicle { get; set; }

        public FormVehicleDBDetail()
        {
            this.ClientSize = new Size(540, 480 + this.TitleHeight);
            this.lvDetail.SetBounds(0, 0, 538, 430);
            this.lvDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvDetail.View = View.Details;
            this.lvDetail.Columns.Add("项目", 140);
            this.lvDetail.Columns.Add("内容", 380);
            this.pnlContainer.Controls.Add(this.lvDetail);
            Button btnReport = new Button { Text = "报告", Bounds = new Rectangle(440, 440, 90, 30), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnReport.Click += new EventHandler(this.btnReport_Click);
            this.pnlContainer.Controls.Add(btnReport);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "车辆详细信息";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ValidatedVehicleEntity v = VehicleAsyncValidateControl.GetValidateVehicleDetail(this.VID.ToString()) ?? this.ValidatedVehicle;
            this.ValidatedVehicle = v;
            AddRow("车牌号", v.VehicleNo + " " + v.PlateColorName);
            AddRow("车辆类型", v.TypeName);
            AddRow("车架号", v.VinCode);
            AddRow("车主/业户", v.Companyname);
            AddRow("联系人", v.OwnerName + " " + v.OwnerPhone);
            AddRow("道路运输证号", v.RoadTransport);
            AddRow("有效期至", v.ValidToTime > 0 ? CommonMethod.ConvertIntDatetime(v.ValidToTime.Value).ToString("yyyy-MM-dd") : "");
            AddRow("终端", v.OemCode + " " + v.TmodelCode + " " + v.Commaddr);
            AddRow("首次定位时间", v.firstSysUtc > 0 ? CommonMethod.ConvertIntDatetime(v.firstSysUtc.Value).ToString("yyyy-MM-dd HH:mm:ss") : "");
            AddRow("在线率(3/6/12个月)", v.ThreeMonthOnlineRate + "% / " + v.SixMonthOnlineRate + "% / " + v.YearOnlineRate + "%");
            AddRow("最后位置", "正在获取...");
            Task.Factory.StartNew(() =>
            {
                List<PositionEntity> pes = VehicleInfoControl.GetVehiclePosition(new List<string> { this.VID.ToString() });
                PositionEntity pe = pes != null && pes.Count > 0 ? pes[0] : null;
                if (pe != null)
                {
                    pe.Address = VehicleInfoControl.GetVehicleAddress(pe.Maplat, pe.Maplon);
                    VehicleInfoControl.SaveVehiclePostion(pe);
                }
                else
                {
                    pe = VehicleInfoControl.GetVehiclePostion(this.VID.ToString());
                }
                this.position = pe;
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(new MethodInvoker(() => this.lvDetail.Items[this.lvDetail.Items.Count - 1].SubItems[1].Text = PositionText(pe)));
                }
            });
        }

        private static string PositionText(PositionEntity pe)
        {
            if (pe == null)
            {
                return "无位置信息";
            }
            return string.Format("{0} {1:yyyy-MM-dd HH:mm:ss} {2}km/h {3}", pe.IsOnLine == 1 ? "在线" : "离线",
                CommonMethod.ConvertIntDatetime(pe.Sysutc), pe.GPSSpeed, pe.Address);
        }

        private void AddRow(string name, string value)
        {
            this.lvDetail.Items.Add(new ListViewItem(new[] { name, value }));
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            ValidatedVehicleEntity v = this.ValidatedVehicle;
            FormReport report = new FormReport();
            report.Report = new VehicleReportEntity
            {
                VehilceNo = v.VehicleNo, Color = v.PlateColorName, VinCode = v.VinCode, Companyname = v.Companyname,
                OnwerName = v.OwnerName, OnwerPhone = v.OwnerPhone, RoadTransport = v.RoadTransport,
                EndTime = v.ValidToTime > 0 ? CommonMethod.ConvertIntDatetime(v.ValidToTime.Value).ToString("yyyy-MM-dd") : "",
                CorpName = v.CorpName, PlantName = v.PlatformName, ApplyUnit = v.ApplyUnit, OemCode = v.OemCode,
                TmodelCode = v.TmodelCode, PositionModel = v.PositionModel,
                OnLineTime = v.firstSysUtc > 0 ? CommonMethod.ConvertIntDatetime(v.firstSysUtc.Value).ToString("yyyy-MM-dd HH:mm:ss") : "",
                IsOnline = "1".Equals(v.VehicleStatus) ? "在线" : "离线", OnLineRate = v.YearOnlineRate + "%",
                Speed = this.position == null ? "" : this.position.GPSSpeed + "km/h",
                Location = this.position == null ? "" : this.position.Address
            };
            report.ShowDialog(this);
            report.Dispose();
        }
    }
}
