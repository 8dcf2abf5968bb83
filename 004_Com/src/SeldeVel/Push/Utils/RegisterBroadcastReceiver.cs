/*
 * Bridges a push SDK receiver to C#. Subclasses implement OnRegisterActionReceive, and OnReceive
 * passes each broadcast's context and intent to it unchanged.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace SeldeVel.Push.Utils
{
	/// <summary>
	/// Receives the SDK's REGISTER_BROAD_CAST_ACTION broadcast and hands it to
	/// OnRegisterActionReceive.
	/// </summary>
	[Register ("com/seldevel/android/push/utils/RegisterBroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract class RegisterBroadcastReceiver : BroadcastReceiver {

		protected RegisterBroadcastReceiver () {}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance by its handle.
		/// </summary>
		protected RegisterBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override void OnReceive (Context context, Intent intent)
		{
			OnRegisterActionReceive (context, intent);
		}

		protected abstract void OnRegisterActionReceive (Context p0, Intent intent);
	}
}
