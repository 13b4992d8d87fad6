using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Referral {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.referral']/interface[@name='ReferralsListener']"
	[Register ("com/solletix/api/referral/ReferralsListener", "", "Com.Solletix.Api.Referral.IReferralsListenerInvoker")]
	public partial interface IReferralsListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/interface[@name='ReferralsListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Referral.IReferralsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/interface[@name='ReferralsListener']/method[@name='onReferralsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.referral.data.Referral>']]"
		[Register ("onReferralsFetched", "(Ljava/util/List;)V", "GetOnReferralsFetched_Ljava_util_List_Handler:Com.Solletix.Api.Referral.IReferralsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnReferralsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.referral']/interface[@name='ReferralsListener']/method[@name='onReferralsSent' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.solletix.api.referral.data.Referral>'] and parameter[2][@type='java.util.List&lt;com.solletix.api.referral.data.ReferralError>'] and parameter[3][@type='com.solletix.api.SolleTixError']]"
		[Register ("onReferralsSent", "(Ljava/util/List;Ljava/util/List;Lcom/solletix/api/SolleTixError;)V", "GetOnReferralsSent_Ljava_util_List_Ljava_util_List_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Referral.IReferralsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnReferralsSent (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferral> p0, global::System.Collections.Generic.IList<global::Com.Solletix.Api.Referral.Data.IReferralError> p1, SolleTixError p2);

	}
}
