using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Events.Purchase {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.events.data.events.purchase']/interface[@name='PurchaseEvent']"
	[Register ("com/solletix/api/events/data/events/purchase/PurchaseEvent", "", "Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventInvoker")]
	public partial interface IPurchaseEvent : global::Com.Solletix.Api.Events.Data.Events.Base.IEvent {
	}
}
