/*
 * Identifies a computer by a hex-encoded checksum that is exchanged with the server. On Windows
 * the checksum covers the UTF-8 bytes of the hardware description text, and it is computed on
 * first request and then cached. On other systems a fixed value is used instead, which is the
 * checksum of an empty byte array. Binary serialization goes through protobuf-net, so only Value
 * travels.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using Pelridor.Common.Conversion;
using Pelridor.Common.Runtime;
using Pelridor.Common.Security;
using Pelridor.Common.Win32;
using ProtoBuf;

namespace Pelridor.Client.Net.Repository
{
    [Serializable]
    [ProtoContract]
    public class HardwareId : ISerializable
    {
        static HardwareId currentMachine;
        static HardwareId defaultValue;

        string value;

        /// <summary>
        /// Hashes the UTF-8 form of the hardware text, then hex-encodes the checksum bytes.
        /// </summary>
        static string getCurrentMachine ()
        {
            string hardwareIdString;
            string hardwareIdInfo = HardwareInfo.GetAsText ();
            byte[] checksum = ArrayChecksum.Calculate (Encoding.UTF8.GetBytes (hardwareIdInfo));
            hardwareIdString = HexConverter.GetHexString (checksum);

            return hardwareIdString;
        }

        static string getDefaultValue ()
        {
            string hardwareIdString;
            byte[] checksum = ArrayChecksum.Calculate (new byte[0]);
            hardwareIdString = HexConverter.GetHexString (checksum);

            return hardwareIdString;
        }

        /// <summary>
        /// Computes the fallback once at type initialization, while currentMachine stays empty
        /// until it is first requested.
        /// </summary>
        static HardwareId ()
        {
            currentMachine = null;
            defaultValue = new HardwareId (getDefaultValue ());
        }

        public HardwareId ()
        {
        }

        /// <summary>
        /// Fills this instance's Value from the protobuf data that GetObjectData stored in info.
        /// </summary>
        public HardwareId (SerializationInfo info, StreamingContext context)
        {
            Serializer.Merge (info, this);
        }

        internal HardwareId (string value)
        {
            this.value = value;
        }

        [ProtoMember (1)]
        public String Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public static HardwareId CurrentMachine
        {
            get
            {
                // Off Windows the fallback is returned on every call, so no hardware details are
                // read.
                if (RuntimeInfo.IsWindows)
                {
                    if (currentMachine == null)
                    {
                        currentMachine = new HardwareId (getCurrentMachine ());
                    }
                }
                else
                {
                    currentMachine = defaultValue;
                }

                return currentMachine;
            }
        }

        public static HardwareId DefaultValue
        {
            get
            {
                return defaultValue;
            }
        }

        #region ISerializable Members

        /// <summary>
        /// Writes the protobuf form of this instance into info.
        /// </summary>
        public void GetObjectData (SerializationInfo info, StreamingContext context)
        {
            Serializer.Serialize (info, this);
        }

        #endregion
    }
}
