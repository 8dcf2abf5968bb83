/*
 * Top-level commerce screen: it lists the root categories and, on a tap, opens the screen that
 * matches the chosen category. On tablets the layout also hosts a FragmentCommercio in the
 * FragmentCategorie container. The bottom bar keeps the commerce tab selected and switches to
 * ListaComune or Mappe, and the Menu key shows an OptionMenu dialog sized for tablet or phone.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using QuaraNix;
using GalroRio.Adapters;

namespace GalroRio
{
	[Activity(MainLauncher=false)]
	public class ListaCategorie : BaseFragmentActivity
	{

		List<QuaraNix.Categoria> tableItems = new List<QuaraNix.Categoria>();
		ListView listView;
		OptionMenu mainMenu;
		protected override void OnCreate (Bundle bundle)
		{
            // The tablet check runs first, because isTablet chooses the layout below and the menu
            // size in OnKeyDown.
            AppDelegate.CheckTablet(this);
            // Must come before the content view is set, hence ahead of base.OnCreate and
            // SetContentView.
            RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);
			base.OnCreate (bundle);
            AppDelegate.CheckOrient(this);
            if (AppDelegate.isTablet)
            {
                this.SetContentView(Resource.Layout.layoutCategorietablet);
                FragmentCommercio fragCommercio = new FragmentCommercio();
                Android.Support.V4.App.FragmentTransaction tran = this.SupportFragmentManager.BeginTransaction();
                tran.Add(Resource.Id.FragmentCategorie, fragCommercio);
                tran.Commit();
            }
            else
            {
                this.SetContentView(Resource.Layout.layoutCategorie);
            }
			FindViewById<TextView>(Resource.Id.lab_title).Text = "COMMERCIO";

			listView = FindViewById<ListView>(Resource.Id.PVList);
			// The adapter receives this same list, so OnListItemClick can index tableItems by the
			// clicked position.
			tableItems = QuaraNix.Categoria.getCategorie(0);
			listView.Adapter = new CategorieAdapter(this, tableItems);
			listView.ItemClick += OnListItemClick;

			ImageButton btnCommercio = FindViewById<ImageButton>(Resource.Id.btnCommercio);
			btnCommercio.Selected = true;

			ImageButton btnElvavo = FindViewById<ImageButton>(Resource.Id.btnElvavo);
			btnElvavo.Click += delegate {
				Android.Content.Intent intent= new Android.Content.Intent (this, typeof(ListaComune));
				intent.AddFlags(ActivityFlags.ReorderToFront);
				this.StartActivity (intent);
			};
			ImageButton btnMappe = FindViewById<ImageButton>(Resource.Id.btnMappe);
			btnMappe.Click += delegate {
				Android.Content.Intent intent= new Android.Content.Intent(this, typeof(Mappe));
				intent.AddFlags(ActivityFlags.ReorderToFront);
				this.StartActivity(intent);
			};

		}
		public override bool OnKeyDown(Keycode keyCode,KeyEvent e)
		{
            if(keyCode == Keycode.Menu)
			{
                if (mainMenu == null)
                {
                    mainMenu = new OptionMenu(this);
                }
                Window window = mainMenu.Window;
                WindowManagerLayoutParams wlp = window.Attributes;
                wlp.Gravity = GravityFlags.Bottom | GravityFlags.Left;
                window.Attributes = wlp;
                mainMenu.Show();
                // Tablets get a fixed 400 by 600 pixel menu window; phones get a window as large
                // as the display.
                if (AppDelegate.isTablet == true)
                {
                    mainMenu.Window.SetLayout(400, 600);
                }
                else
                {
                    DisplayMetrics metrics = this.Resources.DisplayMetrics;
                    mainMenu.Window.SetLayout(metrics.WidthPixels, metrics.HeightPixels);
                }
				return true;
			}

			return base.OnKeyDown(keyCode,e);
		}
        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent;
            QuaraNix.Categoria curcat = tableItems[e.Position];
            // IDs 1 and 2 are fixed routes to ListaPreferiti and ListaPromozioni. Any other
            // category opens SottoCategorie when getCategorie returns children for its ID, and
            // ListaPV otherwise. For example, a category with ID 7 and three children opens
            // SottoCategorie with IdCat 7.
            if (curcat.ID == 1)
            {
                intent = new Intent(this, typeof(ListaPreferiti));
            }
            else if (curcat.ID == 2)
            {
                intent = new Intent(this, typeof(ListaPromozioni));
            }
            else
            {
                List<QuaraNix.Categoria> Subs = QuaraNix.Categoria.getCategorie(curcat.ID);
                if (Subs.Count > 0)
                {
                    intent = new Intent(this, typeof(SottoCategorie));
                }
                else
                {
                    intent = new Intent(this, typeof(ListaPV));
                }
            }
            // Every target receives the category ID as IdCat and its description in upper case as
            // Desc.
            intent.PutExtra("IdCat", curcat.ID);
            intent.PutExtra("Desc", curcat.Desc.ToUpper());
            StartActivity(intent);
        }

	}


}
