/*
 * Keeps one process-wide SQLite service database holding users' encrypted passwords, local
 * encryption key passwords and temporary-file paths. Open must succeed before any other call.
 * Close ends the session, and Open may then be called again. Every public member runs under one
 * shared lock and checks isOpen, then delegates the SQL work to ServiceDatabaseQueries. Passwords
 * are encrypted before they are stored and decrypted after they are read. Any failure inside an
 * operation, including the class's own not-found and duplicate errors, leaves as a
 * PelridorClientRepositoryAPIException that carries the original as its inner exception. Calling
 * an operation in the wrong open state throws PelridorInvalidOperationException instead.
 */
using System;
using System.IO;
using System.Data.Common;

using Pelridor.Common;
using Pelridor.Common.Cryptography;
using Pelridor.Common.SQLite;

namespace Pelridor.Client.RepositoryAPI.Database
{
  internal static class ServiceDatabase
  {
    #region Fields
    /// <summary>
    /// Parsed once when the type initializes, so a setting that System.Version cannot parse makes
    /// the first use of the class fail. Open compares the version stored in the database against
    /// this value.
    /// </summary>
    private readonly static Version serviceDatabaseVersion = new Version(Settings.Default.ServiceDatabaseVersion);
    private readonly static string serviceDatabaseDirectoryName = Settings.Default.ServiceDatabaseDirectoryName;
    private readonly static string serviceDatabaseFileName = Settings.Default.ServiceDatabaseFileName;
    /// <summary>
    /// Null until Open succeeds, and set back to null if Open fails. Close closes it but keeps the
    /// reference.
    /// </summary>
    private static SQLiteDatabase serviceDatabase = null;
    /// <summary>
    /// True only between a successful Open and a successful Close; every public operation checks it
    /// first.
    /// </summary>
    private static bool isOpen = false;
    /// <summary>
    /// The single lock taken by every public method and by the IsOpen getter, so calls from
    /// different threads never use the database at the same time.
    /// </summary>
    private static object publicLock = new object();
    #endregion

    #region Private Methods
    /// <summary>
    /// Passes the upper-cased user name as the second argument to LocalMachineEncryption, and
    /// decryptPassword passes the same form. A password saved for 'ann' therefore decrypts when
    /// read as 'ANN'. A null result becomes an exception, which the calling public method wraps
    /// again as an access failure.
    /// </summary>
    private static string encryptPassword(string userName, string passwordPlainText)
    {
      string passwordCipherText = LocalMachineEncryption.EncryptHex(passwordPlainText, userName.ToUpper());

      if (passwordCipherText == null)
      {
        throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UnableToEncryptUserPasswordErrorFormat, userName);
      }

      return passwordCipherText;
    }

    /// <summary>
    /// Mirror of encryptPassword, using the same upper-cased name argument; a null from DecryptHex
    /// becomes an exception.
    /// </summary>
    private static string decryptPassword(string userName, string passwordCipherText)
    {
      string passwordPlainText = LocalMachineEncryption.DecryptHex(passwordCipherText, userName.ToUpper());

      if (passwordPlainText == null)
      {
        throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UnableToDecryptUserPasswordErrorFormat, userName);
      }

