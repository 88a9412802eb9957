/*
 * Enums for the vehicle-tree filter and for video resolution; the later members are aliases that
 * reuse earlier values instead of adding new ones.
 */
namespace MonitorClient.Model
{
    /// <summary>
    /// 车辆树的过滤方式（clsSysConfig.treeFilter）。
    /// 监控中心、视频树与树加载窗体各用一套名称，同一过滤方式的名称取同一个值。
    /// </summary>
    public enum FilterType
    {
        /// <summary>全部</summary>
        None,
        /// <summary>在线（isOnline=1）</summary>
        OnLine,
        /// <summary>行驶（isRun=true）</summary>
        OffLine,
        /// <summary>未定位 / 告警</summary>
        AlarmStatus,
        /// <summary>行驶中的视频车辆</summary>
        Run,
        /// <summary>后视镜类设备</summary>
        DevTypeMirror,

        /// <summary>
        /// Each alias equals its target: treeFilter == FilterType.ALL holds when treeFilter is None
        /// (0), and a switch may have a case for only one name per value.
        /// </summary>
        ALL = None,
        MULTI = None,
        Online = OnLine,
        ONLINE = OnLine,
        SUCCESS = OnLine,
        Travel = OffLine,
        FAILURE = OffLine,
        OFFLINE = AlarmStatus,
        Warn = AlarmStatus
    }

    /// <summary>
    /// 视频清晰度（clsSysConfig.videoResolution）
    /// </summary>
    public enum VideoResolution
    {
        SD,
        HD,
        Normal = SD,
        High = HD
    }
}
