/*
 * String-only path helpers; nothing here touches the disk. PathFilter measures how deep a path
 * lies below a root, using WindowsPath.GetRelativePath and GetDepth. It cuts a path that is too
 * deep back to its ancestor directory at the depth limit, and reports each such directory once.
 * ResourcePath joins and splits paths with whichever separator its root contains. WindowsPath does
 * the same with the fixed Windows separator and also measures depth.
 */
using System;
using System.Collections.Generic;
using Pelridor.Properties;

namespace Pelridor.Common.FileSystem
{
    public class PathFilter
    {
        /// <summary>
        /// Must stay declared above networkPathPrefix: static fields initialize in textual order,
        /// so moving it below would build the prefix from the default char.
        /// </summary>
        static readonly char separator = WindowsPath.Separator;
        /// <summary>
        /// Two separators in a row, marking a network path; also used to spot a doubled separator
        /// inside a relative path.
        /// </summary>
        static readonly string networkPathPrefix = new string(new char[] { separator, separator });// "\\\\";

        /// <summary>
        /// Root that paths are measured from; null or empty means each path is measured as given.
        /// </summary>
        private string directory;
        private int maxDepth;
        /// <summary>
        /// Every cut-back directory this instance has already reported; it only grows, and each
        /// lookup scans it linearly.
        /// </summary>
        private List<string> directoryCache;

        private PathFilter() { }
        public PathFilter(string directory, int maxDepth)
        {
            this.directory = directory;
            this.maxDepth = maxDepth;
            this.directoryCache = new List<string>();
        }

        /// <summary>
        /// Returns true and leaves path untouched when path lies at most maxDepth segments below
        /// the root. Otherwise path is rewritten to its ancestor directory at that depth, ending in
        /// a separator. The result is then true only the first time this instance produces that
        /// directory. With a non-empty root, path must lie under it, or GetRelativePath throws
        /// PelridorArgumentException.
        /// </summary>
        public bool GetTopDirectoryItem(ref string path)
        {
            bool retval;
            var localDirectory = this.directory;
            // A root with one leading separator gets a second one when path is a network path, so
            // the prefix match succeeds. For example, writing / for the separator, root /srv/s
            // with path //srv/s/a becomes //srv/s.
            if (null != localDirectory &&
                0 < localDirectory.Length &&
                path.Contains(networkPathPrefix) &&
                false == localDirectory.Contains(networkPathPrefix) &&
                localDirectory[0] == separator)
            {
                localDirectory = localDirectory.Insert(0, Convert.ToString(separator));
            }
            string relativePath;
            // An empty root also reaches GetRelativePath, which then returns path unchanged, the
            // same as the null case below.
            if (null != localDirectory)
            {
                relativePath = WindowsPath.GetRelativePath(localDirectory, path);
            }
            else
            {
                relativePath = path;
            }
            // Counts non-empty segments: a/b/c.txt gives 3, while a bare c.txt gives 0.
            int depth = WindowsPath.GetDepth(relativePath);
            bool containsExtraSeparator;
            // A doubled separator counts one level less: //srv/s/a splits into 3 segments but
            // counts as 2. The search below must then step over one extra separator.
            if (relativePath.Contains(networkPathPrefix))
            {
                containsExtraSeparator = true;
                --depth;
            }
            else
            {
                containsExtraSeparator = false;
            }
            if (depth <= this.maxDepth)
            {
                retval = true;
            }
            else
            {
                int index = -1;
                // Picks the separator that ends the segment at depth maxDepth. With root C:/r,
                // maxDepth 1 and path C:/r/a/b/c.txt, the relative path is a/b/c.txt and the count
                // is 1, the separator after a, so path becomes C:/r/a/.
                int numSeparators = this.maxDepth;
                if (containsExtraSeparator)
                {
                    ++numSeparators;
                }
                // With no root stripped, a leading separator comes before the first segment, so
                // one more separator is skipped. A path like C:/a/b withdraws that extra one
                // again, giving C:/ for maxDepth 1.
                if (string.IsNullOrEmpty(localDirectory))
                {
                    ++numSeparators;
                    if (0 < path.Length && path[0] != separator)
                        --numSeparators;
                }
                for (int i = 0; i < numSeparators; ++i)
                {
                    if (-1 == index)
                    {
                        index = relativePath.IndexOf(separator, 0);
                    }
                    else
                    {
                        index = relativePath.IndexOf(separator, index + 1);
                    }
                }

                // Reached when maxDepth is 0 or when the last IndexOf found nothing; a failed
                // search also restarts the next pass at the start. The cut then falls back to the
                // first separator.
                if (-1 == index)
                {
                    index = relativePath.IndexOf(separator, 0);
                }
                // Keeps everything before the chosen separator and re-adds it: a/b/c.txt with
                // maxDepth 2 gives a/b/.
                relativePath = relativePath.Remove(index) + separator;
                if (null != localDirectory)
                {
                    path = WindowsPath.GetAbsolutePath(localDirectory, relativePath);
                }
                else
                {
                    path = relativePath;
                }
                // path stays rewritten even when false is returned; false marks a directory this
                // instance has already reported.
                var contains = directoryCache.Contains(path);
                retval = false == contains;
                if (false == contains)
                {
                    directoryCache.Add(path);
                }
            }
            return retval;
        }
    }

