using System;
using Android.Runtime;
using Com.Solletix.Core.Base;
using System.Collections.Generic;
using Com.Solletix.Api.Identity.Data;

namespace Com.Solletix.Api.Identity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity']/interface[@name='UserListener']"
	[Register ("com/solletix/api/identity/UserListener", "", "Com.Solletix.Api.Identity.IUserListenerInvoker")]
	public partial interface IUserListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/interface[@name='UserListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Identity.IUserListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity']/interface[@name='UserListener']/method[@name='onUserUpdated' and count(parameter)=2 and parameter[1][@type='com.solletix.api.identity.data.SMPUser'] and parameter[2][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("onUserUpdated", "(Lcom/solletix/api/identity/data/SMPUser;Ljava/util/Set;)V", "GetOnUserUpdated_Lcom_solletix_api_identity_data_SMPUser_Ljava_util_Set_Handler:Com.Solletix.Api.Identity.IUserListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnUserUpdated (global::Com.Solletix.Api.Identity.Data.ISMPUser p0, global::System.Collections.Generic.ICollection<string> p1);

	}
}
