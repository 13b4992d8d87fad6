/*
 * Navigation bar item animations and positions; the positions have implicit values, from Left (0)
 * to Right (2).
 */
namespace ElteVan.GUI.Views
{
	public enum NavigationBarItemAnimation
	{
		None = 0,
		Push = 1,
		Pop = 2,
		Fade = 3
	}

	public enum NavigationBarItemPosition
	{
		Left,
		Center,
		Right
	}
}
