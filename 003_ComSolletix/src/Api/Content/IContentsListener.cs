/*
 * Defines the callbacks a caller implements to receive content results: a list plus a string
 * through OnContentsFetched, one item through OnSingleContentFetched, or a SolleTixError through
 * OnFailure. It extends ICallbackFromManager, so an implementation can be passed where that base
 * callback type is accepted.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Content
{
	[Register("com/solletix/api/content/ContentsListener", "", "Com.Solletix.Api.Content.IContentsListenerInvoker")]
	public interface IContentsListener : Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject, System.IDisposable
	{
		/// <summary>
		/// The descriptor (Ljava/util/List;Ljava/lang/String;)V means a Java List and a String come
		/// in and nothing is returned.
		/// </summary>
		[Register("onContentsFetched", "(Ljava/util/List;Ljava/lang/String;)V", "GetOnContentsFetched_Ljava_util_List_Ljava_lang_String_Handler:Com.Solletix.Api.Content.IContentsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnContentsFetched(IList<Com.Solletix.Api.Content.Data.IContent> p0, string p1);

		[Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Content.IContentsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure(SolleTixError p0);

		[Register("onSingleContentFetched", "(Lcom/solletix/api/content/data/Content;)V", "GetOnSingleContentFetched_Lcom_solletix_api_content_data_Content_Handler:Com.Solletix.Api.Content.IContentsListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnSingleContentFetched(Com.Solletix.Api.Content.Data.IContent p0);
	}
}
