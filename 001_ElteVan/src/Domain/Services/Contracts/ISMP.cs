/*
 * Service contract for getting the current customer profile. The result is delivered to a
 * callback. The method takes an optional APITokenSource, which defaults to null, and returns one
 * to the caller.
 */
using System;
using ElteVan.Domain.DTO;
using ElteVan.Domain.DTO.Core;
using ElteVan.Domain.DTO.Core.Response;
using ElteVan.Domain.DTO.SMP;
using ElteVan.Domain.DTO.Users;

namespace ElteVan.Domain.Services.Contracts
{
    public interface ISMP
    {
        APITokenSource GetCurrentCustomer(Action<CustomerProfileResponse> onFinish, APITokenSource tokenSource = null);
    }
}
