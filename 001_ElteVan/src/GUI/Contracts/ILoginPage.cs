/*
 * Inputs for a login page: whether to show a sign-out prompt, the Claim being attempted, and
 * string parameters.
 */
using ElteVan.GUI.Models;
using ElteVan.Domain.DTO.User.V2;
using System.Collections.Generic;

namespace ElteVan.GUI.Contracts
{
	public interface ILoginPage
	{
		bool ShouldShowSignOutPrompt { get; set;}

		Claim AttemptedClaim { get; set;}

		Dictionary <string,string> Parameters { get; set; }
	}
}
