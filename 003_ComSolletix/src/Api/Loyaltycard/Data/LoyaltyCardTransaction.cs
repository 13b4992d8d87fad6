/*
 * Exposes one loyalty card transaction held by a Java object as a read-only C# interface. Each
 * getter is registered with its Java method name and JNI signature, and that signature fixes the
 * C# type: strings for the times, name, description and ID, int for points and quantity, and
 * double for price. Lists of these transactions reach C# through
 * ILoyaltyCardsListener.OnLoyaltyCardTransactionsFetched.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Loyaltycard.Data {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']"
	[Register ("com/solletix/api/loyaltycard/data/LoyaltyCardTransaction", "", "Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker")]
	public partial interface ILoyaltyCardTransaction : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getCreatedTime' and count(parameter)=0]"
		string CreatedTime {
			// CreatedTime, Date and UpdatedTime all come back as strings, so parsing them into
			// dates is the caller's job.
			[Register ("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getDate' and count(parameter)=0]"
		string Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getDescription' and count(parameter)=0]"
		string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getID' and count(parameter)=0]"
		string ID {
			// ID is a no-argument getter that returns java.lang.String, exposed here as a C#
			// string.
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getName' and count(parameter)=0]"
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getPoints' and count(parameter)=0]"
		int Points {
			[Register ("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getPrice' and count(parameter)=0]"
		double Price {
			// Price uses the JNI double type (D) and is bound to a C# double, a binary
			// floating-point value, so an amount such as 0.1 is not stored exactly.
			[Register ("getPrice", "()D", "GetGetPriceHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getQuantity' and count(parameter)=0]"
		int Quantity {
			// Like Points, Quantity uses the JNI int signature ()I, so it holds values in the
			// 32-bit signed range.
			[Register ("getQuantity", "()I", "GetGetQuantityHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCardTransaction']/method[@name='getUpdatedTime' and count(parameter)=0]"
		string UpdatedTime {
			[Register ("getUpdatedTime", "()Ljava/lang/String;", "GetGetUpdatedTimeHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransactionInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

	}
}
