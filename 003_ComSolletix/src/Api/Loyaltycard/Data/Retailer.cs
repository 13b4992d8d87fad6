using System;
using Android.Runtime;

namespace Com.Solletix.Api.Loyaltycard.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']"
	[Register ("com/solletix/api/loyaltycard/data/Retailer", "", "Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker")]
	public partial interface IRetailer : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']/method[@name='getCard' and count(parameter)=0]"
		string Card {
			// Card is a string getter on the retailer, separate from LoyaltyCard.CardNumber.
			[Register ("getCard", "()Ljava/lang/String;", "GetGetCardHandler:Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']/method[@name='getIconURL' and count(parameter)=0]"
		string IconURL {
			[Register ("getIconURL", "()Ljava/lang/String;", "GetGetIconURLHandler:Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// The Java getter is getId, so the property is Id, not ID as on LoyaltyCard.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']/method[@name='getImageURL' and count(parameter)=0]"
		string ImageURL {
			[Register ("getImageURL", "()Ljava/lang/String;", "GetGetImageURLHandler:Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']/method[@name='isLinked' and count(parameter)=0]"
		bool IsLinked {
			// This flag belongs to the retailer and is read separately from any card's IsLinked.
			[Register ("isLinked", "()Z", "GetIsLinkedHandler:Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard.data']/interface[@name='Retailer']/method[@name='getName' and count(parameter)=0]"
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Loyaltycard.Data.IRetailerInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

	}
}
