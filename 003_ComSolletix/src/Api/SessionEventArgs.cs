/*
 * Two EventArgs classes hand a SolleTix instance and a second value to .NET handlers:
 * SessionFailedEventArgs carries an int and SessionStateChangedEventArgs a SolleTix.State. Each
 * sets its pair once in the constructor and exposes it read-only as P0 and P1.
 */
using System;

namespace Com.Solletix.Api
{
	public class SessionFailedEventArgs : EventArgs
	{

		private global::Com.Solletix.Api.SolleTix p0;
		private int p1;

		public SessionFailedEventArgs(global::Com.Solletix.Api.SolleTix p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Solletix.Api.SolleTix P0
		{
			get { return p0; }
		}
		public int P1
		{
			get { return p1; }
		}
	}

	public class SessionStateChangedEventArgs : EventArgs
	{

		private global::Com.Solletix.Api.SolleTix p0;
		private global::Com.Solletix.Api.SolleTix.State p1;

		public SessionStateChangedEventArgs(global::Com.Solletix.Api.SolleTix p0, global::Com.Solletix.Api.SolleTix.State p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Solletix.Api.SolleTix P0
		{
			get { return p0; }
		}
		public global::Com.Solletix.Api.SolleTix.State P1
		{
			get { return p1; }
		}
	}
}
