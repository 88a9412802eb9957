/*
 * Shows the rows of the shared system data set's "setMsgTable" in a grid and paints the grid's
 * column headers itself. The grid is bound once, when the control is built, and a failure there
 * goes to the operate log instead of being thrown.
 */
using System;
using System.Windows.Forms;
using MonitorClient.BLL;
using MonitorClient.Model;
using MonitorClient.Log;
using MonitorClient.Socket;
using MonitorClient.Skin.Properties;
using System.Drawing;

namespace MonitorClient.Exe
{
    public partial class UCSetMsgList : UserControl
    {
        operateLog log = new operateLog();

        public UCSetMsgList()
        {
            InitializeComponent();

            try
            {
                // With automatic columns off, only the columns already defined on the grid are
                // shown.
                GV_SetMsgList.AutoGenerateColumns = false;
                // Clearing the source first drops any earlier binding before the table's default
                // view is attached.
                GV_SetMsgList.DataSource = null;
                GV_SetMsgList.DataSource = clsSysConfig._SystemDataSet.Tables["setMsgTable"].DefaultView;
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlSetMsgList.ctlSetMsgList", ex.Message);
            }

        }

        private void GV_SetMsgList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Row index -1 is the column header row, so data cells keep the grid's default
                // painting.
                if (e.RowIndex == -1)
                {
                    int x = e.CellBounds.X;
                    int y = e.CellBounds.Y;
                    int w = e.CellBounds.Width;
                    int h = e.CellBounds.Height;

                    using (Pen p = new Pen(Color.FromArgb(163, 192, 232)))


                    using (Image image = Resources._GV_Title)
                    using (TextureBrush tb = new TextureBrush(image))
                    {
                    e.Graphics.FillRectangle(tb, new Rectangle(x, y, w, h));
                    // The first header cell draws its border from its own left edge. Every later
                    // cell starts one pixel to the left so its border overlaps the neighbour's
                    // edge. For example, a cell at x 200 with width 100 gives a rectangle at x 199
                    // with width 100.
                    if (e.ColumnIndex == 0)
                    {
                        e.Graphics.DrawRectangle(p, new Rectangle(x, y + 1, w - 1, h - 2));
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(p, new Rectangle(x - 1, y + 1, w, h - 2));
                    }
                    }
                    //关键的语句，
                    //记得一定要加上啊，不然奇迹是不会发生的。
                    e.PaintContent(e.CellBounds);
                    // Marking the event handled stops the grid from painting the header again over
                    // the texture and border.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                log.AddErrorLog("MonitorClient.Exe.ctlSetMsgList.GV_SetMsgList_CellPainting", ex.Message);
            }
        }

        private void GV_SetMsgList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each time rows are added, the current cell moves back to the first cell of the first
            // row, which also scrolls that cell into view.
            GV_SetMsgList.CurrentCell = this.GV_SetMsgList.Rows[0].Cells[0];
        }
    }
}
