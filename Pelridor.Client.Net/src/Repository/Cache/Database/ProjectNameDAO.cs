/*
 * Reads project names from the cache database, filtered by a virtual-host flag, and turns each
 * result row into a ProjectNameEntity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Pelridor.Common.SQLite;
using Pelridor.Properties;

namespace Pelridor.Client.Net.Repository.Cache.Database
{
    /// <summary>
    /// Provides methods for database access on the ProjectName table.
    /// </summary>
    internal class ProjectNameDAO
    {
        #region Private data

        private static readonly string selectDistinctProjectNameQueryFormat = GlobalScripts.SelectDistinctProjectNameQueryFormat;

        /// <summary>
        /// Connection supplied by the constructor.
        /// </summary>
        private SQLiteDatabase database;

        /// <summary>
        /// Returns an empty array when no rows match. A NULL name still produces an entity, whose
        /// name is null.
        /// </summary>
        private ProjectNameEntity[] select(string commandText)
        {
            List<ProjectNameEntity> projectNameEntities = new List<ProjectNameEntity>();
            using (DbDataReader reader = database.ExecuteReader(commandText))
            {
                if (reader.HasRows)
                {
                    List<string> fields = new List<string>();
                    for (int index = 0; index < reader.FieldCount; index++)
                    {
                        fields.Add(reader.GetName(index));
                    }

                    // The column is located by name, so the query may place it anywhere.
                    int indexProjectName = fields.IndexOf(Constants.ProjectNameFieldName);
                    while (reader.Read())
                    {
                        string projectName;
                        if (!reader.IsDBNull(indexProjectName))
                            projectName = reader.GetString(indexProjectName);
                        else
                            projectName = null;
                        projectNameEntities.Add(new ProjectNameEntity(projectName));
                    }
                }
            }
            return projectNameEntities.ToArray();
        }

        #endregion
        #region Private constructors

        private ProjectNameDAO()
        {
        }

        #endregion
        #region Public constructors

        public ProjectNameDAO(SQLiteDatabase database)
        {
            this.database = database;
        }

        #endregion
        #region Public methods

        /// <summary>
        /// The flag is written into the query as 1 for true and 0 for false; for example,
        /// SelectDistinct(true) fills the placeholder with 1. Whether duplicates are removed
        /// depends on the query text.
        /// </summary>
        public ProjectNameEntity[] SelectDistinct(bool isVirtualHost)
        {
            String query = String.Format(selectDistinctProjectNameQueryFormat, Convert.ToInt32(isVirtualHost));
            return select(query);
        }

        #endregion
    }
}
