/*
 * Models the data the Java side returns for event calls. IEventsResponse carries available points,
 * behaviors keyed by string and extra values. IEventPostedResponse extends it with deltas,
 * notifications and a nested User, so one posted response exposes both sets of getters.
 * IEventPostedResponseUser binds the nested EventPostedResponse$User type.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data
{
	/// <summary>
	/// IEventsListener.OnEventPosted receives this type, so these getters together with the
	/// inherited IEventsResponse ones are what a posted event reports back.
	/// </summary>
	[Register("com/solletix/api/events/data/EventPostedResponse", "", "Com.Solletix.Api.Events.Data.IEventPostedResponseInvoker")]
	public interface IEventPostedResponse : IEventsResponse, IJavaObject, System.IDisposable
	{
		/// <summary>
		/// Deltas uses the non-generic IDictionary, which leaves both its key and value types
		/// untyped.
		/// </summary>
		System.Collections.IDictionary Deltas
		{
			[Register("getDeltas", "()Ljava/util/Map;", "GetGetDeltasHandler:Com.Solletix.Api.Events.Data.IEventPostedResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		IList<Com.Solletix.Api.Common.Data.Notification.INotification> Notifications
		{
			[Register("getNotifications", "()Ljava/util/List;", "GetGetNotificationsHandler:Com.Solletix.Api.Events.Data.IEventPostedResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		IEventPostedResponseUser User
		{
			[Register("getUser", "()Lcom/solletix/api/events/data/EventPostedResponse$User;", "GetGetUserHandler:Com.Solletix.Api.Events.Data.IEventPostedResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}

	[Register("com/solletix/api/events/data/EventPostedResponse$User", "", "Com.Solletix.Api.Events.Data.IEventPostedResponseUserInvoker")]
	public interface IEventPostedResponseUser : IJavaObject, System.IDisposable
	{
		/// <summary>
		/// AvailablePoints appears both on this nested User and on IEventsResponse, and each is
		/// read through its own getter on a different Java object.
		/// </summary>
		int AvailablePoints
		{
			[Register("getAvailablePoints", "()I", "GetGetAvailablePointsHandler:Com.Solletix.Api.Events.Data.IEventPostedResponseUserInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Tier
		{
			[Register("getTier", "()Ljava/lang/String;", "GetGetTierHandler:Com.Solletix.Api.Events.Data.IEventPostedResponseUserInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}

	[Register("com/solletix/api/events/data/EventsResponse", "", "Com.Solletix.Api.Events.Data.IEventsResponseInvoker")]
	public interface IEventsResponse : IJavaObject, System.IDisposable
	{
		int AvailablePoints
		{
			[Register("getAvailablePoints", "()I", "GetGetAvailablePointsHandler:Com.Solletix.Api.Events.Data.IEventsResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Values are typed as IBehavior, and IUniqueBehavior is one interface that extends it.
		/// </summary>
		IDictionary<string, Com.Solletix.Api.Common.Data.Behavior.IBehavior> Behaviors
		{
			[Register("getBehaviors", "()Ljava/util/Map;", "GetGetBehaviorsHandler:Com.Solletix.Api.Events.Data.IEventsResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		IDictionary<string, Java.Lang.Object> Extras
		{
			[Register("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler:Com.Solletix.Api.Events.Data.IEventsResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}
}
