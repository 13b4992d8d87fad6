using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Api.Identity.Data;

namespace Com.Solletix.Api.Identity.Sms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity.sms']/interface[@name='SMSVerificationListener']"
	[Register ("com/solletix/api/identity/sms/SMSVerificationListener", "", "Com.Solletix.Api.Identity.Sms.ISMSVerificationListenerInvoker")]
	public partial interface ISMSVerificationListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/interface[@name='SMSVerificationListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Identity.Sms.ISMSVerificationListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/interface[@name='SMSVerificationListener']/method[@name='onSMSVerificationCodeChecked' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
		[Register ("onSMSVerificationCodeChecked", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationCodeChecked_Lcom_solletix_api_identity_data_SMSVerification_Handler:Com.Solletix.Api.Identity.Sms.ISMSVerificationListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnSMSVerificationCodeChecked (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/interface[@name='SMSVerificationListener']/method[@name='onSMSVerificationFetched' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
		[Register ("onSMSVerificationFetched", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationFetched_Lcom_solletix_api_identity_data_SMSVerification_Handler:Com.Solletix.Api.Identity.Sms.ISMSVerificationListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnSMSVerificationFetched (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.sms']/interface[@name='SMSVerificationListener']/method[@name='onSMSVerificationMessageSent' and count(parameter)=1 and parameter[1][@type='com.solletix.api.identity.data.SMSVerification']]"
		[Register ("onSMSVerificationMessageSent", "(Lcom/solletix/api/identity/data/SMSVerification;)V", "GetOnSMSVerificationMessageSent_Lcom_solletix_api_identity_data_SMSVerification_Handler:Com.Solletix.Api.Identity.Sms.ISMSVerificationListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnSMSVerificationMessageSent (global::Com.Solletix.Api.Identity.Data.ISMSVerification p0);

	}
}
