using System;
using Com.Solletix.Api;

namespace Com.Solletix.Api.Geofence {
	/// <summary>
	/// Holds the SolleTixError passed to onError, stored as given with no null check.
	/// </summary>
	public class ErrorEventArgs : global::System.EventArgs {

		public ErrorEventArgs (global::Com.Solletix.Api.SolleTixError p0)
		{
			this.p0 = p0;
		}

		global::Com.Solletix.Api.SolleTixError p0;
		public global::Com.Solletix.Api.SolleTixError P0 {
			get { return p0; }
		}
	}
}
