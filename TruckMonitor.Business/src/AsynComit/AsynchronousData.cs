/*
 * Holds one commit: the posted item, the parsed result, whether the commit succeeded, and whether
 * it must be queued again.
 */
namespace TruckMonitor.Business.AsynComit
{
    public class AsynchronousData<T,R> 
    {
        public T PostData { set; get; }

        public R ResultData { set; get; }

        public bool IsSucess{ get;set;}

        public bool PutBack { get; set; }        
    }
}
