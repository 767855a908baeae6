using System;

namespace Pelridor.Client.ClientService.Managers
{
    /// <summary>
    /// Provides mechanisms to manage shadows cache.
    /// </summary>
    internal class CacheManager
    {
        // Fields...
        private static readonly CacheManager instance = new CacheManager();

        /// <summary>
        /// The members here are plain fields with no locking, so callers on different threads must
        /// synchronise themselves.
        /// </summary>
        private DateTime? lastError;
        private string writeDirectory;
        private DateTime? shutdownStart;
        
        
        // Constructors...
        /// <summary>
        /// Initializes a new instance of the <see cref="CacheManager"/> class.
        /// </summary>
        public CacheManager()
        {
        }
        
        // Properties...
        /// <summary>
        /// Gets singleton instance.
        /// </summary>
        public static CacheManager Instance
        {
            get { return CacheManager.instance; }
        }
        
        /// <summary>
        /// Gets or sets a value defining when shutdown process has begun.
        /// </summary>
        public DateTime? ShutdownStart
        {
            // Null means shutdown has not begun.
            get
            {
                return this.shutdownStart;
            }
            
            set
            {
                this.shutdownStart = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value defining when shadow copy operation error has occured for the last time.
        /// </summary>
        public DateTime? LastError
        {
            // Null means no shadow copy error has been recorded.
            get
            {
                return this.lastError;
            }
            
            set
            {
                this.lastError = value;
            }
        }
        
        /// <summary>
        /// Gets or sets shadow copies cache directory.
        /// </summary>
        public string WriteDirectory
        {
            get
            {
                return this.writeDirectory;
            }
            
            set
            {
                this.writeDirectory = value;
            }
        }
    }
}
