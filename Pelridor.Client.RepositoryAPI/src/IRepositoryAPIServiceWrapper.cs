/*
 * Exposes start, stop and a running flag to COM as a dual interface, so both early-bound and
 * IDispatch clients can call it.
 */
using System.Runtime.InteropServices;

namespace Pelridor.Client.RepositoryAPI
{
    [Guid("76E898E2-8D40-43EF-B3DB-783DECB6686A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRepositoryAPIServiceWrapper
    {
        void Start();
        void Stop();
        bool IsRunning { get; }
    }
}
