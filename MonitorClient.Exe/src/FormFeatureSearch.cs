/*
 * Builds a search form whose two stacked panels and form height are switched by the designer-wired
 * click handlers.
 */
using System.Windows.Forms;
using MonitorClient.ComponentUI;

namespace MonitorClient.Exe
{
    /// <summary>
    /// 特征搜索
    /// </summary>
    public partial class FormFeatureSearch : FormEx
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormFeatureSearch()
        {
            // Creates the panels and controls and hooks up the click handlers, so it must run
            // before the form is used.
            InitializeComponent();
        }
    }
}
