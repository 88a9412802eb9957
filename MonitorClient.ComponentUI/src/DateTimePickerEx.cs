using System;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>DateTimePicker that shows its value in ShowFormat (for example yyyy-MM-dd HH:mm:ss).</summary>
    public class DateTimePickerEx : DateTimePicker
    {
        /// <summary>显示格式</summary>
        public string ShowFormat
        {
            get { return CustomFormat; }
            set
            {
                CustomFormat = value;
                Format = DateTimePickerFormat.Custom;
            }
        }
    }
}
