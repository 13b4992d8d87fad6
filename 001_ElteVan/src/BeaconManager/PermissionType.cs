namespace ElteVan.GUI.ViewElements
{
	/// <summary>
	/// Staff access-level bits (AdminAuthResponse.AccessLevel): BeaconAdmin may set a beacon's
	/// location and message, BeaconLocation only its location.
	/// </summary>
	public static class PermissionType
	{
		public const uint BeaconAdmin = 2;
		public const uint BeaconLocation = 4;
	}
}
