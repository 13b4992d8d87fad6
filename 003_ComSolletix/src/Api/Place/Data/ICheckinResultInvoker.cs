/*
 * Binds a Java check-in result as four read-only properties: three strings and a nested
 * notification message. Each is dispatched through ICheckinResultInvoker, and this is the type
 * that IPlacesListener.OnCheckedIn receives.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Place.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='CheckinResult']"
	[Register ("com/solletix/api/place/data/CheckinResult", "", "Com.Solletix.Api.Place.Data.ICheckinResultInvoker")]
	public partial interface ICheckinResult : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='CheckinResult']/method[@name='getCanCheckinAgainAt' and count(parameter)=0]"
		string CanCheckinAgainAt {
			// CanCheckinAgainAt is delivered as text, not as a date type, so converting it to
			// DateTime is up to the caller and depends on the Java side's format.
			[Register ("getCanCheckinAgainAt", "()Ljava/lang/String;", "GetGetCanCheckinAgainAtHandler:Com.Solletix.Api.Place.Data.ICheckinResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='CheckinResult']/method[@name='getID' and count(parameter)=0]"
		string ID {
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Place.Data.ICheckinResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='CheckinResult']/method[@name='getMessage' and count(parameter)=0]"
		global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage Message {
			// The JNI return type names the Java NotificationMessage type. The runtime surfaces
			// the returned object as INotificationMessage through that interface's own
			// registration.
			[Register ("getMessage", "()Lcom/solletix/api/message/notification/data/NotificationMessage;", "GetGetMessageHandler:Com.Solletix.Api.Place.Data.ICheckinResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='CheckinResult']/method[@name='getState' and count(parameter)=0]"
		string State {
			// State here is a raw string, while IProgress.State is the bound type ProgressSTATE.
			// Values from this property therefore have to be compared as text.
			[Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:Com.Solletix.Api.Place.Data.ICheckinResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
