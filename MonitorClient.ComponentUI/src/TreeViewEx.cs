using System;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// TreeView that carries a check the user makes on a node down to all the nodes under it,
    /// unless IgnoreAutoCheck (the owner then does it itself), and reports double clicks through
    /// OnCustomDoubleClick with the mouse position.
    /// </summary>
    public class TreeViewEx : TreeView
    {
        public event MouseEventHandler OnCustomDoubleClick;

        /// <summary>不自动勾选子节点</summary>
        public bool IgnoreAutoCheck { get; set; }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!IgnoreAutoCheck && e.Action != TreeViewAction.Unknown)
                CheckChildren(e.Node, e.Node.Checked);
        }

        private static void CheckChildren(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                CheckChildren(child, check);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (OnCustomDoubleClick != null)
                OnCustomDoubleClick(this, e);
        }
    }
}
