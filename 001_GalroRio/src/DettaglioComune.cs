/*
 * Shows one detail entry: a text taken from the launching intent and a local HTML page picked by
 * an integer extra, in a WebView whose link handling is routed by mywebclient. Web links open
 * outside the app, HTML pages load in place, mailto links open an email chooser, and any other URL
 * goes to the dialer. Bottom buttons jump to the categories and maps screens, and the Menu key
 * shows an options dialog that is created once and reused.
 */
using System;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Media;
using Android.Text;
using Android.Text.Method;
using QuaraNix;

namespace GalroRio
{
	[Activity (Label = "My Activity")]			
	public class DettaglioComune: BaseActivity
	{
		private OptionMenu mainMenu;
		
		protected override void OnCreate (Bundle bundle)
		{
			// Window features must be requested before the content view is set, so this runs ahead
			// of SetContentView.
			base.RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate (bundle);
			AppDelegate.CheckOrient(this);
			SetContentView (Resource.Layout.DettaglioComune);


            TextView testoDettaglioComune = FindViewById<TextView>(Resource.Id.txtTestoDettaglio);
            testoDettaglioComune.Text = this.Intent.GetStringExtra("Desc");
            // A missing IdRiga gives 0, and any value outside 1 to 6 matches no case, so the
            // WebView stays blank.
            int dettaglioSelezionato = this.Intent.GetIntExtra("IdRiga", 0);
            WebView webImage = FindViewById<WebView>(Resource.Id.webDettaglioComune);
            webImage.Settings.JavaScriptEnabled = true;
            webImage.SetWebViewClient(new mywebclient());
            switch (dettaglioSelezionato)
            {
                case 1:
                    webImage.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "amministrazione.html"));
                    break;
                case 2:
                    webImage.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "elvavo.html"));
                    break;
                case 3:
                    webImage.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "contatti.html"));
                    break;
                case 4:
                    webImage.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "meteo.html"));
                    break;
                case 5:
                    webImage.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "storia.html"));
                    break;
                case 6:
                    webImage.LoadUrl(Path.Combine("file://" + AppDelegate.htmlPath(), "uffici.html"));
                    break;
            }

            ImageButton btnDettaglio = FindViewById<ImageButton>(Resource.Id.MenuDettaglioPopup);
            // Marks the current section's button as the selected one in the bottom bar.
            btnDettaglio.Selected = true;

            ImageButton btnCategorie = FindViewById<ImageButton>(Resource.Id.MenuCategoriePopup);
            btnCategorie.Click += delegate
            {
                Intent intent = new Intent(this, typeof(ListaCategorie));
                // With ClearTop, if the target screen is already in the task, the screens above it
                // are closed and it comes forward instead of a new copy being stacked.
                intent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
            };

            ImageButton btnMappe = FindViewById<ImageButton>(Resource.Id.MenuMappePopup);
            btnMappe.Click += delegate
            {
                Intent intent = new Intent(this, typeof(Mappe));
                intent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
            };

		
		}

        public override Boolean OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Menu)
            {
                // Built on the first Menu press only, so later presses reuse the same dialog.
                if (mainMenu == null)
                {
                    mainMenu = new OptionMenu(this);
                }
                Window window = mainMenu.Window;

                WindowManagerLayoutParams windowLayoutParams = window.Attributes;
                windowLayoutParams.Gravity = GravityFlags.Bottom | GravityFlags.Left;
                window.Attributes = windowLayoutParams;

                // The gravity is set before showing, and the size after, so the dialog ends up
                // fixed at 400x600 pixels on tablets and full screen elsewhere.
                mainMenu.Show();
                if (AppDelegate.isTablet)
                {
                    mainMenu.Window.SetLayout(400, 600);
                }
                else
                {
                    DisplayMetrics displaymetrics = Resources.DisplayMetrics;
                    mainMenu.Window.SetLayout(displaymetrics.WidthPixels, displaymetrics.HeightPixels);
                }
                // Returning true consumes the Menu key, so the base activity never handles it.
                return true;

            }
            return base.OnKeyDown(keyCode, e);
        }


	}

    public class mywebclient : WebViewClient
    {
        public override Boolean ShouldOverrideUrlLoading(WebView view, string url)
        {
            // Contains matches anywhere in the URL. Returning true stops the WebView from loading
            // the URL itself.
            if (url.Contains("http://") || url.Contains("https://"))
            {
                Intent i = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url));
                view.Context.StartActivity(i);
                return true;
            }
            // Returning false lets the WebView load local pages itself. Remote pages were already
            // sent out by the check above.
            if (url.Contains(".html") | url.Contains(".htm"))
            {
                return false;
            }
            if (url.Contains("mailto"))
            {
                var email = new Intent(global::Android.Content.Intent.ActionSend);
                // Removing "mailto:" leaves the bare address, which is wrapped in an array as
                // ExtraEmail expects.
                email.PutExtra(global::Android.Content.Intent.ExtraEmail, new string[] { url.Replace("mailto:", "") });
                email.PutExtra(global::Android.Content.Intent.ExtraSubject, "Richiesta di contatto");
                email.SetType("message/rfc822");
                // Any exception from starting the chooser is swallowed, and the link still counts
                // as handled.
                try
                {
                    view.Context.StartActivity(Intent.CreateChooser(email, "Invia email"));
                }
                catch (Exception)
                {
                }
                return true;

            }
            // Any remaining URL, such as a tel: link, opens the dialer prefilled with it, without
            // placing the call.
            Intent intent = new Intent(Intent.ActionDial);
            intent.SetData(global::Android.Net.Uri.Parse(url));
            view.Context.StartActivity(intent);
            return true;
        }
    }
}
