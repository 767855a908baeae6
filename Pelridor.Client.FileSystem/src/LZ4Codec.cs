/*
 * Holds one LZ4CodecFast instance, created once by the static constructor, which every LZ4 stream
 * in this namespace receives.
 */
using Pelridor.Common.Win32.LZ4;
using Pelridor.Common.Compression.LZ4;

namespace Pelridor.Client.FileSystem
{
    internal class LZ4Codec
    {
        static readonly ILZ4Codec instance;

        static LZ4Codec()
        {
            instance = new LZ4CodecFast();
        }

        public static ILZ4Codec Instance
        {
            get { return instance; }
        }
    }
}
