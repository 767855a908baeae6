using System.Collections.Generic;

using Pelridor.Common.Functionality;
using Pelridor.Common.FileSystem;

namespace Pelridor.Client.Net.HTTP.Client.OpenStack {
  /// <summary>
  /// Specifies an OpenStack upload request.
  /// </summary>
  internal class OpenStackUploadRequest : OpenStackRequest {
    private static readonly string manifestHeaderKey = "X-Object-Manifest";

    protected override OperationType getOperationType() {
      return OperationType.OpenStackUpload;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the request corresponds to a manifest object.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if this is a manifest object; otherwise, <c>false</c>.
    /// </value>
    public bool IsManifest {
      get; set;
    }

    #region OpenStackRequest Members

    public override Dictionary<string, string> GetHeaders() {
      if (IsManifest) {
        string manifestObject = ResourcePath.GetAbsolutePath(this.ContainerName + ResourcePath.UnixPathSeparator, ObjectName);
        return new Dictionary<string, string>() { { manifestHeaderKey, manifestObject } };
      } else {
        return base.GetHeaders();
      }
    }

    #endregion OpenStackRequest Members
  }
}
