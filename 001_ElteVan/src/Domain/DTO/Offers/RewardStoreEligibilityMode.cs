/*
 * Who may use a reward store, as combinable flags 1, 2, 4 and 8. EnumMember gives the wire text
 * for string-based enum serialization, so User is written as "invite" and not as its member name.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using System.Runtime.Serialization;

namespace ElteVan.Domain.DTO.Offers
{
    [Flags]
    public enum RewardStoreEligibilityMode
    {
        [EnumMember(Value = "public")]
        Public = 1,
        [EnumMember(Value = "user_affiliation")]
        UserAffiliation = 2,
        [EnumMember(Value = "invite")]
        User = 4,
        [EnumMember(Value = "tier")]
        Tier = 8
    }
}
