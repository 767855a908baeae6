using System.Collections.Generic;
using System.ServiceModel;
using Pelridor.Common.Win32;

namespace Pelridor.Client.BTService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class BTServiceContract : IBTServiceContract
    {
        static Dictionary<string, VolumeShadowCopyProperties> instances;

        static BTServiceContract()
        {
            instances = Configuration.Load();
        }

        public VolumeShadowCopyProperties CreateVolumeShadowCopySimple()
        {
            IVolumeShadowCopy volumeShadowCopy = new VolumeShadowCopy();
            return VolumeShadowCopyProperties.Create(volumeShadowCopy);
        }

        public VolumeShadowCopyProperties CreateVolumeShadowCopyComplex(string workingPath, string rootPath, bool shouldMount, bool shouldUseWriter, string vSSsuffix)
        {
            VolumeShadowCopy volumeShadowCopy = new VolumeShadowCopy(workingPath, rootPath, shouldMount, shouldUseWriter, vSSsuffix);
            instances.Add(volumeShadowCopy.InstanceId, VolumeShadowCopyProperties.Create(volumeShadowCopy));

            Configuration.Save(instances);

            return VolumeShadowCopyProperties.Create(volumeShadowCopy);
        }

        public void DeleteMountedVolumeShadowCopy(VolumeShadowCopyProperties volumeShadowCopyProperties)
        {
            if (instances.ContainsKey(volumeShadowCopyProperties.InstanceId))
            {
                new VolumeShadowCopy(volumeShadowCopyProperties).DeleteMounted();
                instances.Remove(volumeShadowCopyProperties.InstanceId);

                Configuration.Save(instances);
            }
        }

        public void Dispose(VolumeShadowCopyProperties volumeShadowCopyProperties)
        {
            DeleteMountedVolumeShadowCopy(volumeShadowCopyProperties);
        }
    }
}
