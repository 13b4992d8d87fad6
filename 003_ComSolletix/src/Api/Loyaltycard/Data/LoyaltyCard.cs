/*
 * Presents a Java loyalty card object as a read-only C# interface, with getters mapped by Register
 * attribute onto Java methods. A card reaches its retailer through the Retailer property, and the
 * card and the retailer each report their own IsLinked flag.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Loyaltycard.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCard']"
	[Register ("com/solletix/api/loyaltycard/data/LoyaltyCard", "", "Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardInvoker")]
	public partial interface ILoyaltyCard : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCard']/method[@name='getCardNumber' and count(parameter)=0]"
		string CardNumber {
			[Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCard']/method[@name='getID' and count(parameter)=0]"
		string ID {
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCard']/method[@name='isLinked' and count(parameter)=0]"
		bool IsLinked {
			// isLinked returns a JNI boolean (Z), which is bound to a C# bool.
			[Register ("isLinked", "()Z", "GetIsLinkedHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='LoyaltyCard']/method[@name='getRetailer' and count(parameter)=0]"
		Com.Solletix.Api.Loyaltycard.Data.IRetailer Retailer {
			// The getter returns a Java Retailer object, exposed as the IRetailer interface so the
			// retailer's own getters can be read from the card.
			[Register ("getRetailer", "()Lcom/solletix/api/loyaltycard/data/Retailer;", "GetGetRetailerHandler:Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

	}
}
