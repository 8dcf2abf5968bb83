// Stand-in for the Google Play services maps binding: a map keeps its camera, markers and info
// window, and raises its click events; it draws nothing. The device prints it and taps its
// markers (`marker TITLE`, `info TITLE`).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Gms.Common.Data
{
    public interface IFreezable : Android.Runtime.IJavaObject { }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() => Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(string name) { Name = name; }
        internal string Name { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) => new BitmapDescriptor(image.SourceName ?? "bitmap");
    }

    public class MarkerOptions : Java.Lang.Object
    {
        internal LatLng position;
        internal string title, snippet;
        internal BitmapDescriptor icon;
        public MarkerOptions SetPosition(LatLng latlng) { position = latlng; return this; }
        public MarkerOptions SetTitle(string text) { title = text; return this; }
        public MarkerOptions SetSnippet(string text) { snippet = text; return this; }
        public MarkerOptions InvokeIcon(BitmapDescriptor descriptor) { icon = descriptor; return this; }
    }

    public class Marker : Java.Lang.Object
    {
        internal readonly GoogleMap map;
        internal Marker(GoogleMap map, string id, MarkerOptions o) { this.map = map; Id = id; Position = o.position; Title = o.title; Snippet = o.snippet; Icon = o.icon?.Name; }
        public string Id { get; }
        public LatLng Position { get; }
        public string Title { get; }
        public string Snippet { get; }
        internal string Icon { get; }
        public bool IsInfoWindowShown => map.infoWindow == this;
        public void ShowInfoWindow() => map.infoWindow = this;
        public void HideInfoWindow() { if (map.infoWindow == this) map.infoWindow = null; }
    }
}

namespace Android.Gms.Maps
{
    using Android.Gms.Maps.Model;

    public class CameraUpdate : Java.Lang.Object
    {
        internal LatLng target; internal float zoom;
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate { target = latLng, zoom = zoom };
    }

    public class UiSettings : Java.Lang.Object
    {
        public bool CompassEnabled { get; set; }
        public bool MyLocationButtonEnabled { get; set; }
        public bool ZoomControlsEnabled { get; set; }
    }

    public class GoogleMapOptions : Java.Lang.Object
    {
        public GoogleMapOptions InvokeMapType(int type) => this;
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) => this;
        public GoogleMapOptions InvokeCompassEnabled(bool enabled) => this;
        public GoogleMapOptions InvokeScrollGesturesEnabled(bool enabled) => this;
        public GoogleMapOptions InvokeRotateGesturesEnabled(bool enabled) => this;
        public GoogleMapOptions InvokeZOrderOnTop(bool zOrderOnTop) => this;
    }

    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        readonly List<Marker> markers = new List<Marker>();
        internal Marker infoWindow;
        int next;
        internal CameraUpdate camera;

        public bool MyLocationEnabled { get; set; }
        public UiSettings UiSettings { get; } = new UiSettings();
        public event EventHandler<MarkerClickEventArgs> MarkerClick;
        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public Marker AddMarker(MarkerOptions options)
        {
            var m = new Marker(this, "m" + next++, options);
            lock (markers) markers.Add(m);
            return m;
        }

        public void AnimateCamera(CameraUpdate update) => camera = update;
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void Clear() { lock (markers) markers.Clear(); infoWindow = null; }
        internal List<Marker> Markers { get { lock (markers) return markers.ToList(); } }

        /// <summary>A tap on a marker: the handlers, or by default its info window.</summary>
        internal void TapMarker(Marker m)
        {
            if (MarkerClick != null) MarkerClick(this, new MarkerClickEventArgs(m));
            else m.ShowInfoWindow();
        }

        internal void TapInfoWindow(Marker m) => InfoWindowClick?.Invoke(this, new InfoWindowClickEventArgs(m));

        internal string Describe()
        {
            var lines = new List<string>();
            if (camera != null) lines.Add("camera " + camera.target + " zoom " + camera.zoom.ToString(CultureInfo.InvariantCulture));
            foreach (var m in Markers)
                lines.Add("marker \"" + m.Title + "\" " + m.Position + (m.Snippet != null ? " \"" + m.Snippet + "\"" : "") + (m.Icon != null ? " icon=" + m.Icon : "") + (m.IsInfoWindowShown ? " info shown" : ""));
            return string.Join("\n", lines);
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(Marker p0) { P0 = p0; }
            public Marker P0 { get; }
            public bool Handled { get; set; } = true;
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker p0) { P0 = p0; }
            public Marker P0 { get; }
        }
    }

    /// <summary>The map fragment: its map exists once its view is made.</summary>
    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        GoogleMap map;
        public static SupportMapFragment NewInstance(GoogleMapOptions options) => new SupportMapFragment();
        public GoogleMap Map => map;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            map = map ?? new GoogleMap();
            return new MapView(Activity, map);
        }

        static SupportMapFragment()
        {
            Android.Device.Describer += v => (v as MapView)?.map.Describe();
            Android.Device.Command += (device, line) =>
            {
                var verb = line.Split(' ')[0];
                if (verb != "marker" && verb != "info") return false;
                var title = line.Substring(verb.Length).Trim();
                var maps = Views(device.Top.Window.DecorView).Select(v => v.map);
                var m = maps.SelectMany(x => x.Markers).FirstOrDefault(x => x.Title == title) ?? throw new ArgumentException("No marker " + title);
                device.Run(() => { if (verb == "marker") m.map.TapMarker(m); else m.map.TapInfoWindow(m); });
                return true;
            };
        }

        static IEnumerable<MapView> Views(View v)
        {
            if (v is MapView m) yield return m;
            if (v is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    foreach (var x in Views(g.GetChildAt(i))) yield return x;
        }

        class MapView : View
        {
            internal readonly GoogleMap map;
            public MapView(Context context, GoogleMap map) : base(context) { this.map = map; }
        }
    }
}

namespace Java.Util
{
    // The namespace is named by a using directive in the binding; nothing in it is called.
    public class Locale : Java.Lang.Object { }
}
