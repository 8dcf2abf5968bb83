/*
 * Shows one shop record on its own screen. OnCreate loads the record by the id passed in the
 * Intent, fills the text rows, hides rows whose field is empty, and wires the other rows to dial,
 * browser or mail intents. A map fragment is created when the layout has none, and
 * SetupMapIfNeeded then adds a marker and zooms to the shop. OnPause clears the map and OnResume
 * rebuilds it, so the marker is recreated on every resume. On tablets without the fullscreen
 * extra, a side list of shops in the same category is shown; OnTextChange filters it into
 * shownItems, which OnListItemClick indexes. Phones get a sliding drawer instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Xamarin.Geolocation;
using QuaraNix;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Text;
using Android.Text.Method;
using System.Net;
using Android.Locations;
using UrlImageViewHelper;
using Android.Views.InputMethods;

namespace GalroRio 
{
	[Activity (Label = "Punto Vendita")]			
	public class DettaglioPV : BaseFragmentActivity, SlidingDrawer.IOnDrawerCloseListener, SlidingDrawer.IOnDrawerOpenListener
	{
		/// <summary>
		/// Shop shown by this activity. OnCreate loads it from the "CurPv" extra, which defaults to
		/// 0 when missing, and every handler below reads it.
		/// </summary>
		PuntoVendita CurPV;
		
		private GoogleMap _map;
        private SupportMapFragment _mapFragment;     
        private Marker _shopMarker;
		/// <summary>
		/// Shop coordinates, set in OnCreate before InitMapFragment and SetupMapIfNeeded run; both
		/// the marker and the camera move use them.
		/// </summary>
		private LatLng position;
		private string _shopMarkerId;
		private SlidingDrawer drawer;
		/// <summary>
		/// Read once from CurPV.Ispreferito() in OnCreate; the favourite button only adds the shop
		/// while this is false.
		/// </summary>
		private bool  Ispreferito;
		public Xamarin.Geolocation.Geolocator geolocator;
		private ListView listView;
		/// <summary>
		/// Screen density in dpi, passed to Mappe.adjustImage when the marker icon is scaled from
		/// an asset.
		/// </summary>
		private int myDpi;
		/// <summary>
		/// Created on the first Menu key press and reused by later presses.
		/// </summary>
		private OptionMenu mainMenu;

		/// <summary>
		/// Acts only when no shared location exists yet. It starts a one-shot position request with
		/// a 50 m desired accuracy and a 5000 ms timeout. The continuation runs later, so CurLoc
		/// can still be null when OnCreate reads it right afterwards; a faulted or cancelled
		/// request leaves CurLoc untouched.
		/// </summary>
		private void checkgeolocator(){
			if(QuaraNix.AppDelegate.CurLoc == null){
				geolocator = new Geolocator (this) { DesiredAccuracy = 50 };
			if (geolocator.IsGeolocationAvailable) {
					
						// This catch covers only exceptions thrown while starting the request;
						// failures inside the task are filtered by the IsFaulted check instead.
						try {
								geolocator.GetPositionAsync (5000).ContinueWith (t => {
										if (!t.IsFaulted && !t.IsCanceled) {
												QuaraNix.AppDelegate.CurLoc = new Android.Locations.Location ("gps") { Latitude = t.Result.Latitude, Longitude = t.Result.Longitude };
										} 
								});
						} catch (Exception) {
						}
				}
			}
		}
			
		protected override void OnCreate (Bundle bundle)
		{
			// Must come before any SetContentView, because Android only accepts window features
			// before content is set.
			this.RequestWindowFeature (WindowFeatures.NoTitle);
		
			base.OnCreate (bundle);
			QuaraNix.AppDelegate.CheckOrient (this);
			checkgeolocator();
			int idCurPv;
			int fs;
			idCurPv = Intent.GetIntExtra("CurPv", 0);
			fs=Intent.GetIntExtra("fullscreen", 0);
			CurPV = new PuntoVendita();
			CurPV.LoadByID(idCurPv);
					
			// Runs only on a fresh start and not when the activity is restored from a saved
			// bundle, so restoring does not send a second view report.
			if (bundle == null)
				chiamaws ();

			// Three layouts are possible: tablet with the side list (fs is 0), tablet map-only
			// (any other fs), or the phone layout.
			if ( QuaraNix.AppDelegate.isTablet){
				if (fs == 0) {

					SetContentView (Resource.Layout.dettagliopv);
					listView = FindViewById<ListView>(Resource.Id.lstViewPV);
					if (listView != null) {
						FindViewById<TextView>(Resource.Id.titolosinistra).Text=Intent.GetStringExtra("Desc");
						// Without a known location the category list is loaded plainly; with one,
						// the latitude/longitude variant of the query is used.
						if ( QuaraNix.AppDelegate.CurLoc ==null) 
							tableItems = PuntoVendita.getPVCategoria (CurPV.idcateg);
						else
							tableItems = PuntoVendita.getPVCategoriaLatLon (CurPV.idcateg,QuaraNix.AppDelegate.CurLoc.Latitude,QuaraNix.AppDelegate.CurLoc.Longitude);
						// shownItems starts as the full list, so clicks made before any typing
						// index the right item.
						shownItems = tableItems;
						listView.Adapter = new GalroRio.Adapters.ListaPVAdapter(this,tableItems);
						listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(OnListItemClick);
						EditText myTextBox=FindViewById<EditText>(Resource.Id.EditText1);
						myTextBox.TextChanged+=new EventHandler<Android.Text.TextChangedEventArgs>(OnTextChange);
						myTextBox.ClearFocus();
					}
					ImageButton imgPV=FindViewById<ImageButton>(Resource.Id.imgPV);
					imgPV.Selected=true;
 
					ImageButton imgTitle=FindViewById<ImageButton>(Resource.Id.imgtitlePV);
					imgTitle.Click += delegate {
						Intent intent = new Intent (this, typeof(ListaComune));
						// ReorderToFront brings an existing instance of the target activity
						// forward instead of stacking a new one.
						intent.AddFlags (ActivityFlags.ReorderToFront);
						StartActivity(intent);
					};
					ImageButton imgTitleMap=FindViewById<ImageButton>(Resource.Id.imgtitleMappa);
					imgTitleMap.Click += delegate {
						Intent intent = new Intent (this, typeof(Mappe));
						intent.AddFlags (ActivityFlags.ReorderToFront);
						StartActivity(intent);
					};
				} else {
					SetContentView (Resource.Layout.dettagliodxsolomappa);


				}
			} else {
				SetContentView (Resource.Layout.dettaglio);
			}
			Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics();
			WindowManager.DefaultDisplay.GetMetrics(metrics);
			myDpi = (int)metrics.DensityDpi;
			Ispreferito = CurPV.Ispreferito();

			if (Ispreferito) 
			{
				FindViewById<ImageButton>(Resource.Id.imgFavorite).SetImageDrawable (this.Resources.GetDrawable(Resource.Drawable.btn_xbg_white));
			} 
			ImageButton sharebtn=FindViewById<ImageButton>(Resource.Id.ImgShare);
			sharebtn.Click += delegate {
				GoFB();
			};

			FindViewById<ImageButton>(Resource.Id.ImgSendTo).Click += delegate
			{
				direzioni();
			};		
			
			ImageButton imgbtnfavorite = this.FindViewById<ImageButton>(Resource.Id.imgFavorite);
			imgbtnfavorite.Click += delegate 
			{
				if (Ispreferito==false)
				{
					PuntoVendita.AddFavourite(CurPV.ID);
					Toast.MakeText(this,"Aggiunto ai preferiti correttamente",ToastLength.Short).Show();
					FindViewById<ImageButton>(Resource.Id.imgFavorite).SetImageDrawable (this.Resources.GetDrawable(Resource.Drawable.btn_xbg_white));
				}
			};
	

			// The photo and gallery button are only wired when the first photo is set, since
			// showgallery always puts Foto1 first.
			if (CurPV.Foto1!="") {
               FindViewById<ImageView>(Resource.Id.imgphoto).SetUrlDrawable(CurPV.Foto1, Resource.Drawable.transfrect);




				FindViewById<ImageView>(Resource.Id.imgphoto).Click+= delegate {
					showgallery();
				};
				ImageButton imgviewgallery = this.FindViewById<ImageButton>(Resource.Id.photogallery);

				imgviewgallery.Click+= delegate {
					showgallery();                  
			};
			}
	
				position = new Android.Gms.Maps.Model.LatLng(CurPV.latitudine, CurPV.longitudine);
				FindViewById<TextView>(Resource.Id.txttitolo).Text =CurPV.titolo;
				FindViewById<TextView>(Resource.Id.txtindirizzo).Text = CurPV.IndirizzoCompleto();
				FindViewById<TextView>(Resource.Id.txtdescrizione).Text = CurPV.testo ;
	
	
			// Each optional row follows the same rule: an empty field hides its layout, a
			// non-empty one fills the text and, where there is an action, wires a click.
			if (CurPV.telefono=="") {			
				RelativeLayout mytelefono = FindViewById<RelativeLayout>(Resource.Id.box1);
				mytelefono.Visibility = ViewStates.Gone;
			} else {
				FindViewById<TextView>(Resource.Id.telefono).Text=CurPV.telefono;
				RelativeLayout mytelefono = FindViewById<RelativeLayout>(Resource.Id.box1);
				mytelefono.Click += delegate{
					Intent intent = new Intent(Intent.ActionDial);
					intent.SetData(Android.Net.Uri.Parse ("tel:" + CurPV.telefono));
					StartActivity(intent);
				};
			}
			if (CurPV.fax=="") {			
				RelativeLayout myfax = FindViewById<RelativeLayout>(Resource.Id.deviderfax);
				myfax.Visibility = ViewStates.Gone;
			} else {
				FindViewById<TextView>(Resource.Id.Fax).Text=CurPV.fax;
			}
			if (CurPV.sito=="") {			
				RelativeLayout myurl = FindViewById<RelativeLayout>(Resource.Id.boxwww);
				myurl.Visibility = ViewStates.Gone;
			} else {
				FindViewById<TextView>(Resource.Id.www).Text=CurPV.sito;
				RelativeLayout myurl = FindViewById<RelativeLayout>(Resource.Id.boxwww);
				myurl.Click += delegate{
					if (!CurPV.sito.Contains("http")) {
						CurPV.sito="http://"+CurPV.sito;
					}

					Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(CurPV.sito));
					StartActivity(intent);
				};
				}

				if (CurPV.email=="") {			
					RelativeLayout myemail = FindViewById<RelativeLayout>(Resource.Id.devider3);
					myemail.Visibility = ViewStates.Gone;
				} else {
					FindViewById<TextView>(Resource.Id.Email).Text=CurPV.email;
					RelativeLayout myemaill = FindViewById<RelativeLayout>(Resource.Id.devider3);

					myemaill.Click += delegate {

						// The message/rfc822 type narrows the chooser to mail apps, and the
						// subject is fixed. An exception from StartActivity is swallowed, so
						// nothing happens when no app can handle it.
						Intent intent = new Intent(Intent.ActionSend);
						intent.PutExtra(Intent.ExtraEmail, new string[] {CurPV.email});
						intent.PutExtra(Intent.ExtraSubject,"Richiesta di contatto");
						intent.SetType("message/rfc822");
						try 
						{
							StartActivity(Intent.CreateChooser(intent, "Invia email"));
						}
						catch(Exception) {}
					};
				}

					// Unlike the site row, these rows parse the stored value as a URI directly,
					// with no scheme added.
					if (CurPV.fb=="") {			
						RelativeLayout myfblayer = FindViewById<RelativeLayout>(Resource.Id.fbsocialdevider);
						myfblayer.Visibility = ViewStates.Gone;
				
					} else {

						RelativeLayout myimgfb = FindViewById<RelativeLayout>(Resource.Id.fbsocialdevider);
						myimgfb.Click+=delegate{
							Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(CurPV.fb));
							StartActivity(intent);

						};

					}

					if (CurPV.tw=="") {			
						RelativeLayout myfblayer = FindViewById<RelativeLayout>(Resource.Id.twittersocialdevider);
						myfblayer.Visibility = ViewStates.Gone;
					
					} else {

						RelativeLayout myimgtw = FindViewById<RelativeLayout>(Resource.Id.twittersocialdevider);
						myimgtw.Click+=delegate{
							Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(CurPV.tw));
							StartActivity(intent);
	
						};
				
				}

					if (CurPV.apertura=="") {			
						RelativeLayout myapertura = FindViewById<RelativeLayout>(Resource.Id.devider4);
						myapertura.Visibility = ViewStates.Gone;
					} else {
						FindViewById<TextView>(Resource.Id.Apertura).Text=CurPV.apertura;
					}
					if (CurPV.inevidenza=="") {			
						RelativeLayout myinev = FindViewById<RelativeLayout>(Resource.Id.devider5);
						myinev.Visibility = ViewStates.Gone;
					} else {
						FindViewById<TextView>(Resource.Id.Inevidenza).Text=CurPV.inevidenza;
					}
				

				// Map setup comes after the fields because it needs position, which is set above.
				InitMapFragment();
				SetupMapIfNeeded();

				// Only the phone layout has the drawer. Its handle button calls OnDrawerClosed,
				// which restores the hidden views and closes the drawer.
				if (!QuaraNix.AppDelegate.isTablet)
				{
					drawer=FindViewById<SlidingDrawer>(Resource.Id.slidingDrawer);
					ImageButton drawerbtn=FindViewById<ImageButton> (Resource.Id.handler);
					drawerbtn.Click+=delegate {OnDrawerClosed();};
					drawer.SetOnDrawerOpenListener (this);
					drawer.SetOnDrawerCloseListener (this);
					}
			}

		/// <summary>
		/// The Menu key shows the OptionMenu dialog anchored bottom-left and consumes the key by
		/// returning true. Every other key goes to the base class.
		/// </summary>
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Menu) {

				if (mainMenu == null) {
					mainMenu = new OptionMenu (this);
				}
				// Set the start position to the bottom left    

				Android.Views.Window window = mainMenu.Window;
				Android.Views.WindowManagerLayoutParams wlp = window.Attributes;
				wlp.Gravity = Android.Views.GravityFlags.Left | Android.Views.GravityFlags.Bottom;
				window.Attributes = wlp;


				// SetLayout is called after Show. The size is 400x600 px on tablets, or the whole
				// display in pixels otherwise.
				mainMenu.Show();
				if ( QuaraNix.AppDelegate.isTablet){
					mainMenu.Window.SetLayout(400,600);
				}else
				{
					Android.Util.DisplayMetrics metrics = this.Resources.DisplayMetrics;
					mainMenu.Window.SetLayout(metrics.WidthPixels,metrics.HeightPixels);
				}

				return true;
			}
			return base.OnKeyDown(keyCode, e);
		}

		/// <summary>
		/// Fire-and-forget because it is async void. It sends a GET request carrying the shop id
		/// and the Android release, disposes the response without reading it, and swallows every
		/// exception, so a failed report is silent.
		/// </summary>
		async public void chiamaws()
		{	
			try 
			{
				HttpWebRequest req = WebRequest.Create("http://www.shopguide.example/ws.asmx/Visualizzato?" + "idPuntoVendita=" + CurPV.ID + "&sistOp=ANDROID&SOVers=" + Build.VERSION.Release+"&password=YOUR_SERVICE_PASSWORD") as  HttpWebRequest;
				req.Method = "GET";
				(await req.GetResponseAsync()).Dispose();
			}
			catch (Exception) {}
		}


		/// <summary>
		/// Builds the photo list with Foto1 always first, then Foto2 to Foto5 in order, skipping
		/// empty ones. For example, if only Foto3 is empty the array is [Foto1, Foto2, Foto4,
		/// Foto5]. The array is passed to Slide as the "foto" extra.
		/// </summary>
		private void showgallery()
		{          					
			Intent intent = new Intent (this, typeof(Slide));
			List<string> urls = new List<string>();
			urls.Add(CurPV.Foto1);
			if (CurPV.Foto2!="") {
				urls.Add(CurPV.Foto2);
			}
			if (CurPV.Foto3!="") {
				urls.Add(CurPV.Foto3);
			}
			if (CurPV.Foto4!="") {
				urls.Add(CurPV.Foto4);
			}
			if (CurPV.Foto5!="") {
				urls.Add(CurPV.Foto5);
			}
			intent.PutExtra ("foto",urls.ToArray());
			StartActivity(intent);
		}
		/// <summary>
		/// Keeps shops whose titolo, testo or logo contains the typed text, ignoring case under the
		/// current culture. An empty search matches every shop, because IndexOf of an empty string
		/// returns 0. A new adapter is built on every change.
		/// </summary>
		public void OnTextChange(object sender, EventArgs e)
		{

			EditText myTextBox=FindViewById<EditText>(Resource.Id.EditText1);
			string cerca=myTextBox.Text;

			List<QuaraNix.PuntoVendita> MyfilteredPuntoVendita = new List<QuaraNix.PuntoVendita>();

			foreach( QuaraNix.PuntoVendita PV in tableItems)
			{
				if (PV.titolo.IndexOf(cerca, StringComparison.CurrentCultureIgnoreCase) != -1 || PV.testo.IndexOf(cerca, StringComparison.CurrentCultureIgnoreCase) != -1 || PV.logo.IndexOf(cerca, StringComparison.CurrentCultureIgnoreCase) != -1 )
				{
					MyfilteredPuntoVendita.Add(PV);
				}
			}

			ListView listaEventi = FindViewById<ListView> (Resource.Id.lstViewPV);

			// Updated together with the adapter so that click positions map to the filtered list
			// and not to tableItems.
			shownItems = MyfilteredPuntoVendita;
			listaEventi.Adapter = new GalroRio.Adapters.ListaPVAdapter(this,MyfilteredPuntoVendita);

			listaEventi.TextFilterEnabled = true;

		}
		/// <summary>
		/// Clicking the shop already shown does nothing. Any other shop opens in a new DettaglioPV
		/// that replaces this one through Finish, and "Desc" is forwarded so the list title stays
		/// the same.
		/// </summary>
		protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			PuntoVendita PvClicked = shownItems[e.Position];
			
			if (PvClicked.ID != CurPV.ID)
			{
				Intent intent = new Intent(this, typeof(DettaglioPV));
				intent.PutExtra("CurPv", PvClicked.ID);
				intent.PutExtra("Desc", Intent.GetStringExtra("Desc"));
				StartActivity(intent);
				Finish();
			}
			
		}
		public void GoFB()
		{
			Intent intent = new Intent (this, typeof(Newfacebook));
			intent.PutExtra("CurPv",CurPV.ID);
			StartActivity(intent);
		}
		/// <summary>
		/// Invisible keeps the scroll view's space in the layout, while the handle and
		/// Relativelayout1 are removed from it until OnDrawerClosed restores them.
		/// </summary>
		public void OnDrawerOpened()
		{
			FindViewById<ScrollView>(Resource.Id.scroll).Visibility = ViewStates.Invisible;
			FindViewById<ImageButton>(Resource.Id.handler).Visibility = ViewStates.Gone;
			FindViewById<RelativeLayout>(Resource.Id.Relativelayout1).Visibility = ViewStates.Gone;
			drawer.Open ();
		}
		public void OnDrawerClosed()
		{
			FindViewById<ScrollView>(Resource.Id.scroll).Visibility = ViewStates.Visible;
			FindViewById<ImageButton>(Resource.Id.handler).Visibility = ViewStates.Visible;
			FindViewById<RelativeLayout>(Resource.Id.Relativelayout1).Visibility = ViewStates.Visible;
			drawer.Close ();
		}

		/// <summary>
		/// Uses the cached descriptor from Mappe.iconemappa, keyed "map_" plus the category icon,
		/// when one exists. Otherwise it decodes the asset of the same name, scales it for myDpi,
		/// and disposes the stream, the scaled bitmap and the descriptor once the marker is added.
		/// Any exception in the try reruns the asset path in the catch; an exception there reaches
		/// SetupMapIfNeeded, which swallows it.
		/// </summary>
		private void AddShopMarkerToMap()
		{
			//Create a marker in the map
			Categoria curCateg = new Categoria();
			curCateg.LoadById(CurPV.idcateg);
			try {
				if (Mappe.iconemappa != null && Mappe.iconemappa.ContainsKey("map_" + curCateg.Icona)) {
					BitmapDescriptor bdicon = Mappe.iconemappa ["map_" + curCateg.Icona];
					MarkerOptions markerOpt = new MarkerOptions ()

                .SetSnippet(CurPV.IndirizzoCompleto())

                .InvokeIcon(bdicon)
                .SetPosition(position)
                .SetTitle(CurPV.titolo);

					_shopMarker = _map.AddMarker (markerOpt);
					// Opens the title and address bubble at once, without waiting for a tap.
					_shopMarker.ShowInfoWindow ();
				} else {
					Stream input = Assets.Open ("map_" + curCateg.Icona);
					Bitmap bmi = BitmapFactory.DecodeStream (input);
					Bitmap scaledbmi = Mappe.adjustImage (bmi, myDpi);
					BitmapDescriptor bd = BitmapDescriptorFactory.FromBitmap (scaledbmi);
						
					MarkerOptions markerOpt = new MarkerOptions ()

                .SetSnippet(CurPV.IndirizzoCompleto())

                .InvokeIcon(bd)
                .SetPosition(position)
                .SetTitle(CurPV.titolo);
			   
					
				

					_shopMarker = _map.AddMarker (markerOpt);
					_shopMarker.ShowInfoWindow ();

					// Set only in the asset branches; the cached-icon branch leaves it unchanged.
					_shopMarkerId = _shopMarker.Id;
					input.Close ();
					input.Dispose ();
					scaledbmi.Dispose ();
					scaledbmi = null;
					bd.Dispose ();
					bd = null;
				}
				System.GC.Collect ();
			
			} catch (Exception) {
				Stream input = Assets.Open ("map_" + curCateg.Icona);
				Bitmap bmi = BitmapFactory.DecodeStream (input);
				Bitmap scaledbmi = Mappe.adjustImage (bmi, myDpi);
				BitmapDescriptor bd = BitmapDescriptorFactory.FromBitmap (scaledbmi);

				MarkerOptions markerOpt = new MarkerOptions ()

				.SetSnippet(CurPV.IndirizzoCompleto())

				.InvokeIcon (bd).SetPosition (position).SetTitle (CurPV.titolo);

				_shopMarker = _map.AddMarker (markerOpt);
				_shopMarker.ShowInfoWindow ();
				_shopMarkerId = _shopMarker.Id;

				input.Close ();
				input.Dispose ();
				scaledbmi.Dispose ();
				scaledbmi = null;
				bd.Dispose ();
				bd = null;
				System.GC.Collect ();
			}
		}

		/// <summary>
		/// Looks for an existing fragment in the map container and builds one only when none is
		/// found: normal map type, no zoom controls, compass on.
		/// </summary>
		private void InitMapFragment()
		{
			_mapFragment = SupportFragmentManager.FindFragmentById(Resource.Id.map) as SupportMapFragment;
			if (_mapFragment == null)
			{
				GoogleMapOptions mapOptions = new GoogleMapOptions()
				.InvokeMapType(GoogleMap.MapTypeNormal)
				.InvokeZoomControlsEnabled(false)
				.InvokeCompassEnabled(true);

				Android.Support.V4.App.FragmentTransaction fragTx = SupportFragmentManager.BeginTransaction();
				_mapFragment = SupportMapFragment.NewInstance(mapOptions);
				fragTx.Add(Resource.Id.map, _mapFragment, "map");
				fragTx.Commit();

				// Runs the commit immediately, so SetupMapIfNeeded can read _mapFragment.Map in
				// the same OnCreate or OnResume pass.
				SupportFragmentManager.ExecutePendingTransactions();
              
				try 
				{
				ScrollView scroll=FindViewById<ScrollView>(Resource.Id.scroll);
				if (scroll!=null) {
					// Hiding and then showing the scroll view makes it lay out again after the
					// fragment is inserted.
					scroll.Visibility = ViewStates.Gone;          
					scroll.Visibility = ViewStates.Visible;
				}
				} catch (Exception) {}
			}
		}
		/// <summary>
		/// Clearing and nulling _map makes the next SetupMapIfNeeded redo the full setup. Any
		/// exception in these steps is swallowed.
		/// </summary>
		protected override void OnPause ()
		{
			base.OnPause ();
			try {
				if (_map != null) { _map.Clear (); _map = null; }
				geolocator.StopListening();
				System.GC.Collect();
				System.GC.Collect(0);
			}catch (Exception) {}
		}
		/// <summary>
		/// Order matters: the location request starts first, then the fragment must exist before
		/// SetupMapIfNeeded reads its Map.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			try {
				checkgeolocator();
			}catch (Exception) {}
			InitMapFragment();
			SetupMapIfNeeded();
			QuaraNix.AppDelegate.CheckOrient(this);
		}

		/// <summary>
		/// Shows the settings dialog only when GPS is off and there is no cached location;
		/// otherwise it runs MappeTask with this activity and the shop. OK opens the location
		/// settings with request code 1, and No only shows a toast.
		/// </summary>
		void direzioni()
		{
			if (!QuaraNix.AppDelegate.IsGpsEnabled() && QuaraNix.AppDelegate.CurLoc==null) {

			Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
				alert.SetTitle("GPS");
				alert.SetMessage ("Attivare i servizi di localizzazione per fruire delle indicazioni stradali. Vuoi modificare le impostazioni?");
				alert.SetCancelable(true);
				alert.SetPositiveButton("OK", delegate {
					Intent settingsIntent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
					this.StartActivityForResult(settingsIntent,1);
				});
				alert.SetNegativeButton ("No", delegate {
					Toast.MakeText (this, "Impossibile calcolare le indicazioni stradali", ToastLength.Long).Show ();
				});
				alert.Show ();

			} else {
				var mappe = new MappeTask (this, CurPV);
				mappe.Execute ();
			}
		}
		
		private void SetupMapIfNeeded()
		{
			// The map is set up when it is not yet: first, and again after OnPause has cleared
			// it, so the marker and camera move come back on each resume.
			if (_map==null)
			{
				// Map can be null while the fragment is not ready; _map then stays null and the
				// next call tries again.
				_map = _mapFragment.Map;
				if (_map != null)
				{
					_map.MyLocationEnabled=true;
					try {
					AddShopMarkerToMap();
					}catch (Exception) {}
					// Centres on the shop at zoom level 15 with an animated move.
					_map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position, 15));
					try {
					ScrollView scroll=FindViewById<ScrollView>(Resource.Id.scroll);
					if (scroll!=null) {
						scroll.Visibility = ViewStates.Gone;          
						scroll.Visibility = ViewStates.Visible;
						
					}
					} catch (Exception) {}
				}
			}
			// Both collections run on every call, whether or not setup happened.
			System.GC.Collect();
			System.GC.Collect (0);
			
		}	
		/// <summary>
		/// Filled in OnCreate only on the tablet list layout; elsewhere it stays empty from this
		/// initializer, which runs before OnCreate.
		/// </summary>
		private List<QuaraNix.PuntoVendita> tableItems = new List<QuaraNix.PuntoVendita>();
		/// <summary>
		/// The list currently in the adapter, either all of tableItems or the last filter result.
		/// </summary>
		private List<QuaraNix.PuntoVendita> shownItems = new List<QuaraNix.PuntoVendita>();
	}
}
