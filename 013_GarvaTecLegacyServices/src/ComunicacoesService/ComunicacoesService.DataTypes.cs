// wsdl.exe-style data types that the ComunicacoesServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.ComunicacoesService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/comunicacoes/")]
    [System.Serializable]
    public partial class Anexo {
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text, so the attachment content travels
        /// inline in the message.
        /// </summary>
        private byte[] dadosField;
        public byte[] Dados { get { return this.dadosField; } set { this.dadosField = value; } }
        /// <summary>
        /// Nullable, so an unset document id stays distinct from 0.
        /// </summary>
        private System.Nullable<int> idDocumentoEmitidoField;
        public System.Nullable<int> IdDocumentoEmitido { get { return this.idDocumentoEmitidoField; } set { this.idDocumentoEmitidoField = value; } }
        private string nomeField;
        /// <summary>
        /// Getters and setters are plain field access with no validation, so null names and empty
        /// data are accepted.
        /// </summary>
        public string Nome { get { return this.nomeField; } set { this.nomeField = value; } }
        /// <summary>
        /// An unset TipoDados holds the enum's zero value, not a chosen type.
        /// </summary>
        private AttachmentContentTypeEnum tipoDadosField;
        public AttachmentContentTypeEnum TipoDados { get { return this.tipoDadosField; } set { this.tipoDadosField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/comunicacoes/")]
    [System.Serializable]
    public partial class BreakTheGlassAccessDetail { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/comunicacoes/")]
    [System.Serializable]
    public partial class DadosNotificacoes { }
}
