/*
 * Implements IVideoFactory, handing back a fresh RMVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class RMVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new RMVideo();
        }
    }
}
