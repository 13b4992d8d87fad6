// Temporary build scaffold: Credential as in AuthService.cs (which IAuthService names) while AuthService.cs is out of the build; leave this file out when AuthService.cs comes in.
namespace ElteVan.GUI.Services.Implementations
{
    public class Credential
    {
        public string AccessToken { get; set; }
        public string UserID { get; set; }
        public string RefreshToken { get; set; }
        public string AppName { get; set; }
        public string BusinessID { get; set; }
        public uint AccessLevel { get; set; }
    }
}
