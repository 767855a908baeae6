/*
 * Starts at 1, so default(QueueItemStatus), which is 0, names no member.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum QueueItemStatus
    {
        ToSynchronize = 1,
        Suspended,
        DuringSynchronization
    }
}
