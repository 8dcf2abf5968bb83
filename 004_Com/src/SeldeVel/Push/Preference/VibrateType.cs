using System;
using Android.Runtime;

namespace SeldeVel.Push.Preference
{
	/// <summary>
	/// Binds the Java enum com.seldevel.android.push.preference.VibrateType, by reference like
	/// SoundType.
	/// </summary>
	[Register ("com/seldevel/android/push/preference/VibrateType", DoNotGenerateAcw=true)]
	public sealed class VibrateType : global::Java.Lang.Object {

		internal VibrateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
