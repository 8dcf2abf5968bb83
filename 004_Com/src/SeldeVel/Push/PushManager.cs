/*
 * Wraps the Java class com.seldevel.android.push.PushManager so C# code can create it and call its
 * members through JNI. The Java class is resolved once through class_ref, and each method ID is
 * cached in its own static field on first use. Each wrapper turns C# strings and dictionaries into
 * temporary Java local references, makes the call, and then deletes those references. Static
 * members forward straight to Java static methods. Virtual members pair a forward call with a
 * connector, so that Java calls on a C# subclass reach its overrides. The nested types carry
 * GetTagsListener callbacks both ways: an invoker for listeners created in Java, and an
 * implementor that turns Java callbacks into C# event handler calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace SeldeVel.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/seldevel/android/push/PushManager", DoNotGenerateAcw=true)]
	public class PushManager : global::Java.Lang.Object {

		/// <summary>
		/// Each Register attribute ties the constant to the Java static field of the same name.
		/// These are C# const values, so they are copied into calling code at build time and will
		/// not follow a change to the Java field. Only RegisterBroadCastAction holds a
		/// package-qualified string; each of the other five constants holds exactly its own field
		/// name.
		/// </summary>
		[Register ("PUSH_RECEIVE_EVENT")]
		public const string PushReceiveEvent = "PUSH_RECEIVE_EVENT";
		[Register ("REGISTER_BROAD_CAST_ACTION")]
		public const string RegisterBroadCastAction = "com.seldevel.android.push.REGISTER_BROAD_CAST_ACTION";
		[Register ("REGISTER_ERROR_EVENT")]
		public const string RegisterErrorEvent = "REGISTER_ERROR_EVENT";
		[Register ("REGISTER_EVENT")]
		public const string RegisterEvent = "REGISTER_EVENT";
		[Register ("UNREGISTER_ERROR_EVENT")]
		public const string UnregisterErrorEvent = "UNREGISTER_ERROR_EVENT";
		[Register ("UNREGISTER_EVENT")]
		public const string UnregisterEvent = "UNREGISTER_EVENT";

		/// <summary>
		/// Cached JNI reference to the Java class. It stays IntPtr.Zero until class_ref first runs;
		/// FindClass then fills it through the ref argument, and later reads reuse the stored
		/// reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call in this class goes through this property, so the
		/// Java class is looked up by name only while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seldevel/android/push/PushManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark where the bound Java class ends. The
		/// virtual wrappers compare GetType() with ThresholdType: an exact PushManager gets a
		/// normal virtual call, and any subclass gets a non-virtual call into this Java class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID. It is looked up on the first plain PushManager construction and
		/// is never used for subclasses, which are created by runtime type instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/constructor[@name='PushManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PushManager (global::Android.Content.Context context, string appId, string senderId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this C# peer is being
			// attached to it, for example when Java created the object first. Creating a second
			// Java instance must therefore be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The two C# strings become Java string local references. The finally block deletes
			// them on every path out of the try block, including the subclass early return and any
			// exception thrown during creation.
			IntPtr native_appId = JNIEnv.NewString (appId);
			IntPtr native_senderId = JNIEnv.NewString (senderId);
			try {
				// A C# subclass needs an instance of its own Java wrapper class, or Java could not
				// route overridden calls back to C#. So the subclass path creates the object by
				// runtime type and descriptor rather than by the cached PushManager constructor
				// ID.
				if (GetType () != typeof (PushManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", new JValue (context), new JValue (native_appId), new JValue (native_senderId)),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the Java
					// object, and SetHandle binds it to this peer before FinishCreateInstance runs
					// the Java constructor. Any call back into C# made during that constructor can
					// therefore already find this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", new JValue (context), new JValue (native_appId), new JValue (native_senderId));
					return;
				}

				// Resolves the <init> method ID the first time it is needed. The V at the end of
				// the descriptor is the void return that JNI requires for constructors.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (context), new JValue (native_appId), new JValue (native_senderId)),
						JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef on the line above hands the new local reference to this peer,
				// so only the two string references still need explicit cleanup.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (context), new JValue (native_appId), new JValue (native_senderId));
			} finally {
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_senderId);
			}
		}

		/// <summary>
		/// Cached delegate for calls going from Java to C# for getCustomData. It is built only once
		/// and then kept in this static field, so the same delegate stays reachable for as long as
		/// native code may call it.
		/// </summary>
		static Delegate cb_getCustomData;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CustomData names this method. The runtime calls it by that
		/// name when it binds native methods for the Java wrapper of a C# subclass, which is why
		/// nothing in this file calls it directly.
		/// </summary>
		static Delegate GetGetCustomDataHandler ()
		{
			if (cb_getCustomData == null)
				cb_getCustomData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomData);
			return cb_getCustomData;
		}

		/// <summary>
		/// Runs when Java calls getCustomData on an object whose C# class overrides CustomData. It
		/// finds the C# peer for the Java handle without taking ownership, reads the property
		/// through normal virtual dispatch, and returns a new Java string reference to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetCustomData (IntPtr jnienv, IntPtr native__this)
		{
			global::SeldeVel.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CustomData);
		}
#pragma warning restore 0169

		static IntPtr id_getCustomData;
		/// <summary>
		/// For a plain PushManager this reads the value from Java. A subclass may override it, and
		/// Java callers then see the override as well, through n_GetCustomData.
		/// </summary>
		public virtual unsafe string CustomData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='getCustomData' and count(parameter)=0]"
			[Register ("getCustomData", "()Ljava/lang/String;", "GetGetCustomDataHandler")]
			get {
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Ljava/lang/String;");
				// For a subclass, an ordinary virtual call would go to the subclass's Java
				// wrapper, which calls back into the C# override. An override that calls
				// base.CustomData would then loop forever, so subclasses call the PushManager
				// implementation non-virtually. That branch looks up the method ID on every call
				// rather than caching it. In both branches GetString takes ownership of the
				// returned local reference and releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static Java methods have an empty connector in their Register attribute, so C# code
		/// cannot override them and Java calls them directly.
		/// </summary>
		static IntPtr id_clearLocalNotifications_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='clearLocalNotifications' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearLocalNotifications", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearLocalNotifications (global::Android.Content.Context p0)
		{
			// The context is passed straight through. JValue carries the existing handle of any
			// Java-backed object, so no conversion or cleanup is needed.
			if (id_clearLocalNotifications_Landroid_content_Context_ == IntPtr.Zero)
				id_clearLocalNotifications_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "clearLocalNotifications", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearLocalNotifications_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// The listener must be an IJavaObject, so it already has a Java handle. A C# listener
		/// needs a Java peer, such as IGetTagsListenerImplementor below, for Java to call it back.
		/// </summary>
		static IntPtr id_getTagsAsync_Landroid_content_Context_Lcom_seldevel_android_push_PushManager_GetTagsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='getTagsAsync' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.seldevel.android.push.PushManager.GetTagsListener']]"
		[Register ("getTagsAsync", "(Landroid/content/Context;Lcom/seldevel/android/push/PushManager$GetTagsListener;)V", "")]
		public static unsafe void GetTagsAsync (global::Android.Content.Context p0, global::SeldeVel.Push.PushManager.IGetTagsListener p1)
		{
			if (id_getTagsAsync_Landroid_content_Context_Lcom_seldevel_android_push_PushManager_GetTagsListener_ == IntPtr.Zero)
				id_getTagsAsync_Landroid_content_Context_Lcom_seldevel_android_push_PushManager_GetTagsListener_ = JNIEnv.GetStaticMethodID (class_ref, "getTagsAsync", "(Landroid/content/Context;Lcom/seldevel/android/push/PushManager$GetTagsListener;)V");
			// The call returns as soon as the Java method returns. Any result arrives later
			// through the listener's OnTagsReceived or OnError methods.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_getTagsAsync_Landroid_content_Context_Lcom_seldevel_android_push_PushManager_GetTagsListener_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_getTagsSync_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='getTagsSync' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getTagsSync", "(Landroid/content/Context;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetTagsSync (global::Android.Content.Context p0)
		{
			// Unlike GetTagsAsync, this overload hands its result back directly as the return
			// value.
			if (id_getTagsSync_Landroid_content_Context_ == IntPtr.Zero)
				id_getTagsSync_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getTagsSync", "(Landroid/content/Context;)Ljava/util/Map;");
			// JavaDictionary takes over the returned Java Map local reference through
			// TransferLocalRef. The dictionary is backed by that Java map, so reads and writes on
			// the result go to the Java object rather than to a C# copy.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTagsSync_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_incrementalTag_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='incrementalTag' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("incrementalTag", "(Ljava/lang/Integer;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> IncrementalTag (global::Java.Lang.Integer p0)
		{
			// The parameter is a boxed java.lang.Integer rather than an int, matching the
			// Ljava/lang/Integer; descriptor. The returned Map is wrapped the same way as in
			// GetTagsSync.
			if (id_incrementalTag_Ljava_lang_Integer_ == IntPtr.Zero)
				id_incrementalTag_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "incrementalTag", "(Ljava/lang/Integer;)Ljava/util/Map;");
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_incrementalTag_Ljava_lang_Integer_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector cache for the one-argument onStartup overload. Each overload has its own
		/// descriptor, so each has its own delegate and method ID field.
		/// </summary>
		static Delegate cb_onStartup_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnStartup_Landroid_content_Context_Handler ()
		{
			if (cb_onStartup_Landroid_content_Context_ == null)
				cb_onStartup_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartup_Landroid_content_Context_);
			return cb_onStartup_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs when Java calls onStartup(Context) on the Java wrapper of a C# subclass. Both
		/// handles are wrapped with DoNotTransfer because the references still belong to the Java
		/// caller.
		/// </summary>
		static void n_OnStartup_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::SeldeVel.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// OnStartup is virtual, so this call reaches the subclass override rather than the
			// wrapper below.
			__this.OnStartup (context);
		}
#pragma warning restore 0169

		static IntPtr id_onStartup_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='onStartup' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onStartup", "(Landroid/content/Context;)V", "GetOnStartup_Landroid_content_Context_Handler")]
		public virtual unsafe void OnStartup (global::Android.Content.Context context)
		{
			if (id_onStartup_Landroid_content_Context_ == IntPtr.Zero)
				id_onStartup_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onStartup", "(Landroid/content/Context;)V");
			// Uses the same dispatch split as CustomData: a normal virtual call for an exact
			// PushManager, and a non-virtual call into this Java class for subclasses, so that
			// base.OnStartup cannot recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStartup_Landroid_content_Context_, new JValue (context));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartup", "(Landroid/content/Context;)V"), new JValue (context));
		}

		/// <summary>
		/// The Z in this overload's descriptor is JNI's code for boolean, which is what tells it
		/// apart from the one-argument onStartup.
		/// </summary>
		static Delegate cb_onStartup_Landroid_content_Context_Z;
#pragma warning disable 0169
		static Delegate GetOnStartup_Landroid_content_Context_ZHandler ()
		{
			if (cb_onStartup_Landroid_content_Context_Z == null)
				cb_onStartup_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnStartup_Landroid_content_Context_Z);
			return cb_onStartup_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-side entry for the two-argument overload. The boolean arrives as a C# bool, and
		/// only the object handles need wrapping as C# peers.
		/// </summary>
		static void n_OnStartup_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::SeldeVel.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStartup (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onStartup_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='onStartup' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("onStartup", "(Landroid/content/Context;Z)V", "GetOnStartup_Landroid_content_Context_ZHandler")]
		public virtual unsafe void OnStartup (global::Android.Content.Context p0, bool p1)
		{
			if (id_onStartup_Landroid_content_Context_Z == IntPtr.Zero)
				id_onStartup_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "onStartup", "(Landroid/content/Context;Z)V");
			// Same subclass check as the one-argument overload. Here the boolean is passed by
			// value inside a JValue, next to the context handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStartup_Landroid_content_Context_Z, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartup", "(Landroid/content/Context;Z)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Static method ID for the four-argument overload, whose descriptor ends in a Bundle and
		/// an int (I).
		/// </summary>
		static IntPtr id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='scheduleLocalNotification' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='int']]"
		[Register ("scheduleLocalNotification", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;I)V", "")]
		public static unsafe void ScheduleLocalNotification (global::Android.Content.Context p0, string p1, global::Android.OS.Bundle p2, int p3)
		{
			if (id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_I == IntPtr.Zero)
				id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_I = JNIEnv.GetStaticMethodID (class_ref, "scheduleLocalNotification", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;I)V");
			// The string is the only argument that needs a temporary Java reference. The Context
			// and Bundle go through as their existing handles, and the int goes through by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_I, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			// The temporary string reference is deleted right after the call, so repeated calls do
			// not build up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static method ID for the three-argument overload, which has no Bundle. It shares the
		/// Java method name but has a separate descriptor and therefore a separate ID.
		/// </summary>
		static IntPtr id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='scheduleLocalNotification' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("scheduleLocalNotification", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void ScheduleLocalNotification (global::Android.Content.Context p0, string p1, int p2)
		{
			if (id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "scheduleLocalNotification", "(Landroid/content/Context;Ljava/lang/String;I)V");
			// Same string handling as the Bundle overload: create a reference, make the call, then
			// delete it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_scheduleLocalNotification_Landroid_content_Context_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static method ID for sendGoalAchieved. Its third parameter is a boxed java.lang.Integer,
		/// not an int.
		/// </summary>
		static IntPtr id_sendGoalAchieved_Landroid_content_Context_Ljava_lang_String_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='sendGoalAchieved' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("sendGoalAchieved", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public static unsafe void SendGoalAchieved (global::Android.Content.Context p0, string p1, global::Java.Lang.Integer p2)
		{
			if (id_sendGoalAchieved_Landroid_content_Context_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_sendGoalAchieved_Landroid_content_Context_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "sendGoalAchieved", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/Integer;)V");
			// Only the string is converted. The context and the Integer are Java objects already
			// and go through as their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGoalAchieved_Landroid_content_Context_Ljava_lang_String_Ljava_lang_Integer_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_sendLocation_Landroid_content_Context_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='sendLocation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.location.Location']]"
		[Register ("sendLocation", "(Landroid/content/Context;Landroid/location/Location;)V", "")]
		public static unsafe void SendLocation (global::Android.Content.Context p0, global::Android.Locations.Location p1)
		{
			// Forwards the Android Location object as its existing Java handle; there is nothing
			// to convert or release.
			if (id_sendLocation_Landroid_content_Context_Landroid_location_Location_ == IntPtr.Zero)
				id_sendLocation_Landroid_content_Context_Landroid_location_Location_ = JNIEnv.GetStaticMethodID (class_ref, "sendLocation", "(Landroid/content/Context;Landroid/location/Location;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendLocation_Landroid_content_Context_Landroid_location_Location_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_sendTags_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='sendTags' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='com.seldevel.android.push.SendPushTagsCallBack']]"
		[Register ("sendTags", "(Landroid/content/Context;Ljava/util/Map;Lcom/seldevel/android/push/SendPushTagsCallBack;)V", "")]
		public static unsafe void SendTags (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::SeldeVel.Push.ISendPushTagsCallBack p2)
		{
			if (id_sendTags_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_ == IntPtr.Zero)
				id_sendTags_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "sendTags", "(Landroid/content/Context;Ljava/util/Map;Lcom/seldevel/android/push/SendPushTagsCallBack;)V");
			// ToLocalJniHandle turns the C# dictionary into a Java Map local reference, which is
			// deleted right after the call returns. The callback is passed as its existing Java
			// handle.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendTags_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_sendTagsFromBG_Landroid_content_Context_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='sendTagsFromBG' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map']]"
		[Register ("sendTagsFromBG", "(Landroid/content/Context;Ljava/util/Map;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> SendTagsFromBG (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			if (id_sendTagsFromBG_Landroid_content_Context_Ljava_util_Map_ == IntPtr.Zero)
				id_sendTagsFromBG_Landroid_content_Context_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "sendTagsFromBG", "(Landroid/content/Context;Ljava/util/Map;)Ljava/util/Map;");
			// The input map is converted the same way as in SendTags. Unlike SendTags, this method
			// returns a Map instead of taking a callback.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			// The returned Java Map is wrapped as a dictionary of string values through
			// TransferLocalRef, so the wrapper owns that reference. Only the input map reference
			// is deleted by hand, on the next line.
			global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_sendTagsFromBG_Landroid_content_Context_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_sendTagsFromUI_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='sendTagsFromUI' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='com.seldevel.android.push.SendPushTagsCallBack']]"
		[Register ("sendTagsFromUI", "(Landroid/content/Context;Ljava/util/Map;Lcom/seldevel/android/push/SendPushTagsCallBack;)V", "")]
		public static unsafe void SendTagsFromUI (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::SeldeVel.Push.ISendPushTagsCallBack p2)
		{
			if (id_sendTagsFromUI_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_ == IntPtr.Zero)
				id_sendTagsFromUI_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "sendTagsFromUI", "(Landroid/content/Context;Ljava/util/Map;Lcom/seldevel/android/push/SendPushTagsCallBack;)V");
			// Same shape as SendTags: the dictionary becomes a temporary Java Map, and the
			// callback is passed as its handle.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendTagsFromUI_Landroid_content_Context_Ljava_util_Map_Lcom_seldevel_android_push_SendPushTagsCallBack_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setEnableLED_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='setEnableLED' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setEnableLED", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetEnableLED (global::Android.Content.Context p0, bool p1)
		{
			// setEnableLED takes a Context and a boolean, as its (Landroid/content/Context;Z)V
			// descriptor shows. Both are passed as they are, with no cleanup afterwards.
			if (id_setEnableLED_Landroid_content_Context_Z == IntPtr.Zero)
				id_setEnableLED_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "setEnableLED", "(Landroid/content/Context;Z)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setEnableLED_Landroid_content_Context_Z, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_setLightScreenOnNotification_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='setLightScreenOnNotification' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("setLightScreenOnNotification", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetLightScreenOnNotification (global::Android.Content.Context p0, bool p1)
		{
			// Same Context-plus-boolean pattern as SetEnableLED, with its own cached method ID.
			if (id_setLightScreenOnNotification_Landroid_content_Context_Z == IntPtr.Zero)
				id_setLightScreenOnNotification_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "setLightScreenOnNotification", "(Landroid/content/Context;Z)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLightScreenOnNotification_Landroid_content_Context_Z, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_setMultiNotificationMode_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='setMultiNotificationMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setMultiNotificationMode", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetMultiNotificationMode (global::Android.Content.Context p0)
		{
			// This and SetSimpleNotificationMode each take only a context and cache their own
			// static method ID.
			if (id_setMultiNotificationMode_Landroid_content_Context_ == IntPtr.Zero)
				id_setMultiNotificationMode_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setMultiNotificationMode", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setMultiNotificationMode_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_setSimpleNotificationMode_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='setSimpleNotificationMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setSimpleNotificationMode", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetSimpleNotificationMode (global::Android.Content.Context p0)
		{
			// Passes only the context, like SetMultiNotificationMode.
			if (id_setSimpleNotificationMode_Landroid_content_Context_ == IntPtr.Zero)
				id_setSimpleNotificationMode_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setSimpleNotificationMode", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setSimpleNotificationMode_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_setSoundNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_SoundType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='setSoundNotificationType' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.seldevel.android.push.preference.SoundType']]"
		[Register ("setSoundNotificationType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/SoundType;)V", "")]
		public static unsafe void SetSoundNotificationType (global::Android.Content.Context p0, global::SeldeVel.Push.Preference.SoundType p1)
		{
			// SoundType is bound as a Java object type, so the value is passed as an object
			// reference, matching the descriptor's
			// Lcom/seldevel/android/push/preference/SoundType; part.
			if (id_setSoundNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_SoundType_ == IntPtr.Zero)
				id_setSoundNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_SoundType_ = JNIEnv.GetStaticMethodID (class_ref, "setSoundNotificationType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/SoundType;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setSoundNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_SoundType_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_setVibrateNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_VibrateType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='setVibrateNotificationType' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.seldevel.android.push.preference.VibrateType']]"
		[Register ("setVibrateNotificationType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/VibrateType;)V", "")]
		public static unsafe void SetVibrateNotificationType (global::Android.Content.Context p0, global::SeldeVel.Push.Preference.VibrateType p1)
		{
			// VibrateType is passed by object reference in the same way as SoundType in the method
			// above.
			if (id_setVibrateNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_VibrateType_ == IntPtr.Zero)
				id_setVibrateNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_VibrateType_ = JNIEnv.GetStaticMethodID (class_ref, "setVibrateNotificationType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/VibrateType;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setVibrateNotificationType_Landroid_content_Context_Lcom_seldevel_android_push_preference_VibrateType_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Connector cache for startTrackingGeoPushes. The no-argument delegate type still has two
		/// parameters, the JNI environment and the Java this reference.
		/// </summary>
		static Delegate cb_startTrackingGeoPushes;
#pragma warning disable 0169
		static Delegate GetStartTrackingGeoPushesHandler ()
		{
			if (cb_startTrackingGeoPushes == null)
				cb_startTrackingGeoPushes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingGeoPushes);
			return cb_startTrackingGeoPushes;
		}

		/// <summary>
		/// Java-side entry for a C# subclass. It finds the peer and calls the virtual method, so an
		/// override receives the call.
		/// </summary>
		static void n_StartTrackingGeoPushes (IntPtr jnienv, IntPtr native__this)
		{
			global::SeldeVel.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingGeoPushes ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingGeoPushes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='startTrackingGeoPushes' and count(parameter)=0]"
		[Register ("startTrackingGeoPushes", "()V", "GetStartTrackingGeoPushesHandler")]
		public virtual unsafe void StartTrackingGeoPushes ()
		{
			// The method ID is cached against class_ref, the PushManager class, even when the
			// object is a subclass.
			if (id_startTrackingGeoPushes == IntPtr.Zero)
				id_startTrackingGeoPushes = JNIEnv.GetMethodID (class_ref, "startTrackingGeoPushes", "()V");
			// Exact PushManager: a normal virtual call. Subclass: a non-virtual call into the Java
			// PushManager implementation, so a C# override that calls base does not loop back into
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startTrackingGeoPushes);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingGeoPushes", "()V"));
		}

		static Delegate cb_stopTrackingGeoPushes;
#pragma warning disable 0169
		static Delegate GetStopTrackingGeoPushesHandler ()
		{
			if (cb_stopTrackingGeoPushes == null)
				cb_stopTrackingGeoPushes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingGeoPushes);
			return cb_stopTrackingGeoPushes;
		}

		/// <summary>
		/// Mirrors n_StartTrackingGeoPushes for the stop call.
		/// </summary>
		static void n_StopTrackingGeoPushes (IntPtr jnienv, IntPtr native__this)
		{
			global::SeldeVel.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingGeoPushes ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingGeoPushes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='stopTrackingGeoPushes' and count(parameter)=0]"
		[Register ("stopTrackingGeoPushes", "()V", "GetStopTrackingGeoPushesHandler")]
		public virtual unsafe void StopTrackingGeoPushes ()
		{
			if (id_stopTrackingGeoPushes == IntPtr.Zero)
				id_stopTrackingGeoPushes = JNIEnv.GetMethodID (class_ref, "stopTrackingGeoPushes", "()V");
			// Same dispatch rule as StartTrackingGeoPushes.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopTrackingGeoPushes);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingGeoPushes", "()V"));
		}

		static Delegate cb_unregister;
#pragma warning disable 0169
		static Delegate GetUnregisterHandler ()
		{
			if (cb_unregister == null)
				cb_unregister = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unregister);
			return cb_unregister;
		}

		/// <summary>
		/// Routes a Java unregister call on a subclass instance to the C# Unregister, which may be
		/// overridden.
		/// </summary>
		static void n_Unregister (IntPtr jnienv, IntPtr native__this)
		{
			global::SeldeVel.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unregister ();
		}
#pragma warning restore 0169

		static IntPtr id_unregister;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/method[@name='unregister' and count(parameter)=0]"
		[Register ("unregister", "()V", "GetUnregisterHandler")]
		public virtual unsafe void Unregister ()
		{
			if (id_unregister == IntPtr.Zero)
				id_unregister = JNIEnv.GetMethodID (class_ref, "unregister", "()V");
			// Same dispatch rule as StartTrackingGeoPushes.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregister);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregister", "()V"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.seldevel.android.push']/class[@name='PushManager']/interface[@name='PushManager.GetTagsListener']"
		[Register ("com/seldevel/android/push/PushManager$GetTagsListener", "", "SeldeVel.Push.PushManager/IGetTagsListenerInvoker")]
		public interface IGetTagsListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/interface[@name='PushManager.GetTagsListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:SeldeVel.Push.PushManager/IGetTagsListenerInvoker, EltaTra")]
			void OnError (global::Java.Lang.Exception p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push']/interface[@name='PushManager.GetTagsListener']/method[@name='onTagsReceived' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("onTagsReceived", "(Ljava/util/Map;)V", "GetOnTagsReceived_Ljava_util_Map_Handler:SeldeVel.Push.PushManager/IGetTagsListenerInvoker, EltaTra")]
			void OnTagsReceived (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
		}

		/// <summary>
		/// Wraps a listener object that was created in Java when it reaches C#, and calls its Java
		/// methods through JNI. DoNotGenerateAcw means no new Java class is made for this wrapper.
		/// </summary>
		[Register ("com/seldevel/android/push/PushManager$GetTagsListener", DoNotGenerateAcw=true)]
		internal class IGetTagsListenerInvoker : global::Java.Lang.Object, IGetTagsListener {

			/// <summary>
			/// Reference to the interface class, looked up when the type is first initialized. Only
			/// Validate uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/seldevel/android/push/PushManager$GetTagsListener");

			/// <summary>
			/// The runtime class of the wrapped object. It is held as a global reference because a
			/// local reference is only valid during the current JNI call, and it is released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IGetTagsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGetTagsListener> (handle, transfer);
			}

			/// <summary>
			/// This runs as the base constructor's argument, so it runs before any wrapper exists.
			/// A handle that does not implement GetTagsListener raises InvalidCastException naming
			/// both the actual class and the expected one.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.seldevel.android.push.PushManager.GetTagsListener"));
				return handle;
			}

			/// <summary>
			/// Frees the per-instance class reference before base disposal. Zeroing the field means
			/// a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGetTagsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// and the local one is deleted at once, so only the global copy outlives the
				// constructor.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Returns the wrapped object's own class, so method lookups resolve against the class
			/// that actually implements the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IGetTagsListenerInvoker); }
			}

			/// <summary>
			/// Connector cache for C# implementations of the interface. The Register attribute on
			/// IGetTagsListener.OnError names this handler together with its containing type.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Runs when Java calls onError on the Java peer of a C# listener. The exception handle
			/// is wrapped without ownership because the Java caller keeps it.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::SeldeVel.Push.PushManager.IGetTagsListener __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager.IGetTagsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is an instance field, unlike the static IDs in PushManager, because class_ref
			/// can differ between instances. Each instance looks the ID up on its first OnError
			/// call.
			/// </summary>
			IntPtr id_onError_Ljava_lang_Exception_;
			public unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				// A plain virtual JNI call is enough here, because this invoker never stands for a
				// C# subclass.
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Exception_, new JValue (p0));
			}

			static Delegate cb_onTagsReceived_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetOnTagsReceived_Ljava_util_Map_Handler ()
			{
				if (cb_onTagsReceived_Ljava_util_Map_ == null)
					cb_onTagsReceived_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTagsReceived_Ljava_util_Map_);
				return cb_onTagsReceived_Ljava_util_Map_;
			}

			/// <summary>
			/// Runs when Java calls onTagsReceived on a C# listener's peer. The incoming Map is
			/// wrapped with DoNotTransfer, leaving the reference owned by the Java caller.
			/// </summary>
			static void n_OnTagsReceived_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::SeldeVel.Push.PushManager.IGetTagsListener __this = global::Java.Lang.Object.GetObject<global::SeldeVel.Push.PushManager.IGetTagsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTagsReceived (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Like the onError ID, this is looked up per instance against that instance's
			/// class_ref.
			/// </summary>
			IntPtr id_onTagsReceived_Ljava_util_Map_;
			public unsafe void OnTagsReceived (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
			{
				if (id_onTagsReceived_Ljava_util_Map_ == IntPtr.Zero)
					id_onTagsReceived_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onTagsReceived", "(Ljava/util/Map;)V");
				// Builds a temporary Java Map from the dictionary and passes it to the Java
				// listener. The reference is deleted once the call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				JNIEnv.CallVoidMethod (Handle, id_onTagsReceived_Ljava_util_Map_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Carries the exception from an onError callback to the C# handler. The value is set once
		/// in the constructor and exposed as read-only P0.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {
			public ErrorEventArgs (global::Java.Lang.Exception p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Exception p0;
			public global::Java.Lang.Exception P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the tag map from an onTagsReceived callback. P0 is the same dictionary object
		/// that was passed in, not a copy.
		/// </summary>
		public class TagsReceivedEventArgs : global::System.EventArgs {
			public TagsReceivedEventArgs (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
			{
				this.p0 = p0;
			}

			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0;
			public global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java-backed listener registered under a mono/ class name. Java calls to its two
		/// methods are turned into calls on the C# handler fields below.
		/// </summary>
		[Register ("mono/com/seldevel/android/push/PushManager_GetTagsListenerImplementor")]
		internal sealed class IGetTagsListenerImplementor : global::Java.Lang.Object, IGetTagsListener {
			/// <summary>
			/// Creates the Java peer with its no-argument constructor. The stored sender becomes
			/// the sender argument of every handler call.
			/// </summary>
			public IGetTagsListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/seldevel/android/push/PushManager_GetTagsListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnError (global::Java.Lang.Exception p0)
			{
				// The handler is copied into a local before the null test, so a handler removed on
				// another thread between the test and the call cannot cause a
				// NullReferenceException. When no handler is set, the callback is silently
				// dropped.
				global::System.EventHandler<global::SeldeVel.Push.PushManager.ErrorEventArgs> __h = OnErrorHandler;
				if (__h != null)
					__h (sender, new global::SeldeVel.Push.PushManager.ErrorEventArgs (p0));
			}

			public void OnTagsReceived (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
			{
				// Same copy-then-check pattern as OnError. The map reaches the handler inside
				// TagsReceivedEventArgs.
				global::System.EventHandler<global::SeldeVel.Push.PushManager.TagsReceivedEventArgs> __h = OnTagsReceivedHandler;
				if (__h != null)
					__h (sender, new global::SeldeVel.Push.PushManager.TagsReceivedEventArgs (p0));
			}

			/// <summary>
			/// Set only by the constructor, and passed to handlers as they are invoked.
			/// </summary>
			object sender;

			/// <summary>
			/// These are public delegate fields, so callers add handlers with +=. A single callback
			/// runs every handler combined into the field.
			/// </summary>
			public EventHandler<global::SeldeVel.Push.PushManager.ErrorEventArgs> OnErrorHandler;
			public EventHandler<global::SeldeVel.Push.PushManager.TagsReceivedEventArgs> OnTagsReceivedHandler;
			/// <summary>
			/// Returns true only when neither handler field holds a delegate.
			/// </summary>
			internal static bool __IsEmpty (IGetTagsListenerImplementor value)
			{
				return value.OnErrorHandler == null && value.OnTagsReceivedHandler == null;
			}
		}

	}
}
