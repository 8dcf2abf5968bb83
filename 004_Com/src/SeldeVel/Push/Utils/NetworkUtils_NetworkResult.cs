/*
 * Wraps a Java result object that holds two integer codes and a JSON object, so C# can create,
 * read and change it, and Java can call back into C# subclasses. Each Java method has a C# member
 * that calls it through JNI. It also has a static n_ callback and a handler getter that builds and
 * caches the delegate Java uses when a C# subclass overrides that member. Members check whether
 * the instance is exactly NetworkResult: if so, they make an ordinary virtual Java call with a
 * cached method ID; otherwise, a nonvirtual call on the Java base class.
 */
using System;
using Android.Runtime;

namespace SeldeVel.Push.Utils
{
	public partial class NetworkUtils
	{
		[global::Android.Runtime.RegisterAttribute("com/seldevel/android/push/utils/NetworkUtils$NetworkResult", DoNotGenerateAcw = true)]
		public class NetworkResult : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass("com/seldevel/android/push/utils/NetworkUtils$NetworkResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof(NetworkResult); }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer tells whether this wrapper takes
			/// ownership of that reference.
			/// </summary>
			protected NetworkResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

			static IntPtr id_ctor_IILorg_json_JSONObject_;

			[Register(".ctor", "(IILorg/json/JSONObject;)V", "")]
			public NetworkResult(int p0, int p1, global::Org.Json.JSONObject p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when a Java peer already exists, so an object that Java created
				// is not built twice.
				if (Handle != IntPtr.Zero)
					return;

				// For a C# subclass, the Java instance is created from the runtime type and the
				// signature string, so the Java object matches the subclass; the same three values
				// go to both the start and the finish step.
				if (GetType() != typeof(NetworkResult)) {
					JValue[] startArgs = new JValue[3];
					startArgs[0] = new JValue(p0);
					startArgs[1] = new JValue(p1);
					startArgs[2] = new JValue((IJavaObject)p2);
					SetHandle(
						JNIEnv.StartCreateInstance(GetType(), "(IILorg/json/JSONObject;)V", startArgs),
						JniHandleOwnership.TransferLocalRef);

					// The finish step gets its own argument array, holding the same three values
					// in the same order as the start step.
					JValue[] finishArgs = new JValue[3];
					finishArgs[0] = new JValue(p0);
					finishArgs[1] = new JValue(p1);
					finishArgs[2] = new JValue((IJavaObject)p2);
					JNIEnv.FinishCreateInstance(Handle, "(IILorg/json/JSONObject;)V", finishArgs);
					return;
				}

				// Only the exact NetworkResult type reaches here; the constructor ID for the (int,
				// int, JSONObject) signature is looked up once and reused by later instances.
				if (id_ctor_IILorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_IILorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "<init>", "(IILorg/json/JSONObject;)V");

				JValue[] createArgs = new JValue[3];
				createArgs[0] = new JValue(p0);
				createArgs[1] = new JValue(p1);
				createArgs[2] = new JValue((IJavaObject)p2);
				SetHandle(
					JNIEnv.StartCreateInstance(class_ref, id_ctor_IILorg_json_JSONObject_, createArgs),
					JniHandleOwnership.TransferLocalRef);

				JValue[] initArgs = new JValue[3];
				initArgs[0] = new JValue(p0);
				initArgs[1] = new JValue(p1);
				initArgs[2] = new JValue((IJavaObject)p2);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_IILorg_json_JSONObject_, initArgs);
			}

			/// <summary>
			/// Built lazily and kept, so each later request for this handler returns the same
			/// delegate instance.
			/// </summary>
			static Delegate cb_getSolnetraCode;
			static Delegate GetGetSolnetraCodeHandler()
			{
				if (cb_getSolnetraCode == null)
					cb_getSolnetraCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetSolnetraCode);
				return cb_getSolnetraCode;
			}

			/// <summary>
			/// Entry point for Java calls to getSolnetraCode on a C# object: the peer is fetched
			/// without taking over the caller's reference, and the call goes to the C# property, so
			/// a subclass override runs.
			/// </summary>
			static int n_GetSolnetraCode(IntPtr jnienv, IntPtr native__this)
			{
				NetworkResult __this = Java.Lang.Object.GetObject<NetworkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SolnetraCode;
			}

