namespace GarvaTec.LegacyServices.ConfiguracaoUtilizadoresService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class SimpleLookUpItem {
        
        private System.Guid valueField;
        
        private string displayValueField;
        
        public System.Guid Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string DisplayValue {
            get {
                return this.displayValueField;
            }
            set {
                this.displayValueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class UserPreference {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private string controlIdField;
        
        private byte[] controlIDHashField;
        
        private string propertyField;
        
        private long pkAppUserField;
        
        private byte[] valueField;
        
        private string valueTypeField;
        
        private object convertedValueField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public string ControlId {
            get {
                return this.controlIdField;
            }
            set {
                this.controlIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ControlIDHash {
            get {
                return this.controlIDHashField;
            }
            set {
                this.controlIDHashField = value;
            }
        }
        
        public string Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
        
        public long PkAppUser {
            get {
                return this.pkAppUserField;
            }
            set {
                this.pkAppUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                this.valueTypeField = value;
            }
        }
        
        public object ConvertedValue {
            get {
                return this.convertedValueField;
            }
            set {
                this.convertedValueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class DadosProximaConsulta {
        
        private System.DateTime inicioField;
        
        private System.Nullable<System.Guid> pk_pessoaField;
        
        private System.Nullable<System.Guid> pk_localField;
        
        private System.Nullable<System.Guid> pk_equipamentoField;
        
        private System.Nullable<System.Guid> pk_local_realizacaoField;
        
        private string nomeField;
        
        public System.DateTime Inicio {
            get {
                return this.inicioField;
            }
            set {
                this.inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_pessoa {
            get {
                return this.pk_pessoaField;
            }
            set {
                this.pk_pessoaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local {
            get {
                return this.pk_localField;
            }
            set {
                this.pk_localField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_equipamento {
            get {
                return this.pk_equipamentoField;
            }
            set {
                this.pk_equipamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_realizacao {
            get {
                return this.pk_local_realizacaoField;
            }
            set {
                this.pk_local_realizacaoField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class DadosPlanosSaudeUtente {
        
        private string nomeField;
        
        private string numero_beneficiarioField;
        
        private System.Nullable<bool> preferencialField;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Numero_beneficiario {
            get {
                return this.numero_beneficiarioField;
            }
            set {
                this.numero_beneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Preferencial {
            get {
                return this.preferencialField;
            }
            set {
                this.preferencialField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class DadosSistemaSaudeUtente {
        
        private string num_beneficiarioField;
        
        private string descricaoField;
        
        private System.Nullable<System.DateTime> data_validadeField;
        
        private System.Nullable<bool> entidade_preferencialField;
        
        public string Num_beneficiario {
            get {
                return this.num_beneficiarioField;
            }
            set {
                this.num_beneficiarioField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_validade {
            get {
                return this.data_validadeField;
            }
            set {
                this.data_validadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Entidade_preferencial {
            get {
                return this.entidade_preferencialField;
            }
            set {
                this.entidade_preferencialField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class OutrosDadosUtente {
        
        private string nome_EmpresaField;
        
        private string nome_EstabelecimentoField;
        
        private string nome_ProfissaoField;
        
        private string nome_Funcoes_DesempenhadasField;
        
        private string nome_Estado_ProfissionalField;
        
        private string codigoField;
        
        private string local_examesField;
        
        public string Nome_Empresa {
            get {
                return this.nome_EmpresaField;
            }
            set {
                this.nome_EmpresaField = value;
            }
        }
        
        public string Nome_Estabelecimento {
            get {
                return this.nome_EstabelecimentoField;
            }
            set {
                this.nome_EstabelecimentoField = value;
            }
        }
        
        public string Nome_Profissao {
            get {
                return this.nome_ProfissaoField;
            }
            set {
                this.nome_ProfissaoField = value;
            }
        }
        
        public string Nome_Funcoes_Desempenhadas {
            get {
                return this.nome_Funcoes_DesempenhadasField;
            }
            set {
                this.nome_Funcoes_DesempenhadasField = value;
            }
        }
        
        public string Nome_Estado_Profissional {
            get {
                return this.nome_Estado_ProfissionalField;
            }
            set {
                this.nome_Estado_ProfissionalField = value;
            }
        }
        
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Local_exames {
            get {
                return this.local_examesField;
            }
            set {
                this.local_examesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class DadosUtente {
        
        private System.Guid pkField;
        
        private long npField;
        
        private string nomeField;
        
        private System.Nullable<long> num_nacionalField;
        
        private string num_BIField;
        
        private string telefoneField;
        
        private string telemovelField;
        
        private string emailField;
        
        private System.Nullable<System.DateTime> data_nField;
        
        private System.Nullable<System.Guid> pk_estado_civilField;
        
        private System.Nullable<System.Guid> pk_parentescoField;
        
        private System.Nullable<System.Guid> pk_escolaridadeField;
        
        private System.Nullable<System.DateTime> data_proxima_consultaField;
        
        private System.Nullable<int> nacionalidadeField;
        
        private string medico_FamiliaField;
        
        private System.Nullable<System.Guid> pk_medico1Field;
        
        private string titulo_postoField;
        
        private string enfermeiro_FamiliaField;
        
        private System.Nullable<System.Guid> pk_enfermeiro1Field;
        
        private System.Nullable<int> periodicidade_exames_mtField;
        
        private System.Nullable<System.Guid> pk_local_realizacao_exames_MTField;
        
        private string num_trabalhadorField;
        
        private string unidadeOrganicaField;
        
        private string categoriaProfissionalField;
        
        private string centroCustoField;
        
        private System.Nullable<bool> sexoField;
        
        private string descricaoField;
        
        private System.Nullable<int> pkCountryField;
        
        private string num_contribuinteField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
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
        
        public string Num_BI {
            get {
                return this.num_BIField;
            }
            set {
                this.num_BIField = value;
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
        
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_n {
            get {
                return this.data_nField;
            }
            set {
                this.data_nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_estado_civil {
            get {
                return this.pk_estado_civilField;
            }
            set {
                this.pk_estado_civilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_parentesco {
            get {
                return this.pk_parentescoField;
            }
            set {
                this.pk_parentescoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_escolaridade {
            get {
                return this.pk_escolaridadeField;
            }
            set {
                this.pk_escolaridadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_proxima_consulta {
            get {
                return this.data_proxima_consultaField;
            }
            set {
                this.data_proxima_consultaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        public string Medico_Familia {
            get {
                return this.medico_FamiliaField;
            }
            set {
                this.medico_FamiliaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_medico1 {
            get {
                return this.pk_medico1Field;
            }
            set {
                this.pk_medico1Field = value;
            }
        }
        
        public string Titulo_posto {
            get {
                return this.titulo_postoField;
            }
            set {
                this.titulo_postoField = value;
            }
        }
        
        public string Enfermeiro_Familia {
            get {
                return this.enfermeiro_FamiliaField;
            }
            set {
                this.enfermeiro_FamiliaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_enfermeiro1 {
            get {
                return this.pk_enfermeiro1Field;
            }
            set {
                this.pk_enfermeiro1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Periodicidade_exames_mt {
            get {
                return this.periodicidade_exames_mtField;
            }
            set {
                this.periodicidade_exames_mtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_realizacao_exames_MT {
            get {
                return this.pk_local_realizacao_exames_MTField;
            }
            set {
                this.pk_local_realizacao_exames_MTField = value;
            }
        }
        
        public string Num_trabalhador {
            get {
                return this.num_trabalhadorField;
            }
            set {
                this.num_trabalhadorField = value;
            }
        }
        
        public string UnidadeOrganica {
            get {
                return this.unidadeOrganicaField;
            }
            set {
                this.unidadeOrganicaField = value;
            }
        }
        
        public string CategoriaProfissional {
            get {
                return this.categoriaProfissionalField;
            }
            set {
                this.categoriaProfissionalField = value;
            }
        }
        
        public string CentroCusto {
            get {
                return this.centroCustoField;
            }
            set {
                this.centroCustoField = value;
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
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCountry {
            get {
                return this.pkCountryField;
            }
            set {
                this.pkCountryField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class DadosCabecalho {
        
        private DadosUtente dadosUtenteField;
        
        private OutrosDadosUtente outrosDadosUtenteField;
        
        private DadosSistemaSaudeUtente[] dadosSistemaSaudeUtenteField;
        
        private DadosPlanosSaudeUtente[] dadosPlanosSaudeUtenteField;
        
        private DadosProximaConsulta dadosProximaConsultaField;
        
        private string localInternamentoField;
        
        public DadosUtente dadosUtente {
            get {
                return this.dadosUtenteField;
            }
            set {
                this.dadosUtenteField = value;
            }
        }
        
        public OutrosDadosUtente outrosDadosUtente {
            get {
                return this.outrosDadosUtenteField;
            }
            set {
                this.outrosDadosUtenteField = value;
            }
        }
        
        public DadosSistemaSaudeUtente[] dadosSistemaSaudeUtente {
            get {
                return this.dadosSistemaSaudeUtenteField;
            }
            set {
                this.dadosSistemaSaudeUtenteField = value;
            }
        }
        
        public DadosPlanosSaudeUtente[] dadosPlanosSaudeUtente {
            get {
                return this.dadosPlanosSaudeUtenteField;
            }
            set {
                this.dadosPlanosSaudeUtenteField = value;
            }
        }
        
        public DadosProximaConsulta dadosProximaConsulta {
            get {
                return this.dadosProximaConsultaField;
            }
            set {
                this.dadosProximaConsultaField = value;
            }
        }
        
        public string LocalInternamento {
            get {
                return this.localInternamentoField;
            }
            set {
                this.localInternamentoField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class AcordosOrganizacoesConvencionadas {
        
        private System.Guid pkField;
        
        private System.Guid pkActoClinicoField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkActoClinico {
            get {
                return this.pkActoClinicoField;
            }
            set {
                this.pkActoClinicoField = value;
            }
        }
    }
}
