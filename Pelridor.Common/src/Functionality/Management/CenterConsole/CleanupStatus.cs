/*
 * Two-flag status: whether a cleanup was already running and whether a new process has been
 * started. Both members are marked required.
 */
using System.Runtime.Serialization;


namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    public class CleanupStatus
    {
        [DataMemberAttribute(IsRequired = true, Order = 0)]
        public bool IsCleanupAlreadyRunning
        {
            get;
            set;
        }

        [DataMemberAttribute(IsRequired = true, Order = 1)]
        public bool isNewProcessHasBeenStarted
        {
            get;
            set;
        }

        public CleanupStatus()
        { }
    }
}
