/*
 * Queue item operations numbered from 0, Create through Download.
 */
namespace Pelridor.Client.Common.Entities
{
    public enum QueueItemOperationType
    {
        Create = 0,
        Delete,
        Update,
        Rename,
        Download
    }
}
