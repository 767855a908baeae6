/*
 * Wraps one SQLite database file behind the ADO.NET base classes without referencing the provider
 * at compile time. A static constructor loads the provider assembly that matches the platform and
 * pointer size from beside the running assembly and finds the connection, command, exception and
 * data reader types by name. Instances then create those types through reflection. A constructor
 * opens or creates the file and keeps the connection until Close. Public methods check the open
 * flag before running commands, and provider exceptions are rewrapped as PelridorSQLiteException
 * carrying the SQLite error code.
 */
using Pelridor.Common.Runtime;
using Pelridor.Properties;
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;

namespace Pelridor.Common.SQLite {
    public class SQLiteDatabase {
        /// <summary>
        /// The maximum command length.
        /// </summary>
        public const int MaxCommandLength = 786432;

        /// <summary>
        /// The maximum number of rows to retrieve in a single SELECT statement.
        /// </summary>
        public const int MaxSelectCount = 500;

        /// <summary>
        /// Query text for counting tables, read once from GlobalScripts; IsEmpty runs it as a
        /// scalar.
        /// </summary>
        private static readonly string getNumberOfTablesQuery;
        /// <summary>
        /// Provider types found by the static constructor; any that are not found stay null, and
        /// the create helpers and the error-code lookup use them directly.
        /// </summary>
        private static Type connectionType;
        private static Type commandType;
        private static Type exceptionType;
        private static Type dataReaderType;

        static SQLiteDatabase() {
            getNumberOfTablesQuery = GlobalScripts.GetNumberOfTablesQuery;

            string parentDirectory = Pelridor.Common.Runtime.CurrentAssembly.GetDirectory();
            Assembly libraryAssembly;

            if (RuntimeInfo.IsWindows) {
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, which picks the x64
                // or x86 copy of the provider.
                bool is64Bit = (IntPtr.Size == 8);

                if (is64Bit) {
                    libraryAssembly = Assembly.LoadFrom(Path.Combine(
                        parentDirectory,
                        Constants.SQLite64BitLibraryFileName
                    ));
                } else {
                    libraryAssembly = Assembly.LoadFrom(Path.Combine(
                        parentDirectory,
                        Constants.SQLite32BitLibraryFileName
                    ));
                }
            } else {
                // Other platforms load the Mono provider, with the backslash swapped for the local
                // separator, so mono\Mono.Data.Sqlite.dll becomes mono/Mono.Data.Sqlite.dll on
                // Unix.
                libraryAssembly = Assembly.LoadFrom(Path.Combine(
                        parentDirectory,
                        Constants.SQLiteMonoLibraryFileName.Replace('\\', Path.DirectorySeparatorChar)
                    ));
            }

            Type[] assemblyTypes = libraryAssembly.GetTypes();

            //get the types we need
            connectionType = null;
            commandType = null;
            exceptionType = null;
            dataReaderType = null;

            foreach (Type type in assemblyTypes) {
                string typeName = type.Name;

                string typeComparisonName;

                //if this name has a namespace specified
                if (typeName.Contains(".")) {
                    // A dotted name is cut to its last segment, and every comparison is
                    // lower-cased. As a result, SQLiteConnection and Mono's SqliteConnection both
                    // match "sqliteconnection".
                    typeComparisonName = typeName.Substring(typeName.LastIndexOf('.') + 1).ToLower();
                } else {
                    typeComparisonName = typeName.ToLower();
                }

                if (typeComparisonName == Constants.SQLiteConnectionTypeName.ToLower()) {
                    connectionType = type;
                } else if (typeComparisonName == Constants.SQLiteCommandTypeName.ToLower()) {
                    commandType = type;
                } else if (typeComparisonName == Constants.SQLiteExceptionTypeName.ToLower()) {
                    exceptionType = type;
                } else if (typeComparisonName == Constants.SQLiteDataReaderTypeName.ToLower()) {
                    dataReaderType = type;
                }

                // Scanning stops once all four types are found, so later types with matching names
                // are not examined.
                if (connectionType != null && commandType != null &&
                        exceptionType != null && dataReaderType != null) {
                    return;
                }
            }
        }

