/*
 * Exception that marks the server as unreachable; CommonUtils counts it both as a disconnect and
 * as server unavailability, and the protected constructor rebuilds it on deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.Common
{
  [Serializable]
  public class ServerUnavailableException : Exception
  {
    // -------------------------------------------------------------------------
    public ServerUnavailableException() : base() { }

    // -------------------------------------------------------------------------
    public ServerUnavailableException(String message) : base(message) { }

    // -------------------------------------------------------------------------
    protected ServerUnavailableException(SerializationInfo info, StreamingContext context) : base(info, context) { }

  }
}
