/*
 * Main window views with fixed values 0 to 5, from Start through Soho.
 */
namespace Pelridor.Client.ClientApplication.Forms
{
    public enum ViewIndex
    {
        Start = 0,
        Backup = 1,
        Restore = 2,
        Briefcase = 3,
        Log = 4,
        Soho = 5
    }
}
