/*
 * Binds an abstract Java class that is built from a Context, a Bundle, two strings, a SoundType
 * and a VibrateType, and forwards getters and calls such as AddCancel, AddLED, AddSoundAndVibrate
 * and GenerateNotification to Java. Each property and method caches its Java method ID in a static
 * field on first use, then calls through JNI on the wrapped handle. Each one also has a static n_
 * callback and a handler getter named in its Register attribute, through which Java calls reach
 * managed overrides. The class reference behind class_ref is shared by all of these lookups.
 */
using System;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Utils.Notification
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']"
	[global::Android.Runtime.RegisterAttribute ("com/seldevel/android/push/utils/notification/BaseNotificationFactory", DoNotGenerateAcw=true)]
	public abstract class BaseNotificationFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Global class reference that FindClass fills lazily through class_ref; every method-ID
		/// lookup in this class resolves against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seldevel/android/push/utils/notification/BaseNotificationFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where Java dispatch should stop. Each getter and
		/// method compares the runtime type with ThresholdType to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseNotificationFactory); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected BaseNotificationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the six-argument Java signature, resolved against class_ref on
		/// first need.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Lcom_seldevel_android_push_preference_SoundType_Lcom_seldevel_android_push_preference_VibrateType_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/constructor[@name='BaseNotificationFactory' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.seldevel.android.push.preference.SoundType'] and parameter[6][@type='com.seldevel.android.push.preference.VibrateType']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;Lcom/seldevel/android/push/preference/SoundType;Lcom/seldevel/android/push/preference/VibrateType;)V", "")]
		public BaseNotificationFactory (global::Android.Content.Context p0, global::Android.OS.Bundle p1, string p2, string p3, global::SeldeVel.Push.Preference.SoundType p4, global::SeldeVel.Push.Preference.VibrateType p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The wrapper is already bound to a Java object, so the strings are not converted and
			// no instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references before the try block, so the finally block
			// frees them on every path, including the early return for subclasses and any
			// exception.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slot order must match the Java signature exactly: Context, Bundle, String,
				// String, SoundType, VibrateType. p0, p1, p4 and p5 pass as their existing Java
				// handles, and the strings pass as the new local references.
				JValue[] __args = new JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// For a managed subclass, the Java instance is created from the subclass's own
				// type so that Java calls reach its overrides. SetHandle takes over the returned
				// local reference (TransferLocalRef), and FinishCreateInstance then runs the Java
				// constructor with the same arguments.
				if (GetType () != typeof (BaseNotificationFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;Lcom/seldevel/android/push/preference/SoundType;Lcom/seldevel/android/push/preference/VibrateType;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;Lcom/seldevel/android/push/preference/SoundType;Lcom/seldevel/android/push/preference/VibrateType;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Lcom_seldevel_android_push_preference_SoundType_Lcom_seldevel_android_push_preference_VibrateType_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Lcom_seldevel_android_push_preference_SoundType_Lcom_seldevel_android_push_preference_VibrateType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;Lcom/seldevel/android/push/preference/SoundType;Lcom/seldevel/android/push/preference/VibrateType;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Lcom_seldevel_android_push_preference_SoundType_Lcom_seldevel_android_push_preference_VibrateType_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_Ljava_lang_String_Lcom_seldevel_android_push_preference_SoundType_Lcom_seldevel_android_push_preference_VibrateType_, __args);
			} finally {
				// Frees both string references once construction has finished or failed. JNI local
				// reference slots are limited, so leaving them would use them up in callers that
				// construct many objects.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Holds the delegate that GetGetContextHandler builds once and then reuses; each cb_ field
		/// below follows the same pattern.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Context, so the runtime finds it by
		/// name when a subclass overrides getContext. No code here calls it directly, which is why
		/// the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java enters here when getContext runs on an object with a managed override. native__this
		/// is wrapped without taking ownership, the managed Context property is read, and the
		/// result goes back as a fresh local reference that Java owns.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		protected virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// First access resolves the ID against class_ref, and later reads reuse it.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// When the runtime type is exactly ThresholdType, a normal virtual call is made.
				// Otherwise a subclass is reaching the base getter, so a nonvirtual call runs the
				// Java implementation on ThresholdClass directly; a virtual call here would
				// dispatch back into the override through n_GetContext and recurse. That path
				// looks the method ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getData, found through the Register attribute on Data; the delegate is
		/// built on first request and cached in cb_getData.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Callback for Java invoking getData on an object with a managed override. It reads the
		/// managed Data property and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169

		static IntPtr id_getData;
		protected virtual unsafe global::Android.OS.Bundle Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Landroid/os/Bundle;", "GetGetDataHandler")]
			get {
				// Same dispatch rule as Context: a virtual call when the type equals
				// ThresholdType, otherwise a nonvirtual call into the Java base getData. GetObject
				// takes ownership of the returned local reference.
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Landroid/os/Bundle;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()Landroid/os/Bundle;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNotification;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getNotification, looked up by name from the Register attribute on
		/// Notification.
		/// </summary>
		static Delegate GetGetNotificationHandler ()
		{
			if (cb_getNotification == null)
				cb_getNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotification);
			return cb_getNotification;
		}

		/// <summary>
		/// Returns the managed Notification override's result to Java as a local reference;
		/// native__this is wrapped with DoNotTransfer, so Java keeps its own reference.
		/// </summary>
		static IntPtr n_GetNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Notification);
		}
