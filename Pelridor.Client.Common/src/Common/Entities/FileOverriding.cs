/*
 * File overwrite modes, with AlwaysOverride as 0.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum FileOverriding
    {
        AlwaysOverride = 0,
        OnlyLater,
        NoOverride
    }
}
