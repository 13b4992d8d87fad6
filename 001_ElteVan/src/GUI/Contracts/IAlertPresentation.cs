/*
 * Shows an alert with a title, a body, a cancel button and any number of extra buttons, then
 * awaits an AlertResult.
 */
using ElteVan.GUI.Models;

namespace ElteVan.GUI.Contracts
{
	public interface IAlertPresentation {
		System.Threading.Tasks.Task<AlertResult> DisplayAlert (string title, string body, string cancelButton, params string[] otherButtons);
	}
}
