/*
 * Adds the abstract baseURL member, so Java can hand a URL builder and a map of values to a .NET
 * override.
 */
using Android.Runtime;
using System;

namespace Com.Solletix.Core.Base
{
    public abstract partial class BaseController
    {
        /// <summary>
        /// Every .NET subclass must implement it; Java's baseURL call arrives through the handler
        /// below.
        /// </summary>
        [Android.Runtime.Register("baseURL", "(Lcom/solletix/net/s2s/URLBuilder;Ljava/util/Map;)V", "GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler")]
        public abstract void BaseURL(Com.Solletix.Net.S2s.URLBuilder p0, System.Collections.IDictionary p1);

        static Delegate cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;

        /// <summary>
        /// Builds the baseURL delegate once and keeps it in the static field for the runtime's
        /// registration.
        /// </summary>
        static Delegate GetBaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_Handler()
        {
            if (cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ == null)
                cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_));
            return cb_baseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_;
        }

        /// <summary>
        /// Neither handle is owned here. The Java Map reaches the override as an IDictionary
        /// through JavaDictionary.FromJniHandle.
        /// </summary>
        static void n_BaseURL_Lcom_solletix_net_s2s_URLBuilder_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var controller = Java.Lang.Object.GetObject<BaseController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var builder = Java.Lang.Object.GetObject<Com.Solletix.Net.S2s.URLBuilder>(native_p0, JniHandleOwnership.DoNotTransfer);
            var parameters = JavaDictionary.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            controller.BaseURL(builder, parameters);
        }
    }
}
