using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Api.Inbox.Data;

namespace Com.Solletix.Api.Inbox {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.inbox']/interface[@name='InboxListener']"
	[Register ("com/solletix/api/inbox/InboxListener", "", "Com.Solletix.Api.Inbox.IInboxListenerInvoker")]
	public partial interface IInboxListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/interface[@name='InboxListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Inbox.IInboxListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/interface[@name='InboxListener']/method[@name='onInboxMessageCreated' and count(parameter)=1 and parameter[1][@type='com.solletix.api.inbox.data.InboxMessage']]"
		[Register ("onInboxMessageCreated", "(Lcom/solletix/api/inbox/data/InboxMessage;)V", "GetOnInboxMessageCreated_Lcom_solletix_api_inbox_data_InboxMessage_Handler:Com.Solletix.Api.Inbox.IInboxListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnInboxMessageCreated (global::Com.Solletix.Api.Inbox.Data.IInboxMessage p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/interface[@name='InboxListener']/method[@name='onInboxMessagesFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.inbox.data.InboxMessage&gt;']]"
		[Register ("onInboxMessagesFetched", "(Ljava/util/List;)V", "GetOnInboxMessagesFetched_Ljava_util_List_Handler:Com.Solletix.Api.Inbox.IInboxListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnInboxMessagesFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Inbox.Data.IInboxMessage> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox']/interface[@name='InboxListener']/method[@name='onInboxMessagesStateUpdated' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.inbox.data.InboxMessage&gt;']]"
		[Register ("onInboxMessagesStateUpdated", "(Ljava/util/List;)V", "GetOnInboxMessagesStateUpdated_Ljava_util_List_Handler:Com.Solletix.Api.Inbox.IInboxListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnInboxMessagesStateUpdated (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Inbox.Data.IInboxMessage> p0);

	}
}
