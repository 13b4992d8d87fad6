namespace ElteVan.GUI.Models
{
	/// <summary>
	/// How the user signed in; NotSet (0) is the default value.
	/// </summary>
	public enum LoginType {
		NotSet = 0,
		ElteVan = 1,
		Social = 2,
		Facebook = 3,
		Google = 4,
		Admin = 5,
		SolleTix = 6,
		OAuth = 7
	}
}
