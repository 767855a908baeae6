/*
 * Parses a finder reply. The first six bytes give the MAC as a hex string, and the endpoint's IP
 * address gives HostName. After a 16-byte header come tag records (id byte, length byte L, then L
 * bytes), and the server name (tag 1) and model (tag 40) are decoded from them as UTF-8. A tag
 * that is missing or runs past the buffer yields an empty string.
 */
using System;
using System.Net;
using Pelridor.Common.Conversion;
using System.Text;

namespace Pelridor.Client.Common
{

    internal class FinderResponse
    {
        static readonly int macLength = 6;
        static readonly int headerLength = 16;

        static readonly byte serverNameTagID = 1;
        static readonly byte modelNameTagID = 40;


        private static string parseMAC(byte[] buffer)
        {
            byte[] macBytes = new byte[FinderResponse.macLength];

            // A reply shorter than six bytes makes BlockCopy throw, and the constructor fails.
            Buffer.BlockCopy(buffer, 0, macBytes, 0, FinderResponse.macLength);

            return Pelridor.Common.Conversion.HexConverter.GetHexString(macBytes);
        }

        private static byte[] findTag(byte tagId, byte[] buffer)
        {
            byte[] tagBytes = null;

            try
            {
                for (int offset = FinderResponse.headerLength; offset < buffer.Length; offset++)
                {
                    // Example: bytes 1, 4, 'a', 'b', 'c', x give tagLength 5, copy the three bytes
                    // "abc" and drop the last one; if the id does not match, the skip below plus
                    // the loop increment moves six bytes on, to the next id.
                    int tagLength = buffer[offset + 1] + 1;

                    // A length byte of 0 or 1 leaves no value, so that record is skipped.
                    if (tagLength > 2 && buffer[offset] == tagId)
                    {
                        tagBytes = new byte[tagLength - 2];

                        Buffer.BlockCopy(buffer, offset + 2, tagBytes, 0, tagLength - 2);

                        break;
                    }

                    offset += tagLength;
                }
            }
            catch
            {
            }

            return tagBytes;
        }

        private static string getTagAsString(byte tagId, byte[] buffer)
        {
            var tagBytes = findTag(tagId, buffer);
            if (tagBytes != null)
            {
                return Encoding.UTF8.GetString(tagBytes);
            }
            return string.Empty;
        }

        public FinderResponse(IPEndPoint endPoint, byte[] responseBytes)
        {
            this.Name = FinderResponse.getTagAsString(serverNameTagID, responseBytes);
            this.Model = FinderResponse.getTagAsString(modelNameTagID, responseBytes);
            this.HostName = endPoint.Address.ToString();
            this.MAC = FinderResponse.parseMAC(responseBytes);
        }

        private FinderResponse()
        {
        }

        public string Name { get; private set; }
        public string Model { get; private set; }
        public string HostName { get; private set; }
        public string MAC { get; private set; }
    }

}
