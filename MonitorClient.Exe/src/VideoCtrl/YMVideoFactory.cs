/*
 * Implements IVideoFactory, handing back a fresh YMVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class YMVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new YMVideo();
        }
    }
}
