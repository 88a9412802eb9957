/*
 * Holds a snapshot of a WinForms TreeView as plain serializable arrays so the tree can be saved
 * and rebuilt later. The constructor walks the live nodes recursively into TreeNodeData, and
 * PopulateTree turns that data back into TreeNode objects. Every node's Tag travels with it, so
 * the snapshot can be serialized only if each Tag is serializable.
 */
using System;
using System.Windows.Forms;

namespace TreeViewDataAccess
{
    /// <summary>
    /// 可序列化的树形列表内容（clsGetTree 以 BinaryFormatter 保存、读回车辆树缓存）
    /// </summary>
    [Serializable]
    public class TreeViewData
    {
        /// <summary>
        /// Top-level nodes; each node's children are nested in its own Nodes array.
        /// </summary>
        public TreeNodeData[] Nodes;

        public TreeViewData(TreeView treeView)
        {
            Nodes = TreeNodeData.From(treeView.Nodes);
        }

        /// <summary>
        /// 用保存的节点替换树的内容
        /// </summary>
        public void PopulateTree(TreeView treeView)
        {
            // BeginUpdate and EndUpdate suppress repainting while the whole node set is swapped.
            treeView.BeginUpdate();
            // The tree's existing nodes are discarded, not merged with the saved ones.
            treeView.Nodes.Clear();
            treeView.Nodes.AddRange(TreeNodeData.To(Nodes));
            treeView.EndUpdate();
        }
    }

    [Serializable]
    public class TreeNodeData
    {
        public string Text;
        public string Name;
        public int ImageIndex;
        public int SelectedImageIndex;
        public int StateImageIndex;
        public bool Checked;
        public object Tag;
        public TreeNodeData[] Nodes;

        /// <summary>
        /// Depth-first copy of every level; a node with no children gets an empty array, never
        /// null, which is what To relies on.
        /// </summary>
        public static TreeNodeData[] From(TreeNodeCollection nodes)
        {
            TreeNodeData[] data = new TreeNodeData[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                TreeNode node = nodes[i];
                data[i] = new TreeNodeData
                {
                    Text = node.Text,
                    Name = node.Name,
                    ImageIndex = node.ImageIndex,
                    SelectedImageIndex = node.SelectedImageIndex,
                    StateImageIndex = node.StateImageIndex,
                    Checked = node.Checked,
                    Tag = node.Tag,
                    Nodes = From(node.Nodes)
                };
            }
            return data;
        }

        public static TreeNode[] To(TreeNodeData[] data)
        {
            TreeNode[] nodes = new TreeNode[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                // Children are rebuilt first and passed to the constructor, so the subtree is
                // complete before the node's own properties are set.
                TreeNode node = new TreeNode(data[i].Text, To(data[i].Nodes));
                node.Name = data[i].Name;
                node.ImageIndex = data[i].ImageIndex;
                node.SelectedImageIndex = data[i].SelectedImageIndex;
                node.StateImageIndex = data[i].StateImageIndex;
                node.Checked = data[i].Checked;
                node.Tag = data[i].Tag;
                nodes[i] = node;
            }
            return nodes;
        }
    }
}
