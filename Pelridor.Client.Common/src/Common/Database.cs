/*
 * Runs SQL Server stored procedures and raw text commands with the connection string set on the
 * shared Instance. Results come back as Entity rows, a single scalar or an affected-row count.
 * Every public call opens its own SqlConnection, runs one SqlCommand and disposes both before
 * returning, so no connection or transaction is kept between calls. Overloads without htmlEncoding
 * forward to the full versions with false, and the ExecuteEntity variants reuse ExecuteEntities.
 * Stored-procedure calls go through AddInParametersToCommand, which fills parameters by position
 * from a cache of derived parameter sets shared by all callers of the instance. ConnectionString
 * must be set before the first call, or Open throws.
 */
namespace Pelridor.Client.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Pelridor.Common.IO;

    /// <summary>
    /// Opens a new connection for every call. Timeouts set to 0 mean commands wait without limit.
    /// </summary>
    public class Database
    {
        private const int CONNECTION_TIMEOUT = 0;
        private string connectionString;
        /// <summary>
        /// Created when the class is first used. Callers of Instance share one connection string
        /// and one parameter cache. No constructor is declared, so the implicit public one also
        /// allows separate instances, each with its own cache.
        /// </summary>
        private static readonly Database instance = new Database();
        /// <summary>
        /// Caches derived stored-procedure parameters by procedure name, case-insensitively, to
        /// avoid a server round trip on every call.
        /// </summary>
        private readonly Dictionary<string, SqlParameter[]> _cachedParams = new Dictionary<string, SqlParameter[]>(StringComparer.OrdinalIgnoreCase);



        public static Database Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Changing this affects only later calls, because each call builds a new SqlConnection
        /// from the current value. The parameter cache is keyed only by procedure name and is kept
        /// across a change of database.
        /// </summary>
        public string ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; }
        }

        /// <summary>
        /// Runs a stored procedure and reads every row into memory. parameterValues fill the input
        /// parameters in declared order.
        /// </summary>
        public virtual Entity[] ExecuteEntities(bool htmlEncoding, string storedProcedureName, params object[] parameterValues)
        {
            // Each Entity is built from the reader positioned on the current row. The reader and
            // connection are closed before the array is returned.
            List<Entity> list = new List<Entity>();
            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 0;

                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = storedProcedureName;

                    // Must run after the connection is open and CommandText is set. The cache is
                    // looked up by CommandText, and DeriveParameters needs both the procedure name
                    // and an open connection.
                    AddInParametersToCommand(cmd, parameterValues);

                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                            list.Add(new Entity(reader, htmlEncoding));
                    }
                }
            }
            return list.ToArray();
        }

        public virtual Entity[] ExecuteEntities(string storedProcedureName, params object[] parameterValues)
        {
            return this.ExecuteEntities(false, storedProcedureName, parameterValues);
        }

        /// <summary>
        /// Runs commandText unchanged with no parameters, so any values in it must already be
        /// escaped by the caller.
        /// </summary>
        public virtual Entity[] ExecuteEntities(bool htmlEncoding, string commandText)
        {
            List<Entity> list = new List<Entity>();
            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 0;

                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = commandText;

                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                            list.Add(new Entity(reader, htmlEncoding));
                    }
                }
            }
            return list.ToArray();
        }

        public virtual Entity[] ExecuteEntities(string commandText)
        {
            return this.ExecuteEntities(false, commandText);
        }


        /// <summary>
        /// Returns the first row or null. The query still reads all rows.
        /// </summary>
        public virtual Entity ExecuteEntity(bool htmlEncoding, string storedProcedureName, params object[] parameterValues)
        {
            Entity[] eRows = this.ExecuteEntities(htmlEncoding, storedProcedureName, parameterValues);
            if (eRows.Length < 1)
                return null;
            return eRows[0];
        }

        public virtual Entity ExecuteEntity(string storedProcedureName, params object[] parameterValues)
        {
            Entity[] eRows = this.ExecuteEntities(false, storedProcedureName, parameterValues);
            if (eRows.Length < 1)
                return null;
            return eRows[0];
        }

        public virtual Entity ExecuteEntity(bool htmlEncoding, string commandText)
        {
            Entity[] eRows = this.ExecuteEntities(htmlEncoding, commandText);
            if (eRows.Length < 1)
                return null;
            return eRows[0];
        }

        public virtual Entity ExecuteEntity(string commandText)
        {
            Entity[] eRows = this.ExecuteEntities(false, commandText);
            if (eRows.Length < 1)
                return null;
            return eRows[0];
        }


        /// <summary>
        /// Returns the first column of the first row; any other rows and columns are discarded.
        /// </summary>
        public virtual object ExecuteScalar(bool htmlEncoding, string storedProcedureName, params object[] parameterValues)
        {
            object obj = null;
            using (var connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 0;

                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = storedProcedureName;

                    AddInParametersToCommand(cmd, parameterValues);

                    // At this point null means the query returned no rows, while DBNull means a
                    // row whose first column is SQL NULL.
                    obj = cmd.ExecuteScalar();
                }
            }
            // HTML-encodes only string results. DBNull is turned into null, so callers see null
            // both for no row and for SQL NULL.
            if ((obj != null && obj is string) && htmlEncoding)
                obj = System.Web.HttpUtility.HtmlEncode((string)obj);
            if (obj is System.DBNull)
                obj = null;
            return obj;
        }

        public virtual object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
        {
            return this.ExecuteScalar(false, storedProcedureName, parameterValues);
        }

        public virtual object ExecuteScalar(bool htmlEncoding, string commandText)
        {
            object obj = null;
            using (var connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 0;

                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = commandText;

                    obj = cmd.ExecuteScalar();
                }
            }
            // Same post-processing as the stored-procedure overload. For example, a result "a<b"
            // with htmlEncoding true comes back as "a&lt;b", while an int result is returned
            // unchanged.
            if ((obj != null && obj is string) && htmlEncoding)
                obj = System.Web.HttpUtility.HtmlEncode((string)obj);
            if (obj is System.DBNull)
                obj = null;
            return obj;
        }

        public virtual object ExecuteScalar(string commandText)
        {
            return this.ExecuteScalar(false, commandText);
        }


        /// <summary>
        /// Returns the count reported by the server. It is -1 when no row count is reported, for
        /// example under SET NOCOUNT ON or for statements other than INSERT, UPDATE and DELETE.
        /// </summary>
        public virtual int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
            int rowsAffected = 0;

            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 0;

                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = storedProcedureName;

                    AddInParametersToCommand(cmd, parameterValues);

                    rowsAffected = cmd.ExecuteNonQuery();
                }
            }

            return rowsAffected;
        }

        public virtual int ExecuteNonQuery(string commandText)
        {
            int rowsAffected = 0;

            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 0;

                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    // The StringBuilder round trip gives a string equal to commandText, so the
                    // text is sent unchanged and without parameters.
                    cmd.CommandText = new System.Text.StringBuilder(commandText).ToString();

                    rowsAffected = cmd.ExecuteNonQuery();
                }
            }

            return rowsAffected;
        }

        /// <summary>
        /// Each parameter is cloned, because a SqlParameter can belong to only one command's
        /// collection.
        /// </summary>
        protected virtual void AddInParametersToCommand(SqlCommand cmd, object[] parameterValues)
        {
            SqlParameter[] cachedParams = null;
            // The read happens under the same lock as the write below.
            lock (_cachedParams)
            {
                // The key is the procedure name exactly as set in CommandText, compared ignoring
                // case. "dbo.GetX" and "DBO.GETX" share one entry, but "GetX" and "dbo.GetX" are
                // cached separately.
                if (_cachedParams.ContainsKey(cmd.CommandText))
                    cachedParams = this._cachedParams[cmd.CommandText];
            }

            int j;

            // On a cache hit the clones include the return-value parameter at index 0, because the
            // cached array copies every parameter DeriveParameters added.
            if (cachedParams != null)
            {
                foreach (SqlParameter p in cachedParams)
                {
                    cmd.Parameters.Add((SqlParameter)((ICloneable)p).Clone());
                }
            }
            else
            {
                // DeriveParameters makes a server round trip and also adds the return-value
                // parameter at index 0.
                SqlCommandBuilder.DeriveParameters(cmd);
                // The cache keeps clones, not the command's own objects. The values assigned below
                // therefore land only on this command and never in the cached set.
                SqlParameter[] discoveredParams = new SqlParameter[cmd.Parameters.Count];
                j = 0;
                foreach (SqlParameter p in cmd.Parameters)
                {
                    discoveredParams[j++] = (SqlParameter)((ICloneable)p).Clone();
                }
                // Two threads that miss at the same time both derive the set, and the later write
                // replaces the earlier entry.
                lock (_cachedParams)
                {
                    _cachedParams[cmd.CommandText] = discoveredParams;
                }
            }
            // Example: a procedure with @a (input), @b (output) and @c (input) derives as [return,
            // @a, @b, @c]. Values {1, 2} set @a to 1 and @c to 2, and @b is passed over without
            // using a value. Output and InputOutput parameters are never given a value here.
            j = 0;
            // Starts at 1 to skip the return value. Values are taken only for Input parameters, so
            // too few values throws IndexOutOfRangeException and extra values are ignored.
            for (int i = 1; i < cmd.Parameters.Count; i++)
            {
                if (cmd.Parameters[i].Direction == ParameterDirection.Input)
                {
                    // Values are assigned as plain objects. The derived SqlDbType stays in place,
                    // so a value of the wrong type fails when the command executes, not here.
                    cmd.Parameters[i].Value = parameterValues[j++];
                    // Null is mapped to DBNull, because ADO.NET treats a null Value as not
                    // supplied.
                    if (cmd.Parameters[i].Value == null)
                        cmd.Parameters[i].Value = System.DBNull.Value;
                }
            }
        }
    }
}
