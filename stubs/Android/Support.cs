// Stand-in for the Android support library v4 (fragments, ViewPager), the Xamarin.Mobile
// geolocator and UrlImageViewHelper.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        internal int containerId;
        internal string tag;
        internal bool resumed;
        public FragmentActivity Activity { get; internal set; }
        public Android.Views.View View { get; internal set; }
        public bool RetainInstance { get; set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroy() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        /// <summary>
        /// Ignored here; on Android this makes the fragment's OnCreateOptionsMenu take part in the
        /// activity's menu.
        /// </summary>
        public void SetHasOptionsMenu(bool hasMenu) { }
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
    }

    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager manager;
        public FragmentManager SupportFragmentManager => manager ?? (manager = new FragmentManager(this));

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.ExecutePendingTransactions();
        }

        /// <summary>As on Android, Back first takes back the last fragment transaction put on the back stack.</summary>
        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate()) base.OnBackPressed();
        }

        protected override void OnResume() { base.OnResume(); SupportFragmentManager.Resume(true); }
        protected override void OnPause() { SupportFragmentManager.Resume(false); base.OnPause(); }
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            SupportFragmentManager.Save(outState);
        }
    }

    /// <summary>Fragments by container; commits wait for the UI thread, as on Android.</summary>
    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();
        // Commits and back-stack pops wait here, in order, for the UI thread.
        readonly List<Action> pending = new List<Action>();
        readonly Stack<List<(bool add, Fragment f)>> backStack = new Stack<List<(bool, Fragment)>>();
        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        internal IReadOnlyList<Fragment> Fragments => added;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentById(int id) => added.LastOrDefault(f => f.containerId == id);
        public Fragment FindFragmentByTag(string tag) => added.LastOrDefault(f => f.tag == tag);

        void Enqueue(Action a)
        {
            lock (pending) pending.Add(a);
            Device.Current.Post(() => ExecutePendingTransactions());
        }

        internal void Enqueue(FragmentTransaction t) => Enqueue(() => Run(t));

        public bool ExecutePendingTransactions()
        {
            bool any = false;
            while (true)
            {
                Action next;
                lock (pending) { if (pending.Count == 0) return any; next = pending[0]; pending.RemoveAt(0); }
                next();
                any = true;
            }
        }

        void Run(FragmentTransaction t)
        {
            var record = new List<(bool, Fragment)>();
            foreach (var (op, container, f, tag) in t.ops)
            {
                if (op == "replace")
                    foreach (var old in added.Where(x => x.containerId == container).ToList()) { Remove(old); record.Add((false, old)); }
                f.containerId = container; f.tag = tag;
                // Adding a fragment that is already added puts it in the list twice here; Android
                // throws IllegalStateException.
                Add(f, null);
                record.Add((true, f));
            }
            if (t.addToBackStack) backStack.Push(record);
        }

        void Add(Fragment f, Bundle saved)
        {
            f.Activity = activity;
            added.Add(f);
            f.OnCreate(saved);
            var container = activity.FindViewById(f.containerId) as ViewGroup;
            f.View = f.OnCreateView(activity.LayoutInflater, container, saved);
            if (f.View != null && container != null)
            {
                if (f.View.Parent is ViewGroup p) p.RemoveView(f.View);
                container.AddView(f.View);
            }
            f.OnStart();
            if (activity.resumed) { f.resumed = true; f.OnResume(); }
        }

        void Remove(Fragment f)
        {
            if (!added.Remove(f)) return;
            if (f.resumed) { f.resumed = false; f.OnPause(); }
            f.OnStop();
            f.OnDestroy();
            if (f.View?.Parent is ViewGroup p) p.RemoveView(f.View);
            f.Activity = null;
        }

        internal void Resume(bool on)
        {
            foreach (var f in added.ToList())
                if (f.resumed != on) { f.resumed = on; if (on) f.OnResume(); else f.OnPause(); }
        }

        /// <summary>
        /// Each fragment writes into a fresh Bundle that is then dropped, so no fragment state
        /// reaches outState; Android stores it there for restoring.
        /// </summary>
        internal void Save(Bundle outState) { foreach (var f in added) f.OnSaveInstanceState(new Bundle()); }

        public void PopBackStack() => Enqueue(() => Pop());

        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            return Pop();
        }

        bool Pop()
        {
            if (backStack.Count == 0) return false;
            var record = backStack.Pop();
            foreach (var (add, f) in Enumerable.Reverse(record))
                if (add) Remove(f); else Add(f, null);
            return true;
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        internal readonly List<(string op, int container, Fragment f, string tag)> ops = new List<(string, int, Fragment, string)>();
        internal bool addToBackStack;
        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { ops.Add(("add", containerViewId, fragment, tag)); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) { ops.Add(("replace", containerViewId, fragment, null)); return this; }
        /// <summary>
        /// The name is dropped, so PopBackStack cannot target a named entry as on Android.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name) { addToBackStack = true; return this; }
        /// <summary>
        /// This always returns 0, and committing the same transaction twice enqueues it twice.
        /// Android returns the back-stack entry's id, or a negative number when the transaction is
        /// not on the back stack, and throws on a second commit.
        /// </summary>
        public int Commit() { manager.Enqueue(this); return 0; }
    }

    public abstract class FragmentPagerAdapter : Java.Lang.Object
    {
        internal readonly FragmentManager fm;
        protected FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }
        public abstract int Count { get; }
        public abstract Fragment GetItem(int position);
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;

    /// <summary>Pages through its adapter's fragments; the current one sits in the pager.</summary>
    public class ViewPager : ViewGroup
    {
        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        FragmentPagerAdapter adapter;
        IOnPageChangeListener listener;
        readonly Dictionary<int, Fragment> pages = new Dictionary<int, Fragment>();
        public int CurrentItem { get; private set; }
        public override string DeviceText => adapter == null ? null : "page " + (CurrentItem + 1) + " of " + adapter.Count;

        public FragmentPagerAdapter Adapter
        {
            get => adapter;
            set { adapter = value; pages.Clear(); RemoveAllViews(); if (adapter != null && adapter.Count > 0) Show(Math.Min(CurrentItem, adapter.Count - 1)); }
        }

        public void SetOnPageChangeListener(IOnPageChangeListener l) => listener = l;

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // An item past the end is stored as CurrentItem without showing a page; Android clamps
            // it to Count - 1 and shows that page.
            if (adapter == null || item < 0 || item >= adapter.Count) { CurrentItem = item < 0 ? 0 : item; return; }
            bool changed = item != CurrentItem;
            Show(item);
            // Only OnPageSelected is ever raised here; OnPageScrolled and
            // OnPageScrollStateChanged, which Android calls during a swipe, never are.
            if (changed) listener?.OnPageSelected(item);
        }

        void Show(int item)
        {
            CurrentItem = item;
            if (!pages.TryGetValue(item, out var f))
            {
                // Only the page shown gets created; Android's pager also builds the neighbouring
                // pages ahead of time.
                pages[item] = f = adapter.GetItem(item);
                adapter.fm.BeginTransaction().Add(Id, f, "android:switcher:" + Id + ":" + item).Commit();
                adapter.fm.ExecutePendingTransactions();
            }
            foreach (var kv in pages) if (kv.Value.View != null) kv.Value.View.Visibility = kv.Key == item ? ViewStates.Visible : ViewStates.Gone;
        }

        public interface IOnPageChangeListener
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }
    }
}

