/*
 * Wraps an ActiveX video-monitoring control in a Windows Forms host, so managed code can set its
 * properties, call its methods and receive its events. Every property and method first checks that
 * the COM interface field has been attached, and throws InvalidActiveXStateException if it has
 * not. Otherwise it forwards the call unchanged and returns the control's raw result, so callers
 * must interpret the return codes themselves. The interface is attached in AttachInterfaces.
 * Events come back through a sink that CreateSink connects and DetachSink disconnects. The sink
 * reaches the internal RaiseOn methods, which re-raise each notification to the public events of
 * this class.
 */
namespace AxCMSV6OCXLib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// The Clsid attribute names the COM class the base host creates. DefaultEvent makes a designer
    /// double-click wire up ClickViewWnd. DesignTimeVisible lets the control show up on design
    /// surfaces and in the toolbox.
    /// </summary>
    [AxHost.Clsid("{dab63197-3ff9-4236-924c-f8641094ddfd}"), DefaultEvent("ClickViewWnd"), DesignTimeVisible(true)]
    public class AxCMSV6OCX : ActiveXHost.AxDeviceHost
    {
        /// <summary>
        /// This is the typed COM interface to the hosted control. It stays null until
        /// AttachInterfaces succeeds, and that null state is what every member below checks before
        /// it touches the control.
        /// </summary>
        private CMSV6OCXLib._DCMSV6OCX ocx;

        /// <summary>
        /// The event sink object that is handed to the COM connection point. It is built in
        /// CreateSink with this host passed in.
        /// </summary>
        private AxCMSV6OCXEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection-point link between the control's outgoing event interface and
        /// eventMulticaster. DetachSink disconnects it so the control stops calling into the sink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same class id that the Clsid attribute carries, so the base host can create
        /// the matching COM object.
        /// </summary>
        public AxCMSV6OCX() : base("dab63197-3ff9-4236-924c-f8641094ddfd")
        {
            // Registers AboutBox as the about-box handler. Because AboutBox checks ocx, invoking
            // it before the interface is attached throws instead of showing a dialog.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// 服务器IP
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual string ServerIP
        {
            // The getter and setter share one guard pattern, used by every member in this class.
            // The exception carries the member name and whether it was a get, set or method call,
            // which tells the caller which access failed.
            get
            {
                if (this.ocx == null)
                {
                    // This is thrown when the COM interface is not attached yet, for example if
                    // the property is read before the control's handle exists or after
                    // AttachInterfaces failed.
                    throw new AxHost.InvalidActiveXStateException("ServerIP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerIP;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServerIP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The string is forwarded to the control without trimming or validation. An empty
                // or malformed address surfaces only in the control's own behavior.
                this.ocx.ServerIP = value;
            }
        }

        /// <summary>
        /// 服务器端口
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual int ServerPort
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServerPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The port is a plain int with no range check here. A value outside 0–65535
                // reaches the control unchanged.
                return this.ocx.ServerPort;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServerPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerPort = value;
            }
        }

        /// <summary>
        /// 主控件窗口数量(1,4,6,9,16)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual int PaneType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaneType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control reads the grid size. Only the values listed above are documented,
                // and the wrapper does not reject others.
                return this.ocx.PaneType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaneType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Changing the pane count also changes the allowed WndArrange range, 1 to
                // PaneType−1. For example, after setting 9, WndArrange may be 1 through 8, so a
                // stored WndArrange of 15 from a 16-pane layout no longer fits.
                this.ocx.PaneType = value;
            }
        }

        /// <summary>
        /// 控件显示模式（[0 不显视 1 通道播放 2云台控制 3 报警播放] 只支持11卡方式）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual int CtlLayout
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlLayout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This reads the control's Layout member. The wrapper cannot use that name,
                // because every Control already has an inherited Layout event it would clash with.
                return this.ocx.Layout;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlLayout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The layout code is forwarded as is. Values outside the documented 0–3 are not
                // filtered here.
                this.ocx.Layout = value;
            }
        }

        /// <summary>
        /// 画面抓拍后的默认保存路径(eg: d:\\Picture\\)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual string CaptureSavePath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptureSavePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The path string is returned exactly as the control holds it, and no separator is
                // added or removed.
                return this.ocx.CaptureSavePath;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptureSavePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The path is passed through without checking that the folder exists, so a bad
                // path shows up only when a capture is taken.
                this.ocx.CaptureSavePath = value;
            }
        }

        /// <summary>
        /// 视频回放窗口默认关闭时间（10~60）单位分钟
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual int AutoCloseVideoTime
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCloseVideoTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is in minutes, as stored by the control, so 30 means a playback window
                // closes after half an hour.
                return this.ocx.AutoCloseVideoTime;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCloseVideoTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The documented 10–60 range is not enforced by this setter. Values such as 0 or
                // 120 are handed to the control unchanged.
                this.ocx.AutoCloseVideoTime = value;
            }
        }

        /// <summary>
        /// 视频打包时长单位（10~3600）单位秒,默认300S
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual int RecordPackTime
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordPackTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is in seconds. With the default of 300, one hour of continuous
                // recording is split into 3600 / 300 = 12 files.
                return this.ocx.RecordPackTime;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordPackTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // There is no range check here. Setting 10 on an hour of recording would produce
                // 360 files, and 3600 would produce one.
                this.ocx.RecordPackTime = value;
            }
        }

        /// <summary>
        /// 录像时如果硬盘空间不足了的操作定义枚举（  	eOperateDoNothing = 0停止录像,eOperateDeleteOldRecord删除旧文件）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual int DiskNoSpaceOperateType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DiskNoSpaceOperateType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is returned as the control's raw int, not as a managed enum, so
                // callers compare it against the numeric codes in the summary.
                return this.ocx.DiskNoSpaceOperateType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DiskNoSpaceOperateType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reserved-space setting below only takes effect when this is the
                // delete-old-records code. The wrapper does not couple the two, so they may be set
                // in either order.
                this.ocx.DiskNoSpaceOperateType = value;
            }
        }

        /// <summary>
        /// 选择删除硬盘保持的最小容量，单位MB.取值范围1024～65535（只有在DiskNoSpaceOperateType＝eOperateDeleteOldRecord时有效）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual int DiskReservedSpace
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DiskReservedSpace", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is in megabytes. The documented range runs from 1024 MB, which is 1
                // GB, to 65535 MB, roughly 64 GB.
                return this.ocx.DiskReservedSpace;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DiskReservedSpace", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Values below 1024 or above 65535 are not clamped here, and the control decides
                // what happens with them.
                this.ocx.DiskReservedSpace = value;
            }
        }

        /// <summary>
        /// 窗口背景颜色
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(10)]
        public virtual Color ColorBK
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorBK", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control stores colors as an OLE_COLOR unsigned int, hence the ComAliasName
                // attribute. The host helper converts that value into a System.Drawing.Color for
                // managed callers.
                return GetColorFromOleColor(this.ocx.ColorBK);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorBK", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The managed color is converted back to OLE_COLOR, which packs red, green and
                // blue with red in the low byte. Color.Red therefore becomes 0x000000FF and
                // Color.Blue becomes 0x00FF0000.
                this.ocx.ColorBK = GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// 视频窗口背景颜色
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(11)]
        public virtual Color ColorVideoBK
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorVideoBK", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This uses the same OLE_COLOR-to-Color conversion as ColorBK, applied to the
                // video area instead of the whole control.
                return GetColorFromOleColor(this.ocx.ColorVideoBK);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorVideoBK", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is converted to OLE_COLOR before being stored. Named system colors
                // pass through as system-color OLE values rather than as fixed RGB values.
                this.ocx.ColorVideoBK = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// 视频窗口标题条背景颜色
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(12)]
        public virtual Color ColorVideoTitleBK
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorVideoTitleBK", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The title bar color uses the same unsigned-int round trip as the other color
                // properties.
                return GetColorFromOleColor(this.ocx.ColorVideoTitleBK);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorVideoTitleBK", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assigned color is converted with GetOleColorFromColor, so the control never
                // sees a managed Color value.
                this.ocx.ColorVideoTitleBK = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// 激活窗口颜色
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(13)]
        public virtual Color ColorVideoBKActive
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorVideoBKActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This returns the color the control uses for the active pane, converted from
                // OLE_COLOR.
                return GetColorFromOleColor(this.ocx.ColorVideoBKActive);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorVideoBKActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The active-pane color is converted and stored. The pane it applies to is the one
                // tracked by nActiveWndIndex.
                this.ocx.ColorVideoBKActive = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// 视频背景图片（宽高比4:3的JPG图片）一定要有文件名!
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual string strVideoBKPicturePath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("strVideoBKPicturePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The stored path is returned as is. An empty string comes back if the control
                // holds none.
                return this.ocx.strVideoBKPicturePath;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("strVideoBKPicturePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper does not verify that the path names a file or that the image is 4:3.
                // Both are left to the control.
                this.ocx.strVideoBKPicturePath = value;
            }
        }

        /// <summary>
        /// 视频窗口中间提示（0 显示SV3000监控 1 广告模式 2 无信号 3 断开连接 4 版权信息 5显示 SV3000软件系统 ……）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual int VideoControl
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The int is a mode code for the caption shown in the middle of each video pane,
                // as listed in the summary.
                return this.ocx.VideoControl;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoControl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Mode codes are forwarded unchanged, and codes beyond those listed are not
                // rejected here.
                this.ocx.VideoControl = value;
            }
        }

        /// <summary>
        /// 显示链接详细信息标签
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual int ShowWnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This is a raw int flag read from the control. The wrapper does not map it to a
                // bool.
                return this.ocx.ShowWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Any int is accepted and passed through, not just 0 and 1.
                this.ocx.ShowWnd = value;
            }
        }

        /// <summary>
        /// 当前窗口
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17)]
        public virtual int nActiveWndIndex
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("nActiveWndIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The index is whatever the control reports as the selected pane. It changes when
                // the user clicks another pane as well as when this property is set.
                return this.ocx.nActiveWndIndex;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("nActiveWndIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The index is not checked against PaneType here. An index past the last pane is
                // passed to the control as is.
                this.ocx.nActiveWndIndex = value;
            }
        }

        /// <summary>
        /// 窗口排序方式（定义窗口开头的通道号自动变化方式 默认为 3,9 模式,可以自行定义WndArrange取值范围 1 ~ ( PaneType-1 ),如果是播放对讲 PaneType 为2 WndArrange只能为1）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual int WndArrange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WndArrange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value controls how channel numbers advance across panes when the window set
                // is filled.
                return this.ocx.WndArrange;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WndArrange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Valid values depend on PaneType. With PaneType 4 only 1 to 3 are allowed, and
                // with PaneType 2 for talk-back only 1 is allowed. The setter checks neither.
                this.ocx.WndArrange = value;
            }
        }

        /// <summary>
        /// 鼠标单击事件
        /// </summary>
        public event _DCMSV6OCXEvents_ClickViewWndEventHandler ClickViewWnd;
        /// <summary>
        /// 双击事件
        /// </summary>
        public event _DCMSV6OCXEvents_DBClickViewWndEventHandler DBClickViewWnd;
        /// <summary>
        /// 右键事件
        /// </summary>
        public event _DCMSV6OCXEvents_RClickViewWndEventHandler RClickViewWnd;
        /// <summary>
        /// 录像查询响应异常事件
        /// </summary>
        public event _DCMSV6OCXEvents_RecSearchEventEventHandler RecSearchEvent;
        /// <summary>
        /// 录像文件查询结果返回事件
        /// </summary>
        public event _DCMSV6OCXEvents_RecSearchMsgEventEventHandler RecSearchMsgEvent;
        /// <summary>
        /// 下载文件通知事件
        /// </summary>
        public event _DCMSV6OCXEvents_DownFileEventEventHandler DownFileEvent;
        /// <summary>
        /// 设备GPS状态上报事件
        /// </summary>
        public event _DCMSV6OCXEvents_GpsStateEventEventHandler GpsStateEvent;
        /// <summary>
        /// 抓拍设备图片通知事件
        /// </summary>
        public event _DCMSV6OCXEvents_SnapshotDevEventEventHandler SnapshotDevEvent;
        /// <summary>
        /// 获取设备流量统计信息
        /// </summary>
        public event _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler GetDevNetFlowStatisticsEvent;
        /// <summary>
        /// 设置设备的流量统计信息
        /// </summary>
        public event _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler SetDevNetFlowStatisticsEvent;

        /// <summary>
        /// 回放录像文件
        /// </summary>
        /// <param name="strFile">文件名称</param>
        /// <param name="nFileStartTime">文件的开始时间</param>
        /// <param name="nFileEndTime">文件的结束时间</param>
        /// <param name="strDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="nFileLen">文件长度</param>
        /// <param name="nFileType">文件类型（按位掩码定义）0x00--定时录像; 0x01--手动录像; 0x02--报警录像; 0x10--IO录像（长按）; 0x11--按键录像;  0x20--画片文件; </param>
        /// <param name="nLocation">文件存储位置（1:设备存储 2:中心存储）</param>
        /// <param name="nSvrID">中心存储的标识(在文件类型是中心存储的情况下)</param>
        /// <param name="nPlayStartTime">播放开始时间</param>
        /// <param name="nPlayEndTime">播放结束时间</param>
        /// <param name="bPlayOnlyIFrame">仅播放关键帧,如果是长度远大于一小时的文件强制转换成仅播放关键帧</param>
        public virtual int StartPlaybackRec(string strFile, DateTime nFileStartTime, DateTime nFileEndTime, string strDevIDNO, int nChannel, int nFileLen, int nFileType, int nLocation, int nSvrID, DateTime nPlayStartTime, DateTime nPlayEndTime, bool bPlayOnlyIFrame)
        {
            // All wrapper methods follow this pattern: check the interface, forward the arguments
            // in the same order, and return the control's result untouched.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartPlaybackRec", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The DateTime arguments are marshaled to COM date values by the interop layer. The
            // file's start and end times and the requested play window are passed separately, so a
            // play window can lie inside a longer file.
            int returnValue = this.ocx.StartPlaybackRec(strFile, nFileStartTime, nFileEndTime, strDevIDNO, nChannel, nFileLen, nFileType, nLocation, nSvrID, nPlayStartTime, nPlayEndTime, bPlayOnlyIFrame);
            return returnValue;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="strDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="strFile">文件名称</param>
        /// <param name="nFileLen">文件长度</param>
        /// <param name="nFileStartTime">文件开始时间</param>
        /// <param name="nFileEndTime">文件结束时间</param>
        /// <param name="nLocation">文件存储位置 1:设备存储 2:中心存储</param>
        /// <param name="nSvrID">中心存储的标识(在文件类型是中心存储的情况下)</param>
        /// <param name="nFileType">文件类型 0x00--定时录像; 0x01--手动录像; 0x02--报警录像; 0x10--IO录像（长按）; 0x11--按键录像;  0x20--画片文件; </param>
        /// <param name="nFileAttr">文件属性 0文件;1:目录</param>
        /// <param name="strFilePath">下载的保存在本地的文件全路径名称</param>
        /// <returns>0:参数不正确;1:已经下载成功了;负数表示种子号</returns>
        public virtual int StartDownFile(string strDevIDNO, int nChannel, string strFile, int nFileLen, DateTime nFileStartTime, DateTime nFileEndTime, int nLocation, int nSvrID, int nFileType, int nFileAttr, string strFilePath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartDownFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is the control's raw code. Callers must distinguish 0, meaning bad
            // arguments, 1, meaning already downloaded, and a negative value, which is the handle
            // for a download in progress.
            int returnValue = this.ocx.StartDownFile(strDevIDNO, nChannel, strFile, nFileLen, nFileStartTime, nFileEndTime, nLocation, nSvrID, nFileType, nFileAttr, strFilePath);
            return returnValue;
        }

        /// <summary>
        /// 停止下载
        /// </summary>
        /// <returns>成功返回1</returns>
        public virtual int StopDownFile()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopDownFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes no handle or file argument, so it acts on whatever download the control
            // currently tracks.
            int returnValue = this.ocx.StopDownFile();
            return returnValue;
        }

        /// <summary>
        /// 订阅设备GPS信息
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <returns>成功返回1</returns>
        public virtual int StartSubscribeGps(string szDevIDNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartSubscribeGps", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The return value only reports whether the subscription request was accepted.
            int returnValue = this.ocx.StartSubscribeGps(szDevIDNO);
            return returnValue;
        }

        /// <summary>
        /// 取消订阅设备GPS信息
        /// </summary>
        /// <returns>成功返回1</returns>
        public virtual int StopSubscribeGps()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopSubscribeGps", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No device id is passed, so this ends the subscription the control currently holds
            // rather than one chosen by the caller.
            int returnValue = this.ocx.StopSubscribeGps();
            return returnValue;
        }

        /// <summary>
        /// 检查在线状态
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <returns>成功返回1</returns>
        public virtual int CheckOnline(string szDevIDNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CheckOnline", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The device id is passed as given. An empty string is not filtered here.
            int returnValue = this.ocx.CheckOnline(szDevIDNO);
            return returnValue;
        }

        /// <summary>
        /// 拍摄设备图片
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <returns>成功返回1</returns>
        public virtual int SnapshotDev(string szDevIDNO, int nChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SnapshotDev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only the device and channel are sent. The return value only signals whether the
            // request was issued.
            int returnValue = this.ocx.SnapshotDev(szDevIDNO, nChannel);
            return returnValue;
        }


        /// <summary>
        /// 获取设备流量统计信息
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <returns>成功返回1</returns>
        public virtual int GetDevNetFlowStatistics(string szDevIDNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDevNetFlowStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The call returns a status code. The statistics are not in the return value.
            int returnValue = this.ocx.GetDevNetFlowStatistics(szDevIDNO);
            return returnValue;
        }

        /// <summary>
        /// 设置设备的流量统计信息
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <param name="fFlowUsedToday">已使用的当天流量（单位MB）</param>
        /// <param name="fFlowUsedMonth">已经使用的当月流量（单位MB）</param>
        /// <param name="nIsOpenFlowCount">是否开启流量统计</param>
        /// <param name="nIsOpenDayFlowRemind">是否开启日流量提醒</param>
        /// <param name="nIsOpenMonthFlwRemind">是否开启月流量提醒</param>
        /// <param name="fDayLimit">日流量警戒</param>
        /// <param name="fMonthLimit">月流量警戒</param>
        /// <param name="nDayRemind">每月流量预警提醒日（当月连续多少天未超过 fMonthLimit 时提醒）</param>
        /// <param name="nMonthRemind">月流量超限提醒时间 （当月连续多少天环境流量都超限时，提醒一次；为0时仅在月尾提醒）</param>
        /// <param name="nMonthTotleDay">月流量总天数计算方法里面如果某月的总天数（1~31），用于陆网卡统计流量</param>
        /// <returns>成功返回1</returns>
        public virtual int SetDevNetFlowStatistics(string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDevNetFlowStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The floats are in megabytes and all eleven values go to the control in one call.
            // None is validated here, including the 1–31 range for nMonthTotleDay.
            int returnValue = this.ocx.SetDevNetFlowStatistics(szDevIDNO, fFlowUsedToday, fFlowUsedMonth, nIsOpenFlowCount, nIsOpenDayFlowRemind, nIsOpenMonthFlwRemind, fDayLimit, fMonthLimit, nDayRemind, nMonthRemind, nMonthTotleDay);
            return returnValue;
        }

        /// <summary>
        /// This forwards the screen number to the control and returns nothing, so the caller gets
        /// no status back. Like the other members, it throws if the interface is not attached.
        /// </summary>
        public virtual void SetScreenNumber(int screen)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetScreenNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetScreenNumber(screen);
        }

        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This opens the control's own about dialog. It is the method the constructor
            // registered as the host's about-box delegate.
            this.ocx.AboutBox();
        }

        /// <summary>
        /// 启动视频
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="nWindow">播放窗口</param>
        /// <returns>已经在播放了返回1;负数表示种子号</returns>
        public virtual int StartVideo(string szDevIDNO, int nChannel, int nWindow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The window index picks the pane that receives the stream. A return of 1 means the
            // stream is already playing, and a negative value identifies the new session.
            int returnValue = this.ocx.StartVideo(szDevIDNO, nChannel, nWindow);
            return returnValue;
        }

        /// <summary>
        /// 停止视频
        /// </summary>
        /// <param name="nWindow">播放窗口</param>
        /// <returns>成功返回1</returns>
        public virtual int StopVideo(int nWindow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Only the pane is passed. The device and channel that were started in it are tracked
            // by the control.
            int returnValue = this.ocx.StopVideo(nWindow);
            return returnValue;
        }

        /// <summary>
        /// 全屏
        /// </summary>
        public virtual void FullScreen()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes no pane argument. Use IsFullScreen to test the state and ExitFullScreen
            // to leave it.
            this.ocx.FullScreen();
        }

        /// <summary>
        /// 打开指定通道声音
        /// </summary>
        /// <param name="nWindow">播放窗口</param>
        /// <returns>成功返回1</returns>
        public virtual int OpenSound(int nWindow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenSound", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The window index selects whose audio is opened, while CloseSound takes no index.
            // Pair this with CloseSound or CloseAllSound to mute again.
            int returnValue = this.ocx.OpenSound(nWindow);
            return returnValue;
        }

        /// <summary>
        /// 关闭当前通道声音
        /// </summary>
        public virtual void CloseSound()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseSound", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This closes sound for the control's current channel. It does not take the pane that
            // OpenSound used.
            this.ocx.CloseSound();
        }

        /// <summary>
        /// 抓拍
        /// </summary>
        /// <param name="nWindow">播放窗口</param>
        /// <returns>成功返回1</returns>
        public virtual int CapturePicture(int nWindow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CapturePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This captures the given pane. The result code is returned unchanged and is 1 on
            // success.
            int returnValue = this.ocx.CapturePicture(nWindow);
            return returnValue;
        }

        /// <summary>
        /// 开始对讲
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <returns>已经在对讲了返回1;负数表示种子号</returns>
        public virtual int StartTalkBack(string szDevIDNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartTalkBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A return of 1 means talk-back is already active, and a negative value identifies the
            // new session.
            int returnValue = this.ocx.StartTalkBack(szDevIDNO);
            return returnValue;
        }

        /// <summary>
        /// 停止对讲
        /// </summary>
        public virtual void StopTalkBack()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopTalkBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes no device argument, so it stops the single talk-back session the control
            // holds.
            this.ocx.StopTalkBack();
        }

        /// <summary>
        /// 开始实时监听
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <returns>已经在监听了返回1;负数表示种子号</returns>
        public virtual int StartMonitor(string szDevIDNO, int nChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The return codes follow the same scheme as StartTalkBack: 1 means the session
            // already exists, and a negative value is a session handle.
            int returnValue = this.ocx.StartMonitor(szDevIDNO, nChannel);
            return returnValue;
        }

        /// <summary>
        /// 全设备关闭声音
        /// </summary>
        public virtual void CloseAllSound()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseAllSound", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes no arguments and silences audio on every device, unlike CloseSound, which
            // acts on the current channel.
            this.ocx.CloseAllSound();
        }

        /// <summary>
        /// 停止监听
        /// </summary>
        public virtual void StopMonitor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This stops the monitoring session without naming a device or channel.
            this.ocx.StopMonitor();
        }

        /// <summary>
        /// 开始录像
        /// </summary>
        /// <param name="szDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <returns>文件ID值,小于等于0表示失败</returns>
        public virtual int StartRecord(string szDevIDNO, int nChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A positive result is a file id, and zero or negative means the recording did not
            // start. Files are split according to RecordPackTime.
            int returnValue = this.ocx.StartRecord(szDevIDNO, nChannel);
            return returnValue;
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        /// <param name="szDevINDO">设备号</param>
        /// <param name="nChannel">通道号(通道号0 表示所有通道)</param>
        /// <returns>成功返回1,否则返回0</returns>
        public virtual int StopRecord(string szDevINDO, int nChannel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Passing channel 0 stops every channel of the device. Any other value stops only that
            // channel.
            int returnValue = this.ocx.StopRecord(szDevINDO, nChannel);
            return returnValue;
        }

        /// <summary>
        /// 当前所有窗口一次抓拍一张图片保存
        /// </summary>
        public virtual int CaptureAllWindowPicture()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CaptureAllWindowPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes one picture per current pane in a single call and returns the control's
            // status code unchanged.
            int returnValue = this.ocx.CaptureAllWindowPicture();
            return returnValue;
        }

        /// <summary>
        /// 退出全屏幕
        /// </summary>
        public virtual void ExitFullScreen()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExitFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This has no effect on the full-screen state tracked by this wrapper, which keeps
            // none. The control holds it.
            this.ocx.ExitFullScreen();
        }

        /// <summary>
        /// 是否为全屏
        /// </summary>
        public virtual bool IsFullScreen()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's VARIANT_BOOL is marshaled to a managed bool here, so callers get true
            // or false directly.
            bool returnValue = this.ocx.IsFullScreen();
            return returnValue;
        }

        /// <summary>
        /// 设置指定通道窗口的标题
        /// </summary>
        /// <param name="nWindow">窗口</param>
        /// <param name="strTitle">标题</param>
        /// <returns>返回标题长度</returns>
        public virtual int SetViewTitle(int nWindow, string strTitle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetViewTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is the length the control reports for the title, not a success flag. An
            // empty title therefore returns 0.
            int returnValue = this.ocx.SetViewTitle(nWindow, strTitle);
            return returnValue;
        }

        /// <summary>
        /// 实时视频播放窗口云台控制
        /// </summary>
        /// <param name="nWindow">所操作的窗口号</param>
        /// <param name="nCommand">云台命令[0停止云台动作 1云台向上 2云台向下 3云台向左 4云台向右 5云台画面拉远 6云台画面推近 11云台焦距调近 12云台焦距变远 13云台光圈缩小 14云台光圈放大 15云台自动聚焦 16云台包括1…255 云台预设位编号 17商当该变量值为0时是preset预置点功能 为1时：是cruise巡航功能 为2时：是trace轨迹功能 18云台移动到指定坐标点(左上角为原点坐标,按需求可切换为左下角)]</param>
        /// <param name="nSpeed">云台速度命令分（如果为59,60,61,62则分别为云台向右下,右上,左下,左上转动命令）</param>
        /// <param name="nParam">云台操作参数：如果是预置设置和预置位移动表示预制点号码；其它时候不需要带参数</param>
        /// <returns>成功返回小于0,否则返回0</returns>
        public virtual int PtzControl(int nWindow, int nCommand, int nSpeed, int nParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PtzControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The command, speed and parameter are forwarded as plain ints. The preset number goes
            // in nParam only for the preset commands, and the speed codes 59–62 double as diagonal
            // moves.
            int returnValue = this.ocx.PtzControl(nWindow, nCommand, nSpeed, nParam);
            return returnValue;
        }

        /// <summary>
        /// 搜索设备存储的录像文件
        /// </summary>
        /// <param name="strDevIDNO">设备号</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="nRecType">录像类型 -1所有录像文件; 0x00--定时录像; 0x01--手动录像; 0x02--报警录像; 0x10--IO录像（长按）; 0x11--按键录像; </param>
        /// <param name="nStartTime">开始时间</param>
        /// <param name="nEndTime">结束时间</param>
        /// <param name="nLocation">文件存储位置 （1设备存储 2中心存储）</param>
        /// <param name="nFileType">文件类型 （1音视频文件 2视频文件 3图片文件）</param>
        /// <returns>返回0代表操作正常</returns>
        public virtual int StartRecSearch(string strDevIDNO, int nChannel, int nRecType, DateTime nStartTime, DateTime nEndTime, int nLocation, int nFileType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartRecSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The search is asynchronous as far as this method goes. A 0 result only means the
            // request was accepted, and -1 for nRecType asks for every recording type.
            int returnValue = this.ocx.StartRecSearch(strDevIDNO, nChannel, nRecType, nStartTime, nEndTime, nLocation, nFileType);
            return returnValue;
        }

        /// <summary>
        /// This stops the search started by StartRecSearch. It takes no arguments and returns no
        /// status.
        /// </summary>
        public virtual void StopRecSearch()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopRecSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopRecSearch();
        }

        /// <summary>
        /// The base host calls this to hook up events. It builds the sink and connects it to the
        /// control's outgoing event interface, so it depends on ocx having been set by
        /// AttachInterfaces.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink gets this host so it can forward the control's callbacks to the
                // matching RaiseOn methods.
                this.eventMulticaster = new AxCMSV6OCXEventMulticaster(this);
                // This connects eventMulticaster to the connection point for the event interface
                // type given. The returned cookie is kept so DetachSink can disconnect the same
                // link.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CMSV6OCXLib._DCMSV6OCXEvents));
            }
            catch (Exception exception)
            {
                // Debug.Fail only reports in builds with DEBUG defined. In other builds the
                // exception is swallowed and the control runs without events.
                Debug.Fail("CreateSink failed with " + exception.Message);
            }
        }

        /// <summary>
        /// This undoes CreateSink so the control stops calling into the sink after the host
        /// releases it.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnecting through the saved cookie removes exactly the link CreateSink made.
                this.cookie.Disconnect();
            }
            catch (Exception exception)
            {
                // The exception is reported only in DEBUG builds. Otherwise teardown continues
                // silently.
                Debug.Fail("DetachSink failed with " + exception.Message);
            }
        }

        /// <summary>
        /// The base host calls this once the COM object exists. Setting ocx here is what lets every
        /// property and method above run instead of throwing.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast requests the typed
                // interface. If the object does not support it, the cast throws and is caught
                // below.
                this.ocx = (CMSV6OCXLib._DCMSV6OCX)(this.GetOcx());
            }
            catch (Exception exception)
            {
                // When the cast fails, ocx stays null and every later member call throws
                // InvalidActiveXStateException. Outside DEBUG builds, that exception is the only
                // sign of the failure.
                Debug.Fail("QueryInterface for interface CMSV6OCXLib._DCMSV6OCX failed with " + exception.Message);
            }
        }

        /// <summary>
        /// The RaiseOn methods are internal, so only code in this assembly can raise the public
        /// events. Each one passes the sender and event data through unchanged.
        /// </summary>
        internal void RaiseOnClickViewWnd(object sender, _DCMSV6OCXEvents_ClickViewWndEvent e)
        {
            // With no subscribers the field is null, and the notification is dropped instead of
            // raising a null delegate call.
            if (this.ClickViewWnd != null)
            {
                this.ClickViewWnd(sender, e);
            }
        }

        /// <summary>
        /// This forwards the double-click notification the same way, and drops it when nobody has
        /// subscribed.
        /// </summary>
        internal void RaiseOnDBClickViewWnd(object sender, _DCMSV6OCXEvents_DBClickViewWndEvent e)
        {
            if (this.DBClickViewWnd != null)
            {
                this.DBClickViewWnd(sender, e);
            }
        }

        /// <summary>
        /// The right-click notification follows the same pattern: it is delivered only if a handler
        /// is attached.
        /// </summary>
        internal void RaiseOnRClickViewWnd(object sender, _DCMSV6OCXEvents_RClickViewWndEvent e)
        {
            if (this.RClickViewWnd != null)
            {
                this.RClickViewWnd(sender, e);
            }
        }

        /// <summary>
        /// This forwards the search exception notification from the control. It is separate from
        /// RecSearchMsgEvent, which carries the search results.
        /// </summary>
        internal void RaiseOnRecSearchEvent(object sender, _DCMSV6OCXEvents_RecSearchEventEvent e)
        {
            if (this.RecSearchEvent != null)
            {
                this.RecSearchEvent(sender, e);
            }
        }

        /// <summary>
        /// Search results arrive here after StartRecSearch has returned 0, since that call itself
        /// returns no file list.
        /// </summary>
        internal void RaiseOnRecSearchMsgEvent(object sender, _DCMSV6OCXEvents_RecSearchMsgEventEvent e)
        {
            if (this.RecSearchMsgEvent != null)
            {
                this.RecSearchMsgEvent(sender, e);
            }
        }

        /// <summary>
        /// Download progress or completion for StartDownFile reaches subscribers through this
        /// method.
        /// </summary>
        internal void RaiseOnDownFileEvent(object sender, _DCMSV6OCXEvents_DownFileEventEvent e)
        {
            if (this.DownFileEvent != null)
            {
                this.DownFileEvent(sender, e);
            }
        }

        /// <summary>
        /// This forwards GPS state reports to subscribers, and drops them when none are attached.
        /// </summary>
        internal void RaiseOnGpsStateEvent(object sender, _DCMSV6OCXEvents_GpsStateEventEvent e)
        {
            if (this.GpsStateEvent != null)
            {
                this.GpsStateEvent(sender, e);
            }
        }

        /// <summary>
        /// This forwards the snapshot notification. SnapshotDev itself returns only a status code.
        /// </summary>
        internal void RaiseOnSnapshotDevEvent(object sender, _DCMSV6OCXEvents_SnapshotDevEventEvent e)
        {
            if (this.SnapshotDevEvent != null)
            {
                this.SnapshotDevEvent(sender, e);
            }
        }

        /// <summary>
        /// The statistics requested by GetDevNetFlowStatistics are delivered through this event
        /// rather than through that method's return value.
        /// </summary>
        internal void RaiseOnGetDevNetFlowStatisticsEvent(object sender, _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent e)
        {
            if (this.GetDevNetFlowStatisticsEvent != null)
            {
                this.GetDevNetFlowStatisticsEvent(sender, e);
            }
        }

        /// <summary>
        /// This forwards the control's response to a SetDevNetFlowStatistics call, and drops it
        /// when no handler is attached.
        /// </summary>
        internal void RaiseOnSetDevNetFlowStatisticsEvent(object sender, _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent e)
        {
            if (this.SetDevNetFlowStatisticsEvent != null)
            {
                this.SetDevNetFlowStatisticsEvent(sender, e);
            }
        }
    }
}
