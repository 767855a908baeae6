using System;

namespace Pelridor.Client.Common
{
  [Serializable]
  public class SessionInfo
  {
    /// <summary>
    /// user name
    /// </summary>
    public String UserName
    {
      get;
      set;
    }

    /// <summary>
    /// repository server address
    /// </summary>
    public Uri RepositoryServerAddress
    {
      get;
      set;
    }

    /// <summary>
    /// session UID
    /// </summary>
    public Guid SessionUID
    {
      get;
      set;
    }

    /// <summary>
    /// Infrastucture serial number
    /// </summary>
    public String InfrastuctureSerialNumber
    {
      get;
      set;
    }
  } // class SessionInfo
} // namespace Pelridor.Client.Common
