/*
 * Implements IVideoFactory, handing back a fresh YWVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class YWVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new YWVideo();
        }
    }
}
