/*
 * Adapts the OAuth sign-on to the SolleTix SDK. Redirect URL, client ID and scope are read from
 * the SDK configuration on every access, web sign-on is handed to the SDK, and login records that
 * the web flow was used.
 */
using ElteVan.GUI.Services.Contracts;
using ElteVan.Domain;
using Autofac;

namespace ElteVan.GUI.Services.Implementations
{
	public class SolleTixSignOn : OAuthSignOn
	{
		#region Constructors

		public SolleTixSignOn()
		{
		}
		#endregion


		#region Overrides

		public override string RedirectUrl
		{
			get
			{
				var sdk = App.Container.Resolve<ISDK>();
				return sdk.GetConfigProperty(SDKConfigProperties.OAuthRedirectURI);
			}
		}

		public override string ClientID
		{
			get
			{
				var sdk = App.Container.Resolve<ISDK>();
				return sdk.GetConfigProperty (SDKConfigProperties.OAuthClientID);
			}
		}

		public override string Scope 
		{
			get
			{
				var sdk = App.Container.Resolve<ISDK>();
				return sdk.GetConfigProperty (SDKConfigProperties.OAuthScope);
			}
		}

		public override void StartWebSignOn()
		{
			var sdk = App.Container.Resolve<ISDK> ();
			sdk.StartWebAuth ();
		}

		public override void LoginUser (string authCode)
		{
			var persistService = App.Container.Resolve<IPersistService>();
			// The flag is persisted before the base login runs, so it is already set for anything
			// that login triggers.
			persistService.SetValue<bool>(Constants.SolletixWebAuthLogin, true);

			base.LoginUser (authCode);
		}
		#endregion
	}
}
