/*
 * Exception with no message that CommonUtils counts as a disconnect; its serialization constructor
 * is public.
 */
using System.Runtime.Serialization;

namespace Pelridor.Client.Common
{
  [System.Serializable]
  public class UnableToConnectPelridorServer : System.Exception
  {
    public UnableToConnectPelridorServer(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    // -------------------------------------------------------------------------
    public UnableToConnectPelridorServer()
      : base()
    { }

  }
}
