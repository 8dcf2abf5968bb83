/*
 * Shows the user's favourite shops in a list, with a toggle that switches a row tap between
 * opening the shop and removing it from favourites. OnCreate picks a tablet or phone layout, loads
 * the favourites once into tableItems, and wires the list, the edit button and the tab buttons.
 * The editing flag is the state read by both the click handler and the adapter. On tablets a
 * FragmentCommercio fills a side pane, and shop details open with a fullscreen extra.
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
using Android.Support.V4.Content;
using QuaraNix;

namespace GalroRio {
    [Activity(Label="Preferiti")]
    public class ListaPreferiti : BaseFragmentActivity {
        /// <summary>
        /// Loaded in OnCreate, handed to the adapter and indexed by row position in
        /// OnListItemClick, so a removal goes through this list before the adapter is notified.
        /// </summary>
        List<PuntoVendita> tableItems = new List<PuntoVendita>();
        Button but;
        /// <summary>
        /// False on creation; flipped by the edit button and copied into the adapter each time.
        /// </summary>
        bool editing;
        ListView listView;
        Adapters.EditPreferitiAdapter adap;
        OptionMenu mainMenu;

        protected override void OnCreate (Bundle bundle) {
            AppDelegate.CheckTablet(this);
            // Window features must be requested before SetContentView adds content, so this comes
            // ahead of the layout choice.
            RequestWindowFeature( WindowFeatures.NoTitle);
            base.OnCreate (bundle);
            AppDelegate.CheckOrient(this);
            editing=false;
            // Tablets get the two-pane layout with a FragmentCommercio added to its side
            // container; phones get the single list layout.
            if (AppDelegate.isTablet) {
                SetContentView (Resource.Layout.Lista_commerciali2);
                FragmentCommercio fg = new FragmentCommercio();
                var ft = SupportFragmentManager.BeginTransaction ();
                ft.Add (Resource.Id.fragment_commercio , fg);
                ft.Commit ();
            }else {
                SetContentView (Resource.Layout.Lista_commerciali);
            }
            but=FindViewById<Button>(Resource.Id.modify_button_commercio);
            var title=FindViewById<TextView>(Resource.Id.title_command);
            title.Text="PREFERITI";


            listView = FindViewById<ListView>(Resource.Id.listView1);
            tableItems=PuntoVendita.Getpreferiti();
            adap=new Adapters.EditPreferitiAdapter(this,tableItems);
            adap.editing=editing;
            listView.Adapter = adap;
            listView.ItemClick += OnListItemClick;
            // Each tap flips editing, sets the label to Fine while editing and Modifica otherwise,
            // then pushes the flag to the adapter and redraws the rows for the new mode.
            but.Click += (object sender, EventArgs ea) => {
                editing=!editing;
                if(!editing) {
                    but.Text="Modifica";
                }	else {
                    but.Text="Fine";
                }
                adap.editing=editing;
                adap.NotifyDataSetChanged();
                return;
            };
            var panoramaButton=FindViewById<ImageButton>(Resource.Id.panorama_button);
            panoramaButton.Selected=true;
            var listButton=FindViewById<ImageButton>(Resource.Id.list_button);
            listButton.Click += (object sender, EventArgs ea) => {
                Intent i = new Intent(this,typeof(ListaComune));
                // ReorderToFront brings an existing ListaComune instance in the task to the front
                // instead of starting a new one; this activity stays open behind it.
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

        
        public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
        {
            // The OptionMenu is created on the first Menu press and reused; it is anchored
            // bottom-left, shown, then sized 400 by 600 on tablets or to the full display size in
            // pixels on phones.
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

        protected void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
            // The item is captured before the dialog opens, so the confirmation acts on the row
            // that was tapped.
            var curpv = tableItems[e.Position];
            if(editing) {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetMessage("Vuoi cancellare il punto vendita dai preferiti?");
                builder.SetPositiveButton("SI", (s2,e2)=>{
                    // Removes the favourite from storage first, then from tableItems, then redraws
                    // the list; choosing NO leaves everything unchanged.
                    PuntoVendita.DeleteFavourite(curpv.ID);
                    tableItems.Remove(curpv);
                    adap.NotifyDataSetChanged();
                    return;
                });
                builder.SetNegativeButton("NO", (s3,e3)=>{
                    return;
                });
                builder.Create().Show();
            }else {
                var intent = new Intent(this, typeof(DettaglioPV));
                intent.PutExtra("CurPv",curpv.ID);
                if(AppDelegate.isTablet) {
                    intent.PutExtra("fullscreen",1);
                }
                StartActivity(intent);
            }
        }
    }
}
