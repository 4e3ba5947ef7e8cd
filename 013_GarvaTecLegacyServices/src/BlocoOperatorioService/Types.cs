namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class Cirurgia {
        
        private System.Guid pkField;
        
        private System.DateTime dataField;
        
        private ProcedimentoCirurgico procedimentoField;
        
        private MembroEquipa responsavelField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public ProcedimentoCirurgico Procedimento {
            get {
                return this.procedimentoField;
            }
            set {
                this.procedimentoField = value;
            }
        }
        
        public MembroEquipa Responsavel {
            get {
                return this.responsavelField;
            }
            set {
                this.responsavelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class EpisodioCirurgico {
        
        private System.Guid pkField;
        
        private System.Guid pkUtenteField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.DateTime> dataPretendidaField;
        
        private System.Nullable<System.DateTime> duracaoField;
        
        private UnidadeOrganica unidadeOrganicaSolicitanteField;
        
        private UnidadeOrganica unidadeOrganicaExecutanteField;
        
        private Especialidade especialidadeSolicitanteField;
        
        private Especialidade especialidadeExecutanteField;
        
        private Internamento internamentoAssociadoField;
        
        private string estadoCirurgiaField;
        
        private string estadoConsentimentosField;
        
        private string estadoAutorizacaoField;
        
        private bool protocolarField;
        
        private ClassificacaoContaminacao classificacaoContaminacaoField;
        
        private TipoCirurgia tipoCirurgiaField;
        
        private TipoAgendamento tipoAgendamentoField;
        
        private TipoAnestesia tipoAnestesiaField;
        
        private Lateralidade lateralidadeField;
        
        private Cirurgia reintervencaoField;
        
        private Cirurgia cirurgiaField;
        
        private PlanoSaude planoSaudeField;
        
        private DiagnosticoUtente[] diagnosticosField;
        
        private ProcedimentoCirurgico[] procedimentosCirurgicosField;
        
        private MembroEquipa[] membrosEquipaField;
        
        private int m1SysClKeyField;
        
        private bool podeAlterarRegraFaturacaoField;
        
        private bool podeFaturarField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataPretendida {
            get {
                return this.dataPretendidaField;
            }
            set {
                this.dataPretendidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Duracao {
            get {
                return this.duracaoField;
            }
            set {
                this.duracaoField = value;
            }
        }
        
        public UnidadeOrganica UnidadeOrganicaSolicitante {
            get {
                return this.unidadeOrganicaSolicitanteField;
            }
            set {
                this.unidadeOrganicaSolicitanteField = value;
            }
        }
        
        public UnidadeOrganica UnidadeOrganicaExecutante {
            get {
                return this.unidadeOrganicaExecutanteField;
            }
            set {
                this.unidadeOrganicaExecutanteField = value;
            }
        }
        
        public Especialidade EspecialidadeSolicitante {
            get {
                return this.especialidadeSolicitanteField;
            }
            set {
                this.especialidadeSolicitanteField = value;
            }
        }
        
        public Especialidade EspecialidadeExecutante {
            get {
                return this.especialidadeExecutanteField;
            }
            set {
                this.especialidadeExecutanteField = value;
            }
        }
        
        public Internamento InternamentoAssociado {
            get {
                return this.internamentoAssociadoField;
            }
            set {
                this.internamentoAssociadoField = value;
            }
        }
        
        public string EstadoCirurgia {
            get {
                return this.estadoCirurgiaField;
            }
            set {
                this.estadoCirurgiaField = value;
            }
        }
        
        public string EstadoConsentimentos {
            get {
                return this.estadoConsentimentosField;
            }
            set {
                this.estadoConsentimentosField = value;
            }
        }
        
        public string EstadoAutorizacao {
            get {
                return this.estadoAutorizacaoField;
            }
            set {
                this.estadoAutorizacaoField = value;
            }
        }
        
        public bool Protocolar {
            get {
                return this.protocolarField;
            }
            set {
                this.protocolarField = value;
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
        
        public TipoCirurgia TipoCirurgia {
            get {
                return this.tipoCirurgiaField;
            }
            set {
                this.tipoCirurgiaField = value;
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
        
        public Lateralidade Lateralidade {
            get {
                return this.lateralidadeField;
            }
            set {
                this.lateralidadeField = value;
            }
        }
        
        public Cirurgia Reintervencao {
            get {
                return this.reintervencaoField;
            }
            set {
                this.reintervencaoField = value;
            }
        }
        
        public Cirurgia Cirurgia {
            get {
                return this.cirurgiaField;
            }
            set {
                this.cirurgiaField = value;
            }
        }
        
        public PlanoSaude PlanoSaude {
            get {
                return this.planoSaudeField;
            }
            set {
                this.planoSaudeField = value;
            }
        }
        
        public DiagnosticoUtente[] Diagnosticos {
            get {
                return this.diagnosticosField;
            }
            set {
                this.diagnosticosField = value;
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
        
        public MembroEquipa[] MembrosEquipa {
            get {
                return this.membrosEquipaField;
            }
            set {
                this.membrosEquipaField = value;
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
        
        public bool PodeAlterarRegraFaturacao {
            get {
                return this.podeAlterarRegraFaturacaoField;
            }
            set {
                this.podeAlterarRegraFaturacaoField = value;
            }
        }
        
        public bool PodeFaturar {
            get {
                return this.podeFaturarField;
            }
            set {
                this.podeFaturarField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class PlanoSaude {
        
        private System.Nullable<System.Guid> pkPlanoSaudeUtenteField;
        
        private System.Nullable<System.Guid> pkPlanoSaudeField;

        private System.Nullable<System.Guid> pkSistemaSaudeUtenteField;

        private System.Nullable<int> codigoSistemaSaudeField;

        private string descricaoSistemaSaudeField;

        private System.Nullable<decimal> factorKField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPlanoSaudeUtente {
            get {
                return this.pkPlanoSaudeUtenteField;
            }
            set {
                this.pkPlanoSaudeUtenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPlanoSaude {
            get {
                return this.pkPlanoSaudeField;
            }
            set {
                this.pkPlanoSaudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkSistemaSaudeUtente {
            get {
                return this.pkSistemaSaudeUtenteField;
            }
            set {
                this.pkSistemaSaudeUtenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CodigoSistemaSaude {
            get {
                return this.codigoSistemaSaudeField;
            }
            set {
                this.codigoSistemaSaudeField = value;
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
        public System.Nullable<decimal> FactorK {
            get {
                return this.factorKField;
            }
            set {
                this.factorKField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class Internamento {
        
        private System.Guid pkField;
        
        private long numEpisodioField;
        
        private System.DateTime inicioField;
        
        private System.Nullable<System.DateTime> fimField;
        
        private bool selecionadoField;
        
        private PlanoSaude planoSaudeField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public long NumEpisodio {
            get {
                return this.numEpisodioField;
            }
            set {
                this.numEpisodioField = value;
            }
        }
        
        public System.DateTime Inicio {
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
        
        public bool Selecionado {
            get {
                return this.selecionadoField;
            }
            set {
                this.selecionadoField = value;
            }
        }
        
        public PlanoSaude PlanoSaude {
            get {
                return this.planoSaudeField;
            }
            set {
                this.planoSaudeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class Especialidade {
        
        private int pkField;
        
        private string nomeField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class UnidadeOrganica {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private int m1SysClKeyField;
        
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
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class BreakTheGlassEvent {
        
        private System.Nullable<int> pkField;
        
        private bool isGlobalBreakTheGlassEventField;
        
        private int pkMotiveField;
        
        private string motiveField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public bool IsGlobalBreakTheGlassEvent {
            get {
                return this.isGlobalBreakTheGlassEventField;
            }
            set {
                this.isGlobalBreakTheGlassEventField = value;
            }
        }
        
        public int PkMotive {
            get {
                return this.pkMotiveField;
            }
            set {
                this.pkMotiveField = value;
            }
        }
        
        public string Motive {
            get {
                return this.motiveField;
            }
            set {
                this.motiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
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
        
        public bool IsBreakTheGlassSystemActive {
            get {
                return this.isBreakTheGlassSystemActiveField;
            }
            set {
                this.isBreakTheGlassSystemActiveField = value;
            }
        }
        
        public bool IsLoggingSystemActive {
            get {
                return this.isLoggingSystemActiveField;
            }
            set {
                this.isLoggingSystemActiveField = value;
            }
        }
        
        public int PkAuditOperationType {
            get {
                return this.pkAuditOperationTypeField;
            }
            set {
                this.pkAuditOperationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkPatientInformationAccessLog {
            get {
                return this.pkPatientInformationAccessLogField;
            }
            set {
                this.pkPatientInformationAccessLogField = value;
            }
        }
        
        public string UtilizadorIns {
            get {
                return this.utilizadorInsField;
            }
            set {
                this.utilizadorInsField = value;
            }
        }
        
        public BreakTheGlassEvent BreakTheGlassEvent {
            get {
                return this.breakTheGlassEventField;
            }
            set {
                this.breakTheGlassEventField = value;
            }
        }
        
        public string[] FilterDataTablesTypes {
            get {
                return this.filterDataTablesTypesField;
            }
            set {
                this.filterDataTablesTypesField = value;
            }
        }
        
        public bool SaveLog {
            get {
                return this.saveLogField;
            }
            set {
                this.saveLogField = value;
            }
        }
        
        public bool ShowDeletedRecords {
            get {
                return this.showDeletedRecordsField;
            }
            set {
                this.showDeletedRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class ResultIssueSurgeryRequest {
        
        private bool successField;
        
        private System.Nullable<System.Guid> pkSurgeryEpisodeField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkSurgeryEpisode {
            get {
                return this.pkSurgeryEpisodeField;
            }
            set {
                this.pkSurgeryEpisodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class UCI {
        
        private System.Nullable<short> numDiasField;
        
        private bool requerUCIField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> NumDias {
            get {
                return this.numDiasField;
            }
            set {
                this.numDiasField = value;
            }
        }
        
        public bool RequerUCI {
            get {
                return this.requerUCIField;
            }
            set {
                this.requerUCIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class ProcedimentoCirurgicoProposta {
        
        private int pkField;
        
        private System.Nullable<System.Guid> pkAtoField;
        
        private string nomeField;
        
        private string codigoField;
        
        private bool principalField;
        
        private Lateralidade lateralidadeField;
        
        private RegraFaturacao regraFaturacaoField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkAto {
            get {
                return this.pkAtoField;
            }
            set {
                this.pkAtoField = value;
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
        
        public Lateralidade Lateralidade {
            get {
                return this.lateralidadeField;
            }
            set {
                this.lateralidadeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class NecessidadeEspecifica {
        
        private int pkField;
        
        private int pkNecessidadeEspecificaField;
        
        private string descricaoField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public int PkNecessidadeEspecifica {
            get {
                return this.pkNecessidadeEspecificaField;
            }
            set {
                this.pkNecessidadeEspecificaField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class IXROLIXPreCirurgico {
        
        private System.Guid pkField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class Dispositivo {
        
        private int pkField;
        
        private System.Nullable<byte> lateralidadeField;
        
        private string descricaoField;
        
        private string dimensaoField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Lateralidade {
            get {
                return this.lateralidadeField;
            }
            set {
                this.lateralidadeField = value;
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
        
        public string Dimensao {
            get {
                return this.dimensaoField;
            }
            set {
                this.dimensaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class DiagnosticoProposta {
        
        private int pkField;
        
        private int pkPatologiaUtenteField;
        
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
}
