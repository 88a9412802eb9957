namespace AxViewControlLib
{
    /// <summary>
    /// AxViewControl Class Wrapper
    /// </summary>
    [System.ComponentModel.DefaultEvent("OnViewClick")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{a7c417d0-1b9f-4e7e-a0f9-09d6de11d6bf}")]
    public class AxViewControl : ActiveXHost.AxDeviceHost
    {
        /// <summary>
        /// Type library coclass wrapper used to create the object
        /// </summary>
        private ViewControlLib._DViewControl ocx;

        /// <summary>
        /// Sink helper used to hook up event handlers
        /// </summary>
        private AxViewControlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection point cookie identifying the connection point and sink
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxViewControl() : 
                base("a7c417d0-1b9f-4e7e-a0f9-09d6de11d6bf") {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// OnViewClick Event declaration
        /// </summary>
        public event _DViewControlEvents_OnViewClickEventHandler OnViewClick;

        /// <summary>
        /// OnStreamEnd Event declaration
        /// </summary>
        public event _DViewControlEvents_OnStreamEndEventHandler OnStreamEnd;

        /// <summary>
        /// OnViewDblClick Event declaration
        /// </summary>
        public event _DViewControlEvents_OnViewDblClickEventHandler OnViewDblClick;

        /// <summary>
        /// OnViewMouseDown Event declaration
        /// </summary>
        public event _DViewControlEvents_OnViewMouseDownEventHandler OnViewMouseDown;

        /// <summary>
        /// OnViewMouseMove Event declaration
        /// </summary>
        public event _DViewControlEvents_OnViewMouseMoveEventHandler OnViewMouseMove;

        /// <summary>
        /// OnViewMouseUp Event declaration
        /// </summary>
        public event _DViewControlEvents_OnViewMouseUpEventHandler OnViewMouseUp;

        /// <summary>
        /// OnPlayerReady Event declaration
        /// </summary>
        public event _DViewControlEvents_OnPlayerReadyEventHandler OnPlayerReady;

        /// <summary>
        /// OnConncetting Event declaration
        /// </summary>
        public event _DViewControlEvents_OnConncettingEventHandler OnConncetting;

        /// <summary>
        /// OnConnected Event declaration
        /// </summary>
        public event _DViewControlEvents_OnConnectedEventHandler OnConnected;

        /// <summary>
        /// OnConnectBreak Event declaration
        /// </summary>
        public event _DViewControlEvents_OnConnectBreakEventHandler OnConnectBreak;

        /// <summary>
        /// OnPacketLost Event declaration
        /// </summary>
        public event _DViewControlEvents_OnPacketLostEventHandler OnPacketLost;

        /// <summary>
        /// OnReconnectting Event declaration
        /// </summary>
        public event _DViewControlEvents_OnReconnecttingEventHandler OnReconnectting;

        /// <summary>
        /// OnConnectFailed Event declaration
        /// </summary>
        public event _DViewControlEvents_OnConnectFailedEventHandler OnConnectFailed;

        /// <summary>
        /// OnCloseing Event declaration
        /// </summary>
        public event _DViewControlEvents_OnCloseingEventHandler OnCloseing;

        /// <summary>
        /// OnUnconnected Event declaration
        /// </summary>
        public event _DViewControlEvents_OnUnconnectedEventHandler OnUnconnected;

        /// <summary>
        /// OnClosed Event declaration
        /// </summary>
        public event _DViewControlEvents_OnClosedEventHandler OnClosed;

        /// <summary>
        /// OnPacketReceiving Event declaration
        /// </summary>
        public event _DViewControlEvents_OnPacketReceivingEventHandler OnPacketReceiving;

        /// <summary>
        /// OnVideoChanged Event declaration
        /// </summary>
        public event _DViewControlEvents_OnVideoChangedEventHandler OnVideoChanged;

        /// <summary>
        /// OnAudioChanged Event declaration
        /// </summary>
        public event _DViewControlEvents_OnAudioChangedEventHandler OnAudioChanged;

        /// <summary>
        /// RecvDataTimeout Event declaration
        /// </summary>
        public event _DViewControlEvents_RecvDataTimeoutEventHandler RecvDataTimeout;

        /// <summary>
        /// EventRecvGPSMSG Event declaration
        /// </summary>
        public event _DViewControlEvents_EventRecvGPSMSGEventHandler EventRecvGPSMSG;

        /// <summary>
        /// OnKeyUp Event declaration
        /// </summary>
        public event _DViewControlEvents_OnKeyUpEventHandler OnKeyUp;


        /// <summary>
        /// Occurs when the AboutBox method is invoked.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// 播放
        /// <para>[Visual Basic 6.0 类型: Sub Play()]</para>
        /// </summary>
        public virtual void Play() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Play", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Play();
        }

        /// <summary>
        /// 停止
        /// <para>[Visual Basic 6.0 类型: Sub Stop()]</para>
        /// </summary>
        public virtual void Stop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Stop();
        }

        /// <summary>
        /// 暂停
        /// <para>[Visual Basic 6.0 类型: Sub Pause()]</para>
        /// </summary>
        public virtual void Pause() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pause();
        }

        /// <summary>
        /// 设定
        /// <para>[Visual Basic 6.0 类型: Sub SetChanel(Long)]</para>
        /// </summary>
        public virtual void SetChanel(int nChanel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetChanel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetChanel(nChanel);
        }

        /// <summary>
        /// 设置
        /// <para>[Visual Basic 6.0 类型: Sub SetHttpServer(String, Integer, Integer, String, String, String)]</para>
        /// </summary>
        public virtual void SetHttpServer(string bstrIP, short nPort, short nCameraID, string bstrDeviceIP, string bstrUser, string bstrPass) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHttpServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHttpServer(bstrIP, nPort, nCameraID, bstrDeviceIP, bstrUser, bstrPass);
        }

        /// <summary>
        /// 关闭
        /// <para>[Visual Basic 6.0 类型: Sub Close()]</para>
        /// </summary>
        public virtual void Close() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }

        /// <summary>
        /// 初始化
        /// <para>[Visual Basic 6.0 类型: Sub InitPlayer()]</para>
        /// </summary>
        public virtual void InitPlayer() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPlayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitPlayer();
        }

        /// <summary>
        /// 销毁
        /// <para>[Visual Basic 6.0 类型: Sub UnInitPlayer()]</para>
        /// </summary>
        public virtual void UnInitPlayer() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnInitPlayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnInitPlayer();
        }

        /// <summary>
        /// 等比缩放/拉伸缩放
        /// <para>[Visual Basic 6.0 类型: Sub SetViewMode(Integer)]</para>
        /// </summary>
        public virtual void SetViewMode(short nViewMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewMode(nViewMode);
        }

        /// <summary>
        /// 设置DISPLAY模式
        /// <para>[Visual Basic 6.0 类型: Sub SetDisplayMode(Integer)]</para>
        /// </summary>
        public virtual void SetDisplayMode(short dmMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayMode(dmMode);
        }

        /// <summary>
        /// 设置播放速度
        /// <para>[Visual Basic 6.0 类型: Sub SetPlaySpeed(Integer)]</para>
        /// </summary>
        public virtual void SetPlaySpeed(short nSpeed) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlaySpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlaySpeed(nSpeed);
        }

        /// <summary>
        /// 抓取图像
        /// <para>[Visual Basic 6.0 类型: Sub SnapshotBitmap(String)]</para>
        /// </summary>
        public virtual void SnapshotBitmap(string bstrFilename) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SnapshotBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SnapshotBitmap(bstrFilename);
        }

        /// <summary>
        /// 设置播放器的边界大小
        /// <para>[Visual Basic 6.0 类型: Sub SetBorder(Integer)]</para>
        /// </summary>
        public virtual void SetBorder(short nBorder) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBorder(nBorder);
        }

        /// <summary>
        /// 设置播放器的标题
        /// <para>[Visual Basic 6.0 类型: Sub SetTitle(String)]</para>
        /// </summary>
        public virtual void SetTitle(string bstrTitle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTitle(bstrTitle);
        }

        /// <summary>
        /// 设置播放器的标题/边界颜色
        /// <para>[Visual Basic 6.0 类型: Sub SetBorderColor(Integer, Integer, Integer)]</para>
        /// </summary>
        public virtual void SetBorderColor(short nRed, short nGreen, short nBlue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBorderColor(nRed, nGreen, nBlue);
        }

        /// <summary>
        /// 设置打开文件
        /// <para>[Visual Basic 6.0 类型: Sub SetClipFile(String)]</para>
        /// </summary>
        public virtual void SetClipFile(string bstrFilename) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClipFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClipFile(bstrFilename);
        }

        /// <summary>
        /// 开始录像
        /// <para>[Visual Basic 6.0 类型: Sub StartRecord()]</para>
        /// </summary>
        public virtual void StartRecord() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartRecord();
        }

        /// <summary>
        /// 停止录像
        /// <para>[Visual Basic 6.0 类型: Sub StopRecord()]</para>
        /// </summary>
        public virtual void StopRecord() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopRecord();
        }

        /// <summary>
        /// 获取播放状态
        /// <para>[Visual Basic 6.0 类型: Long GetViewState()]</para>
        /// </summary>
        public virtual int GetViewState() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetViewState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = 0;
            p0 = System.Convert.ToInt32(this.ocx.GetViewState());
            return p0;
        }

        /// <summary>
        /// 获取通道号
        /// <para>[Visual Basic 6.0 类型: Long GetChanel()]</para>
        /// </summary>
        public virtual int GetChanel() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChanel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = 0;
            p0 = System.Convert.ToInt32(this.ocx.GetChanel());
            return p0;
        }

        /// <summary>
        /// 设置摄像头名称
        /// <para>[Visual Basic 6.0 类型: Sub SetCameraName(String)]</para>
        /// </summary>
        public virtual void SetCameraName(string bstrCameraName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCameraName(bstrCameraName);
        }

        /// <summary>
        /// 获取BITMAP，Snapshot代替
        /// <para>[Visual Basic 6.0 类型: Long SnapshotBitmapEx(String)]</para>
        /// </summary>
        public virtual int SnapshotBitmapEx(string bstrFilename) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SnapshotBitmapEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = 0;
            p0 = System.Convert.ToInt32(this.ocx.SnapshotBitmapEx(bstrFilename));
            return p0;
        }

        /// <summary>
        /// 开始回放
        /// <para>[Visual Basic 6.0 类型: Sub PlaybackStart(String, Integer, Integer, String, Integer, Integer, Integer, Integer, Integer, Integer, String, String, Integer)]</para>
        /// </summary>
        public virtual void PlaybackStart(string bstrServerIP, ushort nPort, ushort nChanel, string bstrDevIP, ushort nYear, ushort nMonth, ushort nDay, ushort nHour, ushort nMin, ushort nSec, string bstrUser, string bstrPass, ushort nFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaybackStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PlaybackStart(bstrServerIP, nPort, nChanel, bstrDevIP, nYear, nMonth, nDay, nHour, nMin, nSec, bstrUser, bstrPass, nFlag);
        }

        /// <summary>
        /// 停止回放
        /// <para>[Visual Basic 6.0 类型: Sub PlaybackStop()]</para>
        /// </summary>
        public virtual void PlaybackStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlaybackStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PlaybackStop();
        }

        /// <summary>
        /// 静音
        /// <para>[Visual Basic 6.0 类型: Integer SetMuteMode(Integer)]</para>
        /// </summary>
        public virtual short SetMuteMode(short bMute) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMuteMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short p0 = 0;
            p0 = System.Convert.ToInt16(this.ocx.SetMuteMode(bMute));
            return p0;
        }

        /// <summary>
        /// 设置连接方式
        /// <para>[Visual Basic 6.0 类型: Integer SetConnectMode(Integer)]</para>
        /// </summary>
        public virtual short SetConnectMode(short bMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConnectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short p0 = 0;
            p0 = System.Convert.ToInt16(this.ocx.SetConnectMode(bMode));
            return p0;
        }

        /// <summary>
        /// 设置播放模式
        /// <para>[Visual Basic 6.0 类型: Sub SetPlayMode(Integer)]</para>
        /// </summary>
        public virtual void SetPlayMode(short bMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlayMode(bMode);
        }

        /// <summary>
        /// 设置全屏
        /// <para>[Visual Basic 6.0 类型: Integer SetFullScreen(Integer)]</para>
        /// </summary>
        public virtual short SetFullScreen(short bFull) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short p0 = 0;
            p0 = System.Convert.ToInt16(this.ocx.SetFullScreen(bFull));
            return p0;
        }

        /// <summary>
        /// 显示时间码
        /// <para>[Visual Basic 6.0 类型: Long SetShowOSDInfo(Long)]</para>
        /// </summary>
        public virtual uint SetShowOSDInfo(uint bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowOSDInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint p0 = 0;
            p0 = System.Convert.ToUInt32(this.ocx.SetShowOSDInfo(bEnable));
            return p0;
        }

        /// <summary>
        /// 连接
        /// <para>[Visual Basic 6.0 类型: Long Connect(String, Integer, String, String)]</para>
        /// </summary>
        public virtual int Connect(string serverIP, short port, string user, string password) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = 0;
            p0 = System.Convert.ToInt32(this.ocx.Connect(serverIP, port, user, password));
            return p0;
        }

        /// <summary>
        /// 断开
        /// <para>[Visual Basic 6.0 类型: Long DisConnect()]</para>
        /// </summary>
        public virtual int DisConnect() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisConnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = 0;
            p0 = System.Convert.ToInt32(this.ocx.DisConnect());
            return p0;
        }

        /// <summary>
        /// 拨测获取下级桌面列表
        /// <para>[Visual Basic 6.0 类型: String GetDeviceList()]</para>
        /// </summary>
        public virtual string GetDeviceList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string p0 = System.Convert.ToString(this.ocx.GetDeviceList());
            return p0;
        }

        /// <summary>
        /// 开始播放视频
        /// <para>[Visual Basic 6.0 类型: Long BeginVideo(String, Long)]</para>
        /// </summary>
        public virtual int BeginVideo(string keyID, int index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = System.Convert.ToInt32(this.ocx.BeginVideo(keyID, index));
            return p0;
        }

        /// <summary>
        /// 停止播放视频
        /// <para>[Visual Basic 6.0 类型: Sub EndVideo()]</para>
        /// </summary>
        public virtual void EndVideo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndVideo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndVideo();
        }

        /// <summary>
        /// 开始播放音频
        /// <para>[Visual Basic 6.0 类型: Long BeginAudio()]</para>
        /// </summary>
        public virtual int BeginAudio() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginAudio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = System.Convert.ToInt32(this.ocx.BeginAudio());
            return p0;
        }

        /// <summary>
        /// 停止播放音频
        /// <para>[Visual Basic 6.0 类型: Sub EndAudio()]</para>
        /// </summary>
        public virtual void EndAudio() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndAudio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndAudio();
        }

        /// <summary>
        /// 下载录像
        /// <para>[Visual Basic 6.0 类型: Long BeginRecord(String)]</para>
        /// </summary>
        public virtual int BeginRecord(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = System.Convert.ToInt32(this.ocx.BeginRecord(fileName));
            return p0;
        }

        /// <summary>
        /// 停止下载录像
        /// <para>[Visual Basic 6.0 类型: Long EndRecord(String)]</para>
        /// </summary>
        public virtual int EndRecord(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = System.Convert.ToInt32(this.ocx.EndRecord(fileName));
            return p0;
        }

        /// <summary>
        /// 拨测抓取图像
        /// <para>[Visual Basic 6.0 类型: Long CaptureToFile(String)]</para>
        /// </summary>
        public virtual int CaptureToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptureToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = System.Convert.ToInt32(this.ocx.CaptureToFile(fileName));
            return p0;
        }

        /// <summary>
        /// 设置铺满或原始比例
        /// <para>[Visual Basic 6.0 类型: Long SetFullScreenMode(Long)]</para>
        /// </summary>
        public virtual int SetFullScreenMode(int mode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFullScreenMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int p0 = System.Convert.ToInt32(this.ocx.SetFullScreenMode(mode));
            return p0;
        }

        /// <summary>
        /// 设置用户权限超时分钟数
        /// <para>[Visual Basic 6.0 类型: Sub SetPlayMinuteTime(Long)]</para>
        /// </summary>
        public virtual void SetPlayMinuteTime(int iMinute) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayMinuteTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlayMinuteTime(iMinute);
        }

        /// <summary>
        /// Creates a connection with a connection point.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxViewControlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ViewControlLib._DViewControlEvents));
            }
            catch (System.Exception) {
            }
            
        }

        /// <summary>
        /// Disconnects a connection from a connection point.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Called by the base class when the underlying ActiveX
        /// control is created.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((ViewControlLib._DViewControl)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Raises the OnViewClick event.
        /// </summary>
        internal void RaiseOnOnViewClick(object sender, _DViewControlEvents_OnViewClickEvent e) {
            if ((this.OnViewClick != null)) {
                this.OnViewClick(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnStreamEnd event.
        /// </summary>
        internal void RaiseOnOnStreamEnd(object sender, _DViewControlEvents_OnStreamEndEvent e) {
            if ((this.OnStreamEnd != null)) {
                this.OnStreamEnd(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnViewDblClick event.
        /// </summary>
        internal void RaiseOnOnViewDblClick(object sender, _DViewControlEvents_OnViewDblClickEvent e) {
            if ((this.OnViewDblClick != null)) {
                this.OnViewDblClick(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnViewMouseDown event.
        /// </summary>
        internal void RaiseOnOnViewMouseDown(object sender, _DViewControlEvents_OnViewMouseDownEvent e) {
            if ((this.OnViewMouseDown != null)) {
                this.OnViewMouseDown(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnViewMouseMove event.
        /// </summary>
        internal void RaiseOnOnViewMouseMove(object sender, _DViewControlEvents_OnViewMouseMoveEvent e) {
            if ((this.OnViewMouseMove != null)) {
                this.OnViewMouseMove(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnViewMouseUp event.
        /// </summary>
        internal void RaiseOnOnViewMouseUp(object sender, _DViewControlEvents_OnViewMouseUpEvent e) {
            if ((this.OnViewMouseUp != null)) {
                this.OnViewMouseUp(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnPlayerReady event.
        /// </summary>
        internal void RaiseOnOnPlayerReady(object sender, _DViewControlEvents_OnPlayerReadyEvent e) {
            if ((this.OnPlayerReady != null)) {
                this.OnPlayerReady(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnConncetting event.
        /// </summary>
        internal void RaiseOnOnConncetting(object sender, _DViewControlEvents_OnConncettingEvent e) {
            if ((this.OnConncetting != null)) {
                this.OnConncetting(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnConnected event.
        /// </summary>
        internal void RaiseOnOnConnected(object sender, _DViewControlEvents_OnConnectedEvent e) {
            if ((this.OnConnected != null)) {
                this.OnConnected(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnConnectBreak event.
        /// </summary>
        internal void RaiseOnOnConnectBreak(object sender, _DViewControlEvents_OnConnectBreakEvent e) {
            if ((this.OnConnectBreak != null)) {
                this.OnConnectBreak(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnPacketLost event.
        /// </summary>
        internal void RaiseOnOnPacketLost(object sender, _DViewControlEvents_OnPacketLostEvent e) {
            if ((this.OnPacketLost != null)) {
                this.OnPacketLost(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnReconnectting event.
        /// </summary>
        internal void RaiseOnOnReconnectting(object sender, _DViewControlEvents_OnReconnecttingEvent e) {
            if ((this.OnReconnectting != null)) {
                this.OnReconnectting(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnConnectFailed event.
        /// </summary>
        internal void RaiseOnOnConnectFailed(object sender, _DViewControlEvents_OnConnectFailedEvent e) {
            if ((this.OnConnectFailed != null)) {
                this.OnConnectFailed(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnCloseing event.
        /// </summary>
        internal void RaiseOnOnCloseing(object sender, _DViewControlEvents_OnCloseingEvent e) {
            if ((this.OnCloseing != null)) {
                this.OnCloseing(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnUnconnected event.
        /// </summary>
        internal void RaiseOnOnUnconnected(object sender, _DViewControlEvents_OnUnconnectedEvent e) {
            if ((this.OnUnconnected != null)) {
                this.OnUnconnected(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnClosed event.
        /// </summary>
        internal void RaiseOnOnClosed(object sender, _DViewControlEvents_OnClosedEvent e) {
            if ((this.OnClosed != null)) {
                this.OnClosed(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnPacketReceiving event.
        /// </summary>
        internal void RaiseOnOnPacketReceiving(object sender, _DViewControlEvents_OnPacketReceivingEvent e) {
            if ((this.OnPacketReceiving != null)) {
                this.OnPacketReceiving(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnVideoChanged event.
        /// </summary>
        internal void RaiseOnOnVideoChanged(object sender, _DViewControlEvents_OnVideoChangedEvent e) {
            if ((this.OnVideoChanged != null)) {
                this.OnVideoChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnAudioChanged event.
        /// </summary>
        internal void RaiseOnOnAudioChanged(object sender, _DViewControlEvents_OnAudioChangedEvent e) {
            if ((this.OnAudioChanged != null)) {
                this.OnAudioChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises the RecvDataTimeout event.
        /// </summary>
        internal void RaiseOnRecvDataTimeout(object sender, _DViewControlEvents_RecvDataTimeoutEvent e) {
            if ((this.RecvDataTimeout != null)) {
                this.RecvDataTimeout(sender, e);
            }
        }

        /// <summary>
        /// Raises the EventRecvGPSMSG event.
        /// </summary>
        internal void RaiseOnEventRecvGPSMSG(object sender, _DViewControlEvents_EventRecvGPSMSGEvent e) {
            if ((this.EventRecvGPSMSG != null)) {
                this.EventRecvGPSMSG(sender, e);
            }
        }

        /// <summary>
        /// Raises the OnKeyUp event.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, _DViewControlEvents_OnKeyUpEvent e) {
            if ((this.OnKeyUp != null)) {
                this.OnKeyUp(sender, e);
            }
        }
    }
}
