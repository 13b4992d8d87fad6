namespace ElteVan.GUI.ViewElements
{
	/// <summary>
	/// Staff access-level bits (AdminAuthResponse.AccessLevel): BeaconLocation may place beacons
	/// on the map, BeaconAdmin may also set their message.
	/// </summary>
	public static class PermissionType
	{
		public const uint BeaconLocation = 1;
		public const uint BeaconAdmin = 2;
	}
}
