/*
 * Fixed integer codes for client functions; None is 0, the enum's default value.
 */
namespace MonitorClient.Exe
{
    public enum FunctionName
    {
        None = 0,
        Monitor = 1,
        Track = 2,
        PictureManage = 3,
        DvrManage = 4,
        HistoryAlarm = 5,
        OperateStatReport = 6,
        CaptureConfigManage = 7
    }
}
