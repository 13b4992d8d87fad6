using System;
using Android.Runtime;

namespace Com.Solletix.Api.Receipt.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']"
	[Register ("com/solletix/api/receipt/data/ReceiptResult", "", "Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker")]
	public partial interface IReceiptResult : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='getDescription' and count(parameter)=0]"
		string Description {
			// This is a Java String, so it may be null.
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='getID' and count(parameter)=0]"
		string ID {
			// The getter getID must keep its exact casing for the JNI lookup.
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// This is a Java String, so it may be null.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='getPoint' and count(parameter)=0]"
		int Point {
			// The Java getter is getPoint, singular, unlike Place.getPoints. The JNI name must
			// keep this form.
			[Register ("getPoint", "()I", "GetGetPointHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='getPrice' and count(parameter)=0]"
		double Price {
			// This is a double, so rounding error applies. Convert to decimal before summing
			// money.
			[Register ("getPrice", "()D", "GetGetPriceHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='getQuantity' and count(parameter)=0]"
		int Quantity {
			// This is a Java int. Price times Quantity is not computed in this binding. For
			// example, 2.5 times 4 gives 10.0 as a double.
			[Register ("getQuantity", "()I", "GetGetQuantityHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ReceiptResult']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Solletix.Api.Receipt.Data.IReceiptResultInvoker, SolleTix.SDK.Android.Bindings")]
		string ToString ();

	}
}
