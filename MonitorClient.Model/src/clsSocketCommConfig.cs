namespace MonitorClient.Model
{
    /// <summary>
    /// 全局Socket配置类
    /// </summary>
    public static class clsSocketCommConfig
    {
        //消息计数
        public static int msg_seq = 0;


        #region 服务器=》监控客户端
        /// <summary>
        /// 1,模块之间登录的消息
        /// </summary>
        public const ushort _模块之间登录的消息_0x0001 = 0x0001;
        /// <summary>
        /// 登录回复
        /// </summary>
        public const ushort _登录回复_0x8001 = 0x8001;
        /// <summary>
        /// 2,链路心跳请求
        /// </summary>
        public const ushort _链路心跳请求_0x0002 = 0x0002;
        /// <summary>
        /// 链路心跳响应
        /// </summary>
        public const ushort _链路心跳响应_0x8002 = 0x8002;
        /// <summary>
        /// 3,数据订阅请求
        /// </summary>
        public const ushort _数据订阅请求_0x0003 = 0x0003;
        /// <summary>
        /// 数据订阅的应答
        /// </summary>
        public const ushort _数据订阅的应答_0x8003 = 0x8003;
#endregion


        /// <summary>
        /// 4,“位置信息上报”消息
        /// </summary>
        public const ushort _位置信息上报_0x0004 = 0x0004;
        /// <summary>
        /// 5,“车辆上下线”消息
        /// </summary>
        public const ushort _车辆上下线_0x0005 = 0x0005;
        /// <summary>
        /// 6,“位置信息查询（点名）”应答消息
        /// </summary>
        public const ushort _位置信息查询_点名_0x0006 = 0x0006;
        /// <summary>
        /// 位置信息查询(点名)应答
        /// </summary>
        public const ushort _位置信息查询应答_点名应答_0x8006 = 0x8006;
        /// <summary>
        /// 7,临时位置跟踪（重点监控）
        /// </summary>
        public const ushort _临时位置跟踪_重点监控_0x0007 = 0x0007;
        /// <summary>
        /// 8,文本信息下发（消息下发）
        /// </summary>
        public const ushort _文本信息下发_消息下发_0x0008 = 0x0008;
        /// <summary>
        /// 9,电话回拨（监听）
        /// </summary>
        public const ushort _电话回拨_监听_0x0009 = 0x0009;
        /// <summary>
        /// 10,多媒体数据上传。
        /// </summary>
        public const ushort _多媒体数据上传_0x000a = 0x000a;
        /// <summary>
        /// 11,拍照指令下发
        /// </summary>
        public const ushort _拍照指令下发_0x000b = 0x000b;
        /// <summary>
        /// 12,录音指令
        /// </summary>
        public const ushort _录音指令_0x000c = 0x000c;
    }
}
