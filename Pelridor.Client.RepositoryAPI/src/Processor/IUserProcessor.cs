/*
 * Declares the handle and the settable session that a user processor exposes.
 */
using Pelridor.Client.Net;

namespace Pelridor.Client.RepositoryAPI.Processor {
    internal interface IUserProcessor {      
        object Handle { get; }
        Session Session { get; set; }
    }
}
