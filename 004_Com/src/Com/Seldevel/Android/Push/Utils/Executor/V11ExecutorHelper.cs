/*
 * Wraps a Java helper class through JNI, exposing one static call that takes an AsyncTask. The
 * Java class reference and the method and constructor IDs are looked up on first use and cached in
 * static fields. The constructor either keeps an existing Java handle or creates a new Java
 * instance.
 */
using System;
using Android.Runtime;
using Android.OS;
namespace Com.Seldevel.Android.Push.Utils.Executor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seldevel.android.push.utils.executor']/class[@name='V11ExecutorHelper']"
	[global::Android.Runtime.RegisterAttribute ("com/seldevel/android/push/utils/executor/V11ExecutorHelper", DoNotGenerateAcw=true)]
	public class V11ExecutorHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache slot that FindClass fills on the first read of class_ref, so the constructor and
		/// the static call share one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seldevel/android/push/utils/executor/V11ExecutorHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (V11ExecutorHelper); }
		}

		protected V11ExecutorHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seldevel.android.push.utils.executor']/class[@name='V11ExecutorHelper']/constructor[@name='V11ExecutorHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public V11ExecutorHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs its own Java counterpart, so creation uses the runtime
				// type and the signature instead of this class's cached constructor ID.
				if (GetType () != typeof (V11ExecutorHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_executeOnExecutor_Landroid_os_AsyncTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.executor']/class[@name='V11ExecutorHelper']/method[@name='executeOnExecutor' and count(parameter)=1 and parameter[1][@type='android.os.AsyncTask']]"
		[Register ("executeOnExecutor", "(Landroid/os/AsyncTask;)V", "")]
		public static void ExecuteOnExecutor (global::Android.OS.AsyncTask p0)
		{
			// The method ID is resolved once and then reused; p0 is passed to Java as an object
			// reference inside a JValue.
			if (id_executeOnExecutor_Landroid_os_AsyncTask_ == IntPtr.Zero)
				id_executeOnExecutor_Landroid_os_AsyncTask_ = JNIEnv.GetStaticMethodID (class_ref, "executeOnExecutor", "(Landroid/os/AsyncTask;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_executeOnExecutor_Landroid_os_AsyncTask_, new JValue (p0));
		}

	}
}
