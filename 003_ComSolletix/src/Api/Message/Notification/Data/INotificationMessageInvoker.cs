/*
 * Exposes a Java notification message to C# as ten read-only properties: nine strings and one
 * nested action-type value. The interface's Register attribute links it to
 * com/solletix/api/message/notification/data/NotificationMessage and to
 * INotificationMessageInvoker, which wraps Java instances passed into managed code. The same type
 * is the parameter of IMessagesListener.OnNotificationMessage and the result of
 * ICheckinResult.Message, so objects reaching C# through either route have this shape.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Message.Notification.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']"
	[Register ("com/solletix/api/message/notification/data/NotificationMessage", "", "Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker")]
	public partial interface INotificationMessage : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getAction' and count(parameter)=0]"
		string Action {
			// A connector string has the form handler name, colon, type, comma, assembly. Here the
			// runtime looks up GetGetActionHandler on INotificationMessageInvoker, so renaming
			// that invoker or the assembly means updating every connector in this interface.
			[Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getActionType' and count(parameter)=0]"
		global::Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType ActionType {
			// The $ shows that ActionType is nested in the Java NotificationMessage type. It is
			// bound as the C# type NotificationMessageActionType, unlike Action above, which is a
			// plain string.
			[Register ("getActionType", "()Lcom/solletix/api/message/notification/data/NotificationMessage$ActionType;", "GetGetActionTypeHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getActionURL' and count(parameter)=0]"
		string ActionURL {
			// ActionURL is typed as string, not Uri, so callers that need a Uri must convert it
			// themselves.
			[Register ("getActionURL", "()Ljava/lang/String;", "GetGetActionURLHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getBody' and count(parameter)=0]"
		string Body {
			// The C# property drops the get prefix to become Body. The registered name keeps the
			// prefix because JNI resolves the method by its Java name.
			[Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getIconURL' and count(parameter)=0]"
		string IconURL {
			// IconURL and ImageURL share the ()Ljava/lang/String; signature and are told apart
			// only by their registered method names.
			[Register ("getIconURL", "()Ljava/lang/String;", "GetGetIconURLHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getImageURL' and count(parameter)=0]"
		string ImageURL {
			[Register ("getImageURL", "()Ljava/lang/String;", "GetGetImageURLHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getJsonString' and count(parameter)=0]"
		string JsonString {
			// JsonString is surfaced as a plain string and is not turned into a structured object
			// here, so any parsing falls to the caller.
			[Register ("getJsonString", "()Ljava/lang/String;", "GetGetJsonStringHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getSecondaryAction' and count(parameter)=0]"
		string SecondaryAction {
			// SecondaryAction is bound the same way as Action, but this interface declares no
			// matching action-type getter for it.
			[Register ("getSecondaryAction", "()Ljava/lang/String;", "GetGetSecondaryActionHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getSubTitle' and count(parameter)=0]"
		string SubTitle {
			// The property keeps the capitalisation of the Java getter getSubTitle, which gives
			// SubTitle rather than Subtitle.
			[Register ("getSubTitle", "()Ljava/lang/String;", "GetGetSubTitleHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.notification.data']/interface[@name='NotificationMessage']/method[@name='getTitle' and count(parameter)=0]"
		string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Solletix.Api.Message.Notification.Data.INotificationMessageInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
