/*
 * Shows a report form with name, surname, email, report text, phone, an optional photo and a map,
 * then sends the filled form. OnCreateView inflates the layout, restores any saved photo, and
 * fixes the position from the cached AppDelegate.CurLoc or starts an asynchronous GPS lookup that
 * fills it in later. It also attaches the map and wires the buttons. Gallery and camera requests
 * go through the host activity, and SetImage is how a chosen bitmap reaches the preview and the
 * foto field. inviaseg validates every field, locks the orientation, and runs inviasegnalazione on
 * a pool thread; that call packs the photo as base64 and the position as coordinates for
 * AppDelegate.InviaSegnalazione.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Telephony;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Locations;

using Xamarin.Geolocation;

using QuaraNix;

namespace GalroRio
{
  /// <summary>
  /// The fragment is not retained, so it is rebuilt with its activity; only the photo is carried
  /// across, through the saved bundle under the key "Foto".
  /// </summary>
  public class FragmentSegnalazioni : Android.Support.V4.App.Fragment
  {
    /// <summary>
    /// Static, so it is shared by every instance; OnCreateView overwrites it, and its catch path
    /// reuses the previous view after detaching it from its old parent.
    /// </summary>
    private static View view;

    protected int myDpi;
    private GoogleMap _map;    // Might be null if Google Play services APK is not available.
    private SupportMapFragment _mapFragment;
    /// <summary>
    /// Stays null when GPS is off or no fix arrived, and inviasegnalazione then sends 0,0 as
    /// coordinates.
    /// </summary>
    LatLng position;

    protected EditText nome;
    protected EditText cognome;
    protected EditText email;
    protected EditText segnalazione;
    protected EditText telefono;
    protected ImageView imgpreview;
    /// <summary>
    /// Set by SetImage or restored from the saved bundle; null means the report goes out with an
    /// empty photo string.
    /// </summary>
    public Bitmap foto;

    /// <summary>
    /// Request code for the gallery chooser; scattafoto uses request code 0, so the two requests
    /// carry different codes.
    /// </summary>
    public static readonly int PickImageId = 1000;
    /// <summary>
    /// Null after a gallery pick; after scattafoto it names the file the camera app was asked to
    /// write.
    /// </summary>
    public Java.IO.File _file;
    public Java.IO.File _dir;

    public Geolocator geolocator;

    /// <summary>
    /// Starting the request on the activity means the activity, not this fragment, receives the
    /// result.
    /// </summary>
    public void allegafile(object sender, EventArgs e)
    {
      if (Activity != null)
      {
        _file = null;

        var imageIntent = new Intent();
        imageIntent.SetType("image/*");
        imageIntent.SetAction(Intent.ActionGetContent);
        Activity.StartActivityForResult(
            Intent.CreateChooser(imageIntent, "Scegli foto"), PickImageId);
      }
    }
    public void scattafoto(object sender, EventArgs e)
    {
      if (Activity != null)
      {
        var intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
        // A new GUID per shot gives each capture its own file; _dir is set by
        // CreateDirectoryForPictures, which runs before this handler is attached.
        _file = new Java.IO.File(_dir, String.Format("BCM_{0}.jpg", Guid.NewGuid()));
        // ExtraOutput asks the camera app to write the full-size image to this file URI.
        intent.PutExtra(Android.Provider.MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));
        Activity.StartActivityForResult(intent, 0);
      }
    }

    public void inviaseg(object sender, EventArgs e)
    {
      // The orientation is locked to the current physical rotation while the report is checked and
      // sent, so a rotation cannot recreate the activity under the progress dialog; every exit
      // path below restores FullSensor while the activity is there.
      Activity.RequestedOrientation = getScreenOrientation();
      // Old errors are cleared first, so only failures from this attempt are marked.
      nome.Error = null;
      cognome.Error = null;
      email.Error = null;
      segnalazione.Error = null;
      telefono.Error = null;
      bool isvalid = true;

      // Each check runs on its own rather than stopping at the first failure, so every empty field
      // gets a message; text of only spaces counts as empty.
      if (nome.Text.Trim() == "")
      {
        nome.Error = "Nome Obbligatorio";
        isvalid = false;
      }
      if (cognome.Text.Trim() == "")
      {
        cognome.Error = "Cognome Obbligatorio";
        isvalid = false;
      }
      if (email.Text.Trim() == "")
      {
        email.Error = "Email Obbligatoria";
        isvalid = false;
      }
      // The format check runs only on a non-empty address, so an empty one shows just the required
      // message.
      if (email.Text.Trim() != "" && !IsValid(email.Text))
      {
        email.Error = "Indirizzo email non valido";
        isvalid = false;
      }
      if (segnalazione.Text.Trim() == "")
      {
        segnalazione.Error = "Segnalazione Obbligatoria";
        isvalid = false;
      }
      if (telefono.Text.Trim() == "")
      {
        telefono.Error = "Telefono Obbligatorio";
        isvalid = false;
      }

      if (!isvalid)
      {
        ((BaseFragmentActivity)Activity).Alert("Compilare i campi contrassegnati", "Errore");
        Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.FullSensor;
        return;
      }

      var dlg = ProgressDialog.Show(Activity, "Invio in corso", "Attendere prego");
      // The fragment has no Activity once its activity is gone, so the pool thread posts through
      // the one it was started from, and the result is shown only while there is one.
      var activity = Activity;

      ThreadPool.QueueUserWorkItem(o =>
      {
        // inviasegnalazione blocks this pool thread until AppDelegate.InviaSegnalazione returns
        // true or false.
        var bOK = inviasegnalazione();
        activity.RunOnUiThread(() =>
        {
          // Any exception from Dismiss is swallowed so the result alert below is still posted.
          try
          {
            dlg.Dismiss();
          }
          catch (Exception)
          {
          }
        });
        if (bOK)
        {
          activity.RunOnUiThread(() =>
          {
            if (Activity == null) return;
            ((BaseFragmentActivity)Activity).Alert("Segnalazione Inviata", "Conferma");
            Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.FullSensor;
          });
        }
        else
        {
          activity.RunOnUiThread(() =>
          {
            if (Activity == null) return;
            ((BaseFragmentActivity)Activity).Alert("Impossibile inviare la segnalazione, riprovare più tardi.", "Errore");
            Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.FullSensor;
          });
        }
      });
    }

    /// <summary>
    /// Converts the current rotation into a fixed orientation, allowing for the device's natural
    /// orientation. A phone held sideways at Rotation90 reports width 1920 and height 1080, so
    /// width &gt; height takes the first branch and gives Landscape. A tablet at Rotation0 reports
    /// 1280 by 800, matching neither test, so it takes the second branch and also gives Landscape.
    /// </summary>
    private Android.Content.PM.ScreenOrientation getScreenOrientation()
    {
      //http://stackoverflow.com/questions/10380989/how-do-i-get-the-current-orientation-activityinfo-screen-orientation-of-an-a

      // Query what the orientation currently really is.  
      Android.Views.SurfaceOrientation rotation = Activity.WindowManager.DefaultDisplay.Rotation;

      // if the device's natural orientation is portrait:
      DisplayMetrics dm = new DisplayMetrics();
      Activity.WindowManager.DefaultDisplay.GetMetrics(dm);
      int width = dm.WidthPixels;
      int height = dm.HeightPixels;
      Android.Content.PM.ScreenOrientation orientation;
      // && binds tighter than ||, so this reads as (0 or 180 and taller than wide) or (90 or 270
      // and wider than tall); a square display matches neither and takes the second branch.
      if ((rotation == Android.Views.SurfaceOrientation.Rotation0
        || rotation == Android.Views.SurfaceOrientation.Rotation180) && height > width
        ||
        (rotation == Android.Views.SurfaceOrientation.Rotation90
        || rotation == Android.Views.SurfaceOrientation.Rotation270) && width > height)
      {
        switch (rotation)
        {
          case Android.Views.SurfaceOrientation.Rotation0:
            orientation = Android.Content.PM.ScreenOrientation.Portrait;
            break;
          case Android.Views.SurfaceOrientation.Rotation90:
            orientation = Android.Content.PM.ScreenOrientation.Landscape;
            break;
          case Android.Views.SurfaceOrientation.Rotation180:
            orientation = Android.Content.PM.ScreenOrientation.ReversePortrait;
            break;
          case Android.Views.SurfaceOrientation.Rotation270:
            orientation = Android.Content.PM.ScreenOrientation.ReverseLandscape;
            break;
          default:
            Log.Error("BCM", "Unknown screen orientation. Defaulting to portrait.");
            orientation = Android.Content.PM.ScreenOrientation.Portrait;
            break;
        }
      }
      else
      {
        // if the device's natural orientation is landscape or if the device
        // is square:
        switch (rotation)
        {
          case Android.Views.SurfaceOrientation.Rotation0:
            orientation = Android.Content.PM.ScreenOrientation.Landscape;
            break;
          case Android.Views.SurfaceOrientation.Rotation90:
            // On a device whose natural orientation is landscape, each rotation maps one step
            // along: 90 gives ReversePortrait and 270 gives Portrait.
            orientation = Android.Content.PM.ScreenOrientation.ReversePortrait;
            break;
          case Android.Views.SurfaceOrientation.Rotation180:
            orientation = Android.Content.PM.ScreenOrientation.ReverseLandscape;
            break;
          case Android.Views.SurfaceOrientation.Rotation270:
            orientation = Android.Content.PM.ScreenOrientation.Portrait;
            break;
          default:
            Log.Error("BCM", "Unknown screen orientation. Defaulting to landscape.");
            orientation = Android.Content.PM.ScreenOrientation.Landscape;
            break;
        }
      }
      return orientation;
    }

    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      // With retention off, the fragment is destroyed with its activity, and OnSaveInstanceState
      // is the only place the photo is kept.
      this.RetainInstance = false;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
        Bundle savedInstanceState)
    {
      // Defines the xml file for the fragment
      try
      {
        view = inflater.Inflate(Resource.Layout.postreportlayout, container, false);
      }
      catch (Exception)
      {
        // If inflation throws, the view left from an earlier call is detached from its old parent
        // and reused; inflation is retried only when there was none.
        if (view != null)
        {
          var parent = (ViewGroup)view.Parent;
          if (parent != null)
            parent.RemoveView(view);
        }
        if (view == null)
          view = inflater.Inflate(Resource.Layout.postreportlayout, container, false);
      }

      if (savedInstanceState != null)
      {
        foto = (Bitmap)savedInstanceState.GetParcelable("Foto");
      }

      // Reset on every view creation. With GPS on, a cached location is used at once; otherwise
      // checkgeolocator may set position later, after the map below has been centered.
      position = null;
      if (AppDelegate.IsGpsEnabled())
      {
        if (AppDelegate.CurLoc == null)
        {
          checkgeolocator();
        }
        else
        {
          position = new LatLng(AppDelegate.CurLoc.Latitude, AppDelegate.CurLoc.Longitude);
        }
      }

      // SetupMapIfNeeded reads _mapFragment.Map, so the fragment must be found or added first; a
      // just-committed transaction may not have created the map yet, and OnResume then tries
      // again.
      InitMapFragment();
      SetupMapIfNeeded();

      nome = view.FindViewById<EditText>(Resource.Id.nome);
      cognome = view.FindViewById<EditText>(Resource.Id.cognome);
      email = view.FindViewById<EditText>(Resource.Id.email);
      segnalazione = view.FindViewById<EditText>(Resource.Id.segnalazione);
      telefono = view.FindViewById<EditText>(Resource.Id.telefono);
      imgpreview = view.FindViewById<ImageView>(Resource.Id.imgpreview);

      // Multi-line with its own scroller and movement method, so long report text scrolls inside
      // the field.
      segnalazione.SetSingleLine(false);
      segnalazione.SetScroller(new Scroller(this.Activity));
      segnalazione.MovementMethod = new ScrollingMovementMethod();
      segnalazione.VerticalScrollBarEnabled = true;

      // Editing a field removes its error mark right away, without waiting for the next send.
      nome.AfterTextChanged += delegate { nome.Error = null; };
      cognome.AfterTextChanged += delegate { cognome.Error = null; };
      email.AfterTextChanged += delegate { email.Error = null; };
      segnalazione.AfterTextChanged += delegate { segnalazione.Error = null; };
      telefono.AfterTextChanged += delegate { telefono.Error = null; };

      try
      {
        // Prefills the SIM line number and locks the field; the field stays editable when the
        // number is empty or the lookup throws.
        telefono.Text = getTelnumber();
        telefono.Enabled = false;
        if (telefono.Text == "")
        {
          telefono.Enabled = true;
        }
      }
      catch (Exception)
      {
        telefono.Enabled = true;
      }

      Button alleg = view.FindViewById<Button>(Resource.Id.btalleg);
      Button caricafoto = view.FindViewById<Button>(Resource.Id.btscatta);

      // Without an app that handles image capture, both buttons are hidden, including the gallery
      // one.
      if (IsThereAnAppToTakePictures())
      {
        CreateDirectoryForPictures();
        // Removing before adding keeps one handler even when this runs again on a reused view.
        alleg.Click -= allegafile;
        alleg.Click += allegafile;

        caricafoto.Click -= scattafoto;
        caricafoto.Click += scattafoto;
      }
      else
      {
        caricafoto.Visibility = ViewStates.Invisible;
        alleg.Visibility = ViewStates.Invisible;
      }

      Button invia = view.FindViewById<Button>(Resource.Id.btsendseg);
      invia.Click -= inviaseg;
      invia.Click += inviaseg;

      if (foto != null)
      {
        imgpreview.SetImageBitmap(foto);
      }

      GC.Collect();

      return view;
    }

    /// <summary>
    /// Relies on MailAddress parsing, so display-name forms are accepted too. Only FormatException
    /// maps to false; other exceptions from MailAddress propagate, and inviaseg calls this only
    /// with non-empty text.
    /// </summary>
    public bool IsValid(string emailaddress)
    {
      try
      {
        new System.Net.Mail.MailAddress(emailaddress);

        return true;
      }
      catch (FormatException)
      {
        return false;
      }
    }

    /// <summary>
    /// Runs on the pool thread. The photo becomes base64 JPEG, or an empty string when there is
    /// none, and a missing position becomes 0,0.
    /// </summary>
    private bool inviasegnalazione()
    {
      string fotodata = "";

      if (foto != null)
      {
        fotodata = ImageToBase64(foto);
      }

      double lat = 0, lon = 0;
      if (position != null)
      {
        lat = position.Latitude;
        lon = position.Longitude;
      }

      return AppDelegate.InviaSegnalazione(nome.Text, cognome.Text,
          email.Text, telefono.Text,
          segnalazione.Text, fotodata, lat, lon);
    }

    public override void OnSaveInstanceState(Bundle outState)
    {
      // The bitmap is written only when present; OnCreateView reads the same "Foto" key back.
      if (foto != null)
      {
        outState.PutParcelable("Foto", foto);
      }
      base.OnSaveInstanceState(outState);
    }

    /// <summary>
    /// Compresses at quality 100 into memory, then base64 grows it by about 4/3: a 300 KB JPEG
    /// becomes a string of about 400 KB.
    /// </summary>
    public string ImageToBase64(Bitmap image)
    {
      using (var stream = new MemoryStream())
      {
        image.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);

        return System.Convert.ToBase64String(stream.ToArray());
      }
    }

    /// <summary>
    /// Line1Number can be empty depending on the SIM; OnCreateView then leaves the field editable.
    /// </summary>
    private string getTelnumber()
    {
      TelephonyManager tMgr = (TelephonyManager)Activity.GetSystemService(Context.TelephonyService);
      return tMgr.Line1Number;
    }

    private void CreateDirectoryForPictures()
    {
      // Photos taken with the camera go to a shared GalroRio folder under the public Pictures
      // directory, which scattafoto uses as _dir.
      _dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), "GalroRio");

      if (!_dir.Exists())
      {
        // Mkdirs also creates missing parent folders; its result is not checked.
        _dir.Mkdirs();
      }
    }

    /// <summary>
    /// Drops the old bitmap reference and clears the preview before showing the new image, then
    /// stores it as the photo to send.
    /// </summary>
    public void SetImage(Bitmap img)
    {
      if (foto != null)
      {
        foto = null;
      }

      GC.Collect(0);

      imgpreview.SetImageBitmap(null);
      imgpreview.SetImageBitmap(img);

      foto = img;
    }

    /// <summary>
    /// MatchDefaultOnly counts only activities that accept the capture intent with the default
    /// category; an empty or null list means none.
    /// </summary>
    private bool IsThereAnAppToTakePictures()
    {
      Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
      IList<Android.Content.PM.ResolveInfo> availableActivities =
          Activity.PackageManager.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
      return availableActivities != null && availableActivities.Count > 0;
    }

    public string GetPathToImage(Android.Net.Uri uri)
    {
      return Segnalazione.getRealPathFromURI(uri, Activity);
    }

    private void InitMapFragment()
    {
      // An existing map fragment with id map in the activity's manager is reused; otherwise a new
      // one with normal tiles, zoom controls and compass is added to the frag_segnmap container
      // under the tag "map".
      _mapFragment = Activity.SupportFragmentManager.FindFragmentById(Resource.Id.map)
          as SupportMapFragment;
      if (_mapFragment == null)
      {
        // To programmatically add the map, we first create a SupportMapFragment.
        GoogleMapOptions mapOptions = new GoogleMapOptions()
            .InvokeMapType(GoogleMap.MapTypeNormal)
            .InvokeZoomControlsEnabled(true)
            .InvokeCompassEnabled(true);
        Android.Support.V4.App.FragmentTransaction fragTx = Activity.SupportFragmentManager.BeginTransaction();
        _mapFragment = SupportMapFragment.NewInstance(mapOptions);
        fragTx.Add(Resource.Id.frag_segnmap, _mapFragment, "map");
        fragTx.Commit();
      }
    }

    private void SetupMapIfNeeded()
    {
      // Works only until a map is obtained: the camera is placed once, at zoom 15 on position with
      // a "Ti trovi qui" marker, or on a fixed fallback point.
      if (_map == null)
      {
        _map = _mapFragment.Map;
        // Check if we were successful in obtaining the map.
        if (_map != null)
        {
          if (position != null)
          {
            _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position, 15));

            MarkerOptions markoptions = new MarkerOptions();
            markoptions.SetPosition(new LatLng(position.Latitude, position.Longitude));
            markoptions.SetTitle("Ti trovi qui");

            _map.AddMarker(markoptions);
          }
          else
          {
            _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(45.550159, 9.298800), 15));
          }
        }
      }
    }

    public override void OnPause()
    {
      base.OnPause();

      // Paired with OnResume, which adds these handlers back, so each resume leaves exactly one
      // handler of each attached.
      if (_map != null)
      {
        _map.MarkerClick -= MapOnMarkerClick;
        _map.InfoWindowClick -= MapOnInfowindowClick;
      }
    }

    public override void OnResume()
    {
      base.OnResume();

      SetupMapIfNeeded();

      if (_map != null)
      {
        _map.MarkerClick += MapOnMarkerClick;
        _map.InfoWindowClick += MapOnInfowindowClick;
      }

      GC.Collect();
    }

    void MapOnInfowindowClick(object sender, GoogleMap.InfoWindowClickEventArgs infoClickEventArgs)
    {
      GC.Collect(0);
    }

    void MapOnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs markerClickEventArgs)
    {
      // P0 is the clicked marker; its info window is opened explicitly.
      var marker = markerClickEventArgs.P0;
      marker.ShowInfoWindow();
    }

    private void checkgeolocator()
    {
      if (AppDelegate.CurLoc == null)
      {
        // Asks for accuracy 50 with a 5000 ms timeout. The continuation runs off the UI thread
        // and, on success, fills both the shared AppDelegate.CurLoc and this fragment's position.
        // A fault or timeout leaves both null, so the report carries 0,0. The try only catches
        // errors thrown while starting the request.
        geolocator = new Geolocator(this.Activity) { DesiredAccuracy = 50 };

        if (geolocator.IsGeolocationAvailable)
        {
          try
          {
            geolocator.GetPositionAsync(5000).ContinueWith(t =>
            {
              if (!t.IsFaulted && !t.IsCanceled)
              {
                AppDelegate.CurLoc = new Location("gps") { Latitude = t.Result.Latitude, Longitude = t.Result.Longitude };
                position = new LatLng(AppDelegate.CurLoc.Latitude, AppDelegate.CurLoc.Longitude);
              }
            });
          }
          catch (Exception)
          {
          }
        }
      }
    }
  }

  /// <summary>
  /// Callback for scroll changes of an ObservableScrollview, passing the new offsets x,y and the
  /// previous ones oldx,oldy.
  /// </summary>
  public interface ScrollViewListener
  {
    void onScrollChanged(ObservableScrollview scrollView,
        int x, int y, int oldx, int oldy);
  }
}
