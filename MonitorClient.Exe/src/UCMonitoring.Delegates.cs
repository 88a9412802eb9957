/*
 * Declares the delegate types the monitoring control uses for callbacks to the hosting form and
 * for running work on the UI thread through Control.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MonitorClient.Model;
using MonitorClient.Socket;
using MonitorClient.Exe.VideoCtrl;
using MonitorClient.BLL;
using System.Xml.Serialization;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.WindowsForms.Markers;
using MonitorClient.Log;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.CompilerServices;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        /// <summary>
        /// 判往主窗体的热键添加通知
        /// </summary>
        public delegate void Addform(IntPtr RHandle);
        /// <summary>
        /// 发送处理告警的委托。
        /// </summary>
        /// <param name="list"></param>
        public delegate void EventUpPhotograph(List<Object> list);

        /// <summary>
        /// ClearMap and AddAggregateMarkers are wrapped in this delegate when a background thread
        /// must run them on the UI thread.
        /// </summary>
        private delegate void InvokeForm(object objNode);

        private delegate void InvokeListObj(List<object> list);

        private delegate void InvokeListStr(List<string> list);

        /// <summary>
        /// ClearAll wraps itself in this delegate to re-run on the UI thread when it is called from
        /// another thread.
        /// </summary>
        private delegate void InvokeNull();

        private delegate void InvokeTree();

        private delegate void InvokeUpDataTable(List<object> list);

        private delegate void SetEnableDelegate(bool enable);

        private delegate void TreeLoadByThreadDelegate(bool isLoad);

        public delegate void refreshMonCarCount();

    } 
}
