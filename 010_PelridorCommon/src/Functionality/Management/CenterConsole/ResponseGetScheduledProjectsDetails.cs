using System.Collections.Generic;
using System.Runtime.Serialization;
using Pelridor.Common.Database.ModelDs;
using Pelridor.Common.Database.OpsModel;
using Pelridor.Common.Database.TypedDatasets;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using Pelridor.Common.Helpers;
using Pelridor.Common.Model;
using Pelridor.Common.ModelDb;
using Pelridor.Common.Settings;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseGetScheduledProjectsDetails : ResponseBasicAuth
    {
        public ResponseGetScheduledProjectsDetails()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public List<ScheduledProjectsDetails> Value { get; set; }
    }
}
