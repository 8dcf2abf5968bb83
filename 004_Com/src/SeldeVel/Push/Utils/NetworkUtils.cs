/*
 * Exposes a Java class to C# through JNI: two constants, a static boolean field read and written
 * in place on the Java class, a constructor and one static request method. Each JNI field or
 * method ID is looked up on first use and kept in a static field. Every call resolves the Java
 * class through class_ref, whose handle is likewise found once and reused. MakeRequest turns its
 * C# arguments into Java local references, calls the static Java method and wraps the returned
 * object as a NetworkResult.
 */
using System;
using System.Collections.Generic;

using Java.Lang;

using Java.Net;
using Android.Content.PM;
using Android.App;
using Android.Runtime;
using Android.Util;
using Org.Json;
using Android.Content;
using SeldeVel.Push;

namespace SeldeVel.Push.Utils
{
	[Register("com/seldevel/android/push/utils/NetworkUtils", DoNotGenerateAcw = true)]
	public partial class NetworkUtils : Java.Lang.Object
	{
		[Register("MAX_TRIES")]
		public const int MaxTries = 5;

		[Register("PUSH_VERSION")]
		public const string PushVersion = "1.3";

		static IntPtr useSSL_jfieldId;

		/// <summary>
		/// Neither accessor keeps a C# copy: each get and set goes straight to the Java static
		/// field, so a value set from Java is seen here, and a value set here is seen by Java.
		/// </summary>
		[Register("useSSL")]
		public static bool UseSSL {
			get {
				if (useSSL_jfieldId == IntPtr.Zero)
					useSSL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "useSSL", "Z");
				return JNIEnv.GetStaticBooleanField(class_ref, useSSL_jfieldId);
			}
			set {
				if (useSSL_jfieldId == IntPtr.Zero)
					useSSL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "useSSL", "Z");
				JNIEnv.SetStaticField(class_ref, useSSL_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("com/seldevel/android/push/utils/NetworkUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof(NetworkUtils); }
		}

		protected NetworkUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register(".ctor", "()V", "")]
		public NetworkUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java itself created
			// this instance, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java peer of its own type, so creation goes by the runtime
			// type instead of the cached constructor ID of the base class.
			if (GetType() != typeof(NetworkUtils)) {
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		static IntPtr id_makeRequest_Ljava_util_Map_Ljava_lang_String_;

		[Register("makeRequest", "(Ljava/util/Map;Ljava/lang/String;)Lcom/seldevel/android/push/utils/NetworkUtils$NetworkResult;", "")]
		public static NetworkUtils.NetworkResult MakeRequest(IDictionary<string, Java.Lang.Object> p0, string p1)
		{
			if (id_makeRequest_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_makeRequest_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "makeRequest", "(Ljava/util/Map;Ljava/lang/String;)Lcom/seldevel/android/push/utils/NetworkUtils$NetworkResult;");

			// Both arguments become local references that this method owns and must free in the
			// finally block.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);

			JValue[] args = new JValue[2];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(native_p1);

			try {
				// TransferLocalRef hands the returned local reference to the wrapper, which frees
				// it, so the result needs no separate delete.
				return Java.Lang.Object.GetObject<NetworkUtils.NetworkResult>(
					JNIEnv.CallStaticObjectMethod(class_ref, id_makeRequest_Ljava_util_Map_Ljava_lang_String_, args),
					JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted only after the call returns or throws, since Java reads both arguments
				// during it.
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}
	}
}
