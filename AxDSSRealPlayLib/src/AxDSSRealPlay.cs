// Wrapper of the DSS real-play control, written from what AxDSSRealPlayEventMulticaster calls. Nothing in the
// project names the control's class id: this one is that of the DSSRealPlayLib stand-in in stubs/.
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxDSSRealPlayLib
{
	/// <summary>
	/// Hosts the real-play ActiveX control and republishes its outgoing events as .NET events. The
	/// GUID in ClsidAttribute and the string passed to the base constructor must name the same
	/// class.
	/// </summary>
	[AxHost.ClsidAttribute("{77a2dc00-5b30-47d9-b867-2b533db8d041}")]
	[DesignTimeVisible(true)]
	public class AxDSSRealPlay : ActiveXHost.AxDeviceHost
	{
		/// <summary>
		/// Public events for subscribers. Each one is fired only by the matching internal RaiseOnOn
		/// method below, and it stays null until a handler is added.
		/// </summary>
		public event _DDSSRealPlayEvents_OnMessageEventHandler OnMessage;

		public event _DDSSRealPlayEvents_OnVideoWindowsClickEventHandler OnVideoWindowsClick;

		public event _DDSSRealPlayEvents_OnAlarmMessageEventHandler OnAlarmMessage;

		public event _DDSSRealPlayEvents_OnRealStreambackEventHandler OnRealStreamback;

		/// <summary>
		/// The events typed as EventHandler carry no event-specific data. Their Raise methods pass
		/// on whatever EventArgs they receive.
		/// </summary>
		public event EventHandler OnVideoWindowsDoubleClick;

		public event EventHandler OnCloseCurrVideo;

		public event EventHandler OnSnap;

		public event EventHandler OnCloseAllVideo;

		public event _DDSSRealPlayEvents_OnStartRecordEventHandler OnStartRecord;

		public event _DDSSRealPlayEvents_OnStopRecordEventHandler OnStopRecord;

		public event _DDSSRealPlayEvents_OnRecordResultEventHandler OnRecordResult;

		public event EventHandler OnSavePath;

		/// <summary>
		/// Typed interface to the running control. It is null until AttachInterfaces succeeds, and
		/// CreateSink reads it when it registers the event sink.
		/// </summary>
		private DSSRealPlayLib._DDSSRealPlay ocx;
		/// <summary>
		/// Sink built around this wrapper in CreateSink. It is the object registered with the
		/// control's event connection point.
		/// </summary>
		private AxDSSRealPlayEventMulticaster eventMulticaster;
		/// <summary>
		/// Registration handle that DetachSink uses to unregister the sink. It stays null if
		/// CreateSink threw before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Passes the same class id as the ClsidAttribute, without braces, to the base host.
		/// </summary>
		public AxDSSRealPlay() : base("77a2dc00-5b30-47d9-b867-2b533db8d041")
		{
		}

		/// <summary>
		/// Builds the multicaster first and then registers it at the control's _DDSSRealPlayEvents
		/// connection point. It depends on AttachInterfaces having already set ocx.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxDSSRealPlayEventMulticaster(this);
				// If this throws, the catch below discards the exception and the events simply
				// never fire.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DSSRealPlayLib._DDSSRealPlayEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Unregisters the sink. If cookie was never created, the NullReferenceException is caught
		/// along with any other exception.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// If the cast throws, the exception is discarded and ocx keeps its previous value,
				// which is null on first attach.
				this.ocx = ((DSSRealPlayLib._DDSSRealPlay)(this.GetOcx()));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Invokes OnMessage with the sender and arguments exactly as received, and does nothing
		/// when there are no subscribers. The Raise methods below follow the same pattern for their
		/// own events.
		/// </summary>
		internal void RaiseOnOnMessage(object sender, _DDSSRealPlayEvents_OnMessageEvent e)
		{
			if ((this.OnMessage != null))
			{
				this.OnMessage(sender, e);
			}
		}

		internal void RaiseOnOnVideoWindowsClick(object sender, _DDSSRealPlayEvents_OnVideoWindowsClickEvent e)
		{
			if ((this.OnVideoWindowsClick != null))
			{
				this.OnVideoWindowsClick(sender, e);
			}
		}

		internal void RaiseOnOnAlarmMessage(object sender, _DDSSRealPlayEvents_OnAlarmMessageEvent e)
		{
			if ((this.OnAlarmMessage != null))
			{
				this.OnAlarmMessage(sender, e);
			}
		}

		internal void RaiseOnOnRealStreamback(object sender, _DDSSRealPlayEvents_OnRealStreambackEvent e)
		{
			if ((this.OnRealStreamback != null))
			{
				this.OnRealStreamback(sender, e);
			}
		}

		internal void RaiseOnOnVideoWindowsDoubleClick(object sender, EventArgs e)
		{
			if ((this.OnVideoWindowsDoubleClick != null))
			{
				this.OnVideoWindowsDoubleClick(sender, e);
			}
		}

		internal void RaiseOnOnCloseCurrVideo(object sender, EventArgs e)
		{
			if ((this.OnCloseCurrVideo != null))
			{
				this.OnCloseCurrVideo(sender, e);
			}
		}

		internal void RaiseOnOnSnap(object sender, EventArgs e)
		{
			if ((this.OnSnap != null))
			{
				this.OnSnap(sender, e);
			}
		}

		internal void RaiseOnOnCloseAllVideo(object sender, EventArgs e)
		{
			if ((this.OnCloseAllVideo != null))
			{
				this.OnCloseAllVideo(sender, e);
			}
		}

		internal void RaiseOnOnStartRecord(object sender, _DDSSRealPlayEvents_OnStartRecordEvent e)
		{
			if ((this.OnStartRecord != null))
			{
				this.OnStartRecord(sender, e);
			}
		}

		internal void RaiseOnOnStopRecord(object sender, _DDSSRealPlayEvents_OnStopRecordEvent e)
		{
			if ((this.OnStopRecord != null))
			{
				this.OnStopRecord(sender, e);
			}
		}

		internal void RaiseOnOnRecordResult(object sender, _DDSSRealPlayEvents_OnRecordResultEvent e)
		{
			if ((this.OnRecordResult != null))
			{
				this.OnRecordResult(sender, e);
			}
		}

		internal void RaiseOnOnSavePath(object sender, EventArgs e)
		{
			if ((this.OnSavePath != null))
			{
				this.OnSavePath(sender, e);
			}
		}
	}
}
