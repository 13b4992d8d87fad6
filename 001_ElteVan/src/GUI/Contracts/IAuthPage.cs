/*
 * Lets a page declare, through one read-only flag, whether it needs authentication.
 */
namespace ElteVan.GUI.Contracts {
	public interface IAuthPage {
		bool PageRequiresAuth { get; }
	}
}
