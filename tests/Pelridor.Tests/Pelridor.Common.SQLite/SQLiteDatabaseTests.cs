using System;
using System.Data.Common;
using System.IO;
using Pelridor.Common.SQLite;
using Xunit;

namespace Pelridor.Tests.CommonSQLite
{
    public class SQLiteDatabaseTests
    {
        [Fact]
        public void CreatesTableInsertsAndSelects()
        {
            string path = Path.Combine(Path.GetTempPath(), "sqlite-" + Guid.NewGuid().ToString("N") + ".db");
            SQLiteDatabase database = new SQLiteDatabase(path, true);
            try
            {
                database.ExecuteNonQuery("CREATE TABLE Item (Id INTEGER PRIMARY KEY, Name TEXT)");
                Assert.Equal(1, database.ExecuteNonQuery("INSERT INTO Item (Id, Name) VALUES (7, 'seven')"));
                using (DbDataReader reader = database.ExecuteReader("SELECT Name FROM Item WHERE Id = 7"))
                {
                    Assert.True(reader.Read());
                    Assert.Equal("seven", reader.GetString(0));
                }
            }
            finally
            {
                database.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void OpeningAMissingFileWithoutCreateThrows()
        {
            Assert.Throws<PelridorSQLiteException>(() => new SQLiteDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db")));
        }

        [Fact]
        public void BadSqlGivesTheSQLiteErrorCode()
        {
            string path = Path.Combine(Path.GetTempPath(), "sqlite-" + Guid.NewGuid().ToString("N") + ".db");
            SQLiteDatabase database = new SQLiteDatabase(path, true);
            try
            {
                PelridorSQLiteException exception = Assert.Throws<PelridorSQLiteException>(() => database.ExecuteNonQuery("SELECT * FROM Missing"));
                Assert.NotEqual(SQLiteErrorCodes.Unknown, exception.ErrorCode);
            }
            finally
            {
                database.Close();
                File.Delete(path);
            }
        }
    }
}
