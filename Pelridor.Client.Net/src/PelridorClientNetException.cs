/*
 * Defines a serializable exception that wraps a SystemResult: the public constructor turns the
 * result's text into the message handed to PelridorException and keeps the result itself for
 * callers to read back through the SystemResult property.
 */
using System;
using System.Runtime.Serialization;
using Pelridor.Common.Diagnostics;

namespace Pelridor.Client.Net
{
    /// <summary>
    /// This exception express an error in the Connection with the Pelridor Client Net
    /// </summary>
    [Serializable()]
    public class PelridorClientNetException : PelridorException
    {
        private SystemResult systemResult;

        /// <summary>
        /// Creates a new PelridorClientNetException
        /// </summary>
        /// <param name="systemResult"></param>
        public PelridorClientNetException(SystemResult systemResult) : base(systemResult.ToString())
        {
            this.systemResult = systemResult;
        }
		
        /// <summary>
        /// System result related to the exception
        /// </summary>
        public SystemResult SystemResult
        {
            get { return this.systemResult; }
        }

		/// <summary>
		/// Creates a new PelridorClientNetException on base of the parameters
		/// </summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context</param>
        protected PelridorClientNetException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.systemResult = (SystemResult)info.GetValue("SystemResult", typeof(SystemResult));
        }

        /// <summary>
        /// Stores the exception data, including the system result, for serialization
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SystemResult", this.systemResult, typeof(SystemResult));
        }
    }
}
