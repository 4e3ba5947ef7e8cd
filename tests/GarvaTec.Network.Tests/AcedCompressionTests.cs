/*
 * Round-trips a repetitive UTF-8 body through AcedDeflator and AcedInflator at three compression
 * levels. The tests check size reduction, the placement of free gaps and the refusal of truncated
 * input.
 */
using System.IO;
using System.Linq;
using System.Text;
using GarvaTec.Network.DataCompression;
using Xunit;

namespace GarvaTec.Network.Tests
{
    public class AcedCompressionTests
    {
        /// <summary>
        /// The same element repeated 50 times, so the body compresses well.
        /// </summary>
        private static readonly byte[] Body = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("<ObterDSTarefas xmlns=\"http://www.garvatec.net/tarefas/\"><pasta>3</pasta></ObterDSTarefas>", 50)));

        [Fact]
        public void A_zipped_body_inflates_back_to_the_same_bytes()
        {
            // FiltroZip compresses the whole body this way and FiltroUnZip restores it.
            byte[] zipped = new AcedDeflator().Compress(Body, 0, Body.Length, AcedCompressionLevel.Fastest, 0, 0);

            byte[] restored = new AcedInflator().Decompress(zipped, 0, 0, 0);

            Assert.True(zipped.Length < Body.Length);
            Assert.Equal(Body, restored);
        }

        [Fact]
        public void Gaps_are_left_free_around_the_data_on_both_sides()
        {
            // Compresses 100 bytes starting at offset 10, leaving 3 zero bytes before and 2 after
            // the compressed data.
            byte[] zipped = new AcedDeflator().Compress(Body, 10, 100, AcedCompressionLevel.Maximum, 3, 2);

            // Reads past the 3 leading bytes and returns 4 free bytes before and 1 after the
            // output, so the length is 4 + 100 + 1 = 105.
            byte[] restored = new AcedInflator().Decompress(zipped, 3, 4, 1);

            Assert.Equal(new byte[3], zipped.Take(3));
            Assert.Equal(new byte[2], zipped.Skip(zipped.Length - 2));
            Assert.Equal(105, restored.Length);
            Assert.Equal(Body.Skip(10).Take(100), restored.Skip(4).Take(100));
        }

        [Fact]
        public void Cut_off_data_is_refused()
        {
            byte[] zipped = new AcedDeflator().Compress(Body, 0, Body.Length, AcedCompressionLevel.Normal, 0, 0);

            // Half of the compressed bytes must raise InvalidDataException or a subclass of it.
            Assert.ThrowsAny<InvalidDataException>(() => new AcedInflator().Decompress(zipped.Take(zipped.Length / 2).ToArray(), 0, 0, 0));
        }
    }
}