#pragma warning restore 0169

		static IntPtr id_getNotification;
		/// <summary>
		/// Public, unlike the other getters here, which are protected; callers read the built
		/// Android Notification through it.
		/// </summary>
		public virtual unsafe global::Android.App.Notification Notification {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='getNotification' and count(parameter)=0]"
			[Register ("getNotification", "()Landroid/app/Notification;", "GetGetNotificationHandler")]
			get {
				if (id_getNotification == IntPtr.Zero)
					id_getNotification = JNIEnv.GetMethodID (class_ref, "getNotification", "()Landroid/app/Notification;");
				// A virtual call for an exact-type instance; a subclass gets a nonvirtual call so
				// that base.Notification runs the Java code instead of looping back into its own
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod (Handle, id_getNotification), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotification", "()Landroid/app/Notification;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSoundType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSoundType, cached in cb_getSoundType after the first request.
		/// </summary>
		static Delegate GetGetSoundTypeHandler ()
		{
			if (cb_getSoundType == null)
				cb_getSoundType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSoundType);
			return cb_getSoundType;
		}

		/// <summary>
		/// Bridges a Java getSoundType call to the managed SoundType property and returns its
		/// handle as a new local reference.
		/// </summary>
		static IntPtr n_GetSoundType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SoundType);
		}
#pragma warning restore 0169

		static IntPtr id_getSoundType;
		protected virtual unsafe global::SeldeVel.Push.Preference.SoundType SoundType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='getSoundType' and count(parameter)=0]"
			[Register ("getSoundType", "()Lcom/seldevel/android/push/preference/SoundType;", "GetGetSoundTypeHandler")]
			get {
				// The ID is cached on first use; the result is wrapped as SoundType with ownership
				// of the local reference taken over.
				if (id_getSoundType == IntPtr.Zero)
					id_getSoundType = JNIEnv.GetMethodID (class_ref, "getSoundType", "()Lcom/seldevel/android/push/preference/SoundType;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SeldeVel.Push.Preference.SoundType> (JNIEnv.CallObjectMethod (Handle, id_getSoundType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SeldeVel.Push.Preference.SoundType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoundType", "()Lcom/seldevel/android/push/preference/SoundType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVibrateType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getVibrateType, found through the Register attribute on VibrateType.
		/// </summary>
		static Delegate GetGetVibrateTypeHandler ()
		{
			if (cb_getVibrateType == null)
				cb_getVibrateType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVibrateType);
			return cb_getVibrateType;
		}

		/// <summary>
		/// Bridges a Java getVibrateType call to the managed VibrateType property, returning a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetVibrateType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VibrateType);
		}
#pragma warning restore 0169

		static IntPtr id_getVibrateType;
		protected virtual unsafe global::SeldeVel.Push.Preference.VibrateType VibrateType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='getVibrateType' and count(parameter)=0]"
			[Register ("getVibrateType", "()Lcom/seldevel/android/push/preference/VibrateType;", "GetGetVibrateTypeHandler")]
			get {
				// The same virtual or nonvirtual choice as the other getters, based on whether the
				// runtime type equals ThresholdType.
				if (id_getVibrateType == IntPtr.Zero)
					id_getVibrateType = JNIEnv.GetMethodID (class_ref, "getVibrateType", "()Lcom/seldevel/android/push/preference/VibrateType;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::SeldeVel.Push.Preference.VibrateType> (JNIEnv.CallObjectMethod (Handle, id_getVibrateType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::SeldeVel.Push.Preference.VibrateType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVibrateType", "()Lcom/seldevel/android/push/preference/VibrateType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addCancel;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addCancel; its delegate takes only the JNI environment and the object
		/// handle, because the Java method has no arguments and returns void.
		/// </summary>
		static Delegate GetAddCancelHandler ()
		{
			if (cb_addCancel == null)
				cb_addCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCancel);
			return cb_addCancel;
		}

		/// <summary>
		/// Routes a Java addCancel call to the managed AddCancel, so a subclass override runs.
		/// </summary>
		static void n_AddCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCancel ();
		}
