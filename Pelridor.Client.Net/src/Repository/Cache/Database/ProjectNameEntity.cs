/*
 * Holds one cached project name as a string set by the public constructor and never changed
 * afterwards.
 */
namespace Pelridor.Client.Net.Repository.Cache.Database
{
    internal class ProjectNameEntity
    {
        private string value;

        private ProjectNameEntity()
        {
        }

        public ProjectNameEntity(string value)
        {
            this.value = value;
        }

        public string Value
        {
            get { return this.value; }
        }
    }
}
