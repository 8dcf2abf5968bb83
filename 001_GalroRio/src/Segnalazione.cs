/*
 * Builds a report form where the user enters name, surname, email, report text and phone, may
 * attach a photo, and sends it together with a position. OnCreate first resolves the position,
 * either from the shared current location or from an asynchronous geolocator lookup. It then wires
 * the layout, the map fragment and the buttons. The send button validates every field and then
 * runs inviasegnalazione on a thread-pool thread, which hands text, a Base64 JPEG of foto and the
 * coordinates to QuaraNix.AppDelegate.InviaSegnalazione. OnActivityResult loads a chosen or
 * captured image through BitmapHelpers.LoadAndResizeBitmap into foto, which sending reads later.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using System.IO;
using Android.Graphics;
using System.Net.Mail;
using Android.Text.Method;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Locations;
using Android.Text;
using Xamarin.Geolocation;



namespace GalroRio
{
	/// <summary>
	/// AdjustPan makes the window pan instead of resizing when the soft keyboard opens.
	/// </summary>
	[Activity (Label = "Segnalazione", WindowSoftInputMode = SoftInput.AdjustPan)]			
	public class Segnalazione : BaseFragmentActivity, ScrollViewListener
	{
		protected int myDpi;
		private GoogleMap _map;		
		private SupportMapFragment _mapFragment;
		/// <summary>
		/// Null until a location is known; set in OnCreate or later from the geolocator
		/// continuation on another thread, and sent as 0,0 while still null.
		/// </summary>
		private LatLng position;
		/// <summary>
		/// The bottom button bar, raised above the scroll view on every scroll event by
		/// onScrollChanged.
		/// </summary>
		private LinearLayout lt;

		protected EditText nome;
		protected EditText cognome;
		protected EditText email;
		protected EditText segnalazione;
		protected EditText telefono;
		/// <summary>
		/// Request code for the image chooser; OnActivityResult treats any other OK result,
		/// including the camera's code 0, as a camera capture.
		/// </summary>
		public static readonly int PickImageId = 1000;		
		protected ImageView imgpreview;
		/// <summary>
		/// The bitmap to send; replaced and recycled in OnActivityResult and read on a worker
		/// thread by inviasegnalazione.
		/// </summary>
		protected Bitmap foto;
		/// <summary>
		/// Target file of the latest camera capture, named in the capture click handler and read
		/// back in OnActivityResult.
		/// </summary>
		public Java.IO.File _file;
		public Java.IO.File _dir;
		public Geolocator geolocator;
		
		/// <summary>
		/// Created on the first Menu key press and reused afterwards.
		/// </summary>
		private OptionMenu mainMenu = null;

		protected override void OnCreate (Bundle bundle)
		{
				QuaraNix.AppDelegate.CheckTablet (this);
				// The no-title feature has to be requested before any content view is set.
				RequestWindowFeature (WindowFeatures.NoTitle);			
				base.OnCreate (bundle);						
				QuaraNix.AppDelegate.CheckOrient(this);
				
				// Position is resolved before SetupMapIfNeeded, which picks a marker or a fixed
				// view from it; a geolocator fix usually arrives only after the map is set up.
				position = null;
				// Any exception here is ignored and position stays null.
				try {
				
				if (QuaraNix.AppDelegate.CurLoc == null) {
					checkgeolocator ();	
				} else {
					position = new LatLng (QuaraNix.AppDelegate.CurLoc.Latitude, QuaraNix.AppDelegate.CurLoc.Longitude);					
				}
			} catch (Exception ex) {

			}
			

				SetContentView (Resource.Layout.segnalazione);				
				lt = FindViewById<LinearLayout> (Resource.Id.linearLayoutTasti);				
				var _scrollview = FindViewById<ObservableScrollview> (Resource.Id.ScrollViewMain);
				_scrollview.setScrollViewListener (this);
				var firstButton = FindViewById<ImageButton> (Resource.Id.bottom_firstButton);
				// The first bottom button is shown selected; the second and third open
				// ListaCategorie and Mappe.
				firstButton.Selected = true;
				var secondButton = FindViewById<ImageButton> (Resource.Id.bottom_secondButton);
				
				secondButton.Click += (object sender, EventArgs  ea) => {
						
					var myIntent = new Intent (this, typeof(ListaCategorie));
					// ReorderToFront brings an existing instance of the target activity forward
					// instead of starting a new one.
					myIntent.AddFlags (ActivityFlags.ReorderToFront);
					StartActivity (myIntent);
					
				};
				var thirdButton = FindViewById<ImageButton> (Resource.Id.bottom_thirdButton);
				
				thirdButton.Click += (object sender, EventArgs ea) => {					
					var myIntent = new Intent (this, typeof(Mappe));
					myIntent.AddFlags (ActivityFlags.ReorderToFront);
					StartActivity (myIntent);						
				};

				
				// InitMapFragment has to run first, because SetupMapIfNeeded reads the map from
				// _mapFragment.
				InitMapFragment ();
				SetupMapIfNeeded ();

				nome = this.FindViewById<EditText> (Resource.Id.ETnome);
				cognome = this.FindViewById<EditText> (Resource.Id.ETcognome);
				email = this.FindViewById<EditText> (Resource.Id.ETemail);
				segnalazione = this.FindViewById<EditText> (Resource.Id.ETsegnalazione);
				telefono = this.FindViewById<EditText> (Resource.Id.ETtelefono);
				imgpreview = this.FindViewById<ImageView> (Resource.Id.imageView1);
				// The report field is multi-line with its own scroller, so long text scrolls
				// inside the field.
				segnalazione.SetSingleLine (false);				
				
				segnalazione.SetScroller (new Scroller (this));
				segnalazione.MovementMethod = new ScrollingMovementMethod ();
				segnalazione.VerticalScrollBarEnabled = true;
				
				// Each field clears its error mark as soon as its text changes, so marks left by a
				// failed send vanish while editing.
				nome.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {
					nome.Error = null;
				};
				
				cognome.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {
					cognome.Error = null;
				};
				
				email.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {
					email.Error = null;
				};
				
				segnalazione.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {
					segnalazione.Error = null;
				};
				
				
				telefono.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {
					telefono.Error = null;
				};



				// Picture buttons				
				var foto = FindViewById<Button> (Resource.Id.foto);
				var fotogallery = FindViewById<Button> (Resource.Id.foto_gallery);
				
				// Both picture buttons depend on a camera app being installed; without one, both
				// are hidden, including the storage picker.
				if (IsThereAnAppToTakePictures ()) {
					CreateDirectoryForPictures ();					
					// This button opens a chooser for any image content, and its result comes back
					// with PickImageId.
					foto.Click += (object sender, EventArgs e) => {
						
						var imageIntent = new Intent ();
						imageIntent.SetType ("image/*");
						imageIntent.SetAction (Intent.ActionGetContent);
						
						// ExtraLocalOnly limits the chooser to content already on the device; it
						// is only added from Honeycomb on.
						if(Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Honeycomb){
							imageIntent.PutExtra(Intent.ExtraLocalOnly,true);
						}
						StartActivityForResult (Intent.CreateChooser (imageIntent, "Scegli foto"), Segnalazione.PickImageId);
					};
					

					// This button starts a camera capture that writes a new GUID-named JPEG into
					// _dir; request code 0 routes it to the camera branch of OnActivityResult.
					fotogallery.Click += (object sender, EventArgs e) => {
						
						Intent intent = new Intent (MediaStore.ActionImageCapture);
						_file = new Java.IO.File (_dir, String.Format ("VELLELOR_{0}.jpg", Guid.NewGuid ()));
						intent.PutExtra (MediaStore.ExtraOutput, Android.Net.Uri.FromFile (_file));
						StartActivityForResult (intent, 0);
					};
				} else {
					fotogallery.Visibility = ViewStates.Invisible;
					foto.Visibility = ViewStates.Invisible;
				}
				


				var send = FindViewById<Button> (Resource.Id.SendButton);
				send.Click += delegate {					
					
					// All marks are cleared and every field is checked without stopping early, so
					// every missing field is marked in one pass.
					nome.Error = null;
					cognome.Error = null;
					email.Error = null;
					segnalazione.Error = null;
					telefono.Error = null;
					
					
					bool cancel = false;
					if (nome.Text.Trim () == "") {
						nome.Error = "Nome Obbligatorio";
						cancel = true;
					}
					
					if (cognome.Text.Trim () == "") {
						cognome.Error = "Cognome Obbligatorio";
						cancel = true;
					}
					
					if (email.Text.Trim () == "") {
						email.Error = "Email Obbligatoria";
						cancel = true;
					}
					
					// The format check runs only on non-empty text, so a blank email shows just
					// the required message.
					if (email.Text.Trim () != "") {
						if (IsValid (email.Text) == false) {
							email.Error = "Indirizzo email non valido";
							cancel = true;
						}
					}
					
					if (segnalazione.Text.Trim () == "") {
						segnalazione.Error = "Segnalazione Obbligatoria";
						cancel = true;
					}
					
					if (telefono.Text.Trim () == "") {
						telefono.Error = "Telefono Obbligatorio";
						cancel = true;
					}
					
					if (cancel == true) {
						// transparent takes focus off the fields after the alert.
						Alert ("Compilare i campi contrassegnati", "Errore");	
						transparent ();
						return;
					}
					
					// The dialog is shown before the work is queued and dismissed from the UI
					// thread once the call returns.
					ProgressDialog dlg = ProgressDialog.Show (this, "Invio in corso", "Attendere prego");
					
					// The network call runs off the UI thread; every UI change after it is posted
					// with RunOnUiThread, and a failing Dismiss is ignored.
					System.Threading.ThreadPool.QueueUserWorkItem (d => {						
						bool result = inviasegnalazione ();
						RunOnUiThread (() => {
							try {dlg.Dismiss ();} catch (Exception ex) {}							
						});

						
						if (result == true) {
							RunOnUiThread (() => {Alert ("Segnalazione Inviata", "Conferma");
							transparent ();
							});
						} else {
							RunOnUiThread (() => {Alert ("Impossibile inviare la segnalazione, riprovare più tardi.", "Errore");
							transparent ();
							});
						}
						
					});
					
					
					
					
				};

				GC.Collect ();
		}

		/// <summary>
		/// Switching the scroll view to Gone and back to Visible forces a relayout, and the button
		/// bar is raised above it on every scroll; exceptions are ignored.
		/// </summary>
		public void onScrollChanged (ObservableScrollview scrollView, int x, int y, int oldx, int oldy)
		{
			try {
				scrollView.Visibility = ViewStates.Gone;
				scrollView.Visibility = ViewStates.Visible;
				lt.BringToFront ();
			} catch (Exception ex) {
					
			}
		}

		/// <summary>
		/// Validity means only that MailAddress parses the text; only FormatException maps to
		/// false, and callers pass only text that is non-empty after trimming.
		/// </summary>
		public bool IsValid (string emailaddress)
		{
			try {
				new MailAddress (emailaddress);
				return true;
			} catch (FormatException) {
				return false;
			}
		}
		public static string getRealPathFromURI (Android.Net.Uri contentURI, Activity a)
		{
			String[] proj = {MediaStore.Images.ImageColumns.Data, "_display_name"};
			Android.Database.ICursor cursor = a.ContentResolver.Query (contentURI, proj, null, null, null);
			if (cursor == null) {
				return contentURI.Path;
			} else {
				bool row = cursor.MoveToFirst ();
				int idx = cursor.GetColumnIndex (MediaStore.Images.ImageColumns.Data);
				
				// For these URIs the display-name column replaces the data column index.
				if (contentURI.ToString ().StartsWith ("content://com.")) {
					idx = cursor.GetColumnIndex ("_display_name");
					if (idx != -1) {
						Guid g = Guid.NewGuid ();
						string fileloc = getBitmap (g.ToString () + ".jpg", contentURI, a);
						cursor.Close ();
						return fileloc;
					}
				}
				// Without a row or a data column, the URI's own path is taken, as with no cursor.
				string res = row && idx != -1 ? cursor.GetString (idx) : contentURI.Path;
				cursor.Close ();
				return res;
			}
		}
		public static string getBitmap (string tag, Android.Net.Uri url, Activity a)
		{

			        /*This function loads the image from the supplied URL and save it*/
			        Java.IO.File cacheDir;
			        /*Create the directory in the SD Card having appropiate permissions*/
			        if (Android.OS.Environment.ExternalStorageState.Equals (Android.OS.Environment.MediaMounted))
				cacheDir = new Java.IO.File (Android.OS.Environment.ExternalStorageDirectory, ".OCFL311");
			else
			cacheDir = a.CacheDir;
			        if (!cacheDir.Exists ())
				cacheDir.Mkdirs ();
			        /*Save the image in the path given and with the tag*/
			        Java.IO.File f = new Java.IO.File (cacheDir, tag);
			        try {
				/*Open an input stream to get the image*/
				Stream inpStream = null;
				if (url.ToString ().StartsWith ("content://com.")) {
					inpStream = a.ContentResolver.OpenInputStream (url);
				} else							
					inpStream = new Java.Net.URL (url.ToString ()).OpenStream ();
				/*Create an output stream*/
				Java.IO.OutputStream os = new Java.IO.FileOutputStream (f);
				/*Call the CopyStream to copy the file's contents*/
				try {
					// Both streams are closed whether or not the copy throws.
					CopyStream (ref inpStream, ref os);
				} finally {
					os.Close ();
					inpStream.Close ();
				}
				Android.Graphics.Bitmap bmp = Android.Graphics.BitmapFactory.DecodeFile (f.AbsolutePath);				
				return f.AbsolutePath;
			} catch (System.Exception e) {
				/*Catch exception like no network*/
				Android.Util.Log.Debug ("VELLELOR", "Exception: " + e.Message);
				return null;
			}

		}

		
		private static readonly int IO_BUFFER_SIZE = 4096;
		
		/// <summary>
		/// Copies in 4096-byte chunks until Read returns 0 or less; the caller owns both streams
		/// and closes them.
		/// </summary>
		private static void CopyStream (ref Stream inp, ref Java.IO.OutputStream outp)
		{
			byte[] buffer = new byte[IO_BUFFER_SIZE];
    
		    /*Read each byte and copy it.
            *Check if we have reached the EOF.
            *The read(do the copy) shall be done till the end of the stream.
            */
    		int n;
			while ((n = inp.Read (buffer, 0, buffer.Length)) > 0) {
				outp.Write (buffer, 0, n);		
			}
    		
		}
		/// <summary>
		/// Runs on a worker thread. With no photo, an empty photo string is sent, and with no
		/// position, 0 and 0 are sent as coordinates.
		/// </summary>
		private bool inviasegnalazione ()
		{
			String foto64 = "";
					
			if (this.foto != null) {
				foto64 = ImageToBase64 (this.foto);
			} 
			
			double latitudine = 0;
			double longitudine = 0;
			
			if (position != null) {
				latitudine = position.Latitude;
				longitudine = position.Longitude;
			}
			
			return QuaraNix.AppDelegate.InviaSegnalazione(nome.Text, cognome.Text, email.Text, telefono.Text, segnalazione.Text, foto64, latitudine, longitudine);
		}

		/// <summary>
		/// Compresses to JPEG at quality 100 into memory and returns the bytes as Base64.
		/// </summary>
		public  string ImageToBase64 (Android.Graphics.Bitmap image)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
				image.Compress (Bitmap.CompressFormat.Jpeg, 100, ms);
			
				return System.Convert.ToBase64String (ms.ToArray ());
			}
		}
		private string getTelnumber ()
		{
			Android.Telephony.TelephonyManager tm =
	(Android.Telephony.TelephonyManager)GetSystemService (Context.TelephonyService);
			return tm.Line1Number;
		}
		
		/// <summary>
		/// Uses a GalroRio folder under the public Pictures directory, creating it and any missing
		/// parents the first time.
		/// </summary>
		private void CreateDirectoryForPictures ()
		{
			_dir = new Java.IO.File (
        Android.OS.Environment.GetExternalStoragePublicDirectory (
            Android.OS.Environment.DirectoryPictures), "GalroRio");
			if (!_dir.Exists ()) {
				_dir.Mkdirs ();
			}
		}

    

		/// <summary>
		/// Non-OK results are ignored. The screen's pixel size is the box the image is shrunk
		/// toward. PickImageId with data takes the chooser branch, and every other OK result is
		/// read as a camera capture of _file.
		/// </summary>
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			if (resultCode != Result.Ok)
				return;	
			
			int height = Resources.DisplayMetrics.HeightPixels;
			int width = Resources.DisplayMetrics.WidthPixels;
			
			
			
			
			
			if (requestCode == Segnalazione.PickImageId && resultCode == Result.Ok && data != null) {
				Android.Net.Uri uri = data.Data;
				
				// The old bitmap is recycled before decoding so its native memory is freed before
				// the new allocation.
				if (foto != null) {
					foto.Recycle ();
					foto = null;
				}
				GC.Collect (0);
				string pathtoimage = getRealPathFromURI (uri, this);
				
				
				
				try {
					
					// The preview is detached from the recycled bitmap before the new decode.
					imgpreview.SetImageBitmap (null);
					foto = BitmapHelpers.LoadAndResizeBitmap (pathtoimage, width, height);
					imgpreview.SetImageBitmap (foto);
				} catch (Java.Lang.OutOfMemoryError e) {
					if (foto != null) {
						foto.Recycle ();
					}
					foto = null;
					imgpreview.SetImageBitmap (null);
					Alert ("Non è stato possibile allegare la foto, la foto potrebbe essere troppo grande o la memoria del dispositivo piena, si prega di riprovare", "Impossibile allegare la foto");
				}
				
				
			} else {
				
				// The media scanner broadcast registers the captured file so other apps can see
				// it.
				Intent mediaScanIntent = new Intent ("android.intent.action.MEDIA_SCANNER_SCAN_FILE");
				Android.Net.Uri contentUri = Android.Net.Uri.FromFile (_file);
				mediaScanIntent.SetData (contentUri);
				this.SendBroadcast (mediaScanIntent);
		
				if (foto != null) {
					foto.Recycle ();
					foto = null;
				}
				GC.Collect (0);
				
				// The preview's current bitmap is recycled explicitly before the new photo is
				// loaded.
				Android.Graphics.Drawables.BitmapDrawable bmpdrawable = (Android.Graphics.Drawables.BitmapDrawable)imgpreview.Drawable;
				bmpdrawable.Bitmap.Recycle ();
				
				try {
					
					imgpreview.SetImageBitmap (null);
					foto = BitmapHelpers.LoadAndResizeBitmap (_file.Path, width, height);
					imgpreview.SetImageBitmap (foto);
				} catch (Java.Lang.OutOfMemoryError e) {
					if (foto != null) {
						foto.Recycle ();
					}
					foto = null;
					imgpreview.SetImageBitmap (null);
					Alert ("Non è stato possibile allegare la foto, la foto potrebbe essere troppo grande o la memoria del dispositivo piena, si prega di riprovare", "Impossibile allegare la foto");
				}
			}
			
			// The map fragment's view is redrawn after either branch.
			_mapFragment.View.Invalidate ();
		}
		
		/// <summary>
		/// True when at least one activity answers the image-capture intent with default matching.
		/// </summary>
		bool IsThereAnAppToTakePictures ()
		{
			Intent intent = new Intent (MediaStore.ActionImageCapture);
			IList<Android.Content.PM.ResolveInfo> availableActivities =
        PackageManager.QueryIntentActivities (intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
			return availableActivities != null && availableActivities.Count > 0;
			
		}
		
	    
		
		private String GetPathToImage (Android.Net.Uri uri)
		{
			String path = null;
			// The projection contains the columns we want to return in our query.
			String[] projection = new String[]{ MediaStore.Images.ImageColumns.Data };
			using (Android.Database.ICursor cursor = ManagedQuery (uri, projection, null, null, null)) {
				if (cursor != null) {
					int columnIndex = cursor.GetColumnIndexOrThrow (MediaStore.Images.ImageColumns.Data);
					cursor.MoveToFirst ();
					path = cursor.GetString (columnIndex);
				}
			}
			return path;
		}
		
		/// <summary>
		/// Moves focus to the root content view, away from whichever field had it.
		/// </summary>
		void transparent ()
		{
			this.Window.DecorView.FindViewById (Android.Resource.Id.Content).RequestFocus ();
			
		}


		#region Maps

		/// <summary>
		/// Reuses a fragment with id map if the layout has one. Otherwise it creates one with zoom
		/// controls, compass, scroll and rotate gestures off, and adds it to mapcontainer under the
		/// tag map. Commit only schedules the transaction, so Map can still be null on the first
		/// SetupMapIfNeeded.
		/// </summary>
		private void InitMapFragment ()
		{
			transparent ();
			_mapFragment = SupportFragmentManager.FindFragmentById (Resource.Id.map) as SupportMapFragment;
			if (_mapFragment == null) {
				var mapOptions = new GoogleMapOptions ()
				.InvokeMapType (GoogleMap.MapTypeNormal)
				.InvokeZoomControlsEnabled (false)
				.InvokeCompassEnabled (false);
				mapOptions.InvokeScrollGesturesEnabled (false);
				mapOptions.InvokeRotateGesturesEnabled (false);
				mapOptions.InvokeZOrderOnTop (false);
				
				
				Android.Support.V4.App.FragmentTransaction fragTx = SupportFragmentManager.BeginTransaction ();
				_mapFragment = SupportMapFragment.NewInstance (mapOptions);
				fragTx.Add (Resource.Id.mapcontainer, _mapFragment, "map");
				fragTx.Commit ();
			}
		}


		
		
		/// <summary>
		/// The Menu key shows OptionMenu pinned bottom-left, sized after Show to 400x600 px on
		/// tablets or to the full display otherwise; the key is consumed, and other keys go to the
		/// base.
		/// </summary>
		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{		
			if (keyCode == Keycode.Menu) {		
				if (mainMenu == null) {
					mainMenu = new OptionMenu (this);
					
				}
				Window window = mainMenu.Window;
				WindowManagerLayoutParams wlp = window.Attributes;
				wlp.Gravity = GravityFlags.Bottom | GravityFlags.Left;
				window.Attributes = wlp;
				mainMenu.Show ();
				
				if (QuaraNix.AppDelegate.isTablet ) {
					mainMenu.Window.SetLayout (400, 600);
				} else {
					Android.Util.DisplayMetrics displayMetrics = this.Resources.DisplayMetrics;
					mainMenu.Window.SetLayout (displayMetrics.WidthPixels, displayMetrics.HeightPixels);
				}
				
				return true;
			}

			return base.OnKeyDown (keyCode, e);
		}

			

		/// <summary>
		/// Retries while _map is null, since OnCreate and every OnResume call it, and configures
		/// the map once it is available. With a position, it enables the location layer, sets 10 px
		/// padding, animates to zoom 15 and adds a marker. Without one, it animates to a fixed
		/// coordinate at zoom 15. Positions found later do not update the map.
		/// </summary>
		private void SetupMapIfNeeded ()
		{
			if (_map == null) {
				_map = _mapFragment.Map;
				if (_map != null) {
					if (position != null) {
						_map.MyLocationEnabled = true;	
						_map.SetPadding (10, 10, 10, 10);			
						_map.UiSettings.CompassEnabled = false;
						_map.UiSettings.MyLocationButtonEnabled = false;
						_map.UiSettings.ZoomControlsEnabled = false;					
						_map.AnimateCamera (CameraUpdateFactory.NewLatLngZoom (position, 15));
						var marker = new MarkerOptions ();
						marker.SetPosition (new LatLng (position.Latitude, position.Longitude));
						marker.SetTitle ("Ti trovi qui");
						_map.AddMarker (marker);
					} else {
						_map.AnimateCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (45.550159, 9.2988), 15));
					}
				}
				
			}
		}
		

		// Events
		#region MapandActivityEvents

		protected override void OnResume ()
		{
			// Handlers are attached on resume and detached in OnPause, so repeated resumes never
			// add them twice.
			base.OnResume ();
			SetupMapIfNeeded ();
			if (_map != null) {
				_map.MarkerClick += MapOnMarkerClick;
				_map.InfoWindowClick += MapOnInfowindowClick;
				
			}	
			GC.Collect ();
		}
		
		protected override void OnPause ()
		{
			base.OnPause ();
			if (_map != null) {
				_map.MarkerClick -= MapOnMarkerClick;
				_map.InfoWindowClick -= MapOnInfowindowClick;	
			}
		}
		
		public override void OnLowMemory ()
		{
			GC.Collect ();
			base.OnLowMemory ();
		}

		
		void MapOnInfowindowClick (object sender, GoogleMap.InfoWindowClickEventArgs infoClickEventArgs)
		{
			GC.Collect ( 0);
		}
		
		void MapOnMarkerClick (object sender, GoogleMap.MarkerClickEventArgs markerClickEventArgs)
		{
			// P0 is the clicked marker; showing its info window is the whole reaction.
			Marker markercliccato = markerClickEventArgs.P0;
			markercliccato.ShowInfoWindow ();
		}
		#endregion


		#endregion

		/// <summary>
		/// Asks for one fix with 50 m desired accuracy and a 5000 ms timeout. On success, the
		/// continuation stores it in AppDelegate.CurLoc and in this.position without posting to the
		/// UI thread. A faulted or cancelled task leaves both unchanged. The local named position
		/// shadows the field, hence this.position.
		/// </summary>
		private void checkgeolocator ()
		{
			
			if (QuaraNix.AppDelegate.CurLoc == null) {
				geolocator = new Geolocator (this) { DesiredAccuracy = 50 };
				if (geolocator.IsGeolocationAvailable) {
					try {
						var position = geolocator.GetPositionAsync (5000);
						
						position.ContinueWith (t => {
							if (!(t.IsFaulted || t.IsCanceled)) {
								QuaraNix.AppDelegate.CurLoc = new Location ("gps") { Latitude = t.Result.Latitude, Longitude = t.Result.Longitude };
								this.position = new LatLng (QuaraNix.AppDelegate.CurLoc.Latitude, QuaraNix.AppDelegate.CurLoc.Longitude);
							}
						});
					} catch (Exception ex) {

					}
					
				}
				
			}
			
		}
	}

	public static class BitmapHelpers
	{
		/// <summary>
		/// Shrinks the target box so its longer side is at most 1024, decodes with an integer
		/// subsampling factor, then rotates according to the EXIF orientation. Example: a 1080x1920
		/// box scales by 1024/1920 to 576x1024. A 3000x4000 file then gives max(3000/576,
		/// 4000/1024) = max(5, 3) = 5, which the decoder rounds down to the power of two 4.
		/// </summary>
		public static Bitmap LoadAndResizeBitmap (this string fileName, int width, int height)
		{

			double riduzione = 1;

			if (width > 1024 || height > 1024) {
				if (height > width) {
					riduzione = 1024.0 / height;
				} else {
					riduzione = 1024.0 / width;
				}

				height = Convert.ToInt32 (height * riduzione);
				width = Convert.ToInt32 (width * riduzione);
			}


			// First we get the the dimensions of the file on disk
			BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
			BitmapFactory.DecodeFile (fileName, options);
			
			int outHeight = options.OutHeight;
			int outWidth = options.OutWidth;
			
			// Next we calculate the ratio that we need to resize the image by
			// in order to fit the requested dimensions.
			int inSampleSize = 1;
			
			// Subsampling is used only when the file exceeds the box in at least one dimension;
			// integer division rounds each ratio down.
			if (outHeight > height || outWidth > width) {
				inSampleSize = Math.Max (outWidth / width, outHeight / height);
			}
			
			// Now we will load the image and have BitmapFactory resize it for us.
			options.InSampleSize = inSampleSize;
			options.InJustDecodeBounds = false;
			
			// RGB565 stores two bytes per pixel without alpha, half of ARGB8888.
			options.InPreferredConfig = Bitmap.Config.Rgb565;
			options.InDither = true;
			
			Bitmap resizedBitmap = null;
			
			// After any decode exception, memory is collected and the decode retried once; a
			// second failure propagates.
			try {
				resizedBitmap = BitmapFactory.DecodeFile (fileName, options);
			} catch (Exception e) {
				//Try to free memory
				GC.Collect (0);
				GC.Collect ();
				resizedBitmap = BitmapFactory.DecodeFile (fileName, options);
			}
			
			
			try {
				Android.Media.ExifInterface exif = new Android.Media.ExifInterface (fileName);
				
				// Orientation values 6, 3 and 8 map to 90, 180 and 270 degree rotations; 1, the
				// default when the tag is missing, and all other values keep the identity matrix.
				int orientation = exif.GetAttributeInt (Android.Media.ExifInterface.TagOrientation, 1);
				Android.Util.Log.Debug ("EXIF", "Exif: " + orientation.ToString ());
				
				Matrix matrix = new Matrix ();
				if (orientation == 6) {
					matrix.PostRotate (90);
				} else if (orientation == 3) {
					matrix.PostRotate (180);
				} else if (orientation == 8) {
					matrix.PostRotate (270);
				}
				
				// Any exception here, including one from a null decode result, is swallowed and
				// the bitmap is returned unrotated.
				resizedBitmap = Bitmap.CreateBitmap (resizedBitmap, 0, 0, resizedBitmap.Width, resizedBitmap.Height, matrix, true); // rotating bitmap
				
			} catch (Exception e) {
				
			}
			



			return resizedBitmap;
		
		}




		
	}
}
