using Android.Runtime;

namespace Com.Solletix.Api.Message {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.message']/interface[@name='MessagesListener']"
	[Register ("com/solletix/api/message/MessagesListener", "", "Com.Solletix.Api.Message.IMessagesListenerInvoker")]
	public partial interface IMessagesListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/interface[@name='MessagesListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Message.IMessagesListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message']/interface[@name='MessagesListener']/method[@name='onNotificationMessage' and count(parameter)=1 and parameter[1][@type='com.solletix.api.message.notification.data.NotificationMessage']]"
		[Register ("onNotificationMessage", "(Lcom/solletix/api/message/notification/data/NotificationMessage;)V", "GetOnNotificationMessage_Lcom_solletix_api_message_notification_data_NotificationMessage_Handler:Com.Solletix.Api.Message.IMessagesListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnNotificationMessage (global::Com.Solletix.Api.Message.Notification.Data.INotificationMessage p0);

	}
}
