/*
 * Binds a Java image-validation record as one method and eleven read-only properties. Each is
 * forwarded to the Java member named in its Register attribute and dispatched through
 * IImageValidationInvoker. IReceipt extends this interface, so every member declared here is also
 * available on a receipt. AllImageIDs is declared as a method rather than a property because its
 * Java name, allImageIDs, has no get prefix to map onto a C# getter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Receipt.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']"
	[Register ("com/solletix/api/receipt/data/ImageValidation", "", "Com.Solletix.Api.Receipt.Data.IImageValidationInvoker")]
	public partial interface IImageValidation : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='allImageIDs' and count(parameter)=0]"
		[Register ("allImageIDs", "()Ljava/util/List;", "GetAllImageIDsHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
		global::System.Collections.Generic.IList<string> AllImageIDs ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getCampaignID' and count(parameter)=0]"
		string CampaignID {
			// CampaignID, GroupID, ID, PlacementID and UserID are all strings. They compare as
			// text, and no numeric conversion takes place.
			[Register ("getCampaignID", "()Ljava/lang/String;", "GetGetCampaignIDHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getCreatedTime' and count(parameter)=0]"
		string CreatedTime {
			// CreatedTime arrives as text through ()Ljava/lang/String;. Turning it into a DateTime
			// requires knowing the Java side's format, which this binding does not fix.
			[Register ("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getGroupID' and count(parameter)=0]"
		string GroupID {
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getID' and count(parameter)=0]"
		string ID {
			// getID is also registered by ICheckinResult, IReceiptResult and IReferral on their
			// own Java types. JNI keeps them apart because method lookup is done per class.
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getImageCount' and count(parameter)=0]"
		int ImageCount {
			// ImageCount is read separately from ImageURLs, and the interface does not guarantee
			// that it equals ImageURLs.Count.
			[Register ("getImageCount", "()I", "GetGetImageCountHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getImageURLs' and count(parameter)=0]"
		global::System.Collections.Generic.IList<string> ImageURLs {
			// Like AllImageIDs, this returns an untyped java.util.List at the JNI level. The
			// binding's marshalling presents it as IList<string>.
			[Register ("getImageURLs", "()Ljava/util/List;", "GetGetImageURLsHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getPlacementID' and count(parameter)=0]"
		string PlacementID {
			[Register ("getPlacementID", "()Ljava/lang/String;", "GetGetPlacementIDHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getStatus' and count(parameter)=0]"
		global::Com.Solletix.Api.Receipt.Data.ImageValidationReceiptStatus Status {
			// The nested Java type ImageValidation$ReceiptStatus is exposed as
			// ImageValidationReceiptStatus. StatusText is a separate string getter, so the two
			// values come from two distinct Java calls.
			[Register ("getStatus", "()Lcom/solletix/api/receipt/data/ImageValidation$ReceiptStatus;", "GetGetStatusHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getStatusText' and count(parameter)=0]"
		string StatusText {
			[Register ("getStatusText", "()Ljava/lang/String;", "GetGetStatusTextHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getUpdatedTime' and count(parameter)=0]"
		string UpdatedTime {
			// UpdatedTime is text in the same way as CreatedTime, so both must be parsed the same
			// way before they can be ordered or compared.
			[Register ("getUpdatedTime", "()Ljava/lang/String;", "GetGetUpdatedTimeHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.receipt.data']/interface[@name='ImageValidation']/method[@name='getUserID' and count(parameter)=0]"
		string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler:Com.Solletix.Api.Receipt.Data.IImageValidationInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
