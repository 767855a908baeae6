namespace Pelridor.Client.RepositoryAPI
{
    internal static class Constants
    {
        public const int Zero = 0;
    }
}
