/*
 * Exposes the string keys and values of a Java messaging library's registration flow to managed
 * code: intent action names, intent extra keys, error codes, a permission name and a special
 * message value. Each value is a C# const tagged with the name of its Java field, so it is read
 * without any JNI call. Because consts are compiled into every caller, changing a value here takes
 * effect only after the code that uses it is rebuilt. The members after the constants bind this
 * sealed wrapper to its Java class, so the runtime can wrap a Java reference to that class.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gcm
{
	/// <summary>
	/// <para>Constants used by the GCM library. </para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gcm/GCMConstants
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gcm/GCMConstants", DoNotGenerateAcw=true)]
	public sealed class GCMConstants : global::Java.Lang.Object {


		/// <java-name>
		/// DEFAULT_INTENT_SERVICE_CLASS_NAME
		/// </java-name>
		[Register ("DEFAULT_INTENT_SERVICE_CLASS_NAME")]
		public const  string DefaultIntentServiceClassName = "com.seldevel.android.push.PushGCMIntentService";


		/// <java-name>
		/// ERROR_ACCOUNT_MISSING
		/// </java-name>
		[Register ("ERROR_ACCOUNT_MISSING")]
		public const  string ErrorAccountMissing = "ACCOUNT_MISSING";


		/// <java-name>
		/// ERROR_AUTHENTICATION_FAILED
		/// </java-name>
		[Register ("ERROR_AUTHENTICATION_FAILED")]
		public const  string ErrorAuthenticationFailed = "AUTHENTICATION_FAILED";


		/// <java-name>
		/// ERROR_INVALID_PARAMETERS
		/// </java-name>
		[Register ("ERROR_INVALID_PARAMETERS")]
		public const  string ErrorInvalidParameters = "INVALID_PARAMETERS";


		/// <java-name>
		/// ERROR_INVALID_SENDER
		/// </java-name>
		[Register ("ERROR_INVALID_SENDER")]
		public const  string ErrorInvalidSender = "INVALID_SENDER";


		/// <java-name>
		/// ERROR_PHONE_REGISTRATION_ERROR
		/// </java-name>
		[Register ("ERROR_PHONE_REGISTRATION_ERROR")]
		public const  string ErrorPhoneRegistrationError = "PHONE_REGISTRATION_ERROR";


		/// <java-name>
		/// ERROR_SERVICE_NOT_AVAILABLE
		/// </java-name>
		[Register ("ERROR_SERVICE_NOT_AVAILABLE")]
		public const  string ErrorServiceNotAvailable = "SERVICE_NOT_AVAILABLE";


		/// <java-name>
		/// EXTRA_APPLICATION_PENDING_INTENT
		/// </java-name>
		[Register ("EXTRA_APPLICATION_PENDING_INTENT")]
		public const  string ExtraApplicationPendingIntent = "app";


		/// <java-name>
		/// EXTRA_ERROR
		/// </java-name>
		[Register ("EXTRA_ERROR")]
		public const  string ExtraError = "error";


		/// <java-name>
		/// EXTRA_REGISTRATION_ID
		/// </java-name>
		[Register ("EXTRA_REGISTRATION_ID")]
		public const  string ExtraRegistrationId = "registration_id";


		/// <java-name>
		/// EXTRA_SENDER
		/// </java-name>
		[Register ("EXTRA_SENDER")]
		public const  string ExtraSender = "sender";


		/// <java-name>
		/// EXTRA_SPECIAL_MESSAGE
		/// </java-name>
		[Register ("EXTRA_SPECIAL_MESSAGE")]
		public const  string ExtraSpecialMessage = "message_type";


		/// <java-name>
		/// EXTRA_TOTAL_DELETED
		/// </java-name>
		[Register ("EXTRA_TOTAL_DELETED")]
		public const  string ExtraTotalDeleted = "total_deleted";


		/// <java-name>
		/// EXTRA_UNREGISTERED
		/// </java-name>
		[Register ("EXTRA_UNREGISTERED")]
		public const  string ExtraUnregistered = "unregistered";


		/// <java-name>
		/// INTENT_FROM_GCM_LIBRARY_RETRY
		/// </java-name>
		[Register ("INTENT_FROM_GCM_LIBRARY_RETRY")]
		public const  string IntentFromGcmLibraryRetry = "com.google.android.gcm.intent.RETRY";


		/// <java-name>
		/// INTENT_FROM_GCM_MESSAGE
		/// </java-name>
		[Register ("INTENT_FROM_GCM_MESSAGE")]
		public const  string IntentFromGcmMessage = "com.google.android.c2dm.intent.RECEIVE";


		/// <java-name>
		/// INTENT_FROM_GCM_REGISTRATION_CALLBACK
		/// </java-name>
		[Register ("INTENT_FROM_GCM_REGISTRATION_CALLBACK")]
		public const  string IntentFromGcmRegistrationCallback = "com.google.android.c2dm.intent.REGISTRATION";


		/// <java-name>
		/// INTENT_TO_GCM_REGISTRATION
		/// </java-name>
		[Register ("INTENT_TO_GCM_REGISTRATION")]
		public const  string IntentToGcmRegistration = "com.google.android.c2dm.intent.REGISTER";


		/// <java-name>
		/// INTENT_TO_GCM_UNREGISTRATION
		/// </java-name>
		[Register ("INTENT_TO_GCM_UNREGISTRATION")]
		public const  string IntentToGcmUnregistration = "com.google.android.c2dm.intent.UNREGISTER";


		/// <java-name>
		/// PERMISSION_GCM_INTENTS
		/// </java-name>
		[Register ("PERMISSION_GCM_INTENTS")]
		public const  string PermissionGcmIntents = "com.google.android.c2dm.permission.SEND";


		/// <java-name>
		/// VALUE_DELETED_MESSAGES
		/// </java-name>
		[Register ("VALUE_DELETED_MESSAGES")]
		public const  string ValueDeletedMessages = "deleted_messages";
		/// <summary>
		/// Cached JNI handle for the Java class, zero until class_ref is first read; `new` hides
		/// the base class member of the same name so this wrapper keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI-backed member of this wrapper resolves the Java class through this property,
		/// not by looking it up on its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle field goes by ref, so FindClass can store the handle it looks up, and
				// later reads can reuse it instead of searching again.
				return JNIEnv.FindClass ("com/google/android/gcm/GCMConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper stands for; it returns the
		/// same cached handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs the Java class above with this managed type, so the base class can tell this exact
		/// wrapper apart from a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GCMConstants); }
		}

		/// <summary>
		/// Only the runtime builds instances, by wrapping a Java reference it already holds;
		/// transfer states whether the wrapper takes over the local or global reference or leaves
		/// its ownership with the caller.
		/// </summary>
		internal GCMConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
