/*
 * Represents a Java referral record as fourteen read-only properties: twelve strings, one int and
 * a nested status value. Every property is backed by the Java getter named in its Register
 * attribute and dispatched through IReferralInvoker. IReferralsListener receives lists of this
 * type in OnReferralsFetched, and in OnReferralsSent together with a list of IReferralError and a
 * SolleTixError.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Referral.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']"
	[Register ("com/solletix/api/referral/data/Referral", "", "Com.Solletix.Api.Referral.Data.IReferralInvoker")]
	public partial interface IReferral : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getClientData' and count(parameter)=0]"
		string ClientData {
			// ClientData is opaque text to this binding, and its content is whatever the Java
			// object returns.
			[Register ("getClientData", "()Ljava/lang/String;", "GetGetClientDataHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getConversionPoints' and count(parameter)=0]"
		int ConversionPoints {
			[Register ("getConversionPoints", "()I", "GetGetConversionPointsHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getConvertedTime' and count(parameter)=0]"
		string ConvertedTime {
			// ConvertedTime, EngagedTime, PendingTime, RegisteredTime and VoidedTime all return
			// strings. Ordering them needs parsing, since comparing them as strings only works
			// when the format sorts that way.
			[Register ("getConvertedTime", "()Ljava/lang/String;", "GetGetConvertedTimeHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getEmail' and count(parameter)=0]"
		string Email {
			// Email and PhoneNumber are plain strings, and this interface applies no format check
			// to either.
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getEngagedTime' and count(parameter)=0]"
		string EngagedTime {
			[Register ("getEngagedTime", "()Ljava/lang/String;", "GetGetEngagedTimeHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getID' and count(parameter)=0]"
		string ID {
			// getID is registered against the Java Referral type here. JNI resolves it per class,
			// so it does not clash with the getID registrations in the other data interfaces.
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getOrigin' and count(parameter)=0]"
		string Origin {
			// Origin and Source are two distinct Java getters with identical signatures, told
			// apart only by their registered names.
			[Register ("getOrigin", "()Ljava/lang/String;", "GetGetOriginHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getPendingTime' and count(parameter)=0]"
		string PendingTime {
			[Register ("getPendingTime", "()Ljava/lang/String;", "GetGetPendingTimeHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getPhoneNumber' and count(parameter)=0]"
		string PhoneNumber {
			[Register ("getPhoneNumber", "()Ljava/lang/String;", "GetGetPhoneNumberHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getReferee' and count(parameter)=0]"
		string Referee {
			// Referee is returned as a string and not as a bound object type, so no further Java
			// data is reachable from it.
			[Register ("getReferee", "()Ljava/lang/String;", "GetGetRefereeHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getRegisteredTime' and count(parameter)=0]"
		string RegisteredTime {
			[Register ("getRegisteredTime", "()Ljava/lang/String;", "GetGetRegisteredTimeHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getSource' and count(parameter)=0]"
		string Source {
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getStatus' and count(parameter)=0]"
		global::Com.Solletix.Api.Referral.Data.ReferralReferralStatus Status {
			// The nested Java type Referral$ReferralStatus is exposed as ReferralReferralStatus.
			// The name repeats the word because it joins the outer and inner Java names.
			[Register ("getStatus", "()Lcom/solletix/api/referral/data/Referral$ReferralStatus;", "GetGetStatusHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral']/method[@name='getVoidedTime' and count(parameter)=0]"
		string VoidedTime {
			// VoidedTime is read through the same string signature as the other time getters and
			// needs the same parsing.
			[Register ("getVoidedTime", "()Ljava/lang/String;", "GetGetVoidedTimeHandler:Com.Solletix.Api.Referral.Data.IReferralInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