#pragma warning restore 0169

		static IntPtr id_addCancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='addCancel' and count(parameter)=0]"
		[Register ("addCancel", "()V", "GetAddCancelHandler")]
		public virtual unsafe void AddCancel ()
		{
			// For a subclass, the nonvirtual call runs the Java addCancel itself, which lets an
			// override call base.AddCancel without recursing.
			if (id_addCancel == IntPtr.Zero)
				id_addCancel = JNIEnv.GetMethodID (class_ref, "addCancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addCancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCancel", "()V"));
		}

		static Delegate cb_addLED_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addLED; its delegate has an extra bool parameter matching the Java (Z)V
		/// signature.
		/// </summary>
		static Delegate GetAddLED_ZHandler ()
		{
			if (cb_addLED_Z == null)
				cb_addLED_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AddLED_Z);
			return cb_addLED_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a bool and is passed straight to AddLED.
		/// </summary>
		static void n_AddLED_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLED (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addLED_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='addLED' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("addLED", "(Z)V", "GetAddLED_ZHandler")]
		public virtual unsafe void AddLED (bool p0)
		{
			// p0 travels to Java as a JNI boolean inside a JValue on both the virtual and the
			// nonvirtual path.
			if (id_addLED_Z == IntPtr.Zero)
				id_addLED_Z = JNIEnv.GetMethodID (class_ref, "addLED", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addLED_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLED", "(Z)V"), new JValue (p0));
		}

		static Delegate cb_addSoundAndVibrate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for addSoundAndVibrate, built once and cached in cb_addSoundAndVibrate.
		/// </summary>
		static Delegate GetAddSoundAndVibrateHandler ()
		{
			if (cb_addSoundAndVibrate == null)
				cb_addSoundAndVibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddSoundAndVibrate);
			return cb_addSoundAndVibrate;
		}

		/// <summary>
		/// Routes a Java addSoundAndVibrate call to the managed AddSoundAndVibrate override.
		/// </summary>
		static void n_AddSoundAndVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSoundAndVibrate ();
		}
#pragma warning restore 0169

		static IntPtr id_addSoundAndVibrate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='addSoundAndVibrate' and count(parameter)=0]"
		[Register ("addSoundAndVibrate", "()V", "GetAddSoundAndVibrateHandler")]
		public virtual unsafe void AddSoundAndVibrate ()
		{
			// Resolves and caches the ID, then dispatches with the same ThresholdType check as the
			// other methods.
			if (id_addSoundAndVibrate == IntPtr.Zero)
				id_addSoundAndVibrate = JNIEnv.GetMethodID (class_ref, "addSoundAndVibrate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSoundAndVibrate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSoundAndVibrate", "()V"));
		}

		static Delegate cb_generateNotification;
#pragma warning disable 0169
		/// <summary>
		/// Connector for generateNotification, found by name through the Register attribute on
		/// GenerateNotification.
		/// </summary>
		static Delegate GetGenerateNotificationHandler ()
		{
			if (cb_generateNotification == null)
				cb_generateNotification = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GenerateNotification);
			return cb_generateNotification;
		}

		/// <summary>
		/// Routes a Java generateNotification call to the managed GenerateNotification, so a
		/// subclass override runs.
		/// </summary>
		static void n_GenerateNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Seldevel.Android.Push.Utils.Notification.BaseNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GenerateNotification ();
		}
#pragma warning restore 0169

		static IntPtr id_generateNotification;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.utils.notification']/class[@name='BaseNotificationFactory']/method[@name='generateNotification' and count(parameter)=0]"
		[Register ("generateNotification", "()V", "GetGenerateNotificationHandler")]
		public virtual unsafe void GenerateNotification ()
		{
			// For an exact-type instance, the virtual call lets Java pick the implementation. For
			// a subclass, the nonvirtual call runs the Java generateNotification directly, so
			// base.GenerateNotification reaches Java code and does not re-enter the override.
			if (id_generateNotification == IntPtr.Zero)
				id_generateNotification = JNIEnv.GetMethodID (class_ref, "generateNotification", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_generateNotification);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateNotification", "()V"));
		}

	}
}
