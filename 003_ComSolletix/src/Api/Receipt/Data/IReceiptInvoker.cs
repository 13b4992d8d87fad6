/*
 * Extends IImageValidation with five more getters, so a receipt answers every image-validation
 * member plus these. Its Register attribute points at IReceiptInvoker, and the connectors in this
 * interface name handlers on that invoker. Inherited members keep the connectors declared on
 * IImageValidation. IReceiptsListener delivers this type in OnProgress, OnReceiptUploaded and
 * OnReceiptsFetched.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Receipt.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='Receipt']"
	[Register ("com/solletix/api/receipt/data/Receipt", "", "Com.Solletix.Api.Receipt.Data.IReceiptInvoker")]
	public partial interface IReceipt : global::Com.Solletix.Api.Receipt.Data.IImageValidation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='Receipt']/method[@name='getInvalidCode' and count(parameter)=0]"
		string InvalidCode {
			// InvalidCode and InvalidReason come from two separate Java getters, so reading both
			// makes two calls into Java.
			[Register ("getInvalidCode", "()Ljava/lang/String;", "GetGetInvalidCodeHandler:Com.Solletix.Api.Receipt.Data.IReceiptInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='Receipt']/method[@name='getInvalidReason' and count(parameter)=0]"
		string InvalidReason {
			[Register ("getInvalidReason", "()Ljava/lang/String;", "GetGetInvalidReasonHandler:Com.Solletix.Api.Receipt.Data.IReceiptInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='Receipt']/method[@name='getReceiptDate' and count(parameter)=0]"
		string ReceiptDate {
			// ReceiptDate is a string, like the CreatedTime and UpdatedTime values inherited from
			// IImageValidation, and needs parsing before it can be used as a date.
			[Register ("getReceiptDate", "()Ljava/lang/String;", "GetGetReceiptDateHandler:Com.Solletix.Api.Receipt.Data.IReceiptInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='Receipt']/method[@name='getResults' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Solletix.Api.Receipt.Data.IReceiptResult> Results {
			// The JNI signature only says java.util.List. Typing the elements as IReceiptResult
			// comes from the binding, not from the Java signature.
			[Register ("getResults", "()Ljava/util/List;", "GetGetResultsHandler:Com.Solletix.Api.Receipt.Data.IReceiptInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='Receipt']/method[@name='getStoreName' and count(parameter)=0]"
		string StoreName {
			// StoreName is a plain string read through its own registered getter, with no
			// conversion on the C# side.
			[Register ("getStoreName", "()Ljava/lang/String;", "GetGetStoreNameHandler:Com.Solletix.Api.Receipt.Data.IReceiptInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
