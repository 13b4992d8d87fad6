/*
 * A reward worth Points; its StandardActionRewardConverter attribute makes this type use default
 * JSON handling instead of the base class's converter.
 */
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Business.V2
{
   [JsonConverter(typeof(StandardActionRewardConverter))]
   public class ActionPointReward : ActionReward
   {
      public int Points { get; set; }

      public override ActionRewardType ActionType
      {
         get { return ActionRewardType.Point; }
      }
   }
}
