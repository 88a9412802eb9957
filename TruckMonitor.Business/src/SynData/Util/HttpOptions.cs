using Newtonsoft.Json;

namespace TruckMonitor.Business.SynData.Util
{
    /// <summary>
    /// http协议的方式命令
    /// </summary>
    class HttpOptions
    {
    }
}
