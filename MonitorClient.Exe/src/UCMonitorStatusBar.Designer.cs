using System.Drawing;
using System.Windows.Forms;
namespace MonitorClient.Exe
{
	public class UCMonitorStatusBar : UserControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public UCMonitorStatusBar()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.panel_Monitoring_Map_Top = new System.Windows.Forms.Panel();
            this.label_MonCar_Locate_Count = new System.Windows.Forms.Label();
            this.label_MonCar_AlarmSituation_Count = new System.Windows.Forms.Label();
            this.label_Moncar_Speed5_Count = new System.Windows.Forms.Label();
            this.label_MonCar_OvFalse_Count = new System.Windows.Forms.Label();
            this.label_MonCar_Ov_Count = new System.Windows.Forms.Label();
            this.label_MonCar_Count = new System.Windows.Forms.Label();
            this.panel_Monitoring_Map_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Monitoring_Map_Top
            // 
            this.panel_Monitoring_Map_Top.Controls.Add(this.label_MonCar_Locate_Count);
            this.panel_Monitoring_Map_Top.Controls.Add(this.label_MonCar_AlarmSituation_Count);
            this.panel_Monitoring_Map_Top.Controls.Add(this.label_Moncar_Speed5_Count);
            this.panel_Monitoring_Map_Top.Controls.Add(this.label_MonCar_OvFalse_Count);
            this.panel_Monitoring_Map_Top.Controls.Add(this.label_MonCar_Ov_Count);
            this.panel_Monitoring_Map_Top.Controls.Add(this.label_MonCar_Count);
            this.panel_Monitoring_Map_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Monitoring_Map_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Monitoring_Map_Top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Monitoring_Map_Top.Name = "panel_Monitoring_Map_Top";
            this.panel_Monitoring_Map_Top.Size = new System.Drawing.Size(410, 25);
            this.panel_Monitoring_Map_Top.TabIndex = 71;
            // 
            // label_MonCar_Locate_Count
            // 
            this.label_MonCar_Locate_Count.AutoSize = true;
            this.label_MonCar_Locate_Count.Location = new System.Drawing.Point(344, 6);
            this.label_MonCar_Locate_Count.Name = "label_MonCar_Locate_Count";
            this.label_MonCar_Locate_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_Locate_Count.TabIndex = 5;
            this.label_MonCar_Locate_Count.Text = "定位：0";
            // 
            // label_MonCar_AlarmSituation_Count
            // 
            this.label_MonCar_AlarmSituation_Count.AutoSize = true;
            this.label_MonCar_AlarmSituation_Count.Location = new System.Drawing.Point(277, 6);
            this.label_MonCar_AlarmSituation_Count.Name = "label_MonCar_AlarmSituation_Count";
            this.label_MonCar_AlarmSituation_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_AlarmSituation_Count.TabIndex = 4;
            this.label_MonCar_AlarmSituation_Count.Text = "告警：0";
            // 
            // label_Moncar_Speed5_Count
            // 
            this.label_Moncar_Speed5_Count.AutoSize = true;
            this.label_Moncar_Speed5_Count.Location = new System.Drawing.Point(210, 6);
            this.label_Moncar_Speed5_Count.Name = "label_Moncar_Speed5_Count";
            this.label_Moncar_Speed5_Count.Size = new System.Drawing.Size(47, 12);
            this.label_Moncar_Speed5_Count.TabIndex = 3;
            this.label_Moncar_Speed5_Count.Text = "行驶：0";
            // 
            // label_MonCar_OvFalse_Count
            // 
            this.label_MonCar_OvFalse_Count.AutoSize = true;
            this.label_MonCar_OvFalse_Count.Location = new System.Drawing.Point(143, 6);
            this.label_MonCar_OvFalse_Count.Name = "label_MonCar_OvFalse_Count";
            this.label_MonCar_OvFalse_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_OvFalse_Count.TabIndex = 2;
            this.label_MonCar_OvFalse_Count.Text = "离线：0";
            // 
            // label_MonCar_Ov_Count
            // 
            this.label_MonCar_Ov_Count.AutoSize = true;
            this.label_MonCar_Ov_Count.Location = new System.Drawing.Point(76, 6);
            this.label_MonCar_Ov_Count.Name = "label_MonCar_Ov_Count";
            this.label_MonCar_Ov_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_Ov_Count.TabIndex = 1;
            this.label_MonCar_Ov_Count.Text = "在线：0";
            // 
            // label_MonCar_Count
            // 
            this.label_MonCar_Count.AutoSize = true;
            this.label_MonCar_Count.Location = new System.Drawing.Point(9, 6);
            this.label_MonCar_Count.Name = "label_MonCar_Count";
            this.label_MonCar_Count.Size = new System.Drawing.Size(47, 12);
            this.label_MonCar_Count.TabIndex = 0;
            this.label_MonCar_Count.Text = "已选：0";
            // 
            // UCMonitorStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Monitoring_Map_Top);
            this.Name = "UCMonitorStatusBar";
            this.Size = new System.Drawing.Size(410, 25);
            this.panel_Monitoring_Map_Top.ResumeLayout(false);
            this.panel_Monitoring_Map_Top.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion
        private Panel panel_Monitoring_Map_Top;
        private Label label_MonCar_Locate_Count;
        private Label label_MonCar_AlarmSituation_Count;
        private Label label_Moncar_Speed5_Count;
        private Label label_MonCar_OvFalse_Count;
        private Label label_MonCar_Ov_Count;
        private Label label_MonCar_Count;
	}
}
