/*
 * Applies the same lifecycle bookkeeping as BaseActivity to activities built on the support
 * FragmentActivity, so they can host support fragments. Static flags record whether the app went
 * to the background: OnStop sets isAppWentToBg when no window has focus, and OnStart clears it. A
 * back press followed by focus loss is treated as still focused. Location updates stop in OnPause
 * and restart in OnResume, with any exception ignored. Alert shows a dismissable dialog with an OK
 * button.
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
    public class BaseFragmentActivity : Android.Support.V4.App.FragmentActivity
    {

        protected static string TAG = "Galrorio BaseActivity";
        /// <summary>
        /// These statics are separate from BaseActivity's, so moving between the two kinds of
        /// activity is tracked by two independent sets of flags.
        /// </summary>
        public static bool isAppWentToBg = false;
        public static bool isWindowFocused = false;
        public static bool isMenuOpened = false;
        public static bool isBackPressed = false;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
        }


        protected override void OnStart()
        {
            Log.Debug(TAG, "onStart isAppWentToBg " + isAppWentToBg);
            applicationWillEnterForeground();
            base.OnStart();

        }

        private void applicationWillEnterForeground()
        {
            if (isAppWentToBg)
            {
                isAppWentToBg = false;
                Log.Debug(TAG, "App is in foreground");
            }

        }

        protected override void OnStop()
        {
            base.OnStop();
            Log.Debug(TAG, "onStop ");
            applicationdidenterbackground();

        }

        public void applicationdidenterbackground()
        {
            if (!isWindowFocused)
            {
                isAppWentToBg = true;
                Log.Debug(TAG, "App is Going to Background");
            }

        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Back from ListaComune does not set isBackPressed. Losing focus there is therefore
            // not masked, and its OnStop can mark the app as backgrounded.
            if (!(this is ListaComune))
            {
                isBackPressed = true;
            }
            Log.Debug(TAG, "onBackPressed " + isBackPressed + this.GetType());
        }

        protected override void OnPause()
        {
            base.OnPause();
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

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            isWindowFocused = hasFocus;
            // Consumes the back-press flag on the first focus loss after it, and keeps
            // isWindowFocused true for the OnStop that follows.
            if (isBackPressed && !hasFocus)
            {
                isBackPressed = false;
                isWindowFocused = true;
            }
            base.OnWindowFocusChanged(hasFocus);
        }

        public void Alert(string _message, string _title)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(this).SetMessage(_message).SetTitle(_title);
            alert.SetCancelable(true);
            alert.SetPositiveButton("OK", (sender, e) =>
            {
                ((AlertDialog)sender).Cancel();
            });

            alert.Show();
        }

    }
}
