/*
 * Shows shops on a Google map around a fixed start point, with category icons as markers; a tap on
 * a marker's info window opens that shop's detail. OnCreate wires the tab buttons, then
 * InitMapFragment finds or creates the map fragment, and SetupMapIfNeeded takes its map once it is
 * available, centres it and starts AggiungiMarkers on a background task. That task fills the
 * static icon cache on first use and posts each marker to the UI thread, where Curpunti links the
 * marker id to its shop. OnResume and OnPause attach and detach the click handlers, and on Samsung
 * devices also clear and rebuild the markers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Util;
using Android.Graphics;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using QuaraNix;
using Android.Runtime;
using GalroRio.Adapters;

namespace GalroRio {
    [Activity(Label="")]
    public class Mappe : BaseFragmentActivity {
        protected int myDpi;
        private GoogleMap _map;
        private SupportMapFragment _mapFragment;
        /// <summary>
        /// Keyed by Marker.Id and read by MapOnInfowindowClick to find the shop behind a tapped
        /// info window; written only on the UI thread.
        /// </summary>
        Dictionary<string, PuntoVendita> Curpunti = new Dictionary<string, PuntoVendita>();
        List<Marker> Curmark = new List<Marker>();
        LatLng position;
        /// <summary>
        /// Static, so icons decoded once are reused by later Mappe instances; null until the first
        /// AggiungiMarkers run.
        /// </summary>
        public static Dictionary<string, BitmapDescriptor> iconemappa;
        OptionMenu mainMenu;

        /// <summary>
        /// Read once when the activity is constructed; compared in lower case with "samsung" in
        /// OnResume and OnPause.
        /// </summary>
        private string manufacturer = Build.Manufacturer;

        protected override void OnCreate (Bundle bundle) {
            AppDelegate.CheckTablet(this);
            RequestWindowFeature( WindowFeatures.NoTitle);
            base.OnCreate (bundle);
            AppDelegate.CheckOrient(this);
            // Fixed point used both to centre the camera and as the origin of the nearby-shop
            // query.
            position= new LatLng(45.550159, 9.2988);
            SetContentView(Resource.Layout.Mappe);
            if(AppDelegate.isTablet) {
                ImageView img=FindViewById<ImageView>(Resource.Id.logo);
                img.SetImageResource(Resource.Drawable.back);
            }
            var mapButton=FindViewById<ImageButton>(Resource.Id.map_button);
            mapButton.Selected=true;
            var panoramaButton=FindViewById<ImageButton>(Resource.Id.panorama_button);
            // Unlike the list screens, the tab buttons here also call Finish, so the map activity
            // closes instead of staying behind the target.
            panoramaButton.Click += (object sender, EventArgs ea) => {
                Intent i = new Intent(this,typeof(ListaCategorie));
                i.AddFlags(ActivityFlags.ReorderToFront);
                StartActivity(i);
                Finish();
                return;
            };
            var listButton=FindViewById<ImageButton>(Resource.Id.list_button);
            listButton.Click += (object sender, EventArgs ea) => {
                Intent i = new Intent(this,typeof(ListaComune));
                i.AddFlags(ActivityFlags.ReorderToFront);
                StartActivity(i);
                Finish();
                return;
            };

            InitMapFragment();
            SetupMapIfNeeded();
            GC.Collect();
        }


        private void InitMapFragment ()
        {
            _mapFragment = SupportFragmentManager.FindFragmentById(Resource.Id.map) as SupportMapFragment;
            // A fragment already in the container, such as one restored after recreation, is
            // reused; otherwise a new one with a normal map, zoom controls and compass is added.
            // Commit is asynchronous, so its Map may not be available when SetupMapIfNeeded first
            // runs.
            if (_mapFragment == null) {
                var opts = new GoogleMapOptions ()
                    .InvokeMapType (GoogleMap.MapTypeNormal)
                        .InvokeZoomControlsEnabled (true)
                        .InvokeCompassEnabled (true);
                var ft = SupportFragmentManager.BeginTransaction ();
                _mapFragment = SupportMapFragment.NewInstance (opts);
                ft.Add (Resource.Id.map, _mapFragment, "map");
                ft.Commit ();
            }
        }
        /// <summary>
        /// Fills the static icon cache shared by all instances, keyed "map_" + category icon name.
        /// Categories 1 and 2 get no map icon; two categories with the same icon share its entry.
        /// The catch is outside the loop, so any failure, such as a missing asset, ends loading
        /// and leaves the cache partly filled.
        /// </summary>
        public static void caricaiconemappa(Context cont,int mDpi) {
            try {
                iconemappa=new Dictionary<string, BitmapDescriptor>();
                List<Categoria > tableItems = Categoria.getCategorie(0);
                foreach (Categoria cat in tableItems) {
                    if(!(cat.ID==1||cat.ID==2)) {
                        // Asset names carry the same "map_" prefix as the cache keys that
                        // AggiungiMarkers looks up by category icon.
                        var stream = cont.Assets.Open("map_"+cat.Icona);
                        var bm=BitmapFactory.DecodeStream(stream);
                        var bm2=adjustImage(bm,mDpi);
                        var bmdesc=BitmapDescriptorFactory.FromBitmap(bm2);
                        iconemappa["map_"+cat.Icona]=bmdesc;
                        stream.Close();
                        stream.Dispose();
                        stream=null;
                        bm.Dispose();
                        bm=null;
                        bm2.Dispose();
                        bm2=null;
                    }
                }

            } catch (Exception) {
            }
            GC.Collect();
            GC.Collect(0);
        }
        /// <summary>
        /// Treats 320 dpi as the baseline and scales to the given dpi, rounding to the nearest
        /// pixel. Example: a 64-pixel-wide icon at 480 dpi gives (64*480+160)/320 = 96; a 50-pixel
        /// icon at 240 dpi gives 12160/320 = 38. At exactly 320 the same bitmap object is returned
        /// unscaled.
        /// </summary>
        public static  Bitmap adjustImage(Bitmap image,int mDpi) {
            int baseline=320;
            if(baseline==mDpi)
                return image;
            int nw = ( image.Width * mDpi + baseline/2) / baseline; 
            int nh = ( image.Height * mDpi + baseline/2) / baseline; 
            Bitmap scaled = Bitmap.CreateScaledBitmap(image, nw,nh, true);
            scaled.Density=mDpi;
            return scaled;
        }
        public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Menu) {
                if (mainMenu == null)
                    mainMenu = new OptionMenu (this);
                Window window = mainMenu.Window;
                WindowManagerLayoutParams wlp = window.Attributes;
                wlp.Gravity = GravityFlags.Bottom | GravityFlags.Left;
                window.Attributes = wlp;
                mainMenu.Show ();
                if (AppDelegate.isTablet) {
                    mainMenu.Window.SetLayout (400, 600);

                } else
                {
                    DisplayMetrics metrics = Resources.DisplayMetrics;
                    mainMenu.Window.SetLayout (metrics.WidthPixels, metrics.HeightPixels);
                }
                return true;
            }
            return base.OnKeyDown (keyCode, e);
        }
        void SetupMapIfNeeded() {
            // Does nothing once _map is set. If the fragment's map is still null, _map stays null
            // and OnResume tries again.
            if (_map == null) {
                _map = _mapFragment.Map;
                if (_map != null) {
                    _map.MyLocationEnabled=true;
                    // Zoom level 15 around position; the shop query and icon decoding then run on
                    // a pool thread rather than the UI thread.
                    _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position,15));
                    new Task(()=>{
                        AggiungiMarkers();
                    }).Start();
                }
            }
        }

        protected override void OnResume ()
        {
            base.OnResume ();
            SetupMapIfNeeded();
            if (_map != null) {
                // Attached on every resume and removed in OnPause, so each handler is subscribed
                // once while the activity is in front.
                _map.MarkerClick += MapOnMarkerClick;
                _map.InfoWindowClick += MapOnInfowindowClick;
                // On Samsung devices OnPause clears the map and Curpunti, so the markers are
                // rebuilt here on each resume.
                if(manufacturer.ToLower()=="samsung") {
                        new Task(()=>{
                            AggiungiMarkers();
                        }).Start();
                    }
            }
            GC.Collect();
            GC.Collect(0);
        }
        protected override void OnPause ()
            {
            base.OnPause ();
            // Exceptions from unhooking or clearing are swallowed and never leave OnPause.
            try {
                if (_map != null) {
                    _map.MarkerClick -= MapOnMarkerClick;
                    _map.InfoWindowClick -= MapOnInfowindowClick;
                    if (manufacturer.ToLower()=="samsung") {
                        _map.Clear();
                        Curpunti.Clear();
                    }
                }
            } catch (Exception) {
            }
        }

 
        /// <summary>
        /// Runs off the UI thread. Only the option building happens here. The Curpunti check,
        /// AddMarker and the dictionary updates are posted to the UI thread.
        /// </summary>
        void AggiungiMarkers() {
            // Shops come from a query around the fixed start point, not the camera's current
            // position.
            List<PuntoVendita> listaimp = PuntoVendita.getPVLatLong(position.Latitude,position.Longitude);
            // The cache is filled on first use with the display's density dpi, so icons are scaled
            // for this screen.
            if(iconemappa==null) {
                DisplayMetrics metrics = new DisplayMetrics ();
                WindowManager.DefaultDisplay.GetMetrics (metrics);
                int mDpi = (int) metrics.DensityDpi;
                caricaiconemappa (this,mDpi);
            }
            foreach (var p in listaimp) {
                Categoria cc=new Categoria();
                cc.LoadById(p.idcateg);
                // A shop whose category icon is not in the cache gets the map's default marker.
                BitmapDescriptor micona;
                iconemappa.TryGetValue("map_"+cc.Icona, out micona);
                var snippet=p.IndirizzoCompleto();
                var mapOption = new MarkerOptions().SetPosition(new LatLng(p.latitudine,p.longitudine)).InvokeIcon(micona).SetSnippet(snippet).SetTitle(p.titolo);
                RunOnUiThread(()=> {
                    // Shops that already have an entry in Curpunti are skipped. The check is made
                    // here, on the UI thread that writes Curpunti, so a second task adds no copy.
                    foreach (var q in Curpunti.Values) if (q.ID == p.ID) return;
                    Marker m=_map.AddMarker(mapOption);
                    Curmark.Add(m);
                    Curpunti.Add(m.Id,p);
                });
                GC.Collect(0);
            }
        }
        public override void OnLowMemory ()
        {
            GC.Collect();
            GC.Collect(0);
            base.OnLowMemory();
        }

        void MapOnInfowindowClick (object sender, GoogleMap.InfoWindowClickEventArgs infoClickEventArgs)
        {
            Marker marker = infoClickEventArgs.P0;
            // The marker must be one added by AggiungiMarkers; the dictionary indexer throws for
            // any id not in Curpunti.
            var pv=Curpunti[marker.Id];
            var intent = new Intent(this,typeof(DettaglioPV));
            intent.PutExtra("CurPv",pv.ID);
            if(AppDelegate.isTablet) {
                intent.PutExtra("fullscreen",1);
            }
            StartActivity(intent);
            GC.Collect(0);

        }

        void MapOnMarkerClick (object sender, GoogleMap.MarkerClickEventArgs markerClickEventArgs)
        {
            Marker marker = markerClickEventArgs.P0;
            // Only the info window is shown here; opening the shop takes a second tap on that
            // window.
            marker.ShowInfoWindow();
        }
    }
}
