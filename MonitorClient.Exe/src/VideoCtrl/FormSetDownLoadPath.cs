/*
 * Collects a file name and a destination folder for one playback recording, then passes them, with
 * the caller-set entity, video type and vehicle number, to a new FormDownLoad window and closes
 * itself. The caller sets FileName, Entity, VideoType and VehicleNo before showing the dialog. The
 * Browse button fills the path box. The Download button reads the file name and folder from the text
 * boxes, so typed edits count, and the rest from these fields.
 */
namespace MonitorClient.Exe.VideoCtrl
{
    using MonitorClient.ComponentUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dialog derives from FormEx, and its controls go into pnlContainer, which is inherited
    /// from FormEx rather than declared here, not straight onto the form.
    /// </summary>
    public class FormSetDownLoadPath : FormEx
    {
        private ButtonEx btnCancel;
        private ButtonEx btnDownload;
        private ButtonEx btnSetPath;
        private IContainer components;
        /// <summary>
        /// These fields start empty rather than null, so an unset value is handed on as an empty
        /// string.
        /// </summary>
        private string fileName = string.Empty;
        /// <summary>
        /// The Download button takes the size from Entity.FileSize, not from this field, so a value
        /// set through FileSize does not reach the download window.
        /// </summary>
        private string fileSize = string.Empty;
        private string filePath = string.Empty;
        private FolderBrowserDialog folderBrowserDialog;
        private Label lblFileName;
        private Label lblFilePath;
        private PlayBackEntity playBackEntity;
        private TextBoxEx txtFileName;
        private TextBoxEx txtFilePath;
        /// <summary>
        /// Left unset by the caller, VideoType.None is what the download window receives.
        /// </summary>
        private VideoType videoType = VideoType.None;

