using System;
using Android.Runtime;

namespace SeldeVel.Push.Exception
{
	/// <summary>
	/// Binds com.seldevel.android.push.exception.SolneTraException, the error the SDK hands to its
	/// callbacks.
	/// </summary>
	[Register ("com/seldevel/android/push/exception/SolneTraException", DoNotGenerateAcw=true)]
	public class SolneTraException : global::Java.Lang.Exception {

		protected SolneTraException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
