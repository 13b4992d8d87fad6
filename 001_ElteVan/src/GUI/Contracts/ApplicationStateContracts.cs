/*
 * Reports the app's status as Active (0) or Background (1) through a read-only State property.
 */
namespace ElteVan.GUI.Contracts
{
	public enum ApplicationStatus {
		Active = 0,
		Background = 1,
	}

	public interface IApplicationState {
		ApplicationStatus State { get;  }
	}
}
