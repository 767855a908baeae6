/*
 * Serializable filter settings: a hidden-files flag, an include flag, file extension patterns and
 * directory exclusion patterns, each exposed as a plain read-write property.
 */
using System;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class Filter
    {
        private bool includeHiddenFiles;
        private bool includeFilter;
        /// <summary>
        /// Both arrays start empty, so a parameterless Filter has no null arrays. The four-argument
        /// constructor and the setters store the given arrays by reference, null included.
        /// </summary>
        private string[] fileExtension = new string[0];
        private string[] dirExcludePattern = new string[0];

        /// <summary>
        /// The filePattern argument is stored as FileExtension; the parameter and property names
        /// differ.
        /// </summary>
        public Filter(bool includeHiddenFiles, bool includeFilter, string[] filePattern, string[] dirExcludePattern)
        {
            this.includeHiddenFiles = includeHiddenFiles;
            this.includeFilter = includeFilter;
            this.fileExtension = filePattern;
            this.dirExcludePattern = dirExcludePattern;
        }

        public Filter() { }

        public bool IncludeHiddenFiles
        {
            get
            {
                return includeHiddenFiles;
            }
            set
            {
                includeHiddenFiles = value;
            }
        }

        public bool IncludeFilter
        {
            get
            {
                return includeFilter;
            }
            set
            {
                includeFilter = value;
            }
        }

        public string[] FileExtension
        {
            get
            {
                return fileExtension;
            }
            set
            {
                fileExtension = value;
            }
        }

        public string[] DirExcludePattern
        {
            get
            {
                return dirExcludePattern;
            }
            set
            {
                dirExcludePattern = value;
            }
        }
    }
}
