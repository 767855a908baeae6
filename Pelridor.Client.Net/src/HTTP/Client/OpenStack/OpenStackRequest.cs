using System.Collections.Generic;

using Pelridor.Common.Functionality;

namespace Pelridor.Client.Net.HTTP.Client.OpenStack {
  /// <summary>
  /// Specifies the base object that would be extended by all OpenStack requests.
  /// </summary>
  internal abstract class OpenStackRequest : IRequestBase {
    protected abstract OperationType getOperationType();

    /// <summary>
    /// Gets or sets the name of the container.
    /// </summary>
    /// <value>The name of the container.</value>
    public string ContainerName {
      get; set;
    }

    /// <summary>
    /// Gets or sets the name of the object.
    /// </summary>
    /// <value>The name of the object.</value>
    public string ObjectName {
      get; set;
    }

    public virtual Dictionary<string, string> GetHeaders() {
      return new Dictionary<string, string>();
    }

    #region IRequest Members

    public OperationType OperationType {
      get {
        return getOperationType();
      }
    }

    #endregion IRequest Members
  }
}
