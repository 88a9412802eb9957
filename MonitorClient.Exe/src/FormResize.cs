/*
 * Scales a form's direct child controls with the form's size. GetControlSizeProportion must run
 * first: its returned Hashtable holds the starting form size and each control's position as
 * fractions of it, and it puts each control's starting Size in Tag. SetControlSize reads both
 * back.
 */
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;
namespace MonitorClient.Exe
{
    class FormResize
    {
        public static object GetControlSizeProportion(Form form)
        {
            Hashtable hash = new Hashtable();
            hash.Add("width", form.Size.Width);
            hash.Add("height", form.Size.Height);
            foreach (Control c in form.Controls)
            {
                hash.Add(c.Name + "X", (double)c.Location.X / (double)form.Size.Width);
                hash.Add(c.Name + "Y", (double)c.Location.Y / (double)form.Size.Height);
                c.Tag = c.Size;//记住控件原始的大小，方便坐标变换计算
            }
            return hash;
        }

        public static void SetControlSize(object Tag, Form form)
        {
            try
            {
                Hashtable hash = (Hashtable)Tag;
                foreach (Control c in form.Controls)
                {
                    c.Left = (int)(form.Size.Width * (double)hash[c.Name + "X"]);
                    c.Top = (int)(form.Size.Height * (double)hash[c.Name + "Y"]);
                    // New width is the form's growth factor times the original width: a form grown
                    // from 800 to 1200 wide turns a 100-wide control into 150. Any failure is
                    // dropped by the empty catch.
                    c.Width = (int)(form.Size.Width * 1f / (int)hash["width"] * ((Size)c.Tag).Width);
                    c.Height = (int)(form.Size.Height * 1f / (int)hash["height"] * ((Size)c.Tag).Height);
                }
            }
            catch { }
        }
    }
}
