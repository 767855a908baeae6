/*
 * Wraps an array of VersionInfoEntry as a response. A failure code leaves Versions null, while an
 * array marks success. Sample responses are built from per-entry sample instances.
 */
using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Repository
{
    public class ResponseGetVersionsList : ResponseBase
    {
        /// <summary>
        /// This is read once, when the type is initialized, and sets how many entries a sample
        /// response holds.
        /// </summary>
        private static readonly int sampleCollectionSize = Settings.Default.SampleResponseCollectionSize;
        
        private VersionInfoEntry[] versions;

        public ResponseGetVersionsList()
        {
        }

        internal ResponseGetVersionsList(ResultCode result) : base(result)
        {
            versions = null;
        }

        internal ResponseGetVersionsList(VersionInfoEntry[] versions) : base(ResultCode.Success)
        {
            this.versions = versions;
        }

        public VersionInfoEntry[] Versions
        {
            get { return versions; }
        }

        public override object GetSampleResponse() {
            ResponseGetVersionsList sampleResponse;
            
            List<VersionInfoEntry> sampleResponseList = new List<VersionInfoEntry>();
            for (int i = 0; i < sampleCollectionSize; i++) {
                VersionInfoEntry sampleItem = new VersionInfoEntry();
                // Each item comes from GetSampleInstance on a new entry and is cast back. For
                // example, a size of 2 gives two entries, and 0 or less gives an empty array.
                sampleResponseList.Add((VersionInfoEntry) sampleItem.GetSampleInstance());
            }

            sampleResponse = new ResponseGetVersionsList(sampleResponseList.ToArray());

            return sampleResponse;
        }
    }
}
