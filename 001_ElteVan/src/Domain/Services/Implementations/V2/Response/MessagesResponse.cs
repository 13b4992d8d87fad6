/*
 * Auth response with a list of messages, plus counts of total and unread records.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.Services.Implementations.V2.Response
{
    public class MessagesResponse : AuthResponse
    {
        public List<Message> Messages { get; set; }
        public int TotalRecords { get; set; }
        public int UnreadRecords { get; set; }
    }
}
