using Pelridor.Common.Diagnostics;
using Pelridor.Common.Functionality;

namespace Pelridor.Client.Net.HTTP.Client.OpenStack {
  /// <summary>
  /// Specifies an OpenStack response.
  /// </summary>
  internal class OpenStackResponse : IResponseBase {
    private readonly SystemResult systemResult;

    /// <summary>
    /// Initializes a new instance of OpenStack response class with a system result.
    /// </summary>
    /// <param name="systemResult">Specifies the system result.</param>
    public OpenStackResponse(SystemResult systemResult) {
      this.systemResult = systemResult;
    }

    #region IResponseBase Members

    public SystemResult GetSystemResult() {
      return systemResult;
    }

    #endregion IResponseBase Members
  }
}
