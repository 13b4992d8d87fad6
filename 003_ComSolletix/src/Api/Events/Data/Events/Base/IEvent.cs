/*
 * Describes a Java event and its items. IEvent exposes a name, a type from EventsManager.EventType
 * and a list of IEventItem, and each item can turn itself into a map through ToMap. KeepAround and
 * MakeItemsList are Java methods rather than getters, so they are bound as C# methods.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Events.Base
{
	[Register("com/solletix/api/events/data/events/base/Event", "", "Com.Solletix.Api.Events.Data.Events.Base.IEventInvoker")]
	public interface IEvent : IJavaObject, System.IDisposable
	{
		string EventName
		{
			[Register("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler:Com.Solletix.Api.Events.Data.Events.Base.IEventInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		IList<IEventItem> Items
		{
			[Register("getItems", "()Ljava/util/List;", "GetGetItemsHandler:Com.Solletix.Api.Events.Data.Events.Base.IEventInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		EventsManager.EventType Type
		{
			[Register("getType", "()Lcom/solletix/api/events/EventsManager$EventType;", "GetGetTypeHandler:Com.Solletix.Api.Events.Data.Events.Base.IEventInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// This is bound as a method rather than a property, so each call crosses into Java again
		/// and returns a string-keyed map of untyped values.
		/// </summary>
		[Register("keepAround", "()Ljava/util/Map;", "GetKeepAroundHandler:Com.Solletix.Api.Events.Data.Events.Base.IEventInvoker, SolleTix.SDK.Android.Bindings")]
		IDictionary<string, Java.Lang.Object> KeepAround();

		/// <summary>
		/// Each element has the same non-generic IDictionary type that IEventItem.ToMap returns.
		/// </summary>
		[Register("makeItemsList", "()Ljava/util/List;", "GetMakeItemsListHandler:Com.Solletix.Api.Events.Data.Events.Base.IEventInvoker, SolleTix.SDK.Android.Bindings")]
		IList<System.Collections.IDictionary> MakeItemsList();
	}

	[Register("com/solletix/api/events/data/events/base/EventItem", "", "Com.Solletix.Api.Events.Data.Events.Base.IEventItemInvoker")]
	public interface IEventItem : IJavaObject, System.IDisposable
	{
		/// <summary>
		/// In a non-generic IDictionary both keys and values are untyped, so callers cast whatever
		/// they read.
		/// </summary>
		[Register("toMap", "()Ljava/util/Map;", "GetToMapHandler:Com.Solletix.Api.Events.Data.Events.Base.IEventItemInvoker, SolleTix.SDK.Android.Bindings")]
		System.Collections.IDictionary ToMap();
	}
}
