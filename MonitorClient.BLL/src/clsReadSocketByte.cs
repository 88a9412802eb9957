/*
 * Turns incoming monitoring messages into updates of vehicle state and alarms. Raw byte frames for
 * a device's online change or a multimedia reply, and parsed clsByteMessage position reports, are
 * matched to vehicle rows in clsSqlite and in the shared clsSysConfig._SystemDataSet tables
 * (CarListTable, AlarmTable, AlarmTypeTables). Results go out through static events: car position
 * and icon, dashboard, alarm table, alarm popup, multimedia image, online state and online-rate
 * change. Each handler, and the car and online-state raisers, does nothing until
 * clsSysConfig._LoadTreeStatus is true. Position reports pass through getAlarmDescribe, which
 * opens or closes AlarmTable entries. Each handler catches and logs its own exceptions instead of
 * throwing.
 */
using System;
using System.Linq;
using MonitorClient.Model;
using System.Data;
using MonitorClient.Log;
using System.Windows.Forms;
using MonitorClient.Socket;
using System.Drawing;
using Newtonsoft.Json;
using System.Web;
using MonitorClient.Model.Json;


namespace MonitorClient.BLL
{
    /// <summary>
    /// 读取Socket字节
    /// </summary>
    public class clsReadSocketByte
    {

