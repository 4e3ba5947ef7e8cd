/*
 * Plain data classes that XmlSerializer turns into, and reads back from, the XML messages of a web
 * service; every type carries the same XML namespace, and each property only reads or writes its
 * backing field. ExamRequisition is the largest message: it nests Patient, Prestador, Agendamento,
 * a DSActovalraLiosUtente dataset and an array of sample details. ClinicalActValidationResult
 * returns ClinicalAct items, which XmlInclude allows to arrive as ClinicalActRequisition
 * instances. ServiceResponse is the base for result messages such as
 * ObterDSActovalraLiosEcografiasResponse. No call order is required: an instance is filled through
 * its setters and then serialized, or deserialization creates and fills it.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService {
    using System.Data;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ExamRequisition {
        
        /// <summary>
        /// The serializer writes this dataset under the Exams element. Like every reference-typed
        /// member here without IsNullable, a null value leaves the element out of the XML entirely
        /// instead of writing an empty or nil element.
        /// </summary>
        private DSActovalraLiosUtente examsField;
        
        /// <summary>
        /// Guid is a value type, so this key and the other Guid members are always written. A key
        /// that was never set goes out with the default Guid value rather than being left out, and
        /// the receiver cannot tell it from a key that was set on purpose.
        /// </summary>
        private System.Guid pkAgrupadorField;
        
        private System.Guid pkContactoField;
        
        private System.Guid pkAcidenteTrabalhoField;
        
        /// <summary>
        /// The serializer writes this int and the enum-typed TipoRequisicao below as separate
        /// elements, and nothing in this class keeps the two in agreement.
        /// </summary>
        private int pkTipoRequisicaoField;
        
        /// <summary>
        /// Enums are written by member name. The setter accepts any value cast to the enum, but
        /// serializing a value that is not a declared member throws, so an out-of-range number
        /// fails at send time rather than when assigned.
        /// </summary>
        private TiposRequisicoesActovalraLios tipoRequisicaoField;
        
        private System.Guid pkInternamentoField;
        
        private bool criaIntervencoesPlanoCuidadosField;
        
        /// <summary>
        /// As an array this becomes a wrapper element with one child per Guid. A null array writes
        /// no wrapper at all, while an empty array writes an empty wrapper, and on reading an
        /// absent wrapper leaves the property null.
        /// </summary>
        private System.Guid[] pksNaoComparticipadosField;
        
        private Patient patientField;
        
        /// <summary>
        /// DateTime is a value type, so this and the other dates are always written; an unset date
        /// goes out as DateTime.MinValue. The Kind of the value decides whether the xs:dateTime
        /// text carries a Z, a local offset or no zone at all.
        /// </summary>
        private System.DateTime dataRequisicaoField;
        
        private System.DateTime dataPrevistaRealizacaoField;
        
        /// <summary>
        /// Its property is spelled dataAgendamento, with a lower-case first letter, and the
        /// serializer uses that exact spelling as the element name. Renaming it to match its
        /// neighbours would change the XML contract.
        /// </summary>
        private System.DateTime dataAgendamentoField;
        
        private bool isDomicilioField;
        
        private bool isUrgenteField;
        
        private bool isImprimirField;
        
        /// <summary>
        /// Free-text justification strings are sent exactly as set. A null leaves the element out,
        /// and nothing here checks that a text is present when the matching IsDomicilio or
        /// IsUrgente flag is true.
        /// </summary>
        private string justificacaoDomicilioField;
        
        private string justificacaoUrgenteField;
        
        private bool isTranscricaoMDCTsField;
        
        private string emissorOriginalField;
        
        private bool criadaPedidoAdministrativoField;
        
        private bool referenciadoMedicoSNSField;
        
        /// <summary>
        /// Three-state value. IsNullable on its property makes a null go out as an element marked
        /// xsi:nil, so a reader can tell an explicit null apart from a message that simply lacks
        /// the element.
        /// </summary>
        private System.Nullable<bool> informacaoClinicaAssociadaField;
        
        private bool utenteAutorizaPartilhaResultadosField;
        
        /// <summary>
        /// Nullable short, so a set value must fit in -32768 to 32767. A null goes out as an
        /// xsi:nil element because the property is marked IsNullable.
        /// </summary>
        private System.Nullable<short> numeroDiasInternamentoPrevistosField;
        
        /// <summary>
        /// Nested object serialized as a child element tree of its own type; it is left out when
        /// null.
        /// </summary>
        private PrescriptionHealthSystem healthSystemInformationField;
        
        private bool usaPapelBrancoField;
        
        private bool usaMetodoImpressaoSubsistemasField;
        
        private bool paraSubsistemaPorDefeitoField;
        
        private bool validaAtosPlafondsField;
        
        /// <summary>
        /// This limit and maxNaoComparticipadas below are plain ints exposed under lower-camel-case
        /// property names, and those exact names become element names. Nothing here checks them
        /// against the length of pksNaoComparticipados or the Exams rows.
        /// </summary>
        private int numMaximoPorRequisicaoField;
        
        private int maxNaoComparticipadasField;
        
        private bool usaModuloDinamicoAnalisesField;
        
        private bool facturarActosRequisicaoField;
        
        private string descricaoIntervencaoPlanoCuidadosField;
        
        /// <summary>
        /// Prescriber details nested as a PrescriptionDoctor element; left out when null.
        /// </summary>
        private PrescriptionDoctor currentUserField;
        
        private bool isElectronicField;
        
        private PrescriptionLocalCode prescriptionLocalCodeField;
        
        /// <summary>
        /// Prestador is defined below in this namespace. Its own Guid keys are always written once
        /// the object exists, but the whole element is dropped when this reference is null.
        /// </summary>
        private Prestador prestadorField;
        
        private Agendamento agendamentoField;
        
        /// <summary>
        /// The property name keeps its underscore, Notificar_resultados, and that spelling is the
        /// element name on the wire.
        /// </summary>
        private bool notificar_resultadosField;
        
        /// <summary>
        /// Serialized as a wrapper named ExamRequestSampleDetails, holding one child element per
        /// RequisitionSampleDetail, and it follows the same null and empty array rules as
        /// pksNaoComparticipados.
        /// </summary>
        private RequisitionSampleDetail[] examRequestSampleDetailsField;
        
        /// <remarks/>
        public DSActovalraLiosUtente Exams {
            // These accessors, like every accessor in this namespace, do no validation or
            // conversion. Any value, null included, is stored as given and is checked only when
            // the serializer or the service consumes it.
            get {
                // Returns the stored reference itself, so changing the dataset through this getter
                // changes the dataset this requisition will send.
                return this.examsField;
            }
            set {
                this.examsField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkAgrupador {
            get {
                return this.pkAgrupadorField;
            }
            set {
                this.pkAgrupadorField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkContacto {
            get {
                return this.pkContactoField;
            }
            set {
                this.pkContactoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkAcidenteTrabalho {
            get {
                return this.pkAcidenteTrabalhoField;
            }
            set {
                this.pkAcidenteTrabalhoField = value;
            }
        }
        
        /// <remarks/>
        public int PkTipoRequisicao {
            get {
                return this.pkTipoRequisicaoField;
            }
            set {
                this.pkTipoRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public TiposRequisicoesActovalraLios TipoRequisicao {
            get {
                return this.tipoRequisicaoField;
            }
            set {
                // Stores any enum value, even an undeclared one. The undeclared value fails only
                // when the object is serialized.
                this.tipoRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkInternamento {
            get {
                return this.pkInternamentoField;
            }
            set {
                this.pkInternamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool CriaIntervencoesPlanoCuidados {
            get {
                return this.criaIntervencoesPlanoCuidadosField;
            }
            set {
                this.criaIntervencoesPlanoCuidadosField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid[] pksNaoComparticipados {
            // The lower-case property name pksNaoComparticipados is also the XML element name, so
            // it must stay spelled this way.
            get {
                return this.pksNaoComparticipadosField;
            }
            set {
                this.pksNaoComparticipadosField = value;
            }
        }
        
        /// <remarks/>
        public Patient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataRequisicao {
            get {
                return this.dataRequisicaoField;
            }
            set {
                this.dataRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataPrevistaRealizacao {
            get {
                return this.dataPrevistaRealizacaoField;
            }
            set {
                this.dataPrevistaRealizacaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dataAgendamento {
            get {
                return this.dataAgendamentoField;
            }
            set {
                this.dataAgendamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDomicilio {
            get {
                return this.isDomicilioField;
            }
            set {
                this.isDomicilioField = value;
            }
        }
        
        /// <remarks/>
        public bool IsUrgente {
            get {
                return this.isUrgenteField;
            }
            set {
                this.isUrgenteField = value;
            }
        }
        
        /// <remarks/>
        public bool IsImprimir {
            get {
                return this.isImprimirField;
            }
            set {
                this.isImprimirField = value;
            }
        }
        
        /// <remarks/>
        public string JustificacaoDomicilio {
            get {
                return this.justificacaoDomicilioField;
            }
            set {
                this.justificacaoDomicilioField = value;
            }
        }
        
        /// <remarks/>
        public string JustificacaoUrgente {
            get {
                return this.justificacaoUrgenteField;
            }
            set {
                this.justificacaoUrgenteField = value;
            }
        }
        
        /// <remarks/>
        public bool IsTranscricaoMDCTs {
            get {
                return this.isTranscricaoMDCTsField;
            }
            set {
                this.isTranscricaoMDCTsField = value;
            }
        }
        
        /// <remarks/>
        public string EmissorOriginal {
            get {
                return this.emissorOriginalField;
            }
            set {
                this.emissorOriginalField = value;
            }
        }
        
        /// <remarks/>
        public bool CriadaPedidoAdministrativo {
            get {
                return this.criadaPedidoAdministrativoField;
            }
            set {
                this.criadaPedidoAdministrativoField = value;
            }
        }
        
        /// <remarks/>
        public bool ReferenciadoMedicoSNS {
            get {
                return this.referenciadoMedicoSNSField;
            }
            set {
                this.referenciadoMedicoSNSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> InformacaoClinicaAssociada {
            // Returns null, true or false. Callers comparing with == true treat null the same as
            // false.
            get {
                return this.informacaoClinicaAssociadaField;
            }
            set {
                this.informacaoClinicaAssociadaField = value;
            }
        }
        
        /// <remarks/>
        public bool UtenteAutorizaPartilhaResultados {
            get {
                return this.utenteAutorizaPartilhaResultadosField;
            }
            set {
                this.utenteAutorizaPartilhaResultadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> NumeroDiasInternamentoPrevistos {
            get {
                // Reading .Value from this property throws when it is null, so check HasValue
                // first.
                return this.numeroDiasInternamentoPrevistosField;
            }
            set {
                this.numeroDiasInternamentoPrevistosField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionHealthSystem HealthSystemInformation {
            get {
                return this.healthSystemInformationField;
            }
            set {
                this.healthSystemInformationField = value;
            }
        }
        
        /// <remarks/>
        public bool UsaPapelBranco {
            get {
                return this.usaPapelBrancoField;
            }
            set {
                this.usaPapelBrancoField = value;
            }
        }
        
        /// <remarks/>
        public bool UsaMetodoImpressaoSubsistemas {
            get {
                return this.usaMetodoImpressaoSubsistemasField;
            }
            set {
                this.usaMetodoImpressaoSubsistemasField = value;
            }
        }
        
        /// <remarks/>
        public bool ParaSubsistemaPorDefeito {
            get {
                return this.paraSubsistemaPorDefeitoField;
            }
            set {
                this.paraSubsistemaPorDefeitoField = value;
            }
        }
        
        /// <remarks/>
        public bool ValidaAtosPlafonds {
            get {
                return this.validaAtosPlafondsField;
            }
            set {
                this.validaAtosPlafondsField = value;
            }
        }
        
        /// <remarks/>
        public int numMaximoPorRequisicao {
            // Returns the raw int. A zero here may simply mean the field was never set, because an
            // int is always serialized.
            get {
                return this.numMaximoPorRequisicaoField;
            }
            set {
                this.numMaximoPorRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public int maxNaoComparticipadas {
            get {
                return this.maxNaoComparticipadasField;
            }
            set {
                this.maxNaoComparticipadasField = value;
            }
        }
        
        /// <remarks/>
        public bool UsaModuloDinamicoAnalises {
            get {
                return this.usaModuloDinamicoAnalisesField;
            }
            set {
                this.usaModuloDinamicoAnalisesField = value;
            }
        }
        
        /// <remarks/>
        public bool FacturarActosRequisicao {
            get {
                return this.facturarActosRequisicaoField;
            }
            set {
                this.facturarActosRequisicaoField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoIntervencaoPlanoCuidados {
            get {
                return this.descricaoIntervencaoPlanoCuidadosField;
            }
            set {
                this.descricaoIntervencaoPlanoCuidadosField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionDoctor CurrentUser {
            get {
                return this.currentUserField;
            }
            set {
                this.currentUserField = value;
            }
        }
        
        /// <remarks/>
        public bool IsElectronic {
            get {
                return this.isElectronicField;
            }
            set {
                this.isElectronicField = value;
            }
        }
        
        /// <remarks/>
        public PrescriptionLocalCode PrescriptionLocalCode {
            get {
                return this.prescriptionLocalCodeField;
            }
            set {
                this.prescriptionLocalCodeField = value;
            }
        }
        
        /// <remarks/>
        public Prestador Prestador {
            get {
                return this.prestadorField;
            }
            set {
                this.prestadorField = value;
            }
        }
        
        /// <remarks/>
        public Agendamento Agendamento {
            get {
                return this.agendamentoField;
            }
            set {
                this.agendamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool Notificar_resultados {
            get {
                return this.notificar_resultadosField;
            }
            set {
                this.notificar_resultadosField = value;
            }
        }
        
        /// <remarks/>
        public RequisitionSampleDetail[] ExamRequestSampleDetails {
            get {
                return this.examRequestSampleDetailsField;
            }
            set {
                this.examRequestSampleDetailsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class Prestador {
        
        /// <summary>
        /// All four Prestador keys are Guid value types. Each is always serialized, and one left
        /// unset goes out as the default Guid.
        /// </summary>
        private System.Guid pkUnidadeOrganicaField;
        
        private System.Guid pkOrganizacaoDestinoField;
        
        private System.Guid pkLocalDestinoField;
        
        private System.Guid pkProfissionalField;
        
        /// <summary>
        /// Recipient name and address strings are serialized as given; a null leaves its element
        /// out.
        /// </summary>
        private string nomeDestinatarioField;
        
        private string moradaDestinatarioField;
        
        /// <remarks/>
        public System.Guid PkUnidadeOrganica {
            get {
                return this.pkUnidadeOrganicaField;
            }
            set {
                this.pkUnidadeOrganicaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganizacaoDestino {
            get {
                return this.pkOrganizacaoDestinoField;
            }
            set {
                this.pkOrganizacaoDestinoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkLocalDestino {
            // Property names pkLocalDestino and pkProfissional start in lower case, and the
            // serializer writes those exact names as elements.
            get {
                return this.pkLocalDestinoField;
            }
            set {
                this.pkLocalDestinoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkProfissional {
            get {
                return this.pkProfissionalField;
            }
            set {
                this.pkProfissionalField = value;
            }
        }
        
        /// <remarks/>
        public string NomeDestinatario {
            get {
                return this.nomeDestinatarioField;
            }
            set {
                this.nomeDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        public string MoradaDestinatario {
            get {
                return this.moradaDestinatarioField;
            }
            set {
                this.moradaDestinatarioField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ClinicalActValidationResult {
        
        /// <summary>
        /// Valid and FailedValidationList are set independently, and nothing here forces Valid to
        /// be false when the list has items.
        /// </summary>
        private bool validField;
        
        /// <summary>
        /// Element type is ClinicalAct. Because ClinicalAct declares XmlInclude for
        /// ClinicalActRequisition, items of that subclass are written with an xsi:type attribute
        /// and come back as the subclass on reading.
        /// </summary>
        private ClinicalAct[] failedValidationListField;
        
        /// <remarks/>
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
        
        /// <remarks/>
        public ClinicalAct[] FailedValidationList {
            // A null list writes no element. Readers should therefore check for null before
            // iterating, rather than assume an empty array.
            get {
                return this.failedValidationListField;
            }
            set {
                this.failedValidationListField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalActRequisition))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ClinicalAct {
        
        /// <summary>
        /// The XmlInclude on this class registers ClinicalActRequisition with the serializer.
        /// Without it, serializing a subclass instance through a ClinicalAct reference would throw.
        /// </summary>
        private bool actoCompostoField;
        
        private bool autorizadoField;
        
        private string codigoField;
        
        private string nomeActoClinicoField;
        
        private bool permiteMarcacoesMultiplasField;
        
        private bool permiteMarcacoesSimplesField;
        
        /// <summary>
        /// Guid key, always written; it keeps the default value when never set.
        /// </summary>
        private System.Guid pkField;
        
        private int pk_classificacaoField;
        
        /// <summary>
        /// Money-like values use decimal, which stores base-10 digits exactly and is written as
        /// xs:decimal. For example, 0.1 plus 0.2 stays exactly 0.3, where a double would drift.
        /// </summary>
        private decimal preco_fixoField;
        
        private decimal precoCustoField;
        
        private decimal taxa_moderadoraField;
        
        /// <summary>
        /// A plain int, always serialized. An unset value arrives as 0.
        /// </summary>
        private int tempoMedioRealizacaoField;
        
        private bool hasTaxWithholdingField;
        
        /// <summary>
        /// Int member serialized under the element name M1SysClKey, spelled exactly as the
        /// property.
        /// </summary>
        private int m1SysClKeyField;
        
        /// <summary>
        /// Decimal members K and C are serialized under those one-letter element names.
        /// </summary>
        private decimal kField;
        
        private decimal cField;
        
        /// <remarks/>
        public bool ActoComposto {
            get {
                return this.actoCompostoField;
            }
            set {
                this.actoCompostoField = value;
            }
        }
        
        /// <remarks/>
        public bool Autorizado {
            get {
                return this.autorizadoField;
            }
            set {
                this.autorizadoField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        /// <remarks/>
        public string NomeActoClinico {
            get {
                return this.nomeActoClinicoField;
            }
            set {
                this.nomeActoClinicoField = value;
            }
        }
        
        /// <remarks/>
        public bool PermiteMarcacoesMultiplas {
            get {
                return this.permiteMarcacoesMultiplasField;
            }
            set {
                this.permiteMarcacoesMultiplasField = value;
            }
        }
        
        /// <remarks/>
        public bool PermiteMarcacoesSimples {
            get {
                return this.permiteMarcacoesSimplesField;
            }
            set {
                this.permiteMarcacoesSimplesField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public int Pk_classificacao {
            get {
                return this.pk_classificacaoField;
            }
            set {
                this.pk_classificacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Preco_fixo {
            get {
                return this.preco_fixoField;
            }
            set {
                this.preco_fixoField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrecoCusto {
            get {
                return this.precoCustoField;
            }
            set {
                this.precoCustoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Taxa_moderadora {
            get {
                return this.taxa_moderadoraField;
            }
            set {
                this.taxa_moderadoraField = value;
            }
        }
        
        /// <remarks/>
        public int TempoMedioRealizacao {
            get {
                return this.tempoMedioRealizacaoField;
            }
            set {
                this.tempoMedioRealizacaoField = value;
            }
        }
        
        /// <remarks/>
        public bool HasTaxWithholding {
            get {
                return this.hasTaxWithholdingField;
            }
            set {
                this.hasTaxWithholdingField = value;
            }
        }
        
        /// <remarks/>
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        /// <remarks/>
        public decimal K {
            get {
                return this.kField;
            }
            set {
                this.kField = value;
            }
        }
        
        /// <remarks/>
        public decimal C {
            get {
                return this.cField;
            }
            set {
                this.cField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ClinicalActRequisition : ClinicalAct {
        
        /// <summary>
        /// Subclass members are written after all inherited ClinicalAct elements, and that whole
        /// element set appears only when an item is sent with xsi:type naming this subclass.
        /// </summary>
        private System.Guid pkPatientClinicalProcedureField;
        
        /// <summary>
        /// Nullable date; with IsNullable on its property, a null goes out as xsi:nil instead of
        /// being omitted.
        /// </summary>
        private System.Nullable<System.DateTime> requisitionDateField;
        
        /// <summary>
        /// Requisition number, doctor name and the cedula number are strings passed through
        /// unchanged; any of them may be null, which drops its element.
        /// </summary>
        private string requisitionNumberField;
        
        private string doctorNameField;
        
        private string numeroCedulaField;
        
        /// <remarks/>
        public System.Guid PkPatientClinicalProcedure {
            get {
                return this.pkPatientClinicalProcedureField;
            }
            set {
                this.pkPatientClinicalProcedureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RequisitionDate {
            // Returns null when no requisition date was set, unlike the non-nullable dates in
            // ExamRequisition.
            get {
                return this.requisitionDateField;
            }
            set {
                this.requisitionDateField = value;
            }
        }
        
        /// <remarks/>
        public string RequisitionNumber {
            get {
                return this.requisitionNumberField;
            }
            set {
                this.requisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DoctorName {
            get {
                return this.doctorNameField;
            }
            set {
                this.doctorNameField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroCedula {
            get {
                return this.numeroCedulaField;
            }
            set {
                this.numeroCedulaField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class InternalAnalysisError {
        
        /// <summary>
        /// HasError and ErrorMessage are independent. A message can be present while HasError is
        /// false, so callers should branch on the flag.
        /// </summary>
        private bool hasErrorField;
        
        private string errorMessageField;
        
        /// <remarks/>
        public bool HasError {
            get {
                return this.hasErrorField;
            }
            set {
                this.hasErrorField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ProductSearchResult {
        
        /// <summary>
        /// Count is a separate int and is not derived from the dataset, so it can differ from the
        /// rows in DSProducts.
        /// </summary>
        private int countField;
        
        /// <summary>
        /// DataSet implements IXmlSerializable, so the serializer writes it with its own inline
        /// schema and data instead of mapping properties. A null dataset is left out.
        /// </summary>
        private DataSet dSProductsField;
        
        /// <remarks/>
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        public DataSet DSProducts {
            // Returns the deserialized DataSet itself; its table and column names come from the
            // inline schema in the message.
            get {
                return this.dSProductsField;
            }
            set {
                this.dSProductsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ResultadoAtoClinico {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        /// <summary>
        /// Typed as object, so the serializer writes the value with an xsi:type attribute. A custom
        /// type not known to the serializer throws, and a received element without xsi:type is read
        /// back as an XmlNode array rather than a string.
        /// </summary>
        private object valorField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public object Valor {
            // Callers must test the runtime type of this value before casting, because the XML
            // decides what comes back.
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class LaboratoryTest {
        
        /// <summary>
        /// Code and ConventionAreaCode are strings sent as given; a null drops the element.
        /// </summary>
        private string codeField;
        
        private string conventionAreaCodeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string ConventionAreaCode {
            get {
                return this.conventionAreaCodeField;
            }
            set {
                this.conventionAreaCodeField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSActovalraLiosEcografiasResponse))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterActosERequisicoesUtenteResponse))]
    public partial class ServiceResponse {
        
        /// <summary>
        /// Base-class member. Each response subclass inherits it and writes it before its own
        /// elements, and the XmlInclude attributes above let a ServiceResponse reference carry
        /// either subclass with an xsi:type attribute.
        /// </summary>
        private System.Nullable<bool> hasConfidentialRecordsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasConfidentialRecords {
            // Nullable flag written as xsi:nil when null, so null, false and true stay distinct on
            // the wire.
            get {
                return this.hasConfidentialRecordsField;
            }
            set {
                this.hasConfidentialRecordsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public partial class ObterDSActovalraLiosEcografiasResponse : ServiceResponse {
        
        /// <summary>
        /// Dataset result; when null the Results element is left out, and only
        /// HasConfidentialRecords from the base class is written.
        /// </summary>
        private DSActovalraLiosEcografias resultsField;
        
        /// <remarks/>
        public DSActovalraLiosEcografias Results {
            // Returns the dataset read from the response as is; this class does not check its
            // contents.
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
}
