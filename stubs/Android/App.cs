// Stand-in for Android's application model (Android.App, Android.Content, Android.OS): contexts,
// activities and their lifecycle, intents, bundles, broadcasts, bound services, dialogs and
// toasts. It keeps state and follows Android's order of calls; the Device decides what runs when.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public Android.Views.SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Application : ContextWrapper
    {
        public static Context Context => Device.Current.Application;
        public Application() : base(null) { }
    }

    public class Activity : ContextWrapper
    {
        internal bool contentSet, resumed, finishing, started, hasFocus;
        internal readonly Window window;
        internal readonly List<Dialog> dialogs = new List<Dialog>();
        internal int requestCode = -1;
        internal Activity caller;
        internal Result resultCode = Result.Canceled;
        internal Intent resultData;

        public Activity() : base(null) { window = new Window(this); }

        public virtual Intent Intent { get; set; }
        public Window Window => window;
        public IWindowManager WindowManager => Device.Current.WindowManager;
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }
        public new Application Application => Device.Current.Application;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { started = true; }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { resumed = true; }
        protected virtual void OnPause() { resumed = false; }
        protected virtual void OnStop() { started = false; }
        protected virtual void OnDestroy() { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnLowMemory() { }
        public virtual void OnBackPressed() { Finish(); }

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // As on Android, Back is only tracked here; its key-up calls OnBackPressed.
            if (keyCode == Keycode.Back) { e.StartTracking(); return true; }
            return false;
        }

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.IsTracking && !e.IsCanceled) { OnBackPressed(); return true; }
            return false;
        }

        // Called by the Device, which owns the order of the lifecycle.
        internal void DoCreate(Bundle b) { Device.Current.Step(this, "OnCreate"); OnCreate(b); }
        internal void DoStart() { Device.Current.Step(this, "OnStart"); OnStart(); }
        internal void DoRestart() { Device.Current.Step(this, "OnRestart"); OnRestart(); }
        internal void DoResume() { Device.Current.Step(this, "OnResume"); OnResume(); }
        internal void DoPause() { Device.Current.Step(this, "OnPause"); OnPause(); }
        internal void DoStop() { Device.Current.Step(this, "OnStop"); OnStop(); }
        internal void DoDestroy() { Device.Current.Step(this, "OnDestroy"); OnDestroy(); }
        internal void DoSave(Bundle b) => OnSaveInstanceState(b);
        internal void DoRestore(Bundle b) => OnRestoreInstanceState(b);
        internal void DoNewIntent(Intent i) => OnNewIntent(i);
        internal void DoResult(int code, Result r, Intent data) => OnActivityResult(code, r, data);

        public bool RequestWindowFeature(WindowFeatures featureId)
        {
            if (contentSet) throw new Android.Util.AndroidRuntimeException("requestFeature() must be called before adding content");
            return true;
        }

        public void SetContentView(int layoutResId) => SetContentView(LayoutInflater.Inflate(layoutResId, null));
        public void SetContentView(View view)
        {
            contentSet = true;
            window.Content.RemoveAllViews();
            window.Content.AddView(view);
        }

        public View FindViewById(int id) => window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action) => Device.Current.RunOnUiThread(action);
        public void Finish() => Device.Current.Finish(this);
        public bool IsFinishing => finishing;
        public void StartActivityForResult(Intent intent, int requestCode) => Device.Current.StartActivity(this, intent, requestCode);
        public void SetResult(Result resultCode, Intent data = null) { this.resultCode = resultCode; resultData = data; }
        public Android.Database.ICursor ManagedQuery(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            => ContentResolver.Query(uri, projection, selection, selectionArgs, sortOrder);
    }

    public class Service : ContextWrapper
    {
        public Service() : base(null) { }
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
        /// <summary>
        /// Returns null in this stub, whereas on Android OnBind is abstract and every service must
        /// supply it.
        /// </summary>
        public virtual IBinder OnBind(Intent intent) => null;
    }

    public class PendingIntent : Java.Lang.Object
    {
        public Intent Intent { get; }
        public PendingIntent(Intent intent) { Intent = intent; }
        public PendingIntent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// This stub ignores requestCode and flags and builds a new object on each call, whereas
        /// Android may return or update an existing matching PendingIntent.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
    }

    [Flags] public enum PendingIntentFlags { UpdateCurrent = 0x08000000, CancelCurrent = 0x10000000, OneShot = 0x40000000 }

    public class NotificationManager : Java.Lang.Object
    {
        /// <summary>
        /// The id is ignored, so each call adds a notification; on Android a second Notify with the
        /// same id replaces the first.
        /// </summary>
        public void Notify(int id, Notification notification) => Device.Current.Notify(notification);
    }

    public class Notification : Java.Lang.Object
    {
        public string TickerText, Title, Text;
        public PendingIntent ContentIntent;
        public Notification() { }
        public Notification(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class Dialog : Java.Lang.Object
    {
        bool created;
        internal View view;
        internal bool cancelable = true;
        internal string title, message;
        internal readonly List<(string label, EventHandler<DialogClickEventArgs> handler, int which)> buttons = new List<(string, EventHandler<DialogClickEventArgs>, int)>();
        readonly Window window;

        public Dialog(Context context) { Context = context; window = new Window(null); }
        public Context Context { get; }
        public Window Window => window;
        public LayoutInflater LayoutInflater => new LayoutInflater(Context);
        public bool IsShowing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && cancelable) { Cancel(); return true; }
            return false;
        }

        public void SetCancelable(bool flag) => cancelable = flag;
        public View FindViewById(int id) => view?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void Show()
        {
            if (!created) { created = true; OnCreate(null); }
            if (IsShowing) return;
            IsShowing = true;
            Device.Current.ShowDialog(this);
        }

        public void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            Device.Current.DismissDialog(this);
        }

        public void Cancel() => Dismiss();
        internal string Title => title;
        internal string Message => message;
    }

    public class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context) { }
        internal AlertDialog(Context context, bool unused) : base(context) { }

        public void SetView(View v) => view = v;
        public void SetMessage(string text) => message = text;

        public class Builder
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context, true); }
            public Builder SetMessage(string text) { dialog.message = text; return this; }
            public Builder SetTitle(string text) { dialog.title = text; return this; }
            public Builder SetCancelable(bool flag) { dialog.cancelable = flag; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons.Add((text, handler, -1)); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons.Add((text, handler, -2)); return this; }
            /// <summary>
            /// Gives the same dialog on every call, whereas Android's builder creates a new dialog
            /// each time.
            /// </summary>
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        ProgressDialog(Context context) : base(context, true) { }
        public static ProgressDialog Show(Context context, string title, string message) => Show(context, title, message, false, false);
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            // indeterminate is ignored here, unlike Android's ProgressDialog.Show.
            var d = new ProgressDialog(context) { title = title, message = message, cancelable = cancelable };
            d.Show();
            return d;
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        /// <summary>As on Android, a toast needs a thread with a looper: here, the UI thread.</summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => Device.Current.OnUiThread ? new Toast(text)
            : throw new Java.Lang.RuntimeException("Can't create handler inside thread that has not called Looper.prepare()");
        public void Show() => Device.Current.Toast(text);
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string TelephonyService = "phone";
        public const string WindowService = "window";
        public const string NotificationService = "notification";

        public virtual Context BaseContext => Device.Current.Application;
        public virtual Context ApplicationContext => Device.Current.Application;
        public AssetManager Assets => Device.Current.Assets;
        public Android.Content.Res.Resources Resources => Device.Current.Resources;
        public Android.Content.PM.PackageManager PackageManager => Device.Current.PackageManager;
        public string PackageName => Device.Current.PackageName;
        public ContentResolver ContentResolver => Device.Current.ContentResolver;
        public Java.IO.File CacheDir => new Java.IO.File(System.IO.Path.Combine(Device.Current.Storage, "cache"));

        public virtual void StartActivity(Intent intent) => Device.Current.StartActivity(this, intent, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual void SendBroadcast(Intent intent) => Device.Current.SendBroadcast(intent);
        /// <summary>
        /// Always null here because no sticky broadcasts are kept; Android returns the last sticky
        /// intent that matches the filter.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { Device.Current.RegisterReceiver(receiver, filter); return null; }
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => Device.Current.UnregisterReceiver(receiver);
        public virtual object GetSystemService(string name) => Device.Current.GetSystemService(name);
        /// <summary>
        /// The flags are not passed on.
        /// </summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => Device.Current.BindService(service, conn);
        /// <summary>
        /// Does nothing here; on Android it ends the binding, and a service that is only bound and
        /// has no other clients is destroyed.
        /// </summary>
        public virtual void UnbindService(IServiceConnection conn) { }
    }

    public class ContextWrapper : Context
    {
        /// <summary>
        /// The wrapped context is dropped, so BaseContext and ApplicationContext give the
        /// Application; an Android ContextWrapper passes its calls to the context it wraps.
        /// </summary>
        public ContextWrapper(Context context) { }
    }

    [Flags] public enum Bind { AutoCreate = 1 }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000, NewTask = 0x10000000, ClearTop = 0x04000000, ReorderToFront = 0x00020000,
        SingleTop = 0x20000000, FromBackground = 0x00000004, ClearTask = 0x00008000,
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string package, string cls) { PackageName = package; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionEdit = "android.intent.action.EDIT";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraLocalOnly = "android.intent.extra.LOCAL_ONLY";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        Bundle extras;
        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Type = type; Component = new ComponentName(Device.Current.PackageName, type.FullName); }
        public Intent(Intent other)
        {
            Action = other.Action; Data = other.Data; MimeType = other.MimeType; Type = other.Type; Component = other.Component;
            Flags = other.Flags; Categories.AddRange(other.Categories);
            if (other.extras != null) extras = new Bundle(other.extras);
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string MimeType { get; private set; }
        public new Type Type { get; private set; }
        public ComponentName Component { get; set; }
        public ActivityFlags Flags { get; set; }
        public List<string> Categories { get; } = new List<string>();
        public Bundle Extras => extras == null ? null : new Bundle(extras);

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { MimeType = type; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent AddCategory(string category) { Categories.Add(category); return this; }
        public Intent SetClassName(string package, string className) { Component = new ComponentName(package, className); Type = null; return this; }
        public static Intent CreateChooser(Intent target, string title)
        {
            var i = new Intent(ActionChooser);
            i.PutExtra(ExtraIntent, target);
            i.PutExtra(ExtraTitle, title);
            return i;
        }

        Bundle E => extras ?? (extras = new Bundle());
        public Intent PutExtra(string name, string value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, bool value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, Java.Lang.Object value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, Android.Net.Uri value) { E.Put(name, value); return this; }
        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public void RemoveExtra(string name) => extras?.Remove(name);
        public string GetStringExtra(string name) => extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        public string[] GetStringArrayExtra(string name) => extras?.Get(name) as string[];
        internal IEnumerable<KeyValuePair<string, object>> AllExtras => extras?.Items ?? Enumerable.Empty<KeyValuePair<string, object>>();
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) { Actions.Add(action); }
        public List<string> Actions { get; } = new List<string>();
        /// <summary>
        /// Matches on the action alone, whereas Android's IntentFilter also checks categories, data
        /// and type.
        /// </summary>
        public bool Match(Intent intent) => Actions.Contains(intent.Action);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>Pictures handed back by the device are plain files: no provider answers.</summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] args, string sortOrder) => null;
        /// <summary>
        /// Opens uri.Path as a plain file, whereas Android asks the content provider behind the
        /// URI.
        /// </summary>
        public System.IO.Stream OpenInputStream(Android.Net.Uri uri) => System.IO.File.OpenRead(uri.Path);
    }

    public class AssetManager : Java.Lang.Object
    {
        readonly string folder;
        internal AssetManager(string folder) { this.folder = folder; }
        public System.IO.Stream Open(string fileName)
        {
            var path = System.IO.Path.Combine(folder, fileName);
            if (!System.IO.File.Exists(path)) throw new Java.IO.FileNotFoundException(fileName);
            return System.IO.File.OpenRead(path);
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, ReverseLandscape = 8, ReversePortrait = 9, FullSensor = 10,
    }

    [Flags] public enum PackageInfoFlags { MatchDefaultOnly = 0x10000 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName;
        public string VersionName;
        public int VersionCode;
    }

    public class ResolveInfo : Java.Lang.Object
    {
        public string Name;
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// Answers for any package name, whereas Android throws NameNotFoundException for a package
        /// that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
            => new PackageInfo { PackageName = packageName, VersionName = Device.Current.VersionName, VersionCode = Device.Current.VersionCode };
        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) => Device.Current.Resolve(intent);
    }
}

