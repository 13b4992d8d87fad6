/*
 * Lets C# and Java call each other's RewardsListener callbacks across JNI. For Java calling into
 * C#, each callback has a cached delegate that is built lazily around a static n_ method. That
 * method turns the incoming JNI references into managed wrappers and forwards the call to the C#
 * implementation. For C# calling into Java, each public callback finds its Java method ID on first
 * use, packs its one argument into a stack-allocated JValue and calls the wrapped object. The
 * outgoing calls rely on class_ref, which the constructor creates and Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Api.Reward;
using Com.Solletix.Api.Reward.Data.Order;
using Com.Solletix.Api.Reward.Data.Skill;
using Com.Solletix.Api.Reward.Data.Offer;

namespace Com.Solletix.Api.Reward
{
	/// <summary>
	/// Wraps a Java object implementing com/solletix/api/reward/RewardsListener so C# can call its
	/// callbacks. Each callback also has a static n_ entry through which Java calls into a C#
	/// implementation. DoNotGenerateAcw stops a Java callable wrapper from being produced for this
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solletix/api/reward/RewardsListener", DoNotGenerateAcw=true)]
	internal class IRewardsListenerInvoker : global::Java.Lang.Object, global::Com.Solletix.Api.Reward.IRewardsListener {

		/// <summary>
		/// Resolved once, when the type is initialized, and shared by all instances. Validate uses
		/// it only to check that a handle really implements the interface.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/solletix/api/reward/RewardsListener");

		/// <summary>
		/// Returns the class of the actual wrapped object, not the interface class, so method IDs
		/// and dispatch resolve against the object's real runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRewardsListenerInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance: the constructor creates it and Dispose deletes
		/// it. Every GetMethodID call in this class looks up methods through it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Goes through the runtime's object lookup instead of always building a new invoker. The
		/// transfer flag decides whether ownership of the handle's reference passes to the result.
		/// </summary>
		public static new global::Com.Solletix.Api.Reward.IRewardsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base-call expression, so a handle of the wrong Java type
		/// is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.reward.RewardsListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose skip the delete, so the
		/// global reference is released once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, and then the base constructor takes the handle under the given
		/// ownership rule.
		/// </summary>
		public IRewardsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so that later callbacks can use it, and
			// the local reference is deleted at once so it does not take up a slot in the local
			// reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and then reused, so every Java-to-C# onFailure call goes
		/// through the same delegate.
		/// </summary>
		static Delegate cb_onFailure_Lcom_solletix_api_SolleTixError_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_OnFailure in a delegate with the (env, this,
		/// arg) shape that JNI uses for a one-argument void method.
		/// </summary>
		static Delegate GetOnFailure_Lcom_solletix_api_SolleTixError_Handler ()
		{
			if (cb_onFailure_Lcom_solletix_api_SolleTixError_ == null)
				cb_onFailure_Lcom_solletix_api_SolleTixError_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_solletix_api_SolleTixError_);
			return cb_onFailure_Lcom_solletix_api_SolleTixError_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both references belong to the Java caller's frame, so DoNotTransfer is used and neither
		/// is freed here. The call then reaches the C# object behind native__this.
		/// </summary>
		static void n_OnFailure_Lcom_solletix_api_SolleTixError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Reward.IRewardsListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.SolleTixError p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.SolleTixError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}

		/// <summary>
		/// Zero until the first outgoing call; each instance keeps its own ID because IDs are
		/// looked up through its own class_ref.
		/// </summary>
		IntPtr id_onFailure_Lcom_solletix_api_SolleTixError_;
		public unsafe void OnFailure (global::Com.Solletix.Api.SolleTixError p0)
		{
			// Resolved once per instance on the first call. The JNI signature must match the Java
			// onFailure(SolleTixError) exactly, so a changed parameter type needs a changed
			// signature here.
			if (id_onFailure_Lcom_solletix_api_SolleTixError_ == IntPtr.Zero)
				id_onFailure_Lcom_solletix_api_SolleTixError_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/solletix/api/SolleTixError;)V");
			// One slot for the one parameter. The stack allocation avoids a heap array on each
			// call and ends when the method returns.
			JValue* __args = stackalloc JValue [1];
			// A wrapped object is passed by its existing handle, so no new reference is created
			// here and nothing has to be deleted after the call.
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_onFailure_Lcom_solletix_api_SolleTixError_, __args);
		}

		static Delegate cb_onOffersFetched_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnOffersFetched_Ljava_util_List_Handler ()
		{
			if (cb_onOffersFetched_Ljava_util_List_ == null)
				cb_onOffersFetched_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOffersFetched_Ljava_util_List_);
			return cb_onOffersFetched_Ljava_util_List_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The incoming Java list is converted into an IList of IOffer for the C# handler, and the
		/// caller keeps ownership of the reference.
		/// </summary>
		static void n_OnOffersFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Reward.IRewardsListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOffersFetched (p0);
		}

		IntPtr id_onOffersFetched_Ljava_util_List_;
		/// <summary>
		/// Unlike the single-object callbacks, a list argument needs its own JNI handle made first,
		/// and that handle must be freed afterward.
		/// </summary>
		public unsafe void OnOffersFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> p0)
		{
			if (id_onOffersFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onOffersFetched_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onOffersFetched", "(Ljava/util/List;)V");
			// ToLocalJniHandle gives back a local reference to a Java list that represents p0.
			// This method owns that reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_onOffersFetched_Ljava_util_List_, __args);
			// Deleted only after CallVoidMethod returns. Deleting it earlier would hand Java a
			// dead reference, and never deleting it would leak one local slot per call while
			// control stays in native code.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_;
#pragma warning disable 0169
		static Delegate GetOnOrderPlaced_Lcom_solletix_api_reward_data_order_Order_Handler ()
		{
			if (cb_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_ == null)
				cb_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrderPlaced_Lcom_solletix_api_reward_data_order_Order_);
			return cb_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same steps as the onFailure entry point, except that the argument is wrapped
		/// as an IOrder.
		/// </summary>
		static void n_OnOrderPlaced_Lcom_solletix_api_reward_data_order_Order_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Reward.IRewardsListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Reward.Data.Order.IOrder p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Order.IOrder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOrderPlaced (p0);
		}

		IntPtr id_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_;
		/// <summary>
		/// The order argument is passed by its existing handle, in the same way as in OnFailure.
		/// The JNI signature names the Order class, so changing that type means changing the string
		/// as well.
		/// </summary>
		public unsafe void OnOrderPlaced (global::Com.Solletix.Api.Reward.Data.Order.IOrder p0)
		{
			if (id_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_ == IntPtr.Zero)
				id_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onOrderPlaced", "(Lcom/solletix/api/reward/data/order/Order;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_onOrderPlaced_Lcom_solletix_api_reward_data_order_Order_, __args);
		}

		static Delegate cb_onOrdersFetched_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnOrdersFetched_Ljava_util_List_Handler ()
		{
			if (cb_onOrdersFetched_Ljava_util_List_ == null)
				cb_onOrdersFetched_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrdersFetched_Ljava_util_List_);
			return cb_onOrdersFetched_Ljava_util_List_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the offers entry point, but the elements are typed as IOrder.
		/// </summary>
		static void n_OnOrdersFetched_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Reward.IRewardsListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Order.IOrder> p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Order.IOrder>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOrdersFetched (p0);
		}

		IntPtr id_onOrdersFetched_Ljava_util_List_;
		/// <summary>
		/// Creates a local list handle, makes the call and then deletes the handle, in that order,
		/// as OnOffersFetched does.
		/// </summary>
		public unsafe void OnOrdersFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Order.IOrder> p0)
		{
			if (id_onOrdersFetched_Ljava_util_List_ == IntPtr.Zero)
				id_onOrdersFetched_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onOrdersFetched", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solletix.Api.Reward.Data.Order.IOrder>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_onOrdersFetched_Ljava_util_List_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_;
#pragma warning disable 0169
		static Delegate GetOnSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_Handler ()
		{
			if (cb_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ == null)
				cb_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_);
			return cb_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the incoming SkillChallenge reference without taking ownership and forwards it to
		/// the C# implementation.
		/// </summary>
		static void n_OnSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Reward.IRewardsListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSkillQuestionAnswered (p0);
		}

		IntPtr id_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_;
		/// <summary>
		/// Passes the challenge by its existing handle. The method ID is resolved from the
		/// SkillChallenge signature on first use.
		/// </summary>
		public unsafe void OnSkillQuestionAnswered (global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge p0)
		{
			if (id_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ == IntPtr.Zero)
				id_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSkillQuestionAnswered", "(Lcom/solletix/api/reward/data/skill/SkillChallenge;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_onSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_, __args);
		}

		static Delegate cb_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_;
#pragma warning disable 0169
		static Delegate GetOnSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_Handler ()
		{
			if (cb_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ == null)
				cb_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_);
			return cb_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the incoming SkillQuestion reference without taking ownership and forwards it to
		/// the C# implementation.
		/// </summary>
		static void n_OnSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solletix.Api.Reward.IRewardsListener __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.IRewardsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion p0 = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSkillQuestionFetched (p0);
		}

		IntPtr id_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_;
		/// <summary>
		/// Passes the question by its existing handle. The method ID is resolved from the
		/// SkillQuestion signature on first use, as in the other object callbacks.
		/// </summary>
		public unsafe void OnSkillQuestionFetched (global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion p0)
		{
			if (id_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ == IntPtr.Zero)
				id_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSkillQuestionFetched", "(Lcom/solletix/api/reward/data/skill/SkillQuestion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (base.Handle, id_onSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_, __args);
		}
	}
}
