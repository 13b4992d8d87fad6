/*
 * Binds the Java com/solletix/api/content/data/Content type as a read-only C# interface, and
 * IContentsListener hands instances of it to callers after a fetch. Each property forwards to the
 * Java getter named in its Register attribute, and the handlers are looked up on IContentInvoker
 * in the SolleTix.SDK.Android.Bindings assembly.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Content.Data
{
	[Register("com/solletix/api/content/data/Content", "", "Com.Solletix.Api.Content.Data.IContentInvoker")]
	public interface IContent : IJavaObject, System.IDisposable
	{
		/// <summary>
		/// This value, ExpiresTime and UpdatedTime are returned as raw java/lang/String values with
		/// no date parsing at this layer, so checking their format falls to the caller.
		/// </summary>
		string CreatedTime
		{
			[Register("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Description
		{
			[Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ExpiresTime
		{
			[Register("getExpiresTime", "()Ljava/lang/String;", "GetGetExpiresTimeHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ExternalID
		{
			[Register("getExternalID", "()Ljava/lang/String;", "GetGetExternalIDHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ID
		{
			[Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string ImageURL
		{
			[Register("getImageURL", "()Ljava/lang/String;", "GetGetImageURLHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// Metadata is a string-keyed map whose values are untyped Java objects.
		/// </summary>
		IDictionary<string, Java.Lang.Object> Metadata
		{
			[Register("getMetadata", "()Ljava/util/Map;", "GetGetMetadataHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Name
		{
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// The descriptor names the nested Java type Content$ContentState, which is surfaced in C#
		/// as ContentContentState.
		/// </summary>
		ContentContentState State
		{
			[Register("getState", "()Lcom/solletix/api/content/data/Content$ContentState;", "GetGetStateHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string Type
		{
			[Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		string UpdatedTime
		{
			[Register("getUpdatedTime", "()Ljava/lang/String;", "GetGetUpdatedTimeHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		int Weight
		{
			[Register("getWeight", "()I", "GetGetWeightHandler:Com.Solletix.Api.Content.Data.IContentInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}
}
