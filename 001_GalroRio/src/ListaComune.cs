/*
 * Three Android classes live here: a background task that starts turn-by-turn navigation to a
 * point's coordinates, the municipal-section screen, and a searchable list of points of sale for
 * one category. ListaComune builds a fixed list of seven categories. On tablets it swaps fragments
 * into content_frame and tracks the open section in curid, which it saves across re-creation; on
 * phones it starts a detail activity instead. On its first creation in the process it refreshes
 * data on a pool thread behind a progress dialog, and it shows unread notifications both at
 * creation and whenever SplashActivity raises NotificaRicevuta. ListaPV loads the points for the
 * IdCat extra, using AppDelegate.CurLoc when a location is known, filters them as the search text
 * changes, and opens DettaglioPV with the tapped point's ID.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Android.App;
using Android.Content; 
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.IO;
using QuaraNix;

namespace GalroRio
{
	/// <summary>
	/// Holds the context and the target point; DoInBackground calls startmappenav, whose last
	/// fallback casts mcont to Activity, so the task must be created with an Activity as its
	/// context.
	/// </summary>
	public class MappeTask : AsyncTask {
		Context mcont;
		QuaraNix.PuntoVendita CurPV;
		
		public MappeTask (Context cont, QuaraNix.PuntoVendita p)
		{
			mcont = cont;
			CurPV = p;
		}
		
		protected override void OnPreExecute ()
		{
		
		}
		
		void startmappe() {
				string mapuri = "google.navigation:q=" + CurPV.latitudine.ToString().Replace(",",".")+","+CurPV.longitudine.ToString().Replace(",",".");
				Intent mapint = new Intent (Intent.ActionEdit);
				mapint.SetData(Android.Net.Uri.Parse(mapuri));
				mapint.AddFlags(ActivityFlags.FromBackground);
			    mapint.SetClassName ("com.google.android.apps.m4ps", "com.google.android.maps.driveabout.app.NavigationActivity");  
		        try  
		        {  
		            mcont.StartActivity (mapint);  
		        }  
		        catch (ActivityNotFoundException e)  
		        {  
		            mapint.SetClassName ("com.google.android.apps.maps", "com.google.android.maps.driveabout.app.NavigationActivity");  
		            try  
		            {  
		                mcont.StartActivity (mapint);  
		            }  
		            catch (ActivityNotFoundException nfe) 
		            {  
		                
		            }  
		        }  
		}
		
		void startmappenav () {
				// ToString uses the current culture, so a locale with a decimal comma gives
				// "45,5"; Replace turns it into "45.5" so the only comma left separates latitude
				// from longitude, e.g. 45,5 and 9,2 give "google.navigation:q=45.5,9.2".
				string mapuri = "google.navigation:q=" + CurPV.latitudine.ToString().Replace(",",".")+","+CurPV.longitudine.ToString().Replace(",",".");
				Intent mapint = new Intent (Intent.ActionView);
				// Android requires NewTask when an activity is started from a Context that is not
				// an Activity, and mcont is typed only as Context.
				mapint.AddFlags(ActivityFlags.NewTask);
				mapint.SetData(Android.Net.Uri.Parse(mapuri));
				mapint.AddFlags(ActivityFlags.FromBackground);
			    mapint.AddCategory(Intent.CategoryLauncher);
			    // The navigation activity is first looked up in the m4ps package; on
			    // ActivityNotFoundException the same intent is retried with the
			    // com.google.android.apps.maps package, and only if both fail is the toast shown.
			    mapint.SetClassName ("com.google.android.apps.m4ps", "com.google.android.maps.driveabout.app.NavigationActivity");  
		        try  
		        {  
		            mcont.StartActivity (mapint);  
		        }  
		        catch (ActivityNotFoundException e)  
		        {  
		            mapint.SetClassName ("com.google.android.apps.maps", "com.google.android.maps.driveabout.app.NavigationActivity");  
		            try  
		            {  
		                mcont.StartActivity (mapint);  
		            }  
		            catch (ActivityNotFoundException nfe) 
		            {  
		                // A toast needs the UI thread, and startmappenav runs from DoInBackground,
		                // which is not on it: the toast is posted there.
		                ((Activity) mcont).RunOnUiThread (() => Toast.MakeText (mcont, "Impossibile trovare l'applicazione delle mappe. Assicurarsi che sia installata corettamente", ToastLength.Long).Show ());  
		            }  
		        }  
		}
		
		/// <summary>
		/// Runs on a worker thread and returns null because OnPostExecute uses no result.
		/// </summary>
		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params)
		{
			startmappenav();
			return null;
		}
		
		protected override void OnPostExecute (Java.Lang.Object result) 
		{

		}
		
	}
	
	[Activity(WindowSoftInputMode=SoftInput.AdjustPan, Label = "")]			
	public class ListaComune : BaseFragmentActivity 
	{
		/// <summary>
		/// Order matters: the phone branch of OnListItemClick treats position 0 as Segnalazioni, so
		/// ID 7 must stay first.
		/// </summary>
		List<Categoria> tableItems = new List<Categoria>();
		TextView titolo;
		ListView listView;
		static FragmentSegnalazioni fgs;
		/// <summary>
		/// 0 means the home fragment is shown; 1 to 7 are the Categoria IDs below. It is saved
		/// under "ID" and read back in OnCreate only on the tablet layout.
		/// </summary>
		int curid;
		OptionMenu mainMenu;
		
		/// <summary>
		/// Static, so it lives for the whole process: the data refresh runs once, on the first
		/// ListaComune created, not on every rotation or new instance.
		/// </summary>
		public static bool isfirst;
		/// <summary>
		/// Keeps the exact delegate added to the static event so that OnDestroy can remove that
		/// same one.
		/// </summary>
		EventHandler<NotificaricevutaEventArgs> notificaRicevuta;
		protected override void OnCreate (Bundle bundle)
		{
			
			// Window features must be requested before any content is set, hence before
			// base.OnCreate and SetContentView.
			RequestWindowFeature(WindowFeatures.NoTitle);
			
			base.OnCreate (bundle);
			
			AppDelegate.CheckTablet(this);
			AppDelegate.CheckOrient(this);
			
			curid = 0;
			
			// Aggiornadati runs on a pool thread so the UI is not blocked; offline it is skipped
			// but the dialog is still dismissed. Dismiss is posted to the UI thread, and its
			// exceptions are swallowed in case the activity is already gone.
			if (!isfirst) {
				isfirst = true;
				ProgressDialog dlg = ProgressDialog.Show(this, "Aggiornamento in corso", "Attendere prego");
				System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback((d) => {
					if (DetectNetwork() )
	                	AppDelegate.Aggiornadati();
					RunOnUiThread(() => {try { dlg.Dismiss(); } catch(Exception) {}; });	
				}));
			}
			
			if (!File.Exists(Path.Combine(AppDelegate.htmlPath(), "amministrazione.html"))) {
				AppDelegate.ricontrollazip(this);
			}
			
			if (AppDelegate.isTablet) {
				SetContentView (Resource.Layout.ListaComuneTab);
				titolo = FindViewById<TextView>(Resource.Id.titolo);
				// Restores the open section after re-creation, e.g. a user on Meteo rotates the
				// tablet, the bundle holds 4, the title becomes METEO and a FragmentComune with
				// idpag 4 is added again.
				if (bundle != null) {
					curid = bundle.GetInt("ID");
				}
				if (curid > 0) {
					switch (curid) {
						case 1:
							titolo.Text = "AMMINISTRAZIONE";
							break;
						case 2:
							titolo.Text = "ELVAVO INFO E CIFRE";
							break;
						case 3:
							titolo.Text = "CONTATTI E NUMERI UTILI";
							break;
						case 4:
							titolo.Text = "METEO";
							break;
						case 5:
							titolo.Text = "STORIA";
							break;
						case 6:
							titolo.Text = "UFFICI COMUNALI";
							break;
						case 7:
							titolo.Text = "SEGNALAZIONI";
							break;
						default:
							titolo.Text = "ELVAVO";
							break;
					};
					// For curid 7 no fragment is added in this transaction; the other IDs get a
					// FragmentComune whose idpag selects the page, and the transaction goes on the
					// back stack.
					SupportFragmentManager.PopBackStack ();
					Android.Support.V4.App.FragmentTransaction transaction = SupportFragmentManager.BeginTransaction ();
					if (curid != 7) {
						FragmentComune newFragment = new FragmentComune ();
						newFragment.idpag = curid;
						transaction.Add (Resource.Id.content_frame, newFragment);
					}
					transaction.AddToBackStack(null);
					transaction.Commit();					
				} else {
					// With no saved section, the home fragment is added without a back-stack
					// entry.
					titolo.Text = "ELVAVO";
					FragmentHome newFragment = new FragmentHome ();
					Android.Support.V4.App.FragmentTransaction transaction = SupportFragmentManager.BeginTransaction ();
					transaction.Add (Resource.Id.content_frame, newFragment);
					transaction.Commit ();
				}	
			} else {
				SetContentView (Resource.Layout.ListaComune);
			}
			
			listView = FindViewById<ListView> (Resource.Id.listView);
			// Only the one notification returned by getNotifica is shown, and its ID is passed to
			// setLetta after the dialog is built.
			QuaraNix.Notifiche.checktabellanotifiche();
			QuaraNix.Notifiche n = QuaraNix.Notifiche.getNotifica();
			if (n != null) {
				AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetMessage(n.Notifica);
				builder.Show();
				QuaraNix.Notifiche.setLetta(n.ID);
			}
			
			// A handler is added on a static event each time OnCreate runs, and OnDestroy removes
			// it, so a re-created activity leaves no subscriber behind.
			SplashActivity.NotificaRicevuta += notificaRicevuta = (sender, e) => {
				// The event may be raised off the UI thread, so the dialog is built inside
				// RunOnUiThread; any exception there is swallowed so a failing notification cannot
				// crash the screen.
				RunOnUiThread(()=>{
					try {
						QuaraNix.Notifiche n1 = QuaraNix.Notifiche.getNotifica();
						if (n1 != null) {
							AlertDialog.Builder builder = new AlertDialog.Builder(this);
			                builder.SetMessage(n1.Notifica);
							builder.Show();
							QuaraNix.Notifiche.setLetta(n1.ID);
						}
					} catch (Exception exc) {
						
					}
					
				});
			};
						
			// The categories are built by hand; their IDs match the cases of the title switch in
			// OnCreate, and their Desc upper-cased gives the same titles on tablets.
			QuaraNix.Categoria cat = new QuaraNix.Categoria();
			cat.ID = 7;
            cat.Desc = "Segnalazioni";
            cat.Icona = "segnalazioni.png";
			tableItems.Add(cat);
			QuaraNix.Categoria cat2 = new QuaraNix.Categoria();
			cat2.ID = 1;
            cat2.Desc = "Amministrazione";
            cat2.Icona = "amministrazione.png";
			tableItems.Add(cat2);
			QuaraNix.Categoria cat3 = new QuaraNix.Categoria();
			cat3.ID = 2;
            cat3.Desc = "Elvavo Info e Cifre";
            cat3.Icona = "numeri.png";
			tableItems.Add(cat3);
			QuaraNix.Categoria cat4 = new QuaraNix.Categoria();
			cat4.ID = 3;
            cat4.Desc = "Contatti e Numeri Utili";
            cat4.Icona = "contatti.png";
			tableItems.Add(cat4);
			QuaraNix.Categoria cat5 = new QuaraNix.Categoria();
			cat5.ID = 4;
            cat5.Desc = "Meteo";
            cat5.Icona = "meteo.png";
			tableItems.Add(cat5);
			QuaraNix.Categoria cat6 = new QuaraNix.Categoria();
			cat6.ID = 5;
            cat6.Desc = "Storia";
            cat6.Icona = "storia.png";
			tableItems.Add(cat6);
			QuaraNix.Categoria cat7 = new QuaraNix.Categoria();
			cat7.ID = 6;
            cat7.Desc = "Uffici Comunali";
            cat7.Icona = "comune.png";
			tableItems.Add(cat7);
			
			listView.Adapter = new CategorieAdapter(this,tableItems);
			listView.ItemClick += OnListItemClick;
			
			// appbtn is marked selected because this screen is that tab; the other buttons use
			// ReorderToFront so an existing ListaCategorie or Mappe is brought forward instead of
			// a new one being stacked.
			ImageButton ibutton = FindViewById<ImageButton>(Resource.Id.appbtn);
			ibutton.Selected = true;
			ImageButton mbutton = FindViewById<ImageButton>(Resource.Id.mapbtn);
			mbutton.Click += (sender, ea) => { 
				Intent mintent = new Intent(this, typeof(ListaCategorie));
				mintent.AddFlags(ActivityFlags.ReorderToFront);
				StartActivity(mintent);
			};
			ImageButton macbutton = FindViewById<ImageButton>(Resource.Id.mapsbtn);
			macbutton.Click += (sender, ea) => { 
				Intent mapsintent = new Intent(this, typeof(Mappe));
				mapsintent.AddFlags(ActivityFlags.ReorderToFront);
				StartActivity(mapsintent);
			};			
		}
		
		protected override void OnDestroy ()
		{
			// Without this the static event would keep the destroyed activity alive and its
			// handler would try to build dialogs on it.
			SplashActivity.NotificaRicevuta -= notificaRicevuta;
			base.OnDestroy ();
		}
		
		protected override void OnSaveInstanceState (Bundle outState)
		{
			outState.PutInt("ID", curid);
			base.OnSaveInstanceState (outState);
		}
		
		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)		
		{
		
			// The OptionMenu is created on the first Menu press and reused, anchored bottom-left;
			// tablets get a fixed 400 by 600 pixel window, phones the full screen size.
			if (keyCode == Keycode.Menu) {
				if (mainMenu == null) {
					mainMenu = new OptionMenu (this);
				}
				
				Window w = mainMenu.Window;
				WindowManagerLayoutParams lp = w.Attributes;
				lp.Gravity = GravityFlags.Left | GravityFlags.Bottom;
				w.Attributes = lp;
				mainMenu.Show ();
				
				if (AppDelegate.isTablet) {
					mainMenu.Window.SetLayout (400, 600);	
				} else {
					DisplayMetrics metrics = this.Resources.DisplayMetrics;
					mainMenu.Window.SetLayout (metrics.WidthPixels, metrics.HeightPixels);
				}
				return true;
			}
			
			// On tablets with a section open, Back returns to the home fragment, resets curid and
			// the title, and the key is not passed to the base handler; with curid 0 it falls
			// through to the base.
			if (AppDelegate.isTablet) {
				if (keyCode == Keycode.Back) {
					if (curid != 0) {
						SupportFragmentManager.PopBackStack ();
						curid = 0;
						titolo.Text = "ELVAVO";
						FragmentHome newFragment = new FragmentHome ();
						Android.Support.V4.App.FragmentTransaction transaction = SupportFragmentManager.BeginTransaction ();
						transaction.Replace (Resource.Id.content_frame, newFragment);					
						transaction.Commit ();	
						
						return false;
					}
				}
			}
			
			return base.OnKeyDown (keyCode, e);
		}
		
		/// <summary>
		/// On tablets, tapping the section already open does nothing. ID 7 replaces the frame with
		/// a FragmentSegnalazioni, kept in fgs; other IDs add a FragmentComune. The title is Desc
		/// upper-cased, e.g. "Elvavo Info e Cifre" becomes "ELVAVO INFO E CIFRE". On phones,
		/// position 0 opens Segnalazione and the others open DettaglioComune with the IdRiga and
		/// Desc extras.
		/// </summary>
		protected void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
			QuaraNix.Categoria cat = tableItems[e.Position];
			if (AppDelegate.isTablet) {
				if (curid == cat.ID)
					return;
				SupportFragmentManager.PopBackStack();
				Android.Support.V4.App.FragmentTransaction transaction = SupportFragmentManager.BeginTransaction ();
				curid = cat.ID;
	        	if (cat.ID == 7) {
					fgs = new FragmentSegnalazioni();
					transaction.Replace (Resource.Id.content_frame, fgs);
				} else {
		        	FragmentComune newFragment = new FragmentComune();
		        	newFragment.idpag = cat.ID;
		        	transaction.Add (Resource.Id.content_frame, newFragment);
				}
				transaction.Commit ();
			
				titolo.Text = cat.Desc.ToUpper();
			} else {
				
				if (e.Position == 0) {
					Intent intento = new Intent(this, typeof(Segnalazione));
					StartActivity(intento);
					return;
				}
								
				Intent intent = new Intent(this, typeof(DettaglioComune));
				intent.PutExtra("IdRiga", cat.ID);
				intent.PutExtra("Desc",cat.Desc.ToUpper());
				StartActivity(intent); 
			}
		}
		

		/// <summary>
		/// Runs on the pool thread from OnCreate; it returns true only for an active, connected
		/// network, and any exception counts as offline, so the refresh is skipped.
		/// </summary>
		private bool DetectNetwork() {
			try {
				Android.Net.ConnectivityManager cm = (Android.Net.ConnectivityManager) GetSystemService(Context.ConnectivityService);
		        var netInfo = cm.ActiveNetworkInfo;
		        if (netInfo != null && netInfo.IsConnected)  {
		        	return true;
		        }
		        return false;
			} catch (Exception e) {
				return false;
			}
	    }
		
		/// <summary>
		/// Only successful results are handled, and only on tablets while the fragment in
		/// content_frame is a FragmentSegnalazioni; it then loads the chosen image into that
		/// fragment.
		/// </summary>
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{	
			if (resultCode != Result.Ok)
				return;
			
			if (AppDelegate.isTablet) {
				Android.Support.V4.App.Fragment fr = SupportFragmentManager.FindFragmentById(Resource.Id.content_frame);
			
				if (fr.GetType() == typeof(FragmentSegnalazioni)) {
					FragmentSegnalazioni fs = (FragmentSegnalazioni)fr;
					// The screen size is the bound passed to LoadAndResizeBitmap, so the image is
					// scaled to fit the display.
					int mH = Resources.DisplayMetrics.HeightPixels;
			        int mW = Resources.DisplayMetrics.WidthPixels;
					// When the fragment has no _file and the result carries data, the image comes
					// from a content URI, which is resolved to a file path before loading.
					if ((fs._file == null && resultCode == Result.Ok) && data!=null) {
					
				        Android.Net.Uri contentURI = data.Data;
				       
				        String path = Segnalazione.getRealPathFromURI(contentURI, this);
						try {
							fs.foto = BitmapHelpers.LoadAndResizeBitmap(path,mW,mH);
							fs.SetImage(fs.foto);
						} catch(Java.Lang.OutOfMemoryError e) {
							Alert("Non è stato possibile allegare la foto, la foto potrebbe essere troppo grande o la memoria del dispositivo piena, si prega di riprovare","Impossibile allegare la foto");	
						}
				        
			        
					} else {
				        // Otherwise the fragment's _file is used; the media-scanner broadcast asks
				        // Android to index that file before it is loaded.
				        Intent mediaScanIntent = new Intent("android.intent.action.MEDIA_SCANNER_SCAN_FILE");
					    Android.Net.Uri contentURI = Android.Net.Uri.FromFile(fs._file);
					    mediaScanIntent.SetData(contentURI);
				        SendBroadcast(mediaScanIntent);
						try {
					      fs.foto = BitmapHelpers.LoadAndResizeBitmap(fs._file.Path,mW,mH);
						  fs.SetImage(fs.foto);
						} catch(Java.Lang.OutOfMemoryError e) {
							Alert("Non è stato possibile allegare la foto, la foto potrebbe essere troppo grande o la memoria del dispositivo piena, si prega di riprovare","Impossibile allegare la foto");
						}
					}
				}
			}
			
			
		}
		
        private String getRealPathFromURI(Android.Net.Uri contentURI) {
		    String result;
		    Android.Database.ICursor cursor = ContentResolver.Query(contentURI, null, null, null, null);
		    if (cursor == null) 
			    result = contentURI.Path;
		    else { 
			    cursor.MoveToFirst(); 
			    int idx = cursor.GetColumnIndex("_data");
			    result = cursor.GetString(idx); 
			    cursor.Close();
		    }
		    return result;
		}
		
		
		
	}
	
	[Activity(WindowSoftInputMode=SoftInput.AdjustPan, Label = "My Activity")]	
	public class ListaPV : BaseFragmentActivity 
	{
		/// <summary>
		/// tableItems holds every point of the category and visibleItems holds the subset shown
		/// now; clicks index visibleItems because list positions refer to the adapter's current
		/// list.
		/// </summary>
		List<PuntoVendita> tableItems = new List<PuntoVendita>();
		List<PuntoVendita> visibleItems;
		ListView listView;
		public Xamarin.Geolocation.Geolocator geolocator;
		OptionMenu mainMenu;

		protected override void OnCreate (Bundle bundle)
		{
			RequestWindowFeature(WindowFeatures.NoTitle);
			
			base.OnCreate (bundle);
			
			AppDelegate.CheckOrient(this);
			
			// CurLoc is shared through AppDelegate. When it is unknown, a single fix with a 5
			// second timeout is requested, and it is stored only if the task neither faulted nor
			// was cancelled. The result arrives asynchronously, so this OnCreate still loads with
			// getPVCategoria and only later screens use the location.
			if (AppDelegate.CurLoc == null) {
				geolocator = new Xamarin.Geolocation.Geolocator(this) { DesiredAccuracy = 50 };
				if (geolocator.IsGeolocationAvailable) {
					try {
						geolocator.GetPositionAsync(timeout:5000).ContinueWith(t =>
				        {
				            if (!t.IsFaulted && !t.IsCanceled) {
								AppDelegate.CurLoc = new Location ("gps") { Latitude = t.Result.Latitude, Longitude = t.Result.Longitude };
				            }
				        });
					} catch(Exception e) {
						
					}
				}
			}
			
			// The tablet layout also hosts a FragmentCommercio in content_frame beside the list.
			if (AppDelegate.isTablet) {
				SetContentView (Resource.Layout.ListaPVTab);
				FragmentCommercio newFragment = new FragmentCommercio ();
				Android.Support.V4.App.FragmentTransaction transaction = SupportFragmentManager.BeginTransaction ();
				transaction.Add (Resource.Id.content_frame, newFragment);
				transaction.Commit ();
			} else { 
				SetContentView (Resource.Layout.ListaPV);
			}

			listView = FindViewById<ListView> (Resource.Id.listView);
			TextView titolo = FindViewById<TextView>(Resource.Id.titolo);
			titolo.Text = Intent.GetStringExtra("Desc");
			
			// A missing IdCat extra gives 0.
			int IdCat = Intent.GetIntExtra("IdCat", 0);
			if (AppDelegate.CurLoc == null)
				tableItems = QuaraNix.PuntoVendita.getPVCategoria(IdCat);
			else
				tableItems = QuaraNix.PuntoVendita.getPVCategoriaLatLon(IdCat,AppDelegate.CurLoc.Latitude,AppDelegate.CurLoc.Longitude);
			// Until the user types, the shown list is the full list.
			visibleItems = tableItems;
			listView.Adapter = new Adapters.ListaPVAdapter (this, tableItems);
			listView.ItemClick += OnListItemClick;
			
			// Every edit of the search field reruns OnTextChange; ClearFocus keeps the field from
			// taking focus at start.
			EditText ts = FindViewById<EditText>(Resource.Id.searchfield);
			ts.TextChanged += OnTextChange;
			ts.ClearFocus();
			
			ImageButton ibutton = FindViewById<ImageButton>(Resource.Id.appbtn);
			ibutton.Click += (sender, ea) => { 
				Intent intent = new Intent(this, typeof(ListaComune));
				intent.AddFlags(ActivityFlags.ReorderToFront);
				StartActivity(intent);
			};
			ImageButton mbutton = FindViewById<ImageButton>(Resource.Id.mapbtn);
			mbutton.Selected = true;
			ImageButton macbutton = FindViewById<ImageButton>(Resource.Id.mapsbtn);
			macbutton.Click += (sender, ea) => { 
				Intent mapsintent = new Intent(this, typeof(Mappe));
				mapsintent.AddFlags(ActivityFlags.ReorderToFront);
				StartActivity(mapsintent);
			};
		}
				
		private static void OnPositionChanged(object sender, Xamarin.Geolocation.PositionEventArgs e)
		{
			AppDelegate.CurLoc = new Location("");
			AppDelegate.CurLoc.Latitude = e.Position.Latitude;
			AppDelegate.CurLoc.Longitude = e.Position.Longitude;
		}
		
		
		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
		
			if (keyCode == Keycode.Menu) {
				if (mainMenu == null) {
					mainMenu = new OptionMenu (this);
				}
				
				Window w = mainMenu.Window;
				WindowManagerLayoutParams lp = w.Attributes;
				lp.Gravity = GravityFlags.Left | GravityFlags.Bottom;
				w.Attributes = lp;
				mainMenu.Show ();
				
				if (AppDelegate.isTablet) {
					mainMenu.Window.SetLayout (400, 600);	
				} else {
					DisplayMetrics metrics = this.Resources.DisplayMetrics;
					mainMenu.Window.SetLayout (metrics.WidthPixels, metrics.HeightPixels);
				}
				return true;
			}
			
			return base.OnKeyDown (keyCode, e);
		}
				
		/// <summary>
		/// Each change filters the full tableItems again, not the previous result, so deleting
		/// characters widens the list. Matching is a case-insensitive substring test on titolo,
		/// testo or logo, e.g. "bar" matches "Bar Centrale"; empty text matches every point because
		/// IndexOf of "" is 0.
		/// </summary>
		public void OnTextChange(object sender, EventArgs e) {
			EditText ts = FindViewById<EditText>(Resource.Id.searchfield);
			string src = ts.Text;
			List<QuaraNix.PuntoVendita> SearchItems = new List<QuaraNix.PuntoVendita>();
			// add tableItems that contain the search text to SearchItems
			foreach (QuaraNix.PuntoVendita p in tableItems) {
				if(p.titolo.IndexOf(src, StringComparison.OrdinalIgnoreCase) != -1 ||
				   p.testo.IndexOf(src, StringComparison.OrdinalIgnoreCase) != -1 ||
				   p.logo.IndexOf(src, StringComparison.OrdinalIgnoreCase) != -1)
					SearchItems.Add(p);
				
			}

			// visibleItems must follow the new adapter so that a click position maps to the same
			// point that is on screen.
			visibleItems = SearchItems;
			ListView listview = FindViewById<ListView>(Resource.Id.listView);
			listview.Adapter = new Adapters.ListaPVAdapter(this, SearchItems);
			listview.TextFilterEnabled = true;
		}

		
		protected void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
			// The point's ID and the category title from this activity's own extras are passed to
			// DettaglioPV.
			QuaraNix.PuntoVendita pv = (visibleItems ?? tableItems)[e.Position];
			Intent intent = new Intent(this, typeof(DettaglioPV));
			intent.PutExtra("CurPv", pv.ID);
			intent.PutExtra("Desc", Intent.GetStringExtra("Desc"));
			StartActivity(intent); 
		}
		
		
	}
}
