// The device: plays Android's part for the app under Mono. It loads the app's layouts, assets
// and manifest, runs one UI thread, keeps the activity back stack in Android's order of calls,
// delivers broadcasts, binds services, takes GPS fixes, and prints the screen after each command.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android
{
    public sealed class Device
    {
        public static Device Current { get; private set; }

        // Settings
        public bool Tablet, Offline, Verbose;
        public bool GpsEnabled = true;
        public bool CameraApp = true;
        public bool MapsApp = true;
        public string Manufacturer = "stand-in";
        public string PhoneNumber = "";
        public string Storage;
        public readonly string AppFolder;
        public readonly Assembly App;

        public Application Application { get; }
        public AssetManager Assets { get; }
        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
        public PackageManager PackageManager { get; } = new PackageManager();
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public IWindowManager WindowManager { get; } = new Windows();
        public DisplayMetrics Metrics { get; }
        public string PackageName { get; }
        public string VersionName { get; }
        public int VersionCode { get; }
        public LocationManager LocationManager { get; } = new LocationManager();

        readonly Type resource;
        readonly Dictionary<int, XDocument> layouts = new Dictionary<int, XDocument>();
        readonly List<Activity> stack = new List<Activity>();
        readonly List<(BroadcastReceiver r, IntentFilter f)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        readonly List<Action<Location>> fixWaiters = new List<Action<Location>>();
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly List<string> output = new List<string>();
        (Activity caller, int code, Intent intent)? awaiting;
        Exception crash;

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread ui;
        int pending;

        class Windows : IWindowManager { public Display DefaultDisplay { get; } = new Display(); }

        /// <summary>A device for the app assembly, with its project folder (layouts, assets, manifest).</summary>
        public Device(Assembly app, string appFolder, bool tablet = false, bool offline = false, string storage = null)
        {
            App = app; AppFolder = appFolder; Tablet = tablet; Offline = offline;
            Storage = Path.GetFullPath(storage ?? Path.Combine(Directory.GetCurrentDirectory(), "sdcard"));
            Directory.CreateDirectory(Storage);
            resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            // The app's package holds all its libraries, Java stand-ins among them (found by JNIEnv.FindClass).
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
            foreach (var dll in Directory.GetFiles(Path.GetDirectoryName(new Uri(app.CodeBase).LocalPath), "*.dll"))
                try { if (!loaded.Contains(AssemblyName.GetAssemblyName(dll).Name)) Assembly.LoadFrom(dll); } catch (BadImageFormatException) { }
            Assets = new AssetManager(Path.Combine(appFolder, "Assets"));
            var manifest = XDocument.Load(Path.Combine(appFolder, "Properties", "AndroidManifest.xml")).Root;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            PackageName = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(android + "versionName");
            VersionCode = (int?)manifest.Attribute(android + "versionCode") ?? 1;
            // A phone of 4.6 inches, or a tablet of 9.4 inches.
            Metrics = tablet
                ? new DisplayMetrics { WidthPixels = 1280, HeightPixels = 800, Xdpi = 160, Ydpi = 160, Density = 1, DensityDpi = DisplayMetricsDensity.Medium }
                : new DisplayMetrics { WidthPixels = 720, HeightPixels = 1280, Xdpi = 320, Ydpi = 320, Density = 2, DensityDpi = DisplayMetricsDensity.Xhigh };
            // Android's HTTP stack does not hold a connection for a response that was read to the
            // end but not closed; Mono's does, two per host, so more are allowed here.
            System.Net.ServicePointManager.DefaultConnectionLimit = 64;
            Current = this;
            Application = new Application();
            ui = new Thread(Loop) { IsBackground = true, Name = "main" };
            ui.Start();
        }

        // ---- UI thread ----
        void Loop()
        {
            foreach (var action in queue.GetConsumingEnumerable())
            {
                // An exception from a posted action is recorded by Crash, and the loop keeps
                // taking actions. Android would end the app's process instead. This stub keeps
                // only the first crash and throws it from the next Run or WaitIdle.
                try { action(); }
                catch (Exception e) { Crash(e); }
                finally { Interlocked.Decrement(ref pending); }
            }
        }

        public bool OnUiThread => Thread.CurrentThread == ui;
        public void Post(Action action) { Interlocked.Increment(ref pending); queue.Add(action); }
        public void RunOnUiThread(Action action) { if (OnUiThread) action(); else Post(action); }

        /// <summary>Runs the action on the UI thread and waits for it and for what it posted.</summary>
        public void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            Idle();
            if (error != null) throw new InvalidOperationException(error.Message, error);
            ThrowCrash();
        }

        void Idle()
        {
            while (Volatile.Read(ref pending) > 0)
                using (var done = new ManualResetEventSlim()) { Post(done.Set); done.Wait(); }
        }

        /// <summary>An exception that ended the UI thread or a background thread of the app ends the app, as on Android.</summary>
        public void Crash(Exception e) { Interlocked.CompareExchange(ref crash, e, null); Console.Error.WriteLine("FATAL EXCEPTION: " + (Thread.CurrentThread.Name ?? "AsyncTask") + "\n" + e); }

        void ThrowCrash()
        {
            var c = Interlocked.Exchange(ref crash, null);
            if (c != null) throw new InvalidOperationException("The app crashed: " + c.Message, c);
        }

        /// <summary>Waits until no worker thread is busy and the UI queue is empty (at most a minute).</summary>
        public void WaitIdle()
        {
            int own = Thread.CurrentThread.IsThreadPoolThread ? 1 : 0, quiet = 0;
            var end = DateTime.UtcNow.AddMinutes(1);
            while (quiet < 3 && DateTime.UtcNow < end)
            {
                Thread.Sleep(50);
                ThreadPool.GetMaxThreads(out int mw, out int mc);
                ThreadPool.GetAvailableThreads(out int w, out int c);
                quiet = mw - w <= own && mc - c == 0 && Volatile.Read(ref pending) == 0 ? quiet + 1 : 0;
            }
            Idle();
            ThrowCrash();
        }

        // ---- resources ----
        public string NameOf(string kind, int value)
        {
            var t = kind == "Id" && value == Android.Resource.Id.Content ? null : resource.GetNestedType(kind);
            if (t == null) return "content";
            return t.GetFields().FirstOrDefault(f => f.IsLiteral || f.IsStatic ? Equals(f.GetValue(null), value) : false)?.Name ?? value.ToString();
        }

        public int IdOf(string name) => ValueOf("Id", name);

        public int ValueOf(string kind, string name)
        {
            var f = resource.GetNestedType(kind).GetField(name) ?? throw new InvalidOperationException("No Resource." + kind + "." + name);
            return (int)f.GetValue(null);
        }

        public XDocument Layout(int id)
        {
            lock (layouts)
            {
                if (!layouts.TryGetValue(id, out var doc))
                    layouts[id] = doc = XDocument.Load(Path.Combine(AppFolder, "Resources", "layout", NameOf("Layout", id) + ".axml"));
                return doc;
            }
        }

        public Type FindType(string fullName) => App.GetType(fullName)
            ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);

        public object GetSystemService(string name)
        {
            switch (name)
            {
                case Context.ConnectivityService: return new Android.Net.ConnectivityManager();
                case Context.LocationService: return LocationManager;
                case Context.TelephonyService: return new Android.Telephony.TelephonyManager();
                case Context.NotificationService: return new NotificationManager();
                default: return null;
            }
        }

        // ---- activities ----
        public Activity Top => stack.LastOrDefault();
        public IReadOnlyList<Activity> Activities => stack.ToList();

        static bool NoHistory(Activity a) => a.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true || a.Intent?.Flags.HasFlag(ActivityFlags.NoHistory) == true;

        /// <summary>Starts the app at its launcher activity.</summary>
        public void Launch()
        {
            var main = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var intent = new Intent(Application, main) { Action = Intent.ActionMain };
            intent.AddCategory(Intent.CategoryLauncher);
            Run(() => StartActivity(Application, intent, -1));
        }

        Type ActivityFor(Intent intent)
        {
            if (intent.Type != null) return intent.Type;
            if (intent.Component != null && intent.Component.PackageName == PackageName) return FindType(intent.Component.ClassName);
            if (intent.Action == null || intent.Component != null) return null;
            return App.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
        }

        /// <summary>
        /// Every intent resolves to a single entry named after its action. The one exception is
        /// image capture while CameraApp is off, which resolves to none. Android lists only the
        /// activities that actually match the intent, and that list may be empty for any action.
        /// </summary>
        public IList<ResolveInfo> Resolve(Intent intent)
        {
            if (intent.Action == Android.Provider.MediaStore.ActionImageCapture && !CameraApp) return new List<ResolveInfo>();
            return new List<ResolveInfo> { new ResolveInfo { Name = intent.Action } };
        }

        public void StartActivity(Context from, Intent intent, int requestCode)
        {
            var type = ActivityFor(intent);
            if (type == null)
            {
                // Another app's activity: only the maps app is installed among the explicit ones.
                if (intent.Component != null && (intent.Component.PackageName != "com.google.android.apps.maps" || !MapsApp))
                    throw new ActivityNotFoundException("Unable to find explicit activity class " + intent.Component.ClassName);
                lock (output) output.Add("started: " + Describe(intent));
                if (requestCode >= 0) awaiting = (from as Activity, requestCode, intent);
                return;
            }
            intent = new Intent(intent);
            Post(() => Open(type, intent, from as Activity, requestCode));
        }

        /// <summary>Raised before each lifecycle call of an activity, with the call's name (OnCreate, OnResume, ...).</summary>
        public event Action<Activity, string> Lifecycle;
        internal void Step(Activity a, string name) => Lifecycle?.Invoke(a, name);

        void Focus(Activity a, bool focus) { if (a != null && a.hasFocus != focus) { a.hasFocus = focus; a.OnWindowFocusChanged(focus); } }

        void Open(Type type, Intent intent, Activity caller, int requestCode)
        {
            var existing = stack.LastOrDefault(a => a.GetType() == type && !a.finishing);
            var prev = Top;
            if (existing != null && intent.Flags.HasFlag(ActivityFlags.ReorderToFront))
            {
                if (existing == prev) { existing.DoNewIntent(intent); return; }
                Focus(prev, false); prev.DoPause();
                stack.Remove(existing); stack.Add(existing);
                existing.DoNewIntent(intent);
                existing.DoRestart(); existing.DoStart(); existing.DoResume(); Focus(existing, true);
                Stopped(prev);
                return;
            }
            if (existing != null && intent.Flags.HasFlag(ActivityFlags.ClearTop))
            {
                int at = stack.IndexOf(existing);
                foreach (var a in stack.Skip(at).Reverse().ToList()) Destroy(a);
                prev = Top;
            }
            var next = (Activity)Activator.CreateInstance(type);
            next.Intent = intent; next.caller = caller; next.requestCode = requestCode;
            if (prev != null) { Focus(prev, false); prev.DoPause(); }
            stack.Add(next);
            next.DoCreate(null);
            if (!next.finishing) { next.DoStart(); next.DoResume(); Focus(next, true); }
            if (prev != null && stack.Contains(prev)) Stopped(prev);
        }

        void Stopped(Activity a)
        {
            a.DoStop();
            if (NoHistory(a)) { stack.Remove(a); a.finishing = true; a.DoDestroy(); CloseDialogs(a); }
        }

        void Destroy(Activity a)
        {
            bool top = a == Top;
            if (top) { Focus(a, false); a.DoPause(); a.DoStop(); }
            a.finishing = true;
            stack.Remove(a);
            a.DoDestroy();
            CloseDialogs(a);
        }

        void CloseDialogs(Activity a) { lock (dialogs) dialogs.RemoveAll(d => d.Context == a); }

        public void Finish(Activity a)
        {
            if (a.finishing) return;
            a.finishing = true;
            Post(() =>
            {
                if (!stack.Contains(a)) return;
                bool top = a == Top;
                if (top) { Focus(a, false); a.DoPause(); }
                stack.Remove(a);
                if (top && Top != null)
                {
                    var t = Top;
                    if (a.caller == t && a.requestCode >= 0) t.DoResult(a.requestCode, a.resultCode, a.resultData);
                    t.DoRestart(); t.DoStart(); t.DoResume(); Focus(t, true);
                }
                a.DoStop(); a.DoDestroy();
                CloseDialogs(a);
            });
        }

        /// <summary>The top activity is destroyed and made again with its saved state.</summary>
        public void Rotate()
        {
            var a = Top;
            if (a == null) return;
            var state = new Bundle();
            Focus(a, false); a.DoPause(); a.DoSave(state); a.DoStop(); a.DoDestroy(); CloseDialogs(a);
            var n = (Activity)Activator.CreateInstance(a.GetType());
            n.Intent = a.Intent; n.caller = a.caller; n.requestCode = a.requestCode;
            stack[stack.IndexOf(a)] = n;
            n.DoCreate(state); n.DoStart(); n.DoRestore(state); n.DoResume(); Focus(n, true);
        }

        // ---- dialogs and toasts ----
        public void ShowDialog(Dialog d) { lock (dialogs) dialogs.Add(d); }
        public void DismissDialog(Dialog d) { lock (dialogs) dialogs.Remove(d); }
        public void Toast(string text) { lock (output) output.Add("toast: " + text); }
        Dialog TopDialog { get { lock (dialogs) return dialogs.LastOrDefault(d => d.Context == Top || !(d.Context is Activity)); } }

        // ---- broadcasts and services ----
        public void RegisterReceiver(BroadcastReceiver r, IntentFilter f) { lock (receivers) receivers.Add((r, f)); }
        public void UnregisterReceiver(BroadcastReceiver r)
        {
            lock (receivers)
                if (receivers.RemoveAll(x => x.r == r) == 0) throw new Java.Lang.Exception("Receiver not registered: " + r);
        }

        /// <summary>Delivered later on the UI thread, to the receivers registered then.</summary>
        public void SendBroadcast(Intent intent)
        {
            Post(() =>
            {
                List<BroadcastReceiver> hit;
                lock (receivers) hit = receivers.Where(x => x.f.Match(intent)).Select(x => x.r).ToList();
                foreach (var r in hit) r.OnReceive(Application, intent);
            });
        }

        public int Receivers(string action) { lock (receivers) return receivers.Count(x => x.f.Actions.Contains(action)); }

        // ---- status bar ----
        readonly List<Notification> notifications = new List<Notification>();
        public void Notify(Notification n) { lock (notifications) notifications.Add(n); }

        /// <summary>A tap on a notification: its intent is sent and the notification goes away.</summary>
        void TapNotification(int n)
        {
            Notification tapped;
            // A negative index taps the newest notification. The notification is removed on every
            // tap here. On Android a tapped notification goes away only when it was built to
            // cancel automatically.
            lock (notifications) { tapped = notifications[n < 0 ? notifications.Count - 1 : n]; notifications.Remove(tapped); }
            StartActivity(Application, tapped.ContentIntent.Intent, -1);
        }

        Service ServiceFor(Intent intent)
        {
            lock (services)
            {
                if (!services.TryGetValue(intent.Type, out var s))
                {
                    services[intent.Type] = s = (Service)Activator.CreateInstance(intent.Type);
                    RunOnUiThread(s.OnCreate);
                }
                return s;
            }
        }

        public bool BindService(Intent intent, IServiceConnection conn)
        {
            var s = ServiceFor(intent);
            // Android calls OnBind only for the first client and hands the cached binder to later
            // binds. This stub calls OnBind again on each bind. It also returns true without
            // looking for a matching service.
            Post(() => conn.OnServiceConnected(new ComponentName(PackageName, intent.Type.FullName), s.OnBind(intent)));
            return true;
        }

        // ---- location ----
        public void AwaitFix(Action<Location> answer)
        {
            var last = LocationManager.last;
            if (last != null) { answer(last); return; }
            lock (fixWaiters) fixWaiters.Add(answer);
        }

        /// <summary>A GPS fix; with GPS off the device delivers none.</summary>
        public void Fix(double lat, double lon)
        {
            if (!GpsEnabled) return;
            var loc = new Location(LocationManager.GpsProvider) { Latitude = lat, Longitude = lon };
            LocationManager.last = loc;
            foreach (var l in LocationManager.Listeners) Post(() => l.OnLocationChanged(loc));
            Action<Location>[] waiting;
            lock (fixWaiters) { waiting = fixWaiters.ToArray(); fixWaiters.Clear(); }
            foreach (var w in waiting) w(loc);
        }

        // ---- commands ----
        /// <summary>Runs one device command and returns the screen after it.</summary>
        public string Execute(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return Screen();
            string arg(int i) => parts.Length > i ? parts[i] : throw new ArgumentException("Missing argument: " + line);
            switch (parts[0])
            {
                case "tap": Run(() => Tap(arg(1))); break;
                case "item": Run(() => Item(arg(1), int.Parse(arg(2)))); break;
                case "type": Run(() => ((TextView)View(arg(1))).Text = parts.Length > 2 ? parts[2] : ""); break;
                case "key": Run(() => Key((Keycode)Enum.Parse(typeof(Keycode), arg(1)))); break;
                case "dialog": Run(() => Press(line.Trim().Substring(7))); break;
                case "link": Run(() => FindAll<Android.Webkit.WebView>(Top.Window.DecorView).Last(w => w.Visibility == ViewStates.Visible).ClickLink(arg(1))); break;
                case "gps": Fix(double.Parse(arg(1), System.Globalization.CultureInfo.InvariantCulture), double.Parse(arg(2), System.Globalization.CultureInfo.InvariantCulture)); Idle(); break;
                case "result": Run(() => Result(line.Trim().Split(' '))); break;
                case "broadcast": Broadcast(line.Trim().Split(' ')); Idle(); break;
                case "rotate": Run(Rotate); break;
                case "notification": Run(() => TapNotification(parts.Length > 1 ? int.Parse(parts[1]) : -1)); break;
                case "wait": WaitIdle(); break;
                case "dump": break;
                default:
                    if (Command == null || !Command.GetInvocationList().Cast<Func<Device, string, bool>>().Any(c => c(this, line.Trim()))) throw new ArgumentException("Unknown command: " + parts[0]);
                    Idle();
                    break;
            }
            return Screen();
        }

        /// <summary>Commands that other stand-ins add (the map's marker and info).</summary>
        public static event Func<Device, string, bool> Command;
        /// <summary>Lines that other stand-ins add to the screen print for a view they own.</summary>
        public static event Func<View, string> Describer;

        View View(string idName)
        {
            int id = IdOf(idName);
            var d = TopDialog;
            var v = d?.FindViewById(id) ?? (d?.view == null ? Top?.FindViewById(id) : d.FindViewById(id) ?? Top?.FindViewById(id));
            return v ?? throw new ArgumentException("No view " + idName + " on screen");
        }

        void Tap(string idName)
        {
            var v = View(idName);
            if (v.Visibility != ViewStates.Visible) throw new ArgumentException(idName + " is not visible");
            if (!v.Enabled) throw new ArgumentException(idName + " is not enabled");
            if (v is SlidingDrawer sd) { sd.AnimateToggle(); return; }
            if (!v.PerformClick()) throw new ArgumentException(idName + " has no click handler");
        }

        void Item(string idName, int n)
        {
            var lv = (ListView)View(idName);
            var row = lv.Adapter.GetView(n, null, lv);
            // Android passes the adapter's item id as the third argument. This stub passes the
            // position instead, so for position 3 the listener sees id 3 whatever GetItemId would
            // return.
            lv.PerformItemClick(row, n, n);
        }

        void Key(Keycode code)
        {
            var ev = new KeyEvent(KeyEventActions.Down, code);
            var d = TopDialog;
            // A dialog gets only the key-down call here, while Android delivers the key-up to it
            // as well.
            if (d != null) { d.OnKeyDown(code, ev); return; }
            var a = Top ?? throw new InvalidOperationException("The app is not running");
            a.OnKeyDown(code, ev);
            // Android passes OnKeyUp an event whose action is up. This stub passes the same
            // key-down event to both calls.
            a.OnKeyUp(code, ev);
        }

        void Press(string label)
        {
            var d = TopDialog ?? throw new ArgumentException("No dialog");
            var b = d.buttons.FirstOrDefault(x => x.label == label);
            if (b.label == null) throw new ArgumentException("No button " + label);
            b.handler?.Invoke(d, new DialogClickEventArgs(b.which));
            d.Dismiss();
        }

        void Result(string[] p)
        {
            var w = awaiting ?? throw new ArgumentException("No activity waits for a result");
            awaiting = null;
            bool ok = p.Length > 1 && p[1] == "ok";
            Intent data = null;
            if (ok && p.Length > 2)
            {
                var src = Path.GetFullPath(p[2]);
                var output = w.intent.Extras?.Get(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
                if (output != null) File.Copy(src, output.Path, true);
                else data = new Intent().SetData(Android.Net.Uri.Parse("file://" + src));
            }
            w.caller?.DoResult(w.code, ok ? Android.App.Result.Ok : Android.App.Result.Canceled, data);
        }

        void Broadcast(string[] p)
        {
            var intent = new Intent(p[1]);
            foreach (var kv in p.Skip(2)) { int i = kv.IndexOf('='); intent.PutExtra(kv.Substring(0, i), kv.Substring(i + 1)); }
            SendBroadcast(intent);
        }

        static IEnumerable<T> FindAll<T>(View v) where T : View
        {
            if (v is T t) yield return t;
            if (v is ViewGroup g) foreach (var c in g.Children) foreach (var x in FindAll<T>(c)) yield return x;
        }

        // ---- screen ----
        static string Describe(Intent i)
        {
            var sb = new StringBuilder("action=" + i.Action);
            if (i.Data != null) sb.Append(" data=" + i.Data);
            if (i.MimeType != null) sb.Append(" type=" + i.MimeType);
            if (i.Component != null) sb.Append(" class=" + i.Component.ClassName);
            foreach (var kv in i.AllExtras)
                sb.Append(" " + kv.Key + "=" + (kv.Value is string[] a ? "[" + string.Join(",", a) + "]" : kv.Value is Intent x ? "{" + Describe(x) + "}" : kv.Value));
            return sb.ToString();
        }

        public string Screen()
        {
            var sb = new StringBuilder();
            var top = Top;
            if (top == null) sb.AppendLine("(app not running)");
            else
            {
                sb.AppendLine("activity: " + top.GetType().Name);
                Print(top.Window.DecorView, sb, "  ");
                if (top is Android.Support.V4.App.FragmentActivity fa)
                    foreach (var f in fa.SupportFragmentManager.Fragments)
                        sb.AppendLine("  fragment: " + f.GetType().Name + " in " + NameOf("Id", f.containerId));
                lock (dialogs)
                    foreach (var d in dialogs.Where(d => d.Context == top || !(d.Context is Activity)))
                    {
                        sb.AppendLine("dialog: " + (d.Title ?? "") + (d.Message != null ? " | " + d.Message : "") + string.Concat(d.buttons.Select(b => " [" + b.label + "]")));
                        if (d.view != null) Print(d.view, sb, "    ");
                    }
            }
            lock (notifications) foreach (var n in notifications) sb.AppendLine("notification: " + n.Title + " | " + n.Text);
            lock (output) { foreach (var o in output) sb.AppendLine(o); output.Clear(); }
            return sb.ToString();
        }

        void Print(View v, StringBuilder sb, string indent)
        {
            var extra = Describer?.GetInvocationList().Cast<Func<View, string>>().Select(d => d(v)).FirstOrDefault(x => x != null);
            var inner = indent;
            if (v.Id != -1 && v.Id != Android.Resource.Id.Content || extra != null)
            {
                inner = indent + "  ";
                sb.Append(indent + v.GetType().Name + " " + (v.Id != -1 ? NameOf("Id", v.Id) : ""));
                var text = v.DeviceText;
                if (!string.IsNullOrEmpty(text)) sb.Append(" \"" + text + "\"");
                if (v is EditText et && et.Error != null) sb.Append(" error=\"" + et.Error + "\"");
                if (v.Visibility != ViewStates.Visible) sb.Append(" " + v.Visibility.ToString().ToLower());
                if (v.Selected) sb.Append(" selected");
                sb.AppendLine();
                if (extra != null) sb.AppendLine(indent + "  " + extra.Replace("\n", "\n" + indent + "  "));
            }
            if (v is ListView lv)
            {
                var rows = lv.Rows();
                for (int i = 0; i < rows.Count; i++)
                {
                    var cells = FindAll<View>(rows[i]).Where(c => c.Id != -1 && c.Visibility != ViewStates.Gone && !string.IsNullOrEmpty(c.DeviceText)).Select(c => c.DeviceText);
                    sb.AppendLine(indent + "  [" + i + "] " + string.Join(" | ", cells));
                }
                return;
            }
            if (v is ViewGroup g) foreach (var c in g.Children) Print(c, sb, inner);
        }
    }
}
