namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class Patient {
        private System.Guid pkField;
        
        private string nomeField;
        
        private long npField;
        
        private System.DateTime data_nascimentoField;
        
        private System.Nullable<long> num_nacionalField;
        
        private System.Nullable<int> idadeDbField;
        
        private int idadeField;
        
        private bool sexoField;
        
        private System.Nullable<int> pkSistemaSaudeField;
        
        private string descricaoSistemaSaudeField;
        
        private System.Nullable<System.DateTime> dataValidadeSistemaSaudeField;
        
        private string numBeneficiarioField;
        
        private System.Guid pkFamiliaField;
        
        private System.Guid pkEmpresaField;
        
        private System.Guid pkEstabelecimentoField;
        
        private string tituloField;
        
        private int patologiaTabacoField;
        
        private bool euMaisActivoField;
        
        private bool servico_MTField;
        
        private System.Guid pkInternamentoField;
        
        private string numeroTrabalhadorField;
        
        private string emailField;
        
        private string telemovelField;
        
        private string telefoneField;
        
        private string moradaField;
        
        private System.Guid pkMedicoResponsavelField;
        
        private int nacionalidadeField;
        
        private int m1SysClKeyField;
        
        private System.Nullable<System.Guid> pkSeguroEmpresaField;
        
        private string num_BIField;
        
        private string num_contribuinteField;
        
        private string distrito_naturalidadeField;
        
        private string concelho_naturalidadeField;
        
        private string freguesia_naturalidadeField;
        
        private string distrito_residenciaField;
        
        private string concelho_residenciaField;
        
        private string freguesia_residenciaField;
        
        private System.Guid pkLocalHabitualConsultaField;
        
        private System.Guid pkLocalHabitualConsultaMTField;
        
        private System.Nullable<System.Guid> pkHierarquiaField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public long Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        public System.DateTime Data_nascimento {
            get {
                return this.data_nascimentoField;
            }
            set {
                this.data_nascimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Num_nacional {
            get {
                return this.num_nacionalField;
            }
            set {
                this.num_nacionalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeDb {
            get {
                return this.idadeDbField;
            }
            set {
                this.idadeDbField = value;
            }
        }
        
        public int Idade {
            get {
                return this.idadeField;
            }
            set {
                this.idadeField = value;
            }
        }
        
        public bool Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkSistemaSaude {
            get {
                return this.pkSistemaSaudeField;
            }
            set {
                this.pkSistemaSaudeField = value;
            }
        }
        
        public string DescricaoSistemaSaude {
            get {
                return this.descricaoSistemaSaudeField;
            }
            set {
                this.descricaoSistemaSaudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataValidadeSistemaSaude {
            get {
                return this.dataValidadeSistemaSaudeField;
            }
            set {
                this.dataValidadeSistemaSaudeField = value;
            }
        }
        
        public string NumBeneficiario {
            get {
                return this.numBeneficiarioField;
            }
            set {
                this.numBeneficiarioField = value;
            }
        }

        public System.Guid PkFamilia {
            get {
                return this.pkFamiliaField;
            }
            set {
                this.pkFamiliaField = value;
            }
        }
        
        public System.Guid PkEmpresa {
            get {
                return this.pkEmpresaField;
            }
            set {
                this.pkEmpresaField = value;
            }
        }
        
        public System.Guid PkEstabelecimento {
            get {
                return this.pkEstabelecimentoField;
            }
            set {
                this.pkEstabelecimentoField = value;
            }
        }
        
        public string Titulo {
            get {
                return this.tituloField;
            }
            set {
                this.tituloField = value;
            }
        }
        
        public int PatologiaTabaco {
            get {
                return this.patologiaTabacoField;
            }
            set {
                this.patologiaTabacoField = value;
            }
        }
        
        public bool EuMaisActivo {
            get {
                return this.euMaisActivoField;
            }
            set {
                this.euMaisActivoField = value;
            }
        }
        
        public bool Servico_MT {
            get {
                return this.servico_MTField;
            }
            set {
                this.servico_MTField = value;
            }
        }
        
        public System.Guid PkInternamento {
            get {
                return this.pkInternamentoField;
            }
            set {
                this.pkInternamentoField = value;
            }
        }
        
        public string NumeroTrabalhador {
            get {
                return this.numeroTrabalhadorField;
            }
            set {
                this.numeroTrabalhadorField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        public string Morada {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }
        
        public System.Guid PkMedicoResponsavel {
            get {
                return this.pkMedicoResponsavelField;
            }
            set {
                this.pkMedicoResponsavelField = value;
            }
        }
        
        public int Nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkSeguroEmpresa {
            get {
                return this.pkSeguroEmpresaField;
            }
            set {
                this.pkSeguroEmpresaField = value;
            }
        }
        
        public string Num_BI {
            get {
                return this.num_BIField;
            }
            set {
                this.num_BIField = value;
            }
        }
        
        public string Num_contribuinte {
            get {
                return this.num_contribuinteField;
            }
            set {
                this.num_contribuinteField = value;
            }
        }
        
        public string Distrito_naturalidade {
            get {
                return this.distrito_naturalidadeField;
            }
            set {
                this.distrito_naturalidadeField = value;
            }
        }
        
        public string Concelho_naturalidade {
            get {
                return this.concelho_naturalidadeField;
            }
            set {
                this.concelho_naturalidadeField = value;
            }
        }
        
        public string Freguesia_naturalidade {
            get {
                return this.freguesia_naturalidadeField;
            }
            set {
                this.freguesia_naturalidadeField = value;
            }
        }
        
        public string Distrito_residencia {
            get {
                return this.distrito_residenciaField;
            }
            set {
                this.distrito_residenciaField = value;
            }
        }
        
        public string Concelho_residencia {
            get {
                return this.concelho_residenciaField;
            }
            set {
                this.concelho_residenciaField = value;
            }
        }
        
        public string Freguesia_residencia {
            get {
                return this.freguesia_residenciaField;
            }
            set {
                this.freguesia_residenciaField = value;
            }
        }
        
        public System.Guid PkLocalHabitualConsulta {
            get {
                return this.pkLocalHabitualConsultaField;
            }
            set {
                this.pkLocalHabitualConsultaField = value;
            }
        }
        
        public System.Guid PkLocalHabitualConsultaMT {
            get {
                return this.pkLocalHabitualConsultaMTField;
            }
            set {
                this.pkLocalHabitualConsultaMTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkHierarquia {
            get {
                return this.pkHierarquiaField;
            }
            set {
                this.pkHierarquiaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class PatientWithNursingIntervationsDTO {
        
        private Patient patientField;
        
        private int qtdField;
        
        public Patient Patient {
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
        
        public int Qtd {
            get {
                return this.qtdField;
            }
            set {
                this.qtdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class PatientBasicInfo {
        
        private System.Nullable<System.DateTime> data_nField;
        
        private int m1SysClKeyField;
        
        private string nomeField;
        
        private long npField;
        
        private System.Nullable<long> num_nacionalField;
        
        private System.Guid pkField;
        
        private System.Nullable<bool> sexoField;
        
        private System.Guid pkOrganizacaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_n {
            get {
                return this.data_nField;
            }
            set {
                this.data_nField = value;
            }
        }
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public long Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Num_nacional {
            get {
                return this.num_nacionalField;
            }
            set {
                this.num_nacionalField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class PlanificacaoActividadeDomiciliaresDTO {
        
        private System.DateTime dataField;
        
        private System.Nullable<long> pkTipoIntervencaoEnfermagemField;
        
        private System.Nullable<System.Guid> pkAgrupadorField;
        
        private System.Nullable<System.Guid> pkPrescricaoField;
        
        private System.Guid pkField;
        
        private string descricaoField;
        
        private string nomePrescritorField;
        
        private System.Nullable<System.Guid> pkMarcacaoField;
        
        private System.Nullable<long> pkEntidadeResponsavelPagamentoField;
        
        private System.Nullable<System.Guid> pkPlanoSaudeResponsavelPagamentoField;

        private PatientBasicInfo patientField;

        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkTipoIntervencaoEnfermagem {
            get {
                return this.pkTipoIntervencaoEnfermagemField;
            }
            set {
                this.pkTipoIntervencaoEnfermagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkAgrupador {
            get {
                return this.pkAgrupadorField;
            }
            set {
                this.pkAgrupadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPrescricao {
            get {
                return this.pkPrescricaoField;
            }
            set {
                this.pkPrescricaoField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public string NomePrescritor {
            get {
                return this.nomePrescritorField;
            }
            set {
                this.nomePrescritorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkMarcacao {
            get {
                return this.pkMarcacaoField;
            }
            set {
                this.pkMarcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkEntidadeResponsavelPagamento {
            get {
                return this.pkEntidadeResponsavelPagamentoField;
            }
            set {
                this.pkEntidadeResponsavelPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPlanoSaudeResponsavelPagamento {
            get {
                return this.pkPlanoSaudeResponsavelPagamentoField;
            }
            set {
                this.pkPlanoSaudeResponsavelPagamentoField = value;
            }
        }
        
        public PatientBasicInfo Patient { 
            get {
                return this.patientField;
            }
            set {
                this.patientField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class User {
        private System.Guid pkField;
        
        private string nameField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class Resultado {
        private bool successField;
        
        private string messageField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class RequisitionModelItem {
        private int pkField;

        private string nameField;
        
        private System.Nullable<int> pkParentField;
        
        private System.Nullable<System.Guid> pkLaboratoryTestRequestTypeField;
        
        private System.Guid pkUserProfileField;
        
        private System.Nullable<System.Guid> pkUsualWorkPlaceField;
        
        private System.Nullable<System.Guid> pkRequestingPersonField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkParent {
            get {
                return this.pkParentField;
            }
            set {
                this.pkParentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkLaboratoryTestRequestType {
            get {
                return this.pkLaboratoryTestRequestTypeField;
            }
            set {
                this.pkLaboratoryTestRequestTypeField = value;
            }
        }
        
        public System.Guid PkUserProfile {
            get {
                return this.pkUserProfileField;
            }
            set {
                this.pkUserProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkUsualWorkPlace {
            get {
                return this.pkUsualWorkPlaceField;
            }
            set {
                this.pkUsualWorkPlaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkRequestingPerson {
            get {
                return this.pkRequestingPersonField;
            }
            set {
                this.pkRequestingPersonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public class RequestRequisitionModelFrequentLaboratoryTest {
        private FrequentLaboratoryTestItem[] frequentLaboratoryTestsField;
        
        private RequisitionModelItem[] requisitionModelsField;
        
        public FrequentLaboratoryTestItem[] FrequentLaboratoryTests {
            get {
                return this.frequentLaboratoryTestsField;
            }
            set {
                this.frequentLaboratoryTestsField = value;
            }
        }
        
        public RequisitionModelItem[] RequisitionModels {
            get {
                return this.requisitionModelsField;
            }
            set {
                this.requisitionModelsField = value;
            }
        }
    }
}
