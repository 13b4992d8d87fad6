/*
 * Media item contract for offers. The JsonConverter attribute makes Newtonsoft.Json use
 * _MediaDTOConverter wherever an IMediaDTO is read or written, because a plain interface has no
 * type it can build. ContentType uses the same numbers as the business MediaType enum, with no
 * value 3.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;

namespace ElteVan.Domain.DTO.Offers
{
    [JsonConverter(typeof(_MediaDTOConverter))]
    public interface IMediaDTO
    {
        string Name { get; set; }
        Uri Uri { get; set; }
        string CategoryId { get; set; }
        string CategoryName { get; set; }
        ContentType ContentType { get; set; }
        string Culture { get; set; }
    }

    public enum ContentType
    {
        Image = 1,
        Video = 2,
        Audio = 4,
        WebLink = 5
    }
}