namespace Android.OS
{
    public interface IBinder : IJavaObject { }

    public class Binder : Java.Lang.Object, IBinder { }

    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> items = new Dictionary<string, object>();
        public Bundle() { }
        public Bundle(Bundle other) { foreach (var kv in other.items) items[kv.Key] = kv.Value; }
        internal IEnumerable<KeyValuePair<string, object>> Items => items.ToList();
        internal void Put(string key, object value) => items[key] = value;
        public object Get(string key) => items.TryGetValue(key, out var v) ? v : null;
        public bool ContainsKey(string key) => items.ContainsKey(key);
        public void Remove(string key) => items.Remove(key);
        public void PutInt(string key, int value) => items[key] = value;
        public void PutParcelable(string key, IParcelable value) => items[key] = value;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => items.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        /// <summary>
        /// Gives ToString of any stored value, whereas Android's GetString gives null when the
        /// value is not a string.
        /// </summary>
        public string GetString(string key) => items.TryGetValue(key, out var v) ? v?.ToString() : null;
        public IParcelable GetParcelable(string key) => Get(key) as IParcelable;
    }

    public interface IParcelable : IJavaObject { }

    public abstract class AsyncTask : Java.Lang.Object
    {
        protected virtual void OnPreExecute() { }
        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPostExecute(Java.Lang.Object result) { }

        /// <summary>OnPreExecute now, DoInBackground on a worker thread, OnPostExecute back on the UI thread.</summary>
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            OnPreExecute();
            // Tasks run in parallel on the thread pool here, whereas since Honeycomb Android's
            // Execute runs them one at a time on a serial executor.
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                Java.Lang.Object r;
                try { r = DoInBackground(@params); } catch (Exception e) { Device.Current.Crash(e); return; }
                Device.Current.Post(() => OnPostExecute(r));
            });
            return this;
        }
    }

    public static class Build
    {
        public static string Manufacturer => Device.Current.Manufacturer;
        /// <summary>
        /// This is a fixed value here, as are Release and SdkInt below; on Android they describe
        /// the actual device.
        /// </summary>
        public static string Model => "GalroRio device";
        public static class VERSION
        {
            public static string Release => "4.4.2";
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Kitkat;
        }
    }

    public enum BuildVersionCodes { Honeycomb = 11, IceCreamSandwich = 14, JellyBean = 16, Kitkat = 19 }

    public static class Environment
    {
        public const string MediaMounted = "mounted";
        public static string DirectoryPictures => "Pictures";
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Device.Current.Storage);
        /// <summary>
        /// Always mounted here, whereas on Android the state follows the storage.
        /// </summary>
        public static string ExternalStorageState => MediaMounted;
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(System.IO.Path.Combine(Device.Current.Storage, type));
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Writes to standard error, and only when the device is set to verbose; Android's Log
        /// always writes to logcat.
        /// </summary>
        static void Write(string level, string tag, string msg) { if (Device.Current?.Verbose == true) Console.Error.WriteLine(level + "/" + tag + ": " + msg); }
        public static void Debug(string tag, string msg) => Write("D", tag, msg);
        public static void Debug(string tag, string format, params object[] args) => Write("D", tag, args.Length == 0 ? format : string.Format(format, args));
        public static void Info(string tag, string msg) => Write("I", tag, msg);
        public static void Warn(string tag, string msg) => Write("W", tag, msg);
        public static void Error(string tag, string msg) => Write("E", tag, msg);
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels, HeightPixels;
        public float Xdpi, Ydpi, Density;
        public DisplayMetricsDensity DensityDpi;
    }

    public enum DisplayMetricsDensity { Medium = 160, High = 240, Xhigh = 320 }

    public interface IAttributeSet { }

    public class AndroidRuntimeException : Java.Lang.Exception
    {
        public AndroidRuntimeException(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public class FileNotFoundException : System.IO.FileNotFoundException
    {
        public FileNotFoundException(string name) : base(name) { }
    }
}

namespace Android.App.Backup
{
    // The namespace is named by a using directive; nothing in it is called.
    public class BackupManager : Java.Lang.Object { }
}
