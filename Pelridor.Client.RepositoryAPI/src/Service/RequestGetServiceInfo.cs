namespace Pelridor.Client.RepositoryAPI.Service
{
    public class RequestGetServiceInfo : AnonymousRequest
    {
        public RequestGetServiceInfo() { }
    }
}
