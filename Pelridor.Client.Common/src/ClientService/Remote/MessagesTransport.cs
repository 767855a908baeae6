/*
 * Passes messages between the client side and the service through two static queues shared by
 * every instance. ClientSend adds to the input queue or, when asked not to queue, runs the
 * immediate executor at once on the caller's thread. ClientReceive takes from the output queue.
 * The queues and the executor must be assigned before any call, since locking or invoking a null
 * throws.
 */
using System.Collections.Generic;
using Pelridor.Client.Common.LogDB;
using Pelridor.Client.Common.Remote;
using Pelridor.Common.Serialization;

namespace Pelridor.Client.ClientService.Remote
{
    class MessagesTransport : MessagesTransportBase
    {
        private static Queue<object> inputMessages;
        private static Queue<object> outputMessages;
        private static ImmediateMessageExecutorDelegate immediateMessageExecutor;

        public static Queue<object> InputMessages
        {
            get { return inputMessages; }
            set { inputMessages = value; }
        }

        public static Queue<object> OutputMessages
        {
            get { return outputMessages; }
            set { outputMessages = value; }
        }

        public static ImmediateMessageExecutorDelegate ImmediateMessageExecutor
        {
            get { return immediateMessageExecutor; }
            set { immediateMessageExecutor = value; }
        }

        public override void ClientSend(object message)
        {
            ClientSend(message, true);
        }

        public override void ClientSend(object message, bool queue)
        {
            if (queue)
            {
                // Each queue is locked on itself, so any other code touching it must lock the same
                // object.
                lock (inputMessages) { inputMessages.Enqueue(message); }
            }
            else
            {
                immediateMessageExecutor(message);
            }
        }

        public override object ClientReceive()
        {
            object message = null;
            // Does not block: returns null when nothing is waiting.
            lock (outputMessages)
            {
                if (outputMessages.Count > 0)
                {
                    message = outputMessages.Dequeue();
                }
            }

            return message;
        }
    }
}
