using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// TreeView with three-state check boxes drawn as state images. StateImageIndex tells a
    /// node's state: 0 unchecked, 1 checked, 2 partly checked (some nodes under it checked).
    /// Checking a node, by a click on its box or from code, checks or clears everything under it
    /// and sets the state of every node above it from its children; Checked is true only for
    /// state 1. AfterCheck reaches the owner for each node that changes. Nodes that come in with
    /// a StateImageIndex of their own (trees loaded from the cache carry their icon index there)
    /// start from their Checked value the first time the tree is expanded or checked.
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        public enum TriStateStyles { Standard }

        private bool updating;
        private HashSet<TreeNode> known = new HashSet<TreeNode>();

        public TriStateTreeView()
        {
            CheckBoxes = false;
            ImageList states = new ImageList();
            states.ImageSize = new Size(16, 16);
            for (int state = 0; state < 3; state++)
                states.Images.Add(DrawBox(state));
            StateImageList = states;
        }

        public TriStateStyles TriStateStyleProperty { get; set; }

        private static Bitmap DrawBox(int state)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.White, 2, 2, 12, 12);
                using (Pen border = new Pen(Color.FromArgb(28, 81, 128)))
                    g.DrawRectangle(border, 2, 2, 12, 12);
                if (state == 1)
                {
                    using (Pen tick = new Pen(Color.FromArgb(33, 161, 33), 2))
                        g.DrawLines(tick, new[] { new Point(4, 8), new Point(7, 11), new Point(12, 5) });
                }
                else if (state == 2)
                {
                    using (SolidBrush part = new SolidBrush(Color.FromArgb(33, 161, 33)))
                        g.FillRectangle(part, 5, 5, 7, 7);
                }
            }
            return bitmap;
        }

        /// <summary>Gives every node not seen before the state of its Checked value.</summary>
        private void TakeInNodes()
        {
            HashSet<TreeNode> seen = new HashSet<TreeNode>();
            TakeIn(Nodes, seen);
            known = seen;
        }

        private void TakeIn(TreeNodeCollection nodes, HashSet<TreeNode> seen)
        {
            foreach (TreeNode node in nodes)
            {
                if (!known.Contains(node))
                    node.StateImageIndex = node.Checked ? 1 : 0;
                seen.Add(node);
                TakeIn(node.Nodes, seen);
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            TakeInNodes();
            base.OnBeforeExpand(e);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Left && e.X < e.Node.Bounds.Left + 2 && e.X >= e.Node.Bounds.Left - 20)
                e.Node.Checked = e.Node.StateImageIndex != 1;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if (!updating)
            {
                updating = true;
                try
                {
                    TakeInNodes();
                    SetSubtree(e.Node, e.Node.Checked);
                    for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
                    {
                        int state = -1;
                        foreach (TreeNode child in parent.Nodes)
                            state = state < 0 || state == child.StateImageIndex ? child.StateImageIndex : 2;
                        parent.StateImageIndex = Math.Max(0, state);
                        parent.Checked = state == 1;
                    }
                }
                finally
                {
                    updating = false;
                }
            }
            base.OnAfterCheck(e);
        }

        private static void SetSubtree(TreeNode node, bool check)
        {
            node.StateImageIndex = check ? 1 : 0;
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                SetSubtree(child, check);
            }
        }
    }
}
