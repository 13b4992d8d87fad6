/*
 * Makes a Java loyalty-card manager object usable from C#. Each instance member looks up its Java
 * method once and caches the method ID in a static field. It then calls that method on the Java
 * peer held in Handle, converting strings, lists and SolleTixError results between the two
 * runtimes. Calls in the other direction go through the n_ methods: when Java invokes a member
 * that a managed subclass overrides, the runtime uses the delegate returned by the Get...Handler
 * named in that member's Register attribute. The n_ method then wraps the Java arguments and calls
 * the C# virtual member. Cached class handles, method IDs and delegates are static, so every
 * instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Loyaltycard {

	/// <summary>
	/// Binds this C# type to the named Java class. DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for this type itself, because the Java class already exists; managed
	/// subclasses still get their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/loyaltycard/LoyaltyCardsManager", DoNotGenerateAcw=true)]
	public class LoyaltyCardsManager : global::Com.Solletix.Core.Base.BaseManager, global::Com.Solletix.Core.Loyaltycard.LoyaltyCardsController.IFromCardLinkingController {
		/// <summary>
		/// Cache for the Java class reference. The new modifier hides the field of the same name in
		/// BaseManager, so this type resolves its own Java class instead of the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref overload looks the class up only while java_class_handle is still zero.
				// It then keeps the handle, so later reads of class_ref skip the lookup.
				return JNIEnv.FindClass ("com/solletix/api/loyaltycard/LoyaltyCardsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for the non-virtual call path in every member below. It must stay this
		/// class and not a subclass, or base calls would land on the wrong implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares GetType() with this. On an exact match it makes an
		/// ordinary virtual JNI call. For a managed subclass it calls the Java method non-virtually
		/// on ThresholdClass, so a C# override that calls base does not bounce back through the
		/// subclass's Java wrapper into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoyaltyCardsManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over javaReference or leaves its release to the caller.
		/// </summary>
		protected LoyaltyCardsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object through the no-argument constructor. The base call passes
		/// IntPtr.Zero, so Handle is normally still empty when the body starts.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LoyaltyCardsManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this wrapper for a Java object
			// created on the Java side. Creating a second Java object would then detach the
			// wrapper from the real one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java class, so its overrides reach C#. Creation therefore goes by GetType() and its
			// type-based constructor lookup instead of class_ref.
			if (GetType () != typeof (LoyaltyCardsManager)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is fetched once and reused. StartCreateInstance returns a local
			// reference, which TransferLocalRef hands to this wrapper before FinishCreateInstance
			// runs the Java constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate created on first request, so Java receives the same delegate on every
		/// lookup.
		/// </summary>
		static Delegate cb_getCardTransactions;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CardTransactions. It is reached by that name when a
		/// managed subclass overrides the getter, which is why it has no direct callers here.
		/// </summary>
		static Delegate GetGetCardTransactionsHandler ()
		{
			if (cb_getCardTransactions == null)
				cb_getCardTransactions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardTransactions);
			return cb_getCardTransactions;
		}

		/// <summary>
		/// Java-to-C# entry for getCardTransactions. The Java this reference belongs to the JNI
		/// caller, hence DoNotTransfer. The C# list is turned into a fresh Java list reference that
		/// the caller receives.
		/// </summary>
		static IntPtr n_GetCardTransactions (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardTransactions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID is zero until the getter first runs. It is then kept for all instances.
		/// </summary>
		static IntPtr id_getCardTransactions;
		/// <summary>
		/// Each read makes a new JNI call and returns a new wrapper list. Nothing is cached on the
		/// C# side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> CardTransactions {
			[global::Android.Runtime.Register ("getCardTransactions", "()Ljava/util/List;", "GetGetCardTransactionsHandler")]
			get {
				if (id_getCardTransactions == IntPtr.Zero)
					id_getCardTransactions = JNIEnv.GetMethodID (class_ref, "getCardTransactions", "()Ljava/util/List;");
				// The Java call returns a local reference. TransferLocalRef lets the JavaList
				// wrapper own it. The non-virtual branch looks up its method ID on ThresholdClass
				// on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCardTransactions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCardTransactions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides BaseManager's Instance with one typed for this class. It is static, so there is no
		/// subclass split, and the method ID comes from GetStaticMethodID.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe new global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solletix/api/loyaltycard/LoyaltyCardsManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/loyaltycard/LoyaltyCardsManager;");
				// The static Java getInstance result arrives as a local reference. GetObject hands
				// it to a wrapper of this type, reusing an existing wrapper for the same Java
				// object where the runtime has one.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getLoyaltyCards callback, filled once by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_getLoyaltyCards;
#pragma warning disable 0169
		static Delegate GetGetLoyaltyCardsHandler ()
		{
			if (cb_getLoyaltyCards == null)
				cb_getLoyaltyCards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoyaltyCards);
			return cb_getLoyaltyCards;
		}

		/// <summary>
		/// Converts the managed LoyaltyCards list into a new local Java list reference for the Java
		/// caller. The incoming this reference is only borrowed.
		/// </summary>
		static IntPtr n_GetLoyaltyCards (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoyaltyCards);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled lazily with the getLoyaltyCards method ID on the first read of LoyaltyCards.
		/// </summary>
		static IntPtr id_getLoyaltyCards;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> LoyaltyCards {
			[global::Android.Runtime.Register ("getLoyaltyCards", "()Ljava/util/List;", "GetGetLoyaltyCardsHandler")]
			get {
				if (id_getLoyaltyCards == IntPtr.Zero)
					id_getLoyaltyCards = JNIEnv.GetMethodID (class_ref, "getLoyaltyCards", "()Ljava/util/List;");
				// Same virtual versus non-virtual choice as CardTransactions. The returned list
				// wrapper owns the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLoyaltyCards), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoyaltyCards", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getRetailers callback.
		/// </summary>
		static Delegate cb_getRetailers;
#pragma warning disable 0169
		static Delegate GetGetRetailersHandler ()
		{
			if (cb_getRetailers == null)
				cb_getRetailers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRetailers);
			return cb_getRetailers;
		}

		/// <summary>
		/// Wraps the borrowed Java this, reads Retailers through the C# property, and returns the
		/// list as a new local Java reference.
		/// </summary>
		static IntPtr n_GetRetailers (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Retailers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID for getRetailers, shared by all instances after the first read.
		/// </summary>
		static IntPtr id_getRetailers;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> Retailers {
			[global::Android.Runtime.Register ("getRetailers", "()Ljava/util/List;", "GetGetRetailersHandler")]
			get {
				if (id_getRetailers == IntPtr.Zero)
					id_getRetailers = JNIEnv.GetMethodID (class_ref, "getRetailers", "()Ljava/util/List;");
				// An exact type match uses the cached ID. A subclass goes through ThresholdClass
				// so an overriding getter that calls base reaches the Java implementation.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRetailers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRetailers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The _II suffix matches the Java signature with two int parameters. It keeps this
		/// callback separate from other overloads.
		/// </summary>
		static Delegate cb_fetchCardTransactions_II;
#pragma warning disable 0169
		static Delegate GetFetchCardTransactions_IIHandler ()
		{
			if (cb_fetchCardTransactions_II == null)
				cb_fetchCardTransactions_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FetchCardTransactions_II);
			return cb_fetchCardTransactions_II;
		}

		/// <summary>
		/// Java-to-C# entry for fetchCardTransactions. p0 and p1 arrive as plain ints and are
		/// passed to the C# method in the same order.
		/// </summary>
		static IntPtr n_FetchCardTransactions_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// The result is handed to Java as a fresh local reference. A null SolleTixError
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FetchCardTransactions (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (II) overload of fetchCardTransactions.
		/// </summary>
		static IntPtr id_fetchCardTransactions_II;
		[global::Android.Runtime.Register ("fetchCardTransactions", "(II)Lcom/solletix/api/SolleTixError;", "GetFetchCardTransactions_IIHandler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchCardTransactions (int p0, int p1)
		{
			if (id_fetchCardTransactions_II == IntPtr.Zero)
				id_fetchCardTransactions_II = JNIEnv.GetMethodID (class_ref, "fetchCardTransactions", "(II)Lcom/solletix/api/SolleTixError;");
			// The JNI argument array lives on the stack for this call only. Slot order must match
			// the Java signature: slot 0 is p0 and slot 1 is p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Either branch wraps the returned SolleTixError local reference with
			// TransferLocalRef, so the C# caller owns the result.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchCardTransactions_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchCardTransactions", "(II)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the fetchLinkedCards callback.
		/// </summary>
		static Delegate cb_fetchLinkedCards;
#pragma warning disable 0169
		static Delegate GetFetchLinkedCardsHandler ()
		{
			if (cb_fetchLinkedCards == null)
				cb_fetchLinkedCards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchLinkedCards);
			return cb_fetchLinkedCards;
		}

		/// <summary>
		/// Calls the C# FetchLinkedCards on the wrapper for the borrowed Java object, and returns
		/// its SolleTixError as a new local reference.
		/// </summary>
		static IntPtr n_FetchLinkedCards (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FetchLinkedCards ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument fetchLinkedCards.
		/// </summary>
		static IntPtr id_fetchLinkedCards;
		[global::Android.Runtime.Register ("fetchLinkedCards", "()Lcom/solletix/api/SolleTixError;", "GetFetchLinkedCardsHandler")]
		public virtual global::Com.Solletix.Api.SolleTixError FetchLinkedCards ()
		{
			if (id_fetchLinkedCards == IntPtr.Zero)
				id_fetchLinkedCards = JNIEnv.GetMethodID (class_ref, "fetchLinkedCards", "()Lcom/solletix/api/SolleTixError;");
			// No arguments are passed, so no JValue array is needed. The result wrapper takes the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchLinkedCards), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchLinkedCards", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the no-argument fetchRetailers overload. It is separate from the
		/// String overload's cache further down.
		/// </summary>
		static Delegate cb_fetchRetailers;
#pragma warning disable 0169
		static Delegate GetFetchRetailersHandler ()
		{
			if (cb_fetchRetailers == null)
				cb_fetchRetailers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchRetailers);
			return cb_fetchRetailers;
		}

		/// <summary>
		/// Java-to-C# entry for the no-argument fetchRetailers. It returns the C# result as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_FetchRetailers (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FetchRetailers ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument fetchRetailers. The String overload keeps its own ID
		/// because the JNI signature differs.
		/// </summary>
		static IntPtr id_fetchRetailers;
		[global::Android.Runtime.Register ("fetchRetailers", "()Lcom/solletix/api/SolleTixError;", "GetFetchRetailersHandler")]
		public virtual global::Com.Solletix.Api.SolleTixError FetchRetailers ()
		{
			if (id_fetchRetailers == IntPtr.Zero)
				id_fetchRetailers = JNIEnv.GetMethodID (class_ref, "fetchRetailers", "()Lcom/solletix/api/SolleTixError;");
			// Same dispatch rule as the other members. The SolleTixError returned from Java is
			// owned by the new wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchRetailers), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchRetailers", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The suffix encodes the single java.lang.String parameter, separating this callback from
		/// the no-argument fetchRetailers.
		/// </summary>
		static Delegate cb_fetchRetailers_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFetchRetailers_Ljava_lang_String_Handler ()
		{
			if (cb_fetchRetailers_Ljava_lang_String_ == null)
				cb_fetchRetailers_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchRetailers_Ljava_lang_String_);
			return cb_fetchRetailers_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a C# string without taking its reference, which stays
		/// with the JNI caller.
		/// </summary>
		static IntPtr n_FetchRetailers_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchRetailers (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchRetailers(String).
		/// </summary>
		static IntPtr id_fetchRetailers_Ljava_lang_String_;
		[global::Android.Runtime.Register ("fetchRetailers", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchRetailers_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError FetchRetailers (string p0)
		{
			if (id_fetchRetailers_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchRetailers_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchRetailers", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// NewString makes a local Java string reference that this method owns. The finally
			// block below releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The string reference is passed in the single argument slot. The returned
				// SolleTixError reference is handed to the result wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_fetchRetailers_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchRetailers", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the call returns or throws, so the local string reference is freed on
				// every path. Without it, repeated calls would pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-String linkLoyaltyCard callback.
		/// </summary>
		static Delegate cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_);
			return cb_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into C# strings in parameter order, then passed to
		/// LinkLoyaltyCard as p0 and p1.
		/// </summary>
		static IntPtr n_LinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LinkLoyaltyCard (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for linkLoyaltyCard with two String parameters.
		/// </summary>
		static IntPtr id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("linkLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetLinkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError LinkLoyaltyCard (string p0, string p1)
		{
			if (id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "linkLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// Two local string references are made before the try. Both are deleted in finally
			// whichever branch runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order must follow the Java signature: native_p0 first, native_p1 second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_linkLoyaltyCard_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "linkLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both references are released here, including when the Java call throws, so
				// neither outlives this call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the onFailure callback, which takes a SolleTixError and returns
		/// nothing.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Java-to-C# entry for onFailure. Both the this reference and the error argument are
		/// borrowed from the JNI caller, so they are wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFailure.
		/// </summary>
		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		[global::Android.Runtime.Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue is built straight from the wrapped error object. No new local reference
			// is created, so unlike the string members there is no try/finally.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onLoyaltyCardLinked callback.
		/// </summary>
		static Delegate cb_onLoyaltyCardLinked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLoyaltyCardLinked_Ljava_lang_String_Handler ()
		{
			if (cb_onLoyaltyCardLinked_Ljava_lang_String_ == null)
				cb_onLoyaltyCardLinked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardLinked_Ljava_lang_String_);
			return cb_onLoyaltyCardLinked_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for onLoyaltyCardLinked. The string argument is copied and the call has
		/// no return value.
		/// </summary>
		static void n_OnLoyaltyCardLinked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoyaltyCardLinked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoyaltyCardLinked.
		/// </summary>
		static IntPtr id_onLoyaltyCardLinked_Ljava_lang_String_;
		[global::Android.Runtime.Register ("onLoyaltyCardLinked", "(Ljava/lang/String;)V", "GetOnLoyaltyCardLinked_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoyaltyCardLinked (string p0)
		{
			if (id_onLoyaltyCardLinked_Ljava_lang_String_ == IntPtr.Zero)
				id_onLoyaltyCardLinked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardLinked", "(Ljava/lang/String;)V");
			// The local string reference made here is released in the finally block after the void
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoyaltyCardLinked_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoyaltyCardLinked", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for the onLoyaltyCardTransactionsFetched callback.
		/// </summary>
		static Delegate cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnLoyaltyCardTransactionsFetched_Ljava_util_List_Handler ()
		{
			if (cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_ == null)
				cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_);
			return cb_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming Java list is wrapped without taking its reference. The C# handler therefore
		/// sees a live view of the Java list rather than a copy it owns.
		/// </summary>
		static void n_OnLoyaltyCardTransactionsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list as an IList of ILoyaltyCardTransaction, using the
			// JavaList wrapper from Android.Runtime.
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoyaltyCardTransactionsFetched (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoyaltyCardTransactionsFetched.
		/// </summary>
		static IntPtr id_onLoyaltyCardTransactionsFetched_Ljava_util_List_;
		[global::Android.Runtime.Register ("onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V", "GetOnLoyaltyCardTransactionsFetched_Ljava_util_List_Handler")]
		public virtual unsafe void OnLoyaltyCardTransactionsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0)
		{
			if (id_onLoyaltyCardTransactionsFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onLoyaltyCardTransactionsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns the C# list into a local Java list reference owned by this
			// method. It is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoyaltyCardTransactionsFetched_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V"), __args);
			} finally {
				// Releases the list reference after the Java call, including when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument onLoyaltyCardUnlinked callback. Its Action type takes
		/// just the environment and this pointers.
		/// </summary>
		static Delegate cb_onLoyaltyCardUnlinked;
#pragma warning disable 0169
		static Delegate GetOnLoyaltyCardUnlinkedHandler ()
		{
			if (cb_onLoyaltyCardUnlinked == null)
				cb_onLoyaltyCardUnlinked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoyaltyCardUnlinked);
			return cb_onLoyaltyCardUnlinked;
		}

		/// <summary>
		/// Java-to-C# entry for onLoyaltyCardUnlinked. It only resolves the wrapper for the
		/// borrowed this reference and calls the C# method.
		/// </summary>
		static void n_OnLoyaltyCardUnlinked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoyaltyCardUnlinked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoyaltyCardUnlinked.
		/// </summary>
		static IntPtr id_onLoyaltyCardUnlinked;
		[global::Android.Runtime.Register ("onLoyaltyCardUnlinked", "()V", "GetOnLoyaltyCardUnlinkedHandler")]
		public virtual unsafe void OnLoyaltyCardUnlinked ()
		{
			if (id_onLoyaltyCardUnlinked == IntPtr.Zero)
				id_onLoyaltyCardUnlinked = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardUnlinked", "()V");
			// With no arguments and no result, neither a JValue array nor reference cleanup is
			// needed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLoyaltyCardUnlinked);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoyaltyCardUnlinked", "()V"));
		}

		/// <summary>
		/// Delegate cache for the onLoyaltyCardsFetched callback.
		/// </summary>
		static Delegate cb_onLoyaltyCardsFetched_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnLoyaltyCardsFetched_Ljava_util_List_Handler ()
		{
			if (cb_onLoyaltyCardsFetched_Ljava_util_List_ == null)
				cb_onLoyaltyCardsFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoyaltyCardsFetched_Ljava_util_List_);
			return cb_onLoyaltyCardsFetched_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list of cards as a borrowed reference and passes it to the C#
		/// OnLoyaltyCardsFetched.
		/// </summary>
		static void n_OnLoyaltyCardsFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoyaltyCardsFetched (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onLoyaltyCardsFetched.
		/// </summary>
		static IntPtr id_onLoyaltyCardsFetched_Ljava_util_List_;
		[global::Android.Runtime.Register ("onLoyaltyCardsFetched", "(Ljava/util/List;)V", "GetOnLoyaltyCardsFetched_Ljava_util_List_Handler")]
		public virtual unsafe void OnLoyaltyCardsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0)
		{
			if (id_onLoyaltyCardsFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onLoyaltyCardsFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onLoyaltyCardsFetched", "(Ljava/util/List;)V");
			// Converts the C# card list into a local Java list reference for the single argument
			// slot.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoyaltyCardsFetched_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoyaltyCardsFetched", "(Ljava/util/List;)V"), __args);
			} finally {
				// Deletes the list reference so the call leaves no local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the onRetailersFetched callback.
		/// </summary>
		static Delegate cb_onRetailersFetched_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnRetailersFetched_Ljava_util_List_Handler ()
		{
			if (cb_onRetailersFetched_Ljava_util_List_ == null)
				cb_onRetailersFetched_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRetailersFetched_Ljava_util_List_);
			return cb_onRetailersFetched_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# entry for onRetailersFetched. The list argument stays owned by the JNI
		/// caller.
		/// </summary>
		static void n_OnRetailersFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRetailersFetched (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRetailersFetched.
		/// </summary>
		static IntPtr id_onRetailersFetched_Ljava_util_List_;
		[global::Android.Runtime.Register ("onRetailersFetched", "(Ljava/util/List;)V", "GetOnRetailersFetched_Ljava_util_List_Handler")]
		public virtual unsafe void OnRetailersFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0)
		{
			if (id_onRetailersFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onRetailersFetched_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRetailersFetched", "(Ljava/util/List;)V");
			// Converts the retailer list to a local Java reference for the call. It is released
			// below whatever the outcome.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onRetailersFetched_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRetailersFetched", "(Ljava/util/List;)V"), __args);
			} finally {
				// Frees the retailer list reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the unlinkLoyaltyCard callback, which takes one String and returns a
		/// SolleTixError.
		/// </summary>
		static Delegate cb_unlinkLoyaltyCard_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlinkLoyaltyCard_Ljava_lang_String_Handler ()
		{
			if (cb_unlinkLoyaltyCard_Ljava_lang_String_ == null)
				cb_unlinkLoyaltyCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnlinkLoyaltyCard_Ljava_lang_String_);
			return cb_unlinkLoyaltyCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and returns the C# result as a new local reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_UnlinkLoyaltyCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager __this = global::Java.Lang.Object.GetObject<Com.Solletix.Api.Loyaltycard.LoyaltyCardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnlinkLoyaltyCard (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unlinkLoyaltyCard.
		/// </summary>
		static IntPtr id_unlinkLoyaltyCard_Ljava_lang_String_;
		[global::Android.Runtime.Register ("unlinkLoyaltyCard", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetUnlinkLoyaltyCard_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solletix.Api.SolleTixError UnlinkLoyaltyCard (string p0)
		{
			if (id_unlinkLoyaltyCard_Ljava_lang_String_ == IntPtr.Zero)
				id_unlinkLoyaltyCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlinkLoyaltyCard", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			// The local string reference for the argument is owned here and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The SolleTixError reference returned from Java is handed to the result wrapper
				// in either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallObjectMethod  (Handle, id_unlinkLoyaltyCard_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unlinkLoyaltyCard", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference after the call, on both the return and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
