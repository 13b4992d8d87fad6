using System;
using Android.Runtime;
using Com.Solletix.Core.Base;

namespace Com.Solletix.Api.Identity.Tag {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.identity.tag']/interface[@name='UserTagsListener']"
	[Register ("com/solletix/api/identity/tag/UserTagsListener", "", "Com.Solletix.Api.Identity.Tag.IUserTagsListenerInvoker")]
	public partial interface IUserTagsListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/interface[@name='UserTagsListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Identity.Tag.IUserTagsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/interface[@name='UserTagsListener']/method[@name='onUserTagsFetched' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onUserTagsFetched", "(Ljava/util/Map;)V", "GetOnUserTagsFetched_Ljava_util_Map_Handler:Com.Solletix.Api.Identity.Tag.IUserTagsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnUserTagsFetched (global::System.Collections.IDictionary p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.identity.tag']/interface[@name='UserTagsListener']/method[@name='onUserTagsUpdated' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onUserTagsUpdated", "(Ljava/util/Map;)V", "GetOnUserTagsUpdated_Ljava_util_Map_Handler:Com.Solletix.Api.Identity.Tag.IUserTagsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnUserTagsUpdated (global::System.Collections.IDictionary p0);

	}
}
