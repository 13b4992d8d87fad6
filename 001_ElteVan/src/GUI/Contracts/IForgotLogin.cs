/*
 * Passes string key-value parameters into a forgotten-login page.
 */
using System.Collections.Generic;
using ElteVan.Domain.DTO.Users;

namespace ElteVan.GUI.Contracts
{
	public interface IForgotLogin
	{
		Dictionary <string,string> Parameters { get; set; }
	}
}
