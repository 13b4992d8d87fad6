/*
 * A message detail screen takes a message or its ID, and reports single or full deletion back
 * through an IMessageStateResponder.
 */
using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.GUI.Contracts
{
	public interface IMessageDetailScreen
	{
		string MessageID  {get;set;}

		Message Message { get; set;} 

		IMessageStateResponder StateResponder {get;set;}
	}

	public interface IMessageStateResponder 
	{
		void DeletedMessage (string messageID);

		void DeletedAllMessages ();
	}
}
