namespace GarvaTec.LegacyServices.TarefasService
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="TarefasServiceSoap", Namespace="http://www.garvatec.net/tarefas/")]
public class TarefasServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
    
    private System.Threading.SendOrPostCallback ObterDSTarefasOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterDSTiposTarefasPreDefinidasOperationCompleted;
    
    private System.Threading.SendOrPostCallback InserirTarefaReferenciadaSNSOperationCompleted;
    
    private System.Threading.SendOrPostCallback InserirTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterDSTarefasUtilizadoresOperationCompleted;
    
    private System.Threading.SendOrPostCallback CancelEmergencyTaskOperationCompleted;
    
    private System.Threading.SendOrPostCallback UpdateEmergencyTasksOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterNumeroTarefasOperationCompleted;
    
    private System.Threading.SendOrPostCallback RefrescarTarefasOperationCompleted;
    
    private System.Threading.SendOrPostCallback UpdateEstadoAusenteUtilizadorOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterOwnershipDumaTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback CancelarTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReactivarTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback EliminarTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizarEstadoTarefasOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizarEstadoTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback ApagarNotificacoesUtilizadorOperationCompleted;
    
    private System.Threading.SendOrPostCallback MudaEstadoUtilizadorOperationCompleted;
    
    private System.Threading.SendOrPostCallback ApagarNotificacoesEspecificaOperationCompleted;
    
    private System.Threading.SendOrPostCallback InicializarEstadoTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback ExistemTarefasImportantesOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterDSTarefas_UtilizadoresOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterDSTarefasDestinosOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObterDSTarefasLocaisOperationCompleted;
    
    private System.Threading.SendOrPostCallback InserirTarefaRequisicaoMCDTsUrgenteOperationCompleted;
    
    private System.Threading.SendOrPostCallback InsertTaskOperationCompleted;
    
    private System.Threading.SendOrPostCallback VerificaContactoTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback UpdateUserTaskObservationOperationCompleted;
    
    private System.Threading.SendOrPostCallback UpdateUserTaskDeliveryOperationCompleted;
    
    private System.Threading.SendOrPostCallback TaskTransferOperationCompleted;
    
    private System.Threading.SendOrPostCallback DesbloqueiaTarefaOperationCompleted;
    
    private System.Threading.SendOrPostCallback VerificaTarefaExecucaoOperationCompleted;
    
    private System.Threading.SendOrPostCallback VerificaTarefaExecucaoUtilizadorOperationCompleted;
    
    private System.Threading.SendOrPostCallback AtualizaTarefaMarcacaoConsultaPortalOperationCompleted;
    
    private bool useDefaultCredentialsSetExplicitly;

    public TarefasServiceWse() {
        this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_TarefasService_TarefasService;
        if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
            this.UseDefaultCredentials = true;
            this.useDefaultCredentialsSetExplicitly = false;
        }
        else {
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    public new string Url {
        get {
            return base.Url;
        }
        set {
            if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                        && (this.useDefaultCredentialsSetExplicitly == false)) 
                        && (this.IsLocalFileSystemWebService(value) == false))) {
                base.UseDefaultCredentials = false;
            }
            base.Url = value;
        }
    }
    
    public new bool UseDefaultCredentials {
        get {
            return base.UseDefaultCredentials;
        }
        set {
            base.UseDefaultCredentials = value;
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    public event ObterDSTarefasCompletedEventHandler ObterDSTarefasCompleted;
    
    public event ObterDSTiposTarefasPreDefinidasCompletedEventHandler ObterDSTiposTarefasPreDefinidasCompleted;
    
    public event InserirTarefaReferenciadaSNSCompletedEventHandler InserirTarefaReferenciadaSNSCompleted;
    
    public event InserirTarefaCompletedEventHandler InserirTarefaCompleted;
    
    public event ObterDSTarefasUtilizadoresCompletedEventHandler ObterDSTarefasUtilizadoresCompleted;
    
    public event CancelEmergencyTaskCompletedEventHandler CancelEmergencyTaskCompleted;
    
    public event UpdateEmergencyTasksCompletedEventHandler UpdateEmergencyTasksCompleted;
    
    public event ObterNumeroTarefasCompletedEventHandler ObterNumeroTarefasCompleted;
    
    public event RefrescarTarefasCompletedEventHandler RefrescarTarefasCompleted;
    
    public event UpdateEstadoAusenteUtilizadorCompletedEventHandler UpdateEstadoAusenteUtilizadorCompleted;
    
    public event ObterOwnershipDumaTarefaCompletedEventHandler ObterOwnershipDumaTarefaCompleted;
    
    public event CancelarTarefaCompletedEventHandler CancelarTarefaCompleted;
    
    public event ReactivarTarefaCompletedEventHandler ReactivarTarefaCompleted;
    
    public event EliminarTarefaCompletedEventHandler EliminarTarefaCompleted;
    
    public event ActualizarEstadoTarefasCompletedEventHandler ActualizarEstadoTarefasCompleted;
    
    public event ActualizarEstadoTarefaCompletedEventHandler ActualizarEstadoTarefaCompleted;
    
    public event ApagarNotificacoesUtilizadorCompletedEventHandler ApagarNotificacoesUtilizadorCompleted;
    
    public event MudaEstadoUtilizadorCompletedEventHandler MudaEstadoUtilizadorCompleted;
    
    public event ApagarNotificacoesEspecificaCompletedEventHandler ApagarNotificacoesEspecificaCompleted;
    
    public event InicializarEstadoTarefaCompletedEventHandler InicializarEstadoTarefaCompleted;
    
    public event ExistemTarefasImportantesCompletedEventHandler ExistemTarefasImportantesCompleted;
    
    public event ObterDSTarefas_UtilizadoresCompletedEventHandler ObterDSTarefas_UtilizadoresCompleted;
    
    public event ObterDSTarefasDestinosCompletedEventHandler ObterDSTarefasDestinosCompleted;
    
    public event ObterDSTarefasLocaisCompletedEventHandler ObterDSTarefasLocaisCompleted;
    
    public event InserirTarefaRequisicaoMCDTsUrgenteCompletedEventHandler InserirTarefaRequisicaoMCDTsUrgenteCompleted;
    
    public event InsertTaskCompletedEventHandler InsertTaskCompleted;
    
    public event VerificaContactoTarefaCompletedEventHandler VerificaContactoTarefaCompleted;
    
    public event UpdateUserTaskObservationCompletedEventHandler UpdateUserTaskObservationCompleted;
    
    public event UpdateUserTaskDeliveryCompletedEventHandler UpdateUserTaskDeliveryCompleted;
    
    public event TaskTransferCompletedEventHandler TaskTransferCompleted;
    
    public event DesbloqueiaTarefaCompletedEventHandler DesbloqueiaTarefaCompleted;
    
    public event VerificaTarefaExecucaoCompletedEventHandler VerificaTarefaExecucaoCompleted;
    
    public event VerificaTarefaExecucaoUtilizadorCompletedEventHandler VerificaTarefaExecucaoUtilizadorCompleted;
    
    public event AtualizaTarefaMarcacaoConsultaPortalCompletedEventHandler AtualizaTarefaMarcacaoConsultaPortalCompleted;

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterDSTarefas", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DSTarefas ObterDSTarefas(System.Guid idUtilizador, int pasta) {
        object[] results = this.Invoke("ObterDSTarefas", new object[] {
                    idUtilizador,
                    pasta});
        return ((DSTarefas)(results[0]));
    }
    
    public void ObterDSTarefasAsync(System.Guid idUtilizador, int pasta) {
        this.ObterDSTarefasAsync(idUtilizador, pasta, null);
    }
    
    public void ObterDSTarefasAsync(System.Guid idUtilizador, int pasta, object userState) {
        if ((this.ObterDSTarefasOperationCompleted == null)) {
            this.ObterDSTarefasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSTarefasOperationCompleted);
        }
        this.InvokeAsync("ObterDSTarefas", new object[] {
                    idUtilizador,
                    pasta}, this.ObterDSTarefasOperationCompleted, userState);
    }
    
    private void OnObterDSTarefasOperationCompleted(object arg) {
        if ((this.ObterDSTarefasCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterDSTarefasCompleted(this, new ObterDSTarefasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterDSTiposTarefasPreDefinidas", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DSTarefas_TarefasDefinidas ObterDSTiposTarefasPreDefinidas() {
        object[] results = this.Invoke("ObterDSTiposTarefasPreDefinidas", new object[0]);
        return ((DSTarefas_TarefasDefinidas)(results[0]));
    }
    
    public void ObterDSTiposTarefasPreDefinidasAsync() {
        this.ObterDSTiposTarefasPreDefinidasAsync(null);
    }
    
    public void ObterDSTiposTarefasPreDefinidasAsync(object userState) {
        if ((this.ObterDSTiposTarefasPreDefinidasOperationCompleted == null)) {
            this.ObterDSTiposTarefasPreDefinidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSTiposTarefasPreDefinidasOperationCompleted);
        }
        this.InvokeAsync("ObterDSTiposTarefasPreDefinidas", new object[0], this.ObterDSTiposTarefasPreDefinidasOperationCompleted, userState);
    }
    
    private void OnObterDSTiposTarefasPreDefinidasOperationCompleted(object arg) {
        if ((this.ObterDSTiposTarefasPreDefinidasCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterDSTiposTarefasPreDefinidasCompleted(this, new ObterDSTiposTarefasPreDefinidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/InserirTarefaReferenciadaSNS", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Guid InserirTarefaReferenciadaSNS(System.Guid pk_user_origem, System.Guid pk_user_destino, System.Guid pk_pessoa_destino, System.Guid pk_user_delegou, System.Guid pk_utente_remetente, System.Guid pk_local, System.Guid pk_utente, long np_utente, string nome_utente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_conclusao, System.Guid tipo_tarefa, string nome_tarefa, short prioridade, string observacoes, short estado, System.Guid info_complementar, bool requer_recibo, bool repetitiva, bool repeticao_activa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> proxima_repeticao, int num_repeticoes, string email_destinatario, string telf_destino, System.Guid pkEquipaSaude, bool referenciado_SNS) {
        object[] results = this.Invoke("InserirTarefaReferenciadaSNS", new object[] {
                    pk_user_origem,
                    pk_user_destino,
                    pk_pessoa_destino,
                    pk_user_delegou,
                    pk_utente_remetente,
                    pk_local,
                    pk_utente,
                    np_utente,
                    nome_utente,
                    data_conclusao,
                    tipo_tarefa,
                    nome_tarefa,
                    prioridade,
                    observacoes,
                    estado,
                    info_complementar,
                    requer_recibo,
                    repetitiva,
                    repeticao_activa,
                    proxima_repeticao,
                    num_repeticoes,
                    email_destinatario,
                    telf_destino,
                    pkEquipaSaude,
                    referenciado_SNS});
        return ((System.Guid)(results[0]));
    }
    
    public void InserirTarefaReferenciadaSNSAsync(System.Guid pk_user_origem, System.Guid pk_user_destino, System.Guid pk_pessoa_destino, System.Guid pk_user_delegou, System.Guid pk_utente_remetente, System.Guid pk_local, System.Guid pk_utente, long np_utente, string nome_utente, System.Nullable<System.DateTime> data_conclusao, System.Guid tipo_tarefa, string nome_tarefa, short prioridade, string observacoes, short estado, System.Guid info_complementar, bool requer_recibo, bool repetitiva, bool repeticao_activa, System.Nullable<System.DateTime> proxima_repeticao, int num_repeticoes, string email_destinatario, string telf_destino, System.Guid pkEquipaSaude, bool referenciado_SNS) {
        this.InserirTarefaReferenciadaSNSAsync(pk_user_origem, pk_user_destino, pk_pessoa_destino, pk_user_delegou, pk_utente_remetente, pk_local, pk_utente, np_utente, nome_utente, data_conclusao, tipo_tarefa, nome_tarefa, prioridade, observacoes, estado, info_complementar, requer_recibo, repetitiva, repeticao_activa, proxima_repeticao, num_repeticoes, email_destinatario, telf_destino, pkEquipaSaude, referenciado_SNS, null);
    }
    
    public void InserirTarefaReferenciadaSNSAsync(System.Guid pk_user_origem, System.Guid pk_user_destino, System.Guid pk_pessoa_destino, System.Guid pk_user_delegou, System.Guid pk_utente_remetente, System.Guid pk_local, System.Guid pk_utente, long np_utente, string nome_utente, System.Nullable<System.DateTime> data_conclusao, System.Guid tipo_tarefa, string nome_tarefa, short prioridade, string observacoes, short estado, System.Guid info_complementar, bool requer_recibo, bool repetitiva, bool repeticao_activa, System.Nullable<System.DateTime> proxima_repeticao, int num_repeticoes, string email_destinatario, string telf_destino, System.Guid pkEquipaSaude, bool referenciado_SNS, object userState) {
        if ((this.InserirTarefaReferenciadaSNSOperationCompleted == null)) {
            this.InserirTarefaReferenciadaSNSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirTarefaReferenciadaSNSOperationCompleted);
        }
        this.InvokeAsync("InserirTarefaReferenciadaSNS", new object[] {
                    pk_user_origem,
                    pk_user_destino,
                    pk_pessoa_destino,
                    pk_user_delegou,
                    pk_utente_remetente,
                    pk_local,
                    pk_utente,
                    np_utente,
                    nome_utente,
                    data_conclusao,
                    tipo_tarefa,
                    nome_tarefa,
                    prioridade,
                    observacoes,
                    estado,
                    info_complementar,
                    requer_recibo,
                    repetitiva,
                    repeticao_activa,
                    proxima_repeticao,
                    num_repeticoes,
                    email_destinatario,
                    telf_destino,
                    pkEquipaSaude,
                    referenciado_SNS}, this.InserirTarefaReferenciadaSNSOperationCompleted, userState);
    }
    
    private void OnInserirTarefaReferenciadaSNSOperationCompleted(object arg) {
        if ((this.InserirTarefaReferenciadaSNSCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InserirTarefaReferenciadaSNSCompleted(this, new InserirTarefaReferenciadaSNSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/InserirTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Guid InserirTarefa(System.Guid pk_user_origem, System.Guid pk_user_destino, System.Guid pk_pessoa_destino, System.Guid pk_user_delegou, System.Guid pk_utente_remetente, System.Guid pk_local, System.Guid pk_utente, long np_utente, string nome_utente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_conclusao, System.Guid tipo_tarefa, string nome_tarefa, short prioridade, string observacoes, short estado, System.Guid info_complementar, bool requer_recibo, bool repetitiva, bool repeticao_activa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> proxima_repeticao, int num_repeticoes, string email_destinatario, string telf_destino, System.Guid pkEquipaSaude, System.DateTime taskDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEmergencyRoomEpisode) {
        object[] results = this.Invoke("InserirTarefa", new object[] {
                    pk_user_origem,
                    pk_user_destino,
                    pk_pessoa_destino,
                    pk_user_delegou,
                    pk_utente_remetente,
                    pk_local,
                    pk_utente,
                    np_utente,
                    nome_utente,
                    data_conclusao,
                    tipo_tarefa,
                    nome_tarefa,
                    prioridade,
                    observacoes,
                    estado,
                    info_complementar,
                    requer_recibo,
                    repetitiva,
                    repeticao_activa,
                    proxima_repeticao,
                    num_repeticoes,
                    email_destinatario,
                    telf_destino,
                    pkEquipaSaude,
                    taskDate,
                    pkEmergencyRoomEpisode});
        return ((System.Guid)(results[0]));
    }
    
    public void InserirTarefaAsync(System.Guid pk_user_origem, System.Guid pk_user_destino, System.Guid pk_pessoa_destino, System.Guid pk_user_delegou, System.Guid pk_utente_remetente, System.Guid pk_local, System.Guid pk_utente, long np_utente, string nome_utente, System.Nullable<System.DateTime> data_conclusao, System.Guid tipo_tarefa, string nome_tarefa, short prioridade, string observacoes, short estado, System.Guid info_complementar, bool requer_recibo, bool repetitiva, bool repeticao_activa, System.Nullable<System.DateTime> proxima_repeticao, int num_repeticoes, string email_destinatario, string telf_destino, System.Guid pkEquipaSaude, System.DateTime taskDate, System.Nullable<int> pkEmergencyRoomEpisode) {
        this.InserirTarefaAsync(pk_user_origem, pk_user_destino, pk_pessoa_destino, pk_user_delegou, pk_utente_remetente, pk_local, pk_utente, np_utente, nome_utente, data_conclusao, tipo_tarefa, nome_tarefa, prioridade, observacoes, estado, info_complementar, requer_recibo, repetitiva, repeticao_activa, proxima_repeticao, num_repeticoes, email_destinatario, telf_destino, pkEquipaSaude, taskDate, pkEmergencyRoomEpisode, null);
    }
    
    public void InserirTarefaAsync(System.Guid pk_user_origem, System.Guid pk_user_destino, System.Guid pk_pessoa_destino, System.Guid pk_user_delegou, System.Guid pk_utente_remetente, System.Guid pk_local, System.Guid pk_utente, long np_utente, string nome_utente, System.Nullable<System.DateTime> data_conclusao, System.Guid tipo_tarefa, string nome_tarefa, short prioridade, string observacoes, short estado, System.Guid info_complementar, bool requer_recibo, bool repetitiva, bool repeticao_activa, System.Nullable<System.DateTime> proxima_repeticao, int num_repeticoes, string email_destinatario, string telf_destino, System.Guid pkEquipaSaude, System.DateTime taskDate, System.Nullable<int> pkEmergencyRoomEpisode, object userState) {
        if ((this.InserirTarefaOperationCompleted == null)) {
            this.InserirTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirTarefaOperationCompleted);
        }
        this.InvokeAsync("InserirTarefa", new object[] {
                    pk_user_origem,
                    pk_user_destino,
                    pk_pessoa_destino,
                    pk_user_delegou,
                    pk_utente_remetente,
                    pk_local,
                    pk_utente,
                    np_utente,
                    nome_utente,
                    data_conclusao,
                    tipo_tarefa,
                    nome_tarefa,
                    prioridade,
                    observacoes,
                    estado,
                    info_complementar,
                    requer_recibo,
                    repetitiva,
                    repeticao_activa,
                    proxima_repeticao,
                    num_repeticoes,
                    email_destinatario,
                    telf_destino,
                    pkEquipaSaude,
                    taskDate,
                    pkEmergencyRoomEpisode}, this.InserirTarefaOperationCompleted, userState);
    }
    
    private void OnInserirTarefaOperationCompleted(object arg) {
        if ((this.InserirTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InserirTarefaCompleted(this, new InserirTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterDSTarefasUtilizadores", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet ObterDSTarefasUtilizadores(System.Guid idUtilizador, System.Guid idLocalTrabalhoHabitual) {
        object[] results = this.Invoke("ObterDSTarefasUtilizadores", new object[] {
                    idUtilizador,
                    idLocalTrabalhoHabitual});
        return ((System.Data.DataSet)(results[0]));
    }
    
    public void ObterDSTarefasUtilizadoresAsync(System.Guid idUtilizador, System.Guid idLocalTrabalhoHabitual) {
        this.ObterDSTarefasUtilizadoresAsync(idUtilizador, idLocalTrabalhoHabitual, null);
    }
    
    public void ObterDSTarefasUtilizadoresAsync(System.Guid idUtilizador, System.Guid idLocalTrabalhoHabitual, object userState) {
        if ((this.ObterDSTarefasUtilizadoresOperationCompleted == null)) {
            this.ObterDSTarefasUtilizadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSTarefasUtilizadoresOperationCompleted);
        }
        this.InvokeAsync("ObterDSTarefasUtilizadores", new object[] {
                    idUtilizador,
                    idLocalTrabalhoHabitual}, this.ObterDSTarefasUtilizadoresOperationCompleted, userState);
    }
    
    private void OnObterDSTarefasUtilizadoresOperationCompleted(object arg) {
        if ((this.ObterDSTarefasUtilizadoresCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterDSTarefasUtilizadoresCompleted(this, new ObterDSTarefasUtilizadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/CancelEmergencyTask", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void CancelEmergencyTask(int pkEmergencyRoomEpisode) {
        this.Invoke("CancelEmergencyTask", new object[] {
                    pkEmergencyRoomEpisode});
    }
    
    public void CancelEmergencyTaskAsync(int pkEmergencyRoomEpisode) {
        this.CancelEmergencyTaskAsync(pkEmergencyRoomEpisode, null);
    }
    
    public void CancelEmergencyTaskAsync(int pkEmergencyRoomEpisode, object userState) {
        if ((this.CancelEmergencyTaskOperationCompleted == null)) {
            this.CancelEmergencyTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelEmergencyTaskOperationCompleted);
        }
        this.InvokeAsync("CancelEmergencyTask", new object[] {
                    pkEmergencyRoomEpisode}, this.CancelEmergencyTaskOperationCompleted, userState);
    }
    
    private void OnCancelEmergencyTaskOperationCompleted(object arg) {
        if ((this.CancelEmergencyTaskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CancelEmergencyTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/UpdateEmergencyTasks", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UpdateEmergencyTasks(int pkEmergencyRoomEpisode, string message, System.Guid pkPerson) {
        this.Invoke("UpdateEmergencyTasks", new object[] {
                    pkEmergencyRoomEpisode,
                    message,
                    pkPerson});
    }
    
    public void UpdateEmergencyTasksAsync(int pkEmergencyRoomEpisode, string message, System.Guid pkPerson) {
        this.UpdateEmergencyTasksAsync(pkEmergencyRoomEpisode, message, pkPerson, null);
    }
    
    public void UpdateEmergencyTasksAsync(int pkEmergencyRoomEpisode, string message, System.Guid pkPerson, object userState) {
        if ((this.UpdateEmergencyTasksOperationCompleted == null)) {
            this.UpdateEmergencyTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEmergencyTasksOperationCompleted);
        }
        this.InvokeAsync("UpdateEmergencyTasks", new object[] {
                    pkEmergencyRoomEpisode,
                    message,
                    pkPerson}, this.UpdateEmergencyTasksOperationCompleted, userState);
    }
    
    private void OnUpdateEmergencyTasksOperationCompleted(object arg) {
        if ((this.UpdateEmergencyTasksCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateEmergencyTasksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterNumeroTarefas", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int ObterNumeroTarefas(System.Guid idUtilizador, int pasta) {
        object[] results = this.Invoke("ObterNumeroTarefas", new object[] {
                    idUtilizador,
                    pasta});
        return ((int)(results[0]));
    }
    
    public void ObterNumeroTarefasAsync(System.Guid idUtilizador, int pasta) {
        this.ObterNumeroTarefasAsync(idUtilizador, pasta, null);
    }
    
    public void ObterNumeroTarefasAsync(System.Guid idUtilizador, int pasta, object userState) {
        if ((this.ObterNumeroTarefasOperationCompleted == null)) {
            this.ObterNumeroTarefasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumeroTarefasOperationCompleted);
        }
        this.InvokeAsync("ObterNumeroTarefas", new object[] {
                    idUtilizador,
                    pasta}, this.ObterNumeroTarefasOperationCompleted, userState);
    }
    
    private void OnObterNumeroTarefasOperationCompleted(object arg) {
        if ((this.ObterNumeroTarefasCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterNumeroTarefasCompleted(this, new ObterNumeroTarefasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/RefrescarTarefas", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet RefrescarTarefas(System.Guid utilizador, System.Guid localTrabalho, System.Guid[] equipasSaude) {
        object[] results = this.Invoke("RefrescarTarefas", new object[] {
                    utilizador,
                    localTrabalho,
                    equipasSaude});
        return ((System.Data.DataSet)(results[0]));
    }
    
    public void RefrescarTarefasAsync(System.Guid utilizador, System.Guid localTrabalho, System.Guid[] equipasSaude) {
        this.RefrescarTarefasAsync(utilizador, localTrabalho, equipasSaude, null);
    }
    
    public void RefrescarTarefasAsync(System.Guid utilizador, System.Guid localTrabalho, System.Guid[] equipasSaude, object userState) {
        if ((this.RefrescarTarefasOperationCompleted == null)) {
            this.RefrescarTarefasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarTarefasOperationCompleted);
        }
        this.InvokeAsync("RefrescarTarefas", new object[] {
                    utilizador,
                    localTrabalho,
                    equipasSaude}, this.RefrescarTarefasOperationCompleted, userState);
    }
    
    private void OnRefrescarTarefasOperationCompleted(object arg) {
        if ((this.RefrescarTarefasCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.RefrescarTarefasCompleted(this, new RefrescarTarefasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/UpdateEstadoAusenteUtilizador", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int UpdateEstadoAusenteUtilizador(System.Guid idUtilizador, bool ausente) {
        object[] results = this.Invoke("UpdateEstadoAusenteUtilizador", new object[] {
                    idUtilizador,
                    ausente});
        return ((int)(results[0]));
    }
    
    public void UpdateEstadoAusenteUtilizadorAsync(System.Guid idUtilizador, bool ausente) {
        this.UpdateEstadoAusenteUtilizadorAsync(idUtilizador, ausente, null);
    }
    
    public void UpdateEstadoAusenteUtilizadorAsync(System.Guid idUtilizador, bool ausente, object userState) {
        if ((this.UpdateEstadoAusenteUtilizadorOperationCompleted == null)) {
            this.UpdateEstadoAusenteUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEstadoAusenteUtilizadorOperationCompleted);
        }
        this.InvokeAsync("UpdateEstadoAusenteUtilizador", new object[] {
                    idUtilizador,
                    ausente}, this.UpdateEstadoAusenteUtilizadorOperationCompleted, userState);
    }
    
    private void OnUpdateEstadoAusenteUtilizadorOperationCompleted(object arg) {
        if ((this.UpdateEstadoAusenteUtilizadorCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateEstadoAusenteUtilizadorCompleted(this, new UpdateEstadoAusenteUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterOwnershipDumaTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int ObterOwnershipDumaTarefa(System.Guid idTarefa, System.Guid idUtilizador, long estadoTarefa) {
        object[] results = this.Invoke("ObterOwnershipDumaTarefa", new object[] {
                    idTarefa,
                    idUtilizador,
                    estadoTarefa});
        return ((int)(results[0]));
    }
    
    public void ObterOwnershipDumaTarefaAsync(System.Guid idTarefa, System.Guid idUtilizador, long estadoTarefa) {
        this.ObterOwnershipDumaTarefaAsync(idTarefa, idUtilizador, estadoTarefa, null);
    }
    
    public void ObterOwnershipDumaTarefaAsync(System.Guid idTarefa, System.Guid idUtilizador, long estadoTarefa, object userState) {
        if ((this.ObterOwnershipDumaTarefaOperationCompleted == null)) {
            this.ObterOwnershipDumaTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterOwnershipDumaTarefaOperationCompleted);
        }
        this.InvokeAsync("ObterOwnershipDumaTarefa", new object[] {
                    idTarefa,
                    idUtilizador,
                    estadoTarefa}, this.ObterOwnershipDumaTarefaOperationCompleted, userState);
    }
    
    private void OnObterOwnershipDumaTarefaOperationCompleted(object arg) {
        if ((this.ObterOwnershipDumaTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterOwnershipDumaTarefaCompleted(this, new ObterOwnershipDumaTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/CancelarTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool CancelarTarefa(System.Guid idTarefa, string motivo_cancelamento) {
        object[] results = this.Invoke("CancelarTarefa", new object[] {
                    idTarefa,
                    motivo_cancelamento});
        return ((bool)(results[0]));
    }
    
    public void CancelarTarefaAsync(System.Guid idTarefa, string motivo_cancelamento) {
        this.CancelarTarefaAsync(idTarefa, motivo_cancelamento, null);
    }
    
    public void CancelarTarefaAsync(System.Guid idTarefa, string motivo_cancelamento, object userState) {
        if ((this.CancelarTarefaOperationCompleted == null)) {
            this.CancelarTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarTarefaOperationCompleted);
        }
        this.InvokeAsync("CancelarTarefa", new object[] {
                    idTarefa,
                    motivo_cancelamento}, this.CancelarTarefaOperationCompleted, userState);
    }
    
    private void OnCancelarTarefaOperationCompleted(object arg) {
        if ((this.CancelarTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CancelarTarefaCompleted(this, new CancelarTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ReactivarTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool ReactivarTarefa(System.Guid idTarefa) {
        object[] results = this.Invoke("ReactivarTarefa", new object[] {
                    idTarefa});
        return ((bool)(results[0]));
    }
    
    public void ReactivarTarefaAsync(System.Guid idTarefa) {
        this.ReactivarTarefaAsync(idTarefa, null);
    }
    
    public void ReactivarTarefaAsync(System.Guid idTarefa, object userState) {
        if ((this.ReactivarTarefaOperationCompleted == null)) {
            this.ReactivarTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReactivarTarefaOperationCompleted);
        }
        this.InvokeAsync("ReactivarTarefa", new object[] {
                    idTarefa}, this.ReactivarTarefaOperationCompleted, userState);
    }
    
    private void OnReactivarTarefaOperationCompleted(object arg) {
        if ((this.ReactivarTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReactivarTarefaCompleted(this, new ReactivarTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/EliminarTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool EliminarTarefa(System.Guid idTarefa) {
        object[] results = this.Invoke("EliminarTarefa", new object[] {
                    idTarefa});
        return ((bool)(results[0]));
    }
    
    public void EliminarTarefaAsync(System.Guid idTarefa) {
        this.EliminarTarefaAsync(idTarefa, null);
    }
    
    public void EliminarTarefaAsync(System.Guid idTarefa, object userState) {
        if ((this.EliminarTarefaOperationCompleted == null)) {
            this.EliminarTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarTarefaOperationCompleted);
        }
        this.InvokeAsync("EliminarTarefa", new object[] {
                    idTarefa}, this.EliminarTarefaOperationCompleted, userState);
    }
    
    private void OnEliminarTarefaOperationCompleted(object arg) {
        if ((this.EliminarTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.EliminarTarefaCompleted(this, new EliminarTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ActualizarEstadoTarefas", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int ActualizarEstadoTarefas(System.Guid[] lIdTarefa, long estadoTarefa, string notasExecutante) {
        object[] results = this.Invoke("ActualizarEstadoTarefas", new object[] {
                    lIdTarefa,
                    estadoTarefa,
                    notasExecutante});
        return ((int)(results[0]));
    }
    
    public void ActualizarEstadoTarefasAsync(System.Guid[] lIdTarefa, long estadoTarefa, string notasExecutante) {
        this.ActualizarEstadoTarefasAsync(lIdTarefa, estadoTarefa, notasExecutante, null);
    }
    
    public void ActualizarEstadoTarefasAsync(System.Guid[] lIdTarefa, long estadoTarefa, string notasExecutante, object userState) {
        if ((this.ActualizarEstadoTarefasOperationCompleted == null)) {
            this.ActualizarEstadoTarefasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadoTarefasOperationCompleted);
        }
        this.InvokeAsync("ActualizarEstadoTarefas", new object[] {
                    lIdTarefa,
                    estadoTarefa,
                    notasExecutante}, this.ActualizarEstadoTarefasOperationCompleted, userState);
    }
    
    private void OnActualizarEstadoTarefasOperationCompleted(object arg) {
        if ((this.ActualizarEstadoTarefasCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizarEstadoTarefasCompleted(this, new ActualizarEstadoTarefasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ActualizarEstadoTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool ActualizarEstadoTarefa(System.Guid idTarefa, long estadoTarefa, string notasExecutante) {
        object[] results = this.Invoke("ActualizarEstadoTarefa", new object[] {
                    idTarefa,
                    estadoTarefa,
                    notasExecutante});
        return ((bool)(results[0]));
    }
    
    public void ActualizarEstadoTarefaAsync(System.Guid idTarefa, long estadoTarefa, string notasExecutante) {
        this.ActualizarEstadoTarefaAsync(idTarefa, estadoTarefa, notasExecutante, null);
    }
    
    public void ActualizarEstadoTarefaAsync(System.Guid idTarefa, long estadoTarefa, string notasExecutante, object userState) {
        if ((this.ActualizarEstadoTarefaOperationCompleted == null)) {
            this.ActualizarEstadoTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadoTarefaOperationCompleted);
        }
        this.InvokeAsync("ActualizarEstadoTarefa", new object[] {
                    idTarefa,
                    estadoTarefa,
                    notasExecutante}, this.ActualizarEstadoTarefaOperationCompleted, userState);
    }
    
    private void OnActualizarEstadoTarefaOperationCompleted(object arg) {
        if ((this.ActualizarEstadoTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizarEstadoTarefaCompleted(this, new ActualizarEstadoTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ApagarNotificacoesUtilizador", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int ApagarNotificacoesUtilizador(System.Guid idUtilizador) {
        object[] results = this.Invoke("ApagarNotificacoesUtilizador", new object[] {
                    idUtilizador});
        return ((int)(results[0]));
    }
    
    public void ApagarNotificacoesUtilizadorAsync(System.Guid idUtilizador) {
        this.ApagarNotificacoesUtilizadorAsync(idUtilizador, null);
    }
    
    public void ApagarNotificacoesUtilizadorAsync(System.Guid idUtilizador, object userState) {
        if ((this.ApagarNotificacoesUtilizadorOperationCompleted == null)) {
            this.ApagarNotificacoesUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarNotificacoesUtilizadorOperationCompleted);
        }
        this.InvokeAsync("ApagarNotificacoesUtilizador", new object[] {
                    idUtilizador}, this.ApagarNotificacoesUtilizadorOperationCompleted, userState);
    }
    
    private void OnApagarNotificacoesUtilizadorOperationCompleted(object arg) {
        if ((this.ApagarNotificacoesUtilizadorCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ApagarNotificacoesUtilizadorCompleted(this, new ApagarNotificacoesUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/MudaEstadoUtilizador", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int MudaEstadoUtilizador(System.Guid idUtilizador, bool ausente, string motivo_ausencia) {
        object[] results = this.Invoke("MudaEstadoUtilizador", new object[] {
                    idUtilizador,
                    ausente,
                    motivo_ausencia});
        return ((int)(results[0]));
    }
    
    public void MudaEstadoUtilizadorAsync(System.Guid idUtilizador, bool ausente, string motivo_ausencia) {
        this.MudaEstadoUtilizadorAsync(idUtilizador, ausente, motivo_ausencia, null);
    }
    
    public void MudaEstadoUtilizadorAsync(System.Guid idUtilizador, bool ausente, string motivo_ausencia, object userState) {
        if ((this.MudaEstadoUtilizadorOperationCompleted == null)) {
            this.MudaEstadoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMudaEstadoUtilizadorOperationCompleted);
        }
        this.InvokeAsync("MudaEstadoUtilizador", new object[] {
                    idUtilizador,
                    ausente,
                    motivo_ausencia}, this.MudaEstadoUtilizadorOperationCompleted, userState);
    }
    
    private void OnMudaEstadoUtilizadorOperationCompleted(object arg) {
        if ((this.MudaEstadoUtilizadorCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.MudaEstadoUtilizadorCompleted(this, new MudaEstadoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ApagarNotificacoesEspecifica", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int ApagarNotificacoesEspecifica(System.Guid idTarefa) {
        object[] results = this.Invoke("ApagarNotificacoesEspecifica", new object[] {
                    idTarefa});
        return ((int)(results[0]));
    }
    
    public void ApagarNotificacoesEspecificaAsync(System.Guid idTarefa) {
        this.ApagarNotificacoesEspecificaAsync(idTarefa, null);
    }
    
    public void ApagarNotificacoesEspecificaAsync(System.Guid idTarefa, object userState) {
        if ((this.ApagarNotificacoesEspecificaOperationCompleted == null)) {
            this.ApagarNotificacoesEspecificaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarNotificacoesEspecificaOperationCompleted);
        }
        this.InvokeAsync("ApagarNotificacoesEspecifica", new object[] {
                    idTarefa}, this.ApagarNotificacoesEspecificaOperationCompleted, userState);
    }
    
    private void OnApagarNotificacoesEspecificaOperationCompleted(object arg) {
        if ((this.ApagarNotificacoesEspecificaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ApagarNotificacoesEspecificaCompleted(this, new ApagarNotificacoesEspecificaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/InicializarEstadoTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int InicializarEstadoTarefa(System.Guid idUtilizador, System.Guid idLocalTrabalhoHabitual) {
        object[] results = this.Invoke("InicializarEstadoTarefa", new object[] {
                    idUtilizador,
                    idLocalTrabalhoHabitual});
        return ((int)(results[0]));
    }
    
    public void InicializarEstadoTarefaAsync(System.Guid idUtilizador, System.Guid idLocalTrabalhoHabitual) {
        this.InicializarEstadoTarefaAsync(idUtilizador, idLocalTrabalhoHabitual, null);
    }
    
    public void InicializarEstadoTarefaAsync(System.Guid idUtilizador, System.Guid idLocalTrabalhoHabitual, object userState) {
        if ((this.InicializarEstadoTarefaOperationCompleted == null)) {
            this.InicializarEstadoTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInicializarEstadoTarefaOperationCompleted);
        }
        this.InvokeAsync("InicializarEstadoTarefa", new object[] {
                    idUtilizador,
                    idLocalTrabalhoHabitual}, this.InicializarEstadoTarefaOperationCompleted, userState);
    }
    
    private void OnInicializarEstadoTarefaOperationCompleted(object arg) {
        if ((this.InicializarEstadoTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InicializarEstadoTarefaCompleted(this, new InicializarEstadoTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ExistemTarefasImportantes", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int ExistemTarefasImportantes(System.Guid PkUtilizador) {
        object[] results = this.Invoke("ExistemTarefasImportantes", new object[] {
                    PkUtilizador});
        return ((int)(results[0]));
    }
    
    public void ExistemTarefasImportantesAsync(System.Guid PkUtilizador) {
        this.ExistemTarefasImportantesAsync(PkUtilizador, null);
    }
    
    public void ExistemTarefasImportantesAsync(System.Guid PkUtilizador, object userState) {
        if ((this.ExistemTarefasImportantesOperationCompleted == null)) {
            this.ExistemTarefasImportantesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistemTarefasImportantesOperationCompleted);
        }
        this.InvokeAsync("ExistemTarefasImportantes", new object[] {
                    PkUtilizador}, this.ExistemTarefasImportantesOperationCompleted, userState);
    }
    
    private void OnExistemTarefasImportantesOperationCompleted(object arg) {
        if ((this.ExistemTarefasImportantesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ExistemTarefasImportantesCompleted(this, new ExistemTarefasImportantesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterDSTarefas_Utilizadores", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DSTarefas_Utilizadores ObterDSTarefas_Utilizadores(System.Guid utilizador) {
        object[] results = this.Invoke("ObterDSTarefas_Utilizadores", new object[] {
                    utilizador});
        return ((DSTarefas_Utilizadores)(results[0]));
    }
    
    public void ObterDSTarefas_UtilizadoresAsync(System.Guid utilizador) {
        this.ObterDSTarefas_UtilizadoresAsync(utilizador, null);
    }
    
    public void ObterDSTarefas_UtilizadoresAsync(System.Guid utilizador, object userState) {
        if ((this.ObterDSTarefas_UtilizadoresOperationCompleted == null)) {
            this.ObterDSTarefas_UtilizadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSTarefas_UtilizadoresOperationCompleted);
        }
        this.InvokeAsync("ObterDSTarefas_Utilizadores", new object[] {
                    utilizador}, this.ObterDSTarefas_UtilizadoresOperationCompleted, userState);
    }
    
    private void OnObterDSTarefas_UtilizadoresOperationCompleted(object arg) {
        if ((this.ObterDSTarefas_UtilizadoresCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterDSTarefas_UtilizadoresCompleted(this, new ObterDSTarefas_UtilizadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterDSTarefasDestinos", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DSTarefasObterDestinos ObterDSTarefasDestinos(System.Guid utilizador, System.Guid pk_org) {
        object[] results = this.Invoke("ObterDSTarefasDestinos", new object[] {
                    utilizador,
                    pk_org});
        return ((DSTarefasObterDestinos)(results[0]));
    }
    
    public void ObterDSTarefasDestinosAsync(System.Guid utilizador, System.Guid pk_org) {
        this.ObterDSTarefasDestinosAsync(utilizador, pk_org, null);
    }
    
    public void ObterDSTarefasDestinosAsync(System.Guid utilizador, System.Guid pk_org, object userState) {
        if ((this.ObterDSTarefasDestinosOperationCompleted == null)) {
            this.ObterDSTarefasDestinosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSTarefasDestinosOperationCompleted);
        }
        this.InvokeAsync("ObterDSTarefasDestinos", new object[] {
                    utilizador,
                    pk_org}, this.ObterDSTarefasDestinosOperationCompleted, userState);
    }
    
    private void OnObterDSTarefasDestinosOperationCompleted(object arg) {
        if ((this.ObterDSTarefasDestinosCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterDSTarefasDestinosCompleted(this, new ObterDSTarefasDestinosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/ObterDSTarefasLocais", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DSTarefasObterLocais ObterDSTarefasLocais(System.Guid organizacao) {
        object[] results = this.Invoke("ObterDSTarefasLocais", new object[] {
                    organizacao});
        return ((DSTarefasObterLocais)(results[0]));
    }
    
    public void ObterDSTarefasLocaisAsync(System.Guid organizacao) {
        this.ObterDSTarefasLocaisAsync(organizacao, null);
    }
    
    public void ObterDSTarefasLocaisAsync(System.Guid organizacao, object userState) {
        if ((this.ObterDSTarefasLocaisOperationCompleted == null)) {
            this.ObterDSTarefasLocaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSTarefasLocaisOperationCompleted);
        }
        this.InvokeAsync("ObterDSTarefasLocais", new object[] {
                    organizacao}, this.ObterDSTarefasLocaisOperationCompleted, userState);
    }
    
    private void OnObterDSTarefasLocaisOperationCompleted(object arg) {
        if ((this.ObterDSTarefasLocaisCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObterDSTarefasLocaisCompleted(this, new ObterDSTarefasLocaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/InserirTarefaRequisicaoMCDTsUrgente", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Guid InserirTarefaRequisicaoMCDTsUrgente(System.Guid pkUtente, System.Guid[] pkRequisicoes, System.Guid pkMarcacaoEquipamento, bool isUrgente, System.Guid pkUtilizador, string observacoes, string observacoesComActos, string descricaoTarefa) {
        object[] results = this.Invoke("InserirTarefaRequisicaoMCDTsUrgente", new object[] {
                    pkUtente,
                    pkRequisicoes,
                    pkMarcacaoEquipamento,
                    isUrgente,
                    pkUtilizador,
                    observacoes,
                    observacoesComActos,
                    descricaoTarefa});
        return ((System.Guid)(results[0]));
    }
    
    public void InserirTarefaRequisicaoMCDTsUrgenteAsync(System.Guid pkUtente, System.Guid[] pkRequisicoes, System.Guid pkMarcacaoEquipamento, bool isUrgente, System.Guid pkUtilizador, string observacoes, string observacoesComActos, string descricaoTarefa) {
        this.InserirTarefaRequisicaoMCDTsUrgenteAsync(pkUtente, pkRequisicoes, pkMarcacaoEquipamento, isUrgente, pkUtilizador, observacoes, observacoesComActos, descricaoTarefa, null);
    }
    
    public void InserirTarefaRequisicaoMCDTsUrgenteAsync(System.Guid pkUtente, System.Guid[] pkRequisicoes, System.Guid pkMarcacaoEquipamento, bool isUrgente, System.Guid pkUtilizador, string observacoes, string observacoesComActos, string descricaoTarefa, object userState) {
        if ((this.InserirTarefaRequisicaoMCDTsUrgenteOperationCompleted == null)) {
            this.InserirTarefaRequisicaoMCDTsUrgenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirTarefaRequisicaoMCDTsUrgenteOperationCompleted);
        }
        this.InvokeAsync("InserirTarefaRequisicaoMCDTsUrgente", new object[] {
                    pkUtente,
                    pkRequisicoes,
                    pkMarcacaoEquipamento,
                    isUrgente,
                    pkUtilizador,
                    observacoes,
                    observacoesComActos,
                    descricaoTarefa}, this.InserirTarefaRequisicaoMCDTsUrgenteOperationCompleted, userState);
    }
    
    private void OnInserirTarefaRequisicaoMCDTsUrgenteOperationCompleted(object arg) {
        if ((this.InserirTarefaRequisicaoMCDTsUrgenteCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InserirTarefaRequisicaoMCDTsUrgenteCompleted(this, new InserirTarefaRequisicaoMCDTsUrgenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/InsertTask", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public TaskId InsertTask(System.Guid pkUtente, Tarefa tarefa) {
        object[] results = this.Invoke("InsertTask", new object[] {
                    pkUtente,
                    tarefa});
        return ((TaskId)(results[0]));
    }
    
    public void InsertTaskAsync(System.Guid pkUtente, Tarefa tarefa) {
        this.InsertTaskAsync(pkUtente, tarefa, null);
    }
    
    public void InsertTaskAsync(System.Guid pkUtente, Tarefa tarefa, object userState) {
        if ((this.InsertTaskOperationCompleted == null)) {
            this.InsertTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertTaskOperationCompleted);
        }
        this.InvokeAsync("InsertTask", new object[] {
                    pkUtente,
                    tarefa}, this.InsertTaskOperationCompleted, userState);
    }
    
    private void OnInsertTaskOperationCompleted(object arg) {
        if ((this.InsertTaskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InsertTaskCompleted(this, new InsertTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/VerificaContactoTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public Contacto VerificaContactoTarefa(System.Guid pkUtente, System.Guid pkUtilizadorDestino, System.Guid pkPessoaAgenda, bool verificaApenasContactosIndirectos, bool novaTarefaCriaContactoIndirecto, out bool mostraAviso) {
        object[] results = this.Invoke("VerificaContactoTarefa", new object[] {
                    pkUtente,
                    pkUtilizadorDestino,
                    pkPessoaAgenda,
                    verificaApenasContactosIndirectos,
                    novaTarefaCriaContactoIndirecto});
        mostraAviso = ((bool)(results[1]));
        return ((Contacto)(results[0]));
    }
    
    public void VerificaContactoTarefaAsync(System.Guid pkUtente, System.Guid pkUtilizadorDestino, System.Guid pkPessoaAgenda, bool verificaApenasContactosIndirectos, bool novaTarefaCriaContactoIndirecto) {
        this.VerificaContactoTarefaAsync(pkUtente, pkUtilizadorDestino, pkPessoaAgenda, verificaApenasContactosIndirectos, novaTarefaCriaContactoIndirecto, null);
    }
    
    public void VerificaContactoTarefaAsync(System.Guid pkUtente, System.Guid pkUtilizadorDestino, System.Guid pkPessoaAgenda, bool verificaApenasContactosIndirectos, bool novaTarefaCriaContactoIndirecto, object userState) {
        if ((this.VerificaContactoTarefaOperationCompleted == null)) {
            this.VerificaContactoTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaContactoTarefaOperationCompleted);
        }
        this.InvokeAsync("VerificaContactoTarefa", new object[] {
                    pkUtente,
                    pkUtilizadorDestino,
                    pkPessoaAgenda,
                    verificaApenasContactosIndirectos,
                    novaTarefaCriaContactoIndirecto}, this.VerificaContactoTarefaOperationCompleted, userState);
    }
    
    private void OnVerificaContactoTarefaOperationCompleted(object arg) {
        if ((this.VerificaContactoTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.VerificaContactoTarefaCompleted(this, new VerificaContactoTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/UpdateUserTaskObservation", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool UpdateUserTaskObservation(string observations, System.Guid pk) {
        object[] results = this.Invoke("UpdateUserTaskObservation", new object[] {
                    observations,
                    pk});
        return ((bool)(results[0]));
    }
    
    public void UpdateUserTaskObservationAsync(string observations, System.Guid pk) {
        this.UpdateUserTaskObservationAsync(observations, pk, null);
    }
    
    public void UpdateUserTaskObservationAsync(string observations, System.Guid pk, object userState) {
        if ((this.UpdateUserTaskObservationOperationCompleted == null)) {
            this.UpdateUserTaskObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserTaskObservationOperationCompleted);
        }
        this.InvokeAsync("UpdateUserTaskObservation", new object[] {
                    observations,
                    pk}, this.UpdateUserTaskObservationOperationCompleted, userState);
    }
    
    private void OnUpdateUserTaskObservationOperationCompleted(object arg) {
        if ((this.UpdateUserTaskObservationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateUserTaskObservationCompleted(this, new UpdateUserTaskObservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/UpdateUserTaskDelivery", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool UpdateUserTaskDelivery(System.DateTime deliverDate, System.Guid pkDeliverMethod, string observations, System.Guid pk) {
        object[] results = this.Invoke("UpdateUserTaskDelivery", new object[] {
                    deliverDate,
                    pkDeliverMethod,
                    observations,
                    pk});
        return ((bool)(results[0]));
    }
    
    public void UpdateUserTaskDeliveryAsync(System.DateTime deliverDate, System.Guid pkDeliverMethod, string observations, System.Guid pk) {
        this.UpdateUserTaskDeliveryAsync(deliverDate, pkDeliverMethod, observations, pk, null);
    }
    
    public void UpdateUserTaskDeliveryAsync(System.DateTime deliverDate, System.Guid pkDeliverMethod, string observations, System.Guid pk, object userState) {
        if ((this.UpdateUserTaskDeliveryOperationCompleted == null)) {
            this.UpdateUserTaskDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserTaskDeliveryOperationCompleted);
        }
        this.InvokeAsync("UpdateUserTaskDelivery", new object[] {
                    deliverDate,
                    pkDeliverMethod,
                    observations,
                    pk}, this.UpdateUserTaskDeliveryOperationCompleted, userState);
    }
    
    private void OnUpdateUserTaskDeliveryOperationCompleted(object arg) {
        if ((this.UpdateUserTaskDeliveryCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateUserTaskDeliveryCompleted(this, new UpdateUserTaskDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/TaskTransfer", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool TaskTransfer(TaskTransferDTO taskTransferDTO) {
        object[] results = this.Invoke("TaskTransfer", new object[] {
                    taskTransferDTO});
        return ((bool)(results[0]));
    }
    
    public void TaskTransferAsync(TaskTransferDTO taskTransferDTO) {
        this.TaskTransferAsync(taskTransferDTO, null);
    }
    
    public void TaskTransferAsync(TaskTransferDTO taskTransferDTO, object userState) {
        if ((this.TaskTransferOperationCompleted == null)) {
            this.TaskTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTransferOperationCompleted);
        }
        this.InvokeAsync("TaskTransfer", new object[] {
                    taskTransferDTO}, this.TaskTransferOperationCompleted, userState);
    }
    
    private void OnTaskTransferOperationCompleted(object arg) {
        if ((this.TaskTransferCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.TaskTransferCompleted(this, new TaskTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/DesbloqueiaTarefa", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DesbloqueiaTarefa(System.Guid PkTarefa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> PkUtilizadorDestino, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkCargo, short Estado) {
        this.Invoke("DesbloqueiaTarefa", new object[] {
                    PkTarefa,
                    PkUtilizadorDestino,
                    PkCargo,
                    Estado});
    }
    
    public void DesbloqueiaTarefaAsync(System.Guid PkTarefa, System.Nullable<System.Guid> PkUtilizadorDestino, System.Nullable<int> PkCargo, short Estado) {
        this.DesbloqueiaTarefaAsync(PkTarefa, PkUtilizadorDestino, PkCargo, Estado, null);
    }
    
    public void DesbloqueiaTarefaAsync(System.Guid PkTarefa, System.Nullable<System.Guid> PkUtilizadorDestino, System.Nullable<int> PkCargo, short Estado, object userState) {
        if ((this.DesbloqueiaTarefaOperationCompleted == null)) {
            this.DesbloqueiaTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesbloqueiaTarefaOperationCompleted);
        }
        this.InvokeAsync("DesbloqueiaTarefa", new object[] {
                    PkTarefa,
                    PkUtilizadorDestino,
                    PkCargo,
                    Estado}, this.DesbloqueiaTarefaOperationCompleted, userState);
    }
    
    private void OnDesbloqueiaTarefaOperationCompleted(object arg) {
        if ((this.DesbloqueiaTarefaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DesbloqueiaTarefaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/VerificaTarefaExecucao", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public VerificaTarefaUtilizadorResult VerificaTarefaExecucao(System.Guid PkAutorizacao, System.Guid PkUtilizador, bool ignoraBloqueio) {
        object[] results = this.Invoke("VerificaTarefaExecucao", new object[] {
                    PkAutorizacao,
                    PkUtilizador,
                    ignoraBloqueio});
        return ((VerificaTarefaUtilizadorResult)(results[0]));
    }
    
    public void VerificaTarefaExecucaoAsync(System.Guid PkAutorizacao, System.Guid PkUtilizador, bool ignoraBloqueio) {
        this.VerificaTarefaExecucaoAsync(PkAutorizacao, PkUtilizador, ignoraBloqueio, null);
    }
    
    public void VerificaTarefaExecucaoAsync(System.Guid PkAutorizacao, System.Guid PkUtilizador, bool ignoraBloqueio, object userState) {
        if ((this.VerificaTarefaExecucaoOperationCompleted == null)) {
            this.VerificaTarefaExecucaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaTarefaExecucaoOperationCompleted);
        }
        this.InvokeAsync("VerificaTarefaExecucao", new object[] {
                    PkAutorizacao,
                    PkUtilizador,
                    ignoraBloqueio}, this.VerificaTarefaExecucaoOperationCompleted, userState);
    }
    
    private void OnVerificaTarefaExecucaoOperationCompleted(object arg) {
        if ((this.VerificaTarefaExecucaoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.VerificaTarefaExecucaoCompleted(this, new VerificaTarefaExecucaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/VerificaTarefaExecucaoUtilizador", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool VerificaTarefaExecucaoUtilizador(System.Guid PkAutorizacao, System.Guid PkUtilizador) {
        object[] results = this.Invoke("VerificaTarefaExecucaoUtilizador", new object[] {
                    PkAutorizacao,
                    PkUtilizador});
        return ((bool)(results[0]));
    }
    
    public void VerificaTarefaExecucaoUtilizadorAsync(System.Guid PkAutorizacao, System.Guid PkUtilizador) {
        this.VerificaTarefaExecucaoUtilizadorAsync(PkAutorizacao, PkUtilizador, null);
    }
    
    public void VerificaTarefaExecucaoUtilizadorAsync(System.Guid PkAutorizacao, System.Guid PkUtilizador, object userState) {
        if ((this.VerificaTarefaExecucaoUtilizadorOperationCompleted == null)) {
            this.VerificaTarefaExecucaoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaTarefaExecucaoUtilizadorOperationCompleted);
        }
        this.InvokeAsync("VerificaTarefaExecucaoUtilizador", new object[] {
                    PkAutorizacao,
                    PkUtilizador}, this.VerificaTarefaExecucaoUtilizadorOperationCompleted, userState);
    }
    
    private void OnVerificaTarefaExecucaoUtilizadorOperationCompleted(object arg) {
        if ((this.VerificaTarefaExecucaoUtilizadorCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.VerificaTarefaExecucaoUtilizadorCompleted(this, new VerificaTarefaExecucaoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/tarefas/AtualizaTarefaMarcacaoConsultaPortal", RequestNamespace="http://www.garvatec.net/tarefas/", ResponseNamespace="http://www.garvatec.net/tarefas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool AtualizaTarefaMarcacaoConsultaPortal(System.Guid PkUtente) {
        object[] results = this.Invoke("AtualizaTarefaMarcacaoConsultaPortal", new object[] {
                    PkUtente});
        return ((bool)(results[0]));
    }
    
    public void AtualizaTarefaMarcacaoConsultaPortalAsync(System.Guid PkUtente) {
        this.AtualizaTarefaMarcacaoConsultaPortalAsync(PkUtente, null);
    }
    
    public void AtualizaTarefaMarcacaoConsultaPortalAsync(System.Guid PkUtente, object userState) {
        if ((this.AtualizaTarefaMarcacaoConsultaPortalOperationCompleted == null)) {
            this.AtualizaTarefaMarcacaoConsultaPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaTarefaMarcacaoConsultaPortalOperationCompleted);
        }
        this.InvokeAsync("AtualizaTarefaMarcacaoConsultaPortal", new object[] {
                    PkUtente}, this.AtualizaTarefaMarcacaoConsultaPortalOperationCompleted, userState);
    }
    
    private void OnAtualizaTarefaMarcacaoConsultaPortalOperationCompleted(object arg) {
        if ((this.AtualizaTarefaMarcacaoConsultaPortalCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AtualizaTarefaMarcacaoConsultaPortalCompleted(this, new AtualizaTarefaMarcacaoConsultaPortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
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
}
