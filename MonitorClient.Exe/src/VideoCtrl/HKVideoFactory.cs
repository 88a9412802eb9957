/*
 * Implements IVideoFactory, handing back a fresh HKVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class HKVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new HKVideo();
        }
    }
}
