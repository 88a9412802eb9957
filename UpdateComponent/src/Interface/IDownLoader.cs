/*
 * Contract for fetching a file from a uri into a download path.
 */
namespace UpdateComponent.Interface
{
    public interface IDownLoader
    {
        string DownLoad(string uri, string downloadPath, string dlExt);
    }
}
