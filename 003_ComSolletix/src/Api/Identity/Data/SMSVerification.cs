/*
 * Exposes a Java SMS verification object to C# as a read-only interface. Each getter is tied by
 * its Register attribute to a no-argument Java method and its JNI signature.
 * ISMSVerificationListener passes instances of this interface to its callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Identity.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMSVerification']"
	[Register ("com/solletix/api/identity/data/SMSVerification", "", "Com.Solletix.Api.Identity.Data.ISMSVerificationInvoker")]
	public partial interface ISMSVerification : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMSVerification']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// The JNI signature ()Ljava/lang/String; means no parameters and a java.lang.String
			// result, which the binding exposes as a C# string.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Solletix.Api.Identity.Data.ISMSVerificationInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMSVerification']/method[@name='isValid' and count(parameter)=0]"
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Solletix.Api.Identity.Data.ISMSVerificationInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMSVerification']/method[@name='getMode' and count(parameter)=0]"
		string Mode {
			[Register ("getMode", "()Ljava/lang/String;", "GetGetModeHandler:Com.Solletix.Api.Identity.Data.ISMSVerificationInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.data']/interface[@name='SMSVerification']/method[@name='getStatus' and count(parameter)=0]"
		Com.Solletix.Api.Identity.Data.SMSVerificationSMSVerificationStatus Status {
			// The $ in the return signature marks SMSVerificationStatus as a type nested inside
			// the Java SMSVerification; the C# type name joins the two without the $.
			[Register ("getStatus", "()Lcom/solletix/api/identity/data/SMSVerification$SMSVerificationStatus;", "GetGetStatusHandler:Com.Solletix.Api.Identity.Data.ISMSVerificationInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

	}
}
