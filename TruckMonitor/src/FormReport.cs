/*
 * A vehicle's report (VehicleReportEntity): its certificate, owner, terminal and latest position.
 */
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using TruckMonitor.Entity;

namespace TruckMonitor
{
    public class FormReport : FormEx
    {
        private ListView lvReport = new ListView();

        public VehicleReportEntity Report { get; set; }

        public FormReport()
        {
            this.lvReport.Dock = DockStyle.Fill;
            this.lvReport.View = View.Details;
            this.lvReport.Columns.Add("项目", 140);
            this.lvReport.Columns.Add("内容", 380);
            this.pnlContainer.Controls.Add(this.lvReport);
            this.ClientSize = new Size(540, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "车辆报告";
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            string[,] rows = {
                { "车牌号", Report.VehilceNo }, { "车身颜色", Report.Color }, { "车架号", Report.VinCode },
                { "车主/业户", Report.Companyname }, { "联系人", Report.OnwerName }, { "联系电话", Report.OnwerPhone },
                { "道路运输证号", Report.RoadTransport }, { "有效期至", Report.EndTime }, { "运营商", Report.CorpName },
                { "平台", Report.PlantName }, { "申请单位", Report.ApplyUnit }, { "终端厂商", Report.OemCode },
                { "终端型号", Report.TmodelCode }, { "终端硬件类型", Report.PositionModel }, { "首次定位时间", Report.OnLineTime },
                { "是否在线", Report.IsOnline }, { "在线率", Report.OnLineRate }, { "速度", Report.Speed }, { "位置", Report.Location } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                this.lvReport.Items.Add(new ListViewItem(new[] { rows[i, 0], rows[i, 1] }));
            }
        }
    }
}
