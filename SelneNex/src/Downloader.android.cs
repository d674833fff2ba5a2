/*
 * Wraps the download manager plugin to fetch one signed APK from a fixed URL and follow its state.
 * InitializeDownload must run before StartDownloading or AbortDownloading, because both pass the
 * File field, which stays null until then. IsDownloading reads the status of that same File to
 * tell whether a download is still in progress.
 */
using Plugin.DownloadManager;
using System;
using Plugin.DownloadManager.Abstractions;
namespace SelneNex
{
    public class Downloader
    {
        public IDownloadFile File;
        public Downloader()
        {
            // The subscription has an empty body, so changes to the plugin's download collection
            // trigger no action here.
            Plugin.DownloadManager.CrossDownloadManager.Current.CollectionChanged += (sender, e) =>
            {
            };
        }

        public void InitializeDownload()
        {
            // Each call creates a new download file and replaces the earlier reference, so later
            // calls act only on the newest file.
            File = Plugin.DownloadManager.CrossDownloadManager.Current.CreateDownloadFile("http://downloads.example/MobileApp/com.example.fieldapp-Signed.apk");
        }

        public void StartDownloading(bool mobileNetworkAllowed)
        {
            
            Plugin.DownloadManager.CrossDownloadManager.Current.Start(File,mobileNetworkAllowed);
        }

        public void AbortDownloading()
        {
            Plugin.DownloadManager.CrossDownloadManager.Current.Abort(File);
        }

        public bool IsDownloading()
        {
            

            // No download has been created yet, so nothing can be in progress.
            if (File == null)
                return false;

            switch (File.Status)
            {
                case DownloadFileStatus.INITIALIZED:
                case DownloadFileStatus.PAUSED:
                case DownloadFileStatus.PENDING:
                case DownloadFileStatus.RUNNING:
                    return true;
                case DownloadFileStatus.COMPLETED:
                case DownloadFileStatus.CANCELED:
                case DownloadFileStatus.FAILED:
                    return false;
            }

            // This is reached only if the status matches none of the listed cases.
            throw new ArgumentOutOfRangeException();
        }
    }
}
