/*
 * Declares two interfaces for Java notification data: INotification for the outer
 * com/solletix/api/common/data/notification/Notification type, and INotificationAction for its
 * nested Notification$Action type, which is reached through the Action property. Every member is a
 * read-only getter whose Register attribute pairs the Java method name, its JNI signature and a
 * handler on the matching Invoker type. Java strings map to string, Java maps to IDictionary, and
 * untyped Java values to Java.Lang.Object.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Common.Data.Notification
{
	/// <summary>
	/// Mirrors the Java Notification type; every getter is resolved through INotificationInvoker in
	/// the SolleTix.SDK.Android.Bindings assembly, which must keep that name.
	/// </summary>
	[Register("com/solletix/api/common/data/notification/Notification", "", "Com.Solletix.Api.Common.Data.Notification.INotificationInvoker")]
	public interface INotification : IJavaObject, System.IDisposable
	{
		/// <summary>
		/// The $ in the return descriptor marks Notification$Action as a class nested in
		/// Notification, and INotificationAction below is registered under that same Java name.
		/// </summary>
		INotificationAction Action
		{
			[Register("getAction", "()Lcom/solletix/api/common/data/notification/Notification$Action;", "GetGetActionHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string BehaviorName
		{
			[Register("getBehaviorName", "()Ljava/lang/String;", "GetGetBehaviorNameHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string CampaignID
		{
			[Register("getCampaignID", "()Ljava/lang/String;", "GetGetCampaignIDHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		Java.Lang.Object Data
		{
			[Register("getData", "()Ljava/lang/Object;", "GetGetDataHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Map values come back as untyped Java objects, so each entry has to be cast by the
		/// caller.
		/// </summary>
		IDictionary<string, Java.Lang.Object> Extras
		{
			[Register("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ID
		{
			[Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Type
		{
			[Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Common.Data.Notification.INotificationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}

	/// <summary>
	/// The Java name here must match the return descriptor of INotification.Action, and the third
	/// argument names the Invoker type used to wrap instances of it.
	/// </summary>
	[Register("com/solletix/api/common/data/notification/Notification$Action", "", "Com.Solletix.Api.Common.Data.Notification.INotificationActionInvoker")]
	public interface INotificationAction : IJavaObject, System.IDisposable
	{
		string ActionType
		{
			[Register("getActionType", "()Ljava/lang/String;", "GetGetActionTypeHandler:Com.Solletix.Api.Common.Data.Notification.INotificationActionInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Message
		{
			[Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Solletix.Api.Common.Data.Notification.INotificationActionInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Payload is a plain Java Object, and its concrete type is not fixed by this binding.
		/// </summary>
		Java.Lang.Object Payload
		{
			[Register("getPayload", "()Ljava/lang/Object;", "GetGetPayloadHandler:Com.Solletix.Api.Common.Data.Notification.INotificationActionInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Url
		{
			[Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.Solletix.Api.Common.Data.Notification.INotificationActionInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}
}
