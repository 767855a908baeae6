using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality.Management;
using Pelridor.Common.Helpers;
using Pelridor.Common.ManagerDb;
using Pelridor.Common.Model;
using Pelridor.Common.Database.OpsModel;
using Pelridor.Common.Database.TypedDatasets;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContract]
    public class ResponseDeleteUser : ResponseBasicAuth
    {
        public ResponseDeleteUser()
            : base()
        {
        }

        [DataMember(Order = 0)]
        public TypeContent Value { get; set; }
    }
}
