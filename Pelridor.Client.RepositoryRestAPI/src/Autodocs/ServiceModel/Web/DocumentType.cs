/*
 * Enumerates kinds of generated documentation pages, with zero reserved for an unrecognised kind.
 */
namespace Autodocs.ServiceModel.Web
{
  public enum DocumentType
  {
    Unknown = 0,
    ServiceDocumentation = 1,
    OperationDocumentation = 2,
    OperationRequestSchema = 3,
    OperationRequestExample = 4,
    OperationResponeSchema = 5,
    OperationResponseExample = 6
  }
}
