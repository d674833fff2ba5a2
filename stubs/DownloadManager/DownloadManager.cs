// Stand-in of Xam.Plugins.DownloadManager (Plugin.DownloadManager, Plugin.DownloadManager.Abstractions): CrossDownloadManager.Current,
// CollectionChanged, CreateDownloadFile, Start, Abort, IDownloadFile.Status. A started file is fetched over HTTP on a worker thread
// into the device's download folder. The device's name lookup: the URL's host is replaced by the setting SELNENEX_DOWNLOAD_HOST
// (host:port), by default the host of SELNENEX_SERVICE_URL, i.e. the machine where the replacement server serves the file.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using Plugin.DownloadManager.Abstractions;

namespace Plugin.DownloadManager.Abstractions
{
    public interface IDownloadFile
    {
        string Url { get; }
        IDictionary<string, string> Headers { get; }
        DownloadFileStatus Status { get; }
        string StatusDetails { get; }
        float TotalBytesExpected { get; }
        float TotalBytesWritten { get; }
    }

    public interface IDownloadManager
    {
        event NotifyCollectionChangedEventHandler CollectionChanged;
        IEnumerable<IDownloadFile> Queue { get; }
        IDownloadFile CreateDownloadFile(string url);
        IDownloadFile CreateDownloadFile(string url, IDictionary<string, string> headers);
        void Start(IDownloadFile file, bool mobileNetworkAllowed = true);
        void Abort(IDownloadFile file);
        void AbortAll();
    }
}

namespace Plugin.DownloadManager
{
    public static class CrossDownloadManager
    {
        static readonly Lazy<IDownloadManager> current = new Lazy<IDownloadManager>(() => new DownloadManagerImplementation());
        public static IDownloadManager Current => current.Value;
    }

    public class DownloadFileImplementation : IDownloadFile
    {
        internal WebClient Client;
        public DownloadFileImplementation(string url, IDictionary<string, string> headers) { Url = url; Headers = headers ?? new Dictionary<string, string>(); }
        public string Url { get; }
        public IDictionary<string, string> Headers { get; }
        public DownloadFileStatus Status { get; internal set; } = DownloadFileStatus.INITIALIZED;
        public string StatusDetails { get; internal set; }
        public float TotalBytesExpected { get; internal set; }
        public float TotalBytesWritten { get; internal set; }
        public string DestinationPathName { get; internal set; }
    }

    public class DownloadManagerImplementation : IDownloadManager
    {
        readonly List<IDownloadFile> queue = new List<IDownloadFile>();
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public IEnumerable<IDownloadFile> Queue { get { lock (queue) return queue.ToArray(); } }

        public IDownloadFile CreateDownloadFile(string url) => CreateDownloadFile(url, null);
        public IDownloadFile CreateDownloadFile(string url, IDictionary<string, string> headers) => new DownloadFileImplementation(url, headers);

        /// <summary>
        /// The mobileNetworkAllowed flag is ignored in this stub, so a download starts on any
        /// connection; the plugin instead limits the download to Wi-Fi when the flag is false.
        /// </summary>
        public void Start(IDownloadFile file, bool mobileNetworkAllowed = true)
        {
            var f = (DownloadFileImplementation)file;
            lock (queue) queue.Add(f);
            f.Status = DownloadFileStatus.PENDING;
            CollectionChanged?.Invoke(queue, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, f));
            new Thread(() => Run(f)) { IsBackground = true, Name = "download" }.Start();
        }

        void Run(DownloadFileImplementation f)
        {
            try
            {
                var uri = new Uri(f.Url);
                var folder = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
                Directory.CreateDirectory(folder);
                f.DestinationPathName = Path.Combine(folder, Path.GetFileName(uri.AbsolutePath));
                var target = new UriBuilder(uri);
                // This stub sends the request to the host and port from HostSetting instead of the
                // URL's own host, keeping only the URL's path and query; the plugin fetches the
                // URL exactly as given.
                var host = HostSetting();
                target.Host = host.Host;
                target.Port = host.Port;
                using (var client = new WebClient())
                {
                    f.Client = client;
                    foreach (var h in f.Headers) client.Headers[h.Key] = h.Value;
                    client.DownloadProgressChanged += (s, e) => { f.TotalBytesExpected = e.TotalBytesToReceive; f.TotalBytesWritten = e.BytesReceived; };
                    if (f.Status == DownloadFileStatus.CANCELED) return;
                    f.Status = DownloadFileStatus.RUNNING;
                    var part = f.DestinationPathName + ".part";
                    client.DownloadFileTaskAsync(target.Uri, part).Wait();
                    if (File.Exists(f.DestinationPathName)) File.Delete(f.DestinationPathName);
                    File.Move(part, f.DestinationPathName);
                }
                f.Status = DownloadFileStatus.COMPLETED;
            }
            catch (Exception e)
            {
                if (f.Status != DownloadFileStatus.CANCELED)
                {
                    f.Status = DownloadFileStatus.FAILED;
                    f.StatusDetails = (e.InnerException ?? e).Message;
                }
            }
            finally
            {
                f.Client = null;
                Remove(f);
            }
        }

        static Uri HostSetting()
        {
            var host = System.Environment.GetEnvironmentVariable("SELNENEX_DOWNLOAD_HOST");
            if (!string.IsNullOrEmpty(host)) return new Uri("http://" + host);
            var service = System.Environment.GetEnvironmentVariable("SELNENEX_SERVICE_URL");
            return new Uri(string.IsNullOrEmpty(service) ? "http://localhost:8085/" : service);
        }

        public void Abort(IDownloadFile file)
        {
            var f = (DownloadFileImplementation)file;
            if (f == null) return;
            f.Status = DownloadFileStatus.CANCELED;
            f.Client?.CancelAsync();
            Remove(f);
        }

        public void AbortAll() { foreach (var f in Queue) Abort(f); }

        void Remove(IDownloadFile f)
        {
            bool removed;
            lock (queue) removed = queue.Remove(f);
            if (removed) CollectionChanged?.Invoke(queue, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, f));
        }
    }
}
