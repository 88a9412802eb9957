// Stand-in for the ViewControl video control (YM recorders, AxViewControlLib AxViewControl: MonitorClient.Exe YMVideo): one pane
// playing the camera set by SetHttpServer and SetChanel once InitPlayer runs; snapshots, a clip file
// recorded between StartRecord and StopRecord, mute. Mouse presses and clicks raise OnViewMouseDown,
// OnViewClick and OnViewDblClick with the channel.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ViewControlLib;

namespace VideoDevices
{
    [Guid("a7c417d0-1b9f-4e7e-a0f9-09d6de11d6bf")]
    public partial class ViewControlDevice : VideoDevice, _DViewControl
    {
        private string device;
        private int channel;
        private string clipFile;
        private short mute;

        private _DViewControlEvents Events
        {
            get { return Sink as _DViewControlEvents; }
        }

        protected override void PaneMouseDown(MouseEventArgs e, int pane)
        {
            if (Events != null)
                Events.OnViewMouseDown(ButtonCode(e), 0, e.X, e.Y, (short)channel);
        }

        protected override void PaneClick(int pane)
        {
            if (Events != null)
                Events.OnViewClick((short)channel);
        }

        protected override void PaneDoubleClick(int pane)
        {
            if (Events != null)
                Events.OnViewDblClick((short)channel);
        }

        public void SetHttpServer(string bstrIP, short nPort, short nCameraID, string bstrDeviceIP, string bstrUser, string bstrPass)
        {
            device = bstrDeviceIP;
            channel = nCameraID;
        }

        public void SetChanel(int nChanel)
        {
            channel = nChanel;
        }

        public void InitPlayer()
        {
            if (!string.IsNullOrEmpty(device))
                ShowPane(0, device + " 通道" + channel);
        }

        public void Stop()
        {
            ClosePane(0);
        }

        public void Close()
        {
            ClosePane(0);
        }

        public void UnInitPlayer()
        {
            ClosePane(0);
        }

        public int DisConnect()
        {
            device = null;
            return 0;
        }

        public short SetMuteMode(short bMute)
        {
            mute = bMute;
            return 0;
        }

        public int SnapshotBitmapEx(string bstrFilename)
        {
            return SaveSnapshot(bstrFilename) ? 0 : -1;
        }

        public void SetClipFile(string bstrFilename)
        {
            clipFile = bstrFilename;
        }

        void _DViewControl.StartRecord()
        {
            StartRecord(clipFile);
        }

        void _DViewControl.StopRecord()
        {
            StopRecord();
        }
    }
}
