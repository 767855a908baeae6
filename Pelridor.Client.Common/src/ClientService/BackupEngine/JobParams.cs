/*
 * Base for job parameters kept as JSON. GetString writes the runtime type. Parse reads the text
 * twice: first as the base class to learn Type, then as the subclass that knownTypes registers for
 * that Type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Client.ClientService.BackupEngine.HardDriveImage;
using Pelridor.Client.ClientService.BackupEngine.Helpers;
using Pelridor.Common.Serialization;

namespace Pelridor.Client.ClientService.BackupEngine
{
    [DataContract]
    public class JobParams
    {
        [DataMember(Order = 0)]
        public JobParamsType Type { get; set; }

        /// <summary>
        /// Maps each Type value to its concrete class; HardDriveImage is the only entry.
        /// </summary>
        private static readonly Dictionary<JobParamsType, Type> knownTypes = new Dictionary<JobParamsType, Type>();

        static JobParams()
        {
            knownTypes.Add(JobParamsType.HardDriveImage, typeof(JobParamsHardDriveImage));
        }

        public string GetString()
        {
            return JsonSerializer.SerializeAsText(this, this.GetType());
        }

        public static JobParams Parse(string jobParamsString)
        {
            JobParams jobParams = null;

            if (jobParamsString == null)
            {
                throw new ArgumentNullException("jobParamsString");
            }

            try
            {
                JobParams baseJobParams = (JobParams)JsonSerializer.DeserializeText(jobParamsString, typeof(JobParams));
                // An unregistered Type makes this lookup throw; that, like any parse error, is
                // logged, and Parse returns null.
                jobParams = (JobParams)JsonSerializer.DeserializeText(jobParamsString, knownTypes[baseJobParams.Type]);
            }
            catch (Exception exception)
            {
                Diagnostics.AddError("JobParams.Parse", exception);
            }

            return jobParams;
        }
    }
}
