using System;
using System.Data.Common;
using System.Collections.Generic;

using Pelridor.Common;
using Pelridor.Common.SQLite;

namespace Pelridor.Client.RepositoryAPI.Database
{
  internal class ServiceDatabaseQueries
  {
    #region Fields
    private static readonly string initializeDatabaseQueryFormat = Pelridor.Properties.GlobalScripts.InitializeRepositoryAPIDatabaseQueryFormat;
    private static readonly string selectDatabaseVersionQuery = Pelridor.Properties.GlobalScripts.SelectDatabaseVersionQuery;
    private static readonly string selectUserIdQueryFormat = Pelridor.Properties.GlobalScripts.SelectUserIdQueryFormat;
    private static readonly string insertUserQueryFormat = Pelridor.Properties.GlobalScripts.InsertUserQueryFormat;
    private static readonly string updateUserQueryFormat = Pelridor.Properties.GlobalScripts.UpdateUserQueryFormat;
    private static readonly string deleteUserQueryFormat = Pelridor.Properties.GlobalScripts.DeleteUserQueryFormat;
    private static readonly string selectUserPasswordQueryFormat = Pelridor.Properties.GlobalScripts.SelectUserPasswordQueryFormat;
    private static readonly string selectUserNamesQuery = Pelridor.Properties.GlobalScripts.SelectUserNamesQuery;
    private static readonly string selectLocalEncryptionKeyIdQueryFormat = Pelridor.Properties.GlobalScripts.SelectLocalEncryptionKeyIdQueryFormat;
    private static readonly string insertLocalEncryptionKeyPasswordQueryFormat = Pelridor.Properties.GlobalScripts.InsertLocalEncryptionKeyPasswordQueryFormat;
    private static readonly string selectLocalEncryptionKeyPasswordQueryFormat = Pelridor.Properties.GlobalScripts.SelectLocalEncryptionKeyPasswordQueryFormat;
    private static readonly string deleteLocalEncryptionKeyPasswordQueryFormat = Pelridor.Properties.GlobalScripts.DeleteLocalEncryptionKeyPasswordQueryFormat;
    private static readonly string insertTemporaryFileQueryFormat = Pelridor.Properties.GlobalScripts.InsertTemporaryFileQueryFormat;
    private static readonly string selectTemporaryFilesQuery = Pelridor.Properties.GlobalScripts.SelectTemporaryFilesQuery;
    private static readonly string deleteTemporaryFileQueryFormat = Pelridor.Properties.GlobalScripts.DeleteTemporaryFileQueryFormat;
    #endregion

    #region Private Methods
    /// <summary>
    /// Doubles each single quote so the value stays inside a single-quoted SQL literal, for example
    /// it's becomes it''s. Null stays null, which string.Format then renders as an empty string.
    /// </summary>
    private static string escapeLiteral(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }
    #endregion

    #region Methods
    public static void InitializeDatabase(Version serviceDatabaseVersion, SQLiteDatabase serviceDatabase)
    {
      // Version.ToString gives only the parts the version was built with, so a setting of 1.2 is
      // written as 1.2, not 1.2.0.0.
      string databaseQuery = string.Format(initializeDatabaseQueryFormat, serviceDatabaseVersion.ToString());

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    public static Version SelectDatabaseVersion(SQLiteDatabase serviceDatabase)
    {
      // All-zero default returned when the query yields no rows. It is lower than any configured
      // version that has a non-zero part, so Open rebuilds such a database.
      Version databaseVersion = new Version(Constants.Zero, Constants.Zero, Constants.Zero, Constants.Zero);
      string databaseQuery = selectDatabaseVersionQuery;

      using (DbDataReader reader = serviceDatabase.ExecuteReader(databaseQuery))
      {
        if (reader.HasRows)
        {
          List<string> names = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            names.Add(reader.GetName(i));
          }

          // The ordinal is found by name so the query's column order does not matter. A missing
          // Value column gives -1, and the read below then throws.
          int valueOrdinal = names.IndexOf(FieldName.Value);

          // Only the first row is read; HasRows above guarantees there is one.
          reader.Read();

          databaseVersion = new Version(reader.GetString(valueOrdinal));
        }
      }

      return databaseVersion;
    }

    public static int SelectUserId(string userName, SQLiteDatabase serviceDatabase)
    {
      // -1 means no row, which isUserExist in ServiceDatabase relies on.
      int userId = -1;
      string databaseQuery = string.Format(selectUserIdQueryFormat, escapeLiteral(userName));

      using (DbDataReader reader = serviceDatabase.ExecuteReader(databaseQuery))
      {
        if (reader.HasRows)
        {
          List<string> names = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            names.Add(reader.GetName(i));
          }

          int idOrdinal = names.IndexOf(FieldName.Id);

          reader.Read();

          userId = reader.GetInt32(idOrdinal);
        }
      }

      return userId;
    }

