/*
 * Wraps an array of FileInfoEntry as a response. A failure code leaves Files null, while an array
 * marks success. Sample responses are filled from each entry's own sample instance.
 */
using System;
using System.Collections.Generic;

namespace Pelridor.Client.RepositoryAPI.Repository {
    public class ResponseGetFilesList : ResponseBase {
        private static readonly int sampleCollectionSize = Settings.Default.SampleResponseCollectionSize;

        private FileInfoEntry[] files;

        public ResponseGetFilesList() {
        }

        internal ResponseGetFilesList(ResultCode result) : base(result) {
            files = null;
        }

        internal ResponseGetFilesList(FileInfoEntry[] files) : base(ResultCode.Success) {
            this.files = files;
        }

        public FileInfoEntry[] Files {
            get { return files; }
        }

        public override Object GetSampleResponse() {
            ResponseGetFilesList sampleResponse;
            
            List<FileInfoEntry> sampleResponseList = new List<FileInfoEntry>();
            for (int i = 0; i < sampleCollectionSize; i++) {
                FileInfoEntry sampleItem = new FileInfoEntry();
                // GetSampleInstance is called on a new entry and its result is cast back. For
                // example, a configured size of 3 gives three entries, and 0 or less gives an
                // empty array.
                sampleResponseList.Add((FileInfoEntry) sampleItem.GetSampleInstance());
            }

            sampleResponse = new ResponseGetFilesList(sampleResponseList.ToArray());

            return sampleResponse;
        }
    }
}
