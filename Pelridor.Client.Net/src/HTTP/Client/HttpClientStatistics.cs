using System;

namespace Pelridor.Client.Net.HTTP.Client {
  /// <summary>
  /// Provides Pelridor Net HTTP Client statistics for the current system.
  /// </summary>
  public static class HttpClientStatistics {
    #region Static Members

    private static object publicLock;

    private static int successfulRequests;

    private static int serverUnavailable;

    private static int requestTimeout;

    private static int serverTimeout;

    private static int responseTimeout;

    private static int responseDecodingError;

    private static int executionError;

    private static int errorsInARow;

    private static void clear() {
      HttpClientStatistics.successfulRequests = 0;
      HttpClientStatistics.serverUnavailable = 0;
      HttpClientStatistics.requestTimeout = 0;
      HttpClientStatistics.serverTimeout = 0;
      HttpClientStatistics.responseTimeout = 0;
      HttpClientStatistics.responseDecodingError = 0;
      HttpClientStatistics.executionError = 0;
    }

    private static int getTotalErrors() {
      return serverUnavailable + requestTimeout + serverTimeout + responseTimeout + responseDecodingError + executionError;
    }

    static HttpClientStatistics() {
      publicLock = new Object();
      clear();
      errorsInARow = 0;
    }

    internal static void IncreaseSuccessfulRequests() {
      lock (publicLock) {
        HttpClientStatistics.successfulRequests++;
        HttpClientStatistics.errorsInARow = 0;
      }
    }

    internal static void IncreaseServerUnavailable() {
      lock (publicLock) {
        HttpClientStatistics.serverUnavailable++;
        HttpClientStatistics.errorsInARow++;
      }
    }

    internal static void IncreaseRequestTimeout() {
      lock (publicLock) {
        HttpClientStatistics.requestTimeout++;
        HttpClientStatistics.errorsInARow++;
      }
    }

    internal static void IncreaseServerTimeout() {
      lock (publicLock) {
        HttpClientStatistics.serverTimeout++;
        HttpClientStatistics.errorsInARow++;
      }
    }

    internal static void IncreaseResponseTimeout() {
      lock (publicLock) {
        HttpClientStatistics.responseTimeout++;
        HttpClientStatistics.errorsInARow++;
      }
    }

    internal static void IncreaseResponseDecodingError() {
      lock (publicLock) {
        HttpClientStatistics.responseDecodingError++;
        HttpClientStatistics.errorsInARow++;
      }
    }

    internal static void IncreaseExecutionError() {
      lock (publicLock) {
        HttpClientStatistics.executionError++;
        HttpClientStatistics.errorsInARow++;
      }
    }

    #endregion Static Members

    /// <summary>
    /// Gets the number of successful requests.
    /// </summary>
    /// <value>The successful requests.</value>
    public static int SuccessfulRequests {
      get {
        return successfulRequests;
      }
    }

    /// <summary>
    /// Gets the number of server unavailable errors.
    /// </summary>
    /// <value>The server unavailable errors.</value>
    public static int ServerUnavailable {
      get {
        return serverUnavailable;
      }
    }

    /// <summary>
    /// Gets the number of request timeouts.
    /// </summary>
    /// <value>The request timeouts.</value>
    public static int RequestTimeout {
      get {
        return requestTimeout;
      }
    }

    /// <summary>
    /// Gets the number of server timeouts.
    /// </summary>
    /// <value>The server timeout.</value>
    public static int ServerTimeout {
      get {
        return serverTimeout;
      }
    }

    /// <summary>
    /// Gets the number of response timeouts.
    /// </summary>
    /// <value>The response timeouts.</value>
    public static int ResponseTimeout {
      get {
        return responseTimeout;
      }
    }

    /// <summary>
    /// Gets the number of response decoding errors.
    /// </summary>
    /// <value>The response decoding errors.</value>
    public static int ResponseDecodingError {
      get {
        return responseDecodingError;
      }
    }

    /// <summary>
    /// Gets the number of execution errors.
    /// </summary>
    /// <value>The execution errors.</value>
    public static int ExecutionError {
      get {
        return executionError;
      }
    }

    /// <summary>
    /// Gets the number of errors in a row.
    /// </summary>
    /// <value>The errors in a row.</value>
    public static int ErrorsInARow {
      get {
        return errorsInARow;
      }
    }

    /// <summary>
    /// Gets the total errors.
    /// </summary>
    /// <value>The total errors.</value>
    public static int TotalErrors {
      get {
        return getTotalErrors();
      }
    }

    /// <summary>
    /// Gets the error ratio.
    /// </summary>
    /// <value>The error ratio.</value>
    public static int ErrorRatio {
      get {
        int failed = getTotalErrors();
        int total = failed + successfulRequests;
        return Pelridor.Common.Math.Percentage.GetPercentage(failed, total);
      }
    }

    /// <summary>
    /// Clears all the data on the current system.
    /// </summary>
    public static void Clear() {
      lock (publicLock) {
        clear();
      }
    }

    /// <summary>
    /// Gets the Pelridor Net HTTP Client statistics for the current system.
    /// </summary>
    /// <returns></returns>
    public static HttpClientStatisticsData GetData() {
      HttpClientStatisticsData result = new HttpClientStatisticsData();
      lock (publicLock) {
        result.ErrorRatio = ErrorRatio;
        result.ErrorsInARow = ErrorsInARow;
        result.ExecutionError = ExecutionError;
        result.RequestTimeout = RequestTimeout;
        result.ResponseDecodingError = responseDecodingError;
        result.ResponseTimeout = ResponseTimeout;
        result.ServerTimeout = ServerTimeout;
        result.ServerUnavailable = ServerUnavailable;
        result.TotalErrors = TotalErrors;
        result.SuccessfulRequests = SuccessfulRequests;
      }
      return result;
    }
  }
}
