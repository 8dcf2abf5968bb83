/*
 * Binds a Java push registrar interface so managed code can call or implement its three
 * operations, each taking an Android Context and returning nothing.
 */
using System;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Registrar
{
    /// <summary>
    /// The third argument names the managed invoker class that wraps Java objects implementing this
    /// interface.
    /// </summary>
    [Register("com/seldevel/android/push/registrar/PushRegistrar", "", "Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker")]
    public interface IPushRegistrar : IJavaObject, IDisposable
    {
        /// <summary>
        /// (Landroid/content/Context;)V is JNI for one Context parameter and a void return; the
        /// connector names the invoker handler and the EltaTra assembly.
        /// </summary>
        [Register("checkDevice", "(Landroid/content/Context;)V", "GetCheckDevice_Landroid_content_Context_Handler:Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker, EltaTra")]
        void CheckDevice (global::Android.Content.Context p0);

        [Register("registerPW", "(Landroid/content/Context;)V", "GetRegisterPW_Landroid_content_Context_Handler:Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker, EltaTra")]
        void RegisterPW (global::Android.Content.Context p0);

        [Register("unregisterPW", "(Landroid/content/Context;)V", "GetUnregisterPW_Landroid_content_Context_Handler:Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker, EltaTra")]
        void UnregisterPW (global::Android.Content.Context p0);
    }
}