    public static void InsertUser(string userName, string password, SQLiteDatabase serviceDatabase)
    {
      // Placeholders are {0} for the user name and {1} for the password cipher text, both escaped.
      string databaseQuery = string.Format(insertUserQueryFormat, escapeLiteral(userName), escapeLiteral(password));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    public static void UpdateUser(string userName, string password, SQLiteDatabase serviceDatabase)
    {
      string databaseQuery = string.Format(updateUserQueryFormat, escapeLiteral(userName), escapeLiteral(password));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    public static void DeleteUser(string userName, SQLiteDatabase serviceDatabase)
    {
      string databaseQuery = string.Format(deleteUserQueryFormat, escapeLiteral(userName));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    /// <summary>
    /// Returns null when no row matches; ServiceDatabase calls it only after confirming that the
    /// user exists.
    /// </summary>
    public static string SelectUserPassword(string userName, SQLiteDatabase serviceDatabase)
    {
      string password = null;
      string databaseQuery = string.Format(selectUserPasswordQueryFormat, escapeLiteral(userName));

      using (DbDataReader reader = serviceDatabase.ExecuteReader(databaseQuery))
      {
        if (reader.HasRows)
        {
          List<string> names = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            names.Add(reader.GetName(i));
          }

          int passwordOrdinal = names.IndexOf(FieldName.Password);

          reader.Read();

          // GetString throws if the stored column is NULL rather than text.
          password = reader.GetString(passwordOrdinal);
        }
      }

      return password;
    }

    /// <summary>
    /// Collects the user name from every row; no rows give an empty array.
    /// </summary>
    public static string[] SelectUserNames(SQLiteDatabase serviceDatabase)
    {
      List<string> names = new List<string>();

      using (DbDataReader reader = serviceDatabase.ExecuteReader(selectUserNamesQuery))
      {
        if (reader.HasRows)
        {
          List<string> ordinals = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            ordinals.Add(reader.GetName(i));
          }

          int userNameOrdinal = ordinals.IndexOf(FieldName.UserName);

          while (reader.Read())
          {
            names.Add(reader.GetString(userNameOrdinal));
          }
        }
      }

      return names.ToArray();
    }

    /// <summary>
    /// Returns the Id of the user's local encryption key row, or -1 when there is none.
    /// ServiceDatabase uses it only to test whether the row exists.
    /// </summary>
    public static int SelectLocalEncryptionKeyId(string userName, SQLiteDatabase serviceDatabase)
    {
      int localEncryptionKeyId = -1;
      string databaseQuery = string.Format(selectLocalEncryptionKeyIdQueryFormat, escapeLiteral(userName));

      using (DbDataReader reader = serviceDatabase.ExecuteReader(databaseQuery))
      {
        if (reader.HasRows)
        {
          List<string> names = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            names.Add(reader.GetName(i));
          }

          int idOrdinal = names.IndexOf(FieldName.Id);

          reader.Read();

          localEncryptionKeyId = reader.GetInt32(idOrdinal);
        }
      }

      return localEncryptionKeyId;
    }

    /// <summary>
    /// Placeholders are {0} for the user name and {1} for the password cipher text.
    /// </summary>
    public static void InsertLocalEncryptionKeyPassword(string userName, string password, SQLiteDatabase serviceDatabase)
    {
      string databaseQuery = string.Format(insertLocalEncryptionKeyPasswordQueryFormat, escapeLiteral(userName), escapeLiteral(password));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    /// <summary>
    /// Same pattern as SelectUserPassword, run against the local encryption key query; returns null
    /// when the user has no such row.
    /// </summary>
    public static string SelectLocalEncryptionKeyPassword(string userName, SQLiteDatabase serviceDatabase)
    {
      string password = null;
      string databaseQuery = string.Format(selectLocalEncryptionKeyPasswordQueryFormat, escapeLiteral(userName));

      using (DbDataReader reader = serviceDatabase.ExecuteReader(databaseQuery))
      {
        if (reader.HasRows)
        {
          List<string> names = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            names.Add(reader.GetName(i));
          }

          int passwordOrdinal = names.IndexOf(FieldName.Password);

          reader.Read();

          password = reader.GetString(passwordOrdinal);
        }
      }

      return password;
    }

    /// <summary>
    /// ServiceDatabase calls this before inserting, so a user's key password is replaced rather
    /// than added alongside the old one.
    /// </summary>
    public static void DeleteLocalEncryptionKeyPassword(string userName, SQLiteDatabase serviceDatabase)
    {
      string databaseQuery = string.Format(deleteLocalEncryptionKeyPasswordQueryFormat, escapeLiteral(userName));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    /// <summary>
    /// The path is escaped like the names, so a path that contains a single quote still forms one
    /// literal.
    /// </summary>
    public static void InsertTemporaryFile(string path, SQLiteDatabase serviceDatabase)
    {
      string databaseQuery = string.Format(insertTemporaryFileQueryFormat, escapeLiteral(path));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }

    /// <summary>
    /// Returns all stored paths in the order the reader yields them, or an empty array when none
    /// exist.
    /// </summary>
    public static string[] SelectTemporaryFiles(SQLiteDatabase serviceDatabase)
    {
      List<string> paths = new List<string>();

      using (DbDataReader reader = serviceDatabase.ExecuteReader(selectTemporaryFilesQuery))
      {
        if (reader.HasRows)
        {
          List<string> names = new List<string>();

          for (int i = Constants.Zero; i < reader.FieldCount; i++)
          {
            names.Add(reader.GetName(i));
          }

          int pathOrdinal = names.IndexOf(FieldName.Path);

          while (reader.Read())
          {
            paths.Add(reader.GetString(pathOrdinal));
          }
        }
      }

      return paths.ToArray();
    }

    /// <summary>
    /// The path matches only if the stored text equals it after the same escaping that was used on
    /// insert.
    /// </summary>
    public static void DeleteTemporaryFile(string path, SQLiteDatabase serviceDatabase)
    {
      string databaseQuery = string.Format(deleteTemporaryFileQueryFormat, escapeLiteral(path));

      serviceDatabase.ExecuteNonQuery(databaseQuery);
    }
    #endregion
  }
}
