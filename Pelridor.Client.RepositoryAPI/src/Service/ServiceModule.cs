namespace Pelridor.Client.RepositoryAPI.Service
{
    public static class ServiceModule
    {
        private static InfoEntity info;

        static ServiceModule()
        {
            info = new InfoEntity();
        }

        public static InfoEntity Info
        {
            get { return info; }
        }
    }
}
