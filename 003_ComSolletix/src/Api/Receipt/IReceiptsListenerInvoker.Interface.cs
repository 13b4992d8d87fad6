using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Receipt {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.receipt']/interface[@name='ReceiptsListener']"
	[Register ("com/solletix/api/receipt/ReceiptsListener", "", "Com.Solletix.Api.Receipt.IReceiptsListenerInvoker")]
	public partial interface IReceiptsListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt']/interface[@name='ReceiptsListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.solletix.api.SolleTixError']]"
		[Register ("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Receipt.IReceiptsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure (SolleTixError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt']/interface[@name='ReceiptsListener']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='com.solletix.api.receipt.data.Receipt']]"
		[Register ("onProgress", "(Lcom/solletix/api/receipt/data/Receipt;)V", "GetOnProgress_Lcom_solletix_api_receipt_data_Receipt_Handler:Com.Solletix.Api.Receipt.IReceiptsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnProgress (global::Com.Solletix.Api.Receipt.Data.IReceipt p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt']/interface[@name='ReceiptsListener']/method[@name='onReceiptUploaded' and count(parameter)=1 and parameter[1][@type='com.solletix.api.receipt.data.Receipt']]"
		[Register ("onReceiptUploaded", "(Lcom/solletix/api/receipt/data/Receipt;)V", "GetOnReceiptUploaded_Lcom_solletix_api_receipt_data_Receipt_Handler:Com.Solletix.Api.Receipt.IReceiptsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnReceiptUploaded (global::Com.Solletix.Api.Receipt.Data.IReceipt p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt']/interface[@name='ReceiptsListener']/method[@name='onReceiptsFetched' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.receipt.data.Receipt>']]"
		[Register ("onReceiptsFetched", "(Ljava/util/List;)V", "GetOnReceiptsFetched_Ljava_util_List_Handler:Com.Solletix.Api.Receipt.IReceiptsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnReceiptsFetched (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Receipt.Data.IReceipt> p0);

	}
}
