/*
 * Passes a settable list of message category ID strings to a screen.
 */
using ElteVan.Domain.DTO.Business.V2;
using System.Collections.Generic;

namespace ElteVan.GUI.Contracts
{
	public interface IMessageCategoryIDs
	{
		List<string> CategoryIDs {get;set;}
	}
}
