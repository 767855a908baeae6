using Pelridor.Properties;

namespace Pelridor.Common.SQLite {
  internal static class Constants {
    /// <summary>
    /// The format for the connection string used when opening a SQLite database.
    /// </summary>
    public static readonly string ConnectionStringOpenFormat = "Data Source={0};";

    /// <summary>
    /// The format for the connection string used when creating a SQLite database.
    /// </summary>
    public static readonly string ConnectionStringCreateFormat = "Data Source={0};New=True;";

    /// <summary>
    /// The name of the <see cref="System.Data.SQLite.SQLiteConnection"/> type.
    /// </summary>
    public static readonly string SQLiteConnectionTypeName = "SQLiteConnection";

    /// <summary>
    /// The name of the <see cref="System.Data.SQLite.SQLiteCommand"/> type.
    /// </summary>
    public static readonly string SQLiteCommandTypeName = "SQLiteCommand";

    /// <summary>
    /// The name of the <see cref="System.Data.SQLite.SQLiteException"/> type.
    /// </summary>
    public static readonly string SQLiteExceptionTypeName = "SQLiteException";

    /// <summary>
    /// The name of the <see cref="System.Data.SQLite.SQLiteDataReader"/> type.
    /// </summary>
    public static readonly string SQLiteDataReaderTypeName = "SQLiteDataReader";

    /// <summary>
    /// The name of the error code property of the <see cref="System.Data.SQLite.SQLiteException"/> type.
    /// </summary>
    public static readonly string SQLiteErrorCodePropertyName = "ErrorCode";

    /// <summary>
    /// The file name of the Microsoft Windows 32-bit SQLite library.
    /// </summary>
    public static readonly string SQLite32BitLibraryFileName = "x86\\System.Data.SQLite.dll";

    /// <summary>
    /// The file name of the Microsoft Windows 64-bit SQLite library.
    /// </summary>
    public static readonly string SQLite64BitLibraryFileName = "x64\\System.Data.SQLite.dll";

    /// <summary>
    /// The file name of the Unix SQLite library.
    /// </summary>
    public static readonly string SQLiteMonoLibraryFileName = "mono\\Mono.Data.Sqlite.dll";
  }
}
