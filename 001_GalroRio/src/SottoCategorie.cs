/*
 * Lists the subcategories of the category whose id arrives in the IdCat extra, with the Desc extra
 * as the header text. Tapping a row opens ListaPV for that subcategory. Two bottom buttons bring
 * ListaComune or Mappe forward, and the menu key shows the shared OptionMenu dialog. On tablets a
 * different layout is used and a FragmentCommercio is added into its fragment container.
 */
using System;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using QuaraNix;
using Android.Support.V4.App;
using System.Collections.Generic;
using Android.Webkit;
using GalroRio.Adapters;

namespace GalroRio
{
    [Activity]
    public class SottoCategorie : BaseFragmentActivity
    {
        ListView listView;
        List<Categoria> tableItems = new List<Categoria>();
        private OptionMenu mainMenu;
		
		protected override void OnCreate (Bundle bundle)
        {
            // CheckTablet runs first because isTablet decides the layout below, and the title
            // feature has to be requested before any content view is set.
            AppDelegate.CheckTablet(this);
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate (bundle);
            AppDelegate.CheckOrient(this);
            if (AppDelegate.isTablet) {
                this.SetContentView(Resource.Layout.SottoCategoriaTablet);
                FragmentCommercio fc = new FragmentCommercio();
                var ft = SupportFragmentManager.BeginTransaction();
                ft.Add(Resource.Id.fragment, fc);
                ft.Commit();
            } else
            {
                SetContentView(Resource.Layout.SottoCategoria);
            }

            listView = FindViewById<ListView> (Resource.Id.listView);
            FindViewById<TextView>(Resource.Id.testata).Text = Intent.GetStringExtra("Desc");

            // A missing IdCat yields 0, which is passed to the category lookup unchanged.
            int idCat = Intent.GetIntExtra("IdCat",0);

            tableItems = Categoria.getCategorie(idCat);
            listView.Adapter = new SottoCategorieAdapter(this,tableItems);
            listView.ItemClick += OnListItemClick;

            ImageButton cat = FindViewById<ImageButton>(Resource.Id.btnCat);
            cat.Selected = true;

            ImageButton altri = FindViewById<ImageButton>(Resource.Id.btnAltri);
            altri.Click += delegate {
                var intent = new Intent (this, typeof(ListaComune));
                // ReorderToFront brings an existing instance of the target activity to the top of
                // the task instead of stacking a new one.
                intent.AddFlags (ActivityFlags.ReorderToFront);

                StartActivity (intent);
            };

            ImageButton mappa = FindViewById<ImageButton>(Resource.Id.btnMaps);
            mappa.Click += delegate {
                var intent = new Intent (this, typeof(Mappe));
                intent.AddFlags (ActivityFlags.ReorderToFront);
                StartActivity (intent);
            };
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Menu)
            {

                // The dialog is built on the first press and reused on later ones.
                if (mainMenu == null)
                {
                    mainMenu = new OptionMenu(this);
                }
                Window window = mainMenu.Window;
                WindowManagerLayoutParams wlp = window.Attributes;
                wlp.Gravity = GravityFlags.Left | GravityFlags.Bottom;
                window.Attributes = wlp;
                mainMenu.Show();
                // The size is set on the dialog window after Show: a fixed 400 by 600 pixels on
                // tablets, and the full display size in pixels on phones.
                if (AppDelegate.isTablet) { mainMenu.Window.SetLayout(400, 600); }
                else

                {
                    DisplayMetrics metrics1 = Resources.DisplayMetrics;
                    mainMenu.Window.SetLayout(metrics1.WidthPixels, metrics1.HeightPixels);
                }
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // tableItems is the same list the adapter shows, so e.Position indexes it directly.
            // The description is upper-cased for the next screen's header.
            var listViewItem = tableItems[e.Position];
            var intent = new Intent (this, typeof(ListaPV));
            intent.PutExtra ("IdCat", listViewItem.ID);
            intent.PutExtra ("Desc", listViewItem.Desc.ToUpper());

            StartActivity (intent);
        }
    }
}
