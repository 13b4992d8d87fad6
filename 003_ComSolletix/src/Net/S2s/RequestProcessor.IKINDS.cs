using System;
using Android.Runtime;

namespace Com.Solletix.Net.S2s {

	public partial class RequestProcessor {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.net.s2s']/interface[@name='RequestProcessor.KINDS']"
		[Register ("com/solletix/net/s2s/RequestProcessor$KINDS", "", "Com.Solletix.Net.S2s.RequestProcessor/IKINDSInvoker")]
		public partial interface IKINDS : IJavaObject, IDisposable {
		}
	}
}
