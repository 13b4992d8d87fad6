/*
 * Fetches the current customer's profile from SMP on a background Task.Run and immediately returns
 * the APITokenSource, so the caller can cancel the work. APIHelper checks the connection, then
 * authentication, each receiving onFinish. If either check fails, the work stops without calling
 * onFinish here. Otherwise a GET with the access token goes through Http.MakeRequestAsync and its
 * result goes to onFinish.
 */
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.SMP;
using ElteVan.Domain.Helpers;
using ElteVan.Domain.Services.Contracts;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ElteVan.Domain.Services.Implementations
{
    public class SMP : ISMP
    {
        /// <summary>
        /// A caller-supplied token source is reused. Otherwise a new one is named with a fresh Guid
        /// so each call's name is distinct.
        /// </summary>
        public APITokenSource GetCurrentCustomer(Action<CustomerProfileResponse> onFinish, APITokenSource tokenSource = null)
        {
            if (tokenSource == null)
            {
                tokenSource = new APITokenSource($"SMP:GetCurrentCustomer:{Guid.NewGuid().ToString()}");
            }

            // The token also goes to Task.Run, so cancelling before the task starts means the
            // lambda never runs. The task is not returned, so exceptions inside it do not reach
            // the caller.
            Task.Run(async () =>
            {
                if (!await APIHelper.CheckConnection(onFinish, tokenSource.Token))
                {
                    return ;
                }

                var accessToken = await APIHelper.CheckAuthentication(onFinish, tokenSource.Token);
                if (string.IsNullOrEmpty(accessToken))
                {
                    return;
                }

                var path = SMPPathHelper.GetCustomerProfilePath();

                var result = await Http.MakeRequestAsync<CustomerProfileRequest, CustomerProfileResponse>(new HttpRequest<CustomerProfileRequest>
                {
                    Path = path,
                    Method = HttpMethod.Get,
                    Payload = new CustomerProfileRequest
                    {
                        AccessToken = accessToken
                    }
                }, tokenSource.Token);

                onFinish?.Invoke(result);
            }, tokenSource.Token);
            return tokenSource;
        }
    }
}
