namespace ElteVan.GUI.Contracts
{
	/// <summary>
	/// A page a push navigation action can open: it takes the action, then is presented in its preferred style.
	/// </summary>
	public interface IPushNavigationActionPage : IPresentationStyle, IDrilldown
	{
	}
}
