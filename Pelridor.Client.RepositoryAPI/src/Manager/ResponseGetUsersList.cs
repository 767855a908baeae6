/*
 * Wraps an array of user names as a response. One constructor takes a failure code and another
 * takes a result array, which marks success. Sample responses are filled with names built from a
 * configured format.
 */
using System;
using System.Collections.Generic;
using Pelridor.Common.Utils;

namespace Pelridor.Client.RepositoryAPI.Manager {
    public class ResponseGetUsersList : ResponseBase {
        /// <summary>
        /// Both settings are read once, when the type is initialized, so later changes to the
        /// settings don't affect sample responses.
        /// </summary>
        private static readonly int sampleCollectionSize = Settings.Default.SampleResponseCollectionSize;
        private static readonly string sampleUserNameFormat = Settings.Default.SampleUserNameFormat;

        private string[] users;

        public ResponseGetUsersList() {
        }

        /// <summary>
        /// A response built from a result code has no user list, and Users returns null.
        /// </summary>
        internal ResponseGetUsersList(ResultCode result) : base(result) {
            users = null;
        }

        internal ResponseGetUsersList(string[] users) : base(ResultCode.Success) {
            this.users = users;
        }

        public string[] Users {
            get { return users; }
        }

        public override Object GetSampleResponse() {
            ResponseGetUsersList sampleResponse;

            List<string> sampleResponseList = new List<string>();
            for (int i = 0; i < sampleCollectionSize; i++) {
                // Each name passes the result of RandomAlphanumericString.Create() into the
                // format's first placeholder. For example, a size of 3 gives three names, and a
                // size of 0 or less gives an empty array.
                sampleResponseList.Add(String.Format(sampleUserNameFormat, RandomAlphanumericString.Create()));
            }

            sampleResponse = new ResponseGetUsersList(sampleResponseList.ToArray());

            return sampleResponse;
        }
    }
}
