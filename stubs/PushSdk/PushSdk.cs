// Stand-in for the push SDK's Java classes (com.seldevel.android.push), which 004_Com binds, and
// for the push service behind them, which can't be had here. Java calls reach these classes
// through the JNI stand-in. The service keeps the devices' registrations; the device command
// `push JSON` has it send a message to this device, which the SDK shows as a notification that
// opens the app with the message in PUSH_RECEIVE_EVENT.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace StandIn.Push
{
    /// <summary>The push service: registrations by application, and the messages sent to them.</summary>
    public static class PushService
    {
        static readonly Dictionary<string, PushManager> registrations = new Dictionary<string, PushManager>();

        static PushService()
        {
            Device.Command += (device, line) =>
            {
                if (!line.StartsWith("push ")) return false;
                Send(line.Substring(5).Trim());
                return true;
            };
        }

        /// <summary>Registers the SDK of an app on this device; the same app keeps its id.</summary>
        internal static string Register(PushManager sdk)
        {
            lock (registrations)
            {
                var id = "reg-" + sdk.PackageName + "-" + sdk.AppId;
                registrations[id] = sdk;
                return id;
            }
        }

        public static IReadOnlyCollection<string> Registrations { get { lock (registrations) return registrations.Keys.ToList(); } }

        /// <summary>Sends a message (a JSON object) to every registered app on this device.</summary>
        public static void Send(string message)
        {
            List<PushManager> to;
            lock (registrations) to = registrations.Values.ToList();
            foreach (var sdk in to) sdk.Deliver(message);
        }
    }

    /// <summary>com.seldevel.android.push.PushManager's Java side.</summary>
    [JavaClass("com/seldevel/android/push/PushManager")]
    public class PushManager
    {
        readonly Context context;
        internal readonly string AppId, SenderId;
        internal string PackageName => context.PackageName;

        public PushManager(Context context, string appId, string senderId)
        {
            this.context = context.ApplicationContext;
            AppId = appId;
            SenderId = senderId;
        }

        /// <summary>Registers with the push service and tells the app through the register broadcast.</summary>
        public void onStartup(Context context)
        {
            var intent = new Intent(context.PackageName + ".com.seldevel.android.push.REGISTER_BROAD_CAST_ACTION");
            intent.PutExtra("REGISTER_EVENT", PushService.Register(this));
            context.SendBroadcast(intent);
        }

        public string getCustomData() => null;

        /// <summary>Shows the message as a notification whose tap opens the app's MESSAGE activity with it.</summary>
        internal void Deliver(string message)
        {
            var open = new Intent(PackageName + ".MESSAGE");
            open.AddCategory(Intent.CategoryDefault);
            open.AddFlags(ActivityFlags.NewTask);
            open.PutExtra("PUSH_RECEIVE_EVENT", message);
            var title = Regex.Match(message, "\"title\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"").Groups[1].Value;
            var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            manager.Notify(1, new Notification { Title = title, Text = context.PackageName, ContentIntent = PendingIntent.GetActivity(context, 0, open, PendingIntentFlags.UpdateCurrent) });
        }
    }
}
