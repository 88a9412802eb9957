/*
 * Subclass of BaseVideo whose only member is an empty constructor.
 */
namespace MonitorClient.Exe.VideoCtrl
{
    public class BSJVideo : BaseVideo
    {
        public BSJVideo()
        {
        }
    }
}