    /// <summary>
    /// Joins and splits paths using the one separator kind that the root path contains.
    /// </summary>
    public static class ResourcePath
    {
        /// <summary>
        /// Returns the separator kind present in rootPath. A root with both kinds or with neither,
        /// including an empty root, throws PelridorArgumentException.
        /// </summary>
        static private char getSeparator(string rootPath)
        {
            char separator;
            var hasUnixSeparator = rootPath.Contains(Convert.ToString(Constants.UnixPathSeparator));
            var hasWindowsSeparator = rootPath.Contains(Convert.ToString(Constants.WindowsPathSeparator));
            if (false == hasWindowsSeparator ||
                false == hasUnixSeparator)
            {
                if (hasWindowsSeparator)
                {
                    separator = Constants.WindowsPathSeparator;
                }
                else if (hasUnixSeparator)
                {
                    separator = Constants.UnixPathSeparator;
                }
                else
                {
                    throw new PelridorArgumentException(Pelridor.Properties.GlobalResources.UnknownPathType);
                }
            }
            else
            {
                throw new PelridorArgumentException(Pelridor.Properties.GlobalResources.UnknownPathType);
            }
            return separator;
        }

        /// <summary>
        /// Adds a separator before each item unless path already ends in one: root /d with items a
        /// and b.txt gives /d/a/b.txt. Items are appended verbatim, so an item that starts with a
        /// separator produces a doubled one.
        /// </summary>
        static private string getAbsolutePath(string rootPath, char separator, string[] items)
        {
            string path = rootPath;
            foreach (string item in items)
            {
                if (path[path.Length - 1] != separator)
                {
                    path = path + separator;
                }
                path = path + item;
            }
            return path;
        }

        static private string getAbsolutePath(string rootPath, string[] items)
        {
            return getAbsolutePath(rootPath, getSeparator(rootPath), items);
        }

        static public string GetAbsolutePath(string rootPath, string relativePath)
        {
            return getAbsolutePath(rootPath, new string[] { relativePath });
        }

        static public string GetAbsolutePath(string rootPath, params string[] relativeItems)
        {
            return getAbsolutePath(rootPath, relativeItems);
        }

