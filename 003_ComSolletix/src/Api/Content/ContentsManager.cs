/*
 * Exposes the Java ContentsManager to managed code. Instance calls the static Java getInstance and
 * wraps the result, and Contents reads the current list. The two FetchContents overloads,
 * FetchSingleContent and FetchSingleContentWithExternalID each call the Java method of the same
 * name and return its SolleTixError. OnContentsFetched, OnFailure and OnSingleContentFetched
 * invoke the matching Java callbacks, and each n_ static turns an incoming Java call into a call
 * on the managed peer so a managed override can run. Every member stores a method ID in a static
 * on first use, and every instance call chooses a virtual or nonvirtual JNI call depending on
 * whether the object is exactly ContentsManager.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Content;
using Java.Interop;
using Com.Solletix.Api.Content.Data;

namespace Com.Solletix.Api.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.api.content']/class[@name='ContentsManager']"
	[Register ("com/solletix/api/content/ContentsManager", DoNotGenerateAcw = true)]
	public class ContentsManager : BaseManager, ContentsController.IFromContentController, BaseController.ICallbackFromController {

		/// <summary>
		/// Managed peer of the Java class com/solletix/api/content/ContentsManager.
		/// DoNotGenerateAcw means the Java type already exists, so no Java wrapper type is emitted
		/// for this class. FindClass with ref caches the class handle here on first use, so later
		/// reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/api/content/ContentsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the instance methods compare against when
		/// choosing between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ContentsManager); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java object, so managed code gets instances from
		/// Instance or from handles passed in by Java.
		/// </summary>
		protected ContentsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getContents;
		/// <summary>
		/// Creates the delegate for n_GetContents once and caches it; its name matches the third
		/// argument of the Register attribute on Contents, which is how the handler is found.
		/// </summary>
		static Delegate GetGetContentsHandler ()
		{
			if (cb_getContents == null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContents);
			return cb_getContents;
		}

		/// <summary>
		/// Runs when Java calls getContents and dispatches to a managed override; the managed list
		/// is turned into a new local reference that is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<IContent>.ToLocalJniHandle (__this.Contents);
		}

		static IntPtr id_getContents;
		/// <summary>
		/// Nothing is cached on the managed side, so every read makes a Java getContents call and
		/// wraps the list it returns.
		/// </summary>
		public virtual IList<IContent> Contents {
			// metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.content']/class[@name='ContentsManager']/method[@name='getContents' and count(parameter)=0]"
			[Register ("getContents", "()Ljava/util/List;", "GetGetContentsHandler")]
			get {
				// The cached ID serves only the virtual branch; the nonvirtual branch resolves the
				// method against ThresholdClass on every call.
				if (id_getContents == IntPtr.Zero)
					id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Ljava/util/List;");
				// GetType() equal to ThresholdType means the object is exactly ContentsManager, so
				// an ordinary virtual call is used. A managed subclass reaching here, e.g. through
				// base.Contents, needs a nonvirtual call to this class's Java method, because a
				// virtual call would dispatch back to the subclass override and recurse.
				if (GetType () == ThresholdType)
					return JavaList<IContent>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
				return JavaList<IContent>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContents", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Static, so there is no virtual/nonvirtual split. Each read calls Java getInstance and
		/// asks GetObject for the managed peer of the returned handle, taking ownership of that
		/// local reference.
		/// </summary>
		public static ContentsManager Instance {
			[Register ("getInstance", "()Lcom/solletix/api/content/ContentsManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solletix/api/content/ContentsManager;");
				return Java.Lang.Object.GetObject<ContentsManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_fetchContents;
		static Delegate GetFetchContentsHandler ()
		{
			if (cb_fetchContents == null)
				cb_fetchContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchContents);
			return cb_fetchContents;
		}

		/// <summary>
		/// Invoked from Java; the managed result is returned as a fresh local reference, which the
		/// JNI caller receives as the method's return value.
		/// </summary>
		static IntPtr n_FetchContents (IntPtr jnienv, IntPtr native__this)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchContents ());
		}

		static IntPtr id_fetchContents;
		/// <summary>
		/// Returns whatever SolleTixError the Java method gives back; a null Java result becomes
		/// null here.
		/// </summary>
		[Register ("fetchContents", "()Lcom/solletix/api/SolleTixError;", "GetFetchContentsHandler")]
		public virtual SolleTixError FetchContents ()
		{
			if (id_fetchContents == IntPtr.Zero)
				id_fetchContents = JNIEnv.GetMethodID (class_ref, "fetchContents", "()Lcom/solletix/api/SolleTixError;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchContents), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchContents", "()Lcom/solletix/api/SolleTixError;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_fetchContents_Ljava_lang_String_II;
		static Delegate GetFetchContents_Ljava_lang_String_IIHandler ()
		{
			if (cb_fetchContents_Ljava_lang_String_II == null)
				cb_fetchContents_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_FetchContents_Ljava_lang_String_II);
			return cb_fetchContents_Ljava_lang_String_II;
		}

		/// <summary>
		/// p1 and p2 arrive as Java ints and need no conversion; only the string handle is read
		/// into a managed string, without taking ownership.
		/// </summary>
		static IntPtr n_FetchContents_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchContents (p0, p1, p2));
		}

		static IntPtr id_fetchContents_Ljava_lang_String_II;
		[Register ("fetchContents", "(Ljava/lang/String;II)Lcom/solletix/api/SolleTixError;", "GetFetchContents_Ljava_lang_String_IIHandler")]
		public virtual unsafe SolleTixError FetchContents (string p0, int p1, int p2)
		{
			if (id_fetchContents_Ljava_lang_String_II == IntPtr.Zero)
				id_fetchContents_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "fetchContents", "(Ljava/lang/String;II)Lcom/solletix/api/SolleTixError;");
			// The Java string is created before try so that finally deletes only a reference that
			// exists, and deletes it whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument order must follow the signature (String, int, int); the ints go into
				// JValue directly.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchContents_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchContents", "(Ljava/lang/String;II)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_fetchSingleContent_Ljava_lang_String_;
		static Delegate GetFetchSingleContent_Ljava_lang_String_Handler ()
		{
			if (cb_fetchSingleContent_Ljava_lang_String_ == null)
				cb_fetchSingleContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchSingleContent_Ljava_lang_String_);
			return cb_fetchSingleContent_Ljava_lang_String_;
		}

		static IntPtr n_FetchSingleContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchSingleContent (p0));
		}

		static IntPtr id_fetchSingleContent_Ljava_lang_String_;
		/// <summary>
		/// Takes one String, releases its local reference in finally, and returns the Java method's
		/// SolleTixError wrapped with ownership of the returned reference.
		/// </summary>
		[Register ("fetchSingleContent", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchSingleContent_Ljava_lang_String_Handler")]
		public virtual unsafe SolleTixError FetchSingleContent (string p0)
		{
			if (id_fetchSingleContent_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchSingleContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchSingleContent", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchSingleContent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchSingleContent", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_fetchSingleContentWithExternalID_Ljava_lang_String_;
		static Delegate GetFetchSingleContentWithExternalID_Ljava_lang_String_Handler ()
		{
			if (cb_fetchSingleContentWithExternalID_Ljava_lang_String_ == null)
				cb_fetchSingleContentWithExternalID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchSingleContentWithExternalID_Ljava_lang_String_);
			return cb_fetchSingleContentWithExternalID_Ljava_lang_String_;
		}

		static IntPtr n_FetchSingleContentWithExternalID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FetchSingleContentWithExternalID (p0));
		}

		static IntPtr id_fetchSingleContentWithExternalID_Ljava_lang_String_;
		/// <summary>
		/// Same shape as FetchSingleContent but calls the Java fetchSingleContentWithExternalID
		/// method; p0 is passed on unchanged as a Java string.
		/// </summary>
		[Register ("fetchSingleContentWithExternalID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;", "GetFetchSingleContentWithExternalID_Ljava_lang_String_Handler")]
		public virtual unsafe SolleTixError FetchSingleContentWithExternalID (string p0)
		{
			if (id_fetchSingleContentWithExternalID_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchSingleContentWithExternalID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchSingleContentWithExternalID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				SolleTixError __ret;
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallObjectMethod (Handle, id_fetchSingleContentWithExternalID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<SolleTixError> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchSingleContentWithExternalID", "(Ljava/lang/String;)Lcom/solletix/api/SolleTixError;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// From here on the members are callbacks on the manager itself, matching the controller
		/// callback interfaces on the class declaration; they either forward to Java or are entered
		/// from Java through the n_ statics.
		/// </summary>
		static Delegate cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_;
		static Delegate GetOnContentsFetched_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnContentsFetched_Ljava_util_List_Ljava_lang_String_);
			return cb_onContentsFetched_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java when onContentsFetched dispatches to a managed override; the list and
		/// string are read without taking ownership, since the caller's references last only for
		/// this call.
		/// </summary>
		static void n_OnContentsFetched_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<IContent> p0 = JavaList<IContent>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnContentsFetched (p0, p1);
		}

		static IntPtr id_onContentsFetched_Ljava_util_List_Ljava_lang_String_;
		[Register ("onContentsFetched", "(Ljava/util/List;Ljava/lang/String;)V", "GetOnContentsFetched_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnContentsFetched (IList<IContent> p0, string p1)
		{
			if (id_onContentsFetched_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_onContentsFetched_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onContentsFetched", "(Ljava/util/List;Ljava/lang/String;)V");
			// Both arguments become local references owned by this method; the finally deletes
			// both, including after the early return in the virtual branch.
			IntPtr native_p0 = JavaList<IContent>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_onContentsFetched_Ljava_util_List_Ljava_lang_String_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContentsFetched", "(Ljava/util/List;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}

		/// <summary>
		/// Turns the SolleTixError handle into its managed wrapper without taking ownership, then
		/// forwards to the managed OnFailure, which may be a subclass override.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SolleTixError p0 = Java.Lang.Object.GetObject<SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		static IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		/// <summary>
		/// Overrides BaseManager.OnFailure, so code holding the manager as a BaseManager also
		/// reaches Java onFailure through this method.
		/// </summary>
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler")]
		public override unsafe void OnFailure (SolleTixError p0)
		{
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// No try/finally here: JValue reuses the handle that p0 already holds, so no local
			// reference is created that would need deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFailure", "(Lcom/solletix/api/SolleTixError;)V"), __args);
		}

		static Delegate cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_;
		static Delegate GetOnSingleContentFetched_Lcom_solletix_api_content_data_Content_Handler ()
		{
			if (cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ == null)
				cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSingleContentFetched_Lcom_solletix_api_content_data_Content_);
			return cb_onSingleContentFetched_Lcom_solletix_api_content_data_Content_;
		}

		static void n_OnSingleContentFetched_Lcom_solletix_api_content_data_Content_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ContentsManager __this = Java.Lang.Object.GetObject<ContentsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Content object is wrapped without taking ownership of the caller's reference,
			// then passed to the managed OnSingleContentFetched.
			IContent p0 = Java.Lang.Object.GetObject<IContent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleContentFetched (p0);
		}

		static IntPtr id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_;
		/// <summary>
		/// Passes the IContent's existing handle and uses the same virtual/nonvirtual choice as
		/// OnFailure.
		/// </summary>
		[Register ("onSingleContentFetched", "(Lcom/solletix/api/content/data/Content;)V", "GetOnSingleContentFetched_Lcom_solletix_api_content_data_Content_Handler")]
		public virtual unsafe void OnSingleContentFetched (IContent p0)
		{
			if (id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ == IntPtr.Zero)
				id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_ = JNIEnv.GetMethodID (class_ref, "onSingleContentFetched", "(Lcom/solletix/api/content/data/Content;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onSingleContentFetched_Lcom_solletix_api_content_data_Content_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleContentFetched", "(Lcom/solletix/api/content/data/Content;)V"), __args);
		}
	}
}