        /// <summary>
        /// 在线车辆代理
        /// </summary>
        /// <param name="obj">object[]</param>
        /// <remarks>[0]：监控对象名称、[1]：经度、[2]：纬度、[3]：车辆方向图标、[4]:速度、[5]:时间、[6]:监控对象信息</remarks>
        public delegate void EventReceiveCar(object obj);
        /// <summary>
        /// 在线车辆事件
        /// </summary>
        public static event EventReceiveCar Event_EventReceiveCar;
        /// <summary>
        /// 执行在线车辆代理
        /// </summary>
        /// <param name="obj">object[]</param>
        /// <remarks>[0]：监控对象名称、[1]：经度、[2]：纬度、[3]：车辆方向图标、[4]:速度、[5]:时间、[6]:监控对象信息</remarks>
        public static void On_Event_EventReceiveCar(object obj)
        {
            // Until the tree has loaded, car updates are dropped by returning here; they are not
            // stored for later delivery.
            if (!clsSysConfig._LoadTreeStatus)
            {
                return;
            }
            // The null check lets the handlers run with no subscriber attached. Callers pass the
            // seven-element object array laid out in the remarks above.
            if (Event_EventReceiveCar != null)
            {
                Event_EventReceiveCar(obj);
            }
        }
        /// <summary>
        /// 仪表盘更新信息代理
        /// </summary>
        /// <param name="obj"></param>
        /// <remarks>
        /// [0]:监控对象名称
        /// [1]；速度
        /// [2]:里程
        /// [3]：瞬时油耗
        /// [4]：怠速油耗
        /// [5]：转速
        /// [6]:车台编号
        /// [7]：电压
        /// [8]：机油压力
        /// [9]：冷却液温度
        /// [10]：发动机状态
        /// [11]：ABS状态
        /// [12]：车辆故障状态
        /// [13]:车辆DataRow
        /// </remarks>
        public delegate void EventUpMeter(object obj);
        /// <summary>
        /// 仪表盘更新信息事件
        /// </summary>
        public static event EventUpMeter Event_UpMeter;
        /// <summary>
        /// 执行仪表盘更新信息代理
        /// </summary>
        /// <param name="obj"></param>
        /// <remarks>
        /// [0]:监控对象名称
        /// [1]；速度
        /// [2]:里程
        /// [3]：瞬时油耗
        /// [4]：怠速油耗
        /// [5]：转速
        /// [6]:车台编号
        /// [7]：电压
        /// [8]：机油压力
        /// [9]：冷却液温度
        /// [10]：发动机状态
        /// [11]：ABS状态
        /// [12]：车辆故障状态
        /// [13]:车辆DataRow
        /// </remarks>
        public static void On_Event_UpMeter(object obj)
        {
            // Unlike the car event, the dashboard event has no load-status gate. It is raised only
            // from DataSubscription, which already checks the gate.
            if (Event_UpMeter != null)
            {
                Event_UpMeter(obj);
            }
        }
        /// <summary>
        /// 更新报警信息代理
        /// </summary>
        /// <param name="newRow">信息内容</param>
        /// <param name="alarmCount">需要更新行的ID</param>
        /// <param name="type">数据集是否添加新行</param>
        public delegate void EventUpAlarmTable(DataRow newRow, int alarmCount, bool type);
        /// <summary>
        /// 更新报警信息事件
        /// </summary>
        public static event EventUpAlarmTable Event_UpAlarmTable;
        /// <summary>
        /// 执行/更新报警信息代理
        /// </summary>
        /// <param name="newRow">信息内容</param>
        /// <param name="alarmCount">需要更新行的ID</param>
        /// <param name="type">数据集是否添加新行</param>
        public static void On_Event_UpAlarmTable(DataRow newRow, int alarmCount, bool type)
        {
            // When type is true, newRow is a new alarm and alarmCount is only a placeholder
            // (callers pass 300). When type is false, alarmCount is the index of the matching row
            // already in AlarmTable.
            if (Event_UpAlarmTable != null)
            {
                Event_UpAlarmTable(newRow, alarmCount, type);
            }
        }
        /// <summary>
        /// 显示列表窗体事件
        /// </summary>
        /// <param name="cN">监控对象名称</param>
        /// <param name="alarmType">报警类型</param>
        /// <param name="startTime">报警时间</param>
        /// <param name="endTime">报警结束时间</param>
        /// <param name="alarmSpeed">报警时速度</param>
        /// <param name="alarmLocation">报警时位置</param>
        /// <param name="idarrayStr">报警ID</param>
        /// <param name="vid">车辆ID</param>
        public delegate void EventShowAlarm(string cN, string alarmType, string startTime, string endTime, string alarmSpeed, string alarmLocation, string idarrayStr, string vid);
        /// <summary>
        /// 显示列表窗体代理
        /// </summary>
        public static event EventShowAlarm Event_ShowAlarm;
        /// <summary>
        /// 显示列表窗体代理
        /// </summary>
        /// <param name="cN">监控对象名称</param>
        /// <param name="alarmType">报警类型</param>
        /// <param name="startTime">报警时间</param>
        /// <param name="endTime">报警结束时间</param>
        /// <param name="alarmSpeed">报警时速度</param>
        /// <param name="alarmLocation">报警时位置</param>
        /// <param name="idarrayStr">报警ID</param>
        /// <param name="vid">车辆ID</param>
        public static void On_Event_ShowAlarm(string cN, string alarmType, string startTime,
            string endTime, string alarmSpeed, string alarmLocation, string idarrayStr, string vid)
        {
            // Raised only when an alarm starts. The end time passed in is then still the
            // placeholder text written into the row.
            if (Event_ShowAlarm != null)
            {
                Event_ShowAlarm(cN, alarmType, startTime, endTime,
            alarmSpeed, alarmLocation, idarrayStr, vid);
            }
        }
        /// <summary>
        /// 告警图片下载地址代理
        /// </summary>
        /// <param name="CN">监控对象名称</param>
        /// <param name="commaddr">车台编号</param>
        /// <param name="imageUrl">图片地址</param>
        public delegate void EventAddMultimediaImages(string CN, string commaddr, string imageUrl);
        /// <summary>
        /// 告警图片下载地址事件
        /// </summary>
        public static event EventAddMultimediaImages Event_AddMultimediaImages;
        /// <summary>
        /// 执行告警图片下载地址代理
        /// </summary>
        /// <param name="CN">监控对象名称</param>
        /// <param name="commaddr">车台编号</param>
        /// <param name="imageUrl">图片地址</param>
        public static void On_Event_AddMultimediaImages(string CN, string commaddr, string imageUrl)
        {
            // imageUrl receives the whole decoded text payload of the multimedia reply, taken from
            // byte 24 onward.
            if (Event_AddMultimediaImages != null)
            {
                Event_AddMultimediaImages(CN, commaddr, imageUrl);
            }
        }
        /// <summary>
        /// 设备下线代理
        /// </summary>
        /// <param name="strOemCode">企业代码</param>
        /// <param name="strPhone">车台编号</param>
        /// <param name="strLine">在线状态</param>
        public delegate void EventOffTheAssemblyLine(string strOemCode, string strPhone, string strLine, TreeNode thisNode);
        /// <summary>
        /// 设备下线事件
        /// </summary>
        public static event EventOffTheAssemblyLine Event_OffTheAssemblyLine;
        /// <summary>
        /// 执行设备下线代理
        /// </summary>
        /// <param name="strOemCode">企业代码</param>
        /// <param name="strPhone">车台编号</param>
        /// <param name="strLine">在线状态</param>
        public void On_Event_OffTheAssemblyLine(string strOemCode, string strPhone, string strLine, TreeNode thisNode)
        {
            // An instance method, unlike the other raisers. DataSubscription therefore creates a
            // throwaway instance to call it, which works because the event it raises is static.
            if (!clsSysConfig._LoadTreeStatus)
            {
                return;
            }
            if (Event_OffTheAssemblyLine != null)
            {
                Event_OffTheAssemblyLine(strOemCode, strPhone, strLine, thisNode);
            }
        }
        /// <summary>
        /// 设备下线数量改变代理
        /// </summary>
        public delegate void OnLineRateHandle();

        /// <summary>
        /// 设备下线数量改变事件
        /// </summary>
        public static event OnLineRateHandle OnLineRateChangedEvent;

        /// <summary>
        /// 设备下线数量改变代理不带参数
        /// </summary>
        public void OnLineRateChanged()
        {
            // Raised with no arguments after a CarListTable row's isOnLine value has been changed.
            // Subscribers must read the table themselves to recount.
            if (OnLineRateChangedEvent != null)
            {
                OnLineRateChangedEvent();
            }
        }

