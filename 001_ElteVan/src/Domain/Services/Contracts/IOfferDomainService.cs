using System;
using System.Collections.Generic;
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;
using ElteVan.Domain.DTO.Offers;



namespace ElteVan.Domain.Services.Contracts
{
    /// <summary>
    /// Each method returns whether the request was started; results come back only through the
    /// callbacks.
    /// </summary>
    public interface IOfferDomainService
    {
        /// <summary>
        /// Gets the offers available in the store.
        /// </summary>
        bool GetOffers(Action<DomainResponse<IStoreOffersResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// quantity is how many copies to buy; offers in a group still allow only one per user.
        /// </summary>
        bool PurchaseOffer(string offerID, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError);
        
        /// <summary>
        /// Get all the offers that are currently in the user's wallet.
        /// </summary>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool GetUserOffers(Action<DomainResponse<IUserOffersResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Claims a user offer that is already owned, returning its code.
        /// </summary>
        bool ClaimOffer(string userOfferID, Action<DomainResponse<IClaimUserOfferResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Calls the manual redeem endpoint for the user/retailer/offerID.
        /// </summary>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool RedeemOffer(string userOfferID, List<ISelectedOfferDTO> selections, Action<DomainResponse<IManualRedeemUserOfferResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Gets a list of all the ChildOffers and how many remaining times
        /// the selections can be made.
        /// </summary>
        /// <param name="userOfferID"></param>
        /// <param name="onFinish"></param>
        /// <param name="onError"></param>
        /// <returns></returns>
        bool GetOfferDetails(string userOfferID, Action<DomainResponse<IGetUserOfferDetailsResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Gets all reward stores in a program, useful for getting the IDs to use for GetOffersForRewardStore.
        /// </summary>
        bool GetAllRewardStores(bool publicStoresOnly, Action<DomainResponse<GetRewardStoresResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Gets the requested reward store offers. If you would like offers for entire program, use
        /// "default" as the reawrdStoreId.
        /// </summary>
        /// <param name="rewardStoreIDs"></param>
        bool GetRewardStoreOffers(List<string> rewardStoreIDs, Action<DomainResponse<GetRewardStoreOffersResponse>> onFinish, Action<Exception> onError);

        /// <summary>
        /// Purchases the reward store offer and adds it to the customers inventory.
        /// </summary>
        bool PurchaseRewardStoreOffer(string rewardStoreOfferID, string rewardStoreID, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError);

		/// <summary>
		/// Purchases and offer and adds it to the customers inventory. Determines what fulfillment is required from the offer as well.
		/// </summary>
		/// <param name="offer"></param>
		/// <param name="onFinish"></param>
		/// <param name="onError"></param>
		/// <returns></returns>
		bool PurchaseOffer(IOfferDTO offer, int quantity, Action<DomainResponse<IPurchaseOfferResponse>> onFinish, Action<Exception> onError);
    }
}
