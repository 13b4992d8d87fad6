using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solletix.Core.Base;
using Com.Solletix.Api.Loyaltycard.Data;

namespace Com.Solletix.Api.Loyaltycard {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']"
	[Register ("com/solletix/api/loyaltycard/LoyaltyCardsListener", "", "Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker")]
	public partial interface ILoyaltyCardsListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (global::Com.Solletix.Api.SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']/method[@name='onLoyaltyCardLinked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onLoyaltyCardLinked", "(Ljava/lang/String;)V", "GetOnLoyaltyCardLinked_Ljava_lang_String_Handler:Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnLoyaltyCardLinked (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']/method[@name='onLoyaltyCardTransactionsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.loyaltycard.data.LoyaltyCardTransaction&gt;']]"
		[Register ("onLoyaltyCardTransactionsFetched", "(Ljava/util/List;)V", "GetOnLoyaltyCardTransactionsFetched_Ljava_util_List_Handler:Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnLoyaltyCardTransactionsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCardTransaction> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']/method[@name='onLoyaltyCardUnlinked' and count(parameter)=0]"
		[Register ("onLoyaltyCardUnlinked", "()V", "GetOnLoyaltyCardUnlinkedHandler:Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnLoyaltyCardUnlinked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']/method[@name='onLoyaltyCardsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.loyaltycard.data.LoyaltyCard&gt;']]"
		[Register ("onLoyaltyCardsFetched", "(Ljava/util/List;)V", "GetOnLoyaltyCardsFetched_Ljava_util_List_Handler:Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnLoyaltyCardsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.ILoyaltyCard> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.loyaltycard']/interface[@name='LoyaltyCardsListener']/method[@name='onRetailersFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.loyaltycard.data.Retailer&gt;']]"
		[Register ("onRetailersFetched", "(Ljava/util/List;)V", "GetOnRetailersFetched_Ljava_util_List_Handler:Com.Solletix.Api.Loyaltycard.ILoyaltyCardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnRetailersFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Loyaltycard.Data.IRetailer> p0);

	}
}
