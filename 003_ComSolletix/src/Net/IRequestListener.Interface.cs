using Android.Runtime;

namespace Com.Solletix.Net
{
	/// <summary>
	/// <para>Callback interface for clients to receive notifications of events and state from  <c><see cref="Com.Solletix.Net.SolleTixRequest" /></c></para>
	/// </summary>
	/// <java-name>com/solletix/net/IRequestListener</java-name>
	[Register("com/solletix/net/IRequestListener", "", "Com.Solletix.Net.IRequestListenerInvoker")]
	public interface IRequestListener : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// <para>Called when an reply to <c><see cref="Com.Solletix.Net.SolleTixRequest" /></c> has been received from the server if there was no error that prevented communicating the status to the server.</para>
		/// </summary>
		/// <java-name>onReplyReceived</java-name>
		[Register ("onReplyReceived", "(Lcom/solletix/net/SolleTixRequest;)V", "GetOnReplyReceived_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Net.IRequestListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnReplyReceived(SolleTixRequest solleTixRequest);

		/// <summary>
		/// <para>Called when <c><see cref="Com.Solletix.Net.SolleTixRequest" /></c> has been sent to the server.</para>
		/// </summary>
		/// <java-name>onRequestSent</java-name>
		[Register ("onRequestSent", "(Lcom/solletix/net/SolleTixRequest;)V", "GetOnRequestSent_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Net.IRequestListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnRequestSent(SolleTixRequest solleTixRequest);
	}
}
