/*
 * A serializable record of a volume shadow copy, holding the drive letter, mount state, mount
 * point, shadow device and instance id. Configuration stores these records in its saved
 * dictionary. Every property is a DataMember, so all five take part in data-contract
 * serialization.
 */
using System.Runtime.Serialization;

using Pelridor.Common.Win32;

namespace Pelridor.Client.BTService
{
    [DataContract()]
    public class VolumeShadowCopyProperties : Pelridor.Common.Win32.IVolumeShadowCopy
    {
        /// <summary>
        /// Copies the five interface values into a new object, so later changes to the source do
        /// not show here; a null argument throws NullReferenceException.
        /// </summary>
        public static VolumeShadowCopyProperties Create(IVolumeShadowCopy volumeShadowCopy)
        {
            return new VolumeShadowCopyProperties()
            {
                DriveLetter = volumeShadowCopy.DriveLetter,
                IsMounted = volumeShadowCopy.IsMounted,
                MountPoint = volumeShadowCopy.MountPoint,
                ShadowDevice = volumeShadowCopy.ShadowDevice,
                InstanceId = volumeShadowCopy.InstanceId
            };
        }

        [DataMember()]
        public string DriveLetter { get; set; }

        [DataMember()]
        public bool IsMounted { get; set; }

        [DataMember()]
        public string MountPoint { get; set; }

        [DataMember()]
        public string ShadowDevice { get; set; }

        [DataMember()]
        public string InstanceId { get; set; }
    }
}
