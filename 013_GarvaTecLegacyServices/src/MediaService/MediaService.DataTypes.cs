// wsdl.exe-style data types that the MediaServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.MediaService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public enum PosologyImageType {  }
    public enum Tipo_Media { NA=0, Imagem_Nao_Codificada=1, Imagem_DICOM=2, Som=3, Video=4, PDF=5, Excel=6, URL=7 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    [System.Serializable]
    public partial class TransferResult { }
}
