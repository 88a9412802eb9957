/*
 * Contract for producing a BaseVideo through a single GenerateVideo call.
 */
namespace MonitorClient.Exe.VideoCtrl
{
    interface IVideoFactory
    {
        BaseVideo GenerateVideo();
    }
}
