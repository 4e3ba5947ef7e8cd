namespace GarvaTec.LegacyServices.RelatoriosService {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class ValoresReqMCDTs {
        
        private string schedulingCodeField;
        
        private string serviceCodeField;
        
        private string numeroField;
        
        private string numRequisicaoField;
        
        private System.DateTime dataField;
        
        private System.Guid pkUtenteField;
        
        private string nomeUtenteField;
        
        private string idadeUtenteField;
        
        private string profissaoUtenteField;
        
        private bool sexoUtenteField;
        
        private string nNUtenteField;
        
        private string nPUtenteField;
        
        private string moradaUtenteField;
        
        private string telefoneUtenteField;
        
        private string numBenefUtenteField;
        
        private string sSUtenteField;
        
        private string empresaUtenteField;
        
        private string[] naturezaPrestacoesField;
        
        private string areaConvencaoField;
        
        private string nomeUtilField;
        
        private string cedulaUtilField;
        
        private string codigoOrdemCedulaField;
        
        private string nomeLocalPrescField;
        
        private bool iTMField;
        
        private bool domicilioField;
        
        private bool urgenteField;
        
        private string justificacaoField;
        
        private System.Data.DataSet examesField;
        
        private string nomeLocalField;
        
        private string moradaLocalField;
        
        private string telefoneLocalField;
        
        private string codigoLocalField;
        
        private string codigoConvencionadoField;
        
        private string planoSaudeField;
        
        private string planoSaudeEscolhidoField;
        
        private string dataNascimentoUtenteField;
        
        private string nIFUtenteField;
        
        private string nIFConvencionadoField;
        
        private string dataPrevistaRealizacaoField;
        
        private string paisUtenteField;
        
        private string numDocumentoUtenteField;
        
        private string telefoneMedicoField;

        private bool migranteField;

        private bool numDocObrigatorioField;
        
        private bool numBenefObrigatorioField;

        private string especialidadeMedicoField;

        private string codigoLocalPrescricaoField;

        private string entidadeFinanceiraResponsavelField;

        private string nIPCField;

        private bool autorizaPartilhaDadosField;

        private System.Nullable<System.Guid> pkAutorizacaoField;

        public string SchedulingCode {
            get {
                return this.schedulingCodeField;
            }
            set {
                this.schedulingCodeField = value;
            }
        }
        
        public string ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }
        
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string NumRequisicao {
            get {
                return this.numRequisicaoField;
            }
            set {
                this.numRequisicaoField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public System.Guid PkUtente {
            get {
                return this.pkUtenteField;
            }
            set {
                this.pkUtenteField = value;
            }
        }
        
        public string NomeUtente {
            get {
                return this.nomeUtenteField;
            }
            set {
                this.nomeUtenteField = value;
            }
        }
        
        public string IdadeUtente {
            get {
                return this.idadeUtenteField;
            }
            set {
                this.idadeUtenteField = value;
            }
        }
        
        public string ProfissaoUtente {
            get {
                return this.profissaoUtenteField;
            }
            set {
                this.profissaoUtenteField = value;
            }
        }
        
        public bool SexoUtente {
            get {
                return this.sexoUtenteField;
            }
            set {
                this.sexoUtenteField = value;
            }
        }
        
        public string NNUtente {
            get {
                return this.nNUtenteField;
            }
            set {
                this.nNUtenteField = value;
            }
        }
        
        public string NPUtente {
            get {
                return this.nPUtenteField;
            }
            set {
                this.nPUtenteField = value;
            }
        }
        
        public string MoradaUtente {
            get {
                return this.moradaUtenteField;
            }
            set {
                this.moradaUtenteField = value;
            }
        }
        
        public string TelefoneUtente {
            get {
                return this.telefoneUtenteField;
            }
            set {
                this.telefoneUtenteField = value;
            }
        }
        
        public string NumBenefUtente {
            get {
                return this.numBenefUtenteField;
            }
            set {
                this.numBenefUtenteField = value;
            }
        }
        
        public string SSUtente {
            get {
                return this.sSUtenteField;
            }
            set {
                this.sSUtenteField = value;
            }
        }
        
        public string EmpresaUtente {
            get {
                return this.empresaUtenteField;
            }
            set {
                this.empresaUtenteField = value;
            }
        }
        
        public string[] NaturezaPrestacoes {
            get {
                return this.naturezaPrestacoesField;
            }
            set {
                this.naturezaPrestacoesField = value;
            }
        }
        
        public string AreaConvencao {
            get {
                return this.areaConvencaoField;
            }
            set {
                this.areaConvencaoField = value;
            }
        }
        
        public string NomeUtil {
            get {
                return this.nomeUtilField;
            }
            set {
                this.nomeUtilField = value;
            }
        }
        
        public string CedulaUtil {
            get {
                return this.cedulaUtilField;
            }
            set {
                this.cedulaUtilField = value;
            }
        }
        
        public string CodigoOrdemCedula {
            get {
                return this.codigoOrdemCedulaField;
            }
            set {
                this.codigoOrdemCedulaField = value;
            }
        }
        
        public string NomeLocalPresc {
            get {
                return this.nomeLocalPrescField;
            }
            set {
                this.nomeLocalPrescField = value;
            }
        }
        
        public bool ITM {
            get {
                return this.iTMField;
            }
            set {
                this.iTMField = value;
            }
        }
        
        public bool Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public bool Urgente {
            get {
                return this.urgenteField;
            }
            set {
                this.urgenteField = value;
            }
        }
        
        public string Justificacao {
            get {
                return this.justificacaoField;
            }
            set {
                this.justificacaoField = value;
            }
        }
        
        public System.Data.DataSet Exames {
            get {
                return this.examesField;
            }
            set {
                this.examesField = value;
            }
        }
        
        public string NomeLocal {
            get {
                return this.nomeLocalField;
            }
            set {
                this.nomeLocalField = value;
            }
        }
        
        public string MoradaLocal {
            get {
                return this.moradaLocalField;
            }
            set {
                this.moradaLocalField = value;
            }
        }
        
        public string TelefoneLocal {
            get {
                return this.telefoneLocalField;
            }
            set {
                this.telefoneLocalField = value;
            }
        }
        
        public string CodigoLocal {
            get {
                return this.codigoLocalField;
            }
            set {
                this.codigoLocalField = value;
            }
        }
        
        public string CodigoConvencionado {
            get {
                return this.codigoConvencionadoField;
            }
            set {
                this.codigoConvencionadoField = value;
            }
        }
        
        public string PlanoSaude {
            get {
                return this.planoSaudeField;
            }
            set {
                this.planoSaudeField = value;
            }
        }
        
        public string PlanoSaudeEscolhido {
            get {
                return this.planoSaudeEscolhidoField;
            }
            set {
                this.planoSaudeEscolhidoField = value;
            }
        }
        
        public string DataNascimentoUtente {
            get {
                return this.dataNascimentoUtenteField;
            }
            set {
                this.dataNascimentoUtenteField = value;
            }
        }
        
        public string NIFUtente {
            get {
                return this.nIFUtenteField;
            }
            set {
                this.nIFUtenteField = value;
            }
        }
        
        public string NIFConvencionado {
            get {
                return this.nIFConvencionadoField;
            }
            set {
                this.nIFConvencionadoField = value;
            }
        }
        
        public string DataPrevistaRealizacao {
            get {
                return this.dataPrevistaRealizacaoField;
            }
            set {
                this.dataPrevistaRealizacaoField = value;
            }
        }
        
        public string PaisUtente {
            get {
                return this.paisUtenteField;
            }
            set {
                this.paisUtenteField = value;
            }
        }
        
        public string NumDocumentoUtente {
            get {
                return this.numDocumentoUtenteField;
            }
            set {
                this.numDocumentoUtenteField = value;
            }
        }
        
        public string TelefoneMedico {
            get {
                return this.telefoneMedicoField;
            }
            set {
                this.telefoneMedicoField = value;
            }
        }
        
        public bool Migrante {
            get {
                return this.migranteField;
            }
            set {
                this.migranteField = value;
            }
        }
        
        public bool NumDocObrigatorio {
            get {
                return this.numDocObrigatorioField;
            }
            set {
                this.numDocObrigatorioField = value;
            }
        }
        
        public bool NumBenefObrigatorio {
            get {
                return this.numBenefObrigatorioField;
            }
            set {
                this.numBenefObrigatorioField = value;
            }
        }
        
        public string EspecialidadeMedico {
            get {
                return this.especialidadeMedicoField;
            }
            set {
                this.especialidadeMedicoField = value;
            }
        }
        
        public string CodigoLocalPrescricao {
            get {
                return this.codigoLocalPrescricaoField;
            }
            set {
                this.codigoLocalPrescricaoField = value;
            }
        }
        
        public string EntidadeFinanceiraResponsavel {
            get {
                return this.entidadeFinanceiraResponsavelField;
            }
            set {
                this.entidadeFinanceiraResponsavelField = value;
            }
        }
        
        public string NIPC {
            get {
                return this.nIPCField;
            }
            set {
                this.nIPCField = value;
            }
        }
        
        public bool AutorizaPartilhaDados {
            get {
                return this.autorizaPartilhaDadosField;
            }
            set {
                this.autorizaPartilhaDadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkAutorizacao {
            get {
                return this.pkAutorizacaoField;
            }
            set {
                this.pkAutorizacaoField = value;
            }
        }
    }
}
