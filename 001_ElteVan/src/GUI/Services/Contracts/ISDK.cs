/*
 * Starts a session, starts web auth, edits the profile, logs out (with a flag for going to login),
 * and looks up config properties.
 */
using Newtonsoft.Json;

namespace ElteVan.GUI.Services.Contracts
{
	public interface ISDK
	{
		void StartSession();
		void StartWebAuth();
		void EditProfile();
		void Logout(bool gotoLogin);
		string GetConfigProperty(string property);
	}
}
