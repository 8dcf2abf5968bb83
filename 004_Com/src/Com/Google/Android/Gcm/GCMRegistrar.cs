using System;
using Android.Runtime;

namespace Com.Google.Android.Gcm
{
	/// <summary>
	/// <para>Utilities for device registration.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gcm/GCMRegistrar
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gcm/GCMRegistrar", DoNotGenerateAcw=true)]
	public sealed class GCMRegistrar : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle, zero until the first call to class_ref; shared by every static
		/// call below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Must stay identical to the Register attribute name and the Java class name, or
				// every method lookup below fails.
				return JNIEnv.FindClass ("com/google/android/gcm/GCMRegistrar", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the base type dispatch calls against GCMRegistrar instead of java.lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GCMRegistrar); }
		}

		/// <summary>
		/// Runtime-only constructor for wrapping a Java reference; all public members are static,
		/// so callers never construct this type.
		/// </summary>
		internal GCMRegistrar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID cache: looked up once on first call and reused afterwards. The signature
		/// string must match the Register attribute exactly.
		/// </summary>
		static IntPtr id_checkDevice_Landroid_content_Context_;
		/// <summary>
		/// <para>Performs sanity checks on the device. It checks for apps with permission for using GCM.</para>
		/// </summary>
		/// <java-name>
		/// checkDevice
		/// </java-name>
		[Register ("checkDevice", "(Landroid/content/Context;)V", "")]
		public static unsafe void CheckDevice (global::Android.Content.Context p0)
		{
			// Lazy lookup with no lock; two threads racing here both resolve the same ID, so the
			// duplicate write does no harm.
			if (id_checkDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_checkDevice_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "checkDevice", "(Landroid/content/Context;)V");
			// Creates a local JNI reference for the context; it is released after the call so that
			// repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_checkDevice_Landroid_content_Context_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for checkManifest, filled on first call.
		/// </summary>
		static IntPtr id_checkManifest_Landroid_content_Context_;
		/// <summary>
		/// <para>Performs sanity checks on the device. It checks for apps with permission for using GCM and proper declarations in the Manifest.</para>
		/// </summary>
		/// <java-name>
		/// checkManifest
		/// </java-name>
		[Register ("checkManifest", "(Landroid/content/Context;)V", "")]
		public static unsafe void CheckManifest (global::Android.Content.Context p0)
		{
			if (id_checkManifest_Landroid_content_Context_ == IntPtr.Zero)
				id_checkManifest_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "checkManifest", "(Landroid/content/Context;)V");
			// Local reference to the context, deleted once the static call returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_checkManifest_Landroid_content_Context_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for getRegistrationId, filled on first call.
		/// </summary>
		static IntPtr id_getRegistrationId_Landroid_content_Context_;
		/// <summary>
		/// <para>Gets the current registration id for application on GCM service.</para><para>If result is empty, the application needs to register.</para>
		/// </summary>
		/// <returns>
		/// registration id, or empty string if the registration is not complete.
		/// </returns>
		/// <java-name>
		/// getRegistrationId
		/// </java-name>
		[Register ("getRegistrationId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetRegistrationId (global::Android.Content.Context p0)
		{
			if (id_getRegistrationId_Landroid_content_Context_ == IntPtr.Zero)
				id_getRegistrationId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getRegistrationId", "(Landroid/content/Context;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// TransferLocalRef lets GetString release the returned Java string's local reference
			// after converting it, so only the context reference needs an explicit delete below.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRegistrationId_Landroid_content_Context_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for isRegistered; the "Z" in the signature marks a Java boolean return.
		/// </summary>
		static IntPtr id_isRegistered_Landroid_content_Context_;
		/// <summary>
		/// <para>Checks whether the application was successfully registered on GCM service.</para>
		/// </summary>
		/// <java-name>
		/// isRegistered
		/// </java-name>
		[Register ("isRegistered", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRegistered (global::Android.Content.Context p0)
		{
			if (id_isRegistered_Landroid_content_Context_ == IntPtr.Zero)
				id_isRegistered_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isRegistered", "(Landroid/content/Context;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isRegistered_Landroid_content_Context_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for isRegisteredOnServer; it reads the flag written by
		/// SetRegisteredOnServer.
		/// </summary>
		static IntPtr id_isRegisteredOnServer_Landroid_content_Context_;
		/// <summary>
		/// <para>Checks whether the device was successfully registered in the server side.</para>
		/// </summary>
		/// <java-name>
		/// isRegisteredOnServer
		/// </java-name>
		[Register ("isRegisteredOnServer", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRegisteredOnServer (global::Android.Content.Context p0)
		{
			if (id_isRegisteredOnServer_Landroid_content_Context_ == IntPtr.Zero)
				id_isRegisteredOnServer_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isRegisteredOnServer", "(Landroid/content/Context;)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isRegisteredOnServer_Landroid_content_Context_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for onDestroy, filled on first call.
		/// </summary>
		static IntPtr id_onDestroy_Landroid_content_Context_;
		/// <summary>
		/// <para>Clear internal resources.</para><para>This method should be called by the main activity's <code>onDestroy()</code> method.</para>
		/// </summary>
		/// <java-name>
		/// onDestroy
		/// </java-name>
		[Register ("onDestroy", "(Landroid/content/Context;)V", "")]
		public static unsafe void OnDestroy (global::Android.Content.Context p0)
		{
			if (id_onDestroy_Landroid_content_Context_ == IntPtr.Zero)
				id_onDestroy_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onDestroy", "(Landroid/content/Context;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onDestroy_Landroid_content_Context_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for register; the signature takes a Java String array for the sender
		/// IDs.
		/// </summary>
		static IntPtr id_register_Landroid_content_Context_arrayLjava_lang_String_;
		/// <summary>
		/// <para>Initiate messaging registration for the current application.</para><para>The result will be returned asynchronously through the
		/// handleRegistrationCallback
		/// </para><para>method of the first senderId passed in this call.</para>
		/// </summary>
		/// <java-name>
		/// register
		/// </java-name>
		[Register ("register", "(Landroid/content/Context;[Ljava/lang/String;)V", "")]
		public static unsafe void Register (global::Android.Content.Context p0, params string[] p1)
		{
			if (id_register_Landroid_content_Context_arrayLjava_lang_String_ == IntPtr.Zero)
				id_register_Landroid_content_Context_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "register", "(Landroid/content/Context;[Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Converts the managed sender ID array into a new Java String array that is passed as
			// the second argument.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_register_Landroid_content_Context_arrayLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			// The array reference is copied back and deleted only when p1 is non-null; the context
			// reference is always deleted.
			if (p1 != null) {
				// Copies the Java array's contents back into p1, so any change the Java side makes
				// to the array shows up in the caller's array.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for setRegisteredOnServer; the trailing "Z" is the boolean parameter.
		/// </summary>
		static IntPtr id_setRegisteredOnServer_Landroid_content_Context_Z;
		/// <summary>
		/// <para>Sets whether the device was successfully registered in the server side. </para>
		/// </summary>
		/// <java-name>
		/// setRegisteredOnServer
		/// </java-name>
		[Register ("setRegisteredOnServer", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetRegisteredOnServer (global::Android.Content.Context p0, bool p1)
		{
			if (id_setRegisteredOnServer_Landroid_content_Context_Z == IntPtr.Zero)
				id_setRegisteredOnServer_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "setRegisteredOnServer", "(Landroid/content/Context;Z)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// A bool goes straight into JValue as a Java boolean, so no local reference is created
			// for p1.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setRegisteredOnServer_Landroid_content_Context_Z, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for unregister, filled on first call.
		/// </summary>
		static IntPtr id_unregister_Landroid_content_Context_;
		/// <summary>
		/// <para>Unregister the application.</para><para>The GCM service will be removed from the device's registered services.
		/// </para>
		/// </summary>
		/// <java-name>
		/// unregister
		/// </java-name>
		[Register ("unregister", "(Landroid/content/Context;)V", "")]
		public static unsafe void Unregister (global::Android.Content.Context p0)
		{
			if (id_unregister_Landroid_content_Context_ == IntPtr.Zero)
				id_unregister_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "unregister", "(Landroid/content/Context;)V");
			// Local reference to the context, released right after the call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_unregister_Landroid_content_Context_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
