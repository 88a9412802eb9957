/*
 * Defines the payload that NetEvent handlers receive. NetEventArgs wraps either an EventMsg or a
 * string array, chosen by which constructor is called, and exposes that payload read-only.
 * EventMsg pairs a MsgType with text content and can be copied through its explicit ICloneable
 * implementation.
 */
using System;
using MonitorClient;
namespace MonitorClient.BLL
{
    public delegate void NetEvent(object sender, NetEventArgs e);

    #region 自定义网络事件参数类
    /// <summary>
    /// 自定义网络事件参数类
    /// </summary>
    public class NetEventArgs : EventArgs
    {

        private EventMsg _eventMsg;
        private string[] _eventString;
        /// <summary>
        /// Only the message is set here, so eventString stays null and handlers must check which
        /// payload the sender supplied.
        /// </summary>
        public NetEventArgs(EventMsg eventMsg)
        {
            this._eventMsg = eventMsg;
        }

        /// <summary>
        /// Only the string array is set here, so eventMsg stays null.
        /// </summary>
        public NetEventArgs(string[] eventString)
        {
            this._eventString = eventString;
        }
        public EventMsg eventMsg
        {
            get
            {
                return this._eventMsg;
            }
        }

        public string[] eventString
        {
            get
            {
                return this._eventString;
            }
        }

    }

    public class EventMsg : ICloneable
    {
        public enum MsgType
        {
            LoginSucceed,
            Faile,
            Mini,
            ReturnCheckForUpdates,
            ReturnSetup,
            WarnPassword
        };

        private MsgType _msgType;

        public MsgType TypeOfMsg
        {
            get
            {
                return this._msgType;
            }
            set
            {
                this._msgType = value;
            }
        }

        private string _msgContent;
        public string MsgContent
        {
            get
            {
                return this._msgContent;
            }
            set
            {
                _msgContent = value;
            }
        }

        #region ICloneable 成员

        /// <summary>
        /// Because this is an explicit implementation, callers must cast to ICloneable to reach it.
        /// It copies the type and the content into a new instance, and since strings are immutable,
        /// the clone shares nothing that can change.
        /// </summary>
        object ICloneable.Clone()
        {
            EventMsg eventCloned = new EventMsg();
            eventCloned.TypeOfMsg = this._msgType;
            eventCloned.MsgContent = this._msgContent;
            return eventCloned;
        }

        #endregion
    }
    #endregion
}
