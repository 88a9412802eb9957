/*
 * Implements IVideoFactory, handing back a fresh BSJVideo, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class BSJVideoFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new BSJVideo();
        }
    }
}
