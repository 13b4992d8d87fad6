/*
 * Managed peer for the Java ContentsController class with no bound methods. It also nests
 * IFromContentController, an empty managed interface for the Java
 * ContentsController$FromContentController interface, whose Register entry names
 * IFromContentControllerInvoker as the type used to wrap Java implementations.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Core.Content {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solletix.core.content']/class[@name='ContentsController']"
	[global::Android.Runtime.Register ("com/solletix/core/content/ContentsController", DoNotGenerateAcw=true)]
	public partial class ContentsController : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first class_ref read; ThresholdClass returns the same cached handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solletix/core/content/ContentsController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContentsController); }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership transfer.
		/// </summary>
		protected ContentsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core.content']/interface[@name='ContentsController.FromContentController']"
		[Register ("com/solletix/core/content/ContentsController$FromContentController", "", "Com.Solletix.Core.Content.ContentsController/IFromContentControllerInvoker")]
		public partial interface IFromContentController : IJavaObject, IDisposable {
		}
	}
}
