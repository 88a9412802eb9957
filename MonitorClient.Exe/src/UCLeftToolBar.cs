/*
 * Four picture buttons with text labels swap their images as the mouse enters, presses and leaves,
 * and the leave image doubles as the resting image set at load. All four buttons share one set of
 * handlers, which tell them apart by comparing the sender's Name with each designer field's Name.
 * A click stores the chosen action in a field, writes an operation log entry and then raises
 * ImageButtonClick, so a host reading SelectEventType inside its handler sees the action just
 * chosen. No handler runs on mouse release, so a pressed button keeps its pressed image until the
 * pointer leaves it.
 */
using System;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.Skin.Properties;
using MonitorClient.Skin;

namespace MonitorClient.Exe
{
    public partial class UCLeftToolBar : UserControl
    {
        /// <summary>
        /// 按钮功能类型
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// 无
            /// </summary>
            None,
            /// <summary>
            /// 云台跟踪
            /// </summary>
            Track,
            /// <summary>
            /// 拍照
            /// </summary>
            Capture,
            /// <summary>
            /// 点名
            /// </summary>
            CallRole,
            /// <summary>
            /// 发消息
            /// </summary>
            Message,
        }

        /// <summary>
        /// 左边按钮Tab点击事件
        /// </summary>
        public event EventHandler ImageButtonClick;
        //日志记录函数
        operateLog log = new operateLog();
        public UCLeftToolBar()
        {
            // This must run first, because it creates the picture boxes and attaches the shared
            // mouse and click handlers, as well as the Load handler that sets the starting images.
            InitializeComponent();
        }

        /// <summary>
        /// 按钮事件类型
        /// </summary>
        public EventType SelectEventType
        {
            // Returns None until the first click, because eventType starts at the enum's default
            // value; after that it keeps the most recently clicked action.
            get
            {
                return this.eventType;
            }
        }

        #region 按钮事件
        /// <summary>
        /// Every handler overwrites this shared field, so it only ever holds the sender of the
        /// latest mouse event.
        /// </summary>
        PictureBox tPictureBox;
        EventType eventType;

        private void Picture_MouseDown(object sender, MouseEventArgs e)
        {
            tPictureBox = sender as PictureBox;
            // The branches compare names rather than references; a picture box whose name matches
            // none of the four is left unchanged.
            if (tPictureBox.Name.Equals(pbTrack.Name))
            {
                tPictureBox.Image = Resources.track_mouse_down;
            }
            else if (tPictureBox.Name.Equals(pbCapture.Name))
            {
                tPictureBox.Image = Resources.capture_mouse_down;
            }
            else if (tPictureBox.Name.Equals(pbRoleCall.Name))
            {
                tPictureBox.Image = Resources.call_role_mouse_down;
            }
            else if (tPictureBox.Name.Equals(pbMessage.Name))
            {
                tPictureBox.Image = Resources.message_mouse_down;
            }
        }

        private void Picture_MouseEnter(object sender, EventArgs e)
        {
            tPictureBox = sender as PictureBox;
            if (tPictureBox.Name.Equals(pbTrack.Name))
            {
                tPictureBox.Image = Resources.track_mouse_on;
            }
            else if (tPictureBox.Name.Equals(pbCapture.Name))
            {
                tPictureBox.Image = Resources.capture_mouse_on;
            }
            else if (tPictureBox.Name.Equals(pbRoleCall.Name))
            {
                tPictureBox.Image = Resources.callrole_mouse_on;
            }
            else if (tPictureBox.Name.Equals(pbMessage.Name))
            {
                tPictureBox.Image = Resources.message_mouse_on;
            }
        }

        private void Picture_MouseLeave(object sender, EventArgs e)
        {
            tPictureBox = sender as PictureBox;
            if (tPictureBox.Name.Equals(pbTrack.Name))
            {
                tPictureBox.Image = Resources.track_mouse_leave;
            }
            else if (tPictureBox.Name.Equals(pbCapture.Name))
            {
                tPictureBox.Image = Resources.capture_mouse_leave;
            }
            else if (tPictureBox.Name.Equals(pbRoleCall.Name))
            {
                tPictureBox.Image = Resources.call_role_mouse_leave;
            }
            else if (tPictureBox.Name.Equals(pbMessage.Name))
            {
                tPictureBox.Image = Resources.message_mouse_leave;
            }
        }

        /// <summary>
        /// The action is recorded before the event is raised, and that ordering is what lets
        /// subscribers read SelectEventType.
        /// </summary>
        private void Picture_Click(object sender, EventArgs e)
        {
            tPictureBox = sender as PictureBox;

            if (tPictureBox != null)
            {
                // If the sender matches none of the four names, the log entry is written with
                // empty text and eventType keeps its previous value.
                string sLogInfo = string.Empty;
                if (tPictureBox.Name.Equals(pbTrack.Name))
                {
                    eventType = EventType.Track;
                    sLogInfo = "点击批量跟踪操作";
                }
                else if (tPictureBox.Name.Equals(pbCapture.Name))
                {
                    eventType = EventType.Capture;
                    sLogInfo = "点击批量拍照操作";
                }
                else if (tPictureBox.Name.Equals(pbRoleCall.Name))
                {
                    eventType = EventType.CallRole;
                    sLogInfo = "点击批量点名";
                }
                else if (tPictureBox.Name.Equals(pbMessage.Name))
                {
                    eventType = EventType.Message;
                    sLogInfo = "点击批量下发信息";
                }
                //记录日志
                log.WriteLogByHttp(sLogInfo, clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                // Subscribers receive the clicked picture box as sender and the click's event args
                // unchanged, so they can read either the sender or SelectEventType.
                if (ImageButtonClick != null)
                {
                    ImageButtonClick(sender, e);
                }
            }
        }
        #endregion

        private void UCLeftToolBar_Load(object sender, EventArgs e)
        {
            // The designer assigns no images, so each button gets its leave image here as its
            // resting state before any mouse event.
            pbTrack.Image = Resources.track_mouse_leave;
            pbCapture.Image = Resources.capture_mouse_leave;
            pbRoleCall.Image = Resources.call_role_mouse_leave;
            pbMessage.Image = Resources.message_mouse_leave;
        }
    }
}
