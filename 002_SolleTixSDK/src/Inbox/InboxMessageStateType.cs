namespace SolleTix.SDK.Inbox
{
    /// <summary>
    /// Inbox message state types supported by SolleTix.
    /// </summary>
    public enum InboxMessageStateType
    {
         /// <summary>
         /// Explicit numbers keep the mapping stable; Unknown (3) covers unrecognized states.
         /// </summary>
         New = 0,

         Read = 1,

         Deleted = 2,

         Unknown = 3
    };
}