        /// <summary>
        /// 创建日志记录类
        /// </summary>
        operateLog clsLog = new operateLog();
        /// <summary>
        /// 设备下线
        /// </summary>
        /// <param name="dataByte">设备下线字节</param>
        public void offTheAssemblyLine(byte[] dataByte)
        {
            // Frame layout used here: bytes 9–14 are the enterprise code as text, bytes 15–20 are
            // the device number in BCD, and byte 21 is the online flag. A frame shorter than 22
            // bytes throws, and the outer catch logs it.
            try
            {
                if (!clsSysConfig._LoadTreeStatus)
                {
                    return;
                }
                //获取数据库车辆个数
                object resCount = clsSqlite.getCount();
                // With an empty local vehicle store, the method also skips the online-state event
                // and the CarListTable update further down, not just the row update.
                if (resCount == null || resCount.ToString() == "0")
                {
                    return;
                }
                string strOemCode;//企业代码
                string strCommaddr;//车台编号
                string cOV;//在线状态

                clsReadByteMessage thisReadMessage = new clsReadByteMessage();
                strOemCode = thisReadMessage.readString(dataByte, 9, 6);

                strCommaddr = thisReadMessage.BCD2ByteToString(dataByte, 15, 6);

                // The flag byte becomes its decimal text. Only "0" is treated as offline below;
                // any other value counts as online.
                cOV = dataByte[21].ToString();
                int angle = 0;
                Bitmap bp = null;
                // Only the first matching row is used if the device number appears more than once.
                DataSet ds = clsSqlite.GetDataBycCommaddr(strCommaddr);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow thisRow = ds.Tables[0].Rows[0];
                    // Filled in the order expected by On_Event_EventReceiveCar: name, longitude,
                    // latitude, icon, speed, time, row.
                    object[] obj = new object[7];
                    thisRow["cOV"] = cOV;

                    angle = 0;
                    //角度为空，发送事件时Convert.ToInt32为空则出错
                    if (thisRow["cAngle"].ToString() != "" && thisRow["cAngle"].ToString() != "null")
                    {
                        angle = Convert.ToInt32(thisRow["cAngle"].ToString());
                    }
                    //速度为空，发送事件时默认为0
                    double dSpeed = 0;
                    // TryParse leaves dSpeed at 0 for an empty or non-numeric speed, so the icon
                    // lookup always gets a number.
                    double.TryParse(thisRow["cSpeed"].ToString(), out dSpeed);
                    string[] s; string sl; string CarStatus;
                    CarStatus = thisRow["carStatus"].ToString();
                    // carStatus is a comma-separated list. sl stays "1" (located) unless some
                    // token is exactly the "not located" marker.
                    s = CarStatus.Split(',');
                    sl = "1";
                    foreach (string ss in s)
                    {
                        if ("未定位".Equals(ss))
                        {
                            sl = "0";
                            break;
                        }
                    }
                    // The status is rebuilt from only two parts, online state and location state,
                    // so any further token is dropped. For example, "在线,未定位,熄火" with cOV "0"
                    // becomes "离线,未定位".
                    if ("0".Equals(cOV))
                    { CarStatus = "离线"; }
                    else { CarStatus = "在线"; }
                    if ("0".Equals(sl))
                    { CarStatus = CarStatus + ",未定位"; }
                    else { CarStatus = CarStatus + ",已定位"; }
                    thisRow["carStatus"] = CarStatus;
                    // The icon is derived from the new online flag, the location flag kept from
                    // the old status, the stored alarm situation, the angle and the speed.
                    bp = clsGetCarIcon.GetVehilceIcon(cOV, sl, thisRow["cAlarmSituation"].ToString(), angle, dSpeed);
                    obj[0] = thisRow["cN"].ToString();
                    obj[1] = thisRow["cLongitude"].ToString();
                    obj[2] = thisRow["cLatitude"].ToString();
                    obj[3] = bp;
                    obj[4] = thisRow["cSpeed"].ToString();
                    // The time is the client's local clock at receipt, not a time carried in the
                    // frame.
                    obj[5] = DateTime.Now.ToString();
                    obj[6] = thisRow;
                    // Subscribers get the modified row before it is written back to SQLite on the
                    // next line.
                    On_Event_EventReceiveCar(obj);
                    clsSqlite.Update(thisRow);
                }
                // Raised whenever the store is non-empty, even if this device was not found in it.
                // No tree node is passed.
                On_Event_OffTheAssemblyLine(strOemCode, strCommaddr, cOV, null);

                try
                {

                    // This nested try keeps a CarListTable failure from undoing the work above;
                    // that failure gets its own log entry. The filter compares the text commaddr
                    // column with the BCD-decoded number.
                    DataRow[] dr = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("[commaddr] = '" + strCommaddr + "'");
                    if (dr.Length > 0)
                    {
                        // Only the first matching CarListTable row is updated.
                        dr[0]["isOnLine"] = cOV;
                        // The rate event fires only when a CarListTable row was actually updated.
                        OnLineRateChanged(); //设备下线数量改变代理执行
                    }

                }
                catch (Exception ex)
                {
                    clsLog.WriteLog(1, "BLL_clsReadSocketByte_offTheAssemblyLine_CarListTable：" + ex.Message, 1);
                }
            }
            catch (Exception e)
            {
                clsLog.WriteLog(1, "BLL_clsReadSocketByte_offTheAssemblyLine：" + e.Message, 1);

            }
            finally
            {
                // The finally block runs on every exit path, including the early returns, so each
                // call pauses for 1 ms.
                System.Threading.Thread.Sleep(1);
            }
        }
        /// <summary>
        /// 图片摄像回复
        /// </summary>
        /// <param name="dataByte">图片摄像回复</param>
        public void DataMultimedia(byte[] dataByte)
        {
            try
            {
                if (!clsSysConfig._LoadTreeStatus)
                {
                    return;
                }
                // A missing CarListTable is counted in DebugImageFalse and the reply is dropped.
                if (clsSysConfig._SystemDataSet.Tables["CarListTable"] == null)
                {
                    clsSysConfig.DebugImageFalse++;
                    return;
                }
                string strOemCode; //企业代码
                string strCommaddr;//车台编号
                byte MultimediaType;//多媒体类型
                byte MultimediaFormatCoding;//多媒体格式编码
                //字符串
                string dataString;

                clsReadByteMessage thisReadMessage = new clsReadByteMessage();
                // Same header layout as the online frame: enterprise code at 9–14 and BCD device
                // number at 15–20. Byte 21 selects the media kind, bytes 22–23 give type and
                // format, and the rest is text.
                strOemCode = thisReadMessage.readString(dataByte, 9, 6);

                strCommaddr = thisReadMessage.BCD2ByteToString(dataByte, 15, 6);

                MultimediaType = dataByte[22];
                MultimediaFormatCoding = dataByte[23];
                dataString = thisReadMessage.readString(dataByte, 24, dataByte.Length - 24);
                // The text must contain a '-' and, in its second part, a '_'. Otherwise indexing
                // throws and the catch logs it. For example, "a-b_c" gives strFileName "c".
                string[] strData = dataString.Split('-');
                string strFileName = strData[1].Split('_')[1].ToString();
                // A kind byte of 2 is counted in DebugImageFalse, but processing continues; it
                // just never reaches the image event below.
                if (dataByte[21] == 2)
                {
                    clsSysConfig.DebugImageFalse++;
                }
                //区分多媒体编码类型  0X00:图片 0X01:音频03 0X02 视频
                if (dataByte[21] == 0)
                {
                    string vehicleNo = string.Empty;

                    // Locking the shared table object holds off other code that locks the same
                    // table while the filtered view is built and read.
                    lock (clsSysConfig._SystemDataSet.Tables["CarListTable"])
                    {
                        DataView dv = new DataView(clsSysConfig._SystemDataSet.Tables["CarListTable"]);
                        dv.RowFilter = "[commaddr] = '" + strCommaddr + "'";
                        if (dv.ToTable().Rows.Count > 0)
                        {
                            vehicleNo = dv.ToTable().Rows[0]["vehicleNo"].ToString();
                        }
                        else
                        {
                            // A picture for a device missing from CarListTable is counted as a
                            // failure. The return still passes through the finally sleep.
                            clsSysConfig.DebugImageFalse++;
                            return;
                        }
                    }
                    // The vehicle number from CarListTable is passed as the name, with the full
                    // payload text as the image address.
                    On_Event_AddMultimediaImages(vehicleNo, strCommaddr, dataString);
                }
            }
            catch (Exception e)
            {
                clsLog.WriteLog(1, "BLL_clsReadSocketByte_DataMultimedia：" + e.Message, 1);
            }
            finally
            {
                System.Threading.Thread.Sleep(1);
            }
        }
        /// <summary>
        /// 数据汇报
        /// </summary>
        /// <param name="thisMessage">数据汇报内容</param>
        public void DataSubscription(clsByteMessage thisMessage)
        {
            try
            {
                if (!clsSysConfig._LoadTreeStatus)
                {
                    return;
                }
                // Flag records whether the device was found in the local store. If it was not, the
                // CarListTable branch further down handles only the alarm part of the report.
                bool Flag = false;
                DataSet ds = clsSqlite.GetDataBycCommaddr(thisMessage.strPhone);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Flag = true;
                    DataRow thisRow = ds.Tables[0].Rows[0];
                    //速度来源
                    if (thisMessage.SpeedSource == 0)
                    {
                        thisRow["cSpeedSource"] = "VSS";
                        thisRow["cSpeed"] = thisMessage.VSSSpeed.ToString("F1");
                    }
                    else if (thisMessage.SpeedSource == 1)
                    {
                        thisRow["cSpeedSource"] = "GPS";
                        thisRow["cSpeed"] = thisMessage.intSpeed.ToString("F1");
                    }
                    //方向
                    thisRow["cAngle"] = thisMessage.intDirection;
                    // The numeric direction is kept in cAngle for the icon, and its name from
                    // clsGetDirection goes in cDirection.
                    thisRow["cDirection"] = new Action.clsGetDirection().GetDirctionName(thisMessage.intDirection);
                    //ACC状态
                    thisRow["cAccessCode"] = thisMessage.cAccessCode;


                    //报警
                    thisRow["AlarmID"] = thisMessage.strAlarmID;
                    // Flag 0 means no alarm, 1 means alarm start, and any other value means alarm
                    // end. getAlarmDescribe reads this column later, so it must be written before
                    // that call.
                    if (thisMessage.intAlarmFlag == 0)
                    {
                        thisRow["cAlarmFlag"] = "无告警";
                    }
                    else if (thisMessage.intAlarmFlag == 1)
                    {
                        thisRow["cAlarmFlag"] = "开始告警";
                    }
                    else
                    {
                        thisRow["cAlarmFlag"] = "结束告警";
                    }
                    //瞬时油耗
                    thisRow["cInstantaneousFuelConsumption"] = thisMessage.doubleInstantaneousFuelConsumption.ToString("F2");
                    //发动机转速
                    thisRow["cEngineSpeed"] = thisMessage.doubleEngineSpeed.ToString("F0");
                    //累计耗油
                    thisRow["cCumulativeFuelConsumption"] = thisMessage.doubleCumulativeFuelConsumption.ToString("F1");
                    //累计里程
                    thisRow["cMileage"] = thisMessage.intMileage.ToString("F0");
                    // Comparing before overwriting means the online-state event fires only when a
                    // previously offline row comes back online.
                    if (thisRow["cOV"].ToString() != "1")
                    {
                        new clsReadSocketByte().On_Event_OffTheAssemblyLine(thisRow["cOemcode"].ToString(), thisRow["cCommaddr"].ToString(), "1", null);
                    }
                    thisRow["cOV"] = "1";
                    thisRow["cLongitude"] = thisMessage.intLon.ToString();
                    thisRow["cLatitude"] = thisMessage.intLat.ToString();
                    // Height arrives in tenths. For example, intHeight 1234 becomes "123.4".
                    thisRow["cHeight"] = (Convert.ToDouble(thisMessage.intHeight) / 10).ToString("F1");
                    //取值Web端
                    string strLocation = new clsAction().GetLocation(thisRow["cLongitude"].ToString(), thisRow["cLatitude"].ToString());
                    // The location service reply is expected to be wrapped in one bracket on each
                    // side; Substring strips them. For example, "[{...}]" becomes "{...}" and "[]"
                    // becomes "", which selects the fallback text. A reply shorter than two
                    // characters makes Substring throw, and the catch logs it.
                    strLocation = strLocation.Substring(1, strLocation.Length - 2);
                    if (strLocation != "")
                    {
                        thisRow["cLocation"] = JsonConvert.DeserializeObject<clsJsonLocation>(strLocation).address;
                    }
                    else
                    {
                        thisRow["cLocation"] = "该地区暂不支持！";
                    }
                    // cTime, cLocation, cSpeed and the coordinates must all be written before
                    // getAlarmDescribe, because it copies them into a new alarm row as the start
                    // values.
                    thisRow["cTime"] = thisMessage.strTime;
                    string strAlarmDescribe = "无";
                    // The "无" assignment is overwritten. The result may be an alarm name, "有",
                    // "无", "" or "事件错误", and it becomes cAlarmSituation and feeds the icon.
                    strAlarmDescribe = getAlarmDescribe(thisMessage.intAlam, thisRow);

                    thisRow["cLocate"] = thisMessage.cLocate;
                    // Builds the status list that offTheAssemblyLine later splits on commas. For
                    // example, "已定位" with ACC off gives "在线,已定位,熄火".
                    string carStatus = "在线";
                    carStatus = carStatus + "," + thisMessage.cLocate;
                    if (thisMessage.cAccessCode == "ACC关")
                    {
                        thisRow["carStatus"] = carStatus + ",熄火";
                    }
                    else if (thisMessage.cAccessCode == "ACC开")
                    {
                        thisRow["carStatus"] = carStatus + ",启动";
                    }
                    else
                    {
                        {
                            thisRow["carStatus"] = carStatus;
                        }
                    }
                    // When extended flags are present, the three dashboard flags are reset to
                    // "False" and set to "True" only for matching tokens. When the flags are null,
                    // the stored values are kept.
                    if (thisMessage.strExtendedAlarmFlag_20_1 != null)
                    {
                        string[] strEx = thisMessage.strExtendedAlarmFlag_20_1.Split(',');
                        thisRow["cEngineCondition"] = "False";
                        thisRow["cAbsStatus"] = "False";
                        thisRow["cError"] = "False";
                        for (int i = 0; i < strEx.Length; i++)
                        {
                            if (strEx[i] == "发动机超转告警")
                            {
                                thisRow["cEngineCondition"] = "True";
                            }
                            if (strEx[i] == "ABS故障告警")
                            {
                                thisRow["cAbsStatus"] = "True";
                            }
                            if (strEx[i] == "严重故障")
                            {
                                thisRow["cError"] = "True";
                            }

                        }
                    }
                    thisRow["cAlarmSituation"] = strAlarmDescribe;
                    // The two extended flag strings are joined with a full-width comma only when
                    // the first is non-empty. When the first is null, the column keeps its
                    // previous value.
                    if (thisMessage.strExtendedAlarmFlag_20_1 != null)
                    {
                        if (thisMessage.strExtendedAlarmFlag_20_1 != "")
                        {
                            thisRow["cVehicleConditionClarm"] = thisMessage.strExtendedAlarmFlag_20_1 + "，" + thisMessage.strExtendedAlarmFlag_20_2;
                        }
                        else
                        {
                            thisRow["cVehicleConditionClarm"] = thisMessage.strExtendedAlarmFlag_20_1;
                        }
                    }
                    #region 仪表盘所需数据
                    thisRow["cVoltage"] = thisMessage.intVoltage;
                    thisRow["cCoolantTemperature"] = thisMessage.intCoolantTemperature;
                    thisRow["cOilPressure"] = thisMessage.intOilPressure;
                    #endregion
                    // cAngle was just set from intDirection, so the parse below normally succeeds.
                    // The guard protects against a value that turns into empty text.
                    int angle = 0;
                    //角度为空，发送事件时Convert.ToInt32为空则出错
                    if (thisRow["cAngle"].ToString() != "" && thisRow["cAngle"].ToString() != "null")
                    {
                        angle = Convert.ToInt32(thisRow["cAngle"].ToString());
                    }
                    //速度为空，发送事件时默认为0
                    double dSpeed = 0;
                    double.TryParse(thisRow["cSpeed"].ToString(), out dSpeed);
                    string gpss = "0";
                    // The location flag is "1" only for the exact text "已定位"; any other value
                    // gives "0".
                    if (thisMessage.cLocate == "已定位") { gpss = "1"; }
                    // The online flag is forced to "1" because a position report means the device
                    // is online.
                    Bitmap bp = clsGetCarIcon.GetVehilceIcon("1", gpss, strAlarmDescribe, angle, dSpeed);
                    // The car event array uses the device time cTime, whereas offTheAssemblyLine
                    // sends the local receipt time.
                    On_Event_EventReceiveCar(new object[]{thisRow["cN"].ToString(),thisRow["cLongitude"].ToString(), 
	                    thisRow["cLatitude"].ToString(),
                    bp,thisRow["cSpeed"].ToString(),thisRow["cTime"].ToString(),thisRow});
                    //发送事件面板填充数据
                    On_Event_UpMeter(new object[]{thisRow["cN"].ToString(),thisRow["cSpeed"].ToString(),
                    thisRow["cMileage"].ToString(),thisRow["cInstantaneousFuelConsumption"].ToString(),"",
                    //发动机转速
                    thisRow["cEngineSpeed"].ToString(),thisMessage.strPhone,
                    thisMessage.intVoltage.ToString(), 
                    thisMessage.intOilPressure.ToString(),
                    thisMessage.intCoolantTemperature.ToString(),
                    thisRow["cEngineCondition"].ToString(),
                    thisRow["cAbsStatus"].ToString(),
                    thisRow["cError"].ToString(),thisRow
                    });
                    // Changes are persisted only after both events have been raised.
                    clsSqlite.Update(thisRow);
                }
                // A device absent from the local store is looked up in CarListTable. In that case
                // only alarm rows are built, straight from the message; no position or dashboard
                // update is made.
                if (Flag == false)
                {
                    DataRow[] dr = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("[commaddr] = '" + thisMessage.strPhone + "'");
                    if (dr.Length > 0)
                    {
                        // Plate colour codes 1 to 4 map to blue, yellow, black and white. Any
                        // other value, including empty, maps to "other".
                        string colorString = dr[0]["plateColor"].ToString();
                        if (colorString == "1")
                        {
                            colorString = "蓝色";
                        }
                        else if (colorString == "2")
                        {
                            colorString = "黄色";
                        }
                        else if (colorString == "3")
                        {
                            colorString = "黑色";
                        }
                        else if (colorString == "4")
                        {
                            colorString = "白色";
                        }
                        else
                        {
                            colorString = "其它";
                        }
                        // An alarm code with no description ends processing for this report.
                        string strAlarmDescribe = new clsReadAlarmDescribe().GetAlarmDescription(thisMessage.intAlam);
                        if (strAlarmDescribe == null)
                        {
                            return;
                        }
                        // The value 300 is only the placeholder passed with type true; it is not a
                        // row index.
                        int alarmCount = 300;
                        if (thisMessage.intAlarmFlag == 1)
                        {
                            //判断是否判断
                            DataView dv = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].Copy().DefaultView;
                            dv.RowFilter = "alarmName='" + strAlarmDescribe + "'";
                            if (dv.ToTable().Rows.Count == 0)
                            {
                                return;
                            }
                            // A start report whose alarm ID is already in AlarmTable is a
                            // duplicate, so nothing is added or shown.
                            for (int i = 0; i < MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.Count; i++)
                            {
                                if (MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cAlarmID"].ToString() == thisMessage.strAlarmID)
                                {
                                    return;
                                }
                            }
                            // NewRow gives a detached row with AlarmTable's columns. It is handed
                            // to the event with type true rather than added here.
                            DataRow newRow = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].NewRow();
                            newRow["cAlarmID"] = thisMessage.strAlarmID;
                            newRow["cI"] = dr[0]["vid"];
                            newRow["cOemcode"] = dr[0]["oemCode"];
                            newRow["cCommaddr"] = dr[0]["commaddr"];
                            //g3commaddr
                            newRow["g3commaddr"] = dr[0]["g3commaddr"];
                            newRow["cN"] = dr[0]["vehicleNo"];
                            newRow["cPlateColor"] = colorString;
                            newRow["cAlarmDescribe"] = strAlarmDescribe;
                            newRow["cStartTime"] = thisMessage.strTime;
                            newRow["cStartLon"] = thisMessage.intLon.ToString();
                            newRow["cStartLat"] = thisMessage.intLat.ToString();
                            //取值Web端
                            String strLocation = new clsAction().GetLocation(thisMessage.intLon.ToString(), thisMessage.intLat.ToString());
                            // An empty reply or "[]" leaves the start location blank instead of
                            // going through Substring.
                            if (strLocation == "[]" || strLocation == "")
                            {
                                newRow["cStartLocation"] = "";
                            }
                            else
                            {
                                strLocation = strLocation.Substring(1, strLocation.Length - 2);
                                clsJsonLocation jsonLocation = JsonConvert.DeserializeObject<clsJsonLocation>(strLocation);
                                // When the decoded address is empty, cStartLocation is not set at
                                // all, so it keeps the column default.
                                if (!string.IsNullOrEmpty(jsonLocation.address))
                                {
                                    newRow["cStartLocation"] = jsonLocation.address;
                                }
                            }
                            //速度来源
                            if (thisMessage.SpeedSource == 0)
                            {
                                newRow["cStartSpeed"] = thisMessage.VSSSpeed.ToString("F1");
                            }
                            else if (thisMessage.SpeedSource == 1)
                            {
                                newRow["cStartSpeed"] = thisMessage.intSpeed.ToString("F1");
                            }
                            // These placeholder texts stand until an end report for the same alarm
                            // ID arrives.
                            newRow["cEndTime"] = "正在告警";
                            newRow["cEndLocation"] = "正在告警";
                            newRow["cEndSpeed"] = "正在告警";
                            newRow["cHandlingOf"] = "处理告警";
                            // The company name comes from the CarListTable entry whose entId
                            // equals the vehicle's vehicleParentId and whose entType is 1. The
                            // name is left unset if there is no such entry.
                            DataRow[] drCorp = clsSysConfig._SystemDataSet.Tables["CarListTable"].Select("[entId] = '" + dr[0]["vehicleParentId"].ToString() + "' and entType=1");
                            if (drCorp.Length > 0)
                            {
                                newRow["cCorpName"] = drCorp[0]["entName"].ToString();
                            }
                            newRow["cLine"] = dr[0]["lineName"];
                            On_Event_UpAlarmTable(newRow, alarmCount, true);
                            On_Event_ShowAlarm(newRow["cN"].ToString(), newRow["cAlarmDescribe"].ToString(), newRow["cStartTime"].ToString(), newRow["cEndTime"].ToString(), newRow["cStartSpeed"].ToString(), newRow["cStartLocation"].ToString(), newRow["cAlarmID"].ToString(), newRow["cI"].ToString());
                        }
                        else if (thisMessage.intAlarmFlag == 2)
                        {
                            DataView dv = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].Copy().DefaultView;
                            dv.RowFilter = "alarmName='" + strAlarmDescribe + "'";
                            if (dv.ToTable().Rows.Count == 0)
                            {
                                return;
                            }
                            bool isSave = true;
                            for (int i = 0; i < MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.Count; i++)
                            {
                                if (MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cAlarmID"].ToString() == thisMessage.strAlarmID)
                                {
                                    DataRow newRow = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].NewRow();
                                    newRow["cEndTime"] = thisMessage.strTime;
                                    newRow["cEndLon"] = thisMessage.intLon.ToString();
                                    newRow["cEndLat"] = thisMessage.intLat.ToString();
                                    //取值Web端
                                    String strLocation = new clsAction().GetLocation(thisMessage.intLon.ToString(), thisMessage.intLat.ToString());
                                    // There is no check for an empty reply here, so "" makes
                                    // Substring throw and the catch logs it. "[]" becomes "" and
                                    // leaves cEndLocation unset.
                                    strLocation = strLocation.Substring(1, strLocation.Length - 2);
                                    if (strLocation != "")
                                    {
                                        newRow["cEndLocation"] = JsonConvert.DeserializeObject<clsJsonLocation>(strLocation).address;
                                    }
                                    //速度来源
                                    if (thisMessage.SpeedSource == 0)
                                    {
                                        newRow["cEndSpeed"] = thisMessage.VSSSpeed.ToString("F1");
                                    }
                                    else if (thisMessage.SpeedSource == 1)
                                    {
                                        newRow["cEndSpeed"] = thisMessage.intSpeed.ToString("F1");
                                    }
                                    DateTime dtSta;
                                    DateTime dtEnd;
                                    DateTime.TryParse(MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cStartTime"].ToString(), out dtSta);
                                    DateTime.TryParse(thisMessage.strTime, out dtEnd);
                                    TimeSpan ts = dtEnd.Subtract(dtSta);
                                    // The duration is written as hours:minutes:seconds without
                                    // zero padding, and whole hours are not capped at 24. For
                                    // example, 10:00:00 to 11:05:07 gives "1:5:7". A time that
                                    // fails to parse counts as DateTime.MinValue.
                                    newRow["cDuration"] = ((int)ts.TotalHours).ToString() + ":" + ts.Minutes.ToString() + ":" + ts.Seconds.ToString();
                                    // The index i tells the subscriber which existing AlarmTable
                                    // row the new end values belong to.
                                    On_Event_UpAlarmTable(newRow, i, false);
                                    isSave = false;
                                    break;
                                }
                            }
                            // No open alarm with this ID was found, so the end report is dropped.
                            if (isSave == true)
                            {
                                return;
                            }
                        }
                        else
                        {
                            DataTable objDataTable = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"];
                            if (objDataTable.Rows.Count > 0)
                            {
                                //遍历结果集
                                foreach (DataRow dataRow in objDataTable.Rows)
                                {
                                    if (dataRow["cN"].Equals(dr[0]["vehicleNo"]))
                                    {
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                clsLog.WriteLog(1, "BLL_clsReadSocketByte_DataSubscription：" + e.Message, 3);
            }
        }
        #region 方法
        /// <summary>
        /// 获取当前报警类型
        /// </summary>
        /// <param name="intAlarm">小循环报警类型值</param>
        /// <param name="row">车辆DataRow</param>
        /// <returns>报警类型</returns>
        private string getAlarmDescribe(int intAlarm, DataRow row)
        {
            // getAlarmDescribe returns the alarm name when a new alarm opens, "有" when an alarm
            // ends or the vehicle already has an AlarmTable entry, "" for an end with no matching
            // start, and "无" otherwise. On an exception it returns "事件错误".
            try
            {
                string strAlarmDescribe = "无";
                // An alarm code that has no description means no alarm, whatever cAlarmFlag says.
                string strAlarm = new clsReadAlarmDescribe().GetAlarmDescription(intAlarm);
                if (strAlarm == null)
                {
                    return strAlarmDescribe;
                }
                int alarmCount = 300;
                // cAlarmFlag was written by DataSubscription just before this call, so it reflects
                // the current report.
                if (row["cAlarmFlag"].ToString() == "开始告警")
                {
                    //判断是否判断
                    DataView dv = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].Copy().DefaultView;
                    dv.RowFilter = "alarmName='" + strAlarm + "'";
                    if (dv.ToTable().Rows.Count == 0)
                    {
                        return "无";
                    }
                    for (int i = 0; i < MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.Count; i++)
                    {
                        // A repeated start for an alarm ID that is already listed returns "无"
                        // rather than the alarm name.
                        if (MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cAlarmID"].ToString() == row["AlarmID"].ToString())
                        {
                            return "无";
                        }
                    }
                    strAlarmDescribe = strAlarm;
                    // The new alarm row copies the vehicle row's current values, which
                    // DataSubscription has already refreshed from this report.
                    DataRow newRow = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].NewRow();
                    newRow["cAlarmID"] = row["AlarmID"];
                    newRow["cI"] = row["cI"];
                    newRow["cOemcode"] = row["cOemcode"];
                    newRow["cCommaddr"] = row["cCommaddr"];
                    newRow["cN"] = row["cN"];
                    newRow["cPlateColor"] = row["cPlateColor"];
                    newRow["cAlarmDescribe"] = strAlarm;
                    newRow["cStartTime"] = row["cTime"];
                    newRow["cStartLocation"] = row["cLocation"];
                    newRow["cStartSpeed"] = row["cSpeed"];
                    newRow["cStartLon"] = row["cLongitude"].ToString();
                    newRow["cStartLat"] = row["cLatitude"].ToString();
                    newRow["cEndTime"] = "正在告警";
                    newRow["cEndLocation"] = "正在告警";
                    newRow["cEndSpeed"] = "正在告警";
                    newRow["cHandlingOf"] = "处理告警";
                    newRow["cCorpName"] = row["cCorpName"];
                    // The line name is fetched by the vehicle's cI and is left unset when no line
                    // information is returned.
                    clsJsonLineInfo lineInfo = new clsCarInfo().GetLineInfo(row["cI"].ToString());
                    if (lineInfo != null)
                    {
                        newRow["cLine"] = lineInfo.LineName;
                    }
                    On_Event_UpAlarmTable(newRow, alarmCount, true);
                    On_Event_ShowAlarm(newRow["cN"].ToString(), newRow["cAlarmDescribe"].ToString(), newRow["cStartTime"].ToString(), newRow["cEndTime"].ToString(), newRow["cStartSpeed"].ToString(), newRow["cStartLocation"].ToString(), newRow["cAlarmID"].ToString(), newRow["cI"].ToString());
                }
                else if (row["cAlarmFlag"].ToString() == "结束告警")
                {
                    //判断是否判断
                    DataView dv = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTypeTables"].Copy().DefaultView;
                    dv.RowFilter = "alarmName='" + strAlarm + "'";
                    if (dv.ToTable().Rows.Count == 0)
                    {
                        return "无";
                    }
                    // "有" is returned only if a matching open alarm is found; otherwise the return
                    // below gives "".
                    strAlarmDescribe = "有";
                    bool isSave = true;
                    for (int i = 0; i < MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.Count; i++)
                    {
                        if (MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cAlarmID"].ToString() == row["AlarmID"].ToString())
                        {
                            // Unlike the CarListTable branch in DataSubscription, the end values
                            // are written directly into the shared AlarmTable row. The event then
                            // receives the vehicle row, not the alarm row, together with the
                            // index.
                            MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cEndLon"] = row["cLongitude"].ToString();
                            MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cEndLat"] = row["cLatitude"].ToString();
                            DateTime dtSta;
                            DateTime dtEnd;
                            DateTime.TryParse(MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cStartTime"].ToString(), out dtSta);
                            DateTime.TryParse(row["cTime"].ToString(), out dtEnd);
                            TimeSpan ts = dtEnd.Subtract(dtSta);
                            // Same duration format as in DataSubscription. For example, a 26-hour
                            // alarm gives "26:0:0".
                            MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cDuration"] = ((int)ts.TotalHours).ToString() + ":" + ts.Minutes.ToString() + ":" + ts.Seconds.ToString();
                            On_Event_UpAlarmTable(row, i, false);
                            isSave = false;
                            break;
                        }
                    }
                    if (isSave == true)
                    {
                        return "";
                    }

                }
                else
                {
                    // For a report with no alarm flag, "有" is returned if any AlarmTable row has
                    // the same vehicle name, whether that alarm is open or ended.
                    DataTable objDataTable = MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["AlarmTable"];
                    if (objDataTable.Rows.Count > 0)
                    {
                        //遍历结果集
                        foreach (DataRow dataRow in objDataTable.Rows)
                        {
                            if (dataRow["cN"].Equals(row["cN"]))
                            {
                                strAlarmDescribe = "有";
                                break;
                            }
                        }
                    }
                }
                return strAlarmDescribe;
            }
            catch(Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsReadSocketByte_getAlarmDescribe：" + ex.Message, 3);
                // The error text is returned instead of rethrowing, so DataSubscription stores it
                // as cAlarmSituation and passes it to the icon lookup.
                return "事件错误";
            }

        }
        #endregion
    }
}
