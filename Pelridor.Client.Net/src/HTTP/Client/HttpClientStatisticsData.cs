using System;

namespace Pelridor.Client.Net.HTTP.Client {
  /// <summary>
  /// Specifies Pelridor Net HTTP Client statistics for a given context.
  /// </summary>
  [Serializable]
  public class HttpClientStatisticsData {
    /// <summary>
    /// Gets or sets the number of successful requests.
    /// </summary>
    /// <value>The successful requests.</value>
    public int SuccessfulRequests {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of server unavailable errors.
    /// </summary>
    /// <value>The server unavailable errors.</value>
    public int ServerUnavailable {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of request timeouts.
    /// </summary>
    /// <value>The request timeouts.</value>
    public int RequestTimeout {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of server timeouts.
    /// </summary>
    /// <value>The server timeout.</value>
    public int ServerTimeout {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of response timeouts.
    /// </summary>
    /// <value>The response timeouts.</value>
    public int ResponseTimeout {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of response decoding errors.
    /// </summary>
    /// <value>The response decoding errors.</value>
    public int ResponseDecodingError {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of execution errors.
    /// </summary>
    /// <value>The execution errors.</value>
    public int ExecutionError {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of errors in a row.
    /// </summary>
    /// <value>The errors in a row.</value>
    public int ErrorsInARow {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the number of total errors.
    /// </summary>
    /// <value>The total errors.</value>
    public int TotalErrors {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the error ratio.
    /// </summary>
    /// <value>The error ratio.</value>
    public int ErrorRatio {
      get;
      set;
    }
  }
}
