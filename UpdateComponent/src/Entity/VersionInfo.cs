/*
 * One version of the program: the local record (version.ini) or the update server's offer.
 * Result is empty for an offer; a message longer than five characters means the check failed.
 */
namespace UpdateComponent.Entity
{
    public class VersionInfo
    {
        public string VersionName { get; set; }
        public string DownloadUrl { get; set; }
        public string Result { get; set; } = string.Empty;
        public int MandatoryUpgrade { get; set; }
    }
}
