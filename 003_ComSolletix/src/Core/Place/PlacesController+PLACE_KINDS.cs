/*
 * Exposes the Java enum PlacesController$PLACE_KINDS, with its CHECKIN and FETCH_PLACES constants,
 * as a sealed managed class. Because it implements RequestProcessor.IKINDS, its constants can go
 * wherever that kind type is accepted, such as the first argument of PlacesController.OnComplete.
 * Every member reaches Java through class_ref, which resolves and caches the class on first use.
 * Each field or method ID is cached in its own static on first lookup.
 */
using System;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Core.Place.Data;
using Com.Solletix.Net.Http;
using Com.Solletix.Net.S2s;
using Android.Locations;

namespace Com.Solletix.Core.Place {
	public partial class PlacesController : BaseController {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.PLACE_KINDS']"
		[global::Android.Runtime.Register ("com/solletix/core/place/PlacesController$PLACE_KINDS", DoNotGenerateAcw=true)]
		public sealed class PLACE_KINDS : global::Java.Lang.Enum, global::Com.Solletix.Net.S2s.RequestProcessor.IKINDS {

			/// <summary>
			/// Static field ID for CHECKIN, zero until Checkin is first read.
			/// </summary>
			static IntPtr CHECKIN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.PLACE_KINDS']/field[@name='CHECKIN']"
			[Register ("CHECKIN")]
			public static global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS Checkin {
				get {
					if (CHECKIN_jfieldId == IntPtr.Zero)
						CHECKIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHECKIN", "Lcom/solletix/core/place/PlacesController$PLACE_KINDS;");
					// Reads the static field on every access and returns its managed peer;
					// TransferLocalRef hands the local reference from GetStaticObjectField to
					// GetObject.
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS> (JNIEnv.GetStaticObjectField (class_ref, CHECKIN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FETCH_PLACES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.PLACE_KINDS']/field[@name='FETCH_PLACES']"
			[Register ("FETCH_PLACES")]
			public static global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS FetchPlaces {
				get {
					if (FETCH_PLACES_jfieldId == IntPtr.Zero)
						FETCH_PLACES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FETCH_PLACES", "Lcom/solletix/core/place/PlacesController$PLACE_KINDS;");
					return global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS> (JNIEnv.GetStaticObjectField (class_ref, FETCH_PLACES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Shared by the constants and both static methods; FindClass fills it on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solletix/core/place/PlacesController$PLACE_KINDS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PLACE_KINDS); }
			}

			/// <summary>
			/// Internal, so instances come only from existing Java enum references and never from
			/// managed construction.
			/// </summary>
			internal PLACE_KINDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.PLACE_KINDS']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solletix/core/place/PlacesController$PLACE_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solletix/core/place/PlacesController$PLACE_KINDS;");
				// The name becomes a Java string local reference that finally deletes even if
				// valueOf throws. A Java enum's valueOf accepts only the exact name of a constant:
				// ValueOf ("CHECKIN") returns the same constant as Checkin, and an unknown name
				// raises a Java exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS __ret = global::Java.Lang.Object.GetObject<global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core.place']/class[@name='PlacesController.PLACE_KINDS']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solletix/core/place/PlacesController$PLACE_KINDS;", "")]
			public static unsafe global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solletix/core/place/PlacesController$PLACE_KINDS;");
				// Java's values returns a fresh array of all constants in declaration order;
				// GetArray turns it into a managed PLACE_KINDS array and frees the Java array
				// reference.
				return (global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solletix.Core.Place.PlacesController.PLACE_KINDS));
			}

		}
	}
}
