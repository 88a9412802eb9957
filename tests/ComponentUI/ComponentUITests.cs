/*
 * Drives each control through child controls found by name inside a shown form, counting the
 * events it raises. Buttons are pressed with PerformClick, a list click is made by calling the
 * protected OnClick through reflection, and message box buttons are pressed by a timer that ticks
 * while the modal box runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MonitorClient.ComponentUI;
using MonitorClient.ComponentUI.TextBox;
using Xunit;

namespace Tests.ComponentUI
{
    /// <summary>
    /// The list pages' pager, the vehicle search box, the tri-state vehicle tree and the message
    /// box, as the forms use them.
    /// </summary>
    public class ComponentUITests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match; it throws if none is found or if
            // the type differs.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static Form Host(Control control)
        {
            // A shown form creates the control handles and makes the children visible, which the
            // clicks and the list below rely on; callers dispose it with using.
            Form form = new Form();
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        [Fact]
        public void Pager_ButtonsStayWithinThePagesAndEverySetPageIsAnnounced()
        {
            UCPageTurning pager = new UCPageTurning();
            using (Host(pager))
            {
                pager.PageCount = 3;
                pager.CurrentPage = 1;
                int changes = 0;
                pager.OnPageChange += delegate { changes++; };

                // Prev on page 1 stays there and announces nothing, so Next, Last and First make
                // the three changes counted below.
                Find<ButtonEx>(pager, "btnPrev").PerformClick();
                Assert.Equal(1, pager.CurrentPage);
                Find<ButtonEx>(pager, "btnNext").PerformClick();
                Assert.Equal(2, pager.CurrentPage);
                Find<ButtonEx>(pager, "btnLast").PerformClick();
                Assert.Equal(3, pager.CurrentPage);
                // On the last page Next is disabled.
                Assert.False(Find<ButtonEx>(pager, "btnNext").Enabled);
                Find<ButtonEx>(pager, "btnFirst").PerformClick();
                Assert.Equal(1, pager.CurrentPage);
                Assert.Equal(3, changes);

                // A page set by the owner (a new search from page 1) is announced as well.
                pager.CurrentPage = 1;
                // Setting the page it already shows still raises OnPageChange, making four.
                Assert.Equal(4, changes);
            }
        }

        [Fact]
        public void Pager_RowsChoiceAndRefreshReachTheOwner()
        {
            UCPageTurning pager = new UCPageTurning();
            using (Host(pager))
            {
                int rowsChanges = 0, refreshes = 0;
                pager.OnRowsNumberChange += delegate { rowsChanges++; };
                pager.OnRefresh += delegate { refreshes++; };
                // Choosing 50 sets RowsNumber and raises OnRowsNumberChange once; Refresh raises
                // OnRefresh once.
                Find<ComboBox>(pager, "cmbRows").SelectedItem = 50;
                Find<ButtonEx>(pager, "btnRefresh").PerformClick();
                Assert.Equal(50, pager.RowsNumber);
                Assert.Equal(1, rowsChanges);
                Assert.Equal(1, refreshes);
            }
        }

        [Fact]
        public void AutoComplete_ListsTheNamesHoldingTheTypedTextAndSearchesThePickedOne()
        {
            DataTable table = new DataTable("CarListTable");
            table.Columns.Add("entName");
            // The plate 京A12345 appears twice here, and the company name is mixed in.
            foreach (string name in new[] { "示例运输公司", "京A12345", "京A54321", "京B00001", "京A12345" })
                table.Rows.Add(name);
            UCAutoComplete search = new UCAutoComplete();
            using (Form form = Host(search))
            {
                search.ListBoxParent = form;
                search.DataSource = table;
                int searches = 0;
                search.AfterSearch += delegate { searches++; };
                System.Windows.Forms.TextBox box = Find<System.Windows.Forms.TextBox>(search, "txtSearch");
                ListBox list = Find<ListBox>(form, "lstResult");

                // The match is by containment and ignores case: a1 finds 京A12345, and the
                // duplicate is listed once.
                box.Text = "a1";
                Assert.Equal(new[] { "京A12345" }, list.Items.Cast<string>());
                Assert.True(search.ListBoxVisable);
                box.Text = "京A";
                Assert.Equal(new[] { "京A12345", "京A54321" }, list.Items.Cast<string>());
                // No match hides the list.
                box.Text = "沪";
                Assert.False(search.ListBoxVisable);

                box.Text = "京A";
                list.SelectedIndex = 1;
                // OnClick is protected, so reflection calls it to stand for a mouse click on the
                // selected item.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                // Index 1 is 京A54321; picking it fills ResultWords, hides the list and raises
                // AfterSearch once.
                Assert.Equal("京A54321", search.ResultWords);
                Assert.False(search.ListBoxVisable);
                Assert.Equal(1, searches);

                // Clear empties both the result text and the list.
                search.Clear();
                Assert.Equal(string.Empty, search.ResultWords);
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void TriStateTree_CheckGoesDownToEveryNodeAndUpAsWholeOrPart()
        {
            TriStateTreeView tree = new TriStateTreeView();
            TreeNode root = tree.Nodes.Add("公司");
            TreeNode team = root.Nodes.Add("车队");
            TreeNode car1 = team.Nodes.Add("京A12345");
            TreeNode car2 = team.Nodes.Add("京A54321");
            TreeNode car3 = root.Nodes.Add("京B00001");
            var cleared = new System.Collections.Generic.List<TreeNode>();
            // Records each leaf that ends up unchecked.
            tree.AfterCheck += (sender, e) => { if (e.Node.Nodes.Count == 0 && !e.Node.Checked) cleared.Add(e.Node); };

            car1.Checked = true;
            // State image 0 means clear, 1 checked and 2 partly checked: one car makes its team
            // and the root partial, yet the team's Checked stays false.
            Assert.Equal(new[] { 2, 2, 1, 0, 0 }, new[] { root, team, car1, car2, car3 }.Select(n => n.StateImageIndex));
            Assert.False(team.Checked);

            team.Checked = true;
            // Checking the team checks both its cars, and the root stays partial while car3 is
            // clear.
            Assert.Equal(new[] { 2, 1, 1, 1, 0 }, new[] { root, team, car1, car2, car3 }.Select(n => n.StateImageIndex));

            car3.Checked = true;
            Assert.Equal(1, root.StateImageIndex);
            // Once every child is checked, the root turns whole and its Checked becomes true.
            Assert.True(root.Checked);

            root.Checked = false;
            // Clearing the root clears every node beneath it.
            Assert.All(new[] { root, team, car1, car2, car3 }, n => Assert.Equal(0, n.StateImageIndex));
            // The owner hears of every vehicle that was cleared.
            Assert.Equal(new[] { car1, car2, car3 }, cleared.OrderBy(n => n.Text));
        }

        [Fact]
        public void MessageBox_ReturnsTheResultOfTheButtonClicked()
        {
            // Clicking 否 must return No.
            Assert.Equal(DialogResult.No, Answer(() => MessageBoxEx.Show("确定删除？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question), "否"));
            // The update check's box names its buttons itself; the first still answers OK.
            Assert.Equal(DialogResult.OK, Answer(() => MessageBoxEx.Show("是否更新到版本1.0.4", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, new[] { "立即更新", "暂不更新" }), "立即更新"));
        }

        /// <summary>Shows the box and clicks the button with the given caption once it is up.</summary>
        private static DialogResult Answer(Func<DialogResult> show, string caption)
        {
            // A WinForms timer ticks on the UI thread's message loop, which the modal box keeps
            // running while show() blocks, so the tick can reach the box.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    MessageBoxEx box = Application.OpenForms.OfType<MessageBoxEx>().FirstOrDefault();
                    // Until the box is open, ticks find nothing and wait for the next one.
                    if (box == null)
                        return;
                    // Stopped before clicking so that no later tick clicks again.
                    timer.Stop();
                    // The buttons sit in pnlContainer and are matched by Caption; Single throws if
                    // none or more than one matches.
                    box.Controls.Find("pnlContainer", false)[0].Controls.OfType<ButtonEx>().Single(b => b.Caption == caption).PerformClick();
                };
                timer.Start();
                return show();
            }
        }
    }
}
