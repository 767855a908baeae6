/*
 * Exposes two shared user-management entities, built once in the static constructor. One creates,
 * deletes and updates users, and the other lists them.
 */
using Pelridor.Client.RepositoryAPI.Manager;

namespace Pelridor.Client.RepositoryAPI.Manager
{
    public static class ManagerModule
    {
        private static UsersEntity users;
        private static UsersListEntity usersList;

        static ManagerModule()
        {
            users = new UsersEntity();
            usersList = new UsersListEntity();
        }

        public static UsersEntity Users
        {
            get { return users; }
        }

        public static UsersListEntity UsersList
        {
            get { return usersList; }
        }
    }
}
