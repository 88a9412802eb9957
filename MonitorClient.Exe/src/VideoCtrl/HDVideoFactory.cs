/*
 * Implements IVideoFactory, handing back a fresh HDVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class HDVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new HDVideo();
        }
    }
}
