/*
 * The audit (审核) of one vehicle: the road transport certificate's number and its expiry date. OK
 * queues the audit through VehicleAsyncValidateControl.ValidateVehicle (DBValidateCache and the
 * commit processor, which posts it to the platform).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using TruckMonitor.Business;
using TruckMonitor.Data;
using TruckMonitor.Entity;
using ConstControl = TruckMonitor.Data.ConstControl;

namespace TruckMonitor
{
    /// <summary>
    /// A fixed-size dialog whose controls are created in code on the inherited pnlContainer. The
    /// caller sets VID, RoadTransport and AuditVersion before showing it. OK ends with
    /// DialogResult.OK after queuing the audit, and Cancel ends with DialogResult.Cancel.
    /// </summary>
    public class FormAsyncValidateVehicle : FormEx
    {
        private TextBox txtRoadTransport = new TextBox();
        private DateTimePicker dtpValidTo = new DateTimePicker();
        private Label lblMsg = new Label();

        /// <summary>
        /// VID picks the vehicle. RoadTransport is the current certificate number, shown at load
        /// and sent back as OldRoadTransport. AuditVersion is sent as auditVersion.
        /// </summary>
        public long VID { get; set; }
        public string RoadTransport { get; set; }
        public short AuditVersion { get; set; }

        public FormAsyncValidateVehicle()
        {
            Font font = new Font("微软雅黑", 10.5F);
            this.pnlContainer.Controls.Add(new Label { Text = "道路运输证号", Font = font, Location = new Point(20, 22), AutoSize = true });
            this.txtRoadTransport.SetBounds(130, 20, 230, 26);
            this.txtRoadTransport.Font = font;
            this.pnlContainer.Controls.Add(this.txtRoadTransport);
            this.pnlContainer.Controls.Add(new Label { Text = "有效期至", Font = font, Location = new Point(20, 62), AutoSize = true });
            this.dtpValidTo.SetBounds(130, 60, 230, 26);
            // The expiry date starts one year from today.
            this.dtpValidTo.Value = DateTime.Today.AddYears(1);
            this.pnlContainer.Controls.Add(this.dtpValidTo);
            this.lblMsg.SetBounds(20, 95, 340, 20);
            this.lblMsg.ForeColor = Color.Tomato;
            this.pnlContainer.Controls.Add(this.lblMsg);
            Button btnOk = new Button { Text = "审核", Font = font, Bounds = new Rectangle(100, 125, 90, 32) };
            btnOk.Click += new EventHandler(this.btnOk_Click);
            // A button with a DialogResult closes a modal form with that result without needing a
            // handler.
            Button btnCancel = new Button { Text = "取消", Font = font, Bounds = new Rectangle(210, 125, 90, 32), DialogResult = DialogResult.Cancel };
            this.pnlContainer.Controls.Add(btnOk);
            this.pnlContainer.Controls.Add(btnCancel);
            this.CanResize = false;
            this.ClientSize = new Size(400, 170 + this.TitleHeight);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "车辆审核";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The text is filled in at load time, after the caller has assigned RoadTransport
            // following construction.
            this.txtRoadTransport.Text = this.RoadTransport;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input shows a message and keeps the dialog open.
            if (this.txtRoadTransport.Text.Trim().Length == 0)
            {
                this.lblMsg.Text = "请输入道路运输证号";
                return;
            }
            ValidatedVehicleEntity vehicle = VehicleAsyncValidateControl.GetValidateVehicleDetail(this.VID.ToString());
            long areaCode = 0;
            // The AreaCode of the local audit record is turned into a number. A missing record or
            // non-numeric text leaves 0, because TryParse sets the out value to 0 on failure.
            long.TryParse(vehicle == null ? null : vehicle.AreaCode, out areaCode);
            // ValidToTime is seconds since the epoch, the inverse of
            // CommonMethod.ConvertIntDatetime: at UTC+8, local midnight of the chosen day maps to
            // 16:00 UTC on the day before. AuditStatus is always 1 from this dialog.
            VehicleAsyncValidateControl.ValidateVehicle(new VehicleComitCache
            {
                vID = this.VID,
                AuditStatus = 1,
                ValidToTime = (long)(this.dtpValidTo.Value.Date - CommonMethod.ConvertIntDatetime(0)).TotalSeconds,
                RoadTransport = this.txtRoadTransport.Text.Trim(),
                UpdateTime = DateTime.Now,
                OldRoadTransport = this.RoadTransport,
                uID = ConstControl.UserName,
                auditVersion = this.AuditVersion,
                UKEYID = ConstControl.UKey,
                areaCode = areaCode
            });
            // Setting DialogResult before Close makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
