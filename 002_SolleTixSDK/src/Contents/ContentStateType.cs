using SDK=SolleTix;

namespace SolleTix.SDK.Contents
{
    /// <summary>
    /// Content state types supported by SolleTix.
    /// </summary>
    public enum ContentStateType
    { 
        /// <summary>
        /// Explicit values fix the numeric mapping, so reordering members does not change stored or
        /// compared values.
        /// </summary>
        Live = 0,
        Preview = 1,
        Unknown = 2
    };
}
