/*
 * Carries callbacks from a RequestQueue to one listener: transitions to a new network state,
 * transitions to a new send state, and per-request events when a SolleTixRequest is sent or its
 * reply arrives. Each callback passes the queue itself as its first argument, so a single listener
 * can tell apart events from several queues. Most members return void and only notify. The two
 * Should methods return a Java boolean ("Z" in their descriptors), so the listener's answer goes
 * back to the Java caller, which lets the implementer take part in reconnect and retry decisions.
 * Calls from Java arrive through the handlers named in IRequestQueueListenerInvoker.
 */
using Android.Runtime;

namespace Com.Solletix.Net
{
	/// <summary>
	/// <para>Interface definition for a callback to be invoked regarding <c><see cref="Com.Solletix.Net.RequestQueue" /></c> events</para>
	/// </summary>
	/// <java-name>com/solletix/net/IRequestQueueListener</java-name>
	[Register("com/solletix/net/IRequestQueueListener", "", "Com.Solletix.Net.IRequestQueueListenerInvoker")]
	public interface IRequestQueueListener : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// <para>Called when <c><see cref="Com.Solletix.Net.RequestQueue" /></c> transitions to a new <c><see cref="Com.Solletix.Net.RequestQueue.RequestQueueNetworkState" /></c>.</para>
		/// </summary>
		/// <java-name>onQueueTransitionedToNetworkState</java-name>
		[Register ("onQueueTransitionedToNetworkState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueNetworkState;)V", "GetOnQueueTransitionedToNetworkState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueNetworkState_Handler:Com.Solletix.Net.IRequestQueueListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnQueueTransitionedToNetworkState(RequestQueue requestQueue, RequestQueue.RequestQueueNetworkState requestQueueNetworkState);

		/// <summary>
		/// <para>Called when <c><see cref="Com.Solletix.Net.RequestQueue" /></c> transitions to a new <c><see cref="Com.Solletix.Net.RequestQueue.RequestQueueSendState" /></c>.</para>
		/// </summary>
		/// <java-name>onQueueTransitionedToQueueState</java-name>
		[Register ("onQueueTransitionedToQueueState", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/RequestQueue$RequestQueueSendState;)V", "GetOnQueueTransitionedToQueueState_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_RequestQueue_RequestQueueSendState_Handler:Com.Solletix.Net.IRequestQueueListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnQueueTransitionedToQueueState(RequestQueue requestQueue, RequestQueue.RequestQueueSendState requestQueueSendState);

		/// <java-name>onRequestQueueReplyReceived</java-name>
		[Register ("onRequestQueueReplyReceived", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V", "GetOnRequestQueueReplyReceived_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Net.IRequestQueueListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnRequestQueueReplyReceived(RequestQueue requestQueue, SolleTixRequest solleTixRequest);

		/// <java-name>onRequestQueueRequestSent</java-name>
		[Register ("onRequestQueueRequestSent", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)V", "GetOnRequestQueueRequestSent_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Net.IRequestQueueListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnRequestQueueRequestSent(RequestQueue requestQueue, SolleTixRequest solleTixRequest);

		/// <summary>
		/// Receives only the queue, with no request, so its answer concerns the queue as a whole.
		/// It returns bool to the Java caller instead of just notifying, so an implementation must
		/// always return a value. Returning false and returning true give the queue different
		/// answers, so neither works as a neutral default.
		/// </summary>
		[Register ("shouldAttemptReconnect", "(Lcom/solletix/net/RequestQueue;)Z", "GetShouldAttemptReconnect_Lcom_solletix_net_RequestQueue_Handler:Com.Solletix.Net.IRequestQueueListenerInvoker, SolleTix.SDK.Android.Bindings")]
		bool ShouldAttemptReconnect(RequestQueue requestQueue);

		/// <summary>
		/// Unlike ShouldAttemptReconnect, this also receives the specific SolleTixRequest, so an
		/// implementation can decide per request, for example by inspecting that request, while
		/// still seeing which queue is asking. The "Z" result travels back to Java as the decision.
		/// </summary>
		[Register ("shouldRetryRequest", "(Lcom/solletix/net/RequestQueue;Lcom/solletix/net/SolleTixRequest;)Z", "GetShouldRetryRequest_Lcom_solletix_net_RequestQueue_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Net.IRequestQueueListenerInvoker, SolleTix.SDK.Android.Bindings")]
		bool ShouldRetryRequest(RequestQueue requestQueue, SolleTixRequest solleTixRequest);
	}
}
