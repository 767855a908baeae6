/*
 * Possible outcomes of an authentication attempt, with OK as 0.
 */
namespace Pelridor.Client.ClientApplication.Controller
{
    public enum AuthentiactionResult
    {
        OK = 0,
        Error,
        VersionError,
        Cancel,
        ServiceError
    }
}
