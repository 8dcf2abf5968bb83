/*
 * Binds a Java callback interface through which tag sending reports its start, success with a
 * string map, or failure with a SolneTraException.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace SeldeVel.Push
{
    [Register("com/seldevel/android/push/SendPushTagsCallBack", "", "SeldeVel.Push.ISendPushTagsCallBackInvoker")]
    public interface ISendPushTagsCallBack : IJavaObject, IDisposable
    {
        /// <summary>
        /// The failure callback receives the exception type that the exception package table maps.
        /// </summary>
        [Register("onSentTagsError", "(Lcom/seldevel/android/push/exception/SolneTraException;)V", "GetOnSentTagsError_Lcom_seldevel_android_push_exception_SolneTraException_Handler:SeldeVel.Push.ISendPushTagsCallBackInvoker, EltaTra")]
        void OnSentTagsError (SeldeVel.Push.Exception.SolneTraException p0);

        /// <summary>
        /// The JNI parameter is java.util.Map, surfaced here as a string-to-string dictionary.
        /// </summary>
        [Register("onSentTagsSuccess", "(Ljava/util/Map;)V", "GetOnSentTagsSuccess_Ljava_util_Map_Handler:SeldeVel.Push.ISendPushTagsCallBackInvoker, EltaTra")]
        void OnSentTagsSuccess (IDictionary<string, string> p0);

        [Register("taskStarted", "()V", "GetTaskStartedHandler:SeldeVel.Push.ISendPushTagsCallBackInvoker, EltaTra")]
        void TaskStarted ();

    }
}
