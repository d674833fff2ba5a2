/*
 * Names the states of a file download, with fixed values 0 through 6.
 */
namespace Plugin.DownloadManager.Abstractions
{
    public enum DownloadFileStatus
    {
        INITIALIZED = 0,
        PENDING = 1,
        RUNNING = 2,
        PAUSED = 3,
        COMPLETED = 4,
        CANCELED = 5,
        FAILED = 6
    }
}
