using Android.Runtime;

namespace Com.Solletix.UI
{
	/// <summary>
	/// <para>Interface definition for a callback to be invoked when there are JavaScript interface events.</para>
	/// </summary>
	/// <java-name>com/solletix/ui/JSInterfaceListener</java-name>
	[System.Obsolete ("This class is obsoleted in this android platform")]
	[Register("com/solletix/ui/JSInterfaceListener", "", "Com.Solletix.UI.IJSInterfaceListenerInvoker")]
	public interface IJSInterfaceListener : IJavaObject, System.IDisposable
	{

		/// <java-name>processedJSInterfaceCommand</java-name>
		[Register ("processedJSInterfaceCommand", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetProcessedJSInterfaceCommand_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Solletix.UI.IJSInterfaceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void ProcessedJSInterfaceCommand(string command, Java.Lang.Object result);

		/// <java-name>receivedJSInterfaceCommand</java-name>
		[Register ("receivedJSInterfaceCommand", "(Ljava/lang/String;)V", "GetReceivedJSInterfaceCommand_Ljava_lang_String_Handler:Com.Solletix.UI.IJSInterfaceListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void ReceivedJSInterfaceCommand(string command);
	}
}