namespace Xamarin.Geolocation
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position) { Position = position; }
        public Position Position { get; }
    }

    /// <summary>Answers with the device's next GPS fix, or times out.</summary>
    public class Geolocator
    {
        public Geolocator(Context context) { }
        public double DesiredAccuracy { get; set; }
        /// <summary>
        /// Always true here, whatever the device's state; DesiredAccuracy is never used either.
        /// </summary>
        public bool IsGeolocationAvailable => true;

        public Task<Position> GetPositionAsync(int timeout)
        {
            var tcs = new TaskCompletionSource<Position>();
            Android.Device.Current.AwaitFix(loc => tcs.TrySetResult(new Position { Latitude = loc.Latitude, Longitude = loc.Longitude }));
            Task.Delay(timeout).ContinueWith(_ => tcs.TrySetCanceled());
            return tcs.Task;
        }

        public void StopListening() { }
    }
}

namespace UrlImageViewHelper
{
    public interface IUrlImageViewCallback
    {
        void OnLoaded(ImageView imageView, Android.Graphics.Drawables.Drawable loadedDrawable, string url, bool loadedFromCache);
    }

    /// <summary>Downloads an image through the normal HTTP stack and shows it when it arrives; the callback hears of failures too.</summary>
    public static class ExtensionMethods
    {
        static readonly Dictionary<string, Android.Graphics.Bitmap> cache = new Dictionary<string, Android.Graphics.Bitmap>();

        public static void SetUrlDrawable(this ImageView imageView, string url) => Load(imageView, url, 0, null);
        public static void SetUrlDrawable(this ImageView imageView, string url, int defaultResource) => Load(imageView, url, defaultResource, null);
        public static void SetUrlDrawable(this ImageView imageView, string url, IUrlImageViewCallback callback) => Load(imageView, url, 0, callback);

        static void Load(ImageView view, string url, int defaultResource, IUrlImageViewCallback callback)
        {
            if (defaultResource != 0) view.SetImageResource(defaultResource);
            Android.Graphics.Bitmap cached;
            lock (cache) cache.TryGetValue(url ?? "", out cached);
            if (cached != null) { Shown(view, cached, url, true, callback); return; }
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                Android.Graphics.Bitmap bm = null;
                try
                {
                    using (var wc = new System.Net.WebClient())
                        bm = Android.Graphics.BitmapFactory.DecodeStream(new System.IO.MemoryStream(wc.DownloadData(url)));
                    lock (cache) cache[url] = bm;
                }
                catch (Exception) { }
                if (bm != null) Android.Device.Current.Post(() => Shown(view, bm, url, false, callback));
                else if (callback != null) Android.Device.Current.Post(() => callback.OnLoaded(view, null, url, false));
            });
        }

        static void Shown(ImageView view, Android.Graphics.Bitmap bm, string url, bool fromCache, IUrlImageViewCallback callback)
        {
            view.SetImageBitmap(bm);
            view.Source = url;
            callback?.OnLoaded(view, view.Drawable, url, fromCache);
        }
    }
}
