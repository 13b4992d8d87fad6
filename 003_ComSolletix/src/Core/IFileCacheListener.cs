using Android.Runtime;

namespace Com.Solletix.Core
{
	/// <summary>
	/// <para>Interface definition for custom file caching notifications.</para>
	/// </summary>
	/// <java-name>com/solletix/core/FileCacheListener</java-name>
	[Register("com/solletix/core/FileCacheListener", "", "Com.Solletix.Core.IFileCacheListenerInvoker")]
	public interface IFileCacheListener : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// <para>Called when achievements cache has been refreshed.</para>
		/// </summary>
		/// <java-name>onAchievementsReady</java-name>
		[Register ("onAchievementsReady", "(Lcom/solletix/core/FileCache;)V", "GetOnAchievementsReady_Lcom_solletix_core_FileCache_Handler:Com.Solletix.Core.IFileCacheListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnAchievementsReady(FileCache fileCache);

		/// <summary>
		/// Fires when the cache begins fetching the given url, before the matching update callback.
		/// The Register attribute ties this member to the Java method by name and JNI signature, so
		/// renaming the C# side is fine but the Java name and signature must stay as they are or
		/// the callback is never bound.
		/// </summary>
		[Register ("onFileCacheStartedDownload", "(Lcom/solletix/core/FileCache;Ljava/lang/String;)V", "GetOnFileCacheStartedDownload_Lcom_solletix_core_FileCache_Ljava_lang_String_Handler:Com.Solletix.Core.IFileCacheListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFileCacheStartedDownload(FileCache fileCache, string url);

		/// <summary>
		/// <para>Called when cache has been refreshed.</para>
		/// </summary>
		/// <java-name>onFileCacheUpdated</java-name>
		[Register ("onFileCacheUpdated", "(Lcom/solletix/core/FileCache;)V", "GetOnFileCacheUpdated_Lcom_solletix_core_FileCache_Handler:Com.Solletix.Core.IFileCacheListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFileCacheUpdated(FileCache fileCache);
	}
}
