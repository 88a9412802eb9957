/*
 * Opens the update form, driven by an APlan built from the "URI" setting, either as the
 * application's message loop or as a modal dialog.
 */
using System.Windows.Forms;
using UpdateComponent.UI;
using UpdateComponent.Util;

namespace TruckMonitor
{
    class VersionChecker
    {
        /// <summary>
        /// Application.Run blocks until the update form closes; the method always returns null.
        /// </summary>
        internal static string Check()
        {
            var updater = new DownAndUpdateFrm();
            updater.ProcessControler = new UpdateComponent.UpdateFlow.APlan(ConfigHelper.GetValue("URI"));
            Application.Run(updater);
            return null;
        }

        /// <summary>
        /// Returns only after the modal dialog closes, then disposes the form.
        /// </summary>
        internal static void ManualCheck()
        {
            var updater = new DownAndUpdateFrm();           
            updater.ProcessControler = new UpdateComponent.UpdateFlow.APlan(ConfigHelper.GetValue("URI"));
            updater.ShowDialog();
            updater.Dispose();
        }
    }
}
