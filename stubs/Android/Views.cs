// Stand-in for Android.Views, Android.Widget and Android.Webkit: views keep their state (id,
// text, visibility, children, adapters, listeners) and draw nothing. LayoutInflater builds views
// from the app's layout XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum WindowFeatures { NoTitle = 1 }
    [Flags] public enum SoftInput { AdjustPan = 0x20, AdjustResize = 0x10 }
    [Flags] public enum GravityFlags { NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, CenterVertical = 16, CenterHorizontal = 1, Center = 17 }
    public enum Keycode { Back = 4, Menu = 82 }
    public enum KeyEventActions { Down = 0, Up = 1 }
    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public bool IsTracking { get; private set; }
        /// <summary>
        /// Always false here, so a key event is never reported as canceled, unlike on Android.
        /// </summary>
        public bool IsCanceled => false;
        public void StartTracking() => IsTracking = true;
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }

        public Context Context { get; }
        public int Id { get; set; } = -1;
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Selected { get; set; }
        public bool VerticalScrollBarEnabled { get; set; }
        public IViewParent Parent { get; internal set; }
        /// <summary>
        /// A view gets default layout parameters here even before it has a parent; on Android they
        /// stay null until the view is added to a parent or set explicitly.
        /// </summary>
        public ViewGroup.LayoutParams LayoutParameters { get; set; } = new ViewGroup.LayoutParams(-1, -2);
        public event EventHandler Click;

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public bool PerformClick() { if (Click == null) return false; Click(this, EventArgs.Empty); return true; }
        internal bool HasClick => Click != null;
        /// <summary>
        /// Focus requests always succeed here. ClearFocus, Invalidate, BringToFront and SetPadding
        /// do nothing, so padding and drawing order are never recorded.
        /// </summary>
        public bool RequestFocus() => true;
        public void ClearFocus() { }
        public void Invalidate() { }
        public void BringToFront() { }
        public void SetPadding(int left, int top, int right, int bottom) { }
        public virtual string DeviceText => null;
    }

    public interface IViewParent { }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context) { }
        public int ChildCount => children.Count;
        public View GetChildAt(int index) => children[index];
        internal IEnumerable<View> Children => children.ToList();
        public void AddView(View child)
        {
            // This throws Java.Lang.Exception, while Android throws IllegalStateException, so code
            // catching that type won't catch it here.
            if (child.Parent != null) throw new Java.Lang.Exception("The specified child already has a parent.");
            children.Add(child);
            child.Parent = this;
        }
        public void RemoveView(View child) { if (children.Remove(child)) child.Parent = null; }
        public void RemoveAllViews() { foreach (var c in children.ToList()) RemoveView(c); }
        public override View FindViewById(int id) => base.FindViewById(id) ?? children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1, MatchParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(-1, -1) { }
        public GravityFlags Gravity { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            DecorView = new Android.Widget.FrameLayout(context);
            Content = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
            DecorView.AddView(Content);
        }
        public Android.Widget.FrameLayout DecorView { get; }
        internal Android.Widget.FrameLayout Content { get; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
    }

    public interface IWindowManager { Display DefaultDisplay { get; } }

    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// Always Rotation0 here, so the device never reports itself as turned.
        /// </summary>
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var m = Device.Current.Metrics;
            outMetrics.WidthPixels = m.WidthPixels; outMetrics.HeightPixels = m.HeightPixels;
            outMetrics.Xdpi = m.Xdpi; outMetrics.Ydpi = m.Ydpi; outMetrics.Density = m.Density; outMetrics.DensityDpi = m.DensityDpi;
        }
    }

    public interface IMenu { }
    public interface IMenuItem { }
    public class MenuInflater : Java.Lang.Object { }

    /// <summary>Builds the views of a layout from Resources/layout/Name.axml.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        public LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(Device.Current.Layout(resource).Root);
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        View Build(XElement e)
        {
            var name = e.Name.LocalName;
            var type = name.Contains(".") ? Device.Current.FindType(name)
                : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(t => t != null);
            if (type == null) throw new Java.Lang.Exception("Binary XML file: Error inflating class " + name);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            // The constructors get a null attribute set, and of the XML attributes only id, src,
            // text and visibility are applied; Android hands every attribute to the view.
            var view = ctor != null ? (View)ctor.Invoke(new object[] { context, null }) : (View)Activator.CreateInstance(type, context);
            var id = (string)e.Attribute(android + "id");
            if (id != null) view.Id = Device.Current.IdOf(id.Substring(id.IndexOf('/') + 1));
            var src = (string)e.Attribute(android + "src");
            if (src != null && view is Android.Widget.ImageView iv) iv.SetImageResource(Device.Current.ValueOf("Drawable", src.Substring(src.IndexOf('/') + 1)));
            var text = (string)e.Attribute(android + "text");
            if (text != null && view is Android.Widget.TextView tv) tv.Text = text;
            switch ((string)e.Attribute(android + "visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            if (view is ViewGroup g)
                foreach (var c in e.Elements()) g.AddView(Build(c));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context) { }
        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context) { }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }
        /// <summary>
        /// The position is not clamped to the content here, whereas Android's ScrollView keeps it
        /// within its child's bounds.
        /// </summary>
        public void ScrollTo(int x, int y)
        {
            int ox = ScrollX, oy = ScrollY;
            ScrollX = x; ScrollY = y;
            if (ox != x || oy != y) OnScrollChanged(x, y, ox, oy);
        }
        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }
    }

    public class SlidingDrawer : ViewGroup
    {
        public SlidingDrawer(Context context) : base(context) { }
        public SlidingDrawer(Context context, IAttributeSet attrs) : base(context) { }
        public bool IsOpened { get; private set; }
        IOnDrawerOpenListener openListener;
        IOnDrawerCloseListener closeListener;
        public void SetOnDrawerOpenListener(IOnDrawerOpenListener l) => openListener = l;
        public void SetOnDrawerCloseListener(IOnDrawerCloseListener l) => closeListener = l;
        /// <summary>
        /// Open and Close change the state without calling the listeners; on Android they also
        /// notify them.
        /// </summary>
        public void Open() => IsOpened = true;
        public void Close() => IsOpened = false;
        /// <summary>A tap on the handle: the drawer opens or closes and tells its listener.</summary>
        public void AnimateToggle()
        {
            IsOpened = !IsOpened;
            if (IsOpened) openListener?.OnDrawerOpened(); else closeListener?.OnDrawerClosed();
        }
        public interface IOnDrawerOpenListener { void OnDrawerOpened(); }
        public interface IOnDrawerCloseListener { void OnDrawerClosed(); }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context) { }
        string text = "";
        public virtual string Text
        {
            get => text;
            set
            {
                var before = text;
                text = value ?? "";
                OnTextSet(before);
            }
        }
        internal virtual void OnTextSet(string before) { }
        public GravityFlags Gravity { get; set; }
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public void SetSingleLine(bool singleLine) { }
        public void SetScroller(Scroller s) { }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        internal void RaiseTextChanged(string before)
        {
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before.Length, text.Length));
            // The after-change handler receives null instead of the Editable that Android passes.
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(null));
        }
        public override string DeviceText => text;
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context) { }
        public string Error { get; set; }
        /// <summary>
        /// Only EditText raises TextChanged and AfterTextChanged here; on Android any TextView with
        /// listeners raises them when its text is set.
        /// </summary>
        internal override void OnTextSet(string before) => RaiseTextChanged(before);
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context) { }
        public Drawable Drawable { get; private set; }
        public string Source { get; internal set; }
        public void SetImageBitmap(Bitmap bm) => SetImageDrawable(bm == null ? null : new BitmapDrawable(bm));
        public void SetImageDrawable(Drawable d) { Drawable = d; Source = d?.ToString(); }
        public void SetImageResource(int resId) { Drawable = Device.Current.Resources.GetDrawable(resId); Source = Drawable.ToString(); }
        public void SetScaleType(ScaleType type) => CurrentScaleType = type;
        public override string DeviceText => Source;
        public enum ScaleType { CenterInside, CenterCrop, FitCenter, FitXy }
        public ScaleType CurrentScaleType { get; private set; } = ScaleType.FitCenter;
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context) { }
    }

    public class Scroller : Java.Lang.Object { public Scroller(Context context) { } }

    public class RemoteViews : Java.Lang.Object
    {
        public RemoteViews(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public interface IListAdapter : IJavaObject
    {
        int Count { get; }
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        internal event EventHandler Changed;
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public void PerformItemClick(View view, int position, long id) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context) { }
        public IListAdapter Adapter { get; set; }
        public bool TextFilterEnabled { get; set; }
        /// <summary>The rows as the adapter builds them.</summary>
        internal List<View> Rows() => Adapter == null ? new List<View>() : Enumerable.Range(0, Adapter.Count).Select(i => Adapter.GetView(i, null, this)).ToList();
    }
}

