/*
 * Implements IVideoFactory, handing back a fresh YJWVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class YJWVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new YJWVideo();
        }
    }
}
