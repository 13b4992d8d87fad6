/*
 * Exposes a Java rewards manager object to C# by forwarding each property and method through JNI
 * to the matching Java method, and lets managed subclasses override those methods so that Java
 * calls reach the overrides. Each call looks up a Java method ID once and caches it in a static
 * field. It then packs any arguments into a stack-allocated JValue array and wraps the returned
 * Java reference in a managed peer. The class handle, the ThresholdClass/ThresholdType pair and
 * the per-method IDs are statics shared by every call. In the other direction, the handler names
 * in the Register attributes point at factories whose delegates turn an incoming Java call into a
 * call on the managed override.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Com.Solletix.Api.Reward
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']"
    [global::Android.Runtime.Register("com/solletix/api/reward/RewardsManager", DoNotGenerateAcw = true)]
    public class RewardsManager : global::Com.Solletix.Core.Base.BaseManager
    {
        /// <summary>
        /// Cached JNI class reference. FindClass fills it on the first read of class_ref and later
        /// reads reuse it, so every method ID lookup below runs against the same class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Hides the base class's class_ref, so lookups in this class target the rewards manager
        /// class rather than the base manager's Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/solletix/api/reward/RewardsManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own implementation the non-virtual call paths below invoke when the
        /// runtime type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Each instance call compares this with GetType(). Equal means the object is exactly this
        /// binding type and a normal virtual JNI call is used; unequal means it is a managed
        /// subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(RewardsManager);
            }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer tells this peer whether it takes ownership of
        /// the given reference, so pass the value that matches how the handle was obtained.
        /// </summary>
        protected RewardsManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the no-argument Java constructor; zero means it has not been looked up yet.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/constructor[@name='RewardsManager' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe RewardsManager()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists and this peer is being
            // attached to it, so creating another object here would leave the first one without
            // its peer.
            if (Handle != IntPtr.Zero)
                return;
            // A managed subclass needs a Java object of its own Java type, not of the bound class,
            // so that Java-side calls dispatch back into the subclass overrides. That path creates
            // the object from GetType() and bypasses the cached constructor ID.
            if (GetType() != typeof(RewardsManager))
            {
                // Allocates the object and hands its local reference to this peer before the
                // constructor runs, so Handle is valid when FinishCreateInstance invokes "()V" on
                // it.
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }
            // Exact-type path: the constructor ID is looked up once and reused by every later new
            // RewardsManager().
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the cached constructor on the object allocated
            // just above; both steps are needed before Handle refers to a constructed object.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached ID of the static getInstance method.
        /// </summary>
        static IntPtr id_getInstance;
        // public static com.solletix.api.reward.RewardsManager getInstance()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='getInstance' and count(parameter)=0]"
        public static Com.Solletix.Api.Reward.RewardsManager Instance
        {
            [Register("getInstance", "()Lcom/solletix/api/reward/RewardsManager;", "GetGetInstanceHandler")]
            get
            {
                // Static methods are not dispatched on a runtime type, so static calls such as
                // this one skip the ThresholdType check that instance calls make.
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lcom/solletix/api/reward/RewardsManager;");
                // TransferLocalRef gives the returned local reference to GetObject, which yields
                // the managed peer of the Java object that getInstance returns.
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Reward.RewardsManager>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate that Java invokes for getOffers when a managed subclass overrides Offers. The
        /// Register attribute on the getter names GetGetOffersHandler as the way to obtain it.
        /// </summary>
        static Delegate cb_getOffers;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the cached one afterwards;
        /// CreateDelegate wraps n_GetOffers for use as a native callback.
        /// </summary>
        static Delegate GetGetOffersHandler()
        {
            if (cb_getOffers == null)
                cb_getOffers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetOffers);
            return cb_getOffers;
        }

        /// <summary>
        /// Java-to-managed entry. It finds the managed peer for native__this with DoNotTransfer,
        /// because Java still owns that reference, and reads the possibly overridden Offers. It
        /// then converts the managed list into a new local Java list reference for Java to receive.
        /// </summary>
        static IntPtr n_GetOffers(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Offers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of getOffers, shared by every instance of the exact type.
        /// </summary>
        static IntPtr id_getOffers;
        // public java.util.List<com.solletix.api.reward.data.offer.Offer> getOffers()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='getOffers' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> Offers
        {
            [Register("getOffers", "()Ljava/util/List;", "GetGetOffersHandler")]
            get
            {
                if (id_getOffers == IntPtr.Zero)
                    id_getOffers = JNIEnv.GetMethodID(class_ref, "getOffers", "()Ljava/util/List;");
                // Exact type: normal virtual call. A subclass instance instead calls getOffers
                // non-virtually on ThresholdClass. Then a C# override that reads base.Offers
                // reaches the Java implementation instead of looping back through n_GetOffers. The
                // method ID in that branch is looked up again on every call. Either way,
                // FromJniHandle takes ownership of the returned list reference and exposes it as
                // an IList.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getOffers), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getOffers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getOrders. It mirrors the offers pair above, with order elements
        /// in place of offer elements.
        /// </summary>
        static Delegate cb_getOrders;
#pragma warning disable 0169
        static Delegate GetGetOrdersHandler()
        {
            if (cb_getOrders == null)
                cb_getOrders = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetOrders);
            return cb_getOrders;
        }

        /// <summary>
        /// Converts the overriding Orders value into a local Java list handle. The peer for
        /// native__this is borrowed, not owned.
        /// </summary>
        static IntPtr n_GetOrders(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Order.IOrder>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Orders);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of getOrders.
        /// </summary>
        static IntPtr id_getOrders;
        // public java.util.List<com.solletix.api.reward.data.order.Order> getOrders()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='getOrders' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Order.IOrder> Orders
        {
            [Register("getOrders", "()Ljava/util/List;", "GetGetOrdersHandler")]
            get
            {
                if (id_getOrders == IntPtr.Zero)
                    id_getOrders = JNIEnv.GetMethodID(class_ref, "getOrders", "()Ljava/util/List;");
                // Same dispatch rule as Offers: virtual for the exact type, non-virtual on
                // ThresholdClass for subclasses, so base.Orders inside an override does not
                // recurse.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Order.IOrder>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getOrders), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Order.IOrder>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getOrders", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached ID of the static addressBuilder method. Its Register attribute names no handler,
        /// so Java has no route to a managed override of it.
        /// </summary>
        static IntPtr id_addressBuilder;
        // public static com.solletix.api.reward.data.order.Address.Builder addressBuilder()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='addressBuilder' and count(parameter)=0]"
        [Register("addressBuilder", "()Lcom/solletix/api/reward/data/order/Address$Builder;", "")]
        public static unsafe Com.Solletix.Api.Reward.Data.Order.IAddressBuilder AddressBuilder()
        {
            if (id_addressBuilder == IntPtr.Zero)
                id_addressBuilder = JNIEnv.GetStaticMethodID(class_ref, "addressBuilder", "()Lcom/solletix/api/reward/data/order/Address$Builder;");
            // Returns the address builder interface peer and takes ownership of the local
            // reference from the static call.
            return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Reward.Data.Order.IAddressBuilder>(JNIEnv.CallStaticObjectMethod(class_ref, id_addressBuilder), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback delegate for answerSkillQuestion. The Func has five IntPtr inputs (JNI env,
        /// this, three strings) and an IntPtr result for the returned error object.
        /// </summary>
        static Delegate cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_AnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Each Java string is read into a C# string without taking ownership, since Java owns
        /// those references. The managed result is turned into a local handle that Java receives as
        /// the method's return value.
        /// </summary>
        static IntPtr n_AnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AnswerSkillQuestion(p0, p1, p2));
        }
#pragma warning restore 0169

        static IntPtr id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // public com.solletix.api.SolleTixError answerSkillQuestion(java.lang.String p0, java.lang.String p1, java.lang.String p2)
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='answerSkillQuestion' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register("answerSkillQuestion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetAnswerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError AnswerSkillQuestion(string p0, string p1, string p2)
        {
            // Cached ID for the three-string overload. The full JNI signature selects it, so other
            // overloads with the same name would not collide.
            if (id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "answerSkillQuestion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
            // NewString creates a local reference for each argument. The finally block frees all
            // three whether the call returns or throws, so repeated calls do not pile up local
            // references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                // Three stack-allocated slots, filled in the order of the Java signature: p0, p1,
                // p2. They live only for this call, which is as long as JNI needs them.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                Com.Solletix.Api.SolleTixError __ret;
                // Exact type gets a virtual call; a subclass gets a non-virtual call on
                // ThresholdClass, so an override calling base.AnswerSkillQuestion reaches Java's
                // implementation. The result wraps the returned local reference and takes
                // ownership of it.
                if (GetType() == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_answerSkillQuestion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "answerSkillQuestion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // The string references are freed only after the Java call has finished, since
                // Java reads the arguments during the call.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Callback delegate for the no-argument fetchOffers overload. Each overload keeps its own
        /// cb_ field, named after its signature.
        /// </summary>
        static Delegate cb_fetchOffers;
#pragma warning disable 0169
        static Delegate GetFetchOffersHandler()
        {
            if (cb_fetchOffers == null)
                cb_fetchOffers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_FetchOffers);
            return cb_fetchOffers;
        }

        static IntPtr n_FetchOffers(IntPtr jnienv, IntPtr native__this)
        {
            // Borrows the peer for native__this and calls the possibly overridden FetchOffers().
            // The returned error object becomes a local handle for Java.
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchOffers());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of the no-argument fetchOffers.
        /// </summary>
        static IntPtr id_fetchOffers;
        // public com.solletix.api.SolleTixError fetchOffers()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='fetchOffers' and count(parameter)=0]"
        [Register("fetchOffers", "()Lcom/solletix/api/SolleTixError;", "GetFetchOffersHandler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError FetchOffers()
        {
            if (id_fetchOffers == IntPtr.Zero)
                id_fetchOffers = JNIEnv.GetMethodID(class_ref, "fetchOffers", "()Lcom/solletix/api/SolleTixError;");
            // Virtual call for the exact type; non-virtual call on ThresholdClass for subclasses,
            // which keeps a base call inside an override from recursing.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchOffers), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchOffers", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback delegate for the Locale overload of fetchOffers. It takes one extra IntPtr for
        /// the Locale argument.
        /// </summary>
        static Delegate cb_fetchOffers_Ljava_util_Locale_;
#pragma warning disable 0169
        static Delegate GetFetchOffers_Ljava_util_Locale_Handler()
        {
            if (cb_fetchOffers_Ljava_util_Locale_ == null)
                cb_fetchOffers_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FetchOffers_Ljava_util_Locale_);
            return cb_fetchOffers_Ljava_util_Locale_;
        }

        static IntPtr n_FetchOffers_Ljava_util_Locale_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Locale peer is obtained with DoNotTransfer, because the reference belongs to the
            // Java caller.
            global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<Java.Util.Locale>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchOffers(p0));
        }
#pragma warning restore 0169

        static IntPtr id_fetchOffers_Ljava_util_Locale_;
        // public com.solletix.api.SolleTixError fetchOffers(java.util.Locale p0)
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='fetchOffers' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
        [Register("fetchOffers", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;", "GetFetchOffers_Ljava_util_Locale_Handler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError FetchOffers(global::Java.Util.Locale p0)
        {
            // Cached ID of fetchOffers(Locale), kept apart from the no-argument ID because the
            // signatures differ.
            if (id_fetchOffers_Ljava_util_Locale_ == IntPtr.Zero)
                id_fetchOffers_Ljava_util_Locale_ = JNIEnv.GetMethodID(class_ref, "fetchOffers", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;");
            // JValue(p0) carries the Locale peer's existing handle. No local reference is created
            // here, so unlike the string methods there is nothing to free afterwards.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            global::Com.Solletix.Api.SolleTixError __ret;
            // Same subclass dispatch rule as the other instance methods; the result takes
            // ownership of the returned local reference.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchOffers_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchOffers", "(Ljava/util/Locale;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Callback delegate for fetchOrders, used when a managed subclass overrides FetchOrders.
        /// </summary>
        static Delegate cb_fetchOrders;
#pragma warning disable 0169
        static Delegate GetFetchOrdersHandler()
        {
            if (cb_fetchOrders == null)
                cb_fetchOrders = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_FetchOrders);
            return cb_fetchOrders;
        }

        static IntPtr n_FetchOrders(IntPtr jnienv, IntPtr native__this)
        {
            // Borrows the peer for native__this and returns the override's error object to Java as
            // a local handle.
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchOrders());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of fetchOrders.
        /// </summary>
        static IntPtr id_fetchOrders;
        // public com.solletix.api.SolleTixError fetchOrders()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='fetchOrders' and count(parameter)=0]"
        [Register("fetchOrders", "()Lcom/solletix/api/SolleTixError;", "GetFetchOrdersHandler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError FetchOrders()
        {
            if (id_fetchOrders == IntPtr.Zero)
                id_fetchOrders = JNIEnv.GetMethodID(class_ref, "fetchOrders", "()Lcom/solletix/api/SolleTixError;");
            // Virtual call for the exact type; non-virtual call on ThresholdClass when a subclass
            // calls base.FetchOrders.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchOrders), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchOrders", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback delegate for fetchSkillQuestion.
        /// </summary>
        static Delegate cb_fetchSkillQuestion;
#pragma warning disable 0169
        static Delegate GetFetchSkillQuestionHandler()
        {
            if (cb_fetchSkillQuestion == null)
                cb_fetchSkillQuestion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_FetchSkillQuestion);
            return cb_fetchSkillQuestion;
        }

        /// <summary>
        /// Java-to-managed entry for fetchSkillQuestion. It follows the same borrow-then-convert
        /// steps as the other callbacks.
        /// </summary>
        static IntPtr n_FetchSkillQuestion(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FetchSkillQuestion());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of fetchSkillQuestion.
        /// </summary>
        static IntPtr id_fetchSkillQuestion;
        // public com.solletix.api.SolleTixError fetchSkillQuestion()
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='fetchSkillQuestion' and count(parameter)=0]"
        [Register("fetchSkillQuestion", "()Lcom/solletix/api/SolleTixError;", "GetFetchSkillQuestionHandler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError FetchSkillQuestion()
        {
            if (id_fetchSkillQuestion == IntPtr.Zero)
                id_fetchSkillQuestion = JNIEnv.GetMethodID(class_ref, "fetchSkillQuestion", "()Lcom/solletix/api/SolleTixError;");
            // Same dispatch rule as above. The ID in the subclass branch is fetched from
            // ThresholdClass on each call rather than cached.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_fetchSkillQuestion), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fetchSkillQuestion", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback delegate for onFailure. It is an Action because the Java method returns void.
        /// </summary>
        static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
        static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler()
        {
            if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
                cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFailure_Lcom_solletix_api_SolleTixError_);
            return cb_onFailure_Lcom_solletix_api_SolleTixError_;
        }

        /// <summary>
        /// Borrows both the peer for native__this and the error argument, then calls the possibly
        /// overridden OnFailure; nothing is returned to Java.
        /// </summary>
        static void n_OnFailure_Lcom_solletix_api_SolleTixError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of onFailure. OnFailure overrides the base manager's method, so a call made
        /// through a base-typed reference also goes to this class's Java onFailure.
        /// </summary>
        static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
        // public void onFailure(com.solletix.api.SolleTixError p0)
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
        [Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
        public override unsafe void OnFailure(global::Com.Solletix.Api.SolleTixError p0)
        {
            if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
                id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
            // The error object is passed by its existing handle, so no local reference needs
            // freeing.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // CallVoidMethod for the exact type. For a subclass, CallNonvirtualVoidMethod runs the
            // Java implementation directly, so base.OnFailure inside an override does not call
            // back into it.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
        }

        static IntPtr id_orderRequestBuilder_Ljava_lang_String_I;
        // public static com.solletix.api.reward.data.order.OrderRequest.Builder orderRequestBuilder(java.lang.String p0, int p1)
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='orderRequestBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("orderRequestBuilder", "(Ljava/lang/String;I)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "")]
        public static unsafe Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder OrderRequestBuilder(string p0, int p1)
        {
            if (id_orderRequestBuilder_Ljava_lang_String_I == IntPtr.Zero)
                id_orderRequestBuilder_Ljava_lang_String_I = JNIEnv.GetStaticMethodID(class_ref, "orderRequestBuilder", "(Ljava/lang/String;I)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;");
            // Only the string needs a local reference; the int goes into its JValue by value. For
            // example, OrderRequestBuilder("abc", 2) creates one string reference and fills the
            // slots with that handle and 2. It then calls the static method, wraps the result and
            // frees the string in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                // GetObject takes ownership of the returned builder reference before finally frees
                // the argument string, so the result does not depend on that string reference.
                return global::Java.Lang.Object.GetObject<Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilder>(JNIEnv.CallStaticObjectMethod(class_ref, id_orderRequestBuilder_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Callback delegate for placeOrder, used when a managed subclass overrides PlaceOrder.
        /// </summary>
        static Delegate cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_;
#pragma warning disable 0169
        static Delegate GetPlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_Handler()
        {
            if (cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ == null)
                cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_PlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_);
            return cb_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_;
        }

        static IntPtr n_PlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the peer for native__this without owning it.
            global::Com.Solletix.Api.Reward.RewardsManager __this = global::Java.Lang.Object.GetObject<RewardsManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The order request arrives as an interface peer, also borrowed with DoNotTransfer.
            global::Com.Solletix.Api.Reward.Data.Order.IOrderRequest p0 = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Reward.Data.Order.IOrderRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PlaceOrder(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of placeOrder.
        /// </summary>
        static IntPtr id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_;
        // public com.solletix.api.SolleTixError placeOrder(com.solletix.api.reward.data.order.OrderRequest p0)
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.reward']/class[@name='RewardsManager']/method[@name='placeOrder' and count(parameter)=1 and parameter[1][@type='com.solletix.api.reward.data.order.OrderRequest']]"
        [Register("placeOrder", "(Lcom/solletix/api/reward/data/order/OrderRequest;)Lcom/solletix/api/SolleTixError;", "GetPlaceOrder_Lcom_solletix_api_reward_data_order_OrderRequest_Handler")]
        public virtual unsafe Com.Solletix.Api.SolleTixError PlaceOrder(Com.Solletix.Api.Reward.Data.Order.IOrderRequest p0)
        {
            if (id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ == IntPtr.Zero)
                id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_ = JNIEnv.GetMethodID(class_ref, "placeOrder", "(Lcom/solletix/api/reward/data/order/OrderRequest;)Lcom/solletix/api/SolleTixError;");
            // One stack slot holding the request's existing handle; no local reference is created,
            // so there is no cleanup.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            Com.Solletix.Api.SolleTixError __ret;
            // Virtual call for the exact type; non-virtual call on ThresholdClass for subclasses,
            // so an override calling base.PlaceOrder reaches the Java implementation.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallObjectMethod(Handle, id_placeOrder_Lcom_solletix_api_reward_data_order_OrderRequest_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "placeOrder", "(Lcom/solletix/api/reward/data/order/OrderRequest;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
            // Returns the wrapped error object, which owns the local reference returned by the
            // Java call.
            return __ret;
        }
    }
}
