/*
 * Builds the client's vehicle tree from a server response, caches it in per-user files and
 * restores it later. GetTree, GetTreeByParas and GetVideoTree fetch JSON through clsAction and
 * deserialize it into Root. Then AddTree or AddVideoTree walk the JTreeNode rows recursively, and
 * GenerateNode or GenerateNodeForVideo build each TreeNode with a clsTreeVehicleNodeEntity tag and
 * append a flat row to a shared clsSysConfig table. The finished scratch tree is binary-serialized
 * to .Dat files and the car table written to XML; LoadTreeViewData and LoadDataTable read them
 * back. A second, DataView-based AddTree rebuilds nodes from the cached table, raising
 * Event_LoadingNode for each one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using MonitorClient.Model;
using MonitorClient.Log;
using Newtonsoft.Json;
using MonitorClient.Model.Json;

namespace MonitorClient.BLL
{
    public class clsGetTree
    {
        #region  ---鍔ㄦ€佹爲浜嬩欢瀹氫箟---

        /// <summary>
        /// Handler shape for the DataView-based build: thisNode is the parent to attach to, and
        /// pNode is the node just created; for a top-level node both arguments are the same node.
        /// </summary>
        public delegate void EventLoadingNode(TreeNode thisNode, TreeNode pNode);
       
        public event EventLoadingNode Event_LoadingNode;

       
        /// <summary>
        /// Raises Event_LoadingNode only when a handler is attached; with no subscriber the
        /// generated node is simply discarded.
        /// </summary>
        private void On_Event_LoadingNode(TreeNode thisNode, TreeNode pNode)
        {
            if (Event_LoadingNode != null)
            {
                Event_LoadingNode(thisNode, pNode);
            }
        }

        public delegate void EventLoadingStart(int intTreeNodesCount);
        
        public event EventLoadingStart Event_LoadingStart;
        
        /// <summary>
        /// Raises Event_LoadingStart with a node count when at least one handler is attached.
        /// </summary>
        private void On_Event_LoadingStart(int intTreeNodesCount)
        {
            if (Event_LoadingStart != null)
            {
                Event_LoadingStart(intTreeNodesCount);
            }
        }

        public delegate void EventLoadingComplete();
       
        public event EventLoadingComplete Event_LoadingComplete;
        
        /// <summary>
        /// Raises Event_LoadingComplete when a handler is attached; loadingTree is the only caller
        /// here.
        /// </summary>
        private void On_EventLoadingComplete()
        {
            if (Event_LoadingComplete != null)
            {
                Event_LoadingComplete();
            }
        }

        /// <summary>
        /// The list carries a single bool: true when a full download starts and false when it ends,
        /// whether it succeeded or failed.
        /// </summary>
        public delegate void EventDownTreeProgressBar(List<object> list);
        
        /// <summary>
        /// Static, so handlers attached through any instance receive progress from every instance,
        /// even though the raising method below is an instance method.
        /// </summary>
        public static event EventDownTreeProgressBar Event_DownTreeProgressBar;
        
        private void On_Event_DownTreeProgressBar(List<object> list)
        {
            if (Event_DownTreeProgressBar != null)
            {
                Event_DownTreeProgressBar(list);
            }
        }

        #endregion

        
        private operateLog clsLog = new operateLog();
        private clsAction cls = new clsAction();
        /// <summary>
        /// Cache paths are built once, when the object is constructed, from the login name and corp
        /// code current at that moment; later changes to those settings do not move them. The .Dat
        /// files hold the binary-serialized tree and the _Tb.xml files hold the row tables.
        /// </summary>
        private string strPath = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + ".Dat";
        private string strVideoTreePath = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + "_video.Dat";
        private string strMonitorTreePath = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + "_monitor.Dat";
        private string strPathTb = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + "_Tb.xml";
        private string strVideoPathTb = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + "_Video_Tb.xml";
        /// <summary>
        /// Off-screen scratch TreeView that the JSON builds fill before it is serialized to disk;
        /// it is cleared at the start of each build.
        /// </summary>
        private TreeView temp_TreeView = new TreeView();
        /// <summary>
        /// When true, GenerateNode(JTreeNode) appends every node to CarListTable. GetTree always
        /// sets it true, while GetTreeByParas takes it from its "all" argument.
        /// </summary>
        private bool bUpdateAllVehicleDB = true;
        #region ---璇诲彇鏁版嵁鐨勫彉閲?--

        /// <summary>
        /// 瀛樺偍鏌ヨVehicleList涔嬪悗鐨勭殑缁撴灉
        /// </summary>
        private DataTable TbTree = new DataTable();
        /// <summary>
        /// 鏄剧ず鐨勬牸寮忔帓搴忕殑缁撴灉
        /// </summary>
        private DataView dvTree = new DataView();

        /// <summary>
        /// 瀛樺偍鏌ヨvehicleListz涔嬪悗鐨勭粨鏋?
        /// </summary>
        private DataTable TbTree_Z = new DataTable();
        /// <summary>
        /// 鏄剧ず鐨勬牸寮忔帓搴忕殑缁撴灉
        /// </summary>
        private DataView dvTree_Z = new DataView();

        /// <summary>
        /// 杞﹁締缁熻鏁伴噺--涓存椂琛?
        /// </summary>
        private DataTable TbTree_Count = new DataTable();
        /// <summary>
        /// Separate view over its own copy of the car table, so GetTreeCount can change its
        /// RowFilter without touching dvTree's filter.
        /// </summary>
        private DataView dvTree_Count = new DataView();

        #endregion

        //褰撳墠閫掑綊鏌ヨ鍐呭鐨勮妭鐐瑰璞? 
        private TreeNode addNode = new TreeNode();

        /// <summary>
        /// Holds the node most recently produced by either GenerateNode overload. Each call
        /// replaces it with a new TreeNode and returns it, so callers keep their own reference
        /// rather than reading the field later.
        /// </summary>
        private TreeNode gNode = new TreeNode();


        /// <summary>
        /// 妫€鏌ユ湰鍦板暐ata鏂囦欢澶逛笅鐨淒at鏂囦欢鏄惁瓒呰繃鏇存柊缂撳瓨鏁版嵁鐨勯粯璁ゆ湁鏁堟椂闂?
        /// </summary>
        /// <returns></returns>
        public bool judgeLoadingTree()
        {
            // Treats the main tree cache as fresh only if it was written within the last hour. For
            // example, a file written 90 minutes ago gives TotalHours 1.5, which is over 1, so
            // this returns false; one written 30 minutes ago returns true. A missing file, or any
            // error (which is logged), also returns false.
            try
            {
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + ".Dat";

                if (File.Exists(strPath))
                {
                    FileInfo file = new FileInfo(strPath);

                    DateTime lastModifyTime = file.LastWriteTime;
                    DateTime now = DateTime.Now;
                    TimeSpan ts = now.Subtract(lastModifyTime);
                    if (ts.TotalHours > 1)
                    {
                        return false;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(1, "BLL_clsCarOperation_judgeLoadingTree：" + ex.Message, 1);
                return false;
            }
        }

        /// <summary>
        /// 鍒犻櫎妗岄潰璇诲彇鍒帮紝閫€鍑虹櫥闄嗙殑鐨別at鏂囦欢
        /// </summary>
        public void delLoadingTree()
        {
            // Removes only the .Dat tree cache; the path to the XML table is computed but that
            // file is left on disk.
            string strPath = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + ".Dat";
            string strPathTb = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + MonitorClient.Model.clsSysConfig._OpLoginname + MonitorClient.Model.clsSysConfig._CorpCode + "_Tb.xml";

            File.Delete(strPath);
        }

        /// <summary>
        /// Full download. It clears the scratch tree and CarListTable, reports progress start,
        /// requests the whole tree with "True" as the all flag, then rebuilds, saves and mirrors
        /// the result. It returns true even when the response flag is not success, in which case
        /// nothing is saved. Any exception reports progress end and returns false.
        /// </summary>
        public bool GetTree()
        {
            List<object> list = new List<object>();
            string response;
            Root root;
            try
            {
                // Set before the build so that every generated node is added to CarListTable,
                // which was just cleared.
                bUpdateAllVehicleDB = true;
                temp_TreeView.Nodes.Clear();
                clsSysConfig._SystemDataSet.Tables["CarListTable"].Clear();

                list.Add(true);
                On_Event_DownTreeProgressBar(list);

                // Every filter is empty and the all flag is the string "True"; the enterprise id
                // comes from clsSysConfig._entId.
                response = cls.GetTree(clsSysConfig._entId, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true.ToString(), string.Empty);

                root = JsonConvert.DeserializeObject<Root>(response);
                if (root.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    foreach (JTreeNode node in root.rows)
                    {
                        // A null parent makes AddTree attach each top-level row directly to
                        // temp_TreeView.
                        AddTree(node, null);
                    }
                    // The tree must be saved before the copy below, because File.Copy reads
                    // strPath, which SaveTreeViewData has just rewritten.
                    SaveTreeViewData(temp_TreeView);
                    // MonitorTreeTable receives a separate copy, so later clears of CarListTable
                    // do not empty it.
                    clsSysConfig.MonitorTreeTable = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
                    File.Copy(strPath, strMonitorTreePath, true);
                }

                list.Clear();
                list.Add(false);
                On_Event_DownTreeProgressBar(list);
                return true;
            }
            catch
            {
                list.Clear();
                list.Add(false);
                On_Event_DownTreeProgressBar(list);

                return false;
            }
        }

        /// <summary>
        /// Filtered download. The "all" string decides whether this is a full rebuild: "True" or
        /// "true" clears and refills CarListTable, while any other text (TryParse yields false)
        /// leaves CarListTable untouched. In monitor mode, MonitorTreeTable is cleared and refilled
        /// every time. The request uses clsSysConfig._entId rather than the entId argument. Any
        /// exception, including a null "all", returns false.
        /// </summary>
        public bool GetTreeByParas(string entId, string isOnline, string isRun, string isAlarm, string isPositioning, string entName, string vehicleNo, string innerCode, string tmac, string commaddr, string all, string isDvr)
        {
            string response;
            Root root;

            try
            {
                bool.TryParse(all.ToLower(), out bUpdateAllVehicleDB);
                temp_TreeView.Nodes.Clear();
                if (bUpdateAllVehicleDB)
                {
                    MonitorClient.Model.clsSysConfig._SystemDataSet.Tables["CarListTable"].Clear();
                }
                // STR_LOG_FUNID equal to STR_CS_MEMU_MONITOR_TIME is the monitor mode that this
                // class uses to pick the _monitor.Dat file and to fill MonitorTreeTable.
                if (MonitorClient.Model.clsSysConfig.STR_LOG_FUNID.Equals(clsSysConfig.STR_CS_MEMU_MONITOR_TIME))
                {
                    MonitorClient.Model.clsSysConfig.MonitorTreeTable.Clear();
                }
                response = cls.GetTree(clsSysConfig._entId, isOnline, isRun, isAlarm, isPositioning, entName, vehicleNo, innerCode, tmac, commaddr, all, isDvr);

                root = JsonConvert.DeserializeObject<Root>(response);
                if (root.Flag.Equals(MonitorClient.Model.clsSysConfig.STR_FLAG_SUCCESS))
                {
                    foreach (JTreeNode node in root.rows)
                    {
                        AddTree(node, null);
                    }
                    // In monitor mode, a full rebuild refreshes the main cache and then mirrors it
                    // to _monitor.Dat. A partial result only overwrites _monitor.Dat, without
                    // writing any table, so the main cache keeps the full tree.
                    if (MonitorClient.Model.clsSysConfig.STR_LOG_FUNID.Equals(clsSysConfig.STR_CS_MEMU_MONITOR_TIME))
                    {
                        if (bUpdateAllVehicleDB)
                        {
                            SaveTreeViewData(temp_TreeView);
                            File.Copy(strPath, strMonitorTreePath, true);
                        }
                        else
                        {
                            SaveTreeViewData(temp_TreeView, strMonitorTreePath, string.Empty, false);
                        }
                    }
                    else
                    {
                        // Outside monitor mode, any result, filtered or not, overwrites the main
                        // .Dat and _Tb.xml caches.
                        SaveTreeViewData(temp_TreeView);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the video tree into its own cache. VideoTreeTable and the scratch tree are
        /// cleared only after a success flag, so a failed response leaves the previous video data
        /// in place. Unlike GetTreeByParas, it passes entId through unchanged and never touches
        /// bUpdateAllVehicleDB or CarListTable.
        /// </summary>
        public bool GetVideoTree(string entId, string isOnline, string isRun, string isAlarm, string isPositioning, string entName, string vehicleNo, string innerCode, string tmac, string commaddr, string all, string isDvr)
        {
            string response;
            Root root;

            try
            {
                response = cls.GetTree(entId, isOnline, isRun, isAlarm, isPositioning, entName, vehicleNo, innerCode, tmac, commaddr, all, isDvr);

                root = JsonConvert.DeserializeObject<Root>(response);
                if (root.Flag.Equals(clsSysConfig.STR_FLAG_SUCCESS))
                {
                    MonitorClient.Model.clsSysConfig.VideoTreeTable.Clear();
                    temp_TreeView.Nodes.Clear();
                    foreach (JTreeNode node in root.rows)
                    {
                        AddVideoTree(node, null);
                    }

                    // Saves only the serialized tree; the table is written separately below to the
                    // video XML path rather than through SaveTreeViewData, which would write
                    // CarListTable.
                    SaveTreeViewData(temp_TreeView, strVideoTreePath, string.Empty, false);

                    // The old file is deleted first so that WriteXml produces a fresh file for
                    // VideoTreeTable alone.
                    if (File.Exists(strVideoPathTb)) File.Delete(strVideoPathTb);
                    MonitorClient.Model.clsSysConfig.VideoTreeTable.WriteXml(strVideoPathTb);

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Depth-first copy of a JTreeNode subtree into temp_TreeView. Unlike the main AddTree, it
        /// does not set Parent links, since GenerateNodeForVideo never reads them. It assumes
        /// nodeList is non-null on every node.
        /// </summary>
        private void AddVideoTree(JTreeNode n, TreeNode pn)
        {
            TreeNode node = GenerateNodeForVideo(n);
            if (pn == null)
            {
                temp_TreeView.Nodes.Add(node);
            }
            else
            {
                pn.Nodes.Add(node);
            }

            foreach (JTreeNode no in n.nodeList)
            {
                AddVideoTree(no, node);
            }
        }

        /// <summary>
        /// Builds a video-tree node and records the JSON node in VideoTreeTable. Type "3" nodes
        /// become vehicles labelled with entName and given four fixed child nodes. Other types show
        /// entName(serviceunitNum) with no image.
        /// </summary>
        public TreeNode GenerateNodeForVideo(JTreeNode node)
        {
            gNode = new TreeNode();
            clsTreeVehicleNodeEntity treeEntity = new clsTreeVehicleNodeEntity();

            treeEntity.entId = node.entId;
            treeEntity.basestatus = node.basestatus;

            treeEntity.isOnLine = node.isVehicleOnLine;
            treeEntity.VehicleParentId = node.vehicleParentId;
            treeEntity.G3commaddr = node.g3commaddr;
            treeEntity.DvrID = node.dvrID;
            treeEntity.Positioning = node.positioning;

            if (node.entType == "3")
            {
                treeEntity.vehicleNo = node.entName;
                treeEntity.vid = node.entId;
                gNode.Text = node.entName;

                Int32 index = 2;
                Int32 indexC = 4;
                // Online ("1") vehicles use images 2 and 4 for themselves and their channels; any
                // other value, including null, uses 5 and 6.
                if ("1".Equals(treeEntity.isOnLine))
                {
                    index = 2;
                    indexC = 4;
                }
                else
                {
                    index = 5;
                    indexC = 6;
                }

                gNode.ImageIndex = index;
                gNode.SelectedImageIndex = index;
                gNode.StateImageIndex = index;

                // Adds four channel children numbered 1 to 4 through the format string, each with
                // the channel image picked above.
                for (int i = 0; i < 4; i++)
                {
                    TreeNode tnode = new TreeNode();
                    tnode.Text = string.Format("{0}路", i + 1);
                    tnode.ImageIndex = indexC;
                    tnode.SelectedImageIndex = indexC;
                    tnode.StateImageIndex = indexC;
                    gNode.Nodes.Add(tnode);
                }

            }
            else
            {
                gNode.ImageIndex = -1;
                gNode.SelectedImageIndex = -1;
                gNode.StateImageIndex = -1;
                gNode.Text = node.entName + "(" + node.serviceunitNum + ")";
            }

            gNode.Tag = treeEntity;

            // Every node, not only vehicles, gets a row, so VideoTreeTable mirrors the whole video
            // tree in visiting order.
            TableAddRow(node, MonitorClient.Model.clsSysConfig.VideoTreeTable);

            return gNode;
        }



        /// <summary>
        /// Depth-first copy of a JTreeNode subtree into temp_TreeView. Each child's Parent is set
        /// before recursing, so that GenerateNode can walk up to the team and corp when the child
        /// is visited. Setting Parent after the recursive call would leave those names empty.
        /// </summary>
        private void AddTree(JTreeNode n, TreeNode pn)
        {
            TreeNode node = GenerateNode(n);
            if (pn == null)
            {
                temp_TreeView.Nodes.Add(node);
            }
            else
            {
                pn.Nodes.Add(node);
            }

            foreach (JTreeNode no in n.nodeList)
            {
                no.Parent = n;
                AddTree(no, node);
            }
        }

        /// <summary>
        /// Only raises Event_LoadingComplete; it does no loading of its own.
        /// </summary>
        public void loadingTree()
        {
            On_EventLoadingComplete();
        }

        /// <summary>
        /// Rebuilds the tree from the cached car table rather than from JSON, passing each node out
        /// through Event_LoadingNode instead of attaching it directly. strP is placed into the
        /// filter unquoted. Type "1" lists rows whose parentId is strP. Type "2" lists rows with
        /// that entId and a null entName, plus clsSysConfig._treeRowFilter appended verbatim, so
        /// that string must be empty or begin with a connector such as " and ...". Any other type
        /// leaves the previous filter in place.
        /// </summary>
        private void AddTree(TreeNode pNode, string strP, string entType)
        {
            // The working copies are taken lazily on first use. If CarListTable is empty, the copy
            // is empty too, and this block runs again on the next call.
            if (TbTree.Rows.Count == 0)
            {
                TbTree = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
                dvTree = TbTree.DefaultView;

                TbTree_Z = clsSysConfig._SystemDataSet.Tables["tempCarListTable_Z"].Copy();
                dvTree_Z = TbTree_Z.DefaultView;

                TbTree_Count = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
                dvTree_Count = TbTree_Count.DefaultView;
            }
            if (entType == "1")
            {
                dvTree.RowFilter = "[parentId] = " + strP;//鍒ゆ柇涓婃鍔犺浇鐨勪笂绾у垽鏂€	
            }
            if (entType == "2")
            {
                string str = "[entId] = " + strP + " and entName is null";
                str += clsSysConfig._treeRowFilter;
                dvTree.RowFilter = str;
            }

            // Sort by vehicleNo, then entName, so vehicles and groups come out in a stable,
            // alphabetical order.
            dvTree.Sort = "vehicleNo,entName";
            foreach (DataRowView drv in dvTree)
            {
                // Rows marked isdeteam "1" get no node of their own. Their children, when
                // serviceunitNum is not "0", are listed under the same pNode, which flattens that
                // level.
                if (drv["isdeteam"].ToString() == "1")
                {
                    if (drv["serviceunitNum"].ToString() != "0")
                    {
                        AddTree(pNode, drv["entId"].ToString(), drv["entType"].ToString());
                    }
                }
                else
                {
                    //鑺傜偣鏍煎紡
                    addNode = new TreeNode();
                    addNode = GenerateNode(drv);
                    if (pNode == null)
                    {
                        On_Event_LoadingNode(addNode, addNode);
                    }
                    else
                    {
                        On_Event_LoadingNode(pNode, addNode);
                    }

                    // Before descending, a type-1 group's label is rewritten as entName(count),
                    // where the count comes from GetTreeCount over the whole subtree. A group with
                    // 12 vehicles spread over 3 sub-teams therefore shows "(12)".
                    if (drv["entType"].ToString() == "1")
                    {
                        // nodeCount is an accumulator field that GetTreeCount only increments, so
                        // it must be reset before every count.
                        nodeCount = 0;
                        GetTreeCount(drv["entId"].ToString(), drv["entType"].ToString());
                        addNode.Text = drv["entName"].ToString() + "(" + nodeCount.ToString() + ")";
                        AddTree(addNode, drv["entId"].ToString(), drv["entType"].ToString());
                    }
                    else if (drv["entType"].ToString() == "2" && drv["serviceunitNum"].ToString() != "0")
                    {
                        nodeCount = 0;
                        GetTreeCount(drv["entId"].ToString(), drv["entType"].ToString());
                        addNode.Text = drv["entName"].ToString() + "(" + nodeCount.ToString() + ")";
                        AddTree(addNode, drv["entId"].ToString(), drv["entType"].ToString());
                    }

                }
            }
        }

        /// <summary>
        /// Total collected by GetTreeCount; it is reset by the caller before each count.
        /// </summary>
        int nodeCount = 0;
        /// <summary>
        /// Counts the vehicle rows under a group by following the same filter and skip rules as the
        /// DataView-based AddTree. Vehicles in the table format are rows with an empty entType, and
        /// each one adds 1 to nodeCount. Type-1 and non-empty type-2 rows are searched recursively,
        /// and isdeteam rows are passed through.
        /// </summary>
        private void GetTreeCount(string entId, string entType)
        {
            if (entType == "1")
            {
                dvTree_Count.RowFilter = "[parentId] = " + entId;//鍒ゆ柇涓婃鍔犺浇鐨勪笂绾у垽鏂€	
            }
            if (entType == "2")
            {
                string str = "[entId] = " + entId + " and entName is null";
                str += clsSysConfig._treeRowFilter;
                dvTree_Count.RowFilter = str;
            }

            foreach (DataRowView drv in dvTree_Count)
            {
                if (drv["isdeteam"].ToString() == "1")
                {
                    if (drv["serviceunitNum"].ToString() != "0")
                    {
                        GetTreeCount(drv["entId"].ToString(), drv["entType"].ToString());
                    }
                }
                else
                {
                    if (drv["entType"].ToString() == "")
                    {
                        nodeCount++;
                    }
                    if (drv["entType"].ToString() == "1")
                    {
                        GetTreeCount(drv["entId"].ToString(), drv["entType"].ToString());
                    }
                    else if (drv["entType"].ToString() == "2" && drv["serviceunitNum"].ToString() != "0")
                    {
                        GetTreeCount(drv["entId"].ToString(), drv["entType"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Builds a node from a cached table row. Rows with an empty entType are vehicles: "0" gets
        /// image 1, "1" gets image 2, and any other value leaves the image indexes unset; they are
        /// labelled with vehicleNo. Every other row is a group with image 0 and the label
        /// entName(serviceunitNum). TeamName and CorpName are then looked up in tempCarListTable_Z.
        /// </summary>
        public TreeNode GenerateNode(DataRowView row)
        {
            gNode = new TreeNode();
            clsTreeVehicleNodeEntity treeEntity = new clsTreeVehicleNodeEntity();

            treeEntity.entId = row["entId"].ToString();
            treeEntity.vid = row["vid"].ToString();
            treeEntity.vehicleNo = row["vehicleNo"].ToString();
            treeEntity.plateColor = row["plateColor"].ToString();
            treeEntity.oemCode = row["oemCode"].ToString();
            treeEntity.commaddr = row["commaddr"].ToString();
            treeEntity.lat = row["lat"].ToString();
            treeEntity.lon = row["lon"].ToString();
            treeEntity.maplon = row["maplon"].ToString();
            treeEntity.maplat = row["maplat"].ToString();
            treeEntity.elevation = row["elevation"].ToString();
            treeEntity.direction = row["direction"].ToString();
            treeEntity.gpsSpeed = row["gpsSpeed"].ToString();
            treeEntity.mileage = row["mileage"].ToString();
            treeEntity.oilMeasure = row["oilMeasure"].ToString();
            treeEntity.oilInstant = row["oilInstant"].ToString();
            treeEntity.oilTotal = row["oilTotal"].ToString();
            treeEntity.engineRotateSpeed = row["engineRotateSpeed"].ToString();
            treeEntity.utc = row["utc"].ToString();
            treeEntity.basestatus = row["basestatus"].ToString();
            treeEntity.isOnLine = row["isOnLine"].ToString();

            if (row["entType"].ToString() == "")
            {
                if (treeEntity.isOnLine == "0")
                {
                    gNode.ImageIndex = 1;
                    gNode.SelectedImageIndex = 1;
                    gNode.StateImageIndex = 1;
                }
                else if (treeEntity.isOnLine == "1")
                {
                    gNode.ImageIndex = 2;
                    gNode.SelectedImageIndex = 2;
                    gNode.StateImageIndex = 2;
                }
                gNode.Text = row["vehicleNo"].ToString();
            }
            else
            {
                gNode.ImageIndex = 0;
                gNode.SelectedImageIndex = 0;
                gNode.StateImageIndex = 0;

                gNode.Text = row["entName"].ToString() + "(" + row["serviceunitNum"].ToString() + ")";
            }

            #region 鎶妛_Z鎵€灞炵殑娓搷??- 涔姫绂寸殑2姹伴】??--鏀瑰彉鏍戞爮杞﹁締闈炴皵钉扳棌

            // Copies tempCarListTable_Z on demand when this overload runs before the
            // DataView-based AddTree has set up dvTree_Z.
            if (dvTree_Z.Table == null)
            {
                TbTree_Z = clsSysConfig._SystemDataSet.Tables["tempCarListTable_Z"].Copy();
                dvTree_Z = TbTree_Z.DefaultView;
            }

            // Two-step lookup. For example, a row with entId 15 matches the type-2 row with entId
            // 15, whose entName becomes TeamName. If that row's parentId is 3, the type-1 row with
            // entId 3 supplies CorpName. If either row is missing, its name stays unset.
            dvTree_Z.RowFilter = "[entId] = " + row["entId"].ToString() + " and entType=2";

            if (dvTree_Z.ToTable().Rows.Count > 0)
            {
                treeEntity.TeamName = dvTree_Z.ToTable().Rows[0]["entName"].ToString();
                dvTree_Z.RowFilter = "[entId] = " + dvTree_Z.ToTable().Rows[0]["parentId"].ToString() + " and entType=1";
                if (dvTree_Z.ToTable().Rows.Count > 0)
                {
                    treeEntity.CorpName = dvTree_Z.ToTable().Rows[0]["entName"].ToString();
                }
            }

            #endregion 鎶妛_Z鎵€灞炵殑娓搷??- 涔姫绂寸殑2姹伴】

            gNode.Tag = treeEntity;
            return gNode;
        }

        /// <summary>
        /// Builds a node from a JSON node and, depending on the current mode, appends the node to
        /// CarListTable and/or MonitorTreeTable. Type "3" is a vehicle: online "0" gets image 1,
        /// "1" gets image 2, and its entId doubles as vid. Other types are groups with image 0 and
        /// the label entName(serviceunitNum); type 1 records its own name as CorpName and type 2 as
        /// TeamName.
        /// </summary>
        public TreeNode GenerateNode(JTreeNode node)
        {
            gNode = new TreeNode();
            clsTreeVehicleNodeEntity treeEntity = new clsTreeVehicleNodeEntity();

            treeEntity.entId = node.entId;

            treeEntity.plateColor = node.plateColor;
            treeEntity.oemCode = node.oemCode;
            treeEntity.commaddr = node.commaddr;
            treeEntity.lat = node.lat;
            treeEntity.lon = node.lon;
            treeEntity.maplon = node.maplon;
            treeEntity.maplat = node.maplat;
            treeEntity.elevation = node.elevation;
            treeEntity.direction = node.direction;
            treeEntity.gpsSpeed = node.gpsSpeed;
            treeEntity.mileage = node.mileage;
            treeEntity.oilMeasure = node.oilMeasure;
            treeEntity.oilInstant = node.oilInstant;
            treeEntity.oilTotal = node.oilTotal;
            treeEntity.engineRotateSpeed = node.engineRotateSpeed;
            treeEntity.utc = node.utc;
            treeEntity.basestatus = node.basestatus;
            treeEntity.isOnLine = node.isVehicleOnLine;
            treeEntity.VehicleParentId = node.vehicleParentId;
            treeEntity.G3commaddr = node.g3commaddr;
            treeEntity.DvrID = node.dvrID;
            treeEntity.Positioning = node.positioning;
            treeEntity.EntType = node.entType;
            if (node.entType == "3")
            {
                treeEntity.lineName = node.lineName;
                if (treeEntity.isOnLine == "0")
                {
                    gNode.ImageIndex = 1;
                    gNode.SelectedImageIndex = 1;
                    gNode.StateImageIndex = 1;
                }
                else if (treeEntity.isOnLine == "1")
                {
                    gNode.ImageIndex = 2;
                    gNode.SelectedImageIndex = 2;
                    gNode.StateImageIndex = 2;
                }
                treeEntity.vehicleNo = node.entName;
                treeEntity.vid = node.entId;
                gNode.Text = node.entName;

                #region 鎶ochersf鎵€灞炵殑娓搷??- 涔姫绂寸殑2姹伴】??--鏀瑰彉鏍戞爮杞﹁締闈炴皵钉扳棌

                try
                {
                    // Relies on AddTree having set Parent. Under a team, the parent gives TeamName
                    // and the nearest type-1 ancestor gives CorpName; under any other parent, that
                    // parent's name is used as CorpName. Exceptions here are swallowed, so the
                    // names just stay unset.
                    if (node.Parent != null)//浼拌/瀹氫箟閿欒
                    {
                        if ("2".Equals(node.Parent.entType))  //閲戝簱鐑堥```` - 涓氬姟闄勪氦生
                        {
                            treeEntity.TeamName = node.Parent.entName;
                            treeEntity.CorpName = GetCorpName(node);
                        }
                        else
                        {
                            treeEntity.CorpName = node.Parent.entName;
                        }
                    }
                }
                catch
                {
                }
                #endregion 鎶ochersf鎵€灞炵殑娓搷??- 涔姫绂寸殑2姹伴】


            }
            else
            {
                gNode.ImageIndex = 0;
                gNode.SelectedImageIndex = 0;
                gNode.StateImageIndex = 0;

                gNode.Text = node.entName + "(" + node.serviceunitNum + ")";
                if ("1".Equals(node.entType))
                {
                    treeEntity.CorpName = node.entName;
                }
                else if ("2".Equals(node.entType))
                {
                    treeEntity.TeamName = node.entName;
                }
            }
            gNode.Tag = treeEntity;
            /***
             * 添加
             */
            if(bUpdateAllVehicleDB)
            {
                TableAddRow(node, clsSysConfig._SystemDataSet.Tables["CarListTable"]);
            }
            if (MonitorClient.Model.clsSysConfig.STR_LOG_FUNID.Equals(clsSysConfig.STR_CS_MEMU_MONITOR_TIME))
            {
                TableAddRow(node, MonitorClient.Model.clsSysConfig.MonitorTreeTable);
            }


            return gNode;
        }

        /// <summary>
        /// Walks up Parent links, starting from the node itself, and returns the name of the first
        /// type-1 node. For a vehicle under team T under corp C, it checks the vehicle, then T,
        /// then returns C's name. With no type-1 ancestor, it returns an empty string.
        /// </summary>
        private string GetCorpName(JTreeNode node)
        {
            if ("1".Equals(node.entType))
            {
                return node.entName;
            }
            if (node.Parent != null)
            {
                return GetCorpName(node.Parent);
            }
            return string.Empty;
        }




        /// <summary>
        /// Appends one flat row per node; dt must already contain every column written here. vid,
        /// vehicleNo and lineName are filled only for type "3", so group rows keep those columns at
        /// their defaults. A null entType throws at the Equals call.
        /// </summary>
        private void TableAddRow(JTreeNode node, DataTable dt)
        {
            DataRow row = dt.NewRow();
            row["entId"] = node.entId;
            row["entName"] = node.entName;
            row["entType"] = node.entType;
            row["parentId"] = node.parentId;
            row["serviceunitNum"] = node.serviceunitNum;
            row["isdeteam"] = node.isdeteam;
            if (node.entType.Equals("3"))
            {
                row["vid"] = node.entId;
                row["vehicleNo"] = node.entName;
                row["lineName"] = node.lineName;
            }
            row["plateColor"] = node.plateColor;
            row["oemCode"] = node.oemCode;
            row["commaddr"] = node.commaddr;
            row["lat"] = node.lat;
            row["lon"] = node.lon;
            row["maplon"] = node.maplon;
            row["maplat"] = node.maplat;
            row["elevation"] = node.elevation;
            row["direction"] = node.direction;
            row["gpsSpeed"] = node.gpsSpeed;
            row["mileage"] = node.mileage;
            row["oilMeasure"] = node.oilMeasure;
            row["oilInstant"] = node.oilInstant;
            row["oilTotal"] = node.oilTotal;
            row["engineRotateSpeed"] = node.engineRotateSpeed;
            row["utc"] = node.utc;
            row["basestatus"] = node.basestatus;
            row["isOnLine"] = node.isVehicleOnLine;
            row["vehicleParentId"] = node.vehicleParentId;
            row["g3commaddr"] = node.g3commaddr;
            row["dvrID"] = node.dvrID;

            dt.Rows.Add(row);
        }


        /// <summary>
        /// 加载上次缓存xml
        /// </summary>
        public void LoadDataTable()
        {
            // Restores CarListTable from the last saved XML and mirrors it into MonitorTreeTable,
            // as GetTree does after a download.
            if (File.Exists(strPathTb))
            {
                clsSysConfig._SystemDataSet.Tables["CarListTable"].ReadXml(strPathTb);
                clsSysConfig.MonitorTreeTable = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
            }
            // Copies the main tree cache to _monitor.Dat, so that monitor mode starts from the
            // full cached tree rather than a stale filtered one.
            if (File.Exists(strPath))
            {
                File.Copy(strPath, strMonitorTreePath, true);
            }
            if (File.Exists(strVideoPathTb))
            {
                MonitorClient.Model.clsSysConfig.VideoTreeTable.ReadXml(strVideoPathTb);
            }
        }

        /// <summary>
        /// 加载树缓存
        /// </summary>
        /// <param name="treeView"></param>
        public void LoadTreeViewData(TreeView treeView)
        {
            try
            {
                // Monitor mode reads _monitor.Dat, which may hold a filtered tree; every other
                // mode reads the main cache. A missing file does nothing, and any error is
                // swallowed without logging.
                string tmp_strPath = strPath;
                if (MonitorClient.Model.clsSysConfig.STR_LOG_FUNID.Equals(clsSysConfig.STR_CS_MEMU_MONITOR_TIME))
                {
                    tmp_strPath = strMonitorTreePath;
                }
                if (File.Exists(tmp_strPath))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    using (Stream aryStream = new FileStream(tmp_strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        TreeViewDataAccess.TreeViewData tvd = (TreeViewDataAccess.TreeViewData)formatter.Deserialize(aryStream);
                        tvd.PopulateTree(treeView);
                        aryStream.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载视频树缓存
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="isVideo"></param>
        /// <returns></returns>
        public bool LoadTreeViewData(TreeView treeView, bool isVideo)
        {
            // isVideo picks the video cache; otherwise the main cache is used, whatever the mode.
            // It returns false when the file is missing or reading fails, and true once
            // PopulateTree has run.
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                string treePath = string.Empty;
                if (isVideo)
                {
                    treePath = strVideoTreePath;
                }
                else
                {
                    treePath = strPath;
                }
                if (File.Exists(treePath))
                {
                    using (Stream aryStream = new FileStream(treePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        TreeViewDataAccess.TreeViewData tvd = (TreeViewDataAccess.TreeViewData)formatter.Deserialize(aryStream);
                        tvd.PopulateTree(treeView);
                        aryStream.Close();
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 保存树缓存并保存xml
        /// </summary>
        /// <param name="treeView"></param>
        public void SaveTreeViewData(TreeView treeView)
        {
            // FileMode.Create overwrites the main .Dat file. CarListTable is then written to
            // _Tb.xml after the old copy is deleted, so the two files are written from the same
            // build. Errors are rethrown to the caller.
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                Stream aryStream = new FileStream(strPath, FileMode.Create);
                formatter.Serialize(aryStream, new TreeViewDataAccess.TreeViewData(treeView));
                aryStream.Close();

                if (File.Exists(strPathTb)) File.Delete(strPathTb);
                clsSysConfig._SystemDataSet.Tables["CarListTable"].WriteXml(strPathTb);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 验证视频树是否存在
        /// </summary>
        /// <returns></returns>
        public bool ExistsVideoTree()
        {
            // Same one-hour freshness rule as judgeLoadingTree, applied to the video tree file;
            // unlike judgeLoadingTree, file errors are not caught here.
            if (File.Exists(strVideoTreePath))
            {
                FileInfo file = new FileInfo(strVideoTreePath);

                DateTime lastModifyTime = file.LastWriteTime;
                DateTime now = DateTime.Now;
                TimeSpan ts = now.Subtract(lastModifyTime);
                if (ts.TotalHours > 1)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 保存树
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="treePath"></param>
        /// <param name="tablePath"></param>
        /// <param name="saveTable"></param>
        public void SaveTreeViewData(TreeView treeView, string treePath, string tablePath, bool saveTable)
        {
            // Writes the tree to an arbitrary path. tablePath is used only when saveTable is true,
            // and even then the table written is CarListTable. Callers in this class pass false
            // with an empty tablePath. Errors are rethrown.
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();

                Stream aryStream = new FileStream(treePath, FileMode.Create);
                formatter.Serialize(aryStream, new TreeViewDataAccess.TreeViewData(treeView));
                aryStream.Close();

                if (saveTable)
                {
                    if (File.Exists(tablePath)) File.Delete(tablePath);
                    clsSysConfig._SystemDataSet.Tables["CarListTable"].WriteXml(tablePath);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