namespace Android.Webkit
{
    using Android.Views;

    public class WebSettings : Java.Lang.Object { public bool JavaScriptEnabled { get; set; } }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    public class WebView : ViewGroup
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context) { }
        public WebSettings Settings { get; } = new WebSettings();
        WebViewClient client;
        public string Url { get; private set; }
        public void SetWebViewClient(WebViewClient c) => client = c;
        /// <summary>
        /// Nothing is fetched or rendered here; only Url changes, and JavaScriptEnabled has no
        /// effect.
        /// </summary>
        public void LoadUrl(string url) => Url = url;
        /// <summary>A tap on a link in the page: the client decides, otherwise the page loads.</summary>
        public void ClickLink(string url)
        {
            if (Url != null && !url.Contains(":")) url = new System.Uri(new System.Uri(Url), url).ToString();
            if (client == null || !client.ShouldOverrideUrlLoading(this, url)) LoadUrl(url);
        }
        public override string DeviceText => Url;
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public string Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(object editable) { }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }
    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { }
}

namespace Android
{
    public static class Resource
    {
        public static class Id { public const int Content = 16908290; }
    }
}

// Namespaces named by using directives in the app; nothing in them is called.
namespace Android.Views.InputMethods { public class InputMethodManager : Java.Lang.Object { } }
namespace Android.Views.Animations { public class Animation : Java.Lang.Object { } }
namespace Android.Support.V4.Content { public class ContextCompat : Java.Lang.Object { } }
