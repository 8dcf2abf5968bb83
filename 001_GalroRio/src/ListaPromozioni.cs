/*
 * Lists promotions and shows the chosen one in a detail pane on tablets or in a separate
 * DettaglioPromo activity on phones. curid is the shared state: it names the promo in the tablet
 * pane, is set by the item click and Back handlers, saved under "ID" in OnSaveInstanceState and
 * read back in OnCreate so a recreated activity reopens the same promo. When curid is 0 the pane
 * holds a FragmentCommercio instead. The Menu key shows the same bottom-left OptionMenu as the
 * other list screens.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using QuaraNix;

namespace GalroRio {
    [Activity(Label="Promozioni")]
    public class ListaPromozioni : BaseFragmentActivity {
        List<Promozioni> tableItems = new List<Promozioni>();
        ListView listView;
        /// <summary>
        /// 0 means no promo is open in the tablet pane; a value greater than 0 selects a
        /// FragmentPromo with that id.
        /// </summary>
        int curid=0;
        OptionMenu mainMenu;

        protected override void OnCreate (Bundle bundle) {
            AppDelegate.CheckTablet(this);
            RequestWindowFeature( WindowFeatures.NoTitle);
            base.OnCreate (bundle);
            AppDelegate.CheckOrient(this);
            if (AppDelegate.isTablet) {
                SetContentView (Resource.Layout.Promozioni);
                // bundle is null on a first launch, so curid stays 0 and the pane starts with
                // FragmentCommercio.
                if(bundle!=null) {
                    curid=bundle.GetInt("ID",0);
                }
                if(curid>0) {
                    var ft = SupportFragmentManager.BeginTransaction ();
                    // Pops the top back-stack entry at once, before the replace adds its own, so
                    // the restored promo does not stack a second entry over an earlier one.
                    SupportFragmentManager.PopBackStackImmediate();
                    var ff= new FragmentPromo ();
                    ff.idpromo=curid;
                    ft.Replace (Resource.Id.fragment_detail , ff);
                    ft.AddToBackStack(null);
                    ft.Commit ();
                } else {
                    FragmentCommercio fg = new FragmentCommercio();
                    var ft = SupportFragmentManager.BeginTransaction ();
                    ft.Add (Resource.Id.fragment_detail , fg);
                    ft.Commit ();
                 }
            }else {
                SetContentView (Resource.Layout.Promozioni2);
            }
            listView = FindViewById<ListView>(Resource.Id.listView1);
            var title=FindViewById<TextView>(Resource.Id.title_command);
            title.Text="PROMOZIONI";
            tableItems=Promozioni.getPromozioni();
            listView.Adapter = new Adapters.PromozioniAdapter(this, tableItems);

            listView.ItemClick += OnListItemClick;
            var panoramaButton=FindViewById<ImageButton>(Resource.Id.panorama_button);
            panoramaButton.Selected=true;
            var listButton=FindViewById<ImageButton>(Resource.Id.list_button);
            listButton.Click += (object sender, EventArgs ea) => {
                Intent i = new Intent(this,typeof(ListaComune));
                i.AddFlags(ActivityFlags.ReorderToFront);
                StartActivity(i);
                return;
            };
            var mapButton=FindViewById<ImageButton>(Resource.Id.map_button);
            mapButton.Click += (object sender, EventArgs ea) => {
                Intent i = new Intent(this,typeof(Mappe));
                i.AddFlags(ActivityFlags.ReorderToFront);
                StartActivity(i);
                return;
            };
        }
        protected override void OnSaveInstanceState (Bundle outState)
            {
            // Saves the open promo so OnCreate can rebuild the tablet pane; on phones curid is
            // never set and stays 0.
            outState.PutInt("ID",curid);
            base.OnSaveInstanceState (outState);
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
                }else
                {
                    DisplayMetrics metrics = Resources.DisplayMetrics;
                    mainMenu.Window.SetLayout (metrics.WidthPixels, metrics.HeightPixels);
                }
                return true;
            }
            // On tablets Back clears curid and resets the pane to FragmentCommercio, and the key
            // still goes on to the base handler.
            if(keyCode==Keycode.Back) {
                if(AppDelegate.isTablet) {
                    curid=0;
                    var fg= new FragmentCommercio();
                    var ft = SupportFragmentManager.BeginTransaction ();
                    ft.Replace (Resource.Id.fragment_detail , fg);
                    ft.Commit ();
                }
            }
            return base.OnKeyDown (keyCode, e);
        }


        protected void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
            var curpromo = tableItems[e.Position];
            if (AppDelegate.isTablet) {
                // Tapping the promo already shown does nothing, so no duplicate fragment or
                // back-stack entry is pushed.
                if(curpromo.ID==curid)
                    return;
                // PopBackStack is queued ahead of this commit, so the previous promo's entry is
                // dropped before the new one is added. Example: tapping promo 7 and then promo 9
                // leaves one entry, for 9, with curid 9.
                SupportFragmentManager.PopBackStack();
                var ft = SupportFragmentManager.BeginTransaction ();
                var ff= new FragmentPromo ();
                ff.idpromo=curpromo.ID;
                curid=curpromo.ID;
                ft.Replace (Resource.Id.fragment_detail , ff);
                ft.AddToBackStack(null);
                ft.Commit ();
            }else
            {
                // Phones open the promo as its own screen, passing its id as CurPromo.
                var intent = new Intent(this, typeof(DettaglioPromo));
                intent.PutExtra("CurPromo",curpromo.ID);
                StartActivity(intent);
            }
        }
    }
}
