/*
 * Hosts three settings tabs: the system logo, the media save folder, and the vehicle mark style.
 * Each tab reads and writes the static clsSysConfig values. Init loads the stored settings into
 * the controls; the constructor does not call it. Logo and mark changes are persisted through
 * SaveConfig, which rewrites the whole configuration file and then raises OnLogoChanged or
 * OnMarkChanged. The media folder is persisted separately through CommonMethod.SetMeidaSavePath.
 */
using System;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;
using System.IO;
using System.Drawing;
 

namespace MonitorClient.Exe
{
    public partial class UCSystemConfig : UserControl
    {
        /// <summary>
        /// logo设置完成后事件
        /// </summary>
        public event EventHandler OnLogoChanged;

        /// <summary>
        /// 标记设置完成后事件
        /// </summary>
        public event EventHandler OnMarkChanged;

        public UCSystemConfig()
        {
            InitializeComponent();

            // The filter offers four choices: one combined entry for all three image types, then
            // one entry each for bmp, jpg and png.
            this.opfiledgLogo.Filter = "All Image Files|*.bmp;*.jpg;*.png|Windows Bitmap(*.bmp)|*.bmp|JPEG File Interchange Format (*.jpg)|*.jpg|Portable Network Graphics (*.png)|*.png";
            // These are only preview images for the two radio buttons; the stored choice comes
            // from each button's Tag, set in the designer.
            this.picMarkArrow.Image = Resources.MarkArrow;
            this.picMarkVehicle.Image = Resources.MarkVehicle;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // An empty stored path means the built-in logo is in use, so the text box stays blank.
            if (string.IsNullOrEmpty(clsSysConfig.SYSTEM_LOGO_PATH))
            {
                this.picLogo.Image = Resources.kcpt_logo;
            }
            else
            {
                try
                {
                    // If the stored file cannot be loaded, the empty catch leaves the picture and
                    // caption untouched. The caption is set only after a successful load.
                    this.picLogo.Load(clsSysConfig.SYSTEM_LOGO_PATH);
                    this.txtLogoPath.Caption = clsSysConfig.SYSTEM_LOGO_PATH;
                }
                catch { }
            }

            // The media folder is fetched again on every Init, so the text box and clsSysConfig
            // show what CommonMethod currently returns.
            clsSysConfig.MeidaFileSavePath = CommonMethod.GetMeidaSavePath();
            this.txtCapturePicPath.Caption = clsSysConfig.MeidaFileSavePath;

            // Only the non-default value changes the radios. Any other value keeps the designer's
            // checked rdMarkDefault. Checking rdMarkTypeOne here fires CheckedChanged, so rdSelect
            // becomes rdMarkTypeOne.
            if (clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE == "Mark_Vehicle")
            {
                this.rdMarkTypeOne.Checked = true;
            } 
        }

