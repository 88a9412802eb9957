/*
 * Fixed integer codes for video device kinds; None is -1, so the default 0 matches no member.
 */
namespace MonitorClient.Exe.VideoCtrl
{
    public enum VideoType
    {
        None = -1,
        WeiSen = 1,
        HaiKang = 2,
        ZhongKeDian = 3,
        RuiMing = 4,
        DaHua = 5,
        YiMeng = 6,
        YouWei =7,
        BoShiJie = 10,
        YiJiaWen = 11,
        RuiMingN9M = 13,
        HongDian = 15
    };
}
