  /*
   * Implements ISourceInfo with progress and bytes read both set from outside instead of being
   * calculated here.
   */
  using Pelridor.Common.IO;
  
  namespace Pelridor.Client.ClientService.Managers
  {
    internal class MultipleSourceInfo : ISourceInfo
    {
      public int Progress { get; set; }
      public long BytesRead { get; set; }
  
      public void NotifyProcessedDataReadingStarted() { }
      /// <summary>
      /// Ignores both arguments and returns whatever Progress was last set to.
      /// </summary>
      public int GetProcessedDataReadingProgress(long processedBytesRead, long processedDataSize)
      {
        return Progress;
      }
    }
  }
