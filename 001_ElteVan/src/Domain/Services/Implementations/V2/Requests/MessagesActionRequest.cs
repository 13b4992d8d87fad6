/*
 * Extends BusinessRequestWithAuth with an array of message IDs to act on.
 */
namespace ElteVan.Domain.Services.Implementations.V2.Requests
{
    public class MessagesActionRequest : BusinessRequestWithAuth
    {
        public string[] MessageIDs { get; set; }
    }
}
