/*
 * Binds a callback for generic requests together with the response it receives. OnCompletion gets
 * the HttpRequest along with an IGenericResponse that holds a body map, an error and a status
 * code, while OnFailure gets only a SolleTixError.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Generic
{
	[Register("com/solletix/api/generic/GenericRequestListener", "", "Com.Solletix.Api.Generic.IGenericRequestListenerInvoker")]
	public interface IGenericRequestListener : Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject, System.IDisposable
	{
		/// <summary>
		/// p0 is the concrete HttpRequest class rather than an interface, so both the request and
		/// its response reach this callback.
		/// </summary>
		[Register("onCompletion", "(Lcom/solletix/net/http/HttpRequest;Lcom/solletix/api/generic/GenericResponse;)V", "GetOnCompletion_Lcom_solletix_net_http_HttpRequest_Lcom_solletix_api_generic_GenericResponse_Handler:Com.Solletix.Api.Generic.IGenericRequestListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnCompletion(Com.Solletix.Net.Http.HttpRequest p0, IGenericResponse p1);

		[Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Generic.IGenericRequestListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure(SolleTixError p0);
	}

	[Register("com/solletix/api/generic/GenericResponse", "", "Com.Solletix.Api.Generic.IGenericResponseInvoker")]
	public interface IGenericResponse : IJavaObject, System.IDisposable
	{
		/// <summary>
		/// The body arrives as a string-keyed map of untyped Java values, so nested fields must be
		/// cast by the caller.
		/// </summary>
		IDictionary<string, Java.Lang.Object> BodyMap
		{
			[Register("getBodyMap", "()Ljava/util/Map;", "GetGetBodyMapHandler:Com.Solletix.Api.Generic.IGenericResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// GenericResponse has its own Error getter in addition to the parameter of OnFailure, so
		/// error data can arrive on the completion path as well.
		/// </summary>
		SolleTixError Error
		{
			[Register("getError", "()Lcom/solletix/api/SolleTixError;", "GetGetErrorHandler:Com.Solletix.Api.Generic.IGenericResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// StatusCode is a Java int, and this binding enforces no range on it.
		/// </summary>
		int StatusCode
		{
			[Register("getStatusCode", "()I", "GetGetStatusCodeHandler:Com.Solletix.Api.Generic.IGenericResponseInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}
}
