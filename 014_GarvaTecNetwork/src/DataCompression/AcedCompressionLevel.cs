/*
 * Ordered compression levels, numbered 0 through 4 from Store to Maximum.
 */
using System.IO.Compression;

namespace GarvaTec.Network.DataCompression
{
    public enum AcedCompressionLevel
    {
        Store = 0,
        Fastest,
        Fast,
        Normal,
        Maximum,
    }
}
