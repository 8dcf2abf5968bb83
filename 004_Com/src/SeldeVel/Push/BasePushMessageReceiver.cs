using System;
using Android.Content;
using Android.Runtime;

namespace SeldeVel.Push
{
	/// <summary>
	/// Receives the SDK's PUSH_MESSAGE_RECEIVE broadcast and hands its intent to OnMessageReceive.
	/// </summary>
	[Register ("com/seldevel/android/push/BasePushMessageReceiver", DoNotGenerateAcw=true)]
	public abstract class BasePushMessageReceiver : BroadcastReceiver {

		protected BasePushMessageReceiver () {}

		protected BasePushMessageReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override void OnReceive (Context context, Intent intent)
		{
			OnMessageReceive (intent);
		}

		protected abstract void OnMessageReceive (Intent intent);
	}
}
