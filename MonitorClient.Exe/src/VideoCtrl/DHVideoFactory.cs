/*
 * Implements IVideoFactory, handing back a fresh DHVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class DHVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new DHVideo();
        }
    }
}
