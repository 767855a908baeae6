/*
 * Turns job parameters, given as text or already parsed, into the matching Job subclass. Hard
 * drive image parameters are the only kind it builds; any other kind raises NotSupportedException
 * with the type name.
 */
using System;
using Pelridor.Client.ClientService.BackupEngine.HardDriveImage;

namespace Pelridor.Client.ClientService.BackupEngine
{
    static class JobFactory
    {
        public static Job Create(JobStartInfo jobStartInfo, string jobParams)
        {
            // Parse returns null on bad text, and the other overload turns that into
            // ArgumentNullException.
            return Create(jobStartInfo, JobParams.Parse(jobParams));
        }

        public static Job Create(JobStartInfo jobStartInfo, JobParams jobParams)
        {
            if (jobParams == null)
            {
                throw new ArgumentNullException("jobParams");
            }
            else if (jobParams is JobParamsHardDriveImage)
            {
                return new JobHardDriveImage(jobStartInfo, jobParams as JobParamsHardDriveImage);
            }
            else
            {
                throw new NotSupportedException(jobParams.GetType().ToString());
            }
        }
    }
}
