/*
 * Supplies a Report event of the delegate type the update form handles.
 */
namespace UpdateComponent.Interface
{
    using UpdateComponent.Interface;

    public interface IReport
    {
        event PercentReport.ProcessPercent Report;
    }
}
