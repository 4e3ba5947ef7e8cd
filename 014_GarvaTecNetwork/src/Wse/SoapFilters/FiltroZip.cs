using System.Xml;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using GarvaTec.Network.DataCompression;
using System.Text;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Filtro para compactar dados utilizados numa chamada
	/// </summary>
	public class FiltroZip : SoapFilter
    {
        private const int c1KB = 1024;

        /// <summary>
        /// 0 means every body passes the size test.
        /// </summary>
        private static int tamMinFiltragemB = 0;

        /// <summary>
        /// 35 * 1024 = 35840 bytes.
        /// </summary>
        private static int tamMinFiltragemBZip2B = 35 * c1KB;

        private static bool compressaoActiva = true;

        /// <summary>
        /// Tamanho mínimo até ao qual é necessário aceder a essa compressão (medido em KB).
        /// </summary>
        /// <remarks>&lt;= 0 significa que não existe tamanho mínimo para efectuar compressão.</remarks>
        public static int TamMinFiltragemKB
        {
            // Stored in bytes and exposed in KB. The setter stores value * 1024, which overflows
            // int above 2097151.
            get { return tamMinFiltragemB / c1KB; }
            set { tamMinFiltragemB = value * c1KB; }
        }

        /// <summary>
        /// Tamanho mínimo até ao qual é necessário aceder a compressão utilizando Bzip2 (medido em KB).
        /// </summary>
        /// <remarks>&lt;= 0 significa que não existe tamanho mínimo para efectuar compressão.</remarks>
        public static int TamMinFiltragemBZip2KB
        {
            get { return tamMinFiltragemBZip2B / c1KB; }
            set { tamMinFiltragemBZip2B = value * c1KB; }
        }

        /// <summary>
        /// Permite alterar o valor que indica se é para ou não utilizar a compressão.
        /// </summary>
        public static bool CompressaoActiva { get { return compressaoActiva; } set { compressaoActiva = value; } }

        /// <summary>
        /// Construtor
        /// </summary>
        public FiltroZip()
        { }

        ///<summary>
        ///Compactar a mensagem XML
        ///</summary>
        override public SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            // The plain filter always assumes the receiver accepts compression.
            return ProcessMessage(envelope, acceptsZip: true);
        }

        protected SoapFilterResult ProcessMessage(SoapEnvelope envelope, bool acceptsZip)
        {
            // The threshold is compared with the character count of the body XML. Uncompressed
            // messages still carry the header with "0".
            if (!compressaoActiva || !acceptsZip || envelope.Body.InnerXml.Length < tamMinFiltragemB)
            {
                CreateHeader(envelope, "0");
                return SoapFilterResult.Continue;
            }
            else
            {
                // The header is added before the body is replaced, so the receiver can decide how
                // to read it.
                CreateHeader(envelope, "1");
                //O corpo todo da mensagem esta numa string XML
                byte[] aBuffer = Encoding.UTF8.GetBytes(envelope.Body.InnerXml);

                //A string com XML é compactada
                AcedDeflator oCompactar = new AcedDeflator();
                byte[] apbBuffer;
                apbBuffer = oCompactar.Compress(aBuffer, 0, aBuffer.Length, AcedCompressionLevel.Fastest, 0, 0);

                envelope.CreateBody().RemoveAll();

                //Coloca a string compactada no corpo do XML
                envelope.SetBodyObject(apbBuffer);
            }
            return SoapFilterResult.Continue;
        }

        protected XmlElement CreateHeader(SoapEnvelope envelope, string valorAtributo)
        {
            return envelope.AddSoapHeader("FiltroZip", "Comprimido", valorAtributo);
        }
    }
}
