namespace Pelridor.Common.SQLite
{
    public static class SQLQueryValue
    {
        /// <summary>Text for inside a quoted SQL literal: single quotes doubled.</summary>
        public static string CorrectSyntax(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>A whole SQL value: NULL, or the quoted literal.</summary>
        public static string CorrectSyntaxNullable(string value)
        {
            return value == null ? "NULL" : "'" + CorrectSyntax(value) + "'";
        }
    }
}
