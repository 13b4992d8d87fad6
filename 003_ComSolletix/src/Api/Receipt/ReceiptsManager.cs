/*
 * Declares string constants on the partial ReceiptsManager class, each tied by the Register
 * attribute to a Java field name so managed and Java code can refer to the same value.
 */
using System;
using Android.Runtime;
using Java.Util;
using Com.Solletix.Api.Receipt.Data;

namespace Com.Solletix.Api.Receipt
{
	public partial class ReceiptsManager
	{
		#pragma warning disable 1591

		/// <summary>
		/// The Register name identifies the Java field, while the constant holds the actual string
		/// value; the two differ, as here.
		/// </summary>
		[Register("RECEIPT_ONPROGRESS_INTENT")]
		public const String ReceiptOnprogressIntent = "receipt_progress";
		
		[Register("RECEIPT_ONUPLOADED_INTENT")]
		public const String ReceiptOnuploadedIntent = "receipt_uploaded";

		[Register("RECEIPT_IMAGE_COUNT")]
		public const String ReceiptImageCount = "image_count";
		
		[Register("RECEIPT_ATTRIBUTE_TITLE")]
		public const String ReceiptAttributeTitle = "title";

		[Register("RECEIPT_ATTRIBUTE_DESCRIPTION")]
		public const String ReceiptAttributeDescription = "description";

#pragma warning restore 1591
	}
}
