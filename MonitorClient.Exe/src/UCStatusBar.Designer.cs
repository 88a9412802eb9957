using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MonitorClient.Exe
{
    public partial class UCStatusBar : UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private Panel pnlInstantWarning;
        private Label lblInstantWarning;
        private Panel pnlOperateList;
        private Panel pnlSocket;
        private Panel pnlAlarmCar;
        private Label lblAlarmCount;
        private Panel pnlVoice;
        private Panel pnlMonCar;
        private Label lblMonCar;
        private ToolTip toolTipMsg;
        private Panel pnlRate;
        private Label lblRate;
        private Label lblOnLineCount;
        private PictureBox picWarningLight;
        private Timer timerWarningLight;
        private PictureBox picOnLine;
        private Timer timerOnlineRate;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.pnlInstantWarning = new System.Windows.Forms.Panel();
            this.picWarningLight = new System.Windows.Forms.PictureBox();
            this.lblInstantWarning = new System.Windows.Forms.Label();
            this.pnlOperateList = new System.Windows.Forms.Panel();
            this.pnlSocket = new System.Windows.Forms.Panel();
            this.pnlAlarmCar = new System.Windows.Forms.Panel();
            this.lblAlarmCount = new System.Windows.Forms.Label();
            this.pnlVoice = new System.Windows.Forms.Panel();
            this.pnlMonCar = new System.Windows.Forms.Panel();
            this.lblMonCar = new System.Windows.Forms.Label();
            this.toolTipMsg = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRate = new System.Windows.Forms.Panel();
            this.picOnLine = new System.Windows.Forms.PictureBox();
            this.lblOnLineCount = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.timerWarningLight = new System.Windows.Forms.Timer(this.components);
            this.timerOnlineRate = new System.Windows.Forms.Timer(this.components);
            this.pnlInstantWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picWarningLight)).BeginInit();
            this.pnlAlarmCar.SuspendLayout();
            this.pnlMonCar.SuspendLayout();
            this.pnlRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picOnLine)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInstantWarning
            // 
            this.pnlInstantWarning.BackColor = System.Drawing.Color.Transparent;
            this.pnlInstantWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInstantWarning.Controls.Add(this.picWarningLight);
            this.pnlInstantWarning.Controls.Add(this.lblInstantWarning);
            this.pnlInstantWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlInstantWarning.Location = new System.Drawing.Point(7, 4);
            this.pnlInstantWarning.Name = "pnlInstantWarning";
            this.pnlInstantWarning.Size = new System.Drawing.Size(250, 27);
            this.pnlInstantWarning.TabIndex = 31;
            this.pnlInstantWarning.Click += new System.EventHandler(this.pnlAlarmCar_Click);
            // 
            // picWarningLight
            // 
            this.picWarningLight.Location = new System.Drawing.Point(4, 1);
            this.picWarningLight.Name = "picWarningLight";
            this.picWarningLight.Size = new System.Drawing.Size(24, 24);
            this.picWarningLight.TabIndex = 26;
            this.picWarningLight.TabStop = false;
            this.picWarningLight.Visible = false;
            // 
            // lblInstantWarning
            // 
            this.lblInstantWarning.AutoSize = true;
            this.lblInstantWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblInstantWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInstantWarning.ForeColor = System.Drawing.Color.White;
            this.lblInstantWarning.Location = new System.Drawing.Point(37, 8);
            this.lblInstantWarning.Name = "lblInstantWarning";
            this.lblInstantWarning.Size = new System.Drawing.Size(203, 12);
            this.lblInstantWarning.TabIndex = 25;
            this.lblInstantWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInstantWarning.Click += new System.EventHandler(this.pnlAlarmCar_Click);
            // 
            // pnlOperateList
            // 
            this.pnlOperateList.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOperateList.BackColor = System.Drawing.Color.Transparent;
            this.pnlOperateList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlOperateList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlOperateList.Location = new System.Drawing.Point(846, 5);
            this.pnlOperateList.Name = "pnlOperateList";
            this.pnlOperateList.Size = new System.Drawing.Size(80, 25);
            this.pnlOperateList.TabIndex = 36;
            this.toolTipMsg.SetToolTip(this.pnlOperateList, "打开发送指令历史记录列表");
            this.pnlOperateList.Click += new System.EventHandler(this.pnlOperateList_Click);
            // 
            // pnlSocket
            // 
            this.pnlSocket.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSocket.BackColor = System.Drawing.Color.Transparent;
            this.pnlSocket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSocket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSocket.Location = new System.Drawing.Point(991, 5);
            this.pnlSocket.Name = "pnlSocket";
            this.pnlSocket.Size = new System.Drawing.Size(24, 25);
            this.pnlSocket.TabIndex = 32;
            this.toolTipMsg.SetToolTip(this.pnlSocket, "连接正常");
            this.pnlSocket.DoubleClick += new System.EventHandler(this.pnlSocket_DoubleClick);
            // 
            // pnlAlarmCar
            // 
            this.pnlAlarmCar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAlarmCar.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlarmCar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlAlarmCar.Controls.Add(this.lblAlarmCount);
            this.pnlAlarmCar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAlarmCar.Location = new System.Drawing.Point(683, 5);
            this.pnlAlarmCar.Name = "pnlAlarmCar";
            this.pnlAlarmCar.Size = new System.Drawing.Size(150, 25);
            this.pnlAlarmCar.TabIndex = 35;
            this.toolTipMsg.SetToolTip(this.pnlAlarmCar, "打开当前告警列表");
            this.pnlAlarmCar.Click += new System.EventHandler(this.pnlAlarmCar_Click);
            // 
            // lblAlarmCount
            // 
            this.lblAlarmCount.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarmCount.AutoSize = true;
            this.lblAlarmCount.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAlarmCount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.lblAlarmCount.ForeColor = System.Drawing.Color.Red;
            this.lblAlarmCount.Location = new System.Drawing.Point(108, 6);
            this.lblAlarmCount.Name = "lblAlarmCount";
            this.lblAlarmCount.Size = new System.Drawing.Size(40, 12);
            this.lblAlarmCount.TabIndex = 8;
            this.lblAlarmCount.Text = "12345";
            this.lblAlarmCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlVoice
            // 
            this.pnlVoice.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVoice.BackColor = System.Drawing.Color.Transparent;
            this.pnlVoice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlVoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVoice.Location = new System.Drawing.Point(958, 5);
            this.pnlVoice.Name = "pnlVoice";
            this.pnlVoice.Size = new System.Drawing.Size(24, 25);
            this.pnlVoice.TabIndex = 33;
            this.toolTipMsg.SetToolTip(this.pnlVoice, "告警声音提示（开）");
            this.pnlVoice.Click += new System.EventHandler(this.pnlVoice_Click);
            // 
            // pnlMonCar
            // 
            this.pnlMonCar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMonCar.BackColor = System.Drawing.Color.Transparent;
            this.pnlMonCar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMonCar.Controls.Add(this.lblMonCar);
            this.pnlMonCar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMonCar.Location = new System.Drawing.Point(523, 5);
            this.pnlMonCar.Name = "pnlMonCar";
            this.pnlMonCar.Size = new System.Drawing.Size(150, 25);
            this.pnlMonCar.TabIndex = 34;
            this.toolTipMsg.SetToolTip(this.pnlMonCar, "打开已选车辆列表");
            this.pnlMonCar.Click += new System.EventHandler(this.pnlMonCar_Click);
            // 
            // lblMonCar
            // 
            this.lblMonCar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonCar.AutoSize = true;
            this.lblMonCar.BackColor = System.Drawing.Color.Transparent;
            this.lblMonCar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMonCar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.lblMonCar.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (148)))), ((int) (((byte) (225)))), ((int) (((byte) (0)))));
            this.lblMonCar.Location = new System.Drawing.Point(108, 6);
            this.lblMonCar.Name = "lblMonCar";
            this.lblMonCar.Size = new System.Drawing.Size(40, 12);
            this.lblMonCar.TabIndex = 7;
            this.lblMonCar.Text = "12345";
            this.lblMonCar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlRate
            // 
            this.pnlRate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRate.BackColor = System.Drawing.Color.Transparent;
            this.pnlRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlRate.Controls.Add(this.picOnLine);
            this.pnlRate.Controls.Add(this.lblOnLineCount);
            this.pnlRate.Controls.Add(this.lblRate);
            this.pnlRate.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlRate.Location = new System.Drawing.Point(218, 5);
            this.pnlRate.Name = "pnlRate";
            this.pnlRate.Size = new System.Drawing.Size(283, 25);
            this.pnlRate.TabIndex = 35;
            this.toolTipMsg.SetToolTip(this.pnlRate, "打开已选车辆列表");
            // 
            // picOnLine
            // 
            this.picOnLine.Location = new System.Drawing.Point(3, 4);
            this.picOnLine.Name = "picOnLine";
            this.picOnLine.Size = new System.Drawing.Size(16, 16);
            this.picOnLine.TabIndex = 27;
            this.picOnLine.TabStop = false;
            // 
            // lblOnLineCount
            // 
            this.lblOnLineCount.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnLineCount.AutoSize = true;
            this.lblOnLineCount.BackColor = System.Drawing.Color.Transparent;
            this.lblOnLineCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOnLineCount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.lblOnLineCount.ForeColor = System.Drawing.Color.White;
            this.lblOnLineCount.Location = new System.Drawing.Point(30, 6);
            this.lblOnLineCount.Name = "lblOnLineCount";
            this.lblOnLineCount.Size = new System.Drawing.Size(109, 12);
            this.lblOnLineCount.TabIndex = 8;
            this.lblOnLineCount.Text = "当前在线车辆数：";
            this.lblOnLineCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRate
            // 
            this.lblRate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRate.AutoSize = true;
            this.lblRate.BackColor = System.Drawing.Color.Transparent;
            this.lblRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.lblRate.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (148)))), ((int) (((byte) (225)))), ((int) (((byte) (0)))));
            this.lblRate.Location = new System.Drawing.Point(179, 6);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(57, 12);
            this.lblRate.TabIndex = 7;
            this.lblRate.Text = "在线率：";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerWarningLight
            // 
            this.timerWarningLight.Interval = 3000;
            this.timerWarningLight.Tick += new System.EventHandler(this.timerWarningLight_Tick);
            // 
            // timerOnlineRate
            // 
            this.timerOnlineRate.Interval = 60000;
            this.timerOnlineRate.Tick += new System.EventHandler(this.timerOnlineRate_Tick);
            // 
            // UCStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(9, 116, 201);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlRate);
            this.Controls.Add(this.pnlInstantWarning);
            this.Controls.Add(this.pnlOperateList);
            this.Controls.Add(this.pnlSocket);
            this.Controls.Add(this.pnlAlarmCar);
            this.Controls.Add(this.pnlVoice);
            this.Controls.Add(this.pnlMonCar);
            this.Name = "UCStatusBar";
            this.Size = new System.Drawing.Size(1024, 34);
            this.pnlInstantWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.picWarningLight)).EndInit();
            this.pnlAlarmCar.ResumeLayout(false);
            this.pnlAlarmCar.PerformLayout();
            this.pnlMonCar.ResumeLayout(false);
            this.pnlMonCar.PerformLayout();
            this.pnlRate.ResumeLayout(false);
            this.pnlRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.picOnLine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
