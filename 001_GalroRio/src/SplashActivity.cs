/*
 * Starts the app. It sets up the push client and two broadcast receivers, prepares shared state
 * held by AppDelegate (version, device type, orientation, database, HTML, location service), then
 * launches ListaComune. Push events arrive either as extras on the launching or new intent, or
 * through the receivers while the activity is resumed, and both paths end in checkMessage or
 * doOnMessageReceive. A received message's title is saved as a notification and, once the app has
 * started, raised to subscribers through the static NotificaRicevuta event.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Graphics.Drawables;

using SeldeVel.Push;
using SeldeVel.Push.Utils;

using QuaraNix;
using Android.Locations;
using Android.Media;

namespace GalroRio
{
	/// <summary>
	/// NoHistory drops this activity from the back stack once the user leaves it, so Back from
	/// ListaComune does not return to the splash.
	/// </summary>
	[Activity (MainLauncher = true, Icon = "@drawable/Icona512", Theme="@style/Theme.SplashVerticale", NoHistory = true)]
    [IntentFilter(new string[] { "beldevan.galrorio.MESSAGE" }, Categories = new string[] { Android.Content.Intent.CategoryDefault })]
    public class SplashActivity : Activity
    {
        private bool mBroadcastPush = true;

        private static PushManager manager;
        private static LocalMessageBroadcastReceiver mMessageReceiver;
        private static LocalRegisterBroadcastReceiver mRegisterReceiver;


        // Initialised with an empty delegate so it can be raised without a null check.
        public static event EventHandler<NotificaricevutaEventArgs> NotificaRicevuta = delegate { };
        // Set once ListaComune has been started; messages arriving before that are stored but not
        // raised.
        public static bool partito = false;

        protected override void OnCreate (Bundle bundle)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate (bundle);
            mMessageReceiver = new LocalMessageBroadcastReceiver();
            mMessageReceiver.activity = this;
            mRegisterReceiver = new LocalRegisterBroadcastReceiver();
            mRegisterReceiver.activity = this;
            // Any failure while creating or starting the push client is ignored, and startup
            // continues without it.
            try
            {
                manager = new PushManager(this, "SOLNETRA_APP_ID", "GCM_PROJECT_NUMBER");
                manager.OnStartup(this);

            }
            catch (Exception)
            {

            }

            checkMessage(this.Intent);

            AppDelegate.currentversion = BaseContext.PackageManager.GetPackageInfo(this.PackageName, 0).VersionName;
            AppDelegate.CheckTablet(this);
            AppDelegate.CheckOrient(this);
            AppDelegate.CopyDatabaseIfNeeded(Application.Context);
            AppDelegate.Checkhtml(Application.Context);
            // The handler is attached before binding, so the LocationChanged subscription is made
            // as soon as the service connects.
            AppDelegate.LocationServiceConnected +=
                (object sender, ServiceConnectedEventArgs e) => {
                    AppDelegate.LocationService.LocationChanged += AppDelegate.HandleLocationChanged;
                };
            AppDelegate.BindLocationService(Application.Context);
            var intent = new Intent (this, typeof(ListaComune));
            StartActivity (intent);
            partito = true;
        }

        protected override void OnNewIntent(Intent intent)
        {
            checkMessage(intent);
        }

        public void checkMessage(Intent intent)
        {
            if (intent != null)
            {        
                // Only the first matching key is handled, in this order; resetIntentValues removes
                // keys with the same chain.
                if (intent.HasExtra("PUSH_RECEIVE_EVENT"))
                {
                    doOnMessageReceive(intent.Extras.GetString("PUSH_RECEIVE_EVENT"));
                } 
                else if (intent.HasExtra("REGISTER_EVENT"))
                {
                    doOnRegistered(intent.Extras.GetString("REGISTER_EVENT"));
                } 
                else if (intent.HasExtra("UNREGISTER_EVENT"))
                {
                    doOnUnregistered(intent.Extras.GetString("UNREGISTER_EVENT"));
                }
                else if (intent.HasExtra("REGISTER_ERROR_EVENT"))
                {
                    doOnRegisteredError(intent.Extras.GetString("REGISTER_ERROR_EVENT"));
                }
                else if (intent.HasExtra("UNREGISTER_ERROR_EVENT"))
                {
                    doOnUnregisteredError(intent.Extras.GetString("UNREGISTER_ERROR_EVENT"));
                }

                // resetIntentValues clears the key from this activity's own Intent, whichever
                // intent was passed in.
                resetIntentValues();
            }
        }

        public void doOnRegistered(String registrationId)
        {

        }

        public void doOnRegisteredError(String errorId)
        {

        }

        public void doOnUnregistered(String registrationId)
        {

        }

        public void doOnUnregisteredError(String errorId)
        {

        }

        public void doOnMessageReceive(String message)
        {
            // The message is read as a flat JSON object of string values; a message without a
            // title key throws KeyNotFoundException.
            JsonSerializer serializer = new JsonSerializer();
            JsonTextReader reader = new JsonTextReader(new StringReader(message));
            var json = serializer.Deserialize<Dictionary<string, string>>(reader);
            String titolo = json["title"];

            // The notifications table is checked before the insert, and each insert is stamped
            // with the current local time.
            Notifiche.checktabellanotifiche();
            Notifiche.InsertNotifica(new Notifiche(){Dataricezione=DateTime.Now,Notifica=titolo});


            if (partito)
            {
                NotificaRicevuta(this, new NotificaricevutaEventArgs() { messaggio = message });
            }
        }

        void resetIntentValues()
        {
            Intent mainAppIntent = Intent;

            if (mainAppIntent.HasExtra("PUSH_RECEIVE_EVENT"))
            {
                mainAppIntent.RemoveExtra("PUSH_RECEIVE_EVENT");
            } 
            else if (mainAppIntent.HasExtra("REGISTER_EVENT"))
            {
                mainAppIntent.RemoveExtra("REGISTER_EVENT");
            }
            else if (mainAppIntent.HasExtra("UNREGISTER_EVENT"))
            {
                mainAppIntent.RemoveExtra("UNREGISTER_EVENT");
            }
            else if (mainAppIntent.HasExtra("REGISTER_ERROR_EVENT"))
            {
                mainAppIntent.RemoveExtra("REGISTER_ERROR_EVENT");
            }
            else if (mainAppIntent.HasExtra("UNREGISTER_ERROR_EVENT"))
            {
                mainAppIntent.RemoveExtra("UNREGISTER_ERROR_EVENT");
            }

            Intent = mainAppIntent;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Receivers are registered only between OnResume and OnPause, so push broadcasts sent
            // while the activity is paused are not delivered here.
            registerReceivers();
        }

        protected override void OnPause()
        {
            base.OnPause();
            unregisterReceivers();
        }

        public void registerReceivers()
        {
            // The message receiver is registered only while mBroadcastPush is true; both actions
            // are scoped by the package name.
            IntentFilter intentFilter = new IntentFilter(PackageName + ".action.PUSH_MESSAGE_RECEIVE");
            if (mBroadcastPush)
            {
                 RegisterReceiver(mMessageReceiver, intentFilter);
            }
            RegisterReceiver(mRegisterReceiver, new IntentFilter(PackageName + ".com.seldevel.android.push.REGISTER_BROAD_CAST_ACTION"));
        }

        public void unregisterReceivers()
        {
            UnregisterReceiver(mMessageReceiver);
            UnregisterReceiver(mRegisterReceiver);
        }
    }

    public class NotificaricevutaEventArgs : EventArgs
    {
        public String messaggio { get; set; }
    }

    class LocalMessageBroadcastReceiver : BasePushMessageReceiver
    {
        public SplashActivity activity { get; set; }

        protected override void OnMessageReceive(Intent intent)
        {
            // Passes the JSON payload from the pw_data_json_string extra to the activity that
            // created this receiver.
            activity.doOnMessageReceive(intent.GetStringExtra("pw_data_json_string"));
        }
    }

    class LocalRegisterBroadcastReceiver : RegisterBroadcastReceiver
    {
        public SplashActivity activity { get; set; }

        protected override void OnRegisterActionReceive(Context p0, Intent intent)
        {
            // Register broadcasts are fed through checkMessage, so they are dispatched by the same
            // extra keys as launch intents.
            activity.checkMessage(intent);
        }
    }
}
