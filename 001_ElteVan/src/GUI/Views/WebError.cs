/*
 * Holds an error code and a message as a plain settable data object.
 */
namespace ElteVan.GUI.Views
{
	public class WebError
	{
		public int ErrorCode { get; set; }
		public string ErrorMessage { get; set; }

		public WebError()
		{
		}
	}
}
