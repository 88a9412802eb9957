/*
 * Holds a buffer id, size and frame type with a single byte value from a stream callback. Handlers
 * may overwrite pBuffer, and that value is copied back to the caller.
 */
namespace AxDSSRealPlayLib
{
    public class _DDSSRealPlayEvents_OnRealStreambackEvent
    {
        public int nBufferId;
        public byte pBuffer;
        public int nBufferSize;
        public int nFrameType;
        
        public _DDSSRealPlayEvents_OnRealStreambackEvent(int nBufferId, byte pBuffer, int nBufferSize, int nFrameType)
        {
            this.nBufferId = nBufferId;
            this.pBuffer = pBuffer;
            this.nBufferSize = nBufferSize;
            this.nFrameType = nFrameType;
        }
    }
}
