namespace ElteVan.Domain.DTO.Business.V2
{
    /// <summary>
    /// Kinds of social links a business can list.
    /// </summary>
    public enum SocialType
    {
        Website,
        Facebook,
        Twitter
    }

    /// <summary>
    /// Order gives implicit values from 0, so inserting a member shifts every later value; add new
    /// members at the end only.
    /// </summary>
    public enum IncentiveType
    {
        Keyword,
        Scan,
        Location,
        Joining,
        Purchase,
        Deal,
        OtherAction,

        Redemption,

        Birthday,

        SocialSharing,

        ManualAdjustment,
        CheckAdjustment,

        /// <summary>
        /// Sits last so the values of all earlier members stay fixed.
        /// </summary>
        DelayedScan//undocumented
    }

    /// <summary>
    /// Values start at 0 and follow declaration order, so reordering changes what stored or sent
    /// numbers mean.
    /// </summary>
    public enum PointSourceType
    {
        Purchase,
        Location,
        Birthday,
        Joining,
        Keyword,
        SocialSharing
    }

    /// <summary>
    /// Explicit values start at 1, so 0 is not a defined restriction.
    /// </summary>
    public enum RestrictionType
    {
        Time = 1,
        Location = 2,
        Demogrphic = 3,
        Frequency = 4,
        Catalog = 5,
        Authorized = 6,
        Duration = 7
    }

    public enum BusinessSort
    {
        Name,
        Distance,
        Newest,
        Popular
    }

    /// <summary>
    /// Value 3 is skipped; Audio is 4 and WebLink is 5. These values match ContentType in the
    /// offers namespace.
    /// </summary>
    public enum MediaType
    {
        Image = 1,
        Video = 2,
        Audio = 4,
        WebLink = 5
    }

    public enum EventTypeCategory
    {
        Default,
        PointEarning
    }

    /// <summary>
    /// Determines what logic we use to determine perfered distance UOM, miles vs kilometers
    /// </summary>
    public enum DistanceUOMSystem
    {
        /// <summary>
        /// Uses US based UOM (miles)
        /// </summary>
        Imperial,

        /// <summary>
        /// uses European based UOM (Kilometers)
        /// </summary>
        Metric
    }

    /// <summary>
    /// Explicit values from 1, so default(PageCategory) (0) names no page.
    /// </summary>
    public enum PageCategory
    {
        Overview = 1,
        Message = 2,
        Reward = 3,
        Event = 4,
        Location = 5,
        WebPage = 6,
        Profile = 7,
        SMActivityFeedPage = 8,
        LoginPage = 9
    }

    public enum ActionRewardType
    {
        Point = 0,
        StoreItem = 1
    }

    /// <summary>
    /// Values are explicit, so they keep their meaning if members are reordered.
    /// </summary>
    public enum CodeType
    {
        Keyword = 0,
        Scan = 1,
        Beacon = 2
    }

    /// <summary>
    /// Unknown is 0 so an unset source reads as Unknown.
    /// </summary>
    public enum CodeSource
    {
        Unknown = 0,
        Text = 1,
        QR = 2,
        Code128 = 3,
        ITF = 4
    }

    /// <summary>
    /// A bit set: values are powers of two so flags combine. Email plus Phone is 1 | 4 = 5.
    /// </summary>
    [System.Flags]
    public enum FulfillmentRequirements
    {
        None = 0,
        Email = 1,
        Address = 2,
        Phone = 4
    }

    /// <summary>
    /// A bit set for filtering messages; None (0) means no flag is set. Unread plus News is 1 | 2 =
    /// 3.
    /// </summary>
    [System.Flags]
    public enum MessageFilter
    {
        None = 0,
        Unread = 1,
        News = 2,
        Notifications = 4,
        System = 8
    }

    /// <summary>
    /// Single message kinds, not flags; the numbers do not match the MessageFilter bits (News is 2
    /// here and also 2 there, but System is 0 here and 8 there).
    /// </summary>
    public enum MessageType
    {
        System = 0,
        Notification = 1,
        News = 2
    }

    public enum PushActionType
    {
        Navigation = 0,
        Message = 1
    }

    /// <summary>
    /// Selects which events a calendar query returns; All ignores the other parameters and is not
    /// paged.
    /// </summary>
    public enum CalendarEventsQuery
    {
        /// <summary>
        /// Will ignore all params, returning all calendar events for business. (No Pager).
        /// </summary>
        All,

        /// <summary>
        /// Will restrict ONLY for passed in LocationID AND business.
        /// </summary>
        ForStore,

        /// <summary>
        /// Closest Locations apply.
        /// </summary>
        ForRadiusClosest,

        /// <summary>
        /// Returning closest AND  nearest Locations.
        /// </summary>
        ForRadiusAll
    }
}
