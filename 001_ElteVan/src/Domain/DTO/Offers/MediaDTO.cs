/*
 * Plain data for one media item: its name, location, category, content type and culture. It is one
 * of the two types _MediaDTOConverter chooses between, picked when the JSON has no MediaType
 * field.
 */
using Newtonsoft.Json;

using System;

namespace ElteVan.Domain.DTO.Offers
{
    public class MediaDTO : IMediaDTO
    {
        public string Name
        {
            get;
            set;
        }

        public Uri Uri
        {
            get;
            set;
        }

        public string CategoryId
        {
            get;
            set;
        }

        public string CategoryName
        {
            get;
            set;
        }

        public ContentType ContentType
        {
            get;
            set;
        }

        public string Culture
        {
            get;
            set;
        }
    }
}
