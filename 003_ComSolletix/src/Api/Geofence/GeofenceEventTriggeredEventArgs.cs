/*
 * Event arguments that carry one TriggeredEvent, stored as given with no null check and readable
 * only through P0.
 */
using System;
using Com.Solletix.Api.Geofence.Data;

namespace Com.Solletix.Api.Geofence {
	public class GeofenceEventTriggeredEventArgs : global::System.EventArgs {

		public GeofenceEventTriggeredEventArgs (global::Com.Solletix.Api.Geofence.Data.TriggeredEvent p0)
		{
			this.p0 = p0;
		}

		global::Com.Solletix.Api.Geofence.Data.TriggeredEvent p0;
		public global::Com.Solletix.Api.Geofence.Data.TriggeredEvent P0 {
			get { return p0; }
		}
	}
}
