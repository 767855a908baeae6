/*
 * Holds an administrator's user name and password as plain, settable text.
 */
namespace Pelridor.Client.Net
{
    public class AdministratorCredentials
    {
        public string UserName { get; set; }
        public string PlainTextPassword { get; set; }
    }
}
