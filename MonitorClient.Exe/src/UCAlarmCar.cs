/*
 * Lists the vehicles in the shared "AlarmTable" of clsSysConfig._SystemDataSet in a grid and lets
 * the operator tick rows, one at a time by clicking a row or all at once through a checkbox drawn
 * in the first column header. Three tab pages act on the ticked rows: clear the alarm with a note,
 * send a text message, or capture images on chosen video channels. Each action copies the ticked
 * rows into a clone of AlarmTable and hands that copy to a background thread that calls the
 * business layer. Clearing, and sending or capturing with "同时解除告警" ticked, also removes those rows
 * from the shared table by cAlarmID and raises the static Event_RefreshAlarmCount.
 * intSelectedVehiclesCount is the running tick count that every action checks first; it is
 * adjusted step by step, never recounted from the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using VisualStyles = System.Windows.Forms.VisualStyles;
using MonitorClient.Log;
using MonitorClient.Model;
using MonitorClient.BLL;


namespace MonitorClient.Exe
{
    public partial class UCAlarmCar : UserControl
    {
        /// <summary>
        /// Writes error logs and, through WriteLogByHttp, the operation log entry each action
        /// produces.
        /// </summary>
        operateLog log = new operateLog();
        /// <summary>
        /// Business object that sendDisarmTheAlarm uses to clear alarms.
        /// </summary>
        clsAction bll_Action = new clsAction();
        /// <summary>
        /// Business object that SendCaputreCommand uses for image capture; message sending uses the
        /// separate carOperator field.
        /// </summary>
        clsCarOperation bll_CarOperation = new clsCarOperation();
        string levelId = "";

        public UCAlarmCar()
        {
            // The row handlers are attached here, after InitializeComponent has created the grid,
            // in addition to the handlers the designer wires.
            InitializeComponent();

            GV_AlarmCar.RowsRemoved += new DataGridViewRowsRemovedEventHandler(GV_AlarmCar_RowsRemoved);
            GV_AlarmCar.RowsAdded += new DataGridViewRowsAddedEventHandler(GV_AlarmCar_RowsAdded);  

            // Init is called only after InitializeComponent, so each button already exists and has
            // its designer images and caption.
            btnDisarmTheAlarm.Init();
            btnCapture.Init();
            btnSendMsg.Init();
        }

        void GV_AlarmCar_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Whenever rows are added, the current cell goes back to the checkbox cell of the
            // first row. Any exception is ignored.
            try
            {
                if (GV_AlarmCar.RowCount > 0)
                    GV_AlarmCar.CurrentCell = GV_AlarmCar.Rows[0].Cells[0];
            }
            catch { }
        }

        void GV_AlarmCar_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Same as for added rows. Removals come from DelAlarmRows, and when the table empties
            // the RowCount check leaves the current cell alone.
            try
            {
                if (GV_AlarmCar.RowCount > 0)
                    GV_AlarmCar.CurrentCell = GV_AlarmCar.Rows[0].Cells[0];
            }
            catch { }
        }

        #region DataGridView Print
        private void GV_AlarmCar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only header cells (RowIndex -1) are drawn here. Data cells keep the grid's default
            // painting.
            try
            {
                if (e.RowIndex == -1)
                {
                    int x = e.CellBounds.X;
                    int y = e.CellBounds.Y;
                    int w = e.CellBounds.Width;
                    int h = e.CellBounds.Height;
                    // The border colour A3C0E8 is 163,192,232, the same colour as the grid's
                    // GridColor, so header borders match the grid lines.
                    using (Pen p = new Pen(Color.FromArgb(0xA3, 0xC0, 0xE8)))
                    {
                        using (Image image= MonitorClient.Skin.Properties.Resources._GV_Title)
                        using (TextureBrush triangleBrush = new System.Drawing.TextureBrush(image))
                        {
                            // The TextureBrush tiles the skin image across the whole header cell
                            // as its background.
                            e.Graphics.FillRectangle(triangleBrush, new Rectangle(x, y, w, h));
                        }
                        // Column 0 gets a rectangle starting at its own x. Every other column
                        // starts one pixel to the left and keeps full width, so its left border
                        // overlaps the right border of its neighbour. For example, column 0 at
                        // x=0, w=30 is outlined over pixels 0..29, and the next column at x=30,
                        // w=80 is outlined from 29 to 109. The shared line is drawn once, not
                        // twice.
                        if (e.ColumnIndex == 0)
                        {
                            e.Graphics.DrawRectangle(p, new Rectangle((x), y + 1, w - 1, h - 2));
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(p, new Rectangle((x - 1), y + 1, w, h - 2));
                        }

                        // PaintContent draws the header text. For column 0 it runs the custom
                        // header cell's Paint, which draws the checkbox. Handled=true then
                        // suppresses the default header drawing, which would otherwise cover the
                        // texture.
                        e.PaintContent(e.CellBounds);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlAlarmCar.GV_AlarmCar_CellPainting", ex.Message);
                return;
            }
        }
        #endregion

        private void ctlAlarmCar_Load(object sender, EventArgs e)
        {
            try
            {
                // Must be false before DataSource is set, so that only the designer's columns
                // appear, each bound through its DataPropertyName.
                GV_AlarmCar.AutoGenerateColumns = false;
                // The grid is bound to the shared table's DefaultView. Removing a row from
                // AlarmTable therefore removes the grid row as well, which DelAlarmRows relies on.
                this.GV_AlarmCar.DataSource = clsSysConfig._SystemDataSet.Tables["AlarmTable"].DefaultView;
                // Replaces the plain header of the checkbox column with the checkbox header cell.
                // Its click event drives select-all.
                headCheckBox = new DataGridViewCheckboxHeaderCell();
                headCheckBox.OnCheckBoxClicked += new datagridviewcheckboxHeaderEventHander(ch_OnCheckBoxClicked);
                DataGridViewCheckBoxColumn col = (GV_AlarmCar.Columns[0] as DataGridViewCheckBoxColumn);
                col.HeaderCell = headCheckBox;
                // Clears the designer text "Column1" so only the drawn checkbox shows in that
                // header.
                col.HeaderCell.Value = string.Empty;
                loadcb(); //加载消息下发

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlAlarmCar.ctlAlarmCar_Load", ex.Message);
                return;
            }

        }

        private void loadcb()
        {
            try
            {
                // Item 0 of this list is the entry that cb_Msg_SelectedIndexChanged treats as "no
                // preset" and answers by clearing text_Msg.
                this.cb_Msg.DataSource = new clsMsgByParam().getMsgByParam();
                cb_Msg.DisplayMember = "Text";
                cb_Msg.ValueMember = "Value";
                // Fails if the list is empty. The exception is then logged and the combo stays
                // without a selection.
                cb_Msg.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlAlarmCar.loadcb", ex.Message);
                return;
            }
        }

        #region 全选
        void ch_OnCheckBoxClicked(object sender, datagridviewCheckboxHeaderEventArgs e)
        {
            // Every row takes the header's new state, including rows that were never ticked and
            // still hold null.
            foreach (DataGridViewRow row in GV_AlarmCar.Rows)
            {
                row.Cells[0].Value = e.CheckedState;
            }

            // The count is set directly instead of counted: checked means every row, unchecked
            // means 0. For example, with 5 rows, ticking the header gives 5 whatever was ticked
            // before.
            this.intSelectedVehiclesCount = e.CheckedState ? this.GV_AlarmCar.Rows.Count : 0;

            RefreshSelectedVehiclesCount();
        }
        #endregion

        private void GV_AlarmCar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 9)//告警数据处理
                {
                    int tmp_index = e.RowIndex;
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlAlarmCar.GV_AlarmCar_CellContentClick", ex.Message);
                return;
            }
        }

        int intSelectedVehiclesCount;
        DataGridViewCheckboxHeaderCell headCheckBox;

        private void GV_AlarmCar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region 消息框单选-03-03
            // A click on any cell of a data row, not only the checkbox column, toggles that row's
            // tick. The grid and its columns are read-only, so the tick is changed only through
            // code.
            try
            {
                if (e.RowIndex != -1)
                {
                    // A cell that was never ticked holds null, not false. The else branch below
                    // treats it as unticked and sets it to true.
                    if (GV_AlarmCar.Rows[e.RowIndex].Cells[0].Value != null)
                    {
                        if ((bool)GV_AlarmCar.Rows[e.RowIndex].Cells[0].Value)
                        {
                            GV_AlarmCar.Rows[e.RowIndex].Cells[0].Value = false;
                            intSelectedVehiclesCount--;
                        }
                        else
                        {
                            GV_AlarmCar.Rows[e.RowIndex].Cells[0].Value = true;
                            intSelectedVehiclesCount++;
                        }

                        // The header checkbox is checked only when every row is ticked. For
                        // example, with 3 rows and 2 ticked, ticking the third makes the count 3,
                        // equal to Rows.Count, so the header shows checked.
                        if (this.intSelectedVehiclesCount != this.GV_AlarmCar.Rows.Count)
                            headCheckBox.Checked = false;
                        else
                            headCheckBox.Checked = true;

                        // The header cell's Checked setter does not repaint, so the grid is
                        // invalidated to redraw the header checkbox.
                        GV_AlarmCar.Invalidate();
                    }
                    else
                    {
                        GV_AlarmCar.Rows[e.RowIndex].Cells[0].Value = true;
                        intSelectedVehiclesCount++;
                    }

                    RefreshSelectedVehiclesCount();
                }

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlAlarmCar.GV_AlarmCar_CellClick", ex.Message);
                return;
            }
            #endregion
        }
        
        void RefreshSelectedVehiclesCount()
        {
            // The label shows the running counter only. It does not inspect the grid.
            label_SelectedVehiclesCount.Text = "已选车辆数：" + this.intSelectedVehiclesCount.ToString();
        }

 
        #region 解除告警
        private void btn_DisarmTheAlarm_Click(object sender, EventArgs e)//解除告警
        {
            // A fresh ToolTip replaces the previous one before each hint.
            toolTip_Message.Dispose();
            toolTip_Message = new ToolTip();
            if (this.intSelectedVehiclesCount == 0)
            {
                toolTip_Message.Show("请先勾选告警车辆!", this.label_SelectedVehiclesCount, 2000);
                return;
            }
            #region
            List<string> list_AlarmID = new List<string>();
            DataTable tempTable = new DataTable();
            // Clone copies the schema of AlarmTable and none of its rows. Adding ItemArray puts
            // copies of the values into it, so the worker thread keeps its data after DelAlarmRows
            // removes the source rows.
            tempTable = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Clone();
            DataRow tempRow;
            foreach (DataGridViewRow rows in GV_AlarmCar.Rows)
            {
                // A tick counts only if the cell value is non-null and true. Rows that were never
                // clicked hold null and are skipped.
                if (rows.Cells[0].Value != null && (Boolean)rows.Cells[0].Value == true)
                {
                    list_AlarmID.Add(rows.Cells["cAlarmID"].Value.ToString());
                    tempRow = tempTable.NewRow();
                    tempRow = (rows.DataBoundItem as DataRowView).Row;
                    tempTable.Rows.Add(tempRow.ItemArray);
                }
            }
            #endregion
            List<object> obj = new List<object>();
            // The worker reads the table at index 0 and the note at index 1, so the order of these
            // two items must stay as it is.
            obj.Add(tempTable);
            obj.Add(this.txt_NoteContent.Text);
            // The server call runs on a background thread so the UI does not wait for it. The rows
            // are then removed locally at once, without waiting for the call to succeed.
            Thread thread = new Thread(sendDisarmTheAlarm) { IsBackground = true };
            thread.Start(obj);

            //delete alarmtable row
            DelAlarmRows(list_AlarmID);
            RefreshSelectedVehiclesCount();
            toolTip_Message.Show("操作已下发!", this.label_SelectedVehiclesCount, 2000);
            // The operation is logged as OK right after dispatch, before the background call has
            // returned.
            log.WriteLogByHttp("解除车辆告警信息",
                clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                 string.Empty,
                 this.GetType().FullName,
                 CommonMethod.GetCurrentMethodName(),
                 clsSysConfig.STR_LOG_OPERATE_OK);

        }
        void sendDisarmTheAlarm(object obj)
        {
            // Runs on the worker thread. The ID that DisarmTheAlarm returns is saved with the
            // note, the type texts and the current time. Any failure is only logged.
            try
            {
                List<object> objs = (List<object>)obj;
                string strID = bll_Action.DisarmTheAlarm((DataTable)objs[0], objs[1].ToString());
                string date = System.DateTime.Now.ToString();
                string note = objs[1].ToString();
                new clsCarOperation().saveSetMsgTable(strID, "解除告警", note, "告警", date);
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctfAlarm.sendDisarmTheAlarm", ex.Message);
            }
        }

        void DelAlarmRows(List<string> list_AlarmID)
        {
            try
            {
                // Walks AlarmTable backwards so that RemoveAt(i) shifts only rows that have
                // already been visited.
                for (int i = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.Count - 1; i >= 0; i--)
                {
                    // A matching ID is taken out of the list, so each ID removes at most one row
                    // and the caller's list is emptied as a side effect. For example, table IDs
                    // [A,B,C] and list [C,A]: i=2 removes C, leaving [A]; i=1 finds nothing; i=0
                    // removes A. The count drops by 2.
                    for (int j = 0; j < list_AlarmID.Count; j++)
                    {
                        if (clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows[i]["cAlarmID"].ToString() == list_AlarmID[j])
                        {
                            list_AlarmID.RemoveAt(j);
                            // Every ID passed in came from a ticked row, so each removal lowers
                            // the tick count by one.
                            intSelectedVehiclesCount--;
                            // The removal goes through Invoke on the control's thread, because the
                            // bound grid reacts to table changes. Called from the UI thread,
                            // Invoke runs synchronously.
                            this.Invoke(new InvokeForm(DelAlarmRows_Invoke), i);
                            break;
                        }
                    }
                }
                // After the removals, listeners to the static Event_RefreshAlarmCount are notified
                // on the UI thread.
                this.Invoke(new InvokeForm(RefreshAlarmCount), "");
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctfAlarm.DelAlarmRows", ex.Message);
            }
        }

        void DelAlarmRows_Invoke(object obj)
        {
            // obj is the boxed row index passed by DelAlarmRows.
            clsSysConfig._SystemDataSet.Tables["AlarmTable"].Rows.RemoveAt(System.Convert.ToInt32(obj));
        }
        #endregion

        void RefreshAlarmCount(object obj)
        {
            // The argument is ignored. It exists only to fit the InvokeForm signature.
            this.On_Event_RefreshAlarmCount();
        }

        private void cb_Msg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "no preset" entry and clears the text. Any other entry copies its
            // Value into text_Msg, where the operator can still edit it before sending.
            if (cb_Msg.SelectedIndex == 0)
            {
                text_Msg.Text = "";
            }
            else
            {
                text_Msg.Text = cb_Msg.SelectedValue.ToString();
            }
        }

        #region Methods
        /// <summary>
        /// 下发消息
        /// </summary>
        private void ixtatecLbutton2_Click(object sender, EventArgs e)
        {
            // The message is validated in order: ticked vehicles, non-empty text, no "Error"
            // preset, and at least one of screen display or voice broadcast. Each failure shows a
            // hint and returns before anything is sent.
            try
            {
                toolTip_Message.Dispose();
                toolTip_Message = new ToolTip();
                if (intSelectedVehiclesCount == 0)
                {
                    toolTip_Message.Show("请先勾选告警车辆!", this.text_Msg, 2000);
                    return;
                }

                string Urgent = string.Empty;
                string TerminalDisplay = string.Empty;
                string TerminalReadBroadcast = string.Empty;
                string AdvertisingScreen = string.Empty;
                string messageText = string.Empty;
                string Error = string.Empty;

                if (this.text_Msg.Text == "")
                {
                    toolTip_Message.Show("请选择下发消息!", this.text_Msg, 2000);
                    return;
                }
                if (cb_Msg.Text == "Error")
                {
                    toolTip_Message.Show("消息错误!", this.text_Msg, 2000);
                    return;
                }
                messageText = this.text_Msg.Text;

                string str_Describe = "";

                //紧急
                Urgent = "0";

                //终端屏幕显示
                if (cb_TerminalDisplay.Checked)
                {
                    TerminalDisplay = "1";
                    // str_Describe collects a readable summary. For example, with screen display
                    // ticked, voice unticked and clear-alarm unticked it ends as
                    // "【终端屏幕显示】：是,【终端语音播报】：否,【解除告警】：否,【消息内容】：…".
                    str_Describe += "【终端屏幕显示】：是";
                }
                else
                {
                    TerminalDisplay = "0";
                    str_Describe += ",【终端屏幕显示】：否";
                }
                //终端播报
                if (cb_TerminalReadBroadcast.Checked)
                {
                    TerminalReadBroadcast = "1";
                    str_Describe += ",【终端语音播报】：是";
                }
                else
                {
                    TerminalReadBroadcast = "0";
                    str_Describe += ",【终端语音播报】：否";
                }
                //广告屏显示
                AdvertisingScreen = "0";
                if (!cb_TerminalDisplay.Checked && !cb_TerminalReadBroadcast.Checked)
                {
                    toolTip_Message.Show("请选择下发消息类型!", this.text_Msg, 2000);
                    return;
                }

                // checkBox5 ("同时解除告警") sets the remove-alarm flag sent with the message. It also
                // decides below whether the rows are removed locally.
                if (checkBox5.Checked)
                {
                    Error = "1";
                    str_Describe += ",【解除告警】：是";
                }
                else
                {
                    Error = "0";
                    str_Describe += ",【解除告警】：否";
                }


                #region
                string strChecked = "";
                List<string> list_AlarmID = new List<string>();
                DataTable tempTable = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Clone();
                DataRow tempRow;
                foreach (DataGridViewRow rows in GV_AlarmCar.Rows)
                {
                    if (rows.Cells[0].Value != null && (Boolean)rows.Cells[0].Value == true)
                    {
                        strChecked = strChecked + "," + rows.Cells["cI"].Value.ToString();
                        list_AlarmID.Add(rows.Cells["cAlarmID"].Value.ToString());
                        tempRow = tempTable.NewRow();
                        tempRow = (rows.DataBoundItem as DataRowView).Row;
                        tempTable.Rows.Add(tempRow.ItemArray);
                    }
                }
                #endregion

                str_Describe = str_Describe + ",【消息内容】：" + messageText;
                strChecked = strChecked.Substring(1, strChecked.Length - 1);
                // sendBatchMessageCommand reads these items by position: 0 advertising, 1 urgent,
                // 2 remove-alarm, 3 text, 4 screen, 5 voice, 6 table, 7 description. Adding or
                // reordering items must be matched there.
                List<object> objs = new List<object>();
                objs.Add(AdvertisingScreen);
                objs.Add(Urgent);
                objs.Add(Error);
                objs.Add(messageText);
                objs.Add(TerminalDisplay);
                objs.Add(TerminalReadBroadcast);
                objs.Add(tempTable);
                objs.Add(str_Describe);
                Thread thread = new Thread(sendBatchMessageCommand) { IsBackground = true };
                thread.Start(objs);
                // Rows leave the local table only when clear-alarm was requested with the message.
                if (Error == "1")
                {
                    DelAlarmRows(list_AlarmID);
                    RefreshSelectedVehiclesCount();
                }

                toolTip_Message.Show("操作已下发!", text_Msg, 2000);
                this.log.WriteLogByHttp("下发信息给告警车辆",
                    clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                     string.Empty,
                     this.GetType().FullName,
                     CommonMethod.GetCurrentMethodName(),
                     clsSysConfig.STR_LOG_OPERATE_OK);

            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctfAlarm.ixtatecLbutton2_Click", ex.Message);
                return;
            }
        }
        #endregion

        private void sendBatchMessageCommand(object obj)
        {
            // Runs on the worker thread and maps the positional list onto SendMsgArgs. RemoveAlarm
            // is true only for the string "1". Exceptions are not caught here.
            List<object> objs = (List<object>)obj;
            SendMsgArgs SendMsgArgs = new SendMsgArgs();
            SendMsgArgs.AdvertisingAttValue = objs[0].ToString();
            SendMsgArgs.EmergencyAttValue = objs[1].ToString();
            SendMsgArgs.RemoveAlarm = objs[2].ToString() == "1";
            SendMsgArgs.Message = objs[3].ToString();
            SendMsgArgs.ScreenAttValue = objs[4].ToString();
            SendMsgArgs.TTSAttValue = objs[5].ToString();
            SendMsgArgs.DTBus = (DataTable)objs[6];
            var sendMsgArgsObject = (object)SendMsgArgs;

            carOperator.SendMessageEx(sendMsgArgsObject);
        }


        /// <summary>
        /// Used only by sendBatchMessageCommand, separately from bll_CarOperation.
        /// </summary>
        clsCarOperation carOperator = new clsCarOperation();

        #region
        private void cb_AllChannel_CheckedChanged(object sender, EventArgs e)
        {
            // The channel handlers are detached while the boxes are set. Otherwise, setting
            // channel 1 to true while 2–4 are still false would re-enter cb_Channel_CheckedChanged
            // and uncheck "all", and channels 2–4 would then copy that false.
            cb_Channel1.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel2.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel3.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel4.CheckedChanged -= new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel1.Checked = cb_AllChannel.Checked;
            cb_Channel2.Checked = cb_AllChannel.Checked;
            cb_Channel3.Checked = cb_AllChannel.Checked;
            cb_Channel4.Checked = cb_AllChannel.Checked;
            cb_Channel1.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel2.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel3.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
            cb_Channel4.CheckedChanged += new EventHandler(cb_Channel_CheckedChanged);
        }

        private void cb_Channel_CheckedChanged(object sender, EventArgs e)
        {
            // The "all" handler is detached so this update does not push state back to the four
            // channels. Unticking one channel therefore unticks only "all", not every channel.
            cb_AllChannel.CheckedChanged -= new EventHandler(cb_AllChannel_CheckedChanged);
            if (cb_Channel1.Checked && cb_Channel2.Checked && cb_Channel3.Checked && cb_Channel4.Checked)
            {
                cb_AllChannel.Checked = true;
            }
            else
            {
                cb_AllChannel.Checked = false;
            }
            cb_AllChannel.CheckedChanged += new EventHandler(cb_AllChannel_CheckedChanged);
        }
        #endregion

        #region 拍照
        private void ixtatecLbutton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolTip_Message.Dispose();
                toolTip_Message = new ToolTip();
                if (intSelectedVehiclesCount == 0)
                {
                    toolTip_Message.Show("请先勾选告警车辆!", this.chkCaptureRemoveAlarm, 2000);
                    return;
                }
                // At least one of the four video channels must be ticked before a capture is sent.
                if (!cb_Channel1.Checked && !cb_Channel2.Checked && !cb_Channel3.Checked && !cb_Channel4.Checked)
                {
                    toolTip_Message.Show("请选择要拍照的视频路!", this.chkCaptureRemoveAlarm, 2000);
                    return;
                }

                List<string> list_AlarmID = new List<string>();
                DataTable tempTable = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Clone();
                DataRow tempRow;
                foreach (DataGridViewRow rows in GV_AlarmCar.Rows)
                {
                    if (rows.Cells[0].Value != null && (Boolean)rows.Cells[0].Value == true)
                    {
                        list_AlarmID.Add(rows.Cells["cAlarmID"].Value.ToString());
                        tempRow = tempTable.NewRow();
                        tempRow = (rows.DataBoundItem as DataRowView).Row;
                        tempTable.Rows.Add(tempRow.ItemArray);
                    }
                }

                // Only the list of alarm IDs goes to the worker. It rebuilds its tables from the
                // grid when it runs.
                Thread thread = new Thread(SendCaputreCommand) { IsBackground = true };
                thread.Start(list_AlarmID);

                toolTip_Message.Show("拍照指令已下发!", this.chkCaptureRemoveAlarm, 2000);
                this.log.WriteLogByHttp("对告警车辆拍照",
                clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                 string.Empty,
                 this.GetType().FullName,
                 CommonMethod.GetCurrentMethodName(),
                 clsSysConfig.STR_LOG_OPERATE_OK);
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctfAlarm.ixtatecLbutton3_Click", ex.Message);
                return;
            }
        }
        #endregion


        void SendCaputreCommand(object alarmIDList)
        {
            // Two clones of the AlarmTable schema: one for every ticked vehicle, and one for the
            // subset that has a g3commaddr.
            DataTable tempTable = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Clone();
            DataTable g3DeviceTable = clsSysConfig._SystemDataSet.Tables["AlarmTable"].Clone();
            SendMsgArgs dvrCapturteMsg = new SendMsgArgs();
            SendMsgArgs g3CaputreMsg = new SendMsgArgs();
            DataRow tempRow;
            // The grid is read inside Invoke, on the UI thread, so the ticked set is the one at
            // the moment the worker runs.
            this.Invoke((MethodInvoker)delegate
            {
            foreach (DataGridViewRow rows in GV_AlarmCar.Rows)
            {
                if (rows.Cells[0].Value != null && (Boolean)rows.Cells[0].Value == true)
                {
                    tempRow = (rows.DataBoundItem as DataRowView).Row;
                    tempTable.Rows.Add(tempRow.ItemArray);

                    // Requires AlarmTable to have a g3commaddr column. A vehicle with a non-empty
                    // value is also added to the second table, so it is sent two capture requests.
                    if (!Convert.IsDBNull(tempRow["g3commaddr"]) && !string.IsNullOrEmpty(tempRow["g3commaddr"].ToString()))
                    {
                        g3DeviceTable.Rows.Add(tempRow.ItemArray);
                    }
                }
            }
            });


            // The first request covers every ticked vehicle with CaptureBy3G false. The channels
            // are the ticked boxes as strings "1" to "4", at a fixed 320*240 resolution and
            // quality "5".
            if (tempTable.Rows.Count > 0)
            {
                if (cb_Channel1.Checked)
                {
                    dvrCapturteMsg.Channels.Add("1");
                }
                if (cb_Channel2.Checked)
                {
                    dvrCapturteMsg.Channels.Add("2");
                }
                if (cb_Channel3.Checked)
                {
                    dvrCapturteMsg.Channels.Add("3");
                }
                if (cb_Channel4.Checked)
                {
                    dvrCapturteMsg.Channels.Add("4");
                }
                dvrCapturteMsg.RemoveAlarm = chkCaptureRemoveAlarm.Checked;
                dvrCapturteMsg.Resolution = "320*240";
                dvrCapturteMsg.Quality = "5";
                dvrCapturteMsg.DTBus = tempTable;
                dvrCapturteMsg.CaptureBy3G = false;

                bll_CarOperation.CaptureImage(dvrCapturteMsg);
            }

            // The second request, with CaptureBy3G true, covers only the vehicles that have a
            // g3commaddr, with the same channels and settings.
            if (g3DeviceTable.Rows.Count > 0)
            {
                if (cb_Channel1.Checked)
                {
                    g3CaputreMsg.Channels.Add("1");
                }
                if (cb_Channel2.Checked)
                {
                    g3CaputreMsg.Channels.Add("2");
                }
                if (cb_Channel3.Checked)
                {
                    g3CaputreMsg.Channels.Add("3");
                }
                if (cb_Channel4.Checked)
                {
                    g3CaputreMsg.Channels.Add("4");
                }
                g3CaputreMsg.RemoveAlarm = chkCaptureRemoveAlarm.Checked;
                g3CaputreMsg.Resolution = "320*240";
                g3CaputreMsg.Quality = "5";
                g3CaputreMsg.DTBus = g3DeviceTable;
                g3CaputreMsg.CaptureBy3G = true;
                bll_CarOperation.CaptureImage(g3CaputreMsg);
            }

            //delete alarmtable row
            List<string> list_AlarmID = alarmIDList as List<string>;
            // The removal and label refresh run together through Invoke on the UI thread, after
            // both capture calls have returned.
            if (chkCaptureRemoveAlarm.Checked)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    DelAlarmRows(list_AlarmID);
                    RefreshSelectedVehiclesCount();
                });
            }
        }

        private void GV_AlarmCar_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks are ignored. For a data row, the plate number is read from column
                // 1 (cN).
                if (e != null)
                {
                    if (e.RowIndex == -1)
                    {
                        return;
                    }
                    string VehicleNo = GV_AlarmCar.Rows[e.RowIndex].Cells[1].Value.ToString();
                    // The flag is true only when the plate column itself was clicked, and false
                    // for any other cell of the row.
                    if (e.ColumnIndex == 1)
                    {
                        On_Event_Alarm_Tree(VehicleNo, true);
                    }
                    else
                    {
                        //其他
                        On_Event_Alarm_Tree(VehicleNo, false);
                    }
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlMonCar.GV_MonCar_CellMouseClick", ex.Message);
                return;
            }
        }


        /// <summary>
        /// 自动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlAlarmCar_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the tab control's right edge on the right edge of this control.
            this.tabControl1.Left = this.Right - this.tabControl1.Width;
        }

        public delegate void datagridviewcheckboxHeaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);
        private delegate void InvokeCount();
        /// <summary>
        /// Used with Invoke to pass one argument: a row index to DelAlarmRows_Invoke, or an ignored
        /// value to RefreshAlarmCount.
        /// </summary>
        private delegate void InvokeForm(object obj);

        #region EventRefreshAlarmCount
        public delegate void EventRefreshAlarmCount(); //定义处理告警数量事件
        /// <summary>
        /// Static, so every instance of this control raises the same event and every subscriber
        /// hears all of them.
        /// </summary>
        public static event EventRefreshAlarmCount Event_RefreshAlarmCount;//添加处理告警数量事件
        public void On_Event_RefreshAlarmCount()
        {
            // With no subscriber nothing happens.
            if (UCAlarmCar.Event_RefreshAlarmCount != null)
            {
                UCAlarmCar.Event_RefreshAlarmCount();
            }
        }
        #endregion
        #region EventAlarm_Tree
        public delegate void EventAlarm_Tree(string vehicleNo, bool bo); //定义告车辆树中定位事件
        /// <summary>
        /// Static like Event_RefreshAlarmCount. Its arguments are the plate number and whether the
        /// plate cell itself was clicked.
        /// </summary>
        public static event EventAlarm_Tree Event_Alarm_Tree;//添加告车辆树中定位事件
        public void On_Event_Alarm_Tree(string vehicleNo, bool bo)
        {
            if (UCAlarmCar.Event_Alarm_Tree != null)
            {
                UCAlarmCar.Event_Alarm_Tree(vehicleNo, bo);
            }
        }
        #endregion

        /// <summary>
        /// Carries the header checkbox state after a click to ch_OnCheckBoxClicked.
        /// </summary>
        public class datagridviewCheckboxHeaderEventArgs : EventArgs
        {
            private bool checkedState;

            public bool CheckedState
            {
                get { return checkedState; }
                set { checkedState = value; }
            }
        }

        #region datagridcheckbox选择列
        /// <summary>
        /// A column header cell that draws a checkbox centred in the header. It keeps the position
        /// from its last Paint to hit-test later clicks.
        /// </summary>
        private class DataGridViewCheckboxHeaderCell : DataGridViewColumnHeaderCell
        {
            Point checkBoxLocation;
            Size checkBoxSize;
            /// <summary>
            /// Changing Checked from outside does not repaint. The caller must invalidate the grid,
            /// as GV_AlarmCar_CellClick does.
            /// </summary>
            bool _checked = false;
            Point _cellLocation = new Point();
            private VisualStyles.CheckBoxState _cbState = VisualStyles.CheckBoxState.UncheckedNormal;

            /// <summary>
            /// Raised when a click lands inside the drawn checkbox.
            /// </summary>
            public event datagridviewcheckboxHeaderEventHander OnCheckBoxClicked;

            public Boolean Checked
            {
                get
                {
                    return _checked;
                }
                set
                {
                    _checked = value;
                }
            }

            protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                Point p = new Point();
                Size s = CheckBoxRenderer.GetGlyphSize(graphics, VisualStyles.CheckBoxState.UncheckedNormal);
                // Integer division centres the glyph, then shifts it one pixel left. For example,
                // a header at x=0, width 30, height 25 with a 13×13 glyph gives X = 0+15−6−1 = 8
                // and Y = 0+12−6 = 6.
                p.X = cellBounds.Location.X + (cellBounds.Width / 2) - (s.Width / 2) - 1;//计算复选框的位置
                p.Y = cellBounds.Location.Y + (cellBounds.Height / 2) - (s.Height / 2);
                // The cell origin is stored because click coordinates are relative to the cell,
                // while checkBoxLocation is in grid coordinates.
                _cellLocation = cellBounds.Location;
                checkBoxLocation = p;
                checkBoxSize = s;
                if (_checked)
                    _cbState = VisualStyles.CheckBoxState.CheckedNormal;
                else
                    _cbState = VisualStyles.CheckBoxState.UncheckedNormal;
                CheckBoxRenderer.DrawCheckBox
                (graphics, checkBoxLocation, _cbState);
            } protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
            {
                // Converts the click into grid coordinates and tests it against the glyph bounds,
                // inclusive on every edge. Clicks elsewhere in the header do not toggle the box.
                Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
                if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width &&
                p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                {
                    // The state flips before the event is raised, so the handler receives the new
                    // value.
                    _checked = !_checked;
                    datagridviewCheckboxHeaderEventArgs ex = new datagridviewCheckboxHeaderEventArgs();
                    ex.CheckedState = _checked;
                    Object o = new object();
                    // The cell is redrawn only when a handler is attached. The sender passed is a
                    // new plain object, not this cell.
                    if (OnCheckBoxClicked != null)
                    {
                        OnCheckBoxClicked(o, ex);
                        this.DataGridView.InvalidateCell(this);



                    }
                }
                base.OnMouseClick(e);
            }
        }
        #endregion
    }
}
