/*
 * Two contracts for confirming point awards: a cell bound to one ActionReward, and a screen that
 * holds the whole list plus the PointConfirmationSource.
 */
using Xamarin.Forms;
using ElteVan.Domain.DTO.Business.V2;
using System.Collections.Generic;

namespace ElteVan.GUI.Contracts
{
	public interface IConfirmationCell
	{
		ActionReward ActionReward {get;set;}
	}

	public interface IConfirmationScreen 
	{
		List <ActionReward> ActionRewards {get;set;}

		PointConfirmationSource ConfirmationSource { get; set;}
	}
}
