// wsdl.exe-style data types that the BlocoOperatorioServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.BlocoOperatorioService
{
    /// <summary>
    /// The values are distinct powers of two and match System.Data.DataRowState number for number,
    /// so a cast between the two maps each member to the one with the same name. XmlSerializer
    /// writes and reads members by name, so the numbers matter only in code, and incoming text
    /// outside these five names fails to deserialize. There is no Flags attribute, so an OR-ed
    /// value such as 6 has no name and cannot be serialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public enum EntityState { Detached = 1, Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable]
    public partial class Lateralidade {
        /// <summary>
        /// No property carries an XmlElement attribute, so each public property is written as an
        /// element named exactly like the property, in this XML namespace. The private backing
        /// fields themselves are never serialized.
        /// </summary>
        private string nomeField;
        public string Nome { get { return this.nomeField; } set { this.nomeField = value; } }
        /// <summary>
        /// This key is a byte, so only 0 to 255 fit. It is written as xs:unsignedByte, and a larger
        /// number in incoming XML fails to deserialize.
        /// </summary>
        private byte pkField;
        public byte Pk { get { return this.pkField; } set { this.pkField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable]
    public partial class MembroEquipa {
        private string funcaoField;
        public string Funcao { get { return this.funcaoField; } set { this.funcaoField = value; } }
        private string nomeEspecialidadeField;
        public string NomeEspecialidade { get { return this.nomeEspecialidadeField; } set { this.nomeEspecialidadeField = value; } }
        private string nomeProfissionalField;
        public string NomeProfissional { get { return this.nomeProfissionalField; } set { this.nomeProfissionalField = value; } }
        private string numCedulaField;
        public string NumCedula { get { return this.numCedulaField; } set { this.numCedulaField = value; } }
        /// <summary>
        /// A nullable value-type property is written as an element marked xsi:nil when it is null,
        /// so the element is present either way. Plain value types such as PkFuncao are always
        /// written, as 0 when never set.
        /// </summary>
        private System.Nullable<System.Guid> pkEspecialidadeField;
        public System.Nullable<System.Guid> PkEspecialidade { get { return this.pkEspecialidadeField; } set { this.pkEspecialidadeField = value; } }
        private int pkFuncaoField;
        public int PkFuncao { get { return this.pkFuncaoField; } set { this.pkFuncaoField = value; } }
        private System.Nullable<System.Guid> pkMembroCirurgiaField;
        public System.Nullable<System.Guid> PkMembroCirurgia { get { return this.pkMembroCirurgiaField; } set { this.pkMembroCirurgiaField = value; } }
        /// <summary>
        /// The other membership keys in this class are Guids, but this one is an int, so the two
        /// kinds of membership key cannot be compared or used in place of each other.
        /// </summary>
        private System.Nullable<int> pkMembroPropostaCirurgicaField;
        public System.Nullable<int> PkMembroPropostaCirurgica { get { return this.pkMembroPropostaCirurgicaField; } set { this.pkMembroPropostaCirurgicaField = value; } }
        private System.Nullable<System.Guid> pkProfissionalField;
        public System.Nullable<System.Guid> PkProfissional { get { return this.pkProfissionalField; } set { this.pkProfissionalField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable]
    public partial class ObterDSAltaCirurgicaResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable]
    public partial class ProcedimentoCirurgico {
        private string codigoField;
        public string Codigo { get { return this.codigoField; } set { this.codigoField = value; } }
        private System.Nullable<decimal> kField;
        public System.Nullable<decimal> K { get { return this.kField; } set { this.kField = value; } }
        /// <summary>
        /// This nested object is written as a child element. When it is null, the element is left
        /// out entirely, unlike the nullable value-type fields, which are written as nil.
        /// </summary>
        private global::GarvaTec.LegacyServices.BlocoOperatorioService.Lateralidade lateralidadeField;
        public global::GarvaTec.LegacyServices.BlocoOperatorioService.Lateralidade Lateralidade { get { return this.lateralidadeField; } set { this.lateralidadeField = value; } }
        private string nomeField;
        public string Nome { get { return this.nomeField; } set { this.nomeField = value; } }
        private string numeroAutorizacaoField;
        public string NumeroAutorizacao { get { return this.numeroAutorizacaoField; } set { this.numeroAutorizacaoField = value; } }
        private System.Nullable<System.Guid> pkAtoField;
        public System.Nullable<System.Guid> PkAto { get { return this.pkAtoField; } set { this.pkAtoField = value; } }
        private System.Nullable<System.Guid> pkAtoUtenteField;
        public System.Nullable<System.Guid> PkAtoUtente { get { return this.pkAtoUtenteField; } set { this.pkAtoUtenteField = value; } }
        /// <summary>
        /// This key is not nullable, so an instance whose key was never set sends 0.
        /// </summary>
        private int pkField;
        public int Pk { get { return this.pkField; } set { this.pkField = value; } }
        /// <summary>
        /// Element names keep the underscore, so the XML carries Pk_taxa_majoracao and ValorK_ato
        /// spelled exactly as these properties are.
        /// </summary>
        private System.Nullable<int> pk_taxa_majoracaoField;
        public System.Nullable<int> Pk_taxa_majoracao { get { return this.pk_taxa_majoracaoField; } set { this.pk_taxa_majoracaoField = value; } }
        private System.Nullable<decimal> precoField;
        public System.Nullable<decimal> Preco { get { return this.precoField; } set { this.precoField = value; } }
        /// <summary>
        /// A bool is always serialized and is false when never set, so a receiver cannot tell an
        /// unset value from an explicit false.
        /// </summary>
        private bool principalField;
        public bool Principal { get { return this.principalField; } set { this.principalField = value; } }
        /// <summary>
        /// A null value leaves the element out. When it is present, its own fields follow the same
        /// rules: nullable values are written as nil and null objects are left out.
        /// </summary>
        private global::GarvaTec.LegacyServices.BlocoOperatorioService.RegraFaturacao regraFaturacaoField;
        public global::GarvaTec.LegacyServices.BlocoOperatorioService.RegraFaturacao RegraFaturacao { get { return this.regraFaturacaoField; } set { this.regraFaturacaoField = value; } }
        private System.Nullable<decimal> valorK_atoField;
        public System.Nullable<decimal> ValorK_ato { get { return this.valorK_atoField; } set { this.valorK_atoField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable]
    public partial class RegraFaturacao {
        private string descricaoField;
        public string Descricao { get { return this.descricaoField; } set { this.descricaoField = value; } }
        private string numeroBeneficiarioField;
        public string NumeroBeneficiario { get { return this.numeroBeneficiarioField; } set { this.numeroBeneficiarioField = value; } }
        /// <summary>
        /// The keys here are of mixed types: this one is an int, while the plan and system keys are
        /// Guids.
        /// </summary>
        private System.Nullable<int> pkEntidadeSistemaSaudeField;
        public System.Nullable<int> PkEntidadeSistemaSaude { get { return this.pkEntidadeSistemaSaudeField; } set { this.pkEntidadeSistemaSaudeField = value; } }
        private System.Nullable<System.Guid> pkPlanoSaudeField;
        public System.Nullable<System.Guid> PkPlanoSaude { get { return this.pkPlanoSaudeField; } set { this.pkPlanoSaudeField = value; } }
        private System.Nullable<System.Guid> pkSistemaSaudeField;
        public System.Nullable<System.Guid> PkSistemaSaude { get { return this.pkSistemaSaudeField; } set { this.pkSistemaSaudeField = value; } }
        /// <summary>
        /// Like Principal above, this bool is always written, and an unset value goes out as false.
        /// </summary>
        private bool utentePagaTudoField;
        public bool UtentePagaTudo { get { return this.utentePagaTudoField; } set { this.utentePagaTudoField = value; } }
        private System.Nullable<decimal> valorKField;
        public System.Nullable<decimal> ValorK { get { return this.valorKField; } set { this.valorKField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable]
    public partial class ServiceResponse { }
    // Mono's XmlSerializer reflects no enum without members (and so no BlocoOperatorioServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public enum SurgeryDocumentTypeEnum { Unknown }
    /// <summary>
    /// Each of these enums has a single member, Unknown, with value 0. Any other name sent for such
    /// a type fails deserialization, and a default-initialised field serializes as Unknown.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public enum SurgeryEpisodeAuthorizationStateEnum { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public enum SurgeryEpisodeConsentStateEnum { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public enum SurgeryEpisodeGlobalStateEnum { Unknown }
    /// <summary>
    /// The three members are numbered 0, 1 and 2 in declaration order. An unassigned field
    /// therefore holds Surgery and serializes under that name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public enum SurgeryEpisodeStateTypeEnum { Surgery, Authorization, Consent }
}
