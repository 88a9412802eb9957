/*
 * 单车消息下发历史中的一条（UCSendMessage 逐条叠放）：发送人、时间、内容与发送状态。
 */
using System.Drawing;
using System.Windows.Forms;
using MonitorClient.BLL;

namespace MonitorClient.Exe.ctlMapCar
{
    /// <summary>
    /// 历史消息
    /// </summary>
    public class UCHistoryMsg : UserControl
    {
        private Label lblTitle;
        private Label lblContext;
        /// <summary>
        /// The title is built from three separately set parts.
        /// </summary>
        private string userName = string.Empty;
        private string time = string.Empty;
        private string status = string.Empty;

        public UCHistoryMsg()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return userName; }
            // Each of the three title setters calls ShowTitle, so the title reflects the latest
            // values whatever order they are set in.
            set { userName = value; ShowTitle(); }
        }

        public string Time
        {
            get { return time; }
            set { time = value; ShowTitle(); }
        }

        public string Context
        {
            get { return lblContext.Text; }
            set { lblContext.Text = value; }
        }

        /// <summary>
        /// 发送状态（指令应答码）
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; ShowTitle(); }
        }

        private void ShowTitle()
        {
            int code;
            // A numeric status is treated as a command reply code and translated by
            // CommonMethod.GetCommandErrorMsg. Any other text, including empty, is shown as it is.
            string strStatus = int.TryParse(status, out code) ? CommonMethod.GetCommandErrorMsg(code) : status;
            lblTitle.Text = userName + "  " + time + "  " + strStatus;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblContext = new Label();
            this.SuspendLayout();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.ForeColor = Color.FromArgb(39, 103, 172);
            this.lblTitle.Size = new Size(340, 18);
            this.lblContext.Dock = DockStyle.Fill;
            this.lblContext.Padding = new Padding(8, 0, 0, 0);
            this.Controls.Add(this.lblContext);
            this.Controls.Add(this.lblTitle);
            this.Name = "UCHistoryMsg";
            this.Size = new Size(340, 52);
            this.ResumeLayout(false);
        }
    }
}
