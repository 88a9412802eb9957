/*
 * Keeps the vehicle tree, a local Moncar store, the map markers and the count labels in step with
 * which vehicles the user has checked. Checking a group node starts a background thread that
 * disables the tree, clears all state, pushes the new check state down through Invoke, collects
 * every checked vehicle node's tag, bulk-inserts them and then refreshes the list, markers and
 * labels. Checking a single vehicle node inserts or deletes one row on the UI thread, and a second
 * thread then sets the parent's check box. clsSysConfig._LoadTreeStatus is set false while this
 * work runs and true afterwards, and ReceiveCar drops position updates while it is false. Methods
 * that touch controls marshal onto the UI thread when they are called from another thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Collections.Generic;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.ComponentUI;
using MonitorClient.Exe;
using GMap.NET.WindowsForms.Markers;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using GMap.NET.WindowsForms;
using GMap.NET;
using System.Reflection;
using AxIScanClientOCXLib;

namespace MonitorClient.Exe
{
    public partial class UCMonitoring : UserControl
    {
        /// <summary>
        /// Rebuilds the tree through clsGetTree, expands only the root, and sets _LoadTreeStatus
        /// true so ReceiveCar starts applying updates again. Any exception is logged and also shown
        /// to the user in an error box.
        /// </summary>
        public void treeLoad(bool load)
        {
            try
            {
                    // Existing nodes are removed before LoadTreeViewData fills the same control
                    // again.
                    treeView_Main.Nodes.Clear();
                    clsGetTree cgt = new clsGetTree();
                    cgt.LoadTreeViewData(this.treeView_Main);
                    // An empty result leaves no root, and Nodes[0] would throw.
                    if (treeView_Main.Nodes.Count > 0)
                    {
                        treeView_Main.Nodes[0].Expand();
                    }
                    clsSysConfig._LoadTreeStatus = true;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_treeLoad：" + ex.Message, 1);

                MessageBoxEx.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets monitoring to nothing selected: unchecks every node, closes the single-vehicle
        /// panel, lets both maps be dragged again, clears both overlays, the store and the illegal
        /// list, and zeroes the labels. It does nothing on an empty tree. AfterCheck calls it when
        /// the user unchecks the root.
        /// </summary>
        public void emptyTree()
        {
            try
            {
                if (treeView_Main.Nodes.Count > 0)
                {
                    // FindNode only reaches descendants, so the root is unchecked on the next
                    // line. These are programmatic changes, so AfterCheck receives them with
                    // TreeViewAction.Unknown and ignores them.
                    FindNode(treeView_Main.Nodes[0]);
                    treeView_Main.Nodes[0].Checked = false;
                    CloseSingleManage();
                    gMapMain.CanDragMap = true;
                    gMapControl2.CanDragMap = true;
                    AggregateMapOverlay.Markers.Clear();
                    carMapOverlay.Markers.Clear();
                    clsSqlite.delAll();
                    OnEventRefreshMonCarCount();
                    ctlMon.GetFirstPageData();
                    clsCar.ClearIllegal();
                    // Passing 0 takes the zero branch of UpCountLabel, which sets every label to 0
                    // without querying the store.
                    UpCountLabel(0);
                    // Runs last, after the store and the illegal list have been emptied.
                    clsCar.SendSubscribe();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_emptyTree：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Walks the subtree depth-first and sets every descendant's Checked to false, leaving
        /// tnParent itself unchanged. Each call has its own try, so an exception inside one subtree
        /// is logged and the caller's loop moves on to the next sibling.
        /// </summary>
        private void FindNode(TreeNode tnParent)
        {
            try
            {
                foreach (TreeNode item in tnParent.Nodes)
                {
                    item.Checked = false;
                    FindNode(item);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_FindNode：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// ThreadCheckAllChildNodes calls this from a background thread, so it re-enters itself on
        /// the UI thread. Invoke is synchronous, so that thread continues only after dtTemp, the
        /// tag list, both overlays, the store and the illegal list are all empty.
        /// </summary>
        private void clears()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeNull(clears));
                return;
            }

            dtTemp.Clear();
            LstNodeTag_clsts.Clear();
            AggregateMapOverlay.Markers.Clear();
            carMapOverlay.Markers.Clear();
            clsSqlite.delAll();

            clsCar.ClearIllegal();
        }

        /// <summary>
        /// Acts only on check changes made by the user. Check changes made in code, including those
        /// from nodesChecks and FindNode, arrive with TreeViewAction.Unknown and are skipped, which
        /// keeps the cascades from triggering this handler again.
        /// </summary>
        private void treeView_Main_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Action != TreeViewAction.Unknown)
                {
                    // The flag is set back to true by ThreadCheckAllChildNodes in the group branch
                    // and by nodesCheck in the vehicle branch.
                    clsSysConfig._LoadTreeStatus = false;
                    // Unchecking the root clears everything. Checking the root falls through to
                    // the group branch, which checks the whole tree.
                    if (e.Node == treeView_Main.Nodes[0] && !e.Node.Checked)
                    {
                        emptyTree();
                        return;
                    }
                    ZoomMap = gMapMain.Zoom;
                    // Group branch. The changed node and the root go to the worker thread. The
                    // root is needed because clears() wipes the store and the list, so every
                    // checked vehicle in the tree must be collected again, not only those in this
                    // branch.
                    if (!IsCar(e.Node.Text))
                    {
                        setCurr(string.Empty);
                        List<object> obj = new List<object>(){
                    e.Node,treeView_Main.Nodes[0]
                };
                        Thread thNodeChk = new Thread(new ParameterizedThreadStart(ThreadCheckAllChildNodes))
                        {
                            IsBackground = true
                        };
                        thNodeChk.Start(obj);
                    }
                    else
                    {
                        // Vehicle branch. The markers and dtTemp are emptied, one store row is
                        // inserted or deleted by EditCarArr, and the markers are then rebuilt from
                        // the store rows that fall inside the current view.
                        ClearMap("");
                        dtTemp.Clear();
                        EditCarArr(new object[] { e.Node, true });
                        clsTreeVehicleNodeEntity Node = new clsTreeVehicleNodeEntity();
                        // Vehicle node tags are expected to be clsTreeVehicleNodeEntity; the cast
                        // throws otherwise and the exception is logged.
                        Node = (clsTreeVehicleNodeEntity)e.Node.Tag;
                        DataSet dst = getMapData();
                        if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                        {
                            // Copy gives dtTemp its own table, separate from the returned DataSet.
                            dtTemp = dst.Tables[0].Copy();
                        }
                        AddMarkThread();
                        // A checked vehicle becomes the current vehicle, and unchecking it leaves
                        // no current vehicle.
                        if (e.Node.Checked)
                        {
                            setCurr(Node.vehicleNo);
                        }
                        else
                        {
                            setCurr(string.Empty);
                        }
                        clsCar.SendSubscribe();
                        // nodesCheck reads the sibling nodes off the UI thread and uses Invoke
                        // only to set the parent's check box.
                        Thread thNodeChk = new Thread(new ParameterizedThreadStart(nodesCheck))
                        {
                            IsBackground = true
                        };
                        thNodeChk.Start(e.Node);
                    }
                    // The vehicle list panel is shown and brought to the front by calling its
                    // click handler with null arguments.
                    if (ctlMon == null || !ctlMon.Visible)
                    {
                        panel_carList.Visible = true;
                        panel_MonCar_Click(null, null);
                        panel_carList.BringToFront();
                    }
                    // In the group branch this runs before the worker thread finishes, so the
                    // worker calls UpCountLabel again when it is done.
                    UpCountLabel();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_treeView_Main_AfterCheck：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Called through Invoke from the worker thread to lock the tree while a bulk check is
        /// running.
        /// </summary>
        private void SetEnable(bool enable)
        {
            treeView_Main.Enabled = enable;
        }

        /// <summary>
        /// Recursively visits every node under treeNode. Non-vehicle nodes are descended into. A
        /// checked vehicle node has its tag added to LstNodeTag_clsts on the UI thread, and
        /// unchecked vehicle nodes are skipped.
        /// </summary>
        private void CheckAllChildNodes_jh(TreeNode treeNode)
        {
            try
            {
                foreach (TreeNode item in treeNode.Nodes)
                {
                    if (!IsCar(item.Text))
                    {
                        CheckAllChildNodes_jh(item);
                    }
                    else
                    {
                        if (item.Checked)
                        {
                            this.Invoke(new InvokeForm(EditCarArr_jh), new object[] { item });
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_CheckAllChildNodes_jh：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Nodes without a tag are skipped. No lookup is made in the list, so a tag reached through
        /// two nodes is added twice.
        /// </summary>
        private void EditCarArr_jh(object obj)
        {
            try
            {
                TreeNode Node = (TreeNode)obj;
                if (Node == null || Node.Tag == null)
                {
                    return;
                }
                clsTreeVehicleNodeEntity clsts = (clsTreeVehicleNodeEntity)Node.Tag;
                LstNodeTag_clsts.Add(clsts);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_EditCarArr：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// GMap.NET's RectLatLng.Lat is the north edge and Lng the west edge. A view from latitude
        /// 40.0 down to 39.8 and from longitude 116.2 to 116.5 passes (40.0, 0.2, 116.2, 0.3).
        /// </summary>
        private DataSet getMapData()
        {
            //取地图范围内的车辆数据
            RectLatLng latLngRectMap = gMapMain.ViewArea;
            return clsSqlite.selectMapData(
                latLngRectMap.Lat,
                gMapMain.ViewArea.HeightLat,
                gMapMain.ViewArea.Lng,
                gMapMain.ViewArea.WidthLng);
        }

        /// <summary>
        /// Runs on a background thread. It clears the flag, then disables the tree so no further
        /// checks arrive while the cascade runs. It empties all state, cascades the new state,
        /// collects the checked vehicles, bulk-inserts them, refreshes the list, map and labels,
        /// and finally re-enables the tree and sets the flag.
        /// </summary>
        private void ThreadCheckAllChildNodes(object obj)
        {
            clsSysConfig._LoadTreeStatus = false;
            this.Invoke(new SetEnableDelegate(SetEnable), false);
            List<object> treeNode = (List<object>)obj;

            // The store is rebuilt from the whole tree rather than changed one row at a time.
            clears();

            TreeNode Node = (TreeNode)treeNode[0];
            // For example, checking a group with two unchecked vehicles checks both of them. The
            // rescan from the root that follows then collects those two plus any checked vehicles
            // in other groups.
            CheckAllChildNodes(Node, Node.Checked);

            TreeNode Node_jh = (TreeNode)treeNode[1];
            CheckAllChildNodes_jh(Node_jh);
            //把选中节点的值插入到临时数据库
            if (LstNodeTag_clsts.Count > 0)
            {
                clsSqlite.transInsert(LstNodeTag_clsts, clsCar.illegalList);
            }
            OnEventRefreshMonCarCount();
            ctlMon.GetFirstPageData();
            DataSet dst = getMapData();
            // Markers are rebuilt only when the view contains rows; otherwise only the labels are
            // updated.
            if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                dtTemp = dst.Tables[0].Copy();
                AddMarkThread();
                UpCountLabel();
            }
            else
            {
                UpCountLabel();
            }
            clsCar.SendSubscribe();
            // The refresh is queued with BeginInvoke, and any exception raised while posting it is
            // ignored.
            MethodInvoker UpdateMap = () =>
            {
                gMapMain.Refresh();
            };
            try
            {
                this.BeginInvoke(UpdateMap);
            }
            catch
            {
            }
            // The tree is re-enabled before the flag is set, so ReceiveCar resumes only after the
            // store, markers and labels have been rebuilt.
            this.Invoke(new SetEnableDelegate(SetEnable), true);
            clsSysConfig._LoadTreeStatus = true;
        }

        /// <summary>
        /// After a vehicle check, sets the parent's check box to true only when every sibling is
        /// checked. For example, with 2 of 3 checked it becomes false, and with 3 of 3 it becomes
        /// true. Only the direct parent changes, because the programmatic change reaches AfterCheck
        /// as Unknown and goes no higher. A node without a parent only sets the flag back to true.
        /// </summary>
        private void nodesCheck(object obj)
        {
            TreeNode tNode = (TreeNode)obj;
            if (tNode.Parent == null)
            {
                clsSysConfig._LoadTreeStatus = true;
                return;
            }
            int chkcount = 0;
            for (int i = 0; i < tNode.Parent.Nodes.Count; i++)
            {
                if (tNode.Parent.Nodes[i].Checked)
                {
                    chkcount++;
                }
            }
            if (chkcount == tNode.Parent.Nodes.Count)
            {
                // The third element, true, tells nodesChecks to set the parent rather than the
                // node itself.
                this.Invoke(new InvokeForm(nodesChecks), new object[] { new object[] { tNode, true, true } });
            }
            else
            {
                this.Invoke(new InvokeForm(nodesChecks), new object[] { new object[] { tNode, false, true } });
            }
            clsSysConfig._LoadTreeStatus = true;
        }

        /// <summary>
        /// Sets each child that differs from nodeChecked through Invoke, and recurses into it only
        /// if it is not a vehicle. A child that already has the target state is not descended into,
        /// so its own descendants keep whatever state they had.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, Boolean nodeChecked)
        {
            try
            {
                foreach (TreeNode item in treeNode.Nodes)
                {
                    if (item.Checked != nodeChecked)
                    {
                        this.Invoke(new InvokeForm(nodesChecks), new object[] { new object[] { item, nodeChecked, false } });
                        if (!IsCar(item.Text))
                        {
                            CheckAllChildNodes(item, nodeChecked);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_CheckAllChildNodes：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The array holds the node, the new state and a flag; when the flag
        /// is true the node's parent is set instead of the node.
        /// </summary>
        private void nodesChecks(object obj)
        {
            object[] objs = new object[3];
            objs = (object[])obj;
            if ((Boolean)objs[2])
            {
                ((TreeNode)objs[0]).Parent.Checked = (Boolean)objs[1];
            }
            else
            {
                ((TreeNode)objs[0]).Checked = (Boolean)objs[1];
            }
        }

        /// <summary>
        /// A checked node inserts its vehicle unless a Moncar row with the same commaddr already
        /// exists, so checking twice gives one row. An unchecked node deletes by vid, drops the
        /// vehicle from the illegal list and closes the single-vehicle panel if that panel's plate
        /// equals the node text.
        /// </summary>
        private void EditCarArr(object obj)
        {
            try
            {
                object[] objs = (object[])obj;
                TreeNode Node = (TreeNode)objs[0];
                clsTreeVehicleNodeEntity clsts = new clsTreeVehicleNodeEntity();
                clsts = (clsTreeVehicleNodeEntity)Node.Tag;
                if (Node.Checked)
                {
                    // The commaddr value is escaped so that a quote inside it stays inside the SQL
                    // string literal.
                    int iRecordoutNum = clsSqlite.getCount("select count(1) from Moncar where cCommaddr ='" + EscapeSqlText(clsts.commaddr) + "'");
                    if (iRecordoutNum == 0)
                    {
                        clsSqlite.Insert(clsts, clsCar.illegalList);
                        OnEventRefreshMonCarCount();
                        ctlMon.GetFirstPageData();
                    }
                }
                else
                {
                    clsSqlite.delById(clsts.vid);
                    clsCar.DeleteIllegalBus(clsts.vid);
                    ctlMon.GetFirstPageData();
                    if (thisLicensePlateNumber == Node.Text)
                    {
                        CloseSingleManage();
                    }
                    OnEventRefreshMonCarCount();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_EditCarArr：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// InvokeAddMarker decides for itself whether to switch to the UI thread.
        /// </summary>
        private void clsCarOperation_Event_AddMarker(object[] strAddMarker)
        {
            InvokeAddMarker(strAddMarker);
        }

        /// <summary>
        /// Moves to the UI thread when needed. In both paths the vehicle list is only reloaded from
        /// its first page.
        /// </summary>
        private void clsCarOperation_Event_AddCar(DataRow newRow)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeForm(InvokeAddCar), new object[] { newRow });
                return;
            }
            InvokeAddCar(newRow);
        }

        private void InvokeAddCar(object obj)
        {
            try
            {
                ctlMon.GetFirstPageData();
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_InvokeAddCar：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Stores the node under the cursor in clickNode. A right click selects the node and, for a
        /// vehicle node, opens the context menu, records its plate and vid, and shows the video
        /// item only when DvrID is non-empty and not "0". Any other button centres the map on the
        /// vehicle and makes it current, but only if it has a row in the store.
        /// </summary>
        private void treeView_Main_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Point ClickPoint = new Point(e.X, e.Y);
                clickNode = treeView_Main.GetNodeAt(ClickPoint);
                clsTreeVehicleNodeEntity clsts = clickNode != null ? clickNode.Tag as clsTreeVehicleNodeEntity : null;
                if (e.Button == MouseButtons.Right)
                {
                    if (clickNode != null)
                    {
                        treeView_Main.SelectedNode = clickNode;
                    }
                    if (clsts != null && !string.IsNullOrEmpty(clsts.vehicleNo))
                    {
                        contextMenuStrip_Tree.Show(ClickPoint);

                        contextMenuStrip_Tree.Show(treeView_Main, e.X, e.Y);

                        thisLicensePlateNumber = clsts.vehicleNo;

                        thisVid = clsts.vid;

                        if (string.IsNullOrEmpty(clsts.DvrID) || "0".Equals(clsts.DvrID))
                        {
                            tscmItemVideo.Visible = false;
                            ucSingleBusManage.VideoEnable = false;
                        }
                        else
                        {
                            tscmItemVideo.Visible = true;
                            ucSingleBusManage.VideoEnable = true;
                        }
                    }
                }
                else
                {
                    if (clickNode != null && clsts != null && clsts.vehicleNo != "")
                    {

                        // The vehicle is looked up by plate in the cN column, and the first
                        // matching row's longitude and latitude are passed in that order.
                        DataSet dsCar = clsSqlite.SelectMoncar(" where cN='" + EscapeSqlText(clsts.vehicleNo) + "'");
                        if (dsCar != null && dsCar.Tables.Count > 0 && dsCar.Tables[0].Rows.Count > 0)
                        {
                            setTrackCar(dsCar.Tables[0].Rows[0]["cLongitude"].ToString(), dsCar.Tables[0].Rows[0]["cLatitude"].ToString());
                            setCurr(clsts.vehicleNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_treeView_Main_MouseDown：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Centres the map on the selected vehicle when it has a store row, without changing the
        /// current vehicle. A node whose Tag is null makes clsts null, and the exception that
        /// follows is logged.
        /// </summary>
        private void treeView_Main_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                TreeNode Node= e.Node;
                if (Node != null)
                {
                    clsTreeVehicleNodeEntity clsts = new clsTreeVehicleNodeEntity();
                    clsts = (clsTreeVehicleNodeEntity)Node.Tag;
                    if (clsts.vehicleNo != "")
                    {
                        DataSet dsCar = clsSqlite.SelectMoncar(" where cN='" + EscapeSqlText(clsts.vehicleNo) + "'");
                        if (dsCar != null && dsCar.Tables.Count > 0 && dsCar.Tables[0].Rows.Count > 0)
                        {
                            setTrackCar(dsCar.Tables[0].Rows[0]["cLongitude"].ToString(), dsCar.Tables[0].Rows[0]["cLatitude"].ToString());
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                clsLog.WriteLog(1, "Exe_treeView_Main_AfterSelect：" + ex.Message, 4);
            }
        }

        /// <summary>
        /// Expects an array of: [0] "plate-clientId", [1] longitude, [2] latitude, [3] bitmap, [5]
        /// UTC text. The marker is built in carMapMarker and then added to the overlay on the UI
        /// thread.
        /// </summary>
        private void InvokeAddMarker(object obj)
        {
            try
            {
                object[] objs = (object[])obj;
                Bitmap bmp = (Bitmap)objs[3];
                carMapMarker = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(objs[2]), Convert.ToDouble(objs[1])), bmp);
                // A negative offset of half the image centres it on the point. A 32×32 bitmap gets
                // the offset (-16,-16).
                carMapMarker.Offset = new Point(bmp.Width / -2, bmp.Height / -2);
                string[] strName = objs[0].ToString().Split('-');
                string strVehicleNo = strName[0].ToString();
                // If the name has no '-', the index throws and the exception is logged, so no
                // marker is added.
                string strClientId = strName[1].ToString();
                string utc = objs[5].ToString();
                carMapMarker.ToolTipText = SetMarkToolTipText(strVehicleNo, utc);
                Color clr = Color.FromArgb(242, 239, 233);
                Color clr_rim = Color.FromArgb(173, 174, 172);
                System.Drawing.Brush clr_txt = System.Drawing.Brushes.Black;
                carMapMarker.ToolTipBackground = clr;
                carMapMarker.ToolTipBackground_rim = clr_rim;
                carMapMarker.ToolTipTextColor = clr_txt;
                carMapMarker.ToolTipMode = MarkerTooltipMode.Always;

                carMapMarker.IsVehicle = true;

                carMapMarker.Tag = objs[0].ToString();
                // When neither the number nor the speed is to be shown, the marker draws the plate
                // itself and its tooltip appears only on hover; otherwise the tooltip is always
                // shown.
                if (!bShowNumber && !bShowSpeed)
                {
                    carMapMarker.ShowVehicleNo = true;
                    carMapMarker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                }
                if (this.InvokeRequired)
                {
                    this.Invoke(new InvokeForm(AddMarkOnMap), new object[] { carMapMarker });
                }
                else
                {
                    AddMarkOnMap(carMapMarker);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_MonitorPage_InvokeAddMarker：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Runs on the UI thread. It keeps the last marker added in addedMarker.
        /// </summary>
        private void AddMarkOnMap(object obj)
        {
            try
            {
                this.addedMarker = (GMapMarker)obj;
                carMapOverlay.Markers.Add((GMapMarker)obj);
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_MonitorPage_AddMarkOnMap：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Unlike AddMarkOnMap, this records nothing and lets exceptions reach the caller.
        /// </summary>
        private void AddGMarkerGoogle(object obj)
        {
            GMarkerGoogle Marker = (GMarkerGoogle)obj;
            carMapOverlay.Markers.Add(Marker);
        }

        /// <summary>
        /// Only the value "Whole" does anything: it clears both overlays and the store and reloads
        /// the list. strVehicleNo is not read.
        /// </summary>
        private void delMarker(string cCommaddr, string strVehicleNo = "")
        {
            try
            {
                if (cCommaddr == "Whole")
                {
                    AggregateMapOverlay.Markers.Clear();
                    carMapOverlay.Markers.Clear();
                    clsSqlite.delAll();
                    ctlMon.GetFirstPageData();
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_MonitorPage_delMarker：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Moves an existing marker to a new position. The array has the same layout as in
        /// InvokeAddMarker, plus [4] the marker. Updates are dropped while _LoadTreeStatus is
        /// false, that is, during a rebuild.
        /// </summary>
        private void ReceiveCar(object obj)
        {
            if (!clsSysConfig._LoadTreeStatus)
                return;
            object[] objs = (object[])obj;
            GMapMarker marker = (GMapMarker)objs[4];
            // The labels are updated before the null check, so counts change even when a vehicle
            // has no marker.
            UpCountLabel();
            if (marker == null)
            {
                return;
            }
            Bitmap bmp = (Bitmap)objs[3];
            marker.MarketBitmap = bmp;
            using (Bitmap bg = new Bitmap(20, 20))
            {
                using (Graphics gLapse = Graphics.FromImage(bg))
                {
                    marker.OnRender(gLapse);
                }
            }
            string name = objs[0].ToString();
            string utc = objs[5].ToString();
            marker.ToolTipText = SetMarkToolTipText(name, utc);
            marker.Position = new PointLatLng(Convert.ToDouble(objs[2].ToString()), Convert.ToDouble(objs[1].ToString()));
            gMapMain.UpdateMarkerLocalPosition(marker);
            gMapMain.Refresh();
            // The map follows the current vehicle only when it comes within 50 pixels of an edge
            // of rectMonMain and the map can be dragged. For example, with Right at 800, an X of
            // 770 is at least 750, so the map recentres on the vehicle.
            if (clsSysConfig.CURR_VEHICLENO != string.Empty && clsSysConfig.CURR_VEHICLENO == name)
            {
                GMap.NET.GPoint lcl = gMapMain.FromLatLngToLocal(new PointLatLng(Convert.ToDouble(objs[2].ToString()), Convert.ToDouble(objs[1].ToString())));
                if (lcl.X <= (rectMonMain.Left + 50) || lcl.X >= (rectMonMain.Right - 50) || lcl.Y <= (rectMonMain.Top + 50) || lcl.Y >= (rectMonMain.Bottom - 50))
                {
                    if (gMapMain.CanDragMap)
                    {
                        gMapMain.Position = new PointLatLng(Convert.ToDouble(objs[2].ToString()), Convert.ToDouble(objs[1].ToString()));
                    }
                }
            }
        }
     
        /// <summary>
        /// Three modes: null recounts from the whole store, an object whose text is "0" sets every
        /// label to zero, and a DataTable is counted directly. Nothing changes while _clickMarker
        /// is true. Offline is the total minus online, so 10 rows with 7 at cOV=1 show 7 online and
        /// 3 offline.
        /// </summary>
        private void UpCountLabel(object obj = null)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new InvokeForm(UpCountLabel), new object[] { obj });
                    return;
                }
                if (_clickMarker)
                    return;
                DataView dv = new DataView();
                if (obj == null)
                {
                    DataSet dsCar = clsSqlite.SelectMoncar("");
                    if (dsCar != null && dsCar.Tables.Count > 0 && dsCar.Tables[0].Rows.Count > 0)
                    {
                        dv = dsCar.Tables[0].DefaultView;
                        int totalCnt = dv.ToTable().Rows.Count;
                        label_MonCar_Count.Text = "已选：" + dv.ToTable().Rows.Count.ToString();
                        // Each RowFilter assignment replaces the previous filter, so every count
                        // is taken against the full set of rows, not the rows left by the filter
                        // before it.
                        dv.RowFilter = "cOV=1";
                        int onlineCnt = dv.ToTable().Rows.Count;
                        label_MonCar_Ov_Count.Text = "在线：" + onlineCnt.ToString();
                        label_MonCar_OvFalse_Count.Text = "离线：" + (totalCnt - onlineCnt).ToString();
                        dv.RowFilter = "cSpeed>='5'";
                        label_Moncar_Speed5_Count.Text = "行驶：" + dv.ToTable().Rows.Count;
                        dv.RowFilter = "cAlarmSituation<>'无'";
                        label_MonCar_AlarmSituation_Count.Text = "告警：" + dv.ToTable().Rows.Count;
                        dv.RowFilter = "cLocate='已定位'";
                        label_MonCar_Locate_Count.Text = "定位：" + dv.ToTable().Rows.Count;
                        lblIllegalLocation.Text = string.Format("经纬度异常：{0}",clsCar.IllegalLocationCount);
                    }
                    else
                    {
                        label_MonCar_Count.Text = "已选：0";
                        label_MonCar_Ov_Count.Text = "在线：0";
                        label_MonCar_OvFalse_Count.Text = "离线：0";
                        label_Moncar_Speed5_Count.Text = "行驶：0";
                        label_MonCar_AlarmSituation_Count.Text = "告警：0";
                        label_MonCar_Locate_Count.Text = "定位：0";
                        lblIllegalLocation.Text = "经纬度异常：0";
                    }
                }
                else if (obj.ToString() == "0")
                {
                    label_MonCar_Count.Text = "已选：0";
                    label_MonCar_Ov_Count.Text = "在线：0";
                    label_MonCar_OvFalse_Count.Text = "离线：0";
                    label_Moncar_Speed5_Count.Text = "行驶：0";
                    label_MonCar_AlarmSituation_Count.Text = "告警：0";
                    label_MonCar_Locate_Count.Text = "定位：0";
                    lblIllegalLocation.Text = "经纬度异常：0";
                }
                else
                {
                    // Any other value must be a DataTable; otherwise the cast throws and the
                    // exception is logged, leaving the labels unchanged.
                    dv = ((DataTable)obj).DefaultView;
                    int totalCnt = dv.ToTable().Rows.Count;
                    label_MonCar_Count.Text = "已选：" + dv.ToTable().Rows.Count.ToString();
                    dv.RowFilter = "cOV=1";
                    int onlineCnt = dv.ToTable().Rows.Count;
                    label_MonCar_Ov_Count.Text = "在线：" + onlineCnt.ToString();
                    label_MonCar_OvFalse_Count.Text = "离线：" + (totalCnt - onlineCnt).ToString();
                    dv.RowFilter = "cSpeed>='5'";
                    label_Moncar_Speed5_Count.Text = "行驶：" + dv.ToTable().Rows.Count;
                    dv.RowFilter = "cAlarmSituation<>'无'";
                    label_MonCar_AlarmSituation_Count.Text = "告警：" + dv.ToTable().Rows.Count;
                    dv.RowFilter = "cLocate='已定位'";
                    label_MonCar_Locate_Count.Text = "定位：" + dv.ToTable().Rows.Count;

                    lblIllegalLocation.Text = string.Format("经纬度异常：{0}", clsCar.IllegalLocationCount);
                }

            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "Exe_ctlMonitoring_UpCountLabel：" + ex.Message, 1);
            }

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal, so O'Neil
        /// becomes O''Neil. Null comes back as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
