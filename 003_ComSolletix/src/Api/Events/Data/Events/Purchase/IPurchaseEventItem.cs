/*
 * Binds the Java PurchaseEventItem type, an IEventItem that also exposes purchase details as
 * read-only properties. Because it extends IEventItem, ToMap is available on it too, and an
 * instance fits the item list of IEvent. Monetary fields are Java doubles (descriptor D) and map
 * to C# double. Quantity is a Java int, and the remaining fields, Time among them, are
 * java/lang/String.
 */
using Android.Runtime;

namespace Com.Solletix.Api.Events.Data.Events.Purchase
{
	[Register("com/solletix/api/events/data/events/purchase/PurchaseEventItem", "", "Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker")]
	public interface IPurchaseEventItem : Com.Solletix.Api.Events.Data.Events.Base.IEventItem, IJavaObject, System.IDisposable
	{
		/// <summary>
		/// Amount is a binary double, so a value like 0.1 is held only approximately, and sums over
		/// several items can pick up small rounding drift.
		/// </summary>
		double Amount
		{
			[Register("getAmount", "()D", "GetGetAmountHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Channel
		{
			[Register("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Country
		{
			[Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Currency is a plain string kept apart from the amounts, and none of the doubles carries
		/// a currency of its own.
		/// </summary>
		string Currency
		{
			[Register("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Description
		{
			[Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Name
		{
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// This is read by its own getter, independently of PriceAmount, and nothing in this
		/// binding links the two values.
		/// </summary>
		double OverridePriceAmount
		{
			[Register("getOverridePriceAmount", "()D", "GetGetOverridePriceAmountHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ParentName
		{
			[Register("getParentName", "()Ljava/lang/String;", "GetGetParentNameHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string PostalCode
		{
			[Register("getPostalCode", "()Ljava/lang/String;", "GetGetPostalCodeHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		double PriceAmount
		{
			[Register("getPriceAmount", "()D", "GetGetPriceAmountHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Quantity is a 32-bit Java int, which limits it to the range -2147483648 to 2147483647.
		/// </summary>
		int Quantity
		{
			[Register("getQuantity", "()I", "GetGetQuantityHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// ReloadAmount is a double like the other amounts, and ReloadType below is read through a
		/// separate getter.
		/// </summary>
		double ReloadAmount
		{
			[Register("getReloadAmount", "()D", "GetGetReloadAmountHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ReloadType
		{
			[Register("getReloadType", "()Ljava/lang/String;", "GetGetReloadTypeHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Store
		{
			[Register("getStore", "()Ljava/lang/String;", "GetGetStoreHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string SubChannel
		{
			[Register("getSubChannel", "()Ljava/lang/String;", "GetGetSubChannelHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		double SubtotalAmount
		{
			[Register("getSubtotalAmount", "()D", "GetGetSubtotalAmountHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Time arrives as a raw java/lang/String, and the binding does not convert it to a
		/// DateTime.
		/// </summary>
		string Time
		{
			[Register("getTime", "()Ljava/lang/String;", "GetGetTimeHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string TransactionID
		{
			[Register("getTransactionID", "()Ljava/lang/String;", "GetGetTransactionIDHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string TransactionType
		{
			[Register("getTransactionType", "()Ljava/lang/String;", "GetGetTransactionTypeHandler:Com.Solletix.Api.Events.Data.Events.Purchase.IPurchaseEventItemInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}
}
