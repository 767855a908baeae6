/*
 * Holds the column names that the service database query code looks up in result sets; each is
 * read once from application settings when the type is first used.
 */
using Pelridor.Common;
using Pelridor.Common.SQLite;

namespace Pelridor.Client.RepositoryAPI.Database
{
  internal struct FieldName
  {
    public static readonly string Id = Settings.Default.IdFieldName;
    public static readonly string Password = Settings.Default.PasswordFieldName;
    public static readonly string UserName = Settings.Default.UserNameFieldName;
    public static readonly string Path = Settings.Default.PathFieldName;
    public static readonly string Value = Settings.Default.ValueFieldName;
  }
}