        /// <summary>
        /// Strips rootPath and one following separator. Root /d with /d/x/y gives x/y, and with /d
        /// itself gives an empty string. With /dx it throws, because the root must end at a
        /// separator. The prefix test runs before separator detection, so an empty root throws from
        /// getSeparator.
        /// </summary>
        static public string GetRelativePath(string rootPath, string absolutePath)
        {
            string relativePath;
            if (0 == absolutePath.IndexOf(rootPath, 0))
            {
                char separator = getSeparator(rootPath);
                if (rootPath[rootPath.Length - 1] != separator && absolutePath.Length != rootPath.Length &&
                    absolutePath[rootPath.Length] != separator)
                {
                    throw new PelridorArgumentException(Pelridor.Properties.GlobalResources.RootPathNotPartOfAbsolutePathError);
                }
                relativePath = absolutePath.Remove(0, rootPath.Length);
                if (0 < relativePath.Length && relativePath[0] == separator)
                {
                    relativePath = relativePath.Remove(0, 1);
                }
            }
            else
            {
                throw new PelridorArgumentException(Pelridor.Properties.GlobalResources.RootPathNotPartOfAbsolutePathError);
            }
            return relativePath;
        }

        static public char WindowsPathSeparator
        {
            get
            {
                return Constants.WindowsPathSeparator;
            }
        }

        static public char UnixPathSeparator
        {
            get
            {
                return Constants.UnixPathSeparator;
            }
        }
    }

    public static class WindowsPath
    {
        /// <summary>
        /// Unlike ResourcePath, accepts an empty root, which yields the item unchanged.
        /// </summary>
        static private string getAbsolutePath(string rootPath, string[] items)
        {
            string path = rootPath;
            foreach (string item in items)
            {
                if (0 < path.Length && path[path.Length - 1] != Constants.WindowsPathSeparator)
                {
                    path = path + Constants.WindowsPathSeparator;
                }
                path = path + item;
            }
            return path;
        }
        static public string GetAbsolutePath(string rootPath, string relativePath)
        {
            return getAbsolutePath(rootPath, new string[] { relativePath });
        }
        /// <summary>
        /// Uses the same rule as ResourcePath: the root must be a prefix that ends at a separator.
        /// An empty root is accepted here and returns absolutePath as is, including any leading
        /// separator.
        /// </summary>
        static public string GetRelativePath(string rootPath, string absolutePath)
        {
            string relativePath;
            if (0 == absolutePath.IndexOf(rootPath, 0) &&
                (0 == rootPath.Length ||
                 rootPath[rootPath.Length - 1] == Constants.WindowsPathSeparator ||
                 absolutePath.Length == rootPath.Length ||
                 absolutePath[rootPath.Length] == Constants.WindowsPathSeparator))
            {
                relativePath = absolutePath.Remove(0, rootPath.Length);
                if (0 < relativePath.Length &&
                    0 < rootPath.Length &&
                    relativePath[0] == Constants.WindowsPathSeparator)
                {
                    relativePath = relativePath.Remove(0, 1);
                }
            }
            else
            {
                throw new PelridorArgumentException(Pelridor.Properties.GlobalResources.RootPathNotPartOfAbsolutePathError);
            }
            return relativePath;
        }
        static public bool IsDirectory(string path)
        {
            bool retval = false;
            if (string.IsNullOrEmpty(path) == false)
            {
                retval = path[path.Length - 1] == Constants.WindowsPathSeparator;
            }
            return retval;
        }
        /// <summary>
        /// Counts non-empty segments, but only once a separator is present: a gives 0, a/ gives 1,
        /// and both /a/b and a//b give 2.
        /// </summary>
        static public int GetDepth(string path)
        {
            if (path.Contains(Convert.ToString(Constants.WindowsPathSeparator)))
                return path.Split(new char[1] { Constants.WindowsPathSeparator }, StringSplitOptions.RemoveEmptyEntries).Length;
            else
                return 0;
        }
        /// <summary>
        /// True for an item directly inside directory, such as x.txt (depth 0) or sub/ (depth 1),
        /// but not sub/x.txt (depth 2).
        /// </summary>
        static public bool IsTopDirectoryItem(string directory, string path)
        {
            return GetDepth(GetRelativePath(directory, path)) <= 1;
        }
        static public char Separator
        {
            get
            {
                return Constants.WindowsPathSeparator;
            }
        }
    }
}
