using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Common.Functionality.Repository.Upload.Regular
{
    [DataContract]
    public class ResponseUpdateRegularVersion : Response
    {
    }
}
