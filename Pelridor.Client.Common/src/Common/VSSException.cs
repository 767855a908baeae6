/*
 * Serializable exception with an optional message; the protected constructor rebuilds it when
 * deserialized, for example across remoting.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Client.Common
{
  [Serializable]
  public class VSSException : Exception
  {
    /// <summary>
    /// Default class constructor
    /// </summary>
    public VSSException() : base() { }

    // -------------------------------------------------------------------------
    public VSSException(string message) : base(message) { }

    // -------------------------------------------------------------------------
    protected VSSException(SerializationInfo info, StreamingContext context): base(info, context) { }
  }
} // namespace Pelridor.Client.Common
