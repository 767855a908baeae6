/*
 * Int-backed job parameter kind whose only member, HardDriveImage, is 10.
 */
namespace Pelridor.Client.ClientService.BackupEngine
{
    public enum JobParamsType : int
    {
        HardDriveImage = 10
    }
}
