/*
 * Implements IVideoFactory, handing back a fresh RMVideoN9M, typed as BaseVideo, per call.
 */
using MonitorClient.Model.Json;

namespace MonitorClient.Exe.VideoCtrl
{
    class RMVideoN9MFactory : IVideoFactory
    {
        public BaseVideo GenerateVideo()
        {
            return new RMVideoN9M();
        }
    }
}
