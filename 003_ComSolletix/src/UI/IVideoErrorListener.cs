using Android.Runtime;

namespace Com.Solletix.UI
{
	/// <summary>
	/// <para>Interface definition for a callback to be invoked when a Video View encounters an error.</para>
	/// </summary>
	/// <java-name>com/solletix/ui/VideoErrorListener</java-name>
	[System.Obsolete ("This class is obsoleted in this android platform")]
	[Register("com/solletix/ui/VideoErrorListener", "", "Com.Solletix.UI.IVideoErrorListenerInvoker")]
	public interface IVideoErrorListener : IJavaObject, System.IDisposable
	{

		/// <java-name>onVideoError</java-name>
		[Register ("onVideoError", "(Lcom/solletix/ui/SolleTixVideoView;II)Z", "GetOnVideoError_Lcom_solletix_ui_SolleTixVideoView_IIHandler:Com.Solletix.UI.IVideoErrorListenerInvoker, SolleTix.SDK.Android.Bindings")]
		bool OnVideoError(SolleTixVideoView videoView, int index, int subIndex);
	}
}
