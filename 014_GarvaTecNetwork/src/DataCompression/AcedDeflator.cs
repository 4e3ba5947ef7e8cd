using System;
using System.IO;
using System.IO.Compression;

namespace GarvaTec.Network.DataCompression
{
    /// <summary>
    /// Compresses a block of bytes. The result holds the source length (4 bytes, little endian) followed by the
    /// deflate stream, with beforeGap free bytes ahead of it and afterGap free bytes after it.
    /// </summary>
    public class AcedDeflator
    {
        public byte[] Compress(byte[] sourceBytes, int sourceIndex, int sourceLength, AcedCompressionLevel compressionLevel, int beforeGap, int afterGap)
        {
            using (var output = new MemoryStream())
            {
                output.Write(new byte[beforeGap], 0, beforeGap);
                output.Write(BitConverter.GetBytes(sourceLength), 0, 4);
                using (var deflate = new DeflateStream(output, ToCompressionLevel(compressionLevel), true))
                {
                    deflate.Write(sourceBytes, sourceIndex, sourceLength);
                }
                output.Write(new byte[afterGap], 0, afterGap);
                return output.ToArray();
            }
        }

        static CompressionLevel ToCompressionLevel(AcedCompressionLevel level)
        {
            switch (level)
            {
                case AcedCompressionLevel.Store:
                    return CompressionLevel.NoCompression;
                case AcedCompressionLevel.Fastest:
                case AcedCompressionLevel.Fast:
                    return CompressionLevel.Fastest;
                default:
                    return CompressionLevel.Optimal;
            }
        }
    }
}
