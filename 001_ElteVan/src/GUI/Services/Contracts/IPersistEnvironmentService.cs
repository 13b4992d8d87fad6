/*
 * Stores debug, QA and UAT environment flags as read-write booleans.
 */
namespace ElteVan.GUI.Services.Contracts {
	public interface IPersistEnvironmentService
	{
		bool DebugFlag { get; set; }
		bool QAFlag { get; set; }
		bool UATFlag { get; set; }
	}
}
