/*
 * Exception for a failed client operation that carries the system result behind the failure and
 * uses that result's text as its message.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Client.Net
{
    [Serializable]
    public class PelridorExecutionException : PelridorException
    {
        /// <summary>
        /// Set by the public constructor or restored on deserialization, and exposed read-only through SystemResult.
        /// </summary>
        SystemResult systemResult;

        public PelridorExecutionException (SystemResult systemResult)
            : base (systemResult.ToString ())
        {
            this.systemResult = systemResult;
        }

        public SystemResult SystemResult
        {
            get
            {
                return systemResult;
            }
        }

        protected PelridorExecutionException (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
            this.systemResult = (SystemResult) info.GetValue ("SystemResult", typeof (SystemResult));
        }

        public override void GetObjectData (SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData (info, context);
            info.AddValue ("SystemResult", systemResult, typeof (SystemResult));
        }
    }
}
