using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']"
	[Register ("com/solletix/api/identity/data/SMPUser", "", "Com.Solletix.Api.Identity.Data.ISMPUserInvoker")]
	public partial interface ISMPUser : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getAccountStatus' and count(parameter)=0]"
		Com.Solletix.Api.Identity.Data.SMPUserAccountStatus AccountStatus {
			// The getter is bound as a C# property; the Register attribute ties it to the Java
			// method name and JNI signature, so renaming the property is safe but changing the
			// attribute strings breaks the lookup at runtime.
			[Register ("getAccountStatus", "()Lcom/solletix/api/identity/data/SMPUser$AccountStatus;", "GetGetAccountStatusHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getAvailablePoints' and count(parameter)=0]"
		int AvailablePoints {
			// "()I" is a Java int, so the points value is a signed 32-bit number and can be
			// negative if the SDK returns one.
			[Register ("getAvailablePoints", "()I", "GetGetAvailablePointsHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCity' and count(parameter)=0]"
		string City {
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCountry' and count(parameter)=0]"
		string Country {
			[Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCreatedTime' and count(parameter)=0]"
		string CreatedTime {
			// Created and updated times come back as plain strings with no parsing in the binding,
			// so callers must parse them and handle null or unexpected formats themselves.
			[Register ("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCurrentCity' and count(parameter)=0]"
		string CurrentCity {
			[Register ("getCurrentCity", "()Ljava/lang/String;", "GetGetCurrentCityHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCurrentCountry' and count(parameter)=0]"
		string CurrentCountry {
			[Register ("getCurrentCountry", "()Ljava/lang/String;", "GetGetCurrentCountryHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCurrentDMA' and count(parameter)=0]"
		string CurrentDMA {
			// The "Current" location fields are separate getters from City, State, ZipCode and
			// DMA, so the two sets can hold different values and neither is derived from the
			// other.
			[Register ("getCurrentDMA", "()Ljava/lang/String;", "GetGetCurrentDMAHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCurrentState' and count(parameter)=0]"
		string CurrentState {
			[Register ("getCurrentState", "()Ljava/lang/String;", "GetGetCurrentStateHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getCurrentZipCode' and count(parameter)=0]"
		string CurrentZipCode {
			[Register ("getCurrentZipCode", "()Ljava/lang/String;", "GetGetCurrentZipCodeHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getDMA' and count(parameter)=0]"
		string DMA {
			[Register ("getDMA", "()Ljava/lang/String;", "GetGetDMAHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getDateOfBirth' and count(parameter)=0]"
		string DateOfBirth {
			[Register ("getDateOfBirth", "()Ljava/lang/String;", "GetGetDateOfBirthHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getEmail' and count(parameter)=0]"
		string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getExternalID' and count(parameter)=0]"
		string ExternalID {
			[Register ("getExternalID", "()Ljava/lang/String;", "GetGetExternalIDHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getFirstName' and count(parameter)=0]"
		string FirstName {
			[Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getGender' and count(parameter)=0]"
		string Gender {
			[Register ("getGender", "()Ljava/lang/String;", "GetGetGenderHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getID' and count(parameter)=0]"
		string ID {
			// The Java getter is getID, so the property keeps the all-capitals name ID; a
			// different spelling would not match the registered method.
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='isSuspended' and count(parameter)=0]"
		bool IsSuspended {
			// "()Z" is a Java boolean, marshalled directly to a C# bool with no null state.
			[Register ("isSuspended", "()Z", "GetIsSuspendedHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='isTestAccount' and count(parameter)=0]"
		bool IsTestAccount {
			[Register ("isTestAccount", "()Z", "GetIsTestAccountHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getLastName' and count(parameter)=0]"
		string LastName {
			[Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getLatitude' and count(parameter)=0]"
		double Latitude {
			// Latitude and longitude are Java doubles ("()D"), so a missing location cannot
			// surface as null and arrives as whatever number the SDK returns.
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getLongitude' and count(parameter)=0]"
		double Longitude {
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getNextTierPercentage' and count(parameter)=0]"
		double NextTierPercentage {
			// The binding passes the double through unchanged and does not say whether it lies
			// between 0 and 1 or between 0 and 100, so scale it only after checking real values.
			[Register ("getNextTierPercentage", "()D", "GetGetNextTierPercentageHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getProxyIDs' and count(parameter)=0]"
		global::System.Collections.Generic.IList<string> ProxyIDs {
			// The Java List is exposed as IList<string>; reads go through the Java object, so
			// treat the list as owned by the SDK rather than as a private copy.
			[Register ("getProxyIDs", "()Ljava/util/List;", "GetGetProxyIDsHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getState' and count(parameter)=0]"
		string State {
			[Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getTestPoints' and count(parameter)=0]"
		int TestPoints {
			[Register ("getTestPoints", "()I", "GetGetTestPointsHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getTimestamp' and count(parameter)=0]"
		long Timestamp {
			// "()J" is a Java long, so the timestamp is a 64-bit signed value; it is not converted
			// to DateTime here.
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getUnclaimedAchievementCount' and count(parameter)=0]"
		int UnclaimedAchievementCount {
			[Register ("getUnclaimedAchievementCount", "()I", "GetGetUnclaimedAchievementCountHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getUpdatedTime' and count(parameter)=0]"
		string UpdatedTime {
			[Register ("getUpdatedTime", "()Ljava/lang/String;", "GetGetUpdatedTimeHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getUserProfile' and count(parameter)=0]"
		global::System.Collections.IDictionary UserProfile {
			// The Java Map is raw, so it is exposed as a non-generic IDictionary and keys and
			// values need a cast on read.
			[Register ("getUserProfile", "()Ljava/util/Map;", "GetGetUserProfileHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='getZipCode' and count(parameter)=0]"
		string ZipCode {
			[Register ("getZipCode", "()Ljava/lang/String;", "GetGetZipCodeHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMPUser']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Solletix.Api.Identity.Data.ISMPUserInvoker, SolleTix.SDK.Android.Bindings")]
		string ToString ();

	}
}
