/*
 * Keeps a per-file progress table keyed by path, with every member locking the same list. Add
 * reuses the first slot that Remove has set to null before it grows the list, so the positions of
 * live items never shift. Lookups scan linearly and match the first non-null item whose Path
 * equals the key. An Add for a path already present creates a second entry that the indexer never
 * reaches.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class FilesProgress
    {
        List<FilesProgressItem> filesProgress;

        /// <param name="path"></param>
        private int getIndex(string path)
        {
            // Returns -1 when no live item has the path; matching uses ordinal, case-sensitive
            // string.Equals.
            int index = -1;
            for (int i = 0; i < filesProgress.Count; i++)
            {
                if (filesProgress[i] != null && filesProgress[i].Path.Equals(path))
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        private int getFreeSlot()
        {
            int index = -1;
            for (int i = 0; i < filesProgress.Count; i++)
            {
                if (filesProgress[i] == null)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        public FilesProgress()
        {
            filesProgress = new List<FilesProgressItem>();
        }

        /// <param name="path"></param>
        public void Add(string path)
        {
            // Values refills this same list object, so the lock here stays on the list in use.
            lock (filesProgress)
            {
                int index = getFreeSlot();
                if (index != -1)
                    filesProgress[index] = new FilesProgressItem() { Path = path, Progress = 0 };
                else
                    filesProgress.Add(new FilesProgressItem() { Path = path, Progress = 0 });
            }
        }

        /// <param name="path"></param>
        public void Remove(string path)
        {
            lock (filesProgress)
            {
                // The path must be present. For an unknown path getIndex gives -1 and the list
                // indexer throws ArgumentOutOfRangeException. The slot is nulled rather than
                // removed, so other items keep their positions.
                filesProgress[getIndex(path)] = null;
            }
        }

        /// <param name="path"></param>
        public int this[string path]
        {
            get
            {
                lock (filesProgress)
                {
                    return filesProgress[getIndex(path)].Progress;
                }
            }
            set
            {
                lock (filesProgress)
                {
                    filesProgress[getIndex(path)].Progress = value;
                }
            }
        }

        public FilesProgressItem[] Values
        {
            get
            {
                lock (filesProgress)
                {
                    // Returns a snapshot array that includes the null slots left by Remove, so
                    // callers must skip nulls.
                    return filesProgress.ToArray();
                }
            }
            set
            {
                lock (filesProgress)
                {
                    // The incoming items, nulls included, replace the contents in order. A null
                    // array makes the List constructor throw before anything is cleared.
                    List<FilesProgressItem> copy = new List<FilesProgressItem>(value);
                    filesProgress.Clear();
                    filesProgress.AddRange(copy);
                }
            }
        }
    }
}
