/*
 * Receives the control's events through the _DPpvsguardEvents interface and passes each one to a
 * matching delegate field. Each event method checks its own field and, if it is set, calls the
 * delegate with the same arguments in the same order. If the field is null, the event is dropped
 * with no error. The fields are the only state and are public, so code that attaches handlers sets
 * or clears them directly, and a plain assignment replaces the earlier handler.
 */
namespace PPVSGUARDLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means COM clients see only the implemented event interface and no
    /// extra class interface. FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPpvsguardEvents_SinkHelper : _DPpvsguardEvents
    {
        /// <summary>
        /// There is one field per event. Each field can hold a multicast delegate, so handlers
        /// combined with += all run, in the order they were added.
        /// </summary>
        public _DPpvsguardEvents_AlarmComeEventHandler m_AlarmComeDelegate;
        /// <summary>
        /// Starts at zero, and no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie = 0;
        public _DPpvsguardEvents_EventStopRecordEventHandler m_EventStopRecordDelegate;
        public _DPpvsguardEvents_FullScreenWindowEventHandler m_FullScreenWindowDelegate;
        public _DPpvsguardEvents_GPSComeEventHandler m_GPSComeDelegate;
        public _DPpvsguardEvents_InsertDeviceInfoEventHandler m_InsertDeviceInfoDelegate;
        public _DPpvsguardEvents_MaxWindowEventHandler m_MaxWindowDelegate;
        public _DPpvsguardEvents_MousePTZControlEventHandler m_MousePTZControlDelegate;
        public _DPpvsguardEvents_NormalWindowEventHandler m_NormalWindowDelegate;
        public _DPpvsguardEvents_NotifyComeEventHandler m_NotifyComeDelegate;
        public _DPpvsguardEvents_PopMenuCloseAllRealPlayEventHandler m_PopMenuCloseAllRealPlayDelegate;
        public _DPpvsguardEvents_PopMenuCloseRealPlayEventHandler m_PopMenuCloseRealPlayDelegate;
        public _DPpvsguardEvents_PopMenuOpenSoundEventHandler m_PopMenuOpenSoundDelegate;
        public _DPpvsguardEvents_PopMenuSavePathEventHandler m_PopMenuSavePathDelegate;
        public _DPpvsguardEvents_PopMenuSnapShotEventHandler m_PopMenuSnapShotDelegate;
        public _DPpvsguardEvents_PopMenuStartRecordEventHandler m_PopMenuStartRecordDelegate;
        public _DPpvsguardEvents_PopMenuStopRecordEventHandler m_PopMenuStopRecordDelegate;
        public _DPpvsguardEvents_SelectWindowEventHandler m_SelectWindowDelegate;

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the helper.
        /// </summary>
        internal _DPpvsguardEvents_SinkHelper()
        {
        }

        /// <summary>
        /// The seven arguments, two strings then five ints, pass through unchanged. With no handler
        /// set, the call returns at once.
        /// </summary>
        public void AlarmCome(string a, string b, int c, int d, int e, int f, int g)
        {
            if (this.m_AlarmComeDelegate != null)
            {
                this.m_AlarmComeDelegate(a, b, c, d, e, f, g);
            }
        }

        public void EventStopRecord()
        {
            if (this.m_EventStopRecordDelegate != null)
            {
                this.m_EventStopRecordDelegate();
            }
        }

        public void FullScreenWindow()
        {
            if (this.m_FullScreenWindowDelegate != null)
            {
                this.m_FullScreenWindowDelegate();
            }
        }

        /// <summary>
        /// All five values arrive as strings and are forwarded unparsed, so any conversion is up to
        /// the handler.
        /// </summary>
        public void GPSCome(string a, string b, string c, string d, string e)
        {
            if (this.m_GPSComeDelegate != null)
            {
                this.m_GPSComeDelegate(a, b, c, d, e);
            }
        }

        public void InsertDeviceInfo()
        {
            if (this.m_InsertDeviceInfoDelegate != null)
            {
                this.m_InsertDeviceInfoDelegate();
            }
        }

        public void MaxWindow()
        {
            if (this.m_MaxWindowDelegate != null)
            {
                this.m_MaxWindowDelegate();
            }
        }

        /// <summary>
        /// The three ints are forwarded as they are, and nothing here checks their range.
        /// </summary>
        public void MousePTZControl(int a, int b, int c)
        {
            if (this.m_MousePTZControlDelegate != null)
            {
                this.m_MousePTZControlDelegate(a, b, c);
            }
        }

        public void NormalWindow()
        {
            if (this.m_NormalWindowDelegate != null)
            {
                this.m_NormalWindowDelegate();
            }
        }

        /// <summary>
        /// The int, string, int order is kept exactly, so the delegate's parameters must match it.
        /// </summary>
        public void NotifyCome(int a, string b, int c)
        {
            if (this.m_NotifyComeDelegate != null)
            {
                this.m_NotifyComeDelegate(a, b, c);
            }
        }

        /// <summary>
        /// The parameterless events from here down share one shape: check the field, then call it.
        /// An exception thrown by a handler propagates out of the method to whatever raised the
        /// event.
        /// </summary>
        public void PopMenuCloseAllRealPlay()
        {
            if (this.m_PopMenuCloseAllRealPlayDelegate != null)
            {
                this.m_PopMenuCloseAllRealPlayDelegate();
            }
        }

        public void PopMenuCloseRealPlay()
        {
            if (this.m_PopMenuCloseRealPlayDelegate != null)
            {
                this.m_PopMenuCloseRealPlayDelegate();
            }
        }

        public void PopMenuOpenSound()
        {
            if (this.m_PopMenuOpenSoundDelegate != null)
            {
                this.m_PopMenuOpenSoundDelegate();
            }
        }

        public void PopMenuSavePath()
        {
            if (this.m_PopMenuSavePathDelegate != null)
            {
                this.m_PopMenuSavePathDelegate();
            }
        }

        public void PopMenuSnapShot()
        {
            if (this.m_PopMenuSnapShotDelegate != null)
            {
                this.m_PopMenuSnapShotDelegate();
            }
        }

        public void PopMenuStartRecord()
        {
            if (this.m_PopMenuStartRecordDelegate != null)
            {
                this.m_PopMenuStartRecordDelegate();
            }
        }

        public void PopMenuStopRecord()
        {
            if (this.m_PopMenuStopRecordDelegate != null)
            {
                this.m_PopMenuStopRecordDelegate();
            }
        }

        public void SelectWindow()
        {
            if (this.m_SelectWindowDelegate != null)
            {
                this.m_SelectWindowDelegate();
            }
        }
    }
}
