/*
 * Column whose template cell draws a color swatch beside text.
 */
namespace MonitorClient.ComponentUI
{
    public class ColorBlockColumn : System.Windows.Forms.DataGridViewColumn
    {
        public ColorBlockColumn()
            : base(new ColorBlockCell())
        {

        }
    }
}
