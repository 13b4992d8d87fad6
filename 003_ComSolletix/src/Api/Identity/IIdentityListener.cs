/*
 * Binds two identity callbacks. IAccessTokenCallback reports a token request through a single
 * OnResult call that carries both a string and a SolleTixError. IIdentityListener, an
 * ICallbackFromManager, reports auth state changes through OnAuthStateUpdated and errors through
 * OnFailure.
 */
using Android.Runtime;

namespace Com.Solletix.Api.Identity
{
	[Register("com/solletix/api/identity/AccessTokenCallback", "", "Com.Solletix.Api.Identity.IAccessTokenCallbackInvoker")]
	public interface IAccessTokenCallback : IJavaObject, System.IDisposable
	{
		/// <summary>
		/// The string and the error arrive together in one call, so an implementation has to
		/// inspect both p0 and p1 instead of relying on separate success and failure methods.
		/// </summary>
		[Register("onResult", "(Ljava/lang/String;Lcom/solletix/api/SolleTixError;)V", "GetOnResult_Ljava_lang_String_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Identity.IAccessTokenCallbackInvoker, SolleTix.SDK.Android.Bindings")]
		void OnResult(string p0, SolleTixError p1);
	}

	[Register("com/solletix/api/identity/IdentityListener", "", "Com.Solletix.Api.Identity.IIdentityListenerInvoker")]
	public interface IIdentityListener : Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject, System.IDisposable
	{
		/// <summary>
		/// The state is the nested Java type IdentityManager$AuthState, which is bound in C# as
		/// IdentityManager.AuthState.
		/// </summary>
		[Register("onAuthStateUpdated", "(Lcom/solletix/api/identity/IdentityManager$AuthState;)V", "GetOnAuthStateUpdated_Lcom_solletix_api_identity_IdentityManager_AuthState_Handler:Com.Solletix.Api.Identity.IIdentityListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnAuthStateUpdated(IdentityManager.AuthState p0);

		[Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Identity.IIdentityListenerInvoker, SolleTix.SDK.Android.Bindings")]
		void OnFailure(SolleTixError p0);
	}
}
