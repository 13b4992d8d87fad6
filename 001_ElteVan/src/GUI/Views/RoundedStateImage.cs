namespace ElteVan.GUI.Views
{
	/// <summary>
	/// A state image whose corners are rounded by CornerRadius.
	/// </summary>
	public class RoundedStateImage : StateImage
	{
		public double CornerRadius { get; set; }
	}
}
