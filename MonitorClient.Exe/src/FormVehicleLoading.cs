/*
 * Shows a loading box while a background thread builds the vehicle or video tree through
 * clsGetTree. On Load it subscribes to the static progress event and starts the thread. The thread
 * may first re-query data using filters chosen from clsSysConfig, then hooks cls's start, node and
 * complete events and calls loadingTree. Each handler marshals back with Invoke to update the
 * label, attach nodes into a private TreeView, or close the form. The form also closes on failure,
 * and FormClosed removes the static subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using MonitorClient.Model;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 载入车辆窗体
    /// </summary>
    public class FormVehicleLoading : MonitorClient.ComponentUI.FormEx
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Bar_Txt;
        private System.Windows.Forms.PictureBox picProgressBar;

        public bool IsVideoTree { get; set; }
        /// <summary>
        /// One clsGetTree per form; its instance events are hooked on the worker thread, not the UI
        /// thread.
        /// </summary>
        MonitorClient.BLL.clsGetTree cls = new MonitorClient.BLL.clsGetTree();
        MonitorClient.Log.operateLog log = new MonitorClient.Log.operateLog();

        /// <summary>
        /// Receives every root node built during loading; it is not added to any control on this
        /// form.
        /// </summary>
        private TreeView temp_TreeView = new TreeView();
        /// <summary>
        /// Must be set before the form loads; when false the thread skips the query and goes
        /// straight to loadingTree.
        /// </summary>
        public bool isRefresh;

        public FormVehicleLoading()
        {
            InitializeComponent();
        }

        private void frmLoadings_Load(object sender, EventArgs e)
        {
            try
            {
                // The event is static, so this subscription would outlive the form; FormClosed
                // removes it.
                MonitorClient.BLL.clsGetTree.Event_DownTreeProgressBar += new MonitorClient.BLL.clsGetTree.EventDownTreeProgressBar(clsGetTree_Event_DownTreeProgressBar);
                picProgressBar.Image = MonitorClient.Skin.Properties.Resources.progressbar_long_green;

                // Tree building runs off the UI thread so the box keeps painting; as a background
                // thread it does not keep the process alive on exit.
                Thread thread = new Thread(LoadingTree);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.frmLoadings_Load", err.Message);
            }

        }

        void clsGetTree_Event_DownTreeProgressBar(List<object> listObj)
        {
            // Invoke is synchronous, so the raising thread waits until the label has been updated
            // on the UI thread.
            this.Invoke(new InvokeList(this.DownTreeProgressBar), new object[] { listObj });
        }

        private delegate void InvokeList(List<object> list);
        private void DownTreeProgressBar(List<object> list)
        {
            try
            {
                // Only the first list element is shown; an empty list throws, and the error is
                // logged.
                lbl_Bar_Txt.Text = list[0].ToString();
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.DownTreeProgressBar", err.Message);
            }
        }

        /// <summary>
        /// 开始加载列表
        /// </summary>
        private void LoadingTree()
        {
            try
            {
                if (isRefresh)//刷新数据库
                {
                    if (IsVideoTree)
                    {
                        string status = string.Empty;
                        string network = string.Empty;

                        string online = string.Empty;
                        string isBind = "True";
                        string DevType = string.Empty;

                        // Every listed filter sets online to "1", and every one except None sets
                        // isBind to "False". For example, OnLine gives status "1", online "1",
                        // isBind "False", while DevTypeMirror gives DevType "1". A filter not
                        // listed keeps isBind "True" and online empty.
                        switch (clsSysConfig.treeFilter)
                        {
                            case FilterType.None:
                                online = "1";
                                break;
                            case FilterType.OnLine:
                                status = "1";
                                online = "1";
                                isBind = "False";
                                break;
                            case FilterType.AlarmStatus:
                                online = "1";
                                isBind = "False";
                                break;
                            case FilterType.OffLine:
                                network = "true";
                                online = "1";
                                isBind = "False";
                                break;
                            case FilterType.Run://行驶
                                online = "1";
                                isBind = "False";
                                break;
                            case FilterType.DevTypeMirror:
                                DevType = "1";
                                online = "1";
                                isBind = "False";
                                break;
                        }
                        // The arguments are positional, so the order of status, network, DevType,
                        // isBind and online must match GetVideoTree's parameters.
                        cls.GetVideoTree(clsSysConfig._entId, status, network, DevType, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, isBind, online);
                    }
                    else
                    {
                        string status = string.Empty;
                        string network = string.Empty;
                        string power = string.Empty;
                        string isBind = "True";

                        // Filters apply only when the logged function id equals the monitor-time
                        // menu id; otherwise every filter string stays empty and isBind stays
                        // "True".
                        if (clsSysConfig.STR_LOG_FUNID.Equals(clsSysConfig.STR_CS_MEMU_MONITOR_TIME))
                        {
                            // Here AlarmStatus maps to power "0", whereas the video branch sets
                            // online "1" instead.
                            switch (clsSysConfig.treeFilter)
                            {
                                case FilterType.None:
                                    break;
                                case FilterType.OnLine:
                                    status = "1";
                                    isBind = "False";
                                    break;
                                case FilterType.OffLine:
                                    network = "true";
                                    isBind = "False";
                                    break;
                                case FilterType.AlarmStatus:
                                    power = "0";
                                    isBind = "False";
                                    break;
                                case FilterType.Run:
                                    isBind = "False";
                                    break;
                            }
                        }
                        cls.GetTreeByParas(clsSysConfig._entId, status, network, string.Empty, power, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, isBind, string.Empty);      
                    }
                }

                // The handlers are subscribed before loadingTree runs, so its start, node and
                // complete events all reach this form.
                cls.Event_LoadingStart += new MonitorClient.BLL.clsGetTree.EventLoadingStart(cls_Event_LoadingStart);
                cls.Event_LoadingNode += new MonitorClient.BLL.clsGetTree.EventLoadingNode(cls_Event_LoadingNode);
                cls.Event_LoadingComplete += new MonitorClient.BLL.clsGetTree.EventLoadingComplete(cls_Event_LoadingComplete);
                cls.loadingTree();
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.LoadingTree", err.Message);
                // Closing through the UI thread even on failure keeps the box from staying open;
                // if that Invoke also fails, the error is only logged.
                try
                {
                    this.Invoke(new delegateLoadingComplete(cLoadingComplete));
                }
                catch (Exception closeErr)
                {
                    log.AddErrorLog("MonitorClient.Exe.frmLoadings.LoadingTree", closeErr.Message);
                }
            }
        }

        void cls_Event_LoadingStart(int intTreeNodesCount)
        {
            this.Invoke(new delegateLoadingStart(cLoadingStart), new object[] { intTreeNodesCount });
        }

        private delegate void delegateLoadingStart(int intTreeNodesCount);
        /// <summary>
        /// The node count is not used; the label always shows the same analysis message.
        /// </summary>
        private void cLoadingStart(int intTreeNodesCount)
        {
            try
            {
                lbl_Bar_Txt.Text = "正在分析车辆列表数据...";
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.cLoadingStart", err.Message);
            }
        }

        void cls_Event_LoadingNode(TreeNode thisNode, TreeNode pNode)
        {
            // Each node is attached on the UI thread, one Invoke per node, and the worker waits
            // for each call to finish.
            this.Invoke(new addNodeDelegate(AddNode), new object[] { thisNode, pNode });
        }

        void cls_Event_LoadingComplete()
        {
            this.Invoke(new delegateLoadingComplete(cLoadingComplete));
        }

        private delegate void delegateLoadingComplete();
        /// <summary>
        /// Closing raises FormClosed, which removes the static progress subscription.
        /// </summary>
        private void cLoadingComplete()
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.cLoadingComplete", err.Message);
            }

        }


        private delegate void addNodeDelegate(TreeNode thisNode, TreeNode pNode);
        private void AddNode(TreeNode thisNode, TreeNode pNode)
        {
            try
            {
                // The count goes up before the add, so it includes nodes whose add then threw.
                TreeLoadingCount++;
                // The same reference in both arguments marks a root: (A, A) adds A to
                // temp_TreeView, while (A, B) adds B as a child of A, so the first argument acts
                // as the parent.
                if (thisNode == pNode)
                {
                    temp_TreeView.Nodes.Add(pNode);
                }
                else
                {
                    thisNode.Nodes.Add(pNode);
                }
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.AddNode", err.Message);
            }
        }

        private int TreeLoadingCount = 0;

        private void frmLoadings_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Removing with a new delegate works because delegates compare equal by target and
                // method.
                MonitorClient.BLL.clsGetTree.Event_DownTreeProgressBar -= new MonitorClient.BLL.clsGetTree.EventDownTreeProgressBar(clsGetTree_Event_DownTreeProgressBar);
            }
            catch (Exception err)
            {
                log.AddErrorLog("MonitorClient.Exe.frmLoadings.frmLoadings_FormClosed", err.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVehicleLoading));
            this.lbl_Bar_Txt = new System.Windows.Forms.Label();
            this.picProgressBar = new System.Windows.Forms.PictureBox();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.picProgressBar);
            this.pnlContainer.Controls.Add(this.lbl_Bar_Txt);
            this.pnlContainer.Size = new System.Drawing.Size(329, 89);
            // 
            // lbl_Bar_Txt
            // 
            this.lbl_Bar_Txt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Bar_Txt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Bar_Txt.Location = new System.Drawing.Point(81, 19);
            this.lbl_Bar_Txt.Name = "lbl_Bar_Txt";
            this.lbl_Bar_Txt.Size = new System.Drawing.Size(167, 23);
            this.lbl_Bar_Txt.TabIndex = 3;
            this.lbl_Bar_Txt.Text = "正在下载车辆列表...";
            this.lbl_Bar_Txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picProgressBar
            // 
            this.picProgressBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picProgressBar.Location = new System.Drawing.Point(24, 53);
            this.picProgressBar.Name = "picProgressBar";
            this.picProgressBar.Size = new System.Drawing.Size(280, 13);
            this.picProgressBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picProgressBar.TabIndex = 6;
            this.picProgressBar.TabStop = false;
            // 
            // FormVehicleLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 122);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVehicleLoading";
            this.ShowCloseButton = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLoadings_FormClosed);
            this.Load += new System.EventHandler(this.frmLoadings_Load);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picProgressBar)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
