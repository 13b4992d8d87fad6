/*
 * Exposes the five constants of a Java enum nested in RequestProcessor as static C# properties.
 * Each property looks up its JNI field ID once and caches it in a static field. On every read it
 * fetches the Java static field and wraps the result as a MSG_TYPE. The Java class itself is
 * resolved lazily through class_ref. The only constructor is internal and just wraps an existing
 * Java reference, so C# code cannot add new values.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	public partial class RequestProcessor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.MSG_TYPE']"
		[global::Android.Runtime.Register ("com/solletix/net/s2s/RequestProcessor$MSG_TYPE", DoNotGenerateAcw=true)]
		public sealed partial class MSG_TYPE : global::Java.Lang.Enum {
			/// <summary>
			/// The new modifier hides the base class member of the same name, so lookups here use
			/// this enum's own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass fills java_class_handle on first use and returns the stored handle
			/// afterwards; zero means not yet resolved.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/net/s2s/RequestProcessor$MSG_TYPE", ref java_class_handle);
				}
			}

			/// <summary>
			/// Method and field lookups made through the base class use this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MSG_TYPE); }
			}

			/// <summary>
			/// transfer tells the base class whether it takes over the passed reference or leaves
			/// it with the caller.
			/// </summary>
			internal MSG_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached JNI field ID for KILL_QUEUE; zero until the first read.
			/// </summary>
			static IntPtr KILL_QUEUE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.MSG_TYPE']/field[@name='KILL_QUEUE']"
			[Register ("KILL_QUEUE")]
			public static global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE KillQueue {
				get {
					// The field ID stays valid as long as the class is loaded, so the lookup runs
					// only once.
					if (KILL_QUEUE_jfieldId == IntPtr.Zero)
						KILL_QUEUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KILL_QUEUE", "Lcom/solletix/net/s2s/RequestProcessor$MSG_TYPE;");
					// GetStaticObjectField returns a new local reference, and TransferLocalRef
					// hands it to the wrapper, which releases it, so repeated reads do not pile up
					// references.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE> (JNIEnv.GetStaticObjectField (class_ref, KILL_QUEUE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MARKER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.MSG_TYPE']/field[@name='MARKER']"
			[Register ("MARKER")]
			public static global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE Marker {
				get {
					// Same lazy lookup and read as KillQueue, for MARKER.
					if (MARKER_jfieldId == IntPtr.Zero)
						MARKER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKER", "Lcom/solletix/net/s2s/RequestProcessor$MSG_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE> (JNIEnv.GetStaticObjectField (class_ref, MARKER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NEW_REQUEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.MSG_TYPE']/field[@name='NEW_REQUEST']"
			[Register ("NEW_REQUEST")]
			public static global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE NewRequest {
				get {
					// Same lazy lookup and read as KillQueue, for NEW_REQUEST.
					if (NEW_REQUEST_jfieldId == IntPtr.Zero)
						NEW_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEW_REQUEST", "Lcom/solletix/net/s2s/RequestProcessor$MSG_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE> (JNIEnv.GetStaticObjectField (class_ref, NEW_REQUEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PURGE_QUEUE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.MSG_TYPE']/field[@name='PURGE_QUEUE']"
			[Register ("PURGE_QUEUE")]
			public static global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE PurgeQueue {
				get {
					// Same lazy lookup and read as KillQueue, for PURGE_QUEUE.
					if (PURGE_QUEUE_jfieldId == IntPtr.Zero)
						PURGE_QUEUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PURGE_QUEUE", "Lcom/solletix/net/s2s/RequestProcessor$MSG_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE> (JNIEnv.GetStaticObjectField (class_ref, PURGE_QUEUE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TIMER_FIRE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.net.s2s']/class[@name='RequestProcessor.MSG_TYPE']/field[@name='TIMER_FIRE']"
			[Register ("TIMER_FIRE")]
			public static global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE TimerFire {
				get {
					// Same lazy lookup and read as KillQueue, for TIMER_FIRE.
					if (TIMER_FIRE_jfieldId == IntPtr.Zero)
						TIMER_FIRE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMER_FIRE", "Lcom/solletix/net/s2s/RequestProcessor$MSG_TYPE;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Net.S2s.RequestProcessor.MSG_TYPE> (JNIEnv.GetStaticObjectField (class_ref, TIMER_FIRE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
