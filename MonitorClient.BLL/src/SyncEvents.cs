/*
 * Pairs an auto-reset new-item signal with a manual-reset exit signal and exposes them singly and
 * as one WaitHandle array, so a worker thread can block on either one with a single wait.
 */
using System.Threading;

namespace MonitorClient.BLL
{
    public class SyncEvents
    {
        // Constructor
        public SyncEvents()
        {
            _newItemEvent = new AutoResetEvent(false);
            _exitThreadEvent = new ManualResetEvent(false);
            // In the array, index 0 is the new-item event and index 1 is the exit event, so
            // WaitHandle.WaitAny returns 0 for an item and 1 for exit.
            _eventArray = new WaitHandle[2];
            _eventArray[0] = _newItemEvent;
            _eventArray[1] = _exitThreadEvent;
        }
        public EventWaitHandle ExitThreadEvent { get { return _exitThreadEvent; } }
        public EventWaitHandle NewItemEvent { get { return _newItemEvent; } }
        public WaitHandle[] EventArray { get { return _eventArray; } }

        // Private data members
        private EventWaitHandle _newItemEvent;
        private EventWaitHandle _exitThreadEvent;
        private WaitHandle[] _eventArray;
    }
}
