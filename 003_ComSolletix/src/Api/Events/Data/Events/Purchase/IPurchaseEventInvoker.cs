/*
 * Wraps a Java object that implements the purchase-event interface so managed code can use it as
 * IPurchaseEvent. Each property or method looks up its Java method ID on first use, calls it
 * through JNI on the wrapped handle, and converts the returned reference into a managed string,
 * list, dictionary or peer object. The static n_ callbacks work the other way: Java calls into a
 * managed implementation, and each callback hands the result back as a new local JNI handle. The
 * constructor must obtain class_ref before any member runs, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Events.Purchase {
	[global::Android.Runtime.Register ("com/solletix/api/events/data/events/purchase/PurchaseEvent", DoNotGenerateAcw=true)]
	internal class IPurchaseEventInvoker : global::Java.Lang.Object, global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent {

		/// <summary>
		/// Class reference used only by Validate to check that incoming handles are instances of
		/// the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solletix/api/events/data/events/purchase/PurchaseEvent");

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance. Method IDs are resolved
		/// against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The instance's class and this wrapper type are reported to the base object as its
		/// threshold class and type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPurchaseEventInvoker); }
		}

		public static new global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong Java type fails with
		/// InvalidCastException before any reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solletix.api.events.data.events.purchase.PurchaseEvent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only when still set and then zeroed, so a second
			// Dispose call does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning disable 0169
		public IPurchaseEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is freed at once.
			IntPtr local_ref =JNIEnv.GetObjectClass (this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
#pragma warning restore 0169
		static Delegate cb_getEventName;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created lazily on the first request and cached in the static field, so
		/// every later request returns the same instance.
		/// </summary>
		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventName);
			return cb_getEventName;
		}

		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The string
			// returned is a new local reference for Java to take.
			global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance after the first lookup. Later reads skip
		/// GetMethodID.
		/// </summary>
		IntPtr id_getEventName;
		public unsafe string EventName {
			get {
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference, and TransferLocalRef lets GetString
				// release it after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem>.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		IntPtr id_getItems;
		public unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem> Items {
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/List;");
				// The returned Java list is wrapped as an IList of IEventItem. Ownership of the
				// local reference passes to the wrapper.
				return global::Android.Runtime.JavaList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe global::Com.Solletix.Api.Events.EventsManager.EventType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/solletix/api/events/EventsManager$EventType;");
				// The Java enum object returned by getType is mapped to its managed EventType
				// peer.
				return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.EventsManager.EventType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_keepAround;
#pragma warning disable 0169
		static Delegate GetKeepAroundHandler ()
		{
			if (cb_keepAround == null)
				cb_keepAround = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KeepAround);
			return cb_keepAround;
		}

		static IntPtr n_KeepAround (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.KeepAround ());
		}
#pragma warning restore 0169

		IntPtr id_keepAround;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> KeepAround ()
		{
			if (id_keepAround == IntPtr.Zero)
				id_keepAround = JNIEnv.GetMethodID (class_ref, "keepAround", "()Ljava/util/Map;");
			// The Java map from keepAround is exposed as a dictionary with string keys and Java
			// object values.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_keepAround), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_makeItemsList;
#pragma warning disable 0169
		static Delegate GetMakeItemsListHandler ()
		{
			if (cb_makeItemsList == null)
				cb_makeItemsList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MakeItemsList);
			return cb_makeItemsList;
		}

		static IntPtr n_MakeItemsList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::System.Collections.IDictionary>.ToLocalJniHandle (__this.MakeItemsList ());
		}
#pragma warning restore 0169

		IntPtr id_makeItemsList;
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.IDictionary> MakeItemsList ()
		{
			if (id_makeItemsList == IntPtr.Zero)
				id_makeItemsList = JNIEnv.GetMethodID (class_ref, "makeItemsList", "()Ljava/util/List;");
			// Each element of the Java list from makeItemsList is surfaced as a non-generic
			// IDictionary.
			return global::Android.Runtime.JavaList<global::System.Collections.IDictionary>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_makeItemsList), JniHandleOwnership.TransferLocalRef);
		}

	}
}
