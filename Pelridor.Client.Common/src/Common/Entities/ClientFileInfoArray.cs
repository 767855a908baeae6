/*
 * Wraps an array of ClientFileInfo for protobuf-net and routes .NET ISerializable serialization
 * through it. GetObjectData writes the protobuf form into the SerializationInfo and the
 * serialization constructor merges it back, so only Items (member 1) travels either way.
 */
using System;
using ProtoBuf;
using System.Runtime.Serialization;

namespace  Pelridor.Client.Common.Entities
{
    [Serializable]
    [ProtoContract()]
    public class ClientFileInfoArray : ISerializable
    {
        public ClientFileInfoArray() {}

        [ProtoMember(1)]
        public ClientFileInfo[] Items { get; set; }

        public ClientFileInfoArray(SerializationInfo info, StreamingContext context)
        {
            ProtoBuf.Serializer.Merge<ClientFileInfoArray>(info, this);
        }

        void ISerializable.GetObjectData
        (SerializationInfo info, StreamingContext context)
        {
            ProtoBuf.Serializer.Serialize<ClientFileInfoArray>(info, this);
        }
    }
}
