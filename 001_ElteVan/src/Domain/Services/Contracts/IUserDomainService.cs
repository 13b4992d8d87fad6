using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Users;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ElteVan.Domain.Services.Contracts
{
    /// <summary>
    /// Each call comes in two forms: a blocking form that passes a failure back through out
    /// exception, and a callback form.
    /// </summary>
    public interface IUserDomainService
    {
        /// <summary>
        /// Gets the endpoint /token.json to authenticate a user.
        /// </summary>
        DomainResponse<GetTokenResponse> GetToken(Grant grant, string retailerID, string clientId, out Exception exception);
        /// <summary>
        /// Callback form of GetToken.
        /// </summary>
        bool GetToken(Grant grant, string retailerID, string clientId,
            Action<DomainResponse<GetTokenResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Gets a new accessToken from a refreshToken using the /token.json endpoint.
        /// </summary>
        DomainResponse<TokenResponse> RefreshToken(string refreshToken, string accessToken, string retailerID, out Exception exception);
        /// <summary>
        /// Callback form of RefreshToken.
        /// </summary>
        bool RefreshToken(string refreshToken, string accessToken, string retailerID,
            Action<DomainResponse<TokenResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Gets the endpoint /me.json to get the user's information.
        /// </summary>
        DomainResponse<UserInfoResponse> GetUserInfo(string refreshToken, string accessToken, string retailerID, out Exception exception);
        /// <summary>
        /// Callback form of GetUserInfo.
        /// </summary>
        bool GetUserInfo(string refreshToken, string accessToken, string retailerID,
            Action<DomainResponse<UserInfoResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Same order as the blocking form, but with the retailer ID first; keep that in mind when
        /// swapping between them.
        /// </summary>
        Task<DomainResponse<TokenResponse>> RefreshTokenAsync(string retailerID, string refreshToken, string accessToken);
        Task<DomainResponse<TokenResponse>> RefreshTokenAsync(string retailerID, string refreshToken, string accessToken, CancellationToken cancelToken);
    }
}
