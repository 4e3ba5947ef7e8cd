namespace GarvaTec.LegacyServices.PatientService {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class DadosCartaoCidadao {
        
        private System.DateTime dataValidadeField;
        
        private System.DateTime dataNascimentoField;
        
        private byte[] fotografiaField;
        
        private string numSegurancaSocialField;
        
        private string numContribuinteField;
        
        private string numNacionalUtenteField;
        
        private string numCartaoCidadaoField;
        
        private string sexoField;
        
        private string nomePaiField;
        
        private string nomeMaeField;
        
        private string nacionalidadeField;
        
        /// <remarks/>
        public System.DateTime DataValidade {
            get {
                return this.dataValidadeField;
            }
            set {
                this.dataValidadeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataNascimento {
            get {
                return this.dataNascimentoField;
            }
            set {
                this.dataNascimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Fotografia {
            get {
                return this.fotografiaField;
            }
            set {
                this.fotografiaField = value;
            }
        }
        
        /// <remarks/>
        public string NumSegurancaSocial {
            get {
                return this.numSegurancaSocialField;
            }
            set {
                this.numSegurancaSocialField = value;
            }
        }
        
        /// <remarks/>
        public string NumContribuinte {
            get {
                return this.numContribuinteField;
            }
            set {
                this.numContribuinteField = value;
            }
        }
        
        /// <remarks/>
        public string NumNacionalUtente {
            get {
                return this.numNacionalUtenteField;
            }
            set {
                this.numNacionalUtenteField = value;
            }
        }
        
        /// <remarks/>
        public string NumCartaoCidadao {
            get {
                return this.numCartaoCidadaoField;
            }
            set {
                this.numCartaoCidadaoField = value;
            }
        }
        
        /// <remarks/>
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        /// <remarks/>
        public string NomePai {
            get {
                return this.nomePaiField;
            }
            set {
                this.nomePaiField = value;
            }
        }
        
        /// <remarks/>
        public string NomeMae {
            get {
                return this.nomeMaeField;
            }
            set {
                this.nomeMaeField = value;
            }
        }
        
        /// <remarks/>
        public string Nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class PesquisaUtentes {
        
        private string nomeField;
        
        private string npField;
        
        private long num_nacionalField;
        
        private string telefoneField;
        
        private string num_beneficiarioField;
        
        private string num_BIField;
        
        private System.DateTime data_nField;
        
        private string emailField;
        
        private string num_contribuinteField;
        
        private string num_carteirinhaField;
        
        private string dados_internamentoField;
        
        private string num_familiarField;
        
        private int ext_sinusField;
        
        private bool servico_MTField;
        
        private System.Guid pk_acsField;
        
        private bool comFotografiaField;
        
        private bool noHistoricoField;
        
        private System.Guid idInstalacaoField;
        
        private int tipoPesquisaNPUtentesField;
        
        private int nivelVisibilidadeUtentesField;
        
        private System.Guid pkOrganizacaoField;
        
        private bool pesquisaBrasilField;
        
        private bool filtraBloqueiosMarcasComerciaisField;
        
        private bool pesquisaAmbitoInternamentoField;
        
        private bool incluirUtentesInternadosField;
        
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
        public string Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        /// <remarks/>
        public long Num_nacional {
            get {
                return this.num_nacionalField;
            }
            set {
                this.num_nacionalField = value;
            }
        }
        
        /// <remarks/>
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        /// <remarks/>
        public string Num_beneficiario {
            get {
                return this.num_beneficiarioField;
            }
            set {
                this.num_beneficiarioField = value;
            }
        }
        
        /// <remarks/>
        public string Num_BI {
            get {
                return this.num_BIField;
            }
            set {
                this.num_BIField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data_n {
            get {
                return this.data_nField;
            }
            set {
                this.data_nField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Num_contribuinte {
            get {
                return this.num_contribuinteField;
            }
            set {
                this.num_contribuinteField = value;
            }
        }
        
        /// <remarks/>
        public string Num_carteirinha {
            get {
                return this.num_carteirinhaField;
            }
            set {
                this.num_carteirinhaField = value;
            }
        }
        
        /// <remarks/>
        public string Dados_internamento {
            get {
                return this.dados_internamentoField;
            }
            set {
                this.dados_internamentoField = value;
            }
        }
        
        /// <remarks/>
        public string Num_familiar {
            get {
                return this.num_familiarField;
            }
            set {
                this.num_familiarField = value;
            }
        }
        
        /// <remarks/>
        public int Ext_sinus {
            get {
                return this.ext_sinusField;
            }
            set {
                this.ext_sinusField = value;
            }
        }
        
        /// <remarks/>
        public bool Servico_MT {
            get {
                return this.servico_MTField;
            }
            set {
                this.servico_MTField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_acs {
            get {
                return this.pk_acsField;
            }
            set {
                this.pk_acsField = value;
            }
        }
        
        /// <remarks/>
        public bool ComFotografia {
            get {
                return this.comFotografiaField;
            }
            set {
                this.comFotografiaField = value;
            }
        }
        
        /// <remarks/>
        public bool NoHistorico {
            get {
                return this.noHistoricoField;
            }
            set {
                this.noHistoricoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid IdInstalacao {
            get {
                return this.idInstalacaoField;
            }
            set {
                this.idInstalacaoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoPesquisaNPUtentes {
            get {
                return this.tipoPesquisaNPUtentesField;
            }
            set {
                this.tipoPesquisaNPUtentesField = value;
            }
        }
        
        /// <remarks/>
        public int NivelVisibilidadeUtentes {
            get {
                return this.nivelVisibilidadeUtentesField;
            }
            set {
                this.nivelVisibilidadeUtentesField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        /// <remarks/>
        public bool PesquisaBrasil {
            get {
                return this.pesquisaBrasilField;
            }
            set {
                this.pesquisaBrasilField = value;
            }
        }
        
        /// <remarks/>
        public bool FiltraBloqueiosMarcasComerciais {
            get {
                return this.filtraBloqueiosMarcasComerciaisField;
            }
            set {
                this.filtraBloqueiosMarcasComerciaisField = value;
            }
        }
        
        /// <remarks/>
        public bool PesquisaAmbitoInternamento {
            get {
                return this.pesquisaAmbitoInternamentoField;
            }
            set {
                this.pesquisaAmbitoInternamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool IncluirUtentesInternados {
            get {
                return this.incluirUtentesInternadosField;
            }
            set {
                this.incluirUtentesInternadosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class PesquisaUtentesImpressaoDigital {
        
        private byte[] impressaoDigitalField;
        
        private System.Guid pkInstalacaoField;
        
        private int nivelVisibilidadeUtentesField;
        
        private System.Guid pkOrganizacaoField;
        
        private System.Guid pkPessoaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ImpressaoDigital {
            get {
                return this.impressaoDigitalField;
            }
            set {
                this.impressaoDigitalField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkInstalacao {
            get {
                return this.pkInstalacaoField;
            }
            set {
                this.pkInstalacaoField = value;
            }
        }
        
        /// <remarks/>
        public int NivelVisibilidadeUtentes {
            get {
                return this.nivelVisibilidadeUtentesField;
            }
            set {
                this.nivelVisibilidadeUtentesField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPessoa {
            get {
                return this.pkPessoaField;
            }
            set {
                this.pkPessoaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class PatientBasicInfo {
        
        private System.Nullable<System.DateTime> data_nField;
        
        private int m1SysClKeyField;
        
        private string nomeField;
        
        private long npField;
        
        private System.Nullable<long> num_nacionalField;
        
        private System.Guid pkField;
        
        private System.Nullable<bool> sexoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_n {
            get {
                return this.data_nField;
            }
            set {
                this.data_nField = value;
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
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public long Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Num_nacional {
            get {
                return this.num_nacionalField;
            }
            set {
                this.num_nacionalField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class BreakTheGlassEvent {
        
        private System.Nullable<int> pkField;
        
        private bool isGlobalBreakTheGlassEventField;
        
        private int pkMotiveField;
        
        private string motiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public bool IsGlobalBreakTheGlassEvent {
            get {
                return this.isGlobalBreakTheGlassEventField;
            }
            set {
                this.isGlobalBreakTheGlassEventField = value;
            }
        }
        
        /// <remarks/>
        public int PkMotive {
            get {
                return this.pkMotiveField;
            }
            set {
                this.pkMotiveField = value;
            }
        }
        
        /// <remarks/>
        public string Motive {
            get {
                return this.motiveField;
            }
            set {
                this.motiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class BreakTheGlassAccessDetail {
        
        private bool isBreakTheGlassSystemActiveField;
        
        private bool isLoggingSystemActiveField;
        
        private int pkAuditOperationTypeField;
        
        private System.Nullable<long> pkPatientInformationAccessLogField;
        
        private string utilizadorInsField;
        
        private BreakTheGlassEvent breakTheGlassEventField;
        
        private string[] filterDataTablesTypesField;
        
        private bool saveLogField;
        
        private bool showDeletedRecordsField;
        
        /// <remarks/>
        public bool IsBreakTheGlassSystemActive {
            get {
                return this.isBreakTheGlassSystemActiveField;
            }
            set {
                this.isBreakTheGlassSystemActiveField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLoggingSystemActive {
            get {
                return this.isLoggingSystemActiveField;
            }
            set {
                this.isLoggingSystemActiveField = value;
            }
        }
        
        /// <remarks/>
        public int PkAuditOperationType {
            get {
                return this.pkAuditOperationTypeField;
            }
            set {
                this.pkAuditOperationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkPatientInformationAccessLog {
            get {
                return this.pkPatientInformationAccessLogField;
            }
            set {
                this.pkPatientInformationAccessLogField = value;
            }
        }
        
        /// <remarks/>
        public string UtilizadorIns {
            get {
                return this.utilizadorInsField;
            }
            set {
                this.utilizadorInsField = value;
            }
        }
        
        /// <remarks/>
        public BreakTheGlassEvent BreakTheGlassEvent {
            get {
                return this.breakTheGlassEventField;
            }
            set {
                this.breakTheGlassEventField = value;
            }
        }
        
        /// <remarks/>
        public string[] FilterDataTablesTypes {
            get {
                return this.filterDataTablesTypesField;
            }
            set {
                this.filterDataTablesTypesField = value;
            }
        }
        
        /// <remarks/>
        public bool SaveLog {
            get {
                return this.saveLogField;
            }
            set {
                this.saveLogField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowDeletedRecords {
            get {
                return this.showDeletedRecordsField;
            }
            set {
                this.showDeletedRecordsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class PatientMainContacts {
        
        private int pkPatientField;
        
        private string mobilePhoneField;
        
        private string phoneField;
        
        private string emailField;
        
        /// <remarks/>
        public int PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        /// <remarks/>
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class PatientContact {
        
        private int pkPatientField;
        
        private string contactField;
        
        private bool isMainContactField;
        
        private short pkPersonContactTypeField;
        
        /// <remarks/>
        public int PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public bool IsMainContact {
            get {
                return this.isMainContactField;
            }
            set {
                this.isMainContactField = value;
            }
        }
        
        /// <remarks/>
        public short PkPersonContactType {
            get {
                return this.pkPersonContactTypeField;
            }
            set {
                this.pkPersonContactTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class Patient {
        
        private string beneficiaryNumberField;
        
        private string companyField;
        
        private System.Nullable<System.DateTime> dateOfBirthField;
        
        private string emailField;
        
        private string entityField;
        
        private string familyNumberField;
        
        private string identityCardField;
        
        private string mobilePhoneField;
        
        private string mothersNameField;
        
        private string nameField;
        
        private System.Nullable<long> nationalHealthServiceNumberField;
        
        private string phoneField;
        
        private System.Guid pkField;
        
        private System.Guid pkOrganizationField;
        
        private long processNumberField;
        
        private string responsibleDoctorField;
        
        private string responsibleNurseField;
        
        private Sex sexField;
        
        private string taxNumberField;
        
        private string workerNumberField;
        
        /// <remarks/>
        public string BeneficiaryNumber {
            get {
                return this.beneficiaryNumberField;
            }
            set {
                this.beneficiaryNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        /// <remarks/>
        public string FamilyNumber {
            get {
                return this.familyNumberField;
            }
            set {
                this.familyNumberField = value;
            }
        }
        
        /// <remarks/>
        public string IdentityCard {
            get {
                return this.identityCardField;
            }
            set {
                this.identityCardField = value;
            }
        }
        
        /// <remarks/>
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string MothersName {
            get {
                return this.mothersNameField;
            }
            set {
                this.mothersNameField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> NationalHealthServiceNumber {
            get {
                return this.nationalHealthServiceNumberField;
            }
            set {
                this.nationalHealthServiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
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
        public System.Guid PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        /// <remarks/>
        public long ProcessNumber {
            get {
                return this.processNumberField;
            }
            set {
                this.processNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ResponsibleDoctor {
            get {
                return this.responsibleDoctorField;
            }
            set {
                this.responsibleDoctorField = value;
            }
        }
        
        /// <remarks/>
        public string ResponsibleNurse {
            get {
                return this.responsibleNurseField;
            }
            set {
                this.responsibleNurseField = value;
            }
        }
        
        /// <remarks/>
        public Sex Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        /// <remarks/>
        public string TaxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string WorkerNumber {
            get {
                return this.workerNumberField;
            }
            set {
                this.workerNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPatientsByFilterServerResponse))]
    public abstract class M1ServerResponseOfListOfPatientGetPatientByFilterResultCode {
        
        private Patient[] outputDataField;
        
        private Message[] messagesField;
        
        private GetPatientByFilterResultCode resultCodeField;
        
        /// <remarks/>
        public Patient[] OutputData {
            get {
                return this.outputDataField;
            }
            set {
                this.outputDataField = value;
            }
        }
        
        /// <remarks/>
        public Message[] Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
        
        /// <remarks/>
        public GetPatientByFilterResultCode ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class GetPatientsByFilterServerResponse : M1ServerResponseOfListOfPatientGetPatientByFilterResultCode {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class PatientFilter {
        
        private string beneficiaryNumberField;
        
        private System.Nullable<System.DateTime> dateOfBirthField;
        
        private string emailField;
        
        private string identityCardField;
        
        private string nameField;
        
        private System.Nullable<long> nationalHealthServiceNumberField;
        
        private string phoneOrMobilePhoneField;
        
        private string processNumberOrWorkerNumberField;
        
        private string taxNumberField;

        private string familyNumberField;
        
        private string inpatientDataField;
        
        /// <remarks/>
        public string BeneficiaryNumber {
            get {
                return this.beneficiaryNumberField;
            }
            set {
                this.beneficiaryNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string IdentityCard {
            get {
                return this.identityCardField;
            }
            set {
                this.identityCardField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> NationalHealthServiceNumber {
            get {
                return this.nationalHealthServiceNumberField;
            }
            set {
                this.nationalHealthServiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneOrMobilePhone {
            get {
                return this.phoneOrMobilePhoneField;
            }
            set {
                this.phoneOrMobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string ProcessNumberOrWorkerNumber {
            get {
                return this.processNumberOrWorkerNumberField;
            }
            set {
                this.processNumberOrWorkerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TaxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FamilyNumber {
            get {
                return this.familyNumberField;
            }
            set {
                this.familyNumberField = value;
            }
        }
        
        /// <remarks/>
        public string InpatientData {
            get {
                return this.inpatientDataField;
            }
            set {
                this.inpatientDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreatePatientSummaryRecordServerResponse))]
    public abstract class M1ServerResponseOfNullableOfGuidCreatePatientSummaryRecordResultCode {
        
        private System.Nullable<System.Guid> outputDataField;
        
        private Message[] messagesField;
        
        private CreatePatientSummaryRecordResultCode resultCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> OutputData {
            get {
                return this.outputDataField;
            }
            set {
                this.outputDataField = value;
            }
        }
        
        /// <remarks/>
        public Message[] Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
        
        /// <remarks/>
        public CreatePatientSummaryRecordResultCode ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public class CreatePatientSummaryRecordServerResponse : M1ServerResponseOfNullableOfGuidCreatePatientSummaryRecordResultCode {
    }
}
