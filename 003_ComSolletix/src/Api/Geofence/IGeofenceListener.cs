/*
 * Declares the Java callbacks for geofence activity: the service starting and stopping, a single
 * triggered event, a list of updated geofence events, and errors through OnError. Unlike
 * IContentsListener and IEventsListener, it does not extend ICallbackFromManager, and its error
 * method is named OnError rather than OnFailure.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Geofence
{
	[Register("com/solletix/api/geofence/GeofenceListener", "", "Com.Solletix.Api.Geofence.IGeofenceListenerInvoker")]
	public interface IGeofenceListener : IJavaObject, System.IDisposable
	{
		[Register("onError", "(Lcom/solletix/api/SolleTixError;)V", "GetOnError_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Geofence.IGeofenceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnError(SolleTixError p0);

		/// <summary>
		/// Each call delivers one TriggeredEvent, while OnGeofenceEventsUpdated below carries a
		/// whole list.
		/// </summary>
		[Register("onGeofenceEventTriggered", "(Lcom/solletix/api/geofence/data/TriggeredEvent;)V", "GetOnGeofenceEventTriggered_Lcom_solletix_api_geofence_data_TriggeredEvent_Handler:Com.Solletix.Api.Geofence.IGeofenceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnGeofenceEventTriggered(Com.Solletix.Api.Geofence.Data.TriggeredEvent p0);

		[Register("onGeofenceEventsUpdated", "(Ljava/util/List;)V", "GetOnGeofenceEventsUpdated_Ljava_util_List_Handler:Com.Solletix.Api.Geofence.IGeofenceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnGeofenceEventsUpdated(IList<Com.Solletix.Api.Geofence.Data.GeofenceEvent> p0);

		/// <summary>
		/// The descriptor ()V means this takes no arguments, so it only signals that the service
		/// has started.
		/// </summary>
		[Register("onGeofenceServiceStarted", "()V", "GetOnGeofenceServiceStartedHandler:Com.Solletix.Api.Geofence.IGeofenceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnGeofenceServiceStarted();

		[Register("onGeofenceServiceStopped", "()V", "GetOnGeofenceServiceStoppedHandler:Com.Solletix.Api.Geofence.IGeofenceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnGeofenceServiceStopped();
	}
}
