/*
 * Exposes a Java item builder to managed code and lets managed subclasses override its members so
 * that Java callers reach those overrides. Each Java method comes in three parts. A virtual member
 * calls into Java through a cached method ID. A static n_ callback is what Java invokes to reach a
 * managed override. A Get...Handler method lazily creates and caches the delegate for that
 * callback. Attributes are read as a whole map or by key and set by key, and Build returns the
 * finished item as an untyped Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solletix.Api.Events.Data.Builders.Base
{
	[Register("com/solletix/api/events/data/builders/base/EventItemBuilder", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "T extends com.solletix.api.events.data.builders.base.EventItemBuilder" })]
	public class EventItemBuilder : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		// The delegate and method-ID fields pair up per Java method. Each starts empty and is
		// filled on first use.
		static Delegate cb_getAttributes;
		static IntPtr id_getAttributes;
		static Delegate cb_getTimestamp;
		static IntPtr id_getTimestamp;
		static Delegate cb_build;
		static IntPtr id_build;
		static Delegate cb_getAttribute_Ljava_lang_String_;
		static IntPtr id_getAttribute_Ljava_lang_String_;
		static Delegate cb_setAttribute_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_setAttribute_Ljava_lang_String_Ljava_lang_Object_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/solletix/api/events/data/builders/base/EventItemBuilder", ref java_class_handle); }
		}

		// ThresholdClass and ThresholdType tell the members below whether the runtime object is
		// exactly this type, which decides between a virtual and a non-virtual Java call.
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(EventItemBuilder); }
		}

		protected EventItemBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public EventItemBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType() != typeof(EventItemBuilder))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}

		// Named in the Register attribute on the Attributes getter, so the runtime looks this
		// method up by name when binding a managed override to Java.
		static Delegate GetGetAttributesHandler()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. Only the
			// managed peer for native__this is looked up.
			var self = Java.Lang.Object.GetObject<EventItemBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is converted into a local reference to a Java map, which is
			// what the Java caller receives.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(self.Attributes);
		}

		public virtual IDictionary<string, Java.Lang.Object> Attributes
		{
			[Register("getAttributes", "()Ljava/util/Map;", "GetGetAttributesHandler")]
			get
			{
				if (id_getAttributes == IntPtr.Zero)
					id_getAttributes = JNIEnv.GetMethodID(class_ref, "getAttributes", "()Ljava/util/Map;");

				// For a managed subclass, the Java implementation is called non-virtually on
				// ThresholdClass, because a virtual call would dispatch back into the managed
				// override and recurse. That path looks up its method ID on every call instead of
				// using the cached one.
				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_getAttributes)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttributes", "()Ljava/util/Map;"));
				// TransferLocalRef hands the returned local reference to the dictionary wrapper,
				// which then owns its release.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTimestampHandler()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetTimestamp);
			return cb_getTimestamp;
		}

		static long n_GetTimestamp(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<EventItemBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Timestamp;
		}

		public virtual long Timestamp
		{
			[Register("getTimestamp", "()J", "GetGetTimestampHandler")]
			get
			{
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID(class_ref, "getTimestamp", "()J");

				// Same dispatch choice as in Attributes, but the primitive long comes back
				// directly, so no wrapper or reference handling is needed.
				if (GetType() == ThresholdType)
					return JNIEnv.CallLongMethod(Handle, id_getTimestamp);
				return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTimestamp", "()J"));
			}
		}

		static Delegate GetBuildHandler()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
			return cb_build;
		}

		static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<EventItemBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The built item goes back to Java as a new local reference to its peer.
			return JNIEnv.ToLocalJniHandle(self.Build());
		}

		[Register("build", "()Lcom/solletix/api/events/data/events/base/EventItem;", "GetBuildHandler")]
		[JavaTypeParameters(new string[] { "S extends com.solletix.api.events.data.events.base.EventItem" })]
		public virtual Java.Lang.Object Build()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/solletix/api/events/data/events/base/EventItem;");

			IntPtr result = GetType() == ThresholdType
				? JNIEnv.CallObjectMethod(Handle, id_build)
				: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/solletix/api/events/data/events/base/EventItem;"));
			return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetAttribute_Ljava_lang_String_Handler()
		{
			if (cb_getAttribute_Ljava_lang_String_ == null)
				cb_getAttribute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetAttribute_Ljava_lang_String_);
			return cb_getAttribute_Ljava_lang_String_;
		}

		static IntPtr n_GetAttribute_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<EventItemBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is copied into a managed string without taking ownership of the Java
			// reference.
			string key = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.GetAttribute(key));
		}

		[Register("getAttribute", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetAttribute_Ljava_lang_String_Handler")]
		protected virtual unsafe Java.Lang.Object GetAttribute(string p0)
		{
			if (id_getAttribute_Ljava_lang_String_ == IntPtr.Zero)
				id_getAttribute_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getAttribute", "(Ljava/lang/String;)Ljava/lang/Object;");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// One stack-allocated JValue holds the key argument for the length of the call.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_getAttribute_Ljava_lang_String_, args)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttribute", "(Ljava/lang/String;)Ljava/lang/Object;"), args);
				return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Frees the temporary Java key string after the call, including when the call
				// throws.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetSetAttribute_Ljava_lang_String_Ljava_lang_Object_Handler()
		{
			if (cb_setAttribute_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setAttribute_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAttribute_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setAttribute_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_SetAttribute_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = Java.Lang.Object.GetObject<EventItemBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// The value is wrapped as Java.Lang.Object without taking ownership of the reference
			// Java passed in.
			var value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.SetAttribute(key, value));
		}

		[Register("setAttribute", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/solletix/api/events/data/builders/base/EventItemBuilder;", "GetSetAttribute_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe EventItemBuilder SetAttribute(string p0, Java.Lang.Object p1)
		{
			if (id_setAttribute_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_setAttribute_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "setAttribute", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/solletix/api/events/data/builders/base/EventItemBuilder;");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				// p1 is passed using its existing JNI handle, and no new local reference is made
				// for it, so only the key string is deleted in finally.
				args[1] = new JValue(p1);

				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_setAttribute_Ljava_lang_String_Ljava_lang_Object_, args)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAttribute", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/solletix/api/events/data/builders/base/EventItemBuilder;"), args);
				// The result is wrapped as an EventItemBuilder, and the wrapper takes ownership of
				// the returned local reference.
				return Java.Lang.Object.GetObject<EventItemBuilder>(result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}
	}
}
