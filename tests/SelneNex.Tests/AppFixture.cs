using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelneNex.Tests
{
    /// <summary>Starts the replacement server on a free loopback port with a fresh database, once for the run.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Work = Path.Combine(Path.GetTempPath(), "selnenex-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string Database;
        public readonly string Url;
        readonly Process server;

        public ServerFixture()
        {
            Directory.CreateDirectory(Work);
            Database = Path.Combine(Work, "server.db");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var dll = Path.Combine(Root, "stubs", "MFWebService", "bin", "Debug", "net10.0", "MFWebService.dll");
            var start = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:" + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(dll),
            };
            start.EnvironmentVariables["MFWEBSERVICE_DB"] = Database;
            server = Process.Start(start);
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            Url = "http://127.0.0.1:" + port + "/Service1.svc";
            Environment.SetEnvironmentVariable("SELNENEX_SERVICE_URL", Url);
            for (int i = 0; i < 300; i++)
            {
                try { using (var c = new WebClient()) { c.DownloadString(Url + "?wsdl"); return; } }
                catch (WebException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("The replacement server did not start");
        }

        static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "SelneNex.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            try { server.Kill(); } catch { }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>Each test gets a fresh device data folder and starts the app from its launcher.</summary>
    [Collection("app")]
    public abstract class AppTest : IDisposable
    {
        protected readonly ServerFixture Server;
        protected readonly Device Device;
        protected readonly string DataDir;

        protected AppTest(ServerFixture server)
        {
            Server = server;
            DataDir = Path.Combine(server.Work, "device-" + Guid.NewGuid().ToString("N"));
            Device = new Device(Path.Combine(ServerFixture.Root, "SelneNex", "bin", "Debug", "net48"), DataDir);
            Device.Start();
        }

        protected string Screen => Device.Screen();
        protected string TopName => Device.Top?.GetType().Name;

        /// <summary>Logs in through the login screen and waits for what follows.</summary>
        protected void Login(string user, string password)
        {
            Device.Type("etUserName", user);
            Device.Type("etPassWord", password);
            Device.Click("btnLogin");
            Device.Idle();
        }

        /// <summary>Logs in from the login screen with the network off, against the local database.</summary>
        protected void OfflineLogin(string user, string password)
        {
            Device.Network(false);
            Device.Type("etUserName", user);
            Device.Type("etPassWord", password);
            Device.Click("btnlofflogin");
        }

        /// <summary>
        /// Logs in online as ram, opens Sync All from the home menu, syncs the first meeting date (2083/08/27: both
        /// centers meet) and waits for the summary dialog that ends the sync thread; the dialog stays open.
        /// </summary>
        protected void SyncAll()
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            Device.Menu("SyncAll");
            Device.Idle();
            Assert.Equal("offlineSy", TopName);
            Device.Select("spinnerCenter", 0);
            Device.Click("imageViewSync");
            for (int i = 0; i < 600 && !(Device.OpenDialog is Android.App.AlertDialog d && !(d is Android.App.ProgressDialog)); i++) Thread.Sleep(100);
            Device.Idle();
        }

        /// Sync All of the first meeting date, then back on the login screen.
        protected void SyncAllToLogin()
        {
            SyncAll();
            Device.Dialog("Yes");
            Device.Back();
        }

        /// <summary>The device's local database (the app's Personal folder is linked to DataDir).</summary>
        protected string LocalDb => Path.Combine(DataDir, "MFMOBILE.db");

        /// <summary>Runs SQL (one or more statements) on the device's local database; the first column of the first row.</summary>
        protected object LocalScalar(string sql, params object[] args) => Scalar(LocalDb, sql, args);

        /// <summary>Runs SQL (one or more statements) on the replacement server's database; the first column of the first row.</summary>
        protected object ServerScalar(string sql, params object[] args) => Scalar(Server.Database, sql, args);

        /// <summary>Sets the app version the office asks for (1.1.0 is the seed's, the version the app has).</summary>
        protected void SetOfficeVersion(string version) => ServerScalar("UPDATE AppSetting SET Value = @p0 WHERE Name = 'MobileVersion'", version);

        /// <summary>Sets the offline preference that the screens read, as the offline login does.</summary>
        protected void SetOffline() => Device.Run(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Device.Top).Edit().PutInt("IsOffline", 1).Apply());

        /// <summary>Points the top screen's service at a port where no office answers.</summary>
        protected void OfficeOutOfReach() => Device.Run(() =>
        {
            var service = Device.Top.GetType().GetField("service", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Device.Top);
            service.GetType().GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).SetValue(service, "http://127.0.0.1:9/Service1.svc");
        });

        /// Runs the SQL on a SQLite file; the values are its parameters @p0, @p1, …
        static object Scalar(string db, string sql, object[] args)
        {
            using (var c = new SqliteConnection("Data Source=" + db + ";Version=3;"))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    return cmd.ExecuteScalar();
                }
            }
        }

        public void Dispose() => Device.Stop();
    }
}
