/*
 * Turns Java video listener callbacks into managed events. The EventArgs classes carry the
 * callback arguments. Each implementor creates its own Java peer object and keeps the sender to
 * pass to handlers. When Java calls a listener method, the implementor reads the matching handler
 * field, raises it if one is set, and for the error callback returns the Handled result to Java.
 * The __IsEmpty helpers report whether an implementor has no handler left.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.UI
{
	public partial class VideoErrorEventArgs : global::System.EventArgs {

		/// <summary>
		/// Handled is the only settable value, so a handler can change what the error callback
		/// returns to Java.
		/// </summary>
		public VideoErrorEventArgs (bool handled, SolleTixVideoView videoView, int index, int subIndex)
		{
			this.handled = handled;
			this.videoView = videoView;
			this.index = index;
			this.subIndex = subIndex;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		SolleTixVideoView videoView;
		public SolleTixVideoView VideoView {
			get { return videoView; }
		}

		int index;
		public int Index {
			get { return index; }
		}

		int subIndex;
		public int SubIndex {
			get { return subIndex; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solletix/ui/VideoErrorListenerImplementor")]
	internal sealed partial class IVideoErrorListenerImplementor : global::Java.Lang.Object, IVideoErrorListener {

		/// <summary>
		/// Passed as the sender argument of every event raised by this implementor.
		/// </summary>
		object sender;

		public IVideoErrorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/ui/VideoErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base constructor only allocates the Java object and adopts its local reference.
			// This call then runs the Java no-argument constructor, so the peer is complete before
			// sender is stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<VideoErrorEventArgs> Handler;
#pragma warning restore 0649

		public bool OnVideoError (SolleTixVideoView videoView, int index, int subIndex)
		{
			// Copying the field to a local means a handler removed between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			// With no handler attached, the error is reported to Java as not handled.
			if (__h == null)
				return false;
			// Handled starts as true, so a handler that never touches it reports the error as
			// handled. With several subscribers, they all share this one args object.
			var __e = new VideoErrorEventArgs (true, videoView, index, subIndex);
			__h (sender, __e);
			// Returns whatever Handled holds after the last subscriber ran. For example, if the
			// first sets it false and the second leaves it alone, Java gets false.
			return __e.Handled;
		}

		internal static bool __IsEmpty (IVideoErrorListenerImplementor value)
		{
			// True when no error handler is attached.
			return value.Handler == null;
		}
	}

	public partial class VideoCompletedEventArgs : global::System.EventArgs {

		public VideoCompletedEventArgs (SolleTixVideoView videoView)
		{
			this.videoView = videoView;
		}

		SolleTixVideoView videoView;
		public SolleTixVideoView VideoView {
			get { return videoView; }
		}
	}

	public partial class VideoProgressEventArgs : global::System.EventArgs {

		public VideoProgressEventArgs (SolleTixVideoView videoView, int percent)
		{
			this.videoView = videoView;
			this.percent = percent;
		}

		SolleTixVideoView videoView;
		public SolleTixVideoView VideoView {
			get { return videoView; }
		}

		int percent;
		public int Percent {
			get { return percent; }
		}
	}

	public partial class VideoStartedEventArgs : global::System.EventArgs {

		public VideoStartedEventArgs (SolleTixVideoView videoView)
		{
			this.videoView = videoView;
		}

		SolleTixVideoView videoView;
		public SolleTixVideoView VideoView {
			get { return videoView; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solletix/ui/VideoProgressListenerImplementor")]
	internal sealed partial class IVideoProgressListenerImplementor : global::Java.Lang.Object, IVideoProgressListener {

		object sender;

		public IVideoProgressListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solletix/ui/VideoProgressListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<VideoCompletedEventArgs> OnVideoCompletedHandler;
		public EventHandler<VideoProgressEventArgs> OnVideoProgressHandler;
		public EventHandler<VideoStartedEventArgs> OnVideoStartedHandler;
#pragma warning restore 0649

		public void OnVideoCompleted (SolleTixVideoView videoView)
		{
			var __h = OnVideoCompletedHandler;
			// Each of the three callbacks checks only its own handler, so a missing handler makes
			// that callback do nothing.
			if (__h != null)
				__h (sender, new VideoCompletedEventArgs (videoView));
		}

		public void OnVideoProgress (SolleTixVideoView videoView, int percent)
		{
			var __h = OnVideoProgressHandler;
			if (__h != null)
				__h (sender, new VideoProgressEventArgs (videoView, percent));
		}

		public void OnVideoStarted (SolleTixVideoView videoView)
		{
			var __h = OnVideoStartedHandler;
			if (__h != null)
				__h (sender, new VideoStartedEventArgs (videoView));
		}

		internal static bool __IsEmpty (IVideoProgressListenerImplementor value)
		{
			// True only when all three handlers are null; any single handler keeps the implementor
			// non-empty.
			return value.OnVideoCompletedHandler == null && value.OnVideoProgressHandler == null && value.OnVideoStartedHandler == null;
		}
	}
}
