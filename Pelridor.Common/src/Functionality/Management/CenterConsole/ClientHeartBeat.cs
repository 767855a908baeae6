/*
 * Data contract for one heartbeat record from a client: a numeric id, an integer status code, the
 * time it was received, and the host name, hardware id and client IP address. All six members are
 * required and serialized in declaration order. Nothing here converts DateReceivedUTC, so its
 * value is carried exactly as it was set.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Management.CenterConsole
{
    [DataContractAttribute()]
  public  class ClientHeartBeat
    {

      [DataMemberAttribute(IsRequired = true, Order = 0)]
      public int Id
      {
          get;
          set;
      }

      [DataMemberAttribute(IsRequired = true, Order = 1)]
      public int Status
      {
          get;
          set;
      }

      [DataMemberAttribute(IsRequired = true, Order = 2)]
      public DateTime DateReceivedUTC
      {
          get;
          set;
      }

      [DataMemberAttribute(IsRequired = true, Order = 3)]
      public string HostName
      {
          get;
          set;
      }

      [DataMemberAttribute(IsRequired = true, Order = 4)]
      public string HardwareId
      {
          get;
          set;
      }

      [DataMemberAttribute(IsRequired = true, Order = 5)]
      public string ClientIP
      {
          get;
          set;
      }
    }
}
