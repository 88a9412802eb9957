/*
 * One update pass as DownAndUpdateFrm drives it: Ini, then CheckNew and PreperOption, or
 * RestartOption when IsRestart. Statuses go out through Report.
 */
namespace UpdateComponent.UpdateFlow
{
    using UpdateComponent.Entity;
    using UpdateComponent.Interface;

    public abstract class AbstractUpdateFlow : IReport
    {
        public event PercentReport.ProcessPercent Report;

        public bool IsRestart { get; protected set; }

        public abstract void Ini();

        /// <summary>
        /// The newer version to offer, null when the local one is current.
        /// </summary>
        public abstract VersionInfo CheckNew();

        public abstract void PreperOption(VersionInfo info);

        public abstract void RestartOption();

        protected void OnReport(string report)
        {
            PercentReport.ProcessPercent handler = this.Report;
            if (handler != null)
            {
                handler(report);
            }
        }
    }
}
