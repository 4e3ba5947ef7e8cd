namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    
    
    /// <remarks/>
    public partial class BlocoOperatorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnGetSurgeryStatesOperationCompleted(object arg) {
            if ((this.GetSurgeryStatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryStatesCompleted(this, new GetSurgeryStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetLastSurgeryRequestWithoutSurgery", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PropostaCirurgica GetLastSurgeryRequestWithoutSurgery(System.Guid pkPatient, out DiagnosticoUtente diagnosticoPrincipalProposta) {
            object[] results = this.Invoke("GetLastSurgeryRequestWithoutSurgery", new object[] {
                        pkPatient});
            diagnosticoPrincipalProposta = ((DiagnosticoUtente)(results[1]));
            return ((PropostaCirurgica)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastSurgeryRequestWithoutSurgeryAsync(System.Guid pkPatient) {
            this.GetLastSurgeryRequestWithoutSurgeryAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetLastSurgeryRequestWithoutSurgeryAsync(System.Guid pkPatient, object userState) {
            if ((this.GetLastSurgeryRequestWithoutSurgeryOperationCompleted == null)) {
                this.GetLastSurgeryRequestWithoutSurgeryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastSurgeryRequestWithoutSurgeryOperationCompleted);
            }
            this.InvokeAsync("GetLastSurgeryRequestWithoutSurgery", new object[] {
                        pkPatient}, this.GetLastSurgeryRequestWithoutSurgeryOperationCompleted, userState);
        }
        
        private void OnGetLastSurgeryRequestWithoutSurgeryOperationCompleted(object arg) {
            if ((this.GetLastSurgeryRequestWithoutSurgeryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastSurgeryRequestWithoutSurgeryCompleted(this, new GetLastSurgeryRequestWithoutSurgeryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GuardaDiagnosticosEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GuardaDiagnosticosEpisodio(ref DSCirurgia ds) {
            object[] results = this.Invoke("GuardaDiagnosticosEpisodio", new object[] {
                        ds});
            ds = ((DSCirurgia)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GuardaDiagnosticosEpisodioAsync(DSCirurgia ds) {
            this.GuardaDiagnosticosEpisodioAsync(ds, null);
        }
        
        /// <remarks/>
        public void GuardaDiagnosticosEpisodioAsync(DSCirurgia ds, object userState) {
            if ((this.GuardaDiagnosticosEpisodioOperationCompleted == null)) {
                this.GuardaDiagnosticosEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardaDiagnosticosEpisodioOperationCompleted);
            }
            this.InvokeAsync("GuardaDiagnosticosEpisodio", new object[] {
                        ds}, this.GuardaDiagnosticosEpisodioOperationCompleted, userState);
        }
        
        private void OnGuardaDiagnosticosEpisodioOperationCompleted(object arg) {
            if ((this.GuardaDiagnosticosEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GuardaDiagnosticosEpisodioCompleted(this, new GuardaDiagnosticosEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ImportSurgeryTeamMembers", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportSurgeryTeamMembers(Equipa team, System.Guid pkSurgery) {
            this.Invoke("ImportSurgeryTeamMembers", new object[] {
                        team,
                        pkSurgery});
        }
        
        /// <remarks/>
        public void ImportSurgeryTeamMembersAsync(Equipa team, System.Guid pkSurgery) {
            this.ImportSurgeryTeamMembersAsync(team, pkSurgery, null);
        }
        
        /// <remarks/>
        public void ImportSurgeryTeamMembersAsync(Equipa team, System.Guid pkSurgery, object userState) {
            if ((this.ImportSurgeryTeamMembersOperationCompleted == null)) {
                this.ImportSurgeryTeamMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportSurgeryTeamMembersOperationCompleted);
            }
            this.InvokeAsync("ImportSurgeryTeamMembers", new object[] {
                        team,
                        pkSurgery}, this.ImportSurgeryTeamMembersOperationCompleted, userState);
        }
        
        private void OnImportSurgeryTeamMembersOperationCompleted(object arg) {
            if ((this.ImportSurgeryTeamMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportSurgeryTeamMembersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/InserirDocumentoEmitidoCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirDocumentoEmitidoCirurgia(System.Guid pkDocumento, System.Guid pkEpisodioCirurgico, SurgeryDocumentTypeEnum type) {
            object[] results = this.Invoke("InserirDocumentoEmitidoCirurgia", new object[] {
                        pkDocumento,
                        pkEpisodioCirurgico,
                        type});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InserirDocumentoEmitidoCirurgiaAsync(System.Guid pkDocumento, System.Guid pkEpisodioCirurgico, SurgeryDocumentTypeEnum type) {
            this.InserirDocumentoEmitidoCirurgiaAsync(pkDocumento, pkEpisodioCirurgico, type, null);
        }
        
        /// <remarks/>
        public void InserirDocumentoEmitidoCirurgiaAsync(System.Guid pkDocumento, System.Guid pkEpisodioCirurgico, SurgeryDocumentTypeEnum type, object userState) {
            if ((this.InserirDocumentoEmitidoCirurgiaOperationCompleted == null)) {
                this.InserirDocumentoEmitidoCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirDocumentoEmitidoCirurgiaOperationCompleted);
            }
            this.InvokeAsync("InserirDocumentoEmitidoCirurgia", new object[] {
                        pkDocumento,
                        pkEpisodioCirurgico,
                        type}, this.InserirDocumentoEmitidoCirurgiaOperationCompleted, userState);
        }
        
        private void OnInserirDocumentoEmitidoCirurgiaOperationCompleted(object arg) {
            if ((this.InserirDocumentoEmitidoCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirDocumentoEmitidoCirurgiaCompleted(this, new InserirDocumentoEmitidoCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/InsertSurgeryEpisodeAuthorizationState", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertSurgeryEpisodeAuthorizationState(System.Guid pkEpisode, SurgeryEpisodeAuthorizationStateEnum state, string externalCode, long pkAppUser) {
            object[] results = this.Invoke("InsertSurgeryEpisodeAuthorizationState", new object[] {
                        pkEpisode,
                        state,
                        externalCode,
                        pkAppUser});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertSurgeryEpisodeAuthorizationStateAsync(System.Guid pkEpisode, SurgeryEpisodeAuthorizationStateEnum state, string externalCode, long pkAppUser) {
            this.InsertSurgeryEpisodeAuthorizationStateAsync(pkEpisode, state, externalCode, pkAppUser, null);
        }
        
        /// <remarks/>
        public void InsertSurgeryEpisodeAuthorizationStateAsync(System.Guid pkEpisode, SurgeryEpisodeAuthorizationStateEnum state, string externalCode, long pkAppUser, object userState) {
            if ((this.InsertSurgeryEpisodeAuthorizationStateOperationCompleted == null)) {
                this.InsertSurgeryEpisodeAuthorizationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSurgeryEpisodeAuthorizationStateOperationCompleted);
            }
            this.InvokeAsync("InsertSurgeryEpisodeAuthorizationState", new object[] {
                        pkEpisode,
                        state,
                        externalCode,
                        pkAppUser}, this.InsertSurgeryEpisodeAuthorizationStateOperationCompleted, userState);
        }
        
        private void OnInsertSurgeryEpisodeAuthorizationStateOperationCompleted(object arg) {
            if ((this.InsertSurgeryEpisodeAuthorizationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSurgeryEpisodeAuthorizationStateCompleted(this, new InsertSurgeryEpisodeAuthorizationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class PropostaCirurgica {
        
        private CaracteristicasProposta caracteristicasField;

        private System.DateTime dataPretendidaField;

        private DiagnosticoProposta[] diagnosticosField;

        private Dispositivo[] dispositivosField;

        private System.DateTime duracaoCirurgiaField;

        private System.Guid episodioField;

        private Equipa equipaField;

        private System.Guid especialidadeField;

        private IXROLIXPreCirurgico[] mCDTsPreCirurgicosField;

        private NecessidadeEspecifica[] necessidadesEspecificasField;

        private Sangue necessitaSangueField;
        
        private System.Nullable<short> numDiasInternamentoField;
        
        private string observacoesField;
        
        private int organizacaoField;

        private ProcedimentoCirurgicoProposta[] procedimentosCirurgicosField;

        private RegraFaturacao regraFaturacaoField;

        private bool requerOrcamentoField;

        private bool requerTecnicoExternoField;
        
        private System.Nullable<System.Guid> tipoAnestesiaField;

        private UCI uCIField;

        private System.Guid unidadeOrganicaField;

        private System.Guid utenteField;
        
        private long utilizadorField;
        
        /// <remarks/>
        public CaracteristicasProposta Caracteristicas {
            get {
                return this.caracteristicasField;
            }
            set {
                this.caracteristicasField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataPretendida {
            get {
                return this.dataPretendidaField;
            }
            set {
                this.dataPretendidaField = value;
            }
        }
        
        /// <remarks/>
        public DiagnosticoProposta[] Diagnosticos {
            get {
                return this.diagnosticosField;
            }
            set {
                this.diagnosticosField = value;
            }
        }
        
        /// <remarks/>
        public Dispositivo[] Dispositivos {
            get {
                return this.dispositivosField;
            }
            set {
                this.dispositivosField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DuracaoCirurgia {
            get {
                return this.duracaoCirurgiaField;
            }
            set {
                this.duracaoCirurgiaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Episodio {
            get {
                return this.episodioField;
            }
            set {
                this.episodioField = value;
            }
        }
        
        /// <remarks/>
        public Equipa Equipa {
            get {
                return this.equipaField;
            }
            set {
                this.equipaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Especialidade {
            get {
                return this.especialidadeField;
            }
            set {
                this.especialidadeField = value;
            }
        }
        
        /// <remarks/>
        public IXROLIXPreCirurgico[] MCDTsPreCirurgicos {
            get {
                return this.mCDTsPreCirurgicosField;
            }
            set {
                this.mCDTsPreCirurgicosField = value;
            }
        }
        
        /// <remarks/>
        public NecessidadeEspecifica[] NecessidadesEspecificas {
            get {
                return this.necessidadesEspecificasField;
            }
            set {
                this.necessidadesEspecificasField = value;
            }
        }
        
        /// <remarks/>
        public Sangue NecessitaSangue {
            get {
                return this.necessitaSangueField;
            }
            set {
                this.necessitaSangueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> NumDiasInternamento {
            get {
                return this.numDiasInternamentoField;
            }
            set {
                this.numDiasInternamentoField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        /// <remarks/>
        public int Organizacao {
            get {
                return this.organizacaoField;
            }
            set {
                this.organizacaoField = value;
            }
        }
        
        /// <remarks/>
        public ProcedimentoCirurgicoProposta[] ProcedimentosCirurgicos {
            get {
                return this.procedimentosCirurgicosField;
            }
            set {
                this.procedimentosCirurgicosField = value;
            }
        }
        
        /// <remarks/>
        public RegraFaturacao RegraFaturacao {
            get {
                return this.regraFaturacaoField;
            }
            set {
                this.regraFaturacaoField = value;
            }
        }
        
        /// <remarks/>
        public bool RequerOrcamento {
            get {
                return this.requerOrcamentoField;
            }
            set {
                this.requerOrcamentoField = value;
            }
        }
        
        /// <remarks/>
        public bool RequerTecnicoExterno {
            get {
                return this.requerTecnicoExternoField;
            }
            set {
                this.requerTecnicoExternoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> TipoAnestesia {
            get {
                return this.tipoAnestesiaField;
            }
            set {
                this.tipoAnestesiaField = value;
            }
        }
        
        /// <remarks/>
        public UCI UCI {
            get {
                return this.uCIField;
            }
            set {
                this.uCIField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid UnidadeOrganica {
            get {
                return this.unidadeOrganicaField;
            }
            set {
                this.unidadeOrganicaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public long Utilizador {
            get {
                return this.utilizadorField;
            }
            set {
                this.utilizadorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class CaracteristicasProposta {
        
        private bool temProtocoloField;

        private short tipoAgendamentoField;

        private short tipoCirurgiaField;
        
        /// <remarks/>
        public bool TemProtocolo {
            get {
                return this.temProtocoloField;
            }
            set {
                this.temProtocoloField = value;
            }
        }
        
        /// <remarks/>
        public short TipoAgendamento {
            get {
                return this.tipoAgendamentoField;
            }
            set {
                this.tipoAgendamentoField = value;
            }
        }
        
        /// <remarks/>
        public short TipoCirurgia {
            get {
                return this.tipoCirurgiaField;
            }
            set {
                this.tipoCirurgiaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class EstadoEpisodioCirurgico {
        
        private bool estadoField;

        private SurgeryEpisodeStateTypeEnum tipoField;
        
        /// <remarks/>
        public bool Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public SurgeryEpisodeStateTypeEnum Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryEpisodeState {
        
        private short pkField;

        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;

        private short pkSurgeryEpisodeStateTypeField;

        private SurgeryEpisodeStateLog[] surgeryEpisodeStateLogField;
        
        /// <remarks/>
        public short Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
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
        public short PkSurgeryEpisodeStateType {
            get {
                return this.pkSurgeryEpisodeStateTypeField;
            }
            set {
                this.pkSurgeryEpisodeStateTypeField = value;
            }
        }

        /// <remarks/>
        public SurgeryEpisodeStateLog[] SurgeryEpisodeStateLog {
            get {
                return this.surgeryEpisodeStateLogField;
            }
            set {
                this.surgeryEpisodeStateLogField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgeryEpisodeStateLog {
        
        private int pkField;

        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private string observationsField;

        private System.Nullable<short> pkSurgeryDocumentTypeField;

        private string externalCodeField;
        
        private short pkSurgeryEpisodeStateField;

        private int pkSurgeryEpisodeField;

        private CLI_EPISODIOS_CIRURGICOS surgeryEpisodeField;

        private string m1SysInsertUserNameField;
        
        private EntityState stateField;
        
        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkSurgeryDocumentType {
            get {
                return this.pkSurgeryDocumentTypeField;
            }
            set {
                this.pkSurgeryDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalCode {
            get {
                return this.externalCodeField;
            }
            set {
                this.externalCodeField = value;
            }
        }
        
        /// <remarks/>
        public short PkSurgeryEpisodeState {
            get {
                return this.pkSurgeryEpisodeStateField;
            }
            set {
                this.pkSurgeryEpisodeStateField = value;
            }
        }

        /// <remarks/>
        public int PkSurgeryEpisode {
            get {
                return this.pkSurgeryEpisodeField;
            }
            set {
                this.pkSurgeryEpisodeField = value;
            }
        }

        /// <remarks/>
        public CLI_EPISODIOS_CIRURGICOS SurgeryEpisode {
            get {
                return this.surgeryEpisodeField;
            }
            set {
                this.surgeryEpisodeField = value;
            }
        }

        /// <remarks/>
        public string M1SysInsertUserName {
            get {
                return this.m1SysInsertUserNameField;
            }
            set {
                this.m1SysInsertUserNameField = value;
            }
        }
        
        /// <remarks/>
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
