/*
 * The drawer side; Left is the only value.
 */
namespace ElteVan.GUI.Views
{
	public enum DrawerDirection {
		Left = 0
	}
}
