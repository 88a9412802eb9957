/*
 * Connects a vehicle tree with two video panels. In manual mode, double-clicking a vehicle or
 * channel node opens or closes streams in ucVideoMonitor, up to 16 channels, tracked in the static
 * dicVideoVehicle. In patrol mode, checked channel nodes fill DicPollingQueue, and a timer steps
 * through them in ucVideoPatrol one batch at a time. Channel child nodes are built from camera
 * records the first time a vehicle is expanded, checked or opened, filtered by the 1-4 way
 * checkboxes. Patrol channels move from DicPollingQueue into the working copy TempDicPollingQueue
 * and then into TempDicNow, the channels on screen; each tick closes TempDicNow before opening the
 * next batch. A one-second timer ends the patrol at a deadline, and a filter change or refresh
 * rebuilds the tree and resets both panels and all queues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.ComponentUI.TextBox;
using MonitorClient.Model;
using MonitorClient.BLL;
using MonitorClient.Skin;
using MonitorClient.Exe.Properties;
using MonitorClient.Log;
using System.Drawing.Imaging;

namespace MonitorClient.Exe.VideoCtrl
{
    public partial class UCVideoManager : UserControl
    {
        /// <summary>
        /// Takes every log write in this control: WriteLog for caught exceptions, WriteLogByHttp
        /// for user operations, and AddSystemLog/AddErrorLog during patrol.
        /// </summary>
        operateLog log = new operateLog();
        /// <summary>
        /// 窗口数
        /// </summary>
        String ComboxWay = "1画面";
        /// <summary>
        /// 巡检时间
        /// </summary>
        String ComboxTime = "10秒";
        /// <summary>
        /// 是否循环
        /// </summary>
        String ComboxCycle = "否";
        /// <summary>
        /// Copy of ComboxCycle taken when a patrol starts; Inspection reads this copy, so changing
        /// the cycle combo during a run has no effect until the next start.
        /// </summary>
        String AComboxCycle = "否";
        /// <summary>
        /// Patrol duration text such as "10分钟"; the start handler strips the last two characters
        /// and parses the rest as minutes.
        /// </summary>
        String TotalTime = "10分钟";
        /// <summary>
        /// Builds the tree nodes into tvTreeBus and reports whether a video tree has been loaded
        /// yet.
        /// </summary>
        clsGetTree cGetTree = new clsGetTree();
        /// <summary>
        /// Queried for a vehicle's camera records when its channel nodes are built.
        /// </summary>
        BLL.clsVideos bllVideos = new BLL.clsVideos();
        /// <summary>
        /// Exposed through SelectBus; within this control it is cleared on refresh, clear and
        /// filter.
        /// </summary>
        List<string> listBusVID = new List<string>();
        List<clsTreeVehicleNodeEntity> vehicleList = new List<clsTreeVehicleNodeEntity>();

        /// <summary>
        /// Patrol selection built from checked channel nodes: each vehicle maps to the channel
        /// numbers to show, with no duplicates and no empty lists, because tvTreeBus_AfterCheck
        /// drops a vehicle when its last channel is unchecked. Inspection only reads it, copying it
        /// into TempDicPollingQueue at the start of each round.
        /// </summary>
        public Dictionary<clsTreeVehicleNodeEntity, List<int>> DicPollingQueue = new Dictionary<clsTreeVehicleNodeEntity, List<int>>();
        /// <summary>
        /// Channels still waiting to be shown in the current round; Inspection removes entries as
        /// they go on screen, and an empty map means the round is over and a new one may start.
        /// </summary>
        private Dictionary<clsTreeVehicleNodeEntity, List<int>> TempDicPollingQueue = new Dictionary<clsTreeVehicleNodeEntity, List<int>>();
        /// <summary>
        /// Channels open in the patrol panel right now, keyed by vehicle; each tick closes
        /// everything listed here before it opens and records the next batch.
        /// </summary>
        private Dictionary<clsTreeVehicleNodeEntity, List<int>> TempDicNow = new Dictionary<clsTreeVehicleNodeEntity, List<int>>();

        /// <summary>
        /// Ids of vehicles whose channel nodes are already built, so AddChannelNode queries camera
        /// records once per vehicle. It must be cleared whenever the tree is rebuilt, or the new
        /// vehicle nodes would never get channel children.
        /// </summary>
        List<string> vehicleLoadedChannel = new List<string>();
        public UCVideoManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by tabVideoManager_SelectedIndexChanged with the original sender and arguments
        /// passed through unchanged.
        /// </summary>
        public event EventHandler OnTabPageSelectedIndexChanged;

        private void tabVideoManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OnTabPageSelectedIndexChanged != null)
            {
                OnTabPageSelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// 用在点击音视频文件的时候展开音视频树并查询文件
        /// </summary>  
        public List<string> SelectBus
        {
            get { return listBusVID; }
        }

        /// <summary>
        /// Companion to SelectBus that exposes the selected vehicle entities; the two lists are
        /// cleared together whenever the tree is reset.
        /// </summary>
        public List<clsTreeVehicleNodeEntity> SelectBusObject
        {
            get { return vehicleList; }
        }

        /// <summary>
        /// Keeps DicPollingQueue in step with the checkboxes in patrol mode. A checked vehicle node
        /// first gets its channel children built. A node with no children is treated as a channel,
        /// and its number, the first character of its text, is added to or removed from its
        /// vehicle's list.
        /// </summary>
        private void tvTreeBus_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Channel nodes built by AddChannelNode have no Tag, so ce is null for them here and
            // is taken from the parent below.
            clsTreeVehicleNodeEntity ce = (clsTreeVehicleNodeEntity)e.Node.Tag;
            if (ce != null&&ce.vid!=null)
            {
                AddChannelNode(e.Node);
            }
            // Leaf nodes are channels: checking "2路-…" under vehicle A adds 2 to A's list, and
            // creates the list if A is not a key yet.
            if (e.Node.Nodes.Count == 0)//通道节点
            {
                if (ce == null)
                {
                    ce = (clsTreeVehicleNodeEntity)e.Node.Parent.Tag;
                }
                //添加至无序列表
                if (e.Node.Checked)
                {
                    if (DicPollingQueue.Keys.Contains<clsTreeVehicleNodeEntity>(ce))
                    {
                        // Only one character is parsed, so channel numbers must be single digits;
                        // the Contains check stops a repeated check from adding the same channel
                        // twice.
                        if (!DicPollingQueue[ce].Contains(int.Parse(e.Node.Text.Substring(0,1))))
                        {
                            DicPollingQueue[ce].Add(int.Parse(e.Node.Text.Substring(0,1)));
                        }
                    }
                    else
                    {
                        List<int> ints = new List<int>();
                        ints.Add(int.Parse(e.Node.Text.Substring(0,1)));
                        DicPollingQueue.Add(ce, ints);
                    }
                }
                else//取消勾选，从列表中删除
                {
                    // Unchecking removes the channel and drops the vehicle once its list is empty,
                    // so Inspection never copies an empty list into a round.
                    if (DicPollingQueue.Keys.Contains<clsTreeVehicleNodeEntity>(ce))
                    {
                        DicPollingQueue[ce].Remove(int.Parse(e.Node.Text.Substring(0, 1)));
                        if (DicPollingQueue[ce].Count == 0)
                        {
                            DicPollingQueue.Remove(ce);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches the tree from the root for the autocomplete text. Empty text does nothing, and
        /// any exception is logged rather than shown.
        /// </summary>
        private void startSearch()
        {
            try
            {
                if (ucAutoComplete.ResultWords != "")
                {
                    CheckChildNode(tvTreeBus.Nodes[0], ucAutoComplete.ResultWords);
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_startSearch：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Depth-first walk over every descendant of root. A parent is compared on its text before
        /// the first '(', so "Group A(12)" compares as "Group A"; a child is compared on its full
        /// text. Each match is selected and expanded through threadSeatchComplete.
        /// </summary>
        private void CheckChildNode(TreeNode root, string nodeName)
        {
            try
            {
                string rootText;
                foreach (TreeNode orgNode in root.Nodes)
                {
                    rootText = null;
                    // Keeps only the part of the parent's text before the first '('; text without
                    // '(' is used whole.
                    if (root.Text.Split(new char[] { '(' }).Length > 1)
                    {
                        rootText = root.Text.Split(new char[] { '(' })[0].ToString();
                    }
                    else
                    {
                        rootText = root.Text;
                    }
                    //节点是否与搜索相同
                    if (rootText == nodeName)
                        this.Invoke(new InvokeForm(threadSeatchComplete), root);
                    else if (orgNode.Text == nodeName)//子节点是否与搜索相同
                        this.Invoke(new InvokeForm(threadSeatchComplete), orgNode);

                    // Recursion goes into every child, so deeper matches are found as well; a leaf
                    // ends the walk because its Nodes collection is empty.
                    if (orgNode.Nodes != null)//如果还有子节点继续循环
                        CheckChildNode(orgNode, nodeName);
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_checkAllChildNode：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Signature used with Control.Invoke to run threadSeatchComplete on the control's UI
        /// thread.
        /// </summary>
        private delegate void InvokeForm(Object obj);
        /// <summary>
        /// 选中搜索的结果
        /// </summary>
        /// <param name="obj"></param>
        private void threadSeatchComplete(object obj)
        {
            try
            {
                // Activates the tree control first, then marks and expands the matched node; an
                // argument that is not a TreeNode ends in the catch and is logged.
                this.tvTreeBus.Select();
                this.tvTreeBus.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_threadSeatchComplete：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Search button; startSearch already logs its own exceptions, so this catch only sees
        /// errors from the call itself.
        /// </summary>
        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                startSearch();
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_ctlLocus_panel_Search_02_Click：" + ex.Message, 1);
            }
        }
        /// <summary>
        /// 重置列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is reset unless the user answers Yes.
                DialogResult dr = MessageBoxEx.Show("确定要刷新车辆列表吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Writes this control's current filter Ft back to the global treeFilter before
                    // the loading dialog runs.
                    clsSysConfig.treeFilter = Ft;
                    // ShowDialog is modal, so the resets and the tree rebuild below run only after
                    // the dialog closes.
                    new FormVehicleLoading() { isRefresh = true ,IsVideoTree=true}.ShowDialog();
                    this.SelectBus.Clear();
                    this.SelectBusObject.Clear();
                    dicVideoVehicle.Clear();
                    // The loaded-channel cache is cleared together with the nodes, so
                    // AddChannelNode builds channel children again for the new vehicle nodes.
                    vehicleLoadedChannel.Clear();
                    tvTreeBus.Nodes.Clear();

                    //刷新监控车数量
                    OnEventRefreshMonCarCount();

                    cGetTree.LoadTreeViewData(tvTreeBus, true);
                    if (tvTreeBus.Nodes.Count>0)
                    {
                        tvTreeBus.Nodes[0].Expand();
                    }
                    // Videos in both panels and both patrol queues are reset along with the tree,
                    // so no open or queued channel outlives the nodes it came from.
                    ucVideoMonitor.CloseAllVideo(true);
                    DicPollingQueue.Clear();
                    TempDicPollingQueue.Clear();

                    ucVideoPatrol.CloseAllVideo(true);
                    // A disabled tree means a patrol is running, because the start handler
                    // disables it, so the patrol timers and counters are stopped and reset here
                    // too.
                    if (!this.tvTreeBus.Enabled)
                    {
                        this.tvTreeBus.Enabled = true;
                        this.timer_Inspection.Enabled = false;
                        this.timer_Total.Enabled = false;
                        TempDicNow.Clear();
                        ucVideoPatrol.InitButton();
                        CycleNum = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "Exe_UCVideoManager_imgBtnRefresh_Click：" + ex.Message, 1);
            }
        }

        /// <summary>
        /// Clears the selection lists and unchecks every node below the root; any failure,
        /// including an empty tree, is ignored.
        /// </summary>
        private void imgBtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectBus.Clear();
                this.SelectBusObject.Clear();
                CommonCtrl.CheckAllChildNodes(this.tvTreeBus.Nodes[0], false);
            }
            catch { }
        }

        public delegate void refreshMonCarCount();
        /// <summary>
        /// 刷新监控车数量委托
        /// </summary>
        public static event refreshMonCarCount eventRefreshMonCarCount;
        /// <summary>
        /// Raises the static eventRefreshMonCarCount for every subscriber, whichever instance calls
        /// it.
        /// </summary>
        public void OnEventRefreshMonCarCount()
        {
            if (eventRefreshMonCarCount != null)
            {
                eventRefreshMonCarCount();
            }
        }

        /// <summary>
        /// Switches to manual viewing: checkboxes off, which turns on double-click handling;
        /// monitor panel shown and patrol panel hidden; tree reloaded; resolution reset to SD.
        /// </summary>
        public void VideoManage()
        {
            tvTreeBus.CheckBoxes = false;
            ucVideoMonitor.Visible = true;
            ucVideoPatrol.Visible = false;
            // Detaches the patrol connection-status handler, so disconnect reports do not reopen
            // patrol channels while in manual mode.
            ucVideoPatrol.OnVideoPatrolGetVideoConnectStatus -= new EventHandler(ucVideoPatrol_OnVideoPatrolGetVideoConnectStatus);
            // The modal loading dialog is shown first only when ExistsVideoTree reports that no
            // video tree is loaded.
            if (!cGetTree.ExistsVideoTree())
            {
                new FormVehicleLoading() { isRefresh = true, IsVideoTree = true }.ShowDialog();
            }
            tvTreeBus.Nodes.Clear();
            cGetTree.LoadTreeViewData(tvTreeBus, true);
            if (tvTreeBus.Nodes.Count > 0)
            {
                tvTreeBus.Nodes[0].Expand();
            }
            // Setting the radio button raises its CheckedChanged, and the config is also set
            // directly so it holds SD even when the button was already checked and no event fires.
            this.radioButton_SD.Checked = true;
            clsSysConfig.videoResolution = VideoResolution.SD;
        }

        /// <summary>
        /// Switches to patrol mode: checkboxes on for choosing channels, patrol panel shown,
        /// connection-status handler attached, tree reloaded, and both patrol queues emptied
        /// because the old nodes' selections are gone.
        /// </summary>
        public void VideoPatrol()
        {
            tvTreeBus.CheckBoxes = true;
            ucVideoMonitor.Visible = false;
            ucVideoPatrol.Visible = true;
            ucVideoPatrol.OnVideoPatrolGetVideoConnectStatus += new EventHandler(ucVideoPatrol_OnVideoPatrolGetVideoConnectStatus);

            if (!cGetTree.ExistsVideoTree())
            {
                new FormVehicleLoading() { isRefresh = true, IsVideoTree = true }.ShowDialog();
            }
            tvTreeBus.Nodes.Clear();
            cGetTree.LoadTreeViewData(tvTreeBus, true);
            if (tvTreeBus.Nodes.Count > 0)
            {
                tvTreeBus.Nodes[0].Expand();
            }
            DicPollingQueue.Clear();
            TempDicPollingQueue.Clear();
            this.radioButton_SD.Checked = true;
            clsSysConfig.videoResolution = VideoResolution.SD;
        }

        /// <summary>
        /// Closes videos in both panels with isAsync passed through; when the system is quitting it
        /// also disposes every entry in BaseVideo.HKVideoList.
        /// </summary>
        public void CloseAllVideo(bool isAsync = true)
        {
            ucVideoMonitor.CloseAllVideo(isAsync);
            ucVideoPatrol.CloseAllVideo(isAsync);
            if (clsSysConfig.BOOL_SYSTEM_QUIT)
            {
                foreach (var v in BaseVideo.HKVideoList)
                    v.DisposeVideo();
            }
        }

        private void ucVideoManager_OnTabPageSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.tvTreeBus.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Last mouse-down position in tree coordinates; the double-click handler uses it to find
        /// the node and to test whether the click landed on it.
        /// </summary>
        Point piVideoNode;
        private void tvTreeVideo_MouseDown(object sender, MouseEventArgs e)
        {
            piVideoNode = new Point(e.X, e.Y);
        }
        /// <summary>
        /// get the video connect cout.
        /// </summary>
        /// <returns></returns>
        private int GetTotalChannel()
        {
            // Counts open monitor channels across all vehicles, e.g. {A:[1,2], B:[3]} gives 3; the
            // result feeds the 16-channel cap.
            int i = 0;
            foreach (KeyValuePair<clsTreeVehicleNodeEntity, List<int>> item in dicVideoVehicle)
            {
                foreach (int channel in item.Value)
                {
                    i++;
                }
            }
            return i;
        }

        /// <summary>
        /// Static, so every instance shares one record of which channels are open in the monitor
        /// panel. Each list is the same object the dictionary holds, so editing it updates the
        /// record directly.
        /// </summary>
        public static Dictionary<clsTreeVehicleNodeEntity, List<int>> dicVideoVehicle = new Dictionary<clsTreeVehicleNodeEntity, List<int>>();

        private void tvTreeVideo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Object tag = this.tvTreeBus.SelectedNode.Tag;
        }

        /// <summary>
        /// Toggles monitor video for the node under the last mouse-down: a vehicle node opens or
        /// closes all its channels, and a channel node toggles only itself. Icon indices come from
        /// the ImageList built in Load: 1 and 3 for an open vehicle and channel, 2 and 4 for closed
        /// ones whose vehicle isOnLine is "1", and 5 and 6 otherwise.
        /// </summary>
        private void tvTreeVideo_OnCustomDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Acts only in manual mode; while checkboxes are on for patrol, this handler does
                // nothing.
                if (!tvTreeBus.CheckBoxes)
                {
                    int imgIndex = 2;
                    int imgChannelIndex = 4;
                    TreeNode node = tvTreeBus.GetNodeAt(piVideoNode);
                    if (node != null)
                    {
                        Rectangle nodeBounds = node.Bounds;
                        // The bounds are widened 18 pixels to the left, the width of the ImageList
                        // images, so a double-click on the node's icon also counts; e.g. X=40,
                        // W=60 becomes X=22, W=78.
                        nodeBounds.X -= 18;
                        nodeBounds.Width += 18;

                        if (nodeBounds.Contains(piVideoNode))
                        {
                            //车辆节点处理
                            clsTreeVehicleNodeEntity treeVehicleNode = node.Tag as clsTreeVehicleNodeEntity;
                            // Counted before any change, so the cap checks below compare against
                            // the channels open at this moment.
                            int count = GetTotalChannel();
                            if (treeVehicleNode is clsTreeVehicleNodeEntity && !string.IsNullOrEmpty(treeVehicleNode.vid))
                            {
                                // The online flag only picks which icons a node returns to when it
                                // is closed.
                                if ("1".Equals(treeVehicleNode.isOnLine))
                                {
                                    imgIndex = 2;
                                    imgChannelIndex = 4;
                                }
                                else
                                {
                                    imgIndex = 5;
                                    imgChannelIndex = 6;
                                }

                                List<int> channels = null;
                                // An entry for this vehicle means at least one of its channels is
                                // open, so a double-click on the vehicle closes all of them.
                                if (MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.ContainsKey(treeVehicleNode))
                                {
                                    channels = MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle[treeVehicleNode];
                                    foreach (int ch in channels)
                                        Console.WriteLine("关闭：{0},{1}路视频", treeVehicleNode.vehicleNo, ch);
                                    ucVideoMonitor.CloseVideo(treeVehicleNode, channels);
                                    MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.Remove(treeVehicleNode);
                                    node.ImageIndex = imgIndex;
                                    node.SelectedImageIndex = imgIndex;
                                    node.StateImageIndex = imgIndex;
                                    foreach (TreeNode ctlNode in node.Nodes)
                                    {
                                        ctlNode.ImageIndex = imgChannelIndex;
                                        ctlNode.SelectedImageIndex = imgChannelIndex;
                                        ctlNode.StateImageIndex = imgChannelIndex;
                                    }

                                    //视频关闭记录日志
                                    log.WriteLogByHttp("双击车牌号关闭视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                                       string.Empty, this.GetType().FullName,
                                       CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                }
                                else
                                {
                                    channels = new List<int>();
                                    // Makes sure the channel children exist before they are
                                    // counted and opened.
                                    AddChannelNode(node);
                                    // The whole vehicle must fit: with 14 channels open and 3 on
                                    // this vehicle, 14+3=17 is over 16 and nothing opens.
                                    if (count + node.Nodes.Count > 16)
                                    {
                                        MessageBoxEx.Show("视频不能超过16路。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    foreach (TreeNode ct in node.Nodes)
                                    {
                                        Console.WriteLine("打开：{0},{1}视频", treeVehicleNode.vehicleNo, ct.Text);
                                        // The channel number is the first character of the node
                                        // text, e.g. "3路-…" gives 3.
                                        int channel = int.Parse(ct.Text.Substring(0,1));
                                        channels.Add(channel);
                                    }
                                    // The record and the icons change only when OpenVideo
                                    // succeeds; the operation log is written either way.
                                    if (ucVideoMonitor.OpenVideo(treeVehicleNode, channels))
                                    {
                                        node.ImageIndex = 1;
                                        node.SelectedImageIndex = 1;
                                        node.StateImageIndex = 1;
                                        MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.Add(treeVehicleNode, channels);
                                        foreach (TreeNode ct in node.Nodes)
                                        {
                                            ct.ImageIndex = 3;
                                            ct.SelectedImageIndex = 3;
                                            ct.StateImageIndex = 3;
                                        }

                                    }
                                    //视频打开记录日志
                                    log.WriteLogByHttp("双击车牌号打开视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                                        string.Empty, this.GetType().FullName,
                                        CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                }
                            }
                            else//通道节点处理
                            {
                                // Channel nodes have no Tag, so the vehicle comes from the parent
                                // node.
                                TreeNode parent = node.Parent;
                                if (parent != null)
                                {
                                    treeVehicleNode = parent.Tag as clsTreeVehicleNodeEntity;
                                    if (treeVehicleNode != null && "1".Equals(treeVehicleNode.isOnLine))
                                    {
                                        imgIndex = 2;
                                        imgChannelIndex = 4;
                                    }
                                    else
                                    {
                                        imgIndex = 5;
                                        imgChannelIndex = 6;
                                    }
                                    if (treeVehicleNode is clsTreeVehicleNodeEntity && !string.IsNullOrEmpty(treeVehicleNode.vid))
                                    {
                                        int channel = int.Parse(node.Text.Substring(0, 1));
                                        List<int> channels = null;
                                        if (MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.ContainsKey(treeVehicleNode))
                                        {
                                            channels = MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle[treeVehicleNode];
                                            // The channel is already open, so this double-click
                                            // closes it; the parent returns to its closed icon
                                            // only when no channel of that vehicle stays open.
                                            if (channels.Contains(channel))
                                            {
                                                Console.WriteLine("关闭：{0},{1}路视频", treeVehicleNode.vehicleNo, channel);
                                                // Removing from channels edits the list stored in
                                                // dicVideoVehicle, so the record stays current
                                                // without being written back.
                                                channels.Remove(channel);
                                                List<int> connect = new List<int>();
                                                connect.Add(channel);
                                                ucVideoMonitor.CloseVideo(treeVehicleNode, connect);
                                                if (channels.Count == 0)
                                                {
                                                    MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.Remove(treeVehicleNode);
                                                    parent.ImageIndex = imgIndex;
                                                    parent.SelectedImageIndex = imgIndex;
                                                    parent.StateImageIndex = imgIndex;
                                                }
                                                node.ImageIndex = imgChannelIndex;
                                                node.SelectedImageIndex = imgChannelIndex;
                                                node.StateImageIndex = imgChannelIndex;
                                                //视频关闭记录日志
                                                log.WriteLogByHttp("双击视频通道关闭视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                                               string.Empty, this.GetType().FullName,
                                               CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                            }
                                            else
                                            {
                                                // Opening one more channel must keep the total at 16
                                                // or below; with 16 already open, 17 is refused.
                                                if (count + 1 > 16)
                                                {
                                                    MessageBoxEx.Show("视频不能超过16个。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    return;
                                                }
                                                Console.WriteLine("打开：{0},{1}视频", treeVehicleNode.vehicleNo, node.Text);
                                                List<int> connect = new List<int>();
                                                connect.Add(channel);
                                                if (ucVideoMonitor.OpenVideo(treeVehicleNode, connect))
                                                {
                                                    // The channel is added only after OpenVideo
                                                    // succeeds, so a failed open leaves the record
                                                    // unchanged.
                                                    channels.Add(channel);
                                                    node.ImageIndex = 3;
                                                    node.SelectedImageIndex = 3;
                                                    node.StateImageIndex = 3;
                                                    parent.ImageIndex = 1;
                                                    parent.SelectedImageIndex = 1;
                                                    parent.StateImageIndex = 1;
                                                }
                                                //视频打开记录日志
                                                log.WriteLogByHttp("双击视频通道打开视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                                                   string.Empty, this.GetType().FullName,
                                                   CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                            }
                                        }
                                        else
                                        {
                                            // No channel of this vehicle is open yet. The entry is
                                            // added before opening and removed again if the open
                                            // fails, so the record matches what is on screen.
                                            if (count + 1 > 16)
                                            {
                                                MessageBoxEx.Show("视频不能超过16个。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            channels = new List<int>();
                                            channels.Add(channel);
                                            MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.Add(treeVehicleNode, channels);
                                            Console.WriteLine("打开：{0},{1}视频", treeVehicleNode.vehicleNo, node.Text);

                                            if (ucVideoMonitor.OpenVideo(treeVehicleNode, channels))
                                            { 
                                                node.ImageIndex = 3;
                                                node.SelectedImageIndex = 3;
                                                node.StateImageIndex = 3;
                                                parent.SelectedImageIndex = 1;
                                                parent.StateImageIndex = 1;
                                                parent.ImageIndex = 1;
                                            }
                                           
                                            else
                                            {
                                                MonitorClient.Exe.VideoCtrl.UCVideoManager.dicVideoVehicle.Remove(treeVehicleNode);
                                            }

                                            //视频打开记录日志
                                            log.WriteLogByHttp("双击视频通道打开视频", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
                                               string.Empty, this.GetType().FullName,
                                               CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Returns focus to the tree after any double-click handled in manual mode.
                    this.tvTreeBus.Focus();
                }
            }
            catch (Exception ex)
            {
                log.WriteLog(1, "tvTreeVideo_OnCustomDoubleClick：" + ex.Message, 1);
            }

        }

        /// <summary>
        /// Runs the same tree search as the search button once the autocomplete finishes a search,
        /// then logs the query.
        /// </summary>
        private void ucAutoComplete_AfterSearch(object sender, EventArgs e)
        {
            this.startSearch();
            //查询记录日志
            log.WriteLogByHttp("按组织、车辆等查询左侧树", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE,
               string.Empty, this.GetType().FullName,
               CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }

        /// <summary>
        /// Builds channel children the first time a vehicle node expands, so they exist by the time
        /// its children are shown.
        /// </summary>
        private void tvTreeBus_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            AddChannelNode(e.Node);
        }

        /// <summary>
        /// Replaces a vehicle node's children with one node per camera channel, once per vehicle
        /// id. Channel text is "{first char of CodeName}路-{DetailMem}", sorted as strings, and the
        /// 1-4 way checkboxes filter channels by their position in that sorted list.
        /// </summary>
        private void AddChannelNode(TreeNode parent)
        {
            clsTreeVehicleNodeEntity treeVehicleNode = parent.Tag as clsTreeVehicleNodeEntity;
            //树节点是车辆节点且未加载通道节点
            if (treeVehicleNode is clsTreeVehicleNodeEntity && !string.IsNullOrEmpty(treeVehicleNode.vid) && !vehicleLoadedChannel.Contains(treeVehicleNode.vid))
            {
                // The vehicle is marked loaded before the query, so a vehicle whose query returns
                // null is not queried again until the cache is cleared.
                vehicleLoadedChannel.Add(treeVehicleNode.vid);
                // "3" is passed to FindVehicleCamera as given; a null result leaves the node's
                // existing children untouched.
                TbVehicleCamera bvc = bllVideos.FindVehicleCamera(treeVehicleNode.vid, "3");
                //加载通道
                if (bvc != null)
                {
                    parent.Nodes.Clear();
                    int imgChannelIndex = 4;
                    if ("1".Equals(treeVehicleNode.isOnLine))
                    {
                        imgChannelIndex = 4;
                    }
                    else
                    {
                        imgChannelIndex = 6;
                    }

                    List<string> channels = new List<string>();
                    for (int j = 0; j < bvc.Rows.Count; j++)
                    {
                        channels.Add(string.Format("{0}路-{1}", bvc.Rows[j].CodeName.Substring(0, 1), bvc.Rows[j].DetailMem));
                    }
                    channels.Sort();

                    parent.Nodes.Clear();
                    for (int j = 0; j < channels.Count; j++)
                    {
                        // When none of the four way checkboxes is checked, every channel is kept;
                        // otherwise only the positions whose box is checked. With only 2路 checked,
                        // j=1 is kept and j=0, 2 and 3 are skipped; positions from j=4 on are
                        // always kept.
                        if (!( !IsOneWay && !IsTwoWay && !IsThreeWay && !IsFourWay ))
                        {
                            if (!IsOneWay && j == 0) continue;
                            if (!IsTwoWay && j == 1) continue;
                            if (!IsThreeWay && j == 2) continue;
                            if (!IsFourWay && j == 3) continue;
                        }
                        TreeNode child = new TreeNode();
                        child.Text = channels[j];
                        child.ImageIndex = imgChannelIndex;
                        child.SelectedImageIndex = imgChannelIndex;
                        child.StateImageIndex = imgChannelIndex;
                        parent.Nodes.Add(child);
                        // The child joins the tree before Checked is set, so a checked vehicle
                        // passes its state to its new channels, and the AfterCheck that follows
                        // puts them into DicPollingQueue.
                        child.Checked = parent.Checked;
                    }

                }
            }
        }

        /// <summary>
        /// Builds the seven-image list whose indices the double-click and channel code rely on,
        /// loads the tree and binds the autocomplete to clsSysConfig.VideoTreeTable; failures are
        /// ignored.
        /// </summary>
        private void UCVideoManager_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: 0 stop, 1 vehicle open, 2 vehicle closed, 3 channel open, 4
                // channel closed, and 5 and 6 the vehicle and channel icons used when isOnLine is
                // not "1".
                ImageList ImageList = new ImageList();
                ImageList.ImageSize = new Size(18, 18);
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources._gjhf_player_stop2);
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources.video_check_on);
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources.video_check_off);
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources.video_channel_check_on);//通道已打开
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources.video_channel_check_off);//通道在线未打开
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources.video_check_un);
                ImageList.Images.Add(MonitorClient.Skin.Properties.Resources.video_channel_check_un);
                this.tvTreeBus.ImageList = ImageList;

                tvTreeBus.Nodes.Clear();
                cGetTree.LoadTreeViewData(tvTreeBus, true);
                if (tvTreeBus.Nodes.Count>0)
                {
                    tvTreeBus.Nodes[0].Expand();
                }
                // The autocomplete is put in video-tree mode and cleared before its data source is
                // set.
                ucAutoComplete.IsVideoTree = true;
                ucAutoComplete.Clear();
                ucAutoComplete.DataSource = clsSysConfig.VideoTreeTable;
            }
            catch { }
        }

        /// <summary>
        /// How many times the patrol queue has been refilled in the current run. 0 means the first
        /// round is not loaded yet; Inspection treats a value above 0 as a finished round.
        /// </summary>
        private int CycleNum = 0;

        /// <summary>
        /// Time at which the patrol stops, set at start from TotalTime and checked every second by
        /// timer_Total_Tick.
        /// </summary>
        private DateTime TotalTimeM;

        /// <summary>
        /// Running counter added to each multi-window "开始打开" system log line.
        /// </summary>
        private int openLogCount;

        /// <summary>
        /// Way-filter flags copied from the 1-4 way checkboxes and read by AddChannelNode.
        /// </summary>
        bool IsOneWay = false;
        bool IsTwoWay = false;
        bool IsThreeWay = false;
        bool IsFourWay = false;

        /// <summary>
        /// Last tree filter chosen by radio button, written back to clsSysConfig.treeFilter before
        /// a manual refresh.
        /// </summary>
        FilterType Ft;

        private void timer_Inspection_Tick(object sender, EventArgs e)
        {
            Inspection();
        }

        /// <summary>
        /// Moves the patrol forward one step. When the working queue is empty, it either stops (no
        /// cycling and a round already done) or refills from DicPollingQueue. It then closes the
        /// channels in TempDicNow and opens the next batch: one channel when videoCount is 1,
        /// otherwise up to four. Opened channels move from TempDicPollingQueue into TempDicNow.
        /// </summary>
        private void Inspection()
        {
            try
            {
                if (TempDicPollingQueue == null || TempDicPollingQueue.Keys.Count == 0)
                {
                    // Trace with no cycling, one window and {A:[1,2]}: the start fills the queue
                    // and shows A1 (CycleNum 1); the next tick shows A2 and empties the queue; the
                    // tick after finds it empty with CycleNum 1 and stops.
                    if (AComboxCycle == "否")
                    {
                        // Stopping closes the channels in DicPollingQueue with false, re-enables
                        // the tree and returns before any new batch opens.
                        if (CycleNum > 0)
                        {
                            timer_Inspection.Enabled = false;
                            timer_Total.Enabled = false;
                            ucVideoPatrol.InitButton();
                            CycleNum = 0;
                            foreach (clsTreeVehicleNodeEntity item in DicPollingQueue.Keys)
                            {
                                ucVideoPatrol.CloseVideo(item, DicPollingQueue[item], false);
                            }
                            this.tvTreeBus.Enabled = true;
                            return;
                        }
                        
                    }

                    // Each list is copied into a new one, so draining the working queue never
                    // changes the user's selection in DicPollingQueue.
                    foreach (clsTreeVehicleNodeEntity vehicle in DicPollingQueue.Keys)
                    {
                        int[] temp = new int[DicPollingQueue[vehicle].Count];
                        DicPollingQueue[vehicle].CopyTo(temp);
                        List<int> ints = temp.ToList();
                        TempDicPollingQueue.Add(vehicle, ints);
                    }
                    // With cycling on, this branch runs every time the queue empties, so the
                    // patrol repeats until it is stopped or the deadline passes.
                    CycleNum++;
                }

                // Single-window mode shows exactly one channel per tick, taken from the first
                // vehicle in the queue.
                if (ucVideoPatrol.videoCount == 1)
                {
                    foreach (clsTreeVehicleNodeEntity item in TempDicNow.Keys)
                    {
                        ucVideoPatrol.CloseVideo(item, TempDicNow[item], true);
                    }
                    TempDicNow.Clear();
                    foreach (clsTreeVehicleNodeEntity item in TempDicPollingQueue.Keys)
                    {
                        foreach (int channel in TempDicPollingQueue[item])
                        {
                            ucVideoPatrol.InspectionOpenVideo(item, channel, 0);
                            if (TempDicNow.Keys.Contains<clsTreeVehicleNodeEntity>(item))
                            {
                                TempDicNow[item].Add(channel);
                            }
                            else
                            {
                                List<int> ints = new List<int>();
                                ints.Add(channel);
                                TempDicNow.Add(item, ints);
                            }
                            // The list, and possibly the key, are removed during enumeration; this
                            // works only because the breaks that follow end both loops at once.
                            TempDicPollingQueue[item].Remove(channel);
                            if (TempDicPollingQueue[item].Count == 0)
                            {
                                TempDicPollingQueue.Remove(item);
                                break;
                            }
                            break;
                        }
                        break;
                    }
                }
                else
                {
                    // Window index passed to InspectionOpenVideo; it counts the channels opened in
                    // this tick, and the batch ends at four.
                    int ij = 0;

                    foreach (clsTreeVehicleNodeEntity item in TempDicNow.Keys)
                    {
                        log.AddSystemLog(item.vehicleNo + "开始关闭", "");
                        ucVideoPatrol.CloseVideo(item, TempDicNow[item], true);
                        log.AddSystemLog(item.vehicleNo + "成功关闭", "");
                    }
                    TempDicNow.Clear();
                    // Fills up to four windows in queue order across vehicles, e.g. {A:[1,2,3],
                    // B:[1,2]} opens A1, A2, A3 and B1 into windows 0-3.
                    foreach (clsTreeVehicleNodeEntity item in TempDicPollingQueue.Keys)
                    {
                        log.AddSystemLog(item.vehicleNo + "开始打开" + openLogCount++, "");
                        foreach (int channel in TempDicPollingQueue[item])
                        {
                            ucVideoPatrol.InspectionOpenVideo(item, channel, ij);
                            if (TempDicNow.Keys.Contains<clsTreeVehicleNodeEntity>(item))
                            {
                                TempDicNow[item].Add(channel);
                            }
                            else
                            {
                                List<int> ints = new List<int>();
                                ints.Add(channel);
                                TempDicNow.Add(item, ints);
                            }
                            ij++;
                            // A full batch: the shown channels are removed from the working queue,
                            // emptied vehicles are dropped and both loops break. The example above
                            // leaves {B:[2]}.
                            if (ij == 4)
                            {
                                foreach (clsTreeVehicleNodeEntity vehicle in TempDicNow.Keys)
                                {
                                    foreach (int queuedChannel in TempDicNow[vehicle])
                                    {
                                        TempDicPollingQueue[vehicle].Remove(queuedChannel);
                                        if (TempDicPollingQueue[vehicle].Count == 0)
                                        {
                                            TempDicPollingQueue.Remove(vehicle);
                                        }
                                    }
                                }
                                break;
                            }
                        }
                        log.AddSystemLog(item.vehicleNo + "成功打开", "");
                        if (ij == 4)
                        {
                            break;
                        }
                    }

                    // Fewer than four opened means every remaining channel is now on screen, so
                    // the queue is emptied and the next tick starts a new round or stops. For
                    // example, {B:[2]} opens B2 in window 0 and is then cleared.
                    if (ij != 4)
                    {
                        TempDicPollingQueue.Clear();
                    }

                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("巡检异常：", ex.Message);
            }
        }

        /// <summary>
        /// The sender's caption decides the action: "开始巡检" starts a patrol with the combo settings,
        /// and any other caption stops it and closes its videos.
        /// </summary>
        private void ucVideoPatrol_StartButtonClick(object sender, EventArgs e)
        {
            ButtonEx button = sender as ButtonEx;
            if (button.Caption == "开始巡检")
            {
                // "10秒" loses its last character and parses as 10, which gives an interval of
                // 10*1000 ms below.
                int inspectionTime = int.Parse(ComboxTime.Substring(0, ComboxTime.Length - 1));
                // Only the first character is parsed, e.g. "4画面" gives 4 windows.
                int ChannelNum = int.Parse(ComboxWay.Substring(0, 1));
                this.AComboxCycle = ComboxCycle;

                ucVideoPatrol.videoCount = ChannelNum;
                ucVideoPatrol.InitVideoLayout();
                // Disabling the tree freezes the channel selection for the run and also acts as
                // the running flag that refresh and filter check.
                this.tvTreeBus.Enabled = false;

                // "10分钟" loses its last two characters, so the patrol ends 10 minutes from now.
                TotalTimeM = DateTime.Now.AddMinutes(int.Parse(TotalTime.Substring(0, TotalTime.Length - 2)));

                timer_Total.Interval = 1000;
                timer_Total.Enabled = true;
                // The first batch opens at once instead of after the first interval.
                Inspection();
                timer_Inspection.Interval = inspectionTime * 1000;
                timer_Inspection.Enabled = true;
            }
            else
            {
                // Stopping clears both working maps and CycleNum, so the next start begins a fresh
                // round.
                timer_Inspection.Enabled = false;
                timer_Total.Enabled = false;
                TempDicPollingQueue.Clear();
                TempDicNow.Clear();
                CycleNum = 0;
                foreach (clsTreeVehicleNodeEntity item in DicPollingQueue.Keys)
                {
                    ucVideoPatrol.CloseVideo(item, DicPollingQueue[item], false);
                }
                ucVideoPatrol.CloseAllVideo(true);
     
                this.tvTreeBus.Enabled = true;
            }
        }

        /// <summary>
        /// Pausing stops only timer_Inspection; timer_Total keeps running, so the deadline still
        /// ends a paused patrol.
        /// </summary>
        private void ucVideoPatrol_PauseButtonClick(object sender, EventArgs e)
        {
            ButtonEx button = sender as ButtonEx;
            if (button.Caption == "暂停巡检")
            {
                timer_Inspection.Stop();
            }
            else
            {
                timer_Inspection.Start();
            }
        }

        /// <summary>
        /// The four combo handlers only store the combo text. The start handler parses it, so the
        /// text must keep the digits-then-unit form of the defaults.
        /// </summary>
        private void ucVideoPatrol_comboBoxWaySelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            ComboxWay = combobox.Text;
        }

        private void ucVideoPatrol_comboBoxInspectionTimeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            ComboxTime = combobox.Text;
        }

        private void ucVideoPatrol_comboBoxCycleSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            ComboxCycle = combobox.Text;
        }

        private void ucVideoPatrol_comboBoxTatolTimeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            TotalTime = combobox.Text;
        }

        /// <summary>
        /// CheckedChanged fires for both the button being checked and the one being unchecked, so
        /// each filter handler acts only when its own button is checked and reloads once per
        /// change.
        /// </summary>
        private void radioButton_All_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_All.Checked)
            {
                // Choosing all vehicles also resets the shared row-filter text before reloading.
                clsSysConfig._treeRowFilter = "";
                clsSysConfig.treeFilter = FilterType.ALL;
                Ft = FilterType.ALL;
                FilterBusTree();
            }
        }

        private void radioButton_Online_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Online.Checked)
            {
                clsSysConfig.treeFilter = FilterType.Online;
                Ft = FilterType.Online;
                FilterBusTree();
            }
        }

        private void radioButton_Travel_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Travel.Checked)
            {
                clsSysConfig.treeFilter = FilterType.Travel;
                Ft = FilterType.Travel;
                FilterBusTree();
            }
        }

        private void radioButton_Warning_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Warning.Checked)
            {
                clsSysConfig.treeFilter = FilterType.Warn;
                Ft = FilterType.Warn;
                FilterBusTree();
            }
        }

        /// <summary>
        /// Reloads the tree for the current filter settings through the modal loading dialog. It
        /// resets everything tied to the old nodes: selection lists, the monitor record, the
        /// loaded-channel cache, both patrol queues and both video panels. A running patrol is
        /// stopped too, and errors are ignored.
        /// </summary>
        private void FilterBusTree()
        {
            try
            {
                new FormVehicleLoading() { isRefresh = true ,IsVideoTree=true}.ShowDialog();

                this.SelectBus.Clear();
                this.SelectBusObject.Clear();
                dicVideoVehicle.Clear();
                vehicleLoadedChannel.Clear();

                tvTreeBus.Nodes.Clear();
                cGetTree.LoadTreeViewData(tvTreeBus, true);

                if (tvTreeBus.Nodes.Count > 0)
                {
                    tvTreeBus.Nodes[0].Expand();
                }
                DicPollingQueue.Clear();
                TempDicPollingQueue.Clear();
                ucVideoMonitor.CloseAllVideo(true);
                ucVideoPatrol.CloseAllVideo(true);
                if (!this.tvTreeBus.Enabled)
                {
                    this.tvTreeBus.Enabled = true;
                    this.timer_Inspection.Enabled = false;
                    this.timer_Total.Enabled = false;
                    TempDicNow.Clear();
                    ucVideoPatrol.InitButton();
                    CycleNum = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Each way checkbox sets its flag and rebuilds the tree, because channel children already
        /// built are replaced only after the loaded-channel cache is cleared.
        /// </summary>
        private void checkBox_OneWay_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBox_OneWay.CheckState == CheckState.Checked)
            {
                IsOneWay = true;
            }
            else
            {
                IsOneWay = false;
            }
            FilterBusTree();
        }

        private void checkBox_TwoWay_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBox_TwoWay.CheckState == CheckState.Checked)
            {
                IsTwoWay = true;
            }
            else
            {
                IsTwoWay = false;
            }
            FilterBusTree();
        }

        private void checkBox_ThreeWay_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBox_ThreeWay.CheckState == CheckState.Checked)
            {
                IsThreeWay = true;
            }
            else
            {
                IsThreeWay = false;
            }
            FilterBusTree();
        }

        private void checkBox_FourWay_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBox_FourWay.CheckState == CheckState.Checked)
            {
                IsFourWay = true;
            }
            else
            {
                IsFourWay = false;
            }
            FilterBusTree();
        }

        /// <summary>
        /// Writes the shared resolution setting; VideoManage and VideoPatrol set it back to SD.
        /// </summary>
        private void radioButton_SD_CheckedChanged(object sender, EventArgs e)
        {
            clsSysConfig.videoResolution = VideoResolution.SD;
        }

        private void radioButton_HD_CheckedChanged(object sender, EventArgs e)
        {
            clsSysConfig.videoResolution = VideoResolution.HD;
        }

        /// <summary>
        /// Stops the patrol timers, restores the patrol buttons and the tree, and clears the
        /// loaded-channel cache so channel nodes are built again on next use.
        /// </summary>
        public void InitControl()
        {
            timer_Inspection.Enabled = false;
            timer_Total.Enabled = false;
            ucVideoPatrol.InitButton();
            if (!this.tvTreeBus.Enabled)
            {
                this.tvTreeBus.Enabled = true;
            }
            vehicleLoadedChannel.Clear();
        }

        /// <summary>
        /// Handles a connection-status report from the patrol panel: the reported device channel is
        /// closed, and the next queued channel is opened on the UI thread through a background
        /// worker.
        /// </summary>
        private void ucVideoPatrol_OnVideoPatrolGetVideoConnectStatus(object sender, EventArgs  e)
        {
            GetVideoConnectStatusEventArgs ges = e as GetVideoConnectStatusEventArgs;
            ucVideoPatrol.UnConnectVideoCloseVideo(ges.szDevID,ges.nChannel , true);
            // A new local worker is made for each report. Its DoWork only calls back through
            // Invoke, so the reopen runs after the current UI handler has returned.
            BackgroundWorker backgroundWorker_UnconnectOpenVideo = new BackgroundWorker();
            backgroundWorker_UnconnectOpenVideo.DoWork += new DoWorkEventHandler(bgWork_DoWork);
            backgroundWorker_UnconnectOpenVideo.RunWorkerAsync();
        }

        private void bgWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new UnConnectOpenVideoHandle(UnConnectOpenVideo));
        }

        private void backgroundWorker_UnconnectOpenVideo_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private delegate void UnConnectOpenVideoHandle();

        /// <summary>
        /// Opens the first channel of the first queued vehicle with -1 as the window argument and
        /// moves it from TempDicPollingQueue to TempDicNow, the same single step as the one-window
        /// branch of Inspection.
        /// </summary>
        private void UnConnectOpenVideo()
        {
            foreach (clsTreeVehicleNodeEntity item in TempDicPollingQueue.Keys)
            {
                foreach (int channel in TempDicPollingQueue[item])
                {
                    ucVideoPatrol.InspectionOpenVideo(item, channel, -1);
                    if (TempDicNow.Keys.Contains<clsTreeVehicleNodeEntity>(item))
                    {
                        TempDicNow[item].Add(channel);
                    }
                    else
                    {
                        List<int> ints = new List<int>();
                        ints.Add(channel);
                        TempDicNow.Add(item, ints);
                    }
                    TempDicPollingQueue[item].Remove(channel);
                    if (TempDicPollingQueue[item].Count == 0)
                    {
                        TempDicPollingQueue.Remove(item);
                        break;
                    }
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Fires every second while a patrol runs. Once the deadline has passed, it does the same
        /// teardown as the stop button, restores the buttons and tells the user.
        /// </summary>
        private void timer_Total_Tick(object sender, EventArgs e)
        {
            // Compare returns zero or less when TotalTimeM is not later than now.
            if (DateTime.Compare(TotalTimeM, DateTime.Now) <= 0)
            {
                timer_Inspection.Enabled = false;
                timer_Total.Enabled = false;
                TempDicPollingQueue.Clear();
                TempDicNow.Clear();
                CycleNum = 0;
                foreach (clsTreeVehicleNodeEntity item in DicPollingQueue.Keys)
                {
                    ucVideoPatrol.CloseVideo(item, DicPollingQueue[item], false);
                }
                ucVideoPatrol.CloseAllVideo(true);
                ucVideoPatrol.InitButton();
                this.tvTreeBus.Enabled = true;
                MessageBoxEx.Show("巡检时间到,已自动停止!", "通知", MessageBoxButtons.OK);
            }
        }
    }
}
