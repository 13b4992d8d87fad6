/*
 * Holds the string keys used for purchase event item fields. Each constant is tied by its Register
 * attribute to a Java field name, so managed code and Java read the same key. The types carry no
 * instance state, and no code outside this assembly can derive from them.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Events.Purchase {

	[global::Android.Runtime.Register ("com/solletix/api/events/data/events/purchase/PurchaseEventItem", DoNotGenerateAcw=true)]
	public abstract class PurchaseEventItem : global::Java.Lang.Object {
		/// <summary>
		/// The Register name gives the Java field, and the constant value is the key text actually
		/// used. For example, KPurchaseEventAmount resolves to "amount".
		/// </summary>
		[global::Android.Runtime.Register ("kPurchaseEvent_Amount")]
	  public const string KPurchaseEventAmount = "amount";

		[global::Android.Runtime.Register ("kPurchaseEvent_Channel")]
	  public const string KPurchaseEventChannel = "channel";

		[global::Android.Runtime.Register ("kPurchaseEvent_Country")]
	  public const string KPurchaseEventCountry = "country";

		[global::Android.Runtime.Register ("kPurchaseEvent_Currency")]
	  public const string KPurchaseEventCurrency = "currency";

		[global::Android.Runtime.Register ("kPurchaseEvent_Description")]
	  public const string KPurchaseEventDescription = "description";

		[global::Android.Runtime.Register ("kPurchaseEvent_Name")]
	  public const string KPurchaseEventName = "name";

		[global::Android.Runtime.Register ("kPurchaseEvent_OverridePriceAmount")]
	  public const string KPurchaseEventOverridePriceAmount = "override_price_amount";

		[global::Android.Runtime.Register ("kPurchaseEvent_ParentName")]
	  public const string KPurchaseEventParentName = "parent_name";

		[global::Android.Runtime.Register ("kPurchaseEvent_PostalCode")]
	  public const string KPurchaseEventPostalCode = "postal_code";

		[global::Android.Runtime.Register ("kPurchaseEvent_PriceAmount")]
	  public const string KPurchaseEventPriceAmount = "price_amount";

		/// <summary>
		/// The key text here differs from the member name: KPurchaseEventQuantity yields "qty", not
		/// "quantity".
		/// </summary>
		[global::Android.Runtime.Register ("kPurchaseEvent_Quantity")]
	  public const string KPurchaseEventQuantity = "qty";

		[global::Android.Runtime.Register ("kPurchaseEvent_ReloadAmount")]
	  public const string KPurchaseEventReloadAmount = "reload_amount";

		[global::Android.Runtime.Register ("kPurchaseEvent_ReloadType")]
	  public const string KPurchaseEventReloadType = "reload_type";

		[global::Android.Runtime.Register ("kPurchaseEvent_Store")]
	  public const string KPurchaseEventStore = "store";

		[global::Android.Runtime.Register ("kPurchaseEvent_SubChannel")]
	  public const string KPurchaseEventSubChannel = "sub_channel";

		[global::Android.Runtime.Register ("kPurchaseEvent_SubtotalAmount")]
	  public const string KPurchaseEventSubtotalAmount = "subtotal_amount";

		[global::Android.Runtime.Register ("kPurchaseEvent_Time")]
	  public const string KPurchaseEventTime = "time";

		[global::Android.Runtime.Register ("kPurchaseEvent_TransactionID")]
	  public const string KPurchaseEventTransactionID = "transaction_id";

		[global::Android.Runtime.Register ("kPurchaseEvent_TransactionType")]
	  public const string KPurchaseEventTransactionType = "transaction_type";

		/// <summary>
		/// Being internal, this constructor limits subclassing to this assembly. Since the class is
		/// abstract, the constants are reached through the type rather than an instance.
		/// </summary>
		internal PurchaseEventItem ()
		{
		}
  	}

	/// <summary>
	/// Binds to the same Java class as PurchaseEventItem and inherits all of its constants
	/// unchanged.
	/// </summary>
	[Register ("com/solletix/api/events/data/events/purchase/PurchaseEventItem", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PurchaseEventItem' type. This type will be removed in a future release.")]
	public abstract class PurchaseEventItemConsts : global::Com.Solletix.Api.Events.Data.Events.Purchase.PurchaseEventItem {

		/// <summary>
		/// With a private constructor, no type outside this class can derive from it, so it serves
		/// only as a name for reaching the inherited constants.
		/// </summary>
		private PurchaseEventItemConsts ()
		{
		}
	}
}
