/*
 * Contract for checking a uri for a newer version, while raising Report events.
 */
namespace UpdateComponent.Interface
{
    using UpdateComponent.Entity;

    public interface IUpdateChecker : IReport
    {
        VersionInfo CheckNew(string uri);
        string GetNewVersion();
        bool MakeTempFile();
    }
}
