using System;
using System.Runtime.Serialization;
using Pelridor.Common.Functionality.Description;

namespace Pelridor.Client.ClientService.BackupEngine.HardDriveImage
{
    /// <summary>
    /// Order fixes the serialised member order for the data contract.
    /// </summary>
    [DataContract]
    [CLSCompliant(false)]
    public class JobParamsHardDriveImage:JobParams
    {
        public JobParamsHardDriveImage()
        {
            this.Type = JobParamsType.HardDriveImage;
        }

		[DataMember(Order = 0)]
        public HardDrive HardDrive { get; set; }
    }
}
