/*
 * Lets the user pick vehicles in a checkbox tree and passes the picks to two image tabs, an
 * overview and an inspection view. Checking a leaf adds its vid to listBusVID and its entity to
 * vehicleList, and unchecking removes both. Each tab copies these lists when it raises OnSearch,
 * which is wired in the Load handler. The search box and PicManage find a node by its text, then
 * select and expand it. The refresh and clear buttons empty both lists before rebuilding or
 * unchecking the tree.
 */
using MonitorClient.BLL;
using MonitorClient.ComponentUI;
using MonitorClient.Exe.Properties;
using MonitorClient.Log;
using MonitorClient.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MonitorClient.Exe
{
    public partial class UCCaptureImageManager2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns the field itself, so a holder sees later check changes and Clear calls.
        /// </summary>
        public List<clsTreeVehicleNodeEntity> SelectBusObject
        {
            get { return vehicleList; }
        }

        operateLog log = new operateLog();
        /// <summary>
        /// Kept in step with listBusVID: an entity is added or removed here whenever its vid is
        /// added to or removed from that list.
        /// </summary>
        List<clsTreeVehicleNodeEntity> vehicleList = new List<clsTreeVehicleNodeEntity>();
        clsGetTree cGetTree = new clsGetTree();
        List<String> listBusVID = new List<String>();


        public UCCaptureImageManager2()
        {
            InitializeComponent();
            // The tree is filled in the constructor, before Load runs; the first root is expanded
            // only if loading produced any node.
            cGetTree.LoadTreeViewData(tvTreeBus);
            if (tvTreeBus.Nodes.Count > 0)
            {
                tvTreeBus.Nodes[0].Expand();
            }
        }

        private void UCCaptureImageManager_Load(object sender, EventArgs e)
        {
            // Handlers are attached only at Load, so an OnSearch raised earlier reaches neither
            // handler.
            ucImageOverview.OnSearch += new EventHandler(ucImageOverview_OnSearch);
            ucImageInspection.OnSearch += new EventHandler(ucImageInspection_OnSearch);
        }

        private void ucImageInspection_OnSearch(object sender, EventArgs e)
        {
            ucImageInspection.SelectBusObject = this.SelectBusObject;
        }

        private void ucImageOverview_OnSearch(object sender, EventArgs e)
        {
            ucImageOverview.SelectBus = this.SelectBus;
        }

        public List<String> SelectBus
        {
            get { return listBusVID; }
        }

        #region 树
        /// <summary>
        /// Setting Checked raises AfterCheck for each node, so unchecking a subtree also removes
        /// its leaves from both selection lists.
        /// </summary>
        public void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            treeNode.Checked = nodeChecked;
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        private void tvTreeBus_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only leaves count as vehicles, and their Tag must be a clsTreeVehicleNodeEntity or
            // the cast throws. A leaf with an empty vehicleNo is never added, and a vid already
            // present is not added twice.
            if (e.Node.Nodes.Count == 0)
            {             
                clsTreeVehicleNodeEntity entity = (clsTreeVehicleNodeEntity)(e.Node.Tag);
                if (e.Node.Checked)
                {
                    if (!string.IsNullOrEmpty(entity.vehicleNo) && !listBusVID.Contains(entity.vid))
                    {
                        listBusVID.Add(entity.vid);
                        vehicleList.Add(entity);
                    }
                }
                else
                {
                    if (listBusVID.Contains(entity.vid))
                    {
                        listBusVID.Remove(entity.vid);
                        vehicleList.Remove(entity);
                    }
                }
            }
        }

        private void startSearch()
        {
            try
            {
                // An empty search word does nothing. Nodes[0] throws on an empty tree, and that
                // exception is logged here.
                if (ucAutoComplete.ResultWords != "")
                {
                    this.CheckChildNode(tvTreeBus.Nodes[0], ucAutoComplete.ResultWords);
                }
            }
            catch (Exception eMsg)
            {
                log.WriteLog(1, "Exe_ctlLocus_startSearch：" + eMsg.Message, 1);
            }
        }

        /// <summary>
        /// For each child, the parent's text is compared first, then the child's. When the parent's
        /// text ends in a parenthesised number, that suffix is cut off, so "Fleet(3)" matches
        /// "Fleet". The parent can be selected once per child, and the walk recurses into every
        /// child, so the last match in the walk ends up selected.
        /// </summary>
        private void CheckChildNode(TreeNode root, string nodeName)
        {
            try
            {
                foreach (TreeNode node in root.Nodes)
                {
                    String vehicleNum = null;
                    if (!IsCar(root.Text))
                    {
                        vehicleNum = root.Text.Split('(')[0].ToString();
                    }
                    else
                    {
                        vehicleNum = root.Text;
                    }
                    if (vehicleNum == nodeName)
                    {
                        // Invoke runs the selection on the UI thread and waits for it to finish.
                        this.Invoke(new InvokeForm(threadSeatchComplete), new object[] { root });
                    }
                    else if (node.Text == nodeName)
                    {
                        this.Invoke(new InvokeForm(threadSeatchComplete), new object[] { node });
                    }
                    if (node.Nodes != null)
                    {
                        this.CheckChildNode(node, nodeName);
                    }
                }
            }
            catch (Exception eMsg)
            {
                log.WriteLog(1, "Exe_ctlLocus_checkAllChildNode：" + eMsg.Message, 1);
            }
        }

        private void threadSeatchComplete(object obj)
        {
            try
            {
                tvTreeBus.Select();
                // Focuses the tree before selecting, so the selected node is shown highlighted.
                tvTreeBus.SelectedNode = (TreeNode)obj;
                ((TreeNode)obj).Expand();
            }
            catch (Exception eMsg)
            {
                log.WriteLog(1, "Exe_ctlLocus_threadSeatchComplete：" + eMsg.Message, 1);
            }
        }
        #endregion

        private void imgBtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                startSearch();
            }
            catch (Exception eMsg)
            {
                log.WriteLog(1, "Exe_ctlLocus_panel_Search_02_Click：" + eMsg.Message, 1);
            }
        }

        private void imgBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBoxEx.Show("确定要刷新车辆列表吗？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The loading form with isRefresh set runs modally before the tree is rebuilt.
                    // The lists are cleared because the old nodes and their entities are
                    // discarded.
                    FormVehicleLoading fvl = new FormVehicleLoading();
                    fvl.isRefresh = true;
                    fvl.ShowDialog();
                    fvl.Dispose();
                    this.SelectBus.Clear();
                    this.vehicleList.Clear();
                    this.tvTreeBus.Nodes.Clear();
                    cGetTree.LoadTreeViewData(tvTreeBus);
                    if (tvTreeBus.Nodes.Count > 0)
                    {
                        tvTreeBus.Nodes[0].Expand();
                    }
                }
            }
            catch (Exception eMsg)
            {
                log.WriteLog(1, "Exe_imgBtnRefresh_Click：" + eMsg.Message, 1);
            }
        }

        private void imgBtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectBus.Clear();
                this.vehicleList.Clear();
                // Throws on an empty tree, and the empty catch hides that exception.
                this.CheckAllChildNodes(tvTreeBus.Nodes[0], false);
            }
            catch
            { }
        }
        /// <summary>
        /// 照片管理
        /// </summary>
        /// <param name="vehicleNo">车辆VID</param>
        public void PicManage(string vehicleNo = "")
        {
            // An empty argument only resets the search box. A value already in listBusVID skips
            // re-checking and goes straight to Init and Search.
            if (!string.IsNullOrEmpty(vehicleNo))
            {
                if (!listBusVID.Contains(vehicleNo))
                {
                    CheckAllChildNodes(tvTreeBus.Nodes[0], false);
                    // Cleared first so the check below shows whether CheckChildNode found a node.
                    // Checking that node raises AfterCheck, which adds it to the lists.
                    tvTreeBus.SelectedNode = null;
                    CheckChildNode(tvTreeBus.Nodes[0], vehicleNo);
                    if (tvTreeBus.SelectedNode != null)
                    {
                        tvTreeBus.SelectedNode.Checked = true;
                    }
                }

                this.ucImageOverview.Init();
                this.ucImageInspection.Init();
                this.ucImageOverview.Search();
            }

            this.ucAutoComplete.IsVideoTree = false;
            this.ucAutoComplete.Clear();
            // The search box gets a copy of CarListTable, so its own changes do not touch the
            // shared data set.
            this.ucAutoComplete.DataSource = clsSysConfig._SystemDataSet.Tables["CarListTable"].Copy();
        }

        private void ucAutoComplete_AfterSearch(object sender, EventArgs e)
        {
            startSearch();
            //表示查询车辆
            log.WriteLogByHttp("按组织、车辆等查询左侧树", clsSysConfig.STR_LOG_TYPE_ID_SYSOPERATE, string.Empty, this.GetType().FullName, CommonMethod.GetCurrentMethodName(), clsSysConfig.STR_LOG_OPERATE_OK);
        }

        /// <summary>
        /// Returns false only when the text between the first '(' and the first ')' parses as an
        /// int. For example, "Group(5)" gives false, while "Car(x)" and "AB123" give true. When ')'
        /// is missing or comes before '(', Substring throws outside the try.
        /// </summary>
        private bool IsCar(String str)
        {
            bool flag;
            if (str.IndexOf('(') == -1)
            {
                flag = true;
            }
            else
            {
                int first = str.IndexOf('(');
                int last = str.IndexOf(')');
                String s = str.Substring(first + 1, last - first - 1);
                try
                {
                    int.Parse(s);
                    flag = false;
                }
                catch
                {
                    flag = true;
                }


            }
            return flag;
        }

        /// <summary>
        /// Signature used with Invoke to pass the matched node to threadSeatchComplete.
        /// </summary>
        private delegate void InvokeForm(object obj);
        private delegate void tInvokeForm();

    }
}
