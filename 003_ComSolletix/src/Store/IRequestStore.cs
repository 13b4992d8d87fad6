/*
 * Persists SolleTixRequest objects through a Java-backed store. Add, Remove and RemoveAll report
 * their outcome as a bool rather than throwing. GetRequests takes an int count and returns the
 * Java List as an IList of requests. Close is a separate call on the store.
 */
using Android.Runtime;

namespace Com.Solletix.Store
{
	/// <summary>
	/// <para>Persists  <c><see cref="Com.Solletix.Net.SolleTixRequest" /></c> objects locally.</para>
	/// </summary>
	/// <java-name>com/solletix/store/RequestStore</java-name>
	[Register("com/solletix/store/RequestStore", "", "Com.Solletix.Store.IRequestStoreInvoker")]
	public interface IRequestStore : IJavaObject, System.IDisposable
	{

		/// <summary>
		/// Bound to getByteSize with descriptor "()J", so the value is a 64-bit Java long, mapped
		/// to C# long.
		/// </summary>
		long ByteSize {
			[Register ("getByteSize", "()J", "GetGetByteSizeHandler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Bound to getSize, a getter separate from getByteSize that also returns a long.
		/// SetMaxSize, by contrast, takes an int.
		/// </summary>
		long Size {
			[Register ("getSize", "()J", "GetGetSizeHandler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <java-name>add</java-name>
		[Register ("add", "(Lcom/solletix/net/SolleTixRequest;)Z", "GetAdd_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
		bool Add(Com.Solletix.Net.SolleTixRequest request);

		/// <java-name>close</java-name>
		[Register ("close", "()V", "GetCloseHandler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
		void Close();

		/// <java-name>getRequests</java-name>
		[Register ("getRequests", "(I)Ljava/util/List;", "GetGetRequests_IHandler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
		System.Collections.Generic.IList<Com.Solletix.Net.SolleTixRequest> GetRequests(int count);

		/// <java-name>remove</java-name>
		[Register ("remove", "(Lcom/solletix/net/SolleTixRequest;)Z", "GetRemove_Lcom_solletix_net_SolleTixRequest_Handler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
		bool Remove(Com.Solletix.Net.SolleTixRequest request);

		/// <java-name>removeAll</java-name>
		[Register ("removeAll", "()Z", "GetRemoveAllHandler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
		bool RemoveAll();

		/// <java-name>setMaxSize</java-name>
		[Register ("setMaxSize", "(I)V", "GetSetMaxSize_IHandler:Com.Solletix.Store.IRequestStoreInvoker, SolleTix.SDK.Android.Bindings")]
		void SetMaxSize(int maxSize);
	}
}