        /// <summary>
        /// 恢复logo到默认设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefaultLogo_Click(object sender, EventArgs e)
        {
            this.picLogo.Image = Resources.kcpt_logo;
            // The path is cleared before SaveConfig, so the written file stores an empty logo path
            // and the next Init falls back to the built-in logo.
            clsSysConfig.SYSTEM_LOGO_PATH = string.Empty;
            this.txtLogoPath.Caption = string.Empty;
            
            SaveConfig();
            if (OnLogoChanged != null)
            {
                OnLogoChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// 保存logo更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty caption or a missing file ends with the warning in the final else
                // branch.
                if (!string.IsNullOrEmpty(this.txtLogoPath.Caption) && File.Exists(this.txtLogoPath.Caption))
                {
                    FileInfo fi = new FileInfo(this.txtLogoPath.Caption);
                    // The extension is upper-cased before comparing, so ".Png" and ".jpg" both
                    // pass; ".jpeg" does not.
                    if (fi.Extension.ToUpper().Equals(".JPG") || fi.Extension.ToUpper().Equals(".PNG") || fi.Extension.ToUpper().Equals(".BMP"))
                    {
                        try
                        {
                            // This trial load into a throwaway PictureBox rejects files that have
                            // a valid extension but cannot be read as an image.
                            PictureBox p = new PictureBox();
                            p.Load(fi.FullName);
                        }
                        catch
                        {
                            MessageBoxEx.Show("选择图片格式不正确.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // If the chosen file is already the stored logo, nothing is saved, no
                        // event fires and no message appears.
                        if (!clsSysConfig.SYSTEM_LOGO_PATH.Equals(fi.FullName))
                        {
                            Image img = Image.FromFile(fi.FullName);
                            // Only exactly 313×54 pixels is accepted, the size of picLogo and the
                            // size stated in lblInfo. For example, 314×54 is rejected.
                            if (img.Width != 313 || img.Height != 54)
                            {
                                // Image.FromFile keeps the file locked until it is disposed, so
                                // the image is disposed on both paths before the file is copied.
                                img.Dispose();
                                img = null;
                                MessageBoxEx.Show("上传图片不符合要求，请重新设置.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            img.Dispose();
                            img = null;

                            // The logo is kept as a copy in the application folder under its own
                            // file name. For example, D:\pics\a.png becomes BaseDirectory +
                            // "a.png". Overwrite is true, so an existing file with that name is
                            // replaced.
                            string logoPath = AppDomain.CurrentDomain.BaseDirectory + fi.Name;
                            // File.Copy onto the same file throws, so the copy is skipped when the
                            // user picked the file already sitting in the application folder.
                            if (!string.Equals(Path.GetFullPath(logoPath), fi.FullName, StringComparison.OrdinalIgnoreCase))
                            {
                                File.Copy(fi.FullName, logoPath, true);
                            }
                            // The stored path is the copy's path, not the path of the file the
                            // user browsed to.
                            clsSysConfig.SYSTEM_LOGO_PATH = logoPath;
                            this.picLogo.Load(clsSysConfig.SYSTEM_LOGO_PATH);

                            SaveConfig();
                            if (OnLogoChanged != null)
                            {
                                OnLogoChanged(this, new EventArgs());
                            }
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("选择图片格式不正确.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.Show("请设置系统Logo", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                // Any exception from the file checks, the copy or the load ends here with a
                // generic failure message.
                MessageBoxEx.Show("系统设置失败", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 选择新的logo图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.opfiledgLogo.ShowDialog() == DialogResult.OK)
                {
                    // The picture is loaded before the caption is set, so an unreadable file
                    // leaves the caption unchanged. This is only a preview; nothing is stored
                    // until btnSaveLogo is clicked.
                    this.picLogo.Load(this.opfiledgLogo.FileName);
                    this.txtLogoPath.Caption = this.opfiledgLogo.FileName;
                }
            }
            catch
            {
                MessageBoxEx.Show("选择图片格式不正确.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }            
        }

        /// <summary>
        /// 保存系统配置文件
        /// </summary>
        private void SaveConfig()
        {   
            try
            {
                clsDEC bllDEC = new clsDEC();
                // Each of the twelve values is encoded on its own and joined with '|', then the
                // whole joined string is encoded again. The order of the values is the file's
                // layout, so reordering them shifts every later position.
                string strDesConsql = bllDEC.DESEnCode(bllDEC.DESEnCode(clsSysConfig._Version) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._Gis) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._actionUrl) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._statistiUrl) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._SocketIP) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._SocketPort.ToString()) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._MultimediaUrl) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._exe_Type) + "|" +
                     bllDEC.DESEnCode(clsSysConfig._DemoAccount) + "|" +
                     bllDEC.DESEnCode(clsSysConfig.LogActionUrl) + "|" +
                     bllDEC.DESEnCode(clsSysConfig.SYSTEM_LOGO_PATH) + "|" +
                     bllDEC.DESEnCode(clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE));

                // File.CreateText replaces any existing file, so every save writes the full set of
                // values, not just the one that changed.
                StreamWriter _Config = File.CreateText(clsSysConfig._systemConfigPath);
                _Config.Write(strDesConsql);
                _Config.Close();

                // SaveConfig shows the success or error message itself, so its callers show none
                // of their own.
                MessageBoxEx.Show("系统设置成功", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择截屏固态图保存位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCapturePicPath_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // Picking a folder only fills the text box; btnPathSave must be clicked to
                    // store it.
                    this.txtCapturePicPath.Caption = folderDialog.SelectedPath;
                } 
            }
            catch
            {
            }   
        }

        /// <summary>
        /// 保存视频和图片路径设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPathSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or nonexistent path fails this check and shows the "path does not
                // exist" warning.
                if (Directory.Exists(this.txtCapturePicPath.Caption))
                {
                    clsSysConfig.MeidaFileSavePath = this.txtCapturePicPath.Caption;

                    // The media folder is stored through CommonMethod rather than SaveConfig, and
                    // its boolean result chooses which message is shown.
                    bool setResult = CommonMethod.SetMeidaSavePath(clsSysConfig.MeidaFileSavePath);
                    if (setResult)
                    {
                        MessageBoxEx.Show("系统设置成功.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBoxEx.Show("系统设置失败.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBoxEx.Show("路径不存在.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } 
            }
            catch
            {
            }          
        }

        /// <summary>
        /// 默认视频和图片路径设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefaultPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The trailing backslash is trimmed, so "C:\App\" is stored as "C:\App".
                clsSysConfig.MeidaFileSavePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');

                bool setResult = CommonMethod.SetMeidaSavePath(clsSysConfig.MeidaFileSavePath);
                if (setResult)
                {
                    this.txtCapturePicPath.Caption = clsSysConfig.MeidaFileSavePath;
                    MessageBoxEx.Show("系统设置成功", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBoxEx.Show("系统设置失败", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
            }  
        }

        /// <summary>
        /// 标记样式 恢复默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefaultMark_Click(object sender, EventArgs e)
        {
            // The stored value is rdMarkDefault's designer Tag, "Mark_Arrow".
            clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE = rdMarkDefault.Tag.ToString();
            // Checking the default radio fires CheckedChanged, which keeps rdSelect in step with
            // the reset.
            this.rdMarkDefault.Checked = true;

            SaveConfig();
            if (OnMarkChanged != null)
            {
                OnMarkChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// 保存标记样式的更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveMark_Click(object sender, EventArgs e)
        {
            // rdSelect stays null until a radio actually changes, because the designer checks
            // rdMarkDefault before attaching the handler. The fallback therefore saves the default
            // when nothing was changed.
            RadioButton selected = rdSelect ?? rdMarkDefault;
            clsSysConfig.SYSTEM_VEHICLE_MARK_TYPE = selected.Tag.ToString();

            SaveConfig();
            if (OnMarkChanged != null)
            {
                OnMarkChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Holds the last radio button that became checked. Both mark radios share the handler
        /// below.
        /// </summary>
        private RadioButton rdSelect = null;
        /// <summary>
        /// 记录当前选中的标记样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdMarkTypeOne_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = sender as RadioButton;
            // A switch raises CheckedChanged on both radios, once for the one losing its check and
            // once for the one gaining it. Only the newly checked one is recorded.
            if (rd.Checked)
            {
                rdSelect = rd;
            }
        }
    }
}
