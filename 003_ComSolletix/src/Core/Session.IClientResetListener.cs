using System;
using Android.Runtime;

namespace Com.Solletix.Core {

	public partial class Session {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.core']/interface[@name='Session.ClientResetListener']"
		[Register ("com/solletix/core/Session$ClientResetListener", "", "Com.Solletix.Core.Session/IClientResetListenerInvoker")]
		public partial interface IClientResetListener : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.core']/interface[@name='Session.ClientResetListener']/method[@name='onClientReset' and count(parameter)=0]"
			[Register ("onClientReset", "()V", "GetOnClientResetHandler:Com.Solletix.Core.Session/IClientResetListenerInvoker, SolleTix.SDK.Android.Bindings")]
			void OnClientReset ();
		}
	}
}
