/*
 * A reusable progress slot for one file (name, progress and size), with a use flag that lets
 * threads claim a slot from a shared array without two of them taking the same one. GetFree scans
 * the array for a slot it can claim, and the direction of the scan alternates from one call to the
 * next.
 */
using System;

namespace Pelridor.Client.Common.Entities
{
    [Serializable]
    public class FileProgressStruct
    {
        private object lockObject = new Object();

        private string file;
        private int fileProgress;
        private long fileSize;

        public FileProgressStruct()
		{

        }

		public string File
		{
			get
			{
				return file;
			}
			set
			{
				file = value;
			}
		}
		
		public int FileProgress
		{
			get
			{
				return fileProgress;
			}
			set
			{
				fileProgress = value;
			}
		}

        public long FileSize
        {
            get
            {
                return fileSize;
            }
            set
            {
                fileSize = value;
            }
        }

        /// <summary>
        /// Static, so every array and caller shares one alternation: after a claim from the front,
        /// the next scan starts from the back, and the reverse.
        /// </summary>
        static bool incProges = true;

        private bool use;
        /**
         * Вернет true если установит значение use в true,
         * а до этого у use было значение false;
         * если у use уже значение true то не изменит и
         * вернет false;
         */
        public bool GetUse()
        { return use; }
        /// <summary>
        /// Claiming checks and sets the flag inside the lock, so only one caller wins. Releasing
        /// with false skips the lock and always returns true.
        /// </summary>
        public bool SetUse(bool value)
        {
            if (value == true)
            {
                lock (lockObject)
                {
                    if (use == false)
                    {
                        use = true;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                use = value;
                return true;
            }
        }

        /// <summary>
        /// With three free slots, the first call returns index 0, the next index 2 and the next
        /// index 1. A fourth call returns null and leaves the direction unchanged; an empty array
        /// also gives null.
        /// </summary>
        public static FileProgressStruct GetFree(FileProgressStruct[] filesProgress)
        {
            if (incProges == true)
            {
                for (int i = 0; i < filesProgress.Length; i++)
                {
                    if (filesProgress[i].SetUse(true) == true)
                    {
                        incProges = false;
                        return filesProgress[i];
                    }
                }
            }
            else
            {
                for (int i = filesProgress.Length-1; i >= 0; i--)
                {
                    if (filesProgress[i].SetUse(true) == true)
                    {
                        incProges = true;
                        return filesProgress[i];
                    }
                }
            }

            return null;
        }
    }
}