        public FormSetDownLoadPath()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel, which closes the form when it is shown
        /// modally; the explicit Close also covers a form shown with Show, where DialogResult alone
        /// does not close it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Entity must be set first: a null entity makes the FileSize read throw, the empty catch
        /// absorbs it, and this dialog stays open with no download window.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // A new download window is built on each click, and it is shown without an owner,
                // so it stays open after this dialog closes.
                FormDownLoad formDownLoad = new FormDownLoad();
                formDownLoad.FileName = this.txtFileName.Caption;
                formDownLoad.FilePath = this.txtFilePath.Caption;
                // The position is computed from the download window's own size against the primary
                // screen's working area.
                formDownLoad.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - formDownLoad.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - formDownLoad.Height) / 2);
                formDownLoad.VehicleNo = this.VehicleNo;
                formDownLoad.FileSize = this.playBackEntity.FileSize.ToString();
                formDownLoad.Entity = this.playBackEntity;
                formDownLoad.VideoType = this.videoType;
                formDownLoad.Show();
                // Close runs only after Show returns, so any earlier exception leaves this dialog
                // open.
                base.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only this button updates the filePath field; typing in the path box changes the text box
        /// alone, so the FilePath getter may differ from what is shown.
        /// </summary>
        private void btnSetPath_Click(object sender, EventArgs e)
        {
            // Cancelling the folder browser leaves the previous path unchanged.
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The field and the text box are set together so that FilePath and the visible
                // path agree right after browsing.
                this.filePath = this.folderBrowserDialog.SelectedPath;
                this.txtFilePath.Caption = this.filePath;
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not on a finalizer call,
        /// and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The getter returns the field, not the text box; the Download button reads the text boxes,
        /// so edited values reach the download window.
        /// </summary>
        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                // The constructor runs InitializeComponent first, so txtFileName already exists
                // when a caller sets this property.
                this.fileName = value;
                this.txtFileName.Caption = this.fileName;
            }
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
                this.txtFilePath.Caption = this.filePath;
            }
        }

        /// <summary>
        /// This value is only stored here and handed back by the getter; nothing in this class
        /// reads it.
        /// </summary>
        public string FileSize
        {
            get
            {
                return this.fileSize;
            }
            set
            {
                this.fileSize = value;
            }
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter start the download and Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSetDownLoadPath));
            this.lblFilePath = new Label();
            this.lblFileName = new Label();
            this.txtFileName = new TextBoxEx();
            this.txtFilePath = new TextBoxEx();
            this.btnDownload = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.btnSetPath = new ButtonEx();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.pnlContainer.SuspendLayout();
            base.SuspendLayout();
            this.pnlContainer.Controls.Add(this.btnSetPath);
            this.pnlContainer.Controls.Add(this.btnCancel);
            this.pnlContainer.Controls.Add(this.btnDownload);
            this.pnlContainer.Controls.Add(this.txtFilePath);
            this.pnlContainer.Controls.Add(this.txtFileName);
            this.pnlContainer.Controls.Add(this.lblFilePath);
            this.pnlContainer.Controls.Add(this.lblFileName);
            this.pnlContainer.Size = new Size(0x17b, 0x89);
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new Point(14, 0x34);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new Size(0x41, 12);
            this.lblFilePath.TabIndex = 5;
            this.lblFilePath.Text = "保存路径：";
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(14, 0x19);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(0x35, 12);
            this.lblFileName.TabIndex = 4;
            this.lblFileName.Text = "文件名：";
            this.txtFileName.AutoCompleteMode = AutoCompleteMode.None;
            this.txtFileName.AutoCompleteSource = AutoCompleteSource.None;
            this.txtFileName.BackColor = Color.Transparent;
            this.txtFileName.BackgroundImageLayout = ImageLayout.Stretch;
            this.txtFileName.BorderColor = Color.FromArgb(0xa6, 0xd0, 0xe2);
            this.txtFileName.Caption = "";
            this.txtFileName.ForeImage = null;
            this.txtFileName.Location = new Point(0x52, 20);
            this.txtFileName.Multiline = false;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Radius = 3;
            this.txtFileName.ShadowColor = Color.FromArgb(0xaf, 0xd4, 0xe4);
            this.txtFileName.Size = new Size(0x11c, 0x17);
            this.txtFileName.TabIndex = 6;
            this.txtFileName.UseSystemPasswordChar = false;
            this.txtFileName.WaterMark = null;
            this.txtFileName.WaterMarkColor = Color.Silver;
            this.txtFilePath.AutoCompleteMode = AutoCompleteMode.None;
            this.txtFilePath.AutoCompleteSource = AutoCompleteSource.None;
            this.txtFilePath.BackColor = Color.Transparent;
            this.txtFilePath.BackgroundImageLayout = ImageLayout.Stretch;
            this.txtFilePath.BorderColor = Color.FromArgb(0xa6, 0xd0, 0xe2);
            this.txtFilePath.Caption = "";
            this.txtFilePath.ForeImage = null;
            this.txtFilePath.Location = new Point(0x52, 0x2f);
            this.txtFilePath.Multiline = false;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Radius = 3;
            this.txtFilePath.ShadowColor = Color.FromArgb(0xaf, 0xd4, 0xe4);
            this.txtFilePath.Size = new Size(0xe5, 0x17);
            this.txtFilePath.TabIndex = 7;
            this.txtFilePath.UseSystemPasswordChar = false;
            this.txtFilePath.WaterMark = null;
            this.txtFilePath.WaterMarkColor = Color.Silver;
            this.btnDownload.BackgroundImage = (Image) manager.GetObject("btnDownload.BackgroundImage");
            this.btnDownload.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDownload.Caption = "立即下载";
            this.btnDownload.DialogResult = DialogResult.None;
            this.btnDownload.DownImage = (Image) manager.GetObject("btnDownload.DownImage");
            this.btnDownload.Location = new Point(0xe7, 0x60);
            this.btnDownload.MoveImage = (Image) manager.GetObject("btnDownload.MoveImage");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.NormalImage = (Image) manager.GetObject("btnDownload.NormalImage");
            this.btnDownload.Size = new Size(60, 0x1a);
            this.btnDownload.TabIndex = 8;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            this.btnCancel.BackgroundImage = (Image) manager.GetObject("btnCancel.BackgroundImage");
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Caption = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DownImage = (Image) manager.GetObject("btnCancel.DownImage");
            this.btnCancel.Location = new Point(0x132, 0x60);
            this.btnCancel.MoveImage = (Image) manager.GetObject("btnCancel.MoveImage");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = (Image) manager.GetObject("btnCancel.NormalImage");
            this.btnCancel.Size = new Size(60, 0x1a);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSetPath.BackgroundImage = (Image) manager.GetObject("btnSetPath.BackgroundImage");
            this.btnSetPath.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSetPath.Caption = "浏览";
            this.btnSetPath.DialogResult = DialogResult.None;
            this.btnSetPath.DownImage = (Image) manager.GetObject("btnSetPath.DownImage");
            this.btnSetPath.Location = new Point(0x13a, 0x2d);
            this.btnSetPath.MoveImage = (Image) manager.GetObject("btnSetPath.MoveImage");
            this.btnSetPath.Name = "btnSetPath";
            this.btnSetPath.NormalImage = (Image) manager.GetObject("btnSetPath.NormalImage");
            this.btnSetPath.Size = new Size(0x31, 0x1a);
            this.btnSetPath.TabIndex = 10;
            this.btnSetPath.Click += new EventHandler(this.btnSetPath_Click);
            base.AcceptButton = this.btnDownload;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.CanResize = false;
            base.ClientSize = new Size(0x17d, 0xa8);
            base.Location = new Point(0, 0);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetDownLoadPath";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "视频下载";
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The entity reference is kept as given and is passed unchanged to the download window,
        /// which also gets its FileSize as text.
        /// </summary>
        public PlayBackEntity Entity
        {
            get
            {
                return this.playBackEntity;
            }
            set
            {
                this.playBackEntity = value;
            }
        }

        /// <summary>
        /// The value is stored as given and handed unchanged to the download window when the
        /// Download button is clicked.
        /// </summary>
        public VideoType VideoType
        {
            get
            {
                return this.videoType;
            }
            set
            {
                this.videoType = value;
            }
        }

        /// <summary>
        /// Left unset, this stays null and is passed on as null.
        /// </summary>
        public string VehicleNo { get; set; }
    }
}
