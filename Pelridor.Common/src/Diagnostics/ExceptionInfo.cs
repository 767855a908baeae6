/*
 * Serializable record of an exception's name, message and call stack, usable with both data
 * contract and binary serialization. No member is marked required, and the parameterless
 * constructor leaves all three null.
 */
using System;
using Pelridor.Common.Data;
using System.Runtime.Serialization;

namespace Pelridor.Common.Diagnostics
{
    /// <summary>
    /// Information about exception.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    [DataContract]
    [Serializable()]
    public class ExceptionInfo
    {
        public ExceptionInfo()
        {
        }

        public ExceptionInfo(string exceptionName, string exceptionMessage, string callStack)
        {
            this.ExceptionName = exceptionName;
            this.ExceptionMessage = exceptionMessage;
            this.CallStack = callStack;
        }

        [DataMember(Order = 0)]
		public string ExceptionName { get; set; }

        [DataMember(Order = 1)]
		public string ExceptionMessage { get; set; }

        [DataMember(Order = 2)]
		public string CallStack { get; set; }
    }
}
