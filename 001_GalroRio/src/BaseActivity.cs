/*
 * Base class for the app's plain activities. It tracks whether the app has moved to the
 * background, using static flags shared by every subclass instance. It also stops location updates
 * on pause, restarts them on resume, and offers a simple alert dialog. OnStop marks the app as
 * backgrounded unless a window still has focus, and OnStart clears that mark. OnWindowFocusChanged
 * works with OnBackPressed so that a back navigation does not count as leaving the app.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Content.Res;
using Android.Util;

using QuaraNix;

namespace GalroRio
{
	public class BaseActivity : Activity
	{

        protected static string TAG = "Galrorio BaseActivity";
        /// <summary>
        /// These statics belong to this class alone, so they are separate from the flags of the
        /// same names in BaseFragmentActivity.
        /// </summary>
        public static bool isAppWentToBg = false;
        public static bool isWindowFocused = false;
        public static bool isMenuOpened = false;
        public static bool isBackPressed = false;


		protected override void OnCreate (Bundle bundle)
		{
            
			base.OnCreate (bundle);

            
		}

		protected override void OnStart ()
		{
			Log.Debug (TAG, "onStart isAppWentToBg " + isAppWentToBg);
			applicationWillEnterForeground ();
			base.OnStart ();

		}
        protected override void OnPause()
        {
            base.OnPause();
            
            // Any exception from the location service is ignored, so pausing completes either way.
            try
            {
                AppDelegate.LocationService.StopLocationUpdates();
            }
            catch (Exception E)
            {
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        
            try
            {
                AppDelegate.LocationService.StartLocationUpdates();
            }
            catch (Exception E)
            {
            }
        }

		private void applicationWillEnterForeground ()
		{
			if (isAppWentToBg) {
				isAppWentToBg = false;
				Log.Debug (TAG, "App is in foreground");
			}

		}

		protected override void OnStop ()
		{
			base.OnStop ();
			Log.Debug (TAG, "onStop ");
			applicationdidenterbackground ();

		}

		public  void applicationdidenterbackground ()
		{
			if (!isWindowFocused) {
				isAppWentToBg = true;
				Log.Debug (TAG, "App is Going to Background");
			}

		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			isBackPressed = true;
			Log.Debug (TAG, "onBackPressed " + isBackPressed + this.GetType () );
		}

		public override void OnWindowFocusChanged (bool hasFocus)
		{
            isWindowFocused = hasFocus;
            // After back is pressed, the focus loss that follows is consumed: isWindowFocused is
            // forced to true, so the next OnStop does not set isAppWentToBg.
            if (isBackPressed && !hasFocus)
            {
                isBackPressed = false;
                isWindowFocused = true;
            }
            base.OnWindowFocusChanged (hasFocus);
		}
		
		public  void Alert(string _message,string _title)
        {
			
			AlertDialog.Builder alert = new AlertDialog.Builder(this).SetMessage(_message).SetTitle(_title);
		    alert.SetCancelable (true);
			alert.SetPositiveButton ("OK", (sender, e) => {
				( (AlertDialog)sender).Cancel();
			});
			
			alert.Show();	
        }        
		
	}
}
