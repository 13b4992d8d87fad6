using Android.Runtime;

namespace Com.Solletix.UI
{
	/// <summary>
	/// <para>Interface definition for a callback to be invoked regarding progress within the Video View.</para>
	/// </summary>
	/// <java-name>com/solletix/ui/VideoProgressListener</java-name>
	[System.Obsolete ("This class is obsoleted in this android platform")]
	[Register("com/solletix/ui/VideoProgressListener", "", "Com.Solletix.UI.IVideoProgressListenerInvoker")]
	public interface IVideoProgressListener : IJavaObject, System.IDisposable
	{

		/// <java-name>onVideoCompleted</java-name>
		[Register ("onVideoCompleted", "(Lcom/solletix/ui/SolleTixVideoView;)V", "GetOnVideoCompleted_Lcom_solletix_ui_SolleTixVideoView_Handler:Com.Solletix.UI.IVideoProgressListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnVideoCompleted(SolleTixVideoView videoView);

		/// <java-name>onVideoProgress</java-name>
		[Register ("onVideoProgress", "(Lcom/solletix/ui/SolleTixVideoView;I)V", "GetOnVideoProgress_Lcom_solletix_ui_SolleTixVideoView_IHandler:Com.Solletix.UI.IVideoProgressListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnVideoProgress(SolleTixVideoView videoView, int percent);

		/// <java-name>onVideoStarted</java-name>
		[Register ("onVideoStarted", "(Lcom/solletix/ui/SolleTixVideoView;)V", "GetOnVideoStarted_Lcom_solletix_ui_SolleTixVideoView_Handler:Com.Solletix.UI.IVideoProgressListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnVideoStarted(SolleTixVideoView videoView);
	}
}
