/*
 * Saves a two-level tree of a company and one vehicle with SaveTreeViewData, then loads it into a
 * fresh TreeView. The load must rebuild the texts, the image index and the vehicle entity in the
 * Tag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Model;
using Xunit;

namespace Tests.BLL
{
    public class TreeCacheTests
    {
        [Fact]
        public void VehicleTree_SavedToTheCacheFile_LoadsBackWithItsVehicles()
        {
            // LoadTreeViewData gets only the tree, so it finds the file from these values; the
            // save path below matches them as tree + test + _video.Dat.
            clsSysConfig._OpLoginname = "tree";
            clsSysConfig._CorpCode = "test";
            // The cache file is written inside Data, which must exist before saving.
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Data"); // as Program.cs does
            string path = AppDomain.CurrentDomain.BaseDirectory + "Data\\treetest_video.Dat";
            var saved = new TreeView();
            TreeNode corp = saved.Nodes.Add("e1", "运输公司", 0);
            TreeNode car = corp.Nodes.Add("v1", "京A0001", 2);
            car.SelectedImageIndex = 2;
            // The entity in the Tag must survive the file round trip, as the last check shows.
            car.Tag = new clsTreeVehicleNodeEntity { vid = "v1", vehicleNo = "京A0001", commaddr = "13800138001" };
            new clsGetTree().SaveTreeViewData(saved, path, string.Empty, false);

            var loaded = new TreeView();
            Assert.True(new clsGetTree().LoadTreeViewData(loaded, true));
            TreeNode node = loaded.Nodes[0].Nodes[0];
            Assert.Equal("运输公司", loaded.Nodes[0].Text);
            Assert.Equal("京A0001", node.Text);
            Assert.Equal(2, node.ImageIndex);
            Assert.Equal("13800138001", ((clsTreeVehicleNodeEntity)node.Tag).commaddr);
        }
    }
}
