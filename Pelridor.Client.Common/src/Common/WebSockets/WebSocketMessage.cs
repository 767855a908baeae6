using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;

using Pelridor.Common.Serialization;

namespace Pelridor.Common.WebSockets
{
    /// <summary>
    /// One message on the management web socket: who sends it, the session and ticket that pair a
    /// reply with its question, and the call itself. Event is local only: the sender waits on it
    /// for the reply with the same ticket.
    /// </summary>
    [DataContract]
    public class WebSocketMessage
    {
        /// <summary>
        /// Parameterless constructor, needed for deserialization.
        /// </summary>
        public WebSocketMessage() { }

        public WebSocketMessage(string host, string user)
        {
            Host = host;
            User = user;
        }

        [DataMember]
        public string Host { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public string Sender { get; set; }
        [DataMember]
        public string Session { get; set; }
        [DataMember]
        public string Ticket { get; set; }
        [DataMember]
        public MessageText Message { get; set; }

        public ManualResetEvent Event { get; set; }

        /// <summary>
        /// A remote call: the function's name and parameters, and its result or the exception's
        /// message on the way back.
        /// </summary>
        [DataContract]
        public class MessageText
        {
            [DataMember]
            public string FunctionName { get; set; }
            [DataMember]
            public Dictionary<string, string> Params { get; set; }
            [DataMember]
            public string Return { get; set; }
            [DataMember]
            public string ExceptionMessage { get; set; }
        }

        public string GetJeson()
        {
            return JsonSerializer.SerializeAsText(this, typeof(WebSocketMessage));
        }

        public static WebSocketMessage Deserialize(string serialize)
        {
            return (WebSocketMessage)JsonSerializer.DeserializeText(serialize, typeof(WebSocketMessage));
        }
    }
}
