// wsdl.exe-style data types that the ActovalraLiosServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.ActovalraLiosService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class BreakTheGlassAccessDetail { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ClincalProcedureUpdateResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ClinicalProcedureGroup { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ClinicalProcedurePerformer { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ContactosPrestador { }
    // Mono's XmlSerializer reflects no enum without members (and so no ActovalraLiosServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum CreateCarePlanInterventionError { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class DadosActosVerificarPlafonds { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ExamRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ExamRequestBasicInfo { }
    /// <summary>
    /// Unlike the classes around it, this enum carries no [Serializable], and an enum needs none
    /// for binary serialization. XmlSerializer writes enum values by member name, so this value
    /// travels as the text Unknown. Reading any other text into this type raises
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum HealthPlanValidationError { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class IssueElectronicRequistionError { }
    /// <summary>
    /// Unknown is the only member and has the value 0, so
    /// default(MandatoryExamRequisitionRuleClinicalProcedureType) and any field left unset
    /// serialize as Unknown. A cast such as (MandatoryExamRequisitionRuleClinicalProcedureType)3
    /// compiles, but it has no name for XmlSerializer to write, so serializing it fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum MandatoryExamRequisitionRuleClinicalProcedureType { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class MandatoryExamRequistionRule { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class MandatoryExamRequistionRuleClinicalProcedure { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class NotificationResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ObterActosERequisicoesUtenteResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class RequisicaoAtoClinicos { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class ResultadoVerificaActosPlafondUtente { }
    /// <summary>
    /// Members take the values 0 through 12 in declared order, so RenovacaoReceituario is the
    /// default and (int)TipoTarefa.OutrosPedidos is 9. XML carries the names, not the numbers.
    /// Renaming a member changes the text on the wire and breaks the other side. Inserting a member
    /// in the middle leaves the XML alone but shifts the int of every later member for code that
    /// stores or casts it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum TipoTarefa { RenovacaoReceituario, AutorizacaoEspecialidade, AutorizacaoMCDTs, ImprimirGuia, GuiaPedidaAdministrativo, ContactoUtente, PedidoRequisicaoMCDTs, RequisicaoAceiteMCDTs, RequisicaoProcessovalraLios, OutrosPedidos, PedidoAlteracaoDadosPessoaisPortal, PedidoMarcacaoConsultaPortal, UrgencyRetriage }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [System.Serializable]
    public partial class User { }
}
