/*
 * Defines the callbacks an events caller implements: OnEventPosted delivers an
 * IEventPostedResponse, OnProgressFetched delivers an IProgressFetchedResponse, and OnFailure
 * delivers a SolleTixError. It extends ICallbackFromManager, so it can be passed wherever that
 * base callback is expected.
 */
using Android.Runtime;

namespace Com.Solletix.Api.Events
{
	[Register("com/solletix/api/events/EventsListener", "", "Com.Solletix.Api.Events.IEventsListenerInvoker")]
	public interface IEventsListener : Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject, System.IDisposable
	{
		[Register("onEventPosted", "(Lcom/solletix/api/events/data/EventPostedResponse;)V", "GetOnEventPosted_Lcom_solletix_api_events_data_EventPostedResponse_Handler:Com.Solletix.Api.Events.IEventsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnEventPosted(Com.Solletix.Api.Events.Data.IEventPostedResponse p0);

		[Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Events.IEventsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure(SolleTixError p0);

		/// <summary>
		/// The Java parameter type is ProgressFetchedResponse, which is surfaced here as the C#
		/// interface IProgressFetchedResponse.
		/// </summary>
		[Register("onProgressFetched", "(Lcom/solletix/api/events/data/ProgressFetchedResponse;)V", "GetOnProgressFetched_Lcom_solletix_api_events_data_ProgressFetchedResponse_Handler:Com.Solletix.Api.Events.IEventsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnProgressFetched(Com.Solletix.Api.Events.Data.IProgressFetchedResponse p0);
	}
}
