namespace CMSV6OCXLib
{
    
    
    /// <summary>
    ///_DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);
    
    /// <summary>
    ///_DCMSV6OCXEvents_GpsStateEventEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_GpsStateEventEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devIDNO, System.DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string reserve);
    
    /// <summary>
    ///_DCMSV6OCXEvents_RClickViewWndEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_RClickViewWndEventHandler(int nWindow, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTitle);
    
    /// <summary>
    ///_DCMSV6OCXEvents_RecSearchEventEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_RecSearchEventEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, System.DateTime nStartTime, System.DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel);
    
    /// <summary>
    ///_DCMSV6OCXEvents_RecSearchMsgEventEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_RecSearchMsgEventEventHandler(int nMsg, int nParam);
    
    /// <summary>
    ///_DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, int nResult);
    
    /// <summary>
    ///_DCMSV6OCXEvents_SnapshotDevEventEventHandler 的表示形式
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCMSV6OCXEvents_SnapshotDevEventEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevIDNO, int nChannel, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath, int nError);
}
