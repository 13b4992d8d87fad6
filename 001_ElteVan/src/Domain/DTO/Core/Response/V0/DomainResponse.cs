/*
 * Response shape made of a success flag, a result code, a message and a numeric error code, with a
 * generic subclass that adds a typed payload.
 */
using Newtonsoft.Json;

namespace ElteVan.Domain.DTO.Core.Response.V0
{
    public class DomainResponse
    {
        public bool Success
        {
            get;
            set;
        }

        public DomainResponseCode Code
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public int ErrorCode
        {
            get;
            set;
        }

    }

    public class DomainPayloadResponse<T> : DomainResponse
    {
        public T Payload
        {
            get;
            set;
        }
    }
}
