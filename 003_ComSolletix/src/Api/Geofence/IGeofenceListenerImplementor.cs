/*
 * Adapts C# delegate fields to the Java GeofenceListener interface. The constructor creates a
 * matching Java object. When Java invokes one of the five callbacks, the matching method raises
 * the delegate held in that callback's handler field, passing the saved sender and the callback's
 * argument wrapped in event arguments. A callback with no attached handler does nothing. __IsEmpty
 * lets the owner tell when every handler has been removed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Geofence {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']"
	[global::Android.Runtime.Register ("mono/com/solletix/api/geofence/GeofenceListenerImplementor")]
	internal sealed class IGeofenceListenerImplementor : global::Java.Lang.Object, global::Com.Solletix.Api.Geofence.IGeofenceListener
	{
		// event OnError
		object sender;
		/// <summary>
		/// Public delegate fields, one per callback. Callers combine or remove delegates on them
		/// directly, and null means nobody is listening.
		/// </summary>
		public EventHandler<ErrorEventArgs> OnErrorHandler;

		/// <summary>
		/// Creates the Java object in two steps through its no-argument constructor.
		/// TransferLocalRef hands the new local reference to the base class, which takes ownership
		/// of it.
		/// </summary>
		public IGeofenceListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/api/geofence/GeofenceListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Every handler receives this sender as its first argument, not this adapter.
			this.sender = sender;
		}
#pragma warning restore 0169

		public void OnError (global::Com.Solletix.Api.SolleTixError p0)
		{
			// The field is copied to a local first, so a handler removed by another thread between
			// the null check and the call cannot cause a null invocation. The other four callbacks
			// use the same pattern.
			EventHandler<ErrorEventArgs> handler = OnErrorHandler;
			if (handler != null)
				handler (this.sender, new ErrorEventArgs (p0));
		}

		// event OnGeofenceEventTriggered
		public EventHandler<GeofenceEventTriggeredEventArgs> OnGeofenceEventTriggeredHandler;

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceEventTriggered' and count(parameter)=1 and parameter[1][@type='com.solletix.api.geofence.data.TriggeredEvent']]"
#pragma warning restore 0169

		public void OnGeofenceEventTriggered (global::Com.Solletix.Api.Geofence.Data.TriggeredEvent p0)
		{
			EventHandler<GeofenceEventTriggeredEventArgs> handler = OnGeofenceEventTriggeredHandler;
			if (handler != null)
				handler (this.sender, new GeofenceEventTriggeredEventArgs (p0));
		}

		// event OnGeofenceEventsUpdated
		public EventHandler<GeofenceEventsUpdatedEventArgs> OnGeofenceEventsUpdatedHandler;

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceEventsUpdated' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solletix.api.geofence.data.GeofenceEvent&gt;']]"
#pragma warning restore 0169

		public void OnGeofenceEventsUpdated (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> p0)
		{
			EventHandler<GeofenceEventsUpdatedEventArgs> handler = OnGeofenceEventsUpdatedHandler;
			if (handler != null)
				handler (this.sender, new GeofenceEventsUpdatedEventArgs (p0));
		}

		// event OnGeofenceServiceStarted
		public EventHandler OnGeofenceServiceStartedHandler;

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceServiceStarted' and count(parameter)=0]"
#pragma warning restore 0169

		public void OnGeofenceServiceStarted ()
		{
			EventHandler handler = OnGeofenceServiceStartedHandler;
			if (handler != null)
				handler (this.sender, new System.EventArgs ());
		}

		// event OnGeofenceServiceStopped
		public EventHandler OnGeofenceServiceStoppedHandler;

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.geofence']/interface[@name='GeofenceListener']/method[@name='onGeofenceServiceStopped' and count(parameter)=0]"
#pragma warning restore 0169

		public void OnGeofenceServiceStopped ()
		{
			EventHandler handler = OnGeofenceServiceStoppedHandler;
			if (handler != null)
				handler (this.sender, new System.EventArgs ());
		}
		/// <summary>
		/// Returns true only when all five handler fields are null, for example after the last
		/// subscriber detaches. The value passed in must not be null, because the field access
		/// would throw.
		/// </summary>
		internal static bool __IsEmpty (IGeofenceListenerImplementor value)
		{
			return value.OnErrorHandler == null && (value.OnGeofenceEventTriggeredHandler == null) && (value.OnGeofenceEventsUpdatedHandler == null) && (value.OnGeofenceServiceStartedHandler == null) && (value.OnGeofenceServiceStoppedHandler == null);
		}

	}
}
