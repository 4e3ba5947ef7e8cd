using System.Collections;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3;
using GarvaTec.Network.DataCompression;
using System.Xml;
using System.Text;
using System.Web;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Filtro para descompactar dados numa chamada
	/// </summary>
	public class FiltroUnZip : SoapFilter
    {
        private FilterCreationContext context;
        /// <summary>
        /// Construtor
        /// </summary>
        public FiltroUnZip(FilterCreationContext context)
        {
            this.context = context;
        }
        ///<summary>
        ///Descompactar a mensagem XML
        ///</summary>
        override public SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            HttpContext httpContext = HttpContext.Current;

            IDictionary operationContext = httpContext?.Items;
            // Also removes the FiltroZip header, so it must run exactly once per message.
            var acceptsZipFilter = GetZipFilterState(envelope);
            if (operationContext != null)
            {
                if (!operationContext.Contains("AcceptsZipFilter"))
                {
                    // Stored per request in HttpContext.Items for FiltroZipServiceFilter. It is
                    // true whenever the header was present, even with Comprimido="0".
                    operationContext.Add("AcceptsZipFilter", acceptsZipFilter != null);
                }
                else
                {
                    operationContext["AcceptsZipFilter"] = acceptsZipFilter != null;
                }
            }

            // The body is decompressed only when Comprimido was exactly "1".
            if (acceptsZipFilter != true)
            {
                return SoapFilterResult.Continue;
            }
            else
            {
                //O corpo da mensagem está compactado
                byte[] aBuffer = (byte[])envelope.GetBodyObject(typeof(byte[]));

                //Descompacta a mensagem
                GarvaTec.Network.DataCompression.AcedInflator oDescompactar = new GarvaTec.Network.DataCompression.AcedInflator();
                byte[] apbBuffer = oDescompactar.Decompress(aBuffer, 0, 0, 0);

                // The body element is cleared and then refilled with the decompressed XML.
                XmlElement oCorpo = envelope.CreateBody();

                //Limpa o corpo do XML
                oCorpo.RemoveAll();

                //Coloca a string descompactada no corpo do XML
                oCorpo.InnerXml = Encoding.UTF8.GetString(apbBuffer);

            }
            return SoapFilterResult.Continue;
        }

        private static bool? GetZipFilterState(SoapEnvelope envelope)
        {
            XmlNodeList headers = envelope.Header.GetElementsByTagName("FiltroZip");
            if (headers.Count > 0)
            {
                // Any value other than "1", or a missing attribute, counts as not compressed.
                var accepted = headers[0].Attributes["Comprimido"]?.Value?.Equals("1");
                // remove header to avoid errors in webservice (not binded to an header for .Comprimido property).
                envelope.Header.RemoveChild(headers[0]);
                return accepted.GetValueOrDefault();
            }

            return null;
        }
    }
}
