/*
 * Schedule repeat modes with fixed values 0 to 5, none through cyclic.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum TaskRepeat
    {
        none = 0,
        once = 1,
        daily = 2,
        everyWeek = 3,
        everyMonth = 4,
        cyclic = 5
    }
}
