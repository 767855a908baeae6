using System;

namespace Pelridor.Client.ClientApplication
{
    /// <summary>
    /// One cache value with its absolute expiry time.
    /// </summary>
    class CacheItem
    {
        private object obj;
        private DateTime expiration;

        public object Obj
        {
            get { return this.obj; }
            set { this.obj = value; }
        }

        public DateTime Expiration
        {
            get { return this.expiration; }
            set { this.expiration = value; }
        }
    }
}
