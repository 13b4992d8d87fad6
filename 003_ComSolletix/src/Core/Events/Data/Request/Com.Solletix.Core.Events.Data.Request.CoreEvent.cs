/*
 * Binds the Java class CoreEvent and its nested CoreEventItem to C# through JNI, so C# code can
 * construct them and read their event name, items, type and maps. Each C# member resolves its Java
 * method, field or constructor ID on first use, caches it in a static field shared by all
 * instances, then calls into Java and converts the returned reference to a C# string, list,
 * dictionary or peer object. The static n_ methods run the other way: Java calls them through the
 * handler named in each Register attribute, and they forward to the C# member, which a subclass
 * may override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Solletix.Core.Events.Data.Request {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']"
	[global::Android.Runtime.Register ("com/solletix/core/events/data/request/CoreEvent", DoNotGenerateAcw=true)]
	public class CoreEvent : global::Java.Lang.Object, global::Com.Solletix.Api.Events.Data.Events.Base.IEvent {
		/// <summary>
		/// Cached class reference shared by every CoreEvent peer; zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the Java class once, stores it in java_class_handle and returns the
				// stored value on later reads.
				return JNIEnv.FindClass ("com/solletix/core/events/data/request/CoreEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the getters below as the class for non-virtual calls when the runtime type is a
		/// C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every getter to decide between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CoreEvent); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs; transfer says who
		/// owns the incoming reference.
		/// </summary>
		protected CoreEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for CoreEvent(EventBuilder), resolved once on the first direct
		/// construction of a plain CoreEvent.
		/// </summary>
		static IntPtr id_ctor_Lcom_solletix_api_events_data_builders_base_EventBuilder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']/constructor[@name='CoreEvent' and count(parameter)=1 and parameter[1][@type='com.solletix.api.events.data.builders.base.EventBuilder']]"
		[Register (".ctor", "(Lcom/solletix/api/events/data/builders/base/EventBuilder;)V", "")]
		public unsafe CoreEvent (global::Com.Solletix.Api.Events.Data.Builders.Base.EventBuilder p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this peer, and returning
			// here stops a second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument buffer on the stack, matching the single EventBuilder parameter;
			// it is only valid during this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass the Java object is created from the subclass's own Java type, so
			// that Java calls to overridden members reach the C# overrides.
			if (GetType () != typeof (CoreEvent)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/api/events/data/builders/base/EventBuilder;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the builder after the handle is set, completing
				// the two-step creation begun above.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/api/events/data/builders/base/EventBuilder;)V", __args);
				return;
			}

			// Only a plain CoreEvent reaches here, so the cached constructor ID of this exact Java
			// class can be used.
			if (id_ctor_Lcom_solletix_api_events_data_builders_base_EventBuilder_ == IntPtr.Zero)
				id_ctor_Lcom_solletix_api_events_data_builders_base_EventBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/api/events/data/builders/base/EventBuilder;)V");
			// TransferLocalRef gives the peer ownership of the local reference returned by
			// StartCreateInstance.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_api_events_data_builders_base_EventBuilder_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_api_events_data_builders_base_EventBuilder_, __args);
		}

		/// <summary>
		/// Delegate created once and reused for every Java-to-C# call of getEventName.
		/// </summary>
		static Delegate cb_getEventName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EventName; Java asks for this handler when a C#
		/// subclass overrides the property.
		/// </summary>
		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventName);
			return cb_getEventName;
		}

		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the C# peer for the Java this pointer; DoNotTransfer because the reference
			// belongs to the caller, not to the peer.
			global::Com.Solletix.Core.Events.Data.Request.CoreEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.Data.Request.CoreEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden C# property and hands Java a new local string
			// reference.
			return JNIEnv.NewString (__this.EventName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEventName, cached on first read of EventName.
		/// </summary>
		static IntPtr id_getEventName;
		public virtual unsafe string EventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']/method[@name='getEventName' and count(parameter)=0]"
			[Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get {
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");
				// Exact type: ordinary virtual call. Subclass: non-virtual call to CoreEvent's own
				// Java getEventName, looked up again on each call, so an override that calls base
				// does not loop back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# getItems callback.
		/// </summary>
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
			global::Com.Solletix.Core.Events.Data.Request.CoreEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.Data.Request.CoreEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the C# Items list into a local java.util.List reference for the Java
			// caller.
			return JavaList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem>.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getItems, cached on first read of Items.
		/// </summary>
		static IntPtr id_getItems;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem> Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/List;");
				// Same dispatch rule as EventName; the returned java.util.List is wrapped as an
				// IList of IEventItem.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItems", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# getType callback.
		/// </summary>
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
			global::Com.Solletix.Core.Events.Data.Request.CoreEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.Data.Request.CoreEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Java handle behind the C# EventType peer that the Type property yields.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getType, cached on first read of Type.
		/// </summary>
		static IntPtr id_getType;
		public virtual unsafe global::Com.Solletix.Api.Events.EventsManager.EventType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/solletix/api/events/EventsManager$EventType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/solletix/api/events/EventsManager$EventType;");
				// The Java result is an EventsManager$EventType object, turned into its C# peer
				// with GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.EventsManager.EventType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Api.Events.EventsManager.EventType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/solletix/api/events/EventsManager$EventType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# keepAround callback.
		/// </summary>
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
			global::Com.Solletix.Core.Events.Data.Request.CoreEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.Data.Request.CoreEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the C# dictionary from KeepAround() into a java.util.Map local reference
			// for Java.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.KeepAround ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for keepAround, cached on first call.
		/// </summary>
		static IntPtr id_keepAround;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']/method[@name='keepAround' and count(parameter)=0]"
		[Register ("keepAround", "()Ljava/util/Map;", "GetKeepAroundHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> KeepAround ()
		{
			if (id_keepAround == IntPtr.Zero)
				id_keepAround = JNIEnv.GetMethodID (class_ref, "keepAround", "()Ljava/util/Map;");
			// The returned java.util.Map is exposed with string keys and Java.Lang.Object values.
			if (GetType () == ThresholdType)
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_keepAround), JniHandleOwnership.TransferLocalRef);
			else
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "keepAround", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# makeItemsList callback.
		/// </summary>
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
			global::Com.Solletix.Core.Events.Data.Request.CoreEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.Data.Request.CoreEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the list of non-generic dictionaries from MakeItemsList() into a
			// java.util.List reference.
			return JavaList<global::System.Collections.IDictionary>.ToLocalJniHandle (__this.MakeItemsList ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for makeItemsList, cached on first call.
		/// </summary>
		static IntPtr id_makeItemsList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent']/method[@name='makeItemsList' and count(parameter)=0]"
		[Register ("makeItemsList", "()Ljava/util/List;", "GetMakeItemsListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.IDictionary> MakeItemsList ()
		{
			if (id_makeItemsList == IntPtr.Zero)
				id_makeItemsList = JNIEnv.GetMethodID (class_ref, "makeItemsList", "()Ljava/util/List;");
			// Unlike Items, each element of this list is an untyped IDictionary rather than an
			// IEventItem.
			if (GetType () == ThresholdType)
				return JavaList<global::System.Collections.IDictionary>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_makeItemsList), JniHandleOwnership.TransferLocalRef);
			else
				return JavaList<global::System.Collections.IDictionary>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeItemsList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent.CoreEventItem']"
		[global::Android.Runtime.Register ("com/solletix/core/events/data/request/CoreEvent$CoreEventItem", DoNotGenerateAcw=true)]
		public class CoreEventItem : global::Java.Lang.Object, global::Com.Solletix.Api.Events.Data.Events.Base.IEventItem {

			/// <summary>
			/// Field ID of the Java field additional, resolved on the first get or set and shared
			/// by both accessors.
			/// </summary>
			static IntPtr additional_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent.CoreEventItem']/field[@name='additional']"
			[Register ("additional")]
			protected global::System.Collections.IDictionary Additional {
				// Reads the Java field directly by field ID, not through a getter method;
				// class_ref here is CoreEventItem's own, which hides the outer CoreEvent.class_ref
				// inside this nested class.
				get {
					if (additional_jfieldId == IntPtr.Zero)
						additional_jfieldId = JNIEnv.GetFieldID (class_ref, "additional", "Ljava/util/Map;");
					return JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, additional_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writes straight into the Java field, so no Java setter logic runs.
				set {
					if (additional_jfieldId == IntPtr.Zero)
						additional_jfieldId = JNIEnv.GetFieldID (class_ref, "additional", "Ljava/util/Map;");
					// Turns the C# dictionary into a local Java Map reference that only lives for
					// this assignment.
					var __dest = JavaDictionary.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, additional_jfieldId, __dest);
					} finally {
						// Runs even if SetField throws, so the temporary local reference is always
						// released; the Java field holds its own reference to the map.
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}
			/// <summary>
			/// Separate cached class reference for CoreEvent$CoreEventItem, independent of the
			/// outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/events/data/request/CoreEvent$CoreEventItem", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets ToMap make non-virtual calls on CoreEventItem's Java class when the peer is a
			/// C# subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CoreEventItem); }
			}

			/// <summary>
			/// Wraps an existing Java CoreEventItem without running a Java constructor.
			/// </summary>
			protected CoreEventItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for CoreEventItem(EventItemBuilder), cached on the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor_Lcom_solletix_api_events_data_builders_base_EventItemBuilder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent.CoreEventItem']/constructor[@name='CoreEvent.CoreEventItem' and count(parameter)=1 and parameter[1][@type='com.solletix.api.events.data.builders.base.EventItemBuilder']]"
			[Register (".ctor", "(Lcom/solletix/api/events/data/builders/base/EventItemBuilder;)V", "")]
			public unsafe CoreEventItem (global::Com.Solletix.Api.Events.Data.Builders.Base.EventItemBuilder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as CoreEvent: an existing handle means the Java object is already
				// bound.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses are created from their own Java type so that overrides of ToMap reach
				// C#.
				if (GetType () != typeof (CoreEventItem)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/solletix/api/events/data/builders/base/EventItemBuilder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/solletix/api/events/data/builders/base/EventItemBuilder;)V", __args);
					return;
				}

				// Plain CoreEventItem: resolve the cached constructor ID of the nested Java class.
				if (id_ctor_Lcom_solletix_api_events_data_builders_base_EventItemBuilder_ == IntPtr.Zero)
					id_ctor_Lcom_solletix_api_events_data_builders_base_EventItemBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solletix/api/events/data/builders/base/EventItemBuilder;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solletix_api_events_data_builders_base_EventItemBuilder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solletix_api_events_data_builders_base_EventItemBuilder_, __args);
			}

			/// <summary>
			/// Delegate cache for the Java-to-C# toMap callback.
			/// </summary>
			static Delegate cb_toMap;
#pragma warning disable 0169
			static Delegate GetToMapHandler ()
			{
				if (cb_toMap == null)
					cb_toMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToMap);
				return cb_toMap;
			}

			static IntPtr n_ToMap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solletix.Core.Events.Data.Request.CoreEvent.CoreEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Events.Data.Request.CoreEvent.CoreEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the C# ToMap() result back to Java as a java.util.Map local reference.
				return JavaDictionary.ToLocalJniHandle (__this.ToMap ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for toMap, cached on first call.
			/// </summary>
			static IntPtr id_toMap;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.events.data.request']/class[@name='CoreEvent.CoreEventItem']/method[@name='toMap' and count(parameter)=0]"
			[Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler")]
			public virtual unsafe global::System.Collections.IDictionary ToMap ()
			{
				if (id_toMap == IntPtr.Zero)
					id_toMap = JNIEnv.GetMethodID (class_ref, "toMap", "()Ljava/util/Map;");
				// Same virtual or non-virtual choice as the CoreEvent getters; the Map is wrapped
				// as a non-generic IDictionary.
				if (GetType () == ThresholdType)
					return JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_toMap), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
