/*
 * Full-screen activity showing one promotion, loaded by the ID passed in the "CurPromo" intent
 * extra. It shows the shop title, headline, text and an optional image fetched from a URL. Tablets
 * and phones get different layouts, and only the phone layout wires the button that opens the
 * shop's DettaglioPV page. The bottom bar marks the commerce tab as selected and moves to
 * ListaComune or Mappe, and the Menu key opens an OptionMenu dialog.
 */
using System;


using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.Util;

using QuaraNix;

namespace GalroRio
{
	[Activity(Label = "GalroRio")]			
	public class DettaglioPromo : BaseActivity
	{
		
		Promozioni CurPromo;
		OptionMenu mainMenu;
		protected override void OnCreate (Bundle bundle)
		{
			// The no-title feature has to be requested before any content view is set, so it comes
			// ahead of base.OnCreate and SetContentView.
			RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			AppDelegate.CheckOrient(this);
			CurPromo = new Promozioni ();
			// With no extra present, ID 0 is loaded.
			CurPromo.LoadByID (Intent.GetIntExtra ("CurPromo", 0));
            if(AppDelegate.isTablet)
			{
				SetContentView (Resource.Layout.layoutPromoTablet);
			}
			else
			{
				SetContentView (Resource.Layout.layoutPromo);
				Button btnDetail = FindViewById<Button>(Resource.Id.btnPiu);
				btnDetail.Click+= delegate {
					Android.Content.Intent intent= new Android.Content.Intent( this, typeof(DettaglioPV));
					intent.PutExtra("CurPv",CurPromo.numPDV);
                    if (AppDelegate.isTablet)
                    {
                        intent.PutExtra("fullscreen", 1);
                    }
					this.StartActivity(intent);
				};
			}
			if(CurPromo.Immagine != "")
			{
				ImageView imgBack =FindViewById<ImageView>(Resource.Id.imgBack);
				UrlImageViewHelper.ExtensionMethods.SetUrlDrawable(imgBack,CurPromo.Immagine,Resource.Drawable.DefaultImage);
			}

			FindViewById<TextView>(Resource.Id.txtTitle).Text = CurPromo.titoloPuntov.ToUpper();
			FindViewById<TextView>(Resource.Id.txtDetailTitle).Text = CurPromo.titolo.ToUpper();
			// Doubled single quotes in the stored text are collapsed, so l''albero shows as
			// l'albero.
			FindViewById<TextView>(Resource.Id.txtDetailDesc).Text = CurPromo.testo.Replace("''","'");


			ImageButton btnCommercio = FindViewById<ImageButton>(Resource.Id.btnCommercio);
			btnCommercio.Selected = true;

			ImageButton btnElvavo = FindViewById<ImageButton>(Resource.Id.btnElvavo);
			btnElvavo.Click += delegate {
				Android.Content.Intent intent= new Android.Content.Intent (this, typeof(ListaComune));
				// ReorderToFront brings an existing instance of the target activity to the top
				// instead of stacking a new one.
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
                // The dialog is built on the first Menu press and reused afterwards.
                if (mainMenu == null)
                {
                    mainMenu = new OptionMenu(this);
                }
                Window window = mainMenu.Window;
                WindowManagerLayoutParams wlp = window.Attributes;
                wlp.Gravity = GravityFlags.Bottom | GravityFlags.Left;
                window.Attributes = wlp;
                mainMenu.Show();
                // Tablets get a fixed 400 by 600 pixel window; phones get one covering the full
                // display.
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

	}
}
