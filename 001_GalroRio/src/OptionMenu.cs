/*
 * Shows a dialog whose inflated layout holds contact buttons, and each button fires an Android
 * intent. One opens the dialer with a preset number, three open web pages in a browser, and one
 * builds an email and offers a chooser. The view is set in the constructor, but the buttons are
 * looked up and wired only in OnCreate, once the dialog has built its window. Pressing the menu
 * key while the dialog is up closes it, so the key that opens it from an activity also closes it.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using QuaraNix;

namespace GalroRio
{
    public class OptionMenu : AlertDialog
    {
        public OptionMenu(Context context) : base(context)
        {
            // The layout is inflated with no parent, so it takes no layout parameters from a
            // container; SetView hands it to the dialog to place.
            View view = LayoutInflater.Inflate(Resource.Layout.menu_opzioni, null);

            SetView(view);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // These lookups must come after base.OnCreate, because the dialog installs the view
            // there and FindViewById would find nothing before it.
            Button telefono = FindViewById<Button>(Resource.Id.telefono);
            Button mail = FindViewById<Button>(Resource.Id.mail);
            Button sitoweb = FindViewById<Button>(Resource.Id.homepage);
            Button btnPre = FindViewById<Button>(Resource.Id.btnPre);
            

            telefono.Click += (object sender, EventArgs e) =>
            {
                // ActionDial only fills in the dialer; the user still has to start the call.
                Intent callIntent = new Intent(Intent.ActionDial);
                callIntent.SetData(Android.Net.Uri.Parse("tel:0212345678"));
                Context.StartActivity(callIntent);    
                    
            };

            Button sign = FindViewById<Button>(Resource.Id.btnSign);
            sign.Click += (object sender, EventArgs e) =>
            {
                var uri = Android.Net.Uri.Parse("http://www.webagency.example");
                var intent = new Intent(Intent.ActionView, uri);
                Context.StartActivity(intent);
            };

            sitoweb.Click += (sender, e) =>
            {
                var uri = Android.Net.Uri.Parse("http://www.cityguide.example");
                var intent = new Intent(Intent.ActionView, uri);
                Context.StartActivity(intent);
            };

            btnPre.Click += (sender, e) =>
            {
                var uri = Android.Net.Uri.Parse("http://www.cityguide.example/presentazione_an.html");
                var intent = new Intent(Intent.ActionView, uri);
                Context.StartActivity(intent);
            };

            mail.Click += (sender, e) =>
            {
                Intent email = new Intent(Android.Content.Intent.ActionSend);
                email.PutExtra(Android.Content.Intent.ExtraEmail, new[] { "info@cityguide.example" });
                email.PutExtra(Intent.ExtraSubject, "Richiesta informazioni");
                // The message/rfc822 type narrows the chooser to mail apps. Any exception from
                // starting it is caught and ignored, so the tap then has no effect.
                email.SetType("message/rfc822");
                try
                {
                    Context.StartActivity(Intent.CreateChooser(email, "Invia email"));
                }
                catch (System.Exception)
                {
                    
                }


            };
            
        }


        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Returning true consumes the key, so the activity underneath does not also react to
            // it.
            if (keyCode == Keycode.Menu)
            {

                this.Dismiss();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
    }
}
