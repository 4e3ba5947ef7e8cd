using System;
using System.IO;
using System.IO.Compression;

namespace GarvaTec.Network.DataCompression
{
    /// <summary>
    /// Restores a block made by AcedDeflator that starts at sourceIndex; the result has beforeGap free bytes ahead
    /// of the data and afterGap free bytes after it.
    /// </summary>
    public class AcedInflator
    {
        public byte[] Decompress(byte[] sourceBytes, int sourceIndex, int beforeGap, int afterGap)
        {
            int length = BitConverter.ToInt32(sourceBytes, sourceIndex);
            var result = new byte[beforeGap + length + afterGap];
            using (var input = new MemoryStream(sourceBytes, sourceIndex + 4, sourceBytes.Length - sourceIndex - 4))
            using (var inflate = new DeflateStream(input, CompressionMode.Decompress))
            {
                int read = 0;
                while (read < length)
                {
                    int count = inflate.Read(result, beforeGap + read, length - read);
                    if (count == 0)
                    {
                        throw new InvalidDataException("The compressed data ends before its stated length.");
                    }
                    read += count;
                }
            }
            return result;
        }
    }
}
