/*
 * Handles the action described by an ActionCellModel.
 */
using ElteVan.GUI.Models;

namespace ElteVan.GUI.Services.Contracts {
	public interface IActionCellResponder {
		void HandleAction (ActionCellModel model);
	}
}
