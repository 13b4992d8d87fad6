namespace ElteVan.Domain
{
  /// <summary>
  /// Numeric error codes shared between client and server responses.
  /// </summary>
  public static class ErrorCodes
  {
    /// <summary>
    /// 1 and 2 are general failures; 100 to 106 concern accounts and IDs; 401 and 403 match the
    /// HTTP status numbers.
    /// </summary>
    public const int ValidationError = 1;
    public const int InternalServerError = 2;
    public const int EltevanUserAlreadyExists = 100;
    /// <summary>
    ///     DEPRECATED!!! Replaced with EltevanUserAlreadyExists(100) or SocialUserAlreadyExists(102)
    /// </summary>
    public const int UserAlreadyExists = 101;
    /// <summary>
    /// Replaces part of what code 101 used to cover, alongside EltevanUserAlreadyExists.
    /// </summary>
    public const int SocialUserAlreadyExists = 102;
    public const int ElteVanMemberDetected = 103;
    public const int EmailNotSharedFromSocial = 104;
    public const int InvalidID = 105;
    public const int IDNotFound = 106;

    /// <summary>
    /// Same numbers as HTTP Unauthorized and Forbidden, so one code can be compared with either
    /// source.
    /// </summary>
    public const int UnauthorizedUser = 401;
    public const int Forbidden = 403;

    /// <summary>
    /// The 4500 range is kept for scan outcomes; a new scan result should take the next free number
    /// in this range.
    /// </summary>
    public const int ScanUnsuccessfulAlreadyScanned = 4500;
    public const int ScanUnsuccessfulNoTransaction = 4501;
    public const int ScanUnsuccessfulAlreadyScannedByUser = 4502;
    public const int ScanUnsuccessfulAutoAssociatedWithUser = 4503;

    /// <summary>
    /// This is a custom user error code to notify around issues with 
	/// native connectivity. This should never come across with server responses.
    /// </summary>
    public const int NetworkConnectionUnavailable = 9999;
  }
}
