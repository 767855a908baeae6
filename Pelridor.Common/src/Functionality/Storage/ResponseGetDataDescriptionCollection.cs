using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;
using Pelridor.Common.DataDescription;

namespace Pelridor.Common.Functionality.Storage
{
    [DataContract]
    public class ResponseGetDataDescriptionCollection : Response
    {
        [DataMember(Order = 0)]
        public DataDescriptionCollection Value { get; set; }
    }
}
