/*
 * A store-item reward whose UserOffer getter falls back to the legacy Reward property when no
 * offer was assigned. Consumers can therefore read one property whichever shape the payload used.
 * Assigning UserOffer takes precedence over Reward.
 */
using System;
using ElteVan.Domain.DTO.Offers;
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Business.V2
{
   [JsonConverter(typeof(StandardActionRewardConverter))]
   public class ActionStoreItemReward : ActionReward
   {
      [Obsolete("Only needed for legacy stack")]
      public PurchasedReward Reward { get; set; }

      private IUserOfferDTO _userOffer;
      public IUserOfferDTO UserOffer
      {
         get
         {
            if (_userOffer == null)
            {
               return Reward;
            }

            return _userOffer;
         }
         set { _userOffer = value; }
      }

      public override ActionRewardType ActionType
      {
         get { return ActionRewardType.StoreItem; }
      }
   }
}