			static Delegate cb_setSolnetraCode_I;
			static Delegate GetSetSolnetraCode_IHandler()
			{
				if (cb_setSolnetraCode_I == null)
					cb_setSolnetraCode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetSolnetraCode_I);
				return cb_setSolnetraCode_I;
			}

			static void n_SetSolnetraCode_I(IntPtr jnienv, IntPtr native__this, int p0)
			{
				NetworkResult __this = Java.Lang.Object.GetObject<NetworkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SolnetraCode = p0;
			}

			static IntPtr id_getSolnetraCode;
			static IntPtr id_setSolnetraCode_I;
			public virtual int SolnetraCode {
				[Register("getSolnetraCode", "()I", "GetGetSolnetraCodeHandler")]
				get {
					if (id_getSolnetraCode == IntPtr.Zero)
						id_getSolnetraCode = JNIEnv.GetMethodID(class_ref, "getSolnetraCode", "()I");

					// An exact NetworkResult uses the cached ID and normal Java dispatch. For a
					// subclass, a virtual call could reach the Java side of that subclass and
					// route back into the C# override, so the base Java method is called
					// nonvirtually, with an ID looked up on each call.
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getSolnetraCode);
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSolnetraCode", "()I"));
				}
				[Register("setSolnetraCode", "(I)V", "GetSetSolnetraCode_IHandler")]
				set {
					if (id_setSolnetraCode_I == IntPtr.Zero)
						id_setSolnetraCode_I = JNIEnv.GetMethodID(class_ref, "setSolnetraCode", "(I)V");

					JValue[] args = new JValue[1];
					args[0] = new JValue(value);
					if (GetType() == ThresholdType) {
						JNIEnv.CallVoidMethod(Handle, id_setSolnetraCode_I, args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSolnetraCode", "(I)V"), args);
				}
			}

			static Delegate cb_getResultCode;
			static Delegate GetGetResultCodeHandler()
			{
				if (cb_getResultCode == null)
					cb_getResultCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetResultCode);
				return cb_getResultCode;
			}

			static int n_GetResultCode(IntPtr jnienv, IntPtr native__this)
			{
				NetworkResult __this = Java.Lang.Object.GetObject<NetworkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ResultCode;
			}

			static IntPtr id_getResultCode;
			/// <summary>
			/// Only a getter is bound here, so C# cannot assign ResultCode through this property.
			/// </summary>
			public virtual int ResultCode {
				[Register("getResultCode", "()I", "GetGetResultCodeHandler")]
				get {
					if (id_getResultCode == IntPtr.Zero)
						id_getResultCode = JNIEnv.GetMethodID(class_ref, "getResultCode", "()I");

					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getResultCode);
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResultCode", "()I"));
				}
			}

			static Delegate cb_getResultData;
			static Delegate GetGetResultDataHandler()
			{
				if (cb_getResultData == null)
					cb_getResultData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetResultData);
				return cb_getResultData;
			}

			/// <summary>
			/// Returns a new local reference to the JSON object, which the Java caller receives as
			/// the method result.
			/// </summary>
			static IntPtr n_GetResultData(IntPtr jnienv, IntPtr native__this)
			{
				NetworkResult __this = Java.Lang.Object.GetObject<NetworkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.ResultData);
			}

			static IntPtr id_getResultData;
			public virtual global::Org.Json.JSONObject ResultData {
				[Register("getResultData", "()Lorg/json/JSONObject;", "GetGetResultDataHandler")]
				get {
					if (id_getResultData == IntPtr.Zero)
						id_getResultData = JNIEnv.GetMethodID(class_ref, "getResultData", "()Lorg/json/JSONObject;");

					// TransferLocalRef makes the wrapper the owner of the local reference that the
					// Java getter returns.
					if (GetType() == ThresholdType)
						return Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(JNIEnv.CallObjectMethod(Handle, id_getResultData), JniHandleOwnership.TransferLocalRef);
					return Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResultData", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_setCode_I;
			static Delegate GetSetCode_IHandler()
			{
				if (cb_setCode_I == null)
					cb_setCode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetCode_I);
				return cb_setCode_I;
			}

			/// <summary>
			/// Routes the Java call into the C# SetCode, so an override in a subclass sees codes
			/// that are set from Java.
			/// </summary>
			static void n_SetCode_I(IntPtr jnienv, IntPtr native__this, int p0)
			{
				NetworkResult __this = Java.Lang.Object.GetObject<NetworkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCode(p0);
			}

			static IntPtr id_setCode_I;
			[Register("setCode", "(I)V", "GetSetCode_IHandler")]
			public virtual void SetCode(int p0)
			{
				if (id_setCode_I == IntPtr.Zero)
					id_setCode_I = JNIEnv.GetMethodID(class_ref, "setCode", "(I)V");

				JValue[] args = new JValue[1];
				args[0] = new JValue(p0);
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_setCode_I, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCode", "(I)V"), args);
			}

			static Delegate cb_setData_Lorg_json_JSONObject_;
			static Delegate GetSetData_Lorg_json_JSONObject_Handler()
			{
				if (cb_setData_Lorg_json_JSONObject_ == null)
					cb_setData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetData_Lorg_json_JSONObject_);
				return cb_setData_Lorg_json_JSONObject_;
			}

			/// <summary>
			/// Both the instance and the JSON argument are wrapped without taking over their
			/// references, which stay owned by the Java caller.
			/// </summary>
			static void n_SetData_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				NetworkResult __this = Java.Lang.Object.GetObject<NetworkResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetData(p0);
			}

			static IntPtr id_setData_Lorg_json_JSONObject_;
			[Register("setData", "(Lorg/json/JSONObject;)V", "GetSetData_Lorg_json_JSONObject_Handler")]
			public virtual void SetData(global::Org.Json.JSONObject p0)
			{
				if (id_setData_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setData_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "setData", "(Lorg/json/JSONObject;)V");

				JValue[] args = new JValue[1];
				// The cast to IJavaObject makes JValue carry the JSONObject's Java handle as an
				// object reference.
				args[0] = new JValue((IJavaObject)p0);
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_setData_Lorg_json_JSONObject_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setData", "(Lorg/json/JSONObject;)V"), args);
			}
		}
	}
}
