using System;
using Android.Runtime;

namespace SeldeVel.Push.Preference
{
	/// <summary>
	/// Binds the Java enum com.seldevel.android.push.preference.SoundType; its values stay Java
	/// objects and are handed back and forth by reference.
	/// </summary>
	[Register ("com/seldevel/android/push/preference/SoundType", DoNotGenerateAcw=true)]
	public sealed class SoundType : global::Java.Lang.Object {

		internal SoundType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