      return passwordPlainText;
    }

    /// <summary>
    /// SelectUserId returns -1 when its query yields no rows, so any other value means a row with
    /// this name exists.
    /// </summary>
    private static bool isUserExist(string userName)
    {
      int userId = ServiceDatabaseQueries.SelectUserId(userName, serviceDatabase);

      return userId != -1;
    }

    /// <summary>
    /// Same -1 convention as isUserExist, applied to the local encryption key row for the user.
    /// </summary>
    private static bool isLocalEncryptionKeyExist(string userName)
    {
      int localEncryptionKeyId = ServiceDatabaseQueries.SelectLocalEncryptionKeyId(userName, serviceDatabase);

      return localEncryptionKeyId != -1;
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Creates the directory under workingDirectory when it is missing and opens the database
    /// there. An empty database gets the schema and the configured version. A database whose stored
    /// version is lower is deleted and rebuilt, which loses all its rows. An equal or higher stored
    /// version is used as it is. Calling Open again without Close throws.
    /// </summary>
    public static void Open(string workingDirectory)
    {
      lock (publicLock)
      {
        if (!isOpen)
        {
          try
          {
            string serviceDatabaseDirectoryPath = Path.Combine(workingDirectory, serviceDatabaseDirectoryName);

            if (!Directory.Exists(serviceDatabaseDirectoryPath))
            {
              Directory.CreateDirectory(serviceDatabaseDirectoryPath);
            }

            string serviceDatabasePath = Path.Combine(serviceDatabaseDirectoryPath, serviceDatabaseFileName);
            serviceDatabase = new SQLiteDatabase(serviceDatabasePath, true);

            if (serviceDatabase.IsEmpty())
            {
              ServiceDatabaseQueries.InitializeDatabase(serviceDatabaseVersion, serviceDatabase);
            }
            else
            {
              Version currentServiceDatabaseVersion = ServiceDatabaseQueries.SelectDatabaseVersion(serviceDatabase);

              if (currentServiceDatabaseVersion < serviceDatabaseVersion)
              {
                // Replace outdated service database with a new service database.
                serviceDatabase.Close();
                // The database is closed before the file is deleted so the file is no longer held
                // open. The new SQLiteDatabase then starts empty and is initialized like a fresh
                // one.
                File.Delete(serviceDatabasePath);
                serviceDatabase = new SQLiteDatabase(serviceDatabasePath, true);
                ServiceDatabaseQueries.InitializeDatabase(serviceDatabaseVersion, serviceDatabase);
              }
            }

            // Set only after every step has succeeded, so a failed Open leaves the class closed
            // and Open can be retried.
            isOpen = true;
          }
          catch (Exception exception)
          {
            // On any failure, a half-opened database is closed, errors from that close are
            // ignored, and the reference is dropped. The original exception is then rethrown as
            // the inner exception of an access failure.
            if (serviceDatabase != null)
            {
              try
              {
                serviceDatabase.Close();
              }
              catch
              {
              }

              serviceDatabase = null;
            }

            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseAlreadyOpenErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Encrypts and inserts the password only when no row has this name. The duplicate-name
    /// exception is thrown inside the try, so callers receive it as the inner exception of an
    /// access-failed exception, like every other error here.
    /// </summary>
    public static void CreateUser(string userName, string password)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            if (!isUserExist(userName))
            {
              string passwordCipherText = encryptPassword(userName, password);

              ServiceDatabaseQueries.InsertUser(userName, passwordCipherText, serviceDatabase);
            }
            else
            {
              throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UserAlreadyExistErrorFormat, userName);
            }
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Replaces the stored cipher text of an existing user with a newly encrypted one. An unknown
    /// name throws and is wrapped the same way as in CreateUser.
    /// </summary>
    public static void UpdateUser(string userName, string password)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            if (isUserExist(userName))
            {
              string passwordCipherText = encryptPassword(userName, password);

              ServiceDatabaseQueries.UpdateUser(userName, passwordCipherText, serviceDatabase);
            }
            else
            {
              throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UserNotFoundErrorFormat, userName);
            }
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Deletes an existing user by name; an unknown name throws rather than being ignored.
    /// </summary>
    public static void DeleteUser(string userName)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            if (isUserExist(userName))
            {
              ServiceDatabaseQueries.DeleteUser(userName, serviceDatabase);
            }
            else
            {
              throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UserNotFoundErrorFormat, userName);
            }
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// The existence check comes first, so an unknown name gives the not-found error instead of
    /// passing SelectUserPassword's null result on to decryption.
    /// </summary>
    public static string GetUserPassword(string userName)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            if (isUserExist(userName))
            {
              string passwordCipherText = ServiceDatabaseQueries.SelectUserPassword(userName, serviceDatabase);
              string passwordPlainText = decryptPassword(userName, passwordCipherText);

              return passwordPlainText;
            }
            else
            {
              throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UserNotFoundErrorFormat, userName);
            }
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Returns an empty array when there are no users.
    /// </summary>
    public static string[] GetUsersNames()
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            string[] userNames = ServiceDatabaseQueries.SelectUserNames(serviceDatabase);

            return userNames;
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Encrypts before touching any stored row, so an encryption failure leaves an earlier key
    /// password in place. An existing row is deleted before the new one is inserted.
    /// </summary>
    public static void SetLocalEncryptionKeyPassword(string userName, string password)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            if (isUserExist(userName))
            {
              string passwordCipherText = encryptPassword(userName, password);

              if (isLocalEncryptionKeyExist(userName))
              {
                ServiceDatabaseQueries.DeleteLocalEncryptionKeyPassword(userName, serviceDatabase);
              }

              ServiceDatabaseQueries.InsertLocalEncryptionKeyPassword(userName, passwordCipherText, serviceDatabase);
            }
            else
            {
              throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UserNotFoundErrorFormat, userName);
            }
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Returns null when the user exists but has no key password row, which
    /// FunctionGetLocalEncryptionKey reads as Undefined. An unknown user throws instead.
    /// </summary>
    public static string GetLocalEncryptionKeyPassword(string userName)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            if (isUserExist(userName))
            {
              if (isLocalEncryptionKeyExist(userName))
              {
                string passwordCipherText = ServiceDatabaseQueries.SelectLocalEncryptionKeyPassword(userName, serviceDatabase);
                string passwordPlainText = decryptPassword(userName, passwordCipherText);

                return passwordPlainText;
              }
              else
              {
                return null;
              }
            }
            else
            {
              throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.UserNotFoundErrorFormat, userName);
            }
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Inserts the path with no existence check of its own.
    /// </summary>
    public static void CreateTemporaryFile(string path)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            ServiceDatabaseQueries.InsertTemporaryFile(path, serviceDatabase);
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Returns every recorded path, or an empty array when none are stored.
    /// </summary>
    public static string[] GetTemporaryFiles()
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            string[] temporaryFilesPaths = ServiceDatabaseQueries.SelectTemporaryFiles(serviceDatabase);

            return temporaryFilesPaths;
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// Deletes by path with no existence check, unlike the user methods.
    /// </summary>
    public static void DeleteTemporaryFile(string path)
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            ServiceDatabaseQueries.DeleteTemporaryFile(path, serviceDatabase);
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }

    /// <summary>
    /// If closing the database throws, isOpen stays true and the exception is wrapped. Closing when
    /// already closed throws the closed-state exception.
    /// </summary>
    public static void Close()
    {
      lock (publicLock)
      {
        if (isOpen)
        {
          try
          {
            serviceDatabase.Close();
            isOpen = false;
          }
          catch (Exception exception)
          {
            throw new PelridorClientRepositoryAPIException(Pelridor.Properties.GlobalResources.ServiceDatabaseAccessFailedFormat, exception, RepositoryAPIService.ServiceName, exception.Message);
          }
        }
        else
        {
          throw new PelridorInvalidOperationException(Pelridor.Properties.GlobalResources.ServiceDatabaseClosedErrorFormat, RepositoryAPIService.ServiceName);
        }
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Read under the same lock, so it never sees a value in the middle of Open or Close.
    /// </summary>
    public static bool IsOpen
    {
      get
      {
        lock (publicLock)
        {
          return isOpen;
        }
      }
    }
    #endregion
  }
}
