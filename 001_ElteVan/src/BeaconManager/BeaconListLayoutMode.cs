/*
 * Lists the layout modes for the beacon list, starting from NotSet.
 */
namespace ElteVan.BeaconManager
{
    public enum BeaconListLayoutMode
    {
        NotSet,
        InRange,
        Search
    }
}