        #region SQLite Wrapper Methods

        /// <summary>
        /// The property value arrives boxed and goes through Convert.ToInt32, so the caller gets an
        /// int whatever numeric type the provider uses.
        /// </summary>
        private static int getSQLiteErrorCode(Exception exception) {
            //get the SQLite error code (declared by the provider's exception, which hides the inherited ErrorCode)
            return Convert.ToInt32(exceptionType.GetProperty(Constants.SQLiteErrorCodePropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .GetValue(exception, null));
        }

        private static DbConnection createConnection(string connectionString) {
            // Calls the provider's constructor that takes one string, the connection string; the
            // result is used only through the DbConnection base class.
            return (DbConnection) Activator.CreateInstance(connectionType, connectionString);
        }

        private static DbCommand createCommand(DbConnection connection) {
            return (DbCommand) Activator.CreateInstance(commandType, connection);
        }

        /// <summary>
        /// Each call builds a fresh command on the shared connection and disposes it afterwards.
        /// Only an exception whose type is exactly the provider exception type, not a subclass, is
        /// wrapped with its SQLite code; anything else is rethrown.
        /// </summary>
        private static int executeNonQuery(string commandText, DbConnection connection) {
            try {
                using (DbCommand command = createCommand(connection)) {
                    command.CommandText = commandText;
                    return command.ExecuteNonQuery();
                }
            } catch (Exception exception) {
                //if this is a SQLite exception
                if (exception.GetType() == exceptionType) {
                    throw new PelridorSQLiteException(GlobalResources.DatabaseExecutionError, getSQLiteErrorCode(exception), exception);
                }

                //otherwise just send the original exception
                throw exception;
            }
        }

        /// <summary>
        /// Wraps errors the same way as executeNonQuery and returns the first column of the first
        /// row, or null when there are no rows.
        /// </summary>
        private static object executeScalar(string commandText, DbConnection connection) {
            try {
                using (DbCommand command = createCommand(connection)) {
                    command.CommandText = commandText;
                    return command.ExecuteScalar();
                }
            } catch (Exception exception) {
                //if this is a SQLite exception
                if (exception.GetType() == exceptionType) {
                    throw new PelridorSQLiteException(GlobalResources.DatabaseExecutionError, getSQLiteErrorCode(exception), exception);
                }

                //otherwise just send the original exception
                throw exception;
            }
        }

        private int executeScalarAsInt32(string commandText, DbConnection connection) {
            return Convert.ToInt32(executeScalar(commandText, connection));
        }

        /// <summary>
        /// Convert.ToInt64 turns a null scalar into 0 and accepts any boxed numeric type, so a
        /// boxed long 3 becomes 3.
        /// </summary>
        private long executeScalarAsInt64(string commandText, DbConnection connection) {
            return Convert.ToInt64(executeScalar(commandText, connection));
        }

        /// <summary>
        /// Returns the reader produced by the command; errors are wrapped as in executeNonQuery.
        /// </summary>
        private static DbDataReader executeReader(string commandText, DbConnection connection) {
            try {
                DbCommand command;

                using (command = createCommand(connection)) {
                    command.CommandText = commandText;
                    return command.ExecuteReader();
                }
            }
            catch (Exception exception) {
                //if this is a SQLite exception
                if (exception.GetType() == exceptionType) {
                    throw new PelridorSQLiteException(GlobalResources.DatabaseExecutionError, getSQLiteErrorCode(exception), exception);
                }

                //otherwise just send the original exception
                throw exception;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Being private, this constructor leaves outside code only the constructors that open a
        /// connection.
        /// </summary>
        private SQLiteDatabase() {
        }

        /// <summary>
        /// Opens the file if it exists, creates it when it is absent and shouldCreate is true, and
        /// otherwise throws without touching the disk. additionalParameters is appended verbatim
        /// after the trailing semicolon. For example, "Version=3;" gives "Data
        /// Source=db.sqlite;Version=3;".
        /// </summary>
        public SQLiteDatabase(string databaseFilePath, string additionalParameters, bool shouldCreate) {
            bool exists = File.Exists(databaseFilePath);

            if (exists || shouldCreate) {
                string connectionString;

                if (exists) {
                    connectionString = string.Format(Constants.ConnectionStringOpenFormat, databaseFilePath);
                } else {
                    connectionString = string.Format(Constants.ConnectionStringCreateFormat, databaseFilePath);
                }

                //add any additional parameters
                connectionString += additionalParameters;

                try {
                    connection = createConnection(connectionString);
                    connection.Open();
                    isOpen = true;
                } catch (Exception exception) {
                    // On failure the partly built connection is disposed and cleared, isOpen stays
                    // false, and the message says open or create depending on whether the file
                    // existed beforehand.
                    if (connection != null) {
                        connection.Dispose();
                        connection = null;
                    }

                    if (exists) {
                        throw new PelridorSQLiteException(string.Format(Pelridor.Properties.GlobalResources.UnableToOpenDatabaseFileErrorFormat, databaseFilePath), exception);
                    } else {
                        throw new PelridorSQLiteException(string.Format(Pelridor.Properties.GlobalResources.UnableToCreateDatabaseFileErrorFormat, databaseFilePath), exception);
                    }
                }
            } else {
                throw new PelridorSQLiteException(string.Format(Pelridor.Properties.GlobalResources.UnableToFindDatabaseFileErrorFormat, databaseFilePath));
            }
        }

        /// <summary>
        /// These overloads pass no extra parameters; the one-argument form opens only existing
        /// files.
        /// </summary>
        public SQLiteDatabase(string databaseFilePath, bool shouldCreate) : this(databaseFilePath, string.Empty, shouldCreate) {
        }
        public SQLiteDatabase(string databaseFilePath) : this(databaseFilePath, string.Empty, false) {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// isOpen is false only after Close, because a failed open throws out of the constructor.
        /// </summary>
        public int ExecuteNonQuery(string commandText) {
            if (isOpen) {
                return executeNonQuery(commandText, connection);
            } else {
                throw new PelridorInvalidOperationException(GlobalResources.DatabaseConnectionClosedError);
            }
        }

        public DbDataReader ExecuteReader(string commandText) {
            if (isOpen) {
                return executeReader(commandText, connection);
            } else {
                throw new PelridorInvalidOperationException(GlobalResources.DatabaseConnectionClosedError);
            }
        }

        /// <summary>
        /// The table count comes from the stored query; a null scalar converts to 0, so a query
        /// that returns no row also reports empty.
        /// </summary>
        public bool IsEmpty() {
            if (isOpen) {
                //check how many tables we have
                long tableCount = executeScalarAsInt64(getNumberOfTablesQuery, connection);

                return (tableCount == 0);
            } else {
                throw new PelridorInvalidOperationException(GlobalResources.DatabaseConnectionClosedError);
            }
        }

        public bool IsOpen {
            get {
                return isOpen;
            }
        }

        #region Destructors

        /// <summary>
        /// Does nothing when already closed. isOpen is cleared only after the connection closes
        /// without error; otherwise the instance stays marked open and the error is wrapped with
        /// the unknown error code.
        /// </summary>
        public void Close() {
            if (isOpen) {
                try {
                    connection.Close();
                    GC.Collect();
                    isOpen = false;
                } catch (Exception exception) {
                    throw new PelridorSQLiteException(GlobalResources.DatabaseExecutionError, exception);
                }
            }
        }

        #endregion

        #endregion

        #region Private Instance Variables

        /// <summary>
        /// Set to true only after Open succeeds in the constructor and back to false only in Close;
        /// every public command method checks it first.
        /// </summary>
        private bool isOpen;
        private DbConnection connection;

        #endregion
    }
}
