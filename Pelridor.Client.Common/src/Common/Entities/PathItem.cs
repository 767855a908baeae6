/*
 * Serializable path entry with optional credentials, size and modification time. The constructors
 * fill RootPath and Path. The credential-taking constructors set IsSecured to true whatever values
 * are passed in. CreateArray builds one item per input path. Item is a runtime-only attachment
 * that is left out of both binary and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class PathItem
    {
        private string rootPath;
        private string path;
        private string user;
        private string password;
        private bool isSecured;
        private DateTime? modifiedTime;
        private long size;

        /// <summary>
        /// NonSerialized excludes it from binary serialization and XmlIgnore from XmlSerializer, so
        /// it is lost on any round trip.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Object Item;

        /// <summary>
        /// Leaves every field at its default: null paths and credentials, IsSecured false, size 0,
        /// no modified time.
        /// </summary>
        public PathItem()
        { }

        /// <summary>
        /// Uses the single path as both root and path and marks the item as not secured.
        /// </summary>
        public PathItem(string path)
        {
            this.rootPath = path;
            this.path = path;
            this.user = null;
            this.password = null;
            this.isSecured = false;
        }

        /// <summary>
        /// Marks the item secured even when user or password is null. For example, new
        /// PathItem("p", null, null) has IsSecured true.
        /// </summary>
        public PathItem(string path, string user, string password)
        {
            this.rootPath = path;
            this.path = path;
            this.user = user;
            this.password = password;
            this.isSecured = true;
        }

        /// <summary>
        /// Same as the three-argument form, but root and path are stored separately.
        /// </summary>
        public PathItem(string rootPath, string path, string user, string password)
        {
            this.rootPath = rootPath;
            this.path = path;
            this.user = user;
            this.password = password;
            this.isSecured = true;
        }

        public string RootPath
        {
            get { return rootPath; }
            set { rootPath = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string User
        {
            get { return user; }
            set { user = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public bool IsSecured
        {
            get { return isSecured; }
            set { isSecured = value; }
        }

        /// <summary>
        /// Nullable and not set by any constructor, so it stays null until assigned.
        /// </summary>
        public DateTime? ModifiedTime
        {
            get { return modifiedTime; }
            set { modifiedTime = value; }
        }

        public long Size
        {
            get { return size; }
            set { size = value; }
        }


        /// <summary>
        /// Builds one item per path in input order, all sharing the root and credentials and all
        /// secured. For example, paths ["a","b"] give two items with RootPath rootPath. An empty
        /// array yields an empty result, and a null array throws in the foreach.
        /// </summary>
        public static PathItem[] CreateArray(string rootPath, string[] paths, string user, string password)
        {
            List<PathItem> result = new List<PathItem>();
            foreach (string path in paths)
                result.Add(new PathItem(rootPath, path, user, password));

            return result.ToArray();
        }

        /// <summary>
        /// Each path becomes its own root, with no credentials and not secured.
        /// </summary>
        public static PathItem[] CreateArray(string[] paths)
        {
            List<PathItem> result = new List<PathItem>();
            foreach (string path in paths)
                result.Add(new PathItem(path));

            return result.ToArray();
        }

        /// <summary>
        /// Internal nullable flags, null until code in this assembly sets them. Being internal,
        /// XmlSerializer skips them.
        /// </summary>
        internal bool? IsDirectoryExists { get; set; }
        internal bool? IsFileExists { get; set; }
    }
}
