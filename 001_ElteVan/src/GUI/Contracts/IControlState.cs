/*
 * Pairs a control's visual state (standard, focused or depressed) with its enabled flag.
 */
using ElteVan.GUI.Models;

namespace ElteVan.GUI.Contracts
{
	public interface IControlState
	{
		GUIComponentState State { get; set; }
		bool Enabled { get; set; }
	}
}
