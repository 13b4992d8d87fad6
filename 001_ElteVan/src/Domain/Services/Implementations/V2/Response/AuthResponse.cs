/*
 * Response carrying a user ID and, when the server reissued credentials, new access and refresh
 * tokens. ApplyAuth copies the reissue state from an IsAuthValid check, and AdminAuthResponse adds
 * a business ID and access level.
 */
using ElteVan.Domain.DTO.User.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class AuthResponse : SimpleResponse
    {
        public string UserID { get; set; }

        public bool WasAuthReissued { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken  { get; set; }

        public AuthResponse()
        {
        }

        public AuthResponse(IsAuthValid request)
        {
            this.ApplyAuth(request);
        }

        /// <summary>
        /// True only when UserID, AccessToken and RefreshToken are all non-empty. A response built
        /// from a check that was not reissued fails this test, because ApplyAuth sets both tokens
        /// to null.
        /// </summary>
        public bool IsValid()
        {
            return string.IsNullOrEmpty(UserID) == false 
                && string.IsNullOrEmpty(AccessToken) == false 
                && string.IsNullOrEmpty(RefreshToken) == false;
        }
    }

    public static class AuthExtensions
    {
        public static T ApplyAuth<T>(this T instance, IsAuthValid request) where T : AuthResponse  
        {
            instance.WasAuthReissued = request.WasReissued;
            // When WasReissued is false, both tokens become null even if they already held values,
            // so set tokens by hand only after calling this.
            instance.AccessToken  = request.WasReissued ? request.ReissuedAccessKey : null;
            instance.RefreshToken  = request.WasReissued ? request.ReissuedRefreshKey : null;
            return instance;
        }
    }

    public class AdminAuthResponse : AuthResponse
    {
        public string BusinessID { get; set; }
        public uint AccessLevel { get; set; }
    }
}
