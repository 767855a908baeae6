/*
 * Outcomes of an EK comparison, with negative values for the unknown and undefined states.
 */
namespace Pelridor.Client.RepositoryAPI {
    public enum EKComparisonResult {
        Unknown = -2,
        Undefined = -1,
        Equal = 0,
        Different = 1
    }
}
