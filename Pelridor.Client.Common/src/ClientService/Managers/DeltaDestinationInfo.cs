  /*
   * Stores an integer progress value that callers set directly, as an IDestinationInfo.
   */
  using Pelridor.Common.IO;
  
  namespace Pelridor.Client.ClientService.Managers
  {
    internal class DeltaDestinationInfo : IDestinationInfo
    {
      public int Progress { get; set; }
    }
  }
