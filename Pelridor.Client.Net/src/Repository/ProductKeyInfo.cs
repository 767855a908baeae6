/*
 * The server's word on the account's product key.
 */
namespace Pelridor.Client.Net.Repository
{
    public class ProductKeyInfo
    {
        public ProductKeyInfo(bool isExpiring)
        {
            IsExpiring = isExpiring;
        }

        public bool IsExpiring { get; private set; }
    }
}
