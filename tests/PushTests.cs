/*
 * Checks push handling: registration at start, messages arriving through a tapped notification, a
 * broadcast or the splash's intent extras, and the PushManager binding as seen from Java through
 * JNI. Handled messages end up as rows in NOTIFICHE, read back with SQL, and as a dialog. Receiver
 * counts per action show which listeners SplashActivity holds while it runs, and several tests
 * hook Device.Lifecycle to act at a chosen activity step.
 */
using System;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using GalroRio;
using SeldeVel.Push;
using PushService = StandIn.Push.PushService;
using Xunit;

namespace Tests
{
    /// <summary>Push notifications through 004's binding, the JNI stand-in and the SDK stand-in.</summary>
    public class PushTests
    {
        /// <summary>
        /// The broadcast actions for registration and for incoming messages; receiver counts are
        /// taken per action.
        /// </summary>
        const string Register = "beldevan.galrorio.com.seldevel.android.push.REGISTER_BROAD_CAST_ACTION";
        const string Message = "beldevan.galrorio.action.PUSH_MESSAGE_RECEIVE";

        /// <summary>
        /// Records, at the moment a registration broadcast arrives, whether During holds then.
        /// </summary>
        class Probe : BroadcastReceiver
        {
            public Func<bool> During;
            public bool Seen;
            public override void OnReceive(Context context, Intent intent) => Seen = During();
        }

        [Fact]
        public void Start_registers_with_the_push_service_while_the_splash_listens()
        {
            using (var app = new AppHarness(launch: false))
            {
                var probe = new Probe();
                // While the splash is on top it must hold its own register listener beside the
                // probe, plus one message listener.
                probe.During = () => app.Device.Top is SplashActivity && app.Device.Receivers(Register) == 2 && app.Device.Receivers(Message) == 1;
                app.Device.Run(() => app.Device.RegisterReceiver(probe, new IntentFilter(Register)));
                app.Device.Launch();
                Assert.True(probe.Seen);
                Assert.Contains("reg-beldevan.galrorio-SOLNETRA_APP_ID", PushService.Registrations);
                // After the launch only the probe remains: the splash has dropped both of its
                // listeners.
                Assert.Equal(1, app.Device.Receivers(Register));
                Assert.Equal(0, app.Device.Receivers(Message));
            }
        }

        [Fact]
        public void Tapped_message_is_stored_shown_by_the_running_town_menu_and_taken_off_the_splash()
        {
            using (var app = new AppHarness())
            {
                // Rotating first means the activities have been re-created before the push
                // arrives.
                app.Do("rotate");
                Assert.Contains("notification: Mercato domenica", app.Do("push {\"title\":\"Mercato domenica\",\"u\":\"1\"}"));
                SplashActivity splash = null;
                // Captures the splash instance that the tap starts, so its intent can be checked
                // afterwards.
                app.Device.Lifecycle += (a, step) => { if (step == "OnStart" && a is SplashActivity s) splash = s; };
                var after = app.Do("notification");
                Assert.DoesNotContain("notification:", after);
                // The message extra is removed once handled, so a later look at the intent does
                // not handle it again.
                Assert.False(splash.Intent.HasExtra("PUSH_RECEIVE_EVENT"));
                Assert.Equal("Mercato domenica", app.Sql("select Notifica from NOTIFICHE"));
                // The row is stored already marked read.
                Assert.Equal(1, Convert.ToInt32(app.Sql("select Letta from NOTIFICHE")));
                // The tap opens a second ListaComune above the running one, and Back then shows
                // the message in a dialog.
                Assert.Equal(2, app.Device.Activities.Count(a => a is ListaComune));
                Assert.Contains("dialog:  | Mercato domenica", app.Do("key Back"));
            }
        }

        [Fact]
        public void Message_broadcast_takes_the_same_path_only_while_the_splash_is_resumed()
        {
            using (var app = new AppHarness(launch: false))
            {
                // Sends the message during the splash's OnCreate; the handler is removed right
                // after the launch so later steps do not send again.
                Action<Activity, string> send = (a, step) =>
                {
                    if (step == "OnCreate" && a is SplashActivity)
                        app.Device.SendBroadcast(new Intent(Message).PutExtra("pw_data_json_string", "{\"title\":\"Strada chiusa\"}"));
                };
                app.Device.Lifecycle += send;
                app.Device.Launch();
                app.Device.Lifecycle -= send;
                Assert.Contains("dialog:  | Strada chiusa", app.Do("dump"));
                // Sent after the splash has gone, this message must not be stored, so the count
                // stays at one.
                app.Do("broadcast " + Message + " pw_data_json_string={\"title\":\"Dopo\"}");
                Assert.Equal(1L, app.Sql("select count(*) from NOTIFICHE"));
            }
        }

        [Fact]
        public void Check_message_handles_only_the_first_extra_in_its_order_and_keeps_quotes()
        {
            using (var app = new AppHarness(launch: false))
            {
                // A splash built by hand and never launched, whose intent carries both a
                // registration extra and a message extra.
                var splash = new SplashActivity { Intent = new Intent(Message) };
                splash.Intent.PutExtra("REGISTER_EVENT", "reg-1");
                splash.Intent.PutExtra("PUSH_RECEIVE_EVENT", "{\"title\":\"L'ora legale\"}");
                // The first call handles the message only, removing its extra and storing the text
                // with its apostrophe; the registration extra waits for the next call, which
                // removes it without storing a row.
                app.Device.Run(() => splash.checkMessage(splash.Intent));
                Assert.Equal("L'ora legale", app.Sql("select Notifica from NOTIFICHE"));
                Assert.False(splash.Intent.HasExtra("PUSH_RECEIVE_EVENT"));
                Assert.True(splash.Intent.HasExtra("REGISTER_EVENT"));
                app.Device.Run(() => splash.checkMessage(splash.Intent));
                Assert.False(splash.Intent.HasExtra("REGISTER_EVENT"));
                Assert.Equal(1L, app.Sql("select count(*) from NOTIFICHE"));
            }
        }

        /// <summary>
        /// A managed subclass that overrides CustomData and passes CUSTOM as its app id.
        /// </summary>
        class CustomManager : PushManager
        {
            public CustomManager(Context context) : base(context, "CUSTOM", "0") { }
            public override string CustomData => "dal codice gestito";
        }

        [Fact]
        public void Binding_calls_java_for_its_own_type_and_the_override_for_a_managed_subclass()
        {
            using (var app = new AppHarness(launch: false))
                app.Device.Run(() =>
                {
                    var plain = new PushManager(Application.Context, "PLAIN", "0");
                    Assert.Null(plain.CustomData);
                    var custom = new CustomManager(Application.Context);
                    // Looks up getCustomData on the bound Java class, so the calls below go
                    // through Java's own dispatch.
                    var getter = Android.Runtime.JNIEnv.GetMethodID(Android.Runtime.JNIEnv.FindClass("com/seldevel/android/push/PushManager"), "getCustomData", "()Ljava/lang/String;");
                    // Through Java the subclass returns its managed override, while the plain
                    // instance returns null just as its property does.
                    Assert.Equal("dal codice gestito", Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallObjectMethod(custom.Handle, getter), Android.Runtime.JniHandleOwnership.TransferLocalRef));
                    Assert.Null(Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallObjectMethod(plain.Handle, getter), Android.Runtime.JniHandleOwnership.TransferLocalRef));
                    // Startup registers under the subclass's app id.
                    custom.OnStartup(Application.Context);
                    Assert.Contains("reg-beldevan.galrorio-CUSTOM", PushService.Registrations);
                });
        }
    }
}
