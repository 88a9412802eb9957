using System;
using System.Collections.Generic;
using System.Data;

namespace MonitorClient.Exe
{
    public class FormRegionalVehicles : ComponentUI.FormEx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.DataGridView dgVehicleList;
        private System.Windows.Forms.DataGridViewTextBoxColumn cloNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.CheckBox cb_TerminalReadBroadcast;
        private System.Windows.Forms.ComboBox cb_Msg;
        private System.Windows.Forms.CheckBox cb_TerminalDisplay;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegionalVehicles));
            this.dgVehicleList = new System.Windows.Forms.DataGridView();
            this.cloNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_TerminalReadBroadcast = new System.Windows.Forms.CheckBox();
            this.cb_Msg = new System.Windows.Forms.ComboBox();
            this.cb_TerminalDisplay = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new MonitorClient.ComponentUI.ButtonEx();
            this.text_Msg = new System.Windows.Forms.TextBox();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVehicleList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.text_Msg);
            this.pnlContainer.Controls.Add(this.btnOK);
            this.pnlContainer.Controls.Add(this.label3);
            this.pnlContainer.Controls.Add(this.cb_TerminalReadBroadcast);
            this.pnlContainer.Controls.Add(this.cb_Msg);
            this.pnlContainer.Controls.Add(this.cb_TerminalDisplay);
            this.pnlContainer.Controls.Add(this.dgVehicleList);
            this.pnlContainer.Size = new System.Drawing.Size(571, 549);
            // 
            // dgVehicleList
            // 
            this.dgVehicleList.AllowUserToAddRows = false;
            this.dgVehicleList.AllowUserToDeleteRows = false;
            this.dgVehicleList.AllowUserToResizeColumns = false;
            this.dgVehicleList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dgVehicleList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgVehicleList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgVehicleList.BackgroundColor = System.Drawing.Color.White;
            this.dgVehicleList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgVehicleList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgVehicleList.ColumnHeadersHeight = 25;
            this.dgVehicleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgVehicleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cloNo,
            this.colVehicleNo,
            this.colLocation});
            this.dgVehicleList.EnableHeadersVisualStyles = false;
            this.dgVehicleList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(192)))), ((int)(((byte)(232)))));
            this.dgVehicleList.Location = new System.Drawing.Point(11, 131);
            this.dgVehicleList.Name = "dgVehicleList";
            this.dgVehicleList.ReadOnly = true;
            this.dgVehicleList.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(172)))), ((int)(((byte)(138)))));
            this.dgVehicleList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgVehicleList.RowTemplate.Height = 29;
            this.dgVehicleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVehicleList.Size = new System.Drawing.Size(547, 390);
            this.dgVehicleList.TabIndex = 21;
            this.dgVehicleList.VirtualMode = true;
            // 
            // cloNo
            // 
            this.cloNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cloNo.DataPropertyName = "No";
            this.cloNo.HeaderText = "序号";
            this.cloNo.MinimumWidth = 40;
            this.cloNo.Name = "cloNo";
            this.cloNo.ReadOnly = true;
            this.cloNo.Width = 40;
            // 
            // colVehicleNo
            // 
            this.colVehicleNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colVehicleNo.DataPropertyName = "VehicleNo";
            this.colVehicleNo.HeaderText = "车牌号码";
            this.colVehicleNo.Name = "colVehicleNo";
            this.colVehicleNo.ReadOnly = true;
            this.colVehicleNo.Width = 85;
            // 
            // colLocation
            // 
            this.colLocation.DataPropertyName = "Location";
            this.colLocation.HeaderText = "告警位置";
            this.colLocation.MinimumWidth = 420;
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            this.colLocation.Width = 420;
            // 
            // cb_TerminalReadBroadcast
            // 
            this.cb_TerminalReadBroadcast.AutoSize = true;
            this.cb_TerminalReadBroadcast.BackColor = System.Drawing.Color.Transparent;
            this.cb_TerminalReadBroadcast.Checked = true;
            this.cb_TerminalReadBroadcast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_TerminalReadBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_TerminalReadBroadcast.Location = new System.Drawing.Point(386, 17);
            this.cb_TerminalReadBroadcast.Name = "cb_TerminalReadBroadcast";
            this.cb_TerminalReadBroadcast.Size = new System.Drawing.Size(96, 16);
            this.cb_TerminalReadBroadcast.TabIndex = 23;
            this.cb_TerminalReadBroadcast.Text = "终端语音播报";
            this.cb_TerminalReadBroadcast.UseVisualStyleBackColor = false;
            // 
            // cb_Msg
            // 
            this.cb_Msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Msg.FormattingEnabled = true;
            this.cb_Msg.Items.AddRange(new object[] {
            "请选择",
            "请停车",
            "请减速"});
            this.cb_Msg.Location = new System.Drawing.Point(92, 15);
            this.cb_Msg.Name = "cb_Msg";
            this.cb_Msg.Size = new System.Drawing.Size(166, 20);
            this.cb_Msg.TabIndex = 24;
            this.cb_Msg.SelectedIndexChanged += new System.EventHandler(this.cb_Msg_SelectedIndexChanged);
            // 
            // cb_TerminalDisplay
            // 
            this.cb_TerminalDisplay.AutoSize = true;
            this.cb_TerminalDisplay.BackColor = System.Drawing.Color.Transparent;
            this.cb_TerminalDisplay.Checked = true;
            this.cb_TerminalDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_TerminalDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.cb_TerminalDisplay.Location = new System.Drawing.Point(274, 17);
            this.cb_TerminalDisplay.Name = "cb_TerminalDisplay";
            this.cb_TerminalDisplay.Size = new System.Drawing.Size(96, 16);
            this.cb_TerminalDisplay.TabIndex = 22;
            this.cb_TerminalDisplay.Text = "终端屏幕显示";
            this.cb_TerminalDisplay.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "预置消息：";
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.Caption = "发送";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DownImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DownImage")));
            this.btnOK.Location = new System.Drawing.Point(496, 10);
            this.btnOK.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnOK.MoveImage")));
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnOK.NormalImage")));
            this.btnOK.Size = new System.Drawing.Size(60, 26);
            this.btnOK.TabIndex = 26;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // text_Msg
            // 
            this.text_Msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.text_Msg.Location = new System.Drawing.Point(13, 48);
            this.text_Msg.Multiline = true;
            this.text_Msg.Name = "text_Msg";
            this.text_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_Msg.Size = new System.Drawing.Size(545, 73);
            this.text_Msg.TabIndex = 27;
            // 
            // FormRegionalVehicles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(573, 580);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegionalVehicles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "区域查车结果";
            this.Load += new System.EventHandler(this.FormRegionalVehicles_Load);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVehicleList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private ComponentUI.ButtonEx btnOK;
        /// <summary>
        /// 需要操作的对象数据集
        /// </summary>
        public string Vehicles { get; set; }

        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Data.DataTable dtOrignal = new System.Data.DataTable();

        private System.Data.DataTable dtmon = new System.Data.DataTable();

        BLL.clsCarOperation clsCar = new BLL.clsCarOperation();

        Log.operateLog clsLog = new Log.operateLog();
        private System.Windows.Forms.TextBox text_Msg;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_Vehicles">需要查询的车辆列表及车辆信息</param>
        public FormRegionalVehicles(string _Vehicles)
        {
            InitializeComponent();
            dt.Columns.Add("No");
            dt.Columns.Add("VehicleNo");
            dt.Columns.Add("Location");

            Vehicles = _Vehicles;
            string sql = string.Format("cCommaddr in ({0})", Vehicles);

            dtmon = MonitorClient.BLL.clsSqlite.SelectMoncar(" where  " + sql).Tables[0];
            dtOrignal = dtmon.Clone();
        }

        private void FormRegionalVehicles_Load(object sender, EventArgs e)
        {
            System.Threading.Thread thread = new System.Threading.Thread(BindByThread);
            thread.IsBackground = true;
            thread.Start();
        }

        private delegate void ThisInvoke();
        private void BindByThread()
        {
            Bind();
        }

        private void Bind()
        {
            try
            {
                this.Invoke(new ThisInvoke(delegate
                {
                    cb_Msg.DataSource = new BLL.clsMsgByParam().getMsgByParam();
                    cb_Msg.DisplayMember = "Text";
                    cb_Msg.ValueMember = "Value";
                    cb_Msg.SelectedIndex = 0;
                }));

                dt.Clear();

                DataRow[] dr = dtmon.Select();
                DataTable orignal = dtOrignal.Clone();
                int no = 1;
                
                foreach (DataRow dtRow in dr)
                {
                    DataRow drow = dt.NewRow();
                    drow["No"] = no;
                    drow["VehicleNo"] = dtRow["cN"];
                    try
                    {
                        string location = new MonitorClient.BLL.clsCarOperation().getLocation(dtRow["cLongitude"].ToString(), dtRow["cLatitude"].ToString());//具体地址太耗时
                        drow["Location"] = location;
                        no++;

                        dt.Rows.Add(drow);
                        orignal.Rows.Add(dtRow.ItemArray);

                    }
                    catch (Exception ex)
                    {
                        clsLog.AddErrorLog("MonitorClient.Exe.ctlMonCar.AddGridViewRows",ex.Message);  
                    }
                }
                this.Invoke(new ThisInvoke(delegate { dtOrignal = orignal; dgVehicleList.DataSource = dt; }));
            }
            catch (Exception ex)
            {
                clsLog.AddErrorLog("MonitorClient.Exe.ctlMonCar.AddGridViewRows", ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
              if (dtOrignal.Rows.Count > 0)
              {
                  string sAdvertisingAtt = string.Empty;
                  string sEmergencyAtt = string.Empty;
                  string sScreenAtt = string.Empty;
                  string sTTSAtt = string.Empty;
                  string sMemo = string.Empty;
                  string sMessage = string.Empty;



                  if (this.text_Msg.Text == "")
                  {
                      ToolTip.Show("请选择下发消息!",this.text_Msg,2000);
                      return;
                  }
                  if (this.cb_Msg.Text== "Error")
                  {
                      ToolTip.Show("消息错误!", this.text_Msg, 2000);
                      return;
                  }

                  sMessage = this.text_Msg.Text;
                  sMemo = "";
                  sEmergencyAtt = "0";
                  if (this.cb_TerminalDisplay.Checked)
                  {
                      sScreenAtt = "1";
                  }
                  else
                  {
                      sScreenAtt  = "0";
                  }

                  if (this.cb_TerminalReadBroadcast.Checked)
                  {
                      sTTSAtt  = "1";
                  }
                  else
                  {
                      sTTSAtt = "0";
                  }
                  sAdvertisingAtt = "0";

                  if (this.cb_TerminalDisplay.Checked==false && this.cb_TerminalReadBroadcast.Checked == false)
                  {
                     ToolTip.Show("请选择下发消息类型!",this, 2000);
                      return;
                  }

                  List<string> clog = new List<string>();
                  clog.Add(this.Name);
                  clog.Add(sAdvertisingAtt);
                  clog.Add(sEmergencyAtt);
                  clog.Add(sMemo);
                  clog.Add(sMessage);
                  clog.Add(sScreenAtt);
                  clog.Add(sTTSAtt);

                  MonitorClient.BLL.SendMsgArgs args = new BLL.SendMsgArgs();
                  args.AdvertisingAttValue = sAdvertisingAtt;
                  args.EmergencyAttValue = sEmergencyAtt;
                  args.Memo = sMemo;
                  args.Message = sMessage;
                  args.ScreenAttValue = sScreenAtt;
                  args.TTSAttValue = sTTSAtt;
                  args.RemoveAlarm = false;//多车下发不取消报警

                  args.DTBus = dtOrignal;

                  clsLog.WriteLogByHttp("对所选车辆批量下发信息", MonitorClient.Model.clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, MonitorClient.BLL.CommonMethod.GetCurrentMethodName(), MonitorClient.Model.clsSysConfig.STR_LOG_OPERATE_OK);
                  new System.Threading.Thread(clsCar.SendMessageEx) { IsBackground = true }.Start(args);
                  ToolTip.Show("消息指令已下发!",this.text_Msg, 2000);
              }
              else
              {
                  ToolTip.Show("请选择车辆!",this.text_Msg, 2000);
              }
              return;
        }

        private void cb_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cb_Msg.SelectedIndex == 0)
            {
                this.text_Msg.Text = "";
            }
            else
            {
                this.text_Msg.Text = this.cb_Msg.SelectedValue.ToString();
            }
        }
    }
}
