using System;
using System.Collections.Generic;

using Pelridor.Common.Functionality;

namespace Pelridor.Client.Net.HTTP.Client.OpenStack {
  /// <summary>
  /// Specifies an OpenStack download request.
  /// </summary>
  internal class OpenStackDownloadRequest : OpenStackRequest {
    private static readonly string rangeHeaderKey = "Range";

    protected override OperationType getOperationType() {
      return OperationType.OpenStackDownload;
    }

    /// <summary>
    /// Gets or sets the offset.
    /// </summary>
    /// <value>The offset.</value>
    public long Offset {
      get; set;
    }

    #region OpenStackRequest Members

    public override Dictionary<string, string> GetHeaders() {
      return new Dictionary<string, string>() { { rangeHeaderKey, "bytes=" + Convert.ToString(Offset) + "-" } };
    }

    #endregion OpenStackRequest Members
  }
}
