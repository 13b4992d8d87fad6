/*
 * Event arguments that carry the list of GeofenceEvent objects passed to the events-updated
 * callback. The list reference is stored as given, with no copy and no null check, so handlers see
 * any later change made to that same list.
 */
using System;
using System.Collections.Generic;
using Com.Solletix.Api.Geofence.Data;

namespace Com.Solletix.Api.Geofence {
	public class GeofenceEventsUpdatedEventArgs : global::System.EventArgs {

		public GeofenceEventsUpdatedEventArgs (global::System.Collections.Generic.IList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> p0;
		public global::System.Collections.Generic.IList<global::Com.Solletix.Api.Geofence.Data.GeofenceEvent> P0 {
			get { return p0; }
		}
	}
}
