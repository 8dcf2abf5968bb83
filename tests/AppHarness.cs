using System;
using System.IO;
using System.Linq;
using System.Net;
using Android;
using GalroRio;
using QuaraNix;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The app on a fresh device (its own external storage) with the stand-in server reached as a
    /// proxy, as the README's start command joins them.
    /// </summary>
    public sealed class AppHarness : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly Device Device;
        public readonly Server Server;
        public readonly string Storage, Data;
        readonly string state;

        static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "001_GalroRio"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static string Temp() { var d = Path.Combine(Path.GetTempPath(), "galrorio-tests", Guid.NewGuid().ToString("N")); Directory.CreateDirectory(d); return d; }

        /// <summary>storage: reuse another run's external storage (a second start of the app).</summary>
        public AppHarness(bool tablet = false, bool offline = false, string storage = null, bool launch = true, Action<string> data = null, Action<Device> settings = null)
        {
            Storage = storage ?? Temp();
            Data = Temp();
            var source = Path.Combine(Root, "stubs", "server", "data");
            foreach (var f in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var to = Path.Combine(Data, f.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            data?.Invoke(Data);
            state = Temp();
            Server = new Server(Data, state).Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Server.Port);
            // The app's static state lives as long as the process: each test starts it afresh.
            ListaComune.isfirst = false;
            AppDelegate.CurLoc = null;
            typeof(SplashActivity).GetField("NotificaRicevuta", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .SetValue(null, (EventHandler<NotificaricevutaEventArgs>)((sender, e) => { }));
            Device = new Device(typeof(SplashActivity).Assembly, Path.Combine(Root, "001_GalroRio"), tablet, offline, Storage);
            settings?.Invoke(Device);
            if (launch) { Device.Launch(); Device.WaitIdle(); }
            else Device.Run(() => AppDelegate.CopyDatabaseIfNeeded(Android.App.Application.Context));
        }

        public string Do(string command) => Device.Execute(command);

        /// <summary>Runs the commands in order and returns the screen after the last.</summary>
        public string Do(params string[] commands)
        {
            string screen = null;
            foreach (var c in commands) screen = Do(c);
            return screen;
        }
        public string Db => Path.Combine(Storage, "BCM", "Galrorio.db");

        /// <summary>The back stack's activities, bottom first.</summary>
        public string Stack => string.Join(" ", Device.Activities.Select(a => a.GetType().Name));

        public object Sql(string sql)
        {
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose() => Server.Dispose();
    }
}
