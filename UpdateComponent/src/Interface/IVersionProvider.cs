/*
 * Contract for fetching the VersionInfo of an available update from a uri.
 */
namespace UpdateComponent.Interface
{
    using UpdateComponent.Entity;

    public interface IVersionProvider
    {
        VersionInfo GetUpdateInfo(string uri);
    }
}
