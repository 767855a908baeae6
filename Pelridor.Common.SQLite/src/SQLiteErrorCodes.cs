namespace Pelridor.Common.SQLite {
  /// <summary>
  /// Contains error code constants.
  /// </summary>
  public static class SQLiteErrorCodes {
    /// <summary>
    /// The error code used when the specific SQLite error code is unknown.
    /// </summary>
    public const int Unknown = -1;

    /// <summary>
    /// Indicates that the database disk image is malformed.
    /// </summary>
    public const int Corrupt = 11;
  }
}
