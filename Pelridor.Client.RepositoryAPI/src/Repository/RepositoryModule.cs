namespace Pelridor.Client.RepositoryAPI.Repository
{
    public static class RepositoryModule
    {
        private static EncryptionKeyEntity encryptionKey;
        private static FilesEntity files;
        private static FilesListEntity filesList;
        private static VersionsEntity versions;
        private static VersionsListEntity versionsList;
        private static RepositoryInfoEntity repositoryInfo;

        static RepositoryModule()
        {
            encryptionKey = new EncryptionKeyEntity();
            files = new FilesEntity();
            filesList = new FilesListEntity();
            versions = new VersionsEntity();
            versionsList = new VersionsListEntity();
            repositoryInfo = new RepositoryInfoEntity();
        }

        public static EncryptionKeyEntity EncryptionKey
        {
            get { return encryptionKey; }
        }

        public static FilesEntity Files
        {
            get { return files; }
        }

        public static FilesListEntity FilesList
        {
            get { return filesList; }
        }

        public static VersionsEntity Versions
        {
            get { return versions; }
        }

        public static VersionsListEntity VersionsList
        {
            get { return versionsList; }
        }

        public static RepositoryInfoEntity RepositoryInfo
        {
            get { return repositoryInfo; }
        }
    }
}
