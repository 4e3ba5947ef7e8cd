namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class CLI_EQUIPA_CIRURGICA_DA_CIRURGIA {
        
        private System.Guid pkField;
        
        private System.Guid pk_cirurgiaField;
        
        private System.Guid pk_pessoaField;
        
        private System.Nullable<int> pk_funcao_desempenhadaField;
        
        private System.Nullable<int> ordemField;
        
        private bool sys_deletedField;
        
        private System.Nullable<int> pk_especialidadeField;
        
        private STD_ESPECIALIDADES especialidadeField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid Pk_cirurgia {
            get {
                return this.pk_cirurgiaField;
            }
            set {
                this.pk_cirurgiaField = value;
            }
        }
        
        public System.Guid Pk_pessoa {
            get {
                return this.pk_pessoaField;
            }
            set {
                this.pk_pessoaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_funcao_desempenhada {
            get {
                return this.pk_funcao_desempenhadaField;
            }
            set {
                this.pk_funcao_desempenhadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ordem {
            get {
                return this.ordemField;
            }
            set {
                this.ordemField = value;
            }
        }
        
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_especialidade {
            get {
                return this.pk_especialidadeField;
            }
            set {
                this.pk_especialidadeField = value;
            }
        }
        
        public STD_ESPECIALIDADES Especialidade {
            get {
                return this.especialidadeField;
            }
            set {
                this.especialidadeField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/blocooperatorio/")]
    public partial class SurgeryEpisodeCancellationMotive {
        
        private short pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        public short Pk {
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
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class MarcacaoCirurgica {
        
        private System.Guid pkField;
        
        private System.Guid pkUtenteField;
        
        private System.DateTime dataField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class DiagnosticoCirurgico {
        
        private System.Nullable<int> pkField;
        
        private System.Guid pkPatologiaField;
        
        private int pkPatologiaUtenteField;
        
        private string nomeField;
        
        private string codigoField;
        
        private bool principalField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkPatologia {
            get {
                return this.pkPatologiaField;
            }
            set {
                this.pkPatologiaField = value;
            }
        }
        
        public int PkPatologiaUtente {
            get {
                return this.pkPatologiaUtenteField;
            }
            set {
                this.pkPatologiaUtenteField = value;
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
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public bool Principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class ConsumoCirurgico {
        
        private System.Nullable<System.Guid> pkField;
        
        private System.Guid pkProdutoField;
        
        private string nomeField;
        
        private System.Nullable<double> quantidadeField;
        
        private System.Nullable<System.Guid> pkArmazemField;
        
        private System.Nullable<System.Guid> pkLoteField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkProduto {
            get {
                return this.pkProdutoField;
            }
            set {
                this.pkProdutoField = value;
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
        public System.Nullable<double> Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkArmazem {
            get {
                return this.pkArmazemField;
            }
            set {
                this.pkArmazemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkLote {
            get {
                return this.pkLoteField;
            }
            set {
                this.pkLoteField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/blocooperatorio/")]
    public partial class SurgeryCustomForm {
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class TeamSurgeryMember {
        
        private System.Guid pkField;
        
        private System.Guid pkEquipaCirurgicaField;
        
        private System.Guid pkPessoaField;
        
        private string nomePessoaField;
        
        private string numCedulaField;
        
        private System.Nullable<int> pkFuncaoDesempenhadaField;
        
        private System.Nullable<System.Guid> pkEspecialidadeField;
        
        private string nomeEspecialidadeField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid PkEquipaCirurgica {
            get {
                return this.pkEquipaCirurgicaField;
            }
            set {
                this.pkEquipaCirurgicaField = value;
            }
        }
        
        public System.Guid PkPessoa {
            get {
                return this.pkPessoaField;
            }
            set {
                this.pkPessoaField = value;
            }
        }
        
        public string NomePessoa {
            get {
                return this.nomePessoaField;
            }
            set {
                this.nomePessoaField = value;
            }
        }
        
        public string NumCedula {
            get {
                return this.numCedulaField;
            }
            set {
                this.numCedulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkFuncaoDesempenhada {
            get {
                return this.pkFuncaoDesempenhadaField;
            }
            set {
                this.pkFuncaoDesempenhadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkEspecialidade {
            get {
                return this.pkEspecialidadeField;
            }
            set {
                this.pkEspecialidadeField = value;
            }
        }
        
        public string NomeEspecialidade {
            get {
                return this.nomeEspecialidadeField;
            }
            set {
                this.nomeEspecialidadeField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class SpecialityData {
        
        private System.Guid pkField;
        
        private string nameField;
        
        private bool m1SysDeletedField;
        
        private System.Nullable<System.Guid> pkUnidadeOrganicaField;

        private int m1SysClKeyField;

        private System.Nullable<bool> nomeOficialField;

        private string numCedulaField;
        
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
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkUnidadeOrganica {
            get {
                return this.pkUnidadeOrganicaField;
            }
            set {
                this.pkUnidadeOrganicaField = value;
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
        public System.Nullable<bool> NomeOficial {
            get {
                return this.nomeOficialField;
            }
            set {
                this.nomeOficialField = value;
            }
        }

        public string NumCedula {
            get {
                return this.numCedulaField;
            }
            set {
                this.numCedulaField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class PerfomerSpecialityData {
        
        private System.Guid pkField;

        private string nomeField;
        
        private string numCedulaField;
        
        private System.Nullable<System.Guid> pkEspecialidadeField;
        
        private string nomeEspecialidadeField;
        
        private bool m1SysDeletedField;
        
        private int pkFuncaoField;
        
        private System.Guid pkOrganizacaoField;
        
        private string nomeOrganizacaoField;
        
        private System.Nullable<System.Guid> pkTipoPessoaField;
        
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

        public string NumCedula {
            get {
                return this.numCedulaField;
            }
            set {
                this.numCedulaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkEspecialidade {
            get {
                return this.pkEspecialidadeField;
            }
            set {
                this.pkEspecialidadeField = value;
            }
        }
        
        public string NomeEspecialidade {
            get {
                return this.nomeEspecialidadeField;
            }
            set {
                this.nomeEspecialidadeField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        public int PkFuncao {
            get {
                return this.pkFuncaoField;
            }
            set {
                this.pkFuncaoField = value;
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
        
        public string NomeOrganizacao {
            get {
                return this.nomeOrganizacaoField;
            }
            set {
                this.nomeOrganizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkTipoPessoa {
            get {
                return this.pkTipoPessoaField;
            }
            set {
                this.pkTipoPessoaField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class TaxaValorizacaoProcedimento {
        
        private short pkField;
        
        private double valueField;
        
        private string descriptionField;
        
        public short Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class DefinitionContextInfo {
        
        private int pkOrganizationField;
        
        private System.Guid pkOrganicUnitField;
        
        private System.Guid pkPlaceField;
        
        private System.Guid pkProfileField;
        
        private System.Guid pkPersonField;
        
        private System.Guid pkProductClinicalProcedureField;
        
        private System.Guid pkScheduleOwnerField;
        
        private System.Guid pkBillingEntityField;
        
        private System.Guid pkGenericScopeField;
        
        private System.Nullable<System.Guid> organizationIdGuidField;
        
        public int PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        public System.Guid PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        public System.Guid PkPlace {
            get {
                return this.pkPlaceField;
            }
            set {
                this.pkPlaceField = value;
            }
        }
        
        public System.Guid PkProfile {
            get {
                return this.pkProfileField;
            }
            set {
                this.pkProfileField = value;
            }
        }
        
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        public System.Guid PkProductClinicalProcedure {
            get {
                return this.pkProductClinicalProcedureField;
            }
            set {
                this.pkProductClinicalProcedureField = value;
            }
        }
        
        public System.Guid PkScheduleOwner {
            get {
                return this.pkScheduleOwnerField;
            }
            set {
                this.pkScheduleOwnerField = value;
            }
        }
        
        public System.Guid PkBillingEntity {
            get {
                return this.pkBillingEntityField;
            }
            set {
                this.pkBillingEntityField = value;
            }
        }
        
        public System.Guid PkGenericScope {
            get {
                return this.pkGenericScopeField;
            }
            set {
                this.pkGenericScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> OrganizationIdGuid {
            get {
                return this.organizationIdGuidField;
            }
            set {
                this.organizationIdGuidField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class EventoCirurgico {
        
        private int pkField;
        
        private short pkTipoEventoField;
        
        private string nomeField;
        
        private System.Nullable<System.DateTime> inicioField;
        
        private System.Nullable<System.DateTime> fimField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public short PkTipoEvento {
            get {
                return this.pkTipoEventoField;
            }
            set {
                this.pkTipoEventoField = value;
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
        public System.Nullable<System.DateTime> Inicio {
            get {
                return this.inicioField;
            }
            set {
                this.inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Fim {
            get {
                return this.fimField;
            }
            set {
                this.fimField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class CaracteristicaRelatorio {
        
        private short pkField;
        
        private string nomeField;
        
        private System.Nullable<bool> valorField;
        
        public short Pk {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class ASA {
        
        private short pkField;
        
        private string nomeField;
        
        public short Pk {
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class RelatorioCirurgico {
        
        private System.Nullable<int> pkField;
        
        private bool m1SysDeletedField;
        
        private System.Nullable<long> m1SysInsertUserField;
        
        private System.Nullable<System.DateTime> m1SysInsertDateField;
        
        private System.DateTime dataCirurgiaField;
        
        private System.Guid pkUtenteField;
        
        private int m1SysClKeyEpisodioField;
        
        private System.Guid pkEpisodioField;
        
        private System.Nullable<int> pkPropostaField;
        
        private System.Nullable<System.Guid> pkCirurgiaField;
        
        private string relatoField;
        
        private System.Nullable<System.Guid> pkDocumentoField;
        
        private System.Nullable<int> m1SysClKeyDocumentoField;
        
        private string intercorrenciasField;
        
        private string achadosField;
        
        private string especialidadeField;
        
        private TipoCirurgia tipoCirurgiaField;
        
        private ClassificacaoContaminacao classificacaoContaminacaoField;
        
        private TipoAgendamento tipoAgendamentoField;
        
        private TipoAnestesia tipoAnestesiaField;
        
        private ASA aSAField;
        
        private Sangue transfusaoSangueField;
        
        private DiagnosticoUtente diagnosticoPreCirurgicoField;
        
        private DiagnosticoUtente diagnosticoPosCirurgicoField;
        
        private RegraFaturacao regraFaturacaoField;
        
        private ProcedimentoCirurgico[] procedimentosCirurgicosField;
        
        private Equipa equipaField;
        
        private CaracteristicaRelatorio[] caracteristicasField;
        
        private EventoCirurgico[] temposField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.DateTime DataCirurgia {
            get {
                return this.dataCirurgiaField;
            }
            set {
                this.dataCirurgiaField = value;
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
        
        public int M1SysClKeyEpisodio {
            get {
                return this.m1SysClKeyEpisodioField;
            }
            set {
                this.m1SysClKeyEpisodioField = value;
            }
        }
        
        public System.Guid PkEpisodio {
            get {
                return this.pkEpisodioField;
            }
            set {
                this.pkEpisodioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkProposta {
            get {
                return this.pkPropostaField;
            }
            set {
                this.pkPropostaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkCirurgia {
            get {
                return this.pkCirurgiaField;
            }
            set {
                this.pkCirurgiaField = value;
            }
        }
        
        public string Relato {
            get {
                return this.relatoField;
            }
            set {
                this.relatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkDocumento {
            get {
                return this.pkDocumentoField;
            }
            set {
                this.pkDocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> M1SysClKeyDocumento {
            get {
                return this.m1SysClKeyDocumentoField;
            }
            set {
                this.m1SysClKeyDocumentoField = value;
            }
        }
        
        public string Intercorrencias {
            get {
                return this.intercorrenciasField;
            }
            set {
                this.intercorrenciasField = value;
            }
        }
        
        public string Achados {
            get {
                return this.achadosField;
            }
            set {
                this.achadosField = value;
            }
        }
        
        public string Especialidade {
            get {
                return this.especialidadeField;
            }
            set {
                this.especialidadeField = value;
            }
        }
        
        public TipoCirurgia TipoCirurgia {
            get {
                return this.tipoCirurgiaField;
            }
            set {
                this.tipoCirurgiaField = value;
            }
        }
        
        public ClassificacaoContaminacao ClassificacaoContaminacao {
            get {
                return this.classificacaoContaminacaoField;
            }
            set {
                this.classificacaoContaminacaoField = value;
            }
        }
        
        public TipoAgendamento TipoAgendamento {
            get {
                return this.tipoAgendamentoField;
            }
            set {
                this.tipoAgendamentoField = value;
            }
        }
        
        public TipoAnestesia TipoAnestesia {
            get {
                return this.tipoAnestesiaField;
            }
            set {
                this.tipoAnestesiaField = value;
            }
        }
        
        public ASA ASA {
            get {
                return this.aSAField;
            }
            set {
                this.aSAField = value;
            }
        }
        
        public Sangue TransfusaoSangue {
            get {
                return this.transfusaoSangueField;
            }
            set {
                this.transfusaoSangueField = value;
            }
        }
        
        public DiagnosticoUtente DiagnosticoPreCirurgico {
            get {
                return this.diagnosticoPreCirurgicoField;
            }
            set {
                this.diagnosticoPreCirurgicoField = value;
            }
        }
        
        public DiagnosticoUtente DiagnosticoPosCirurgico {
            get {
                return this.diagnosticoPosCirurgicoField;
            }
            set {
                this.diagnosticoPosCirurgicoField = value;
            }
        }
        
        public RegraFaturacao RegraFaturacao {
            get {
                return this.regraFaturacaoField;
            }
            set {
                this.regraFaturacaoField = value;
            }
        }
        
        public ProcedimentoCirurgico[] ProcedimentosCirurgicos {
            get {
                return this.procedimentosCirurgicosField;
            }
            set {
                this.procedimentosCirurgicosField = value;
            }
        }
        
        public Equipa Equipa {
            get {
                return this.equipaField;
            }
            set {
                this.equipaField = value;
            }
        }
        
        public CaracteristicaRelatorio[] Caracteristicas {
            get {
                return this.caracteristicasField;
            }
            set {
                this.caracteristicasField = value;
            }
        }
        
        public EventoCirurgico[] Tempos {
            get {
                return this.temposField;
            }
            set {
                this.temposField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class TipoCirurgia {
        
        private short pkField;
        
        private string nomeField;
        
        public short Pk {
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class ClassificacaoContaminacao {
        
        private short pkField;
        
        private string nomeField;
        
        public short Pk {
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class TipoAgendamento {
        
        private short pkField;
        
        private string nomeField;
        
        public short Pk {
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class TipoAnestesia {
        
        private System.Guid pkField;
        
        private string nomeField;
        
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class Sangue {
        
        private bool necessitaSangueField;
        
        private System.Nullable<short> unidadesField;
        
        public bool NecessitaSangue {
            get {
                return this.necessitaSangueField;
            }
            set {
                this.necessitaSangueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Unidades {
            get {
                return this.unidadesField;
            }
            set {
                this.unidadesField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public partial class DiagnosticoUtente {
        
        private int pkField;
        
        private string nomeField;
        
        private string codigoField;
        
        private bool principalField;
        
        public int Pk {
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
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public bool Principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
    }
}
