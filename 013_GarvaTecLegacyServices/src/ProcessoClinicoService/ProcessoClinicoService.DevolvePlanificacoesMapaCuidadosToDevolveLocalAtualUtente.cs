/*
 * Forwards calls from this client to a remote SOAP service that returns planning data,
 * prescriptions and a patient's current location. Each operation follows one pattern. A blocking
 * method passes its arguments to Invoke and casts element 0 of the returned array. Two Async
 * overloads start the same request through InvokeAsync: the one without userState forwards null. A
 * private completion method then wraps the InvokeCompletedEventArgs in an operation-specific args
 * object and raises the matching Completed handler if one is attached. Per operation, the instance
 * shares a lazily created SendOrPostCallback field and that handler.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload with no caller state: it forwards every argument unchanged and
        /// passes null as userState, so the completion args will report a null UserState.
        /// </summary>
        public void ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            this.ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync(pkAreaInternamento, data, pkUtilizadorExecutante, pkUtente, pkTurno, pkEstado, fechoDia, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The reply or failure is delivered later through
        /// OnObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted rather than
        /// returned or thrown here. A non-null userState is what CancelAsync uses to identify the
        /// call, so two pending calls should not share the same object.
        /// </summary>
        public void ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia, object userState) {
            // The callback delegate is built on the first async call only and cached in the field,
            // so later calls reuse one instance instead of allocating a new delegate each time.
            if ((this.ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted == null)) {
                this.ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted);
            }
            // The array order must match the parameter order of the service operation, because the
            // wrapped literal serializer maps values to request elements by position, not by name.
            // Swapping pkUtente and pkTurno here would still compile, since both are Guid, but
            // would send each value under the other's element.
            this.InvokeAsync("ObterPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia}, this.ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async request finishes, on the synchronization context captured when
        /// InvokeAsync was called (for example, a UI thread). It turns the general result into the
        /// operation-specific args type.
        /// </summary>
        private void OnObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted(object arg) {
            // When nothing has subscribed, the result is simply dropped; no exception is raised,
            // even if the call failed.
            if ((this.ObterPlanificacoesRealizacoesMultiplasMedicamentosCompleted != null)) {
                // The framework passes InvokeCompletedEventArgs as a plain object, so it is cast
                // back here to read Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on as is. If the call failed or was cancelled,
                // Error or Cancelled carries that outcome instead of it being thrown on this
                // thread.
                this.ObterPlanificacoesRealizacoesMultiplasMedicamentosCompleted(this, new ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute's first argument is the SOAPAction header value. Literal use with Wrapped
        /// style puts the parameters as child elements of one wrapper element named after the
        /// operation, in the request namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesMapaCuidados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoesMapaCuidados(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, System.Guid pkProfissional, bool planificacaoTurno) {
            // Invoke blocks until the reply arrives. A SOAP fault surfaces as a SoapException and
            // a transport failure as a WebException, both thrown to the caller rather than
            // returned.
            object[] results = this.Invoke("DevolvePlanificacoesMapaCuidados", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador,
                        pkProfissional,
                        planificacaoTurno});
            // The return value is the first element of the results array. The cast yields null if
            // the service sent no dataset and throws InvalidCastException if it sent some other
            // type.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards all thirteen arguments in the same order and adds a null userState.
        /// </summary>
        public void DevolvePlanificacoesMapaCuidadosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, System.Guid pkProfissional, bool planificacaoTurno) {
            this.DevolvePlanificacoesMapaCuidadosAsync(listaEstados, horaInicioTurno, horaFimTurno, pkGrupoProfissional, dataMin, dataMax, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, PkSalaInternamento, pkOrganizacaoUtilizador, pkProfissional, planificacaoTurno, null);
        }
        
        /// <summary>
        /// Same async flow as the other operations: the callback is built lazily, then the thirteen
        /// arguments go to InvokeAsync in the service's parameter order, and the result comes back
        /// through OnDevolvePlanificacoesMapaCuidadosOperationCompleted.
        /// </summary>
        public void DevolvePlanificacoesMapaCuidadosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, System.Guid pkProfissional, bool planificacaoTurno, object userState) {
            // This operation keeps its own cached delegate, separate from the other operations'
            // fields, so that each completion goes to the right handler.
            if ((this.DevolvePlanificacoesMapaCuidadosOperationCompleted == null)) {
                this.DevolvePlanificacoesMapaCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesMapaCuidadosOperationCompleted);
            }
            // The argument order matches DevolvePlanificacoesMapaCuidados exactly. Several
            // neighbouring parameters share a type (DateTime pairs, runs of Guid), so a reordering
            // would compile without error and silently send values under the wrong element names.
            this.InvokeAsync("DevolvePlanificacoesMapaCuidados", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador,
                        pkProfissional,
                        planificacaoTurno}, this.DevolvePlanificacoesMapaCuidadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolvePlanificacoesMapaCuidadosCompleted with the reply, error, cancellation
        /// flag and caller state. It does nothing when no handler is attached.
        /// </summary>
        private void OnDevolvePlanificacoesMapaCuidadosOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesMapaCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesMapaCuidadosCompleted(this, new DevolvePlanificacoesMapaCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations. Only the SOAPAction and the wrapper
        /// element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesTurnos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoesTurnos(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador) {
            // The parameters are the first eleven of DevolvePlanificacoesMapaCuidados, in the same
            // order, without pkProfissional and planificacaoTurno. Callers switching between the
            // two operations can reuse the same leading arguments.
            object[] results = this.Invoke("DevolvePlanificacoesTurnos", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador});
            // As with the other dataset-returning calls, a missing result gives null, and a reply
            // of a different type throws on the cast.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState and forwards the eleven arguments unchanged.
        /// </summary>
        public void DevolvePlanificacoesTurnosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador) {
            this.DevolvePlanificacoesTurnosAsync(listaEstados, horaInicioTurno, horaFimTurno, pkGrupoProfissional, dataMin, dataMax, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, PkSalaInternamento, pkOrganizacaoUtilizador, null);
        }
        
        /// <summary>
        /// Starts the shift planning request asynchronously. Errors are reported in the completion
        /// args rather than thrown from this method.
        /// </summary>
        public void DevolvePlanificacoesTurnosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, object userState) {
            if ((this.DevolvePlanificacoesTurnosOperationCompleted == null)) {
                this.DevolvePlanificacoesTurnosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesTurnosOperationCompleted);
            }
            // Positional list: it must keep the same order as the blocking
            // DevolvePlanificacoesTurnos, which in turn mirrors the service's parameter order.
            this.InvokeAsync("DevolvePlanificacoesTurnos", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador}, this.DevolvePlanificacoesTurnosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the general completion result into DevolvePlanificacoesTurnosCompletedEventArgs
        /// and raises the handler if one is attached.
        /// </summary>
        private void OnDevolvePlanificacoesTurnosOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesTurnosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesTurnosCompleted(this, new DevolvePlanificacoesTurnosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other planning queries, this operation takes no state list and no date range,
        /// only the two shift times and three identifiers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesApple", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoesApple(System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // Five values are sent in the order horaInicioTurno, horaFimTurno,
            // pkGrupoProfissional, pkProfissional, pkOrganizacao. pkProfissional comes before
            // pkOrganizacao, the reverse of how they appear next to each other in some other
            // operations here.
            object[] results = this.Invoke("DevolvePlanificacoesApple", new object[] {
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao});
            // The result is cast to the typed planning dataset, the same return type as the other
            // planning queries in this file.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five arguments and a null userState.
        /// </summary>
        public void DevolvePlanificacoesAppleAsync(System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            this.DevolvePlanificacoesAppleAsync(horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional, pkOrganizacao, null);
        }
        
        /// <summary>
        /// The async form of the call above: the delegate is cached on first use and the reply is
        /// routed to OnDevolvePlanificacoesAppleOperationCompleted.
        /// </summary>
        public void DevolvePlanificacoesAppleAsync(System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao, object userState) {
            if ((this.DevolvePlanificacoesAppleOperationCompleted == null)) {
                this.DevolvePlanificacoesAppleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesAppleOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanificacoesApple", new object[] {
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao}, this.DevolvePlanificacoesAppleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the result into the operation's own args type and raises
        /// DevolvePlanificacoesAppleCompleted only if subscribed.
        /// </summary>
        private void OnDevolvePlanificacoesAppleOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesAppleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesAppleCompleted(this, new DevolvePlanificacoesAppleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has the longest parameter list in this file. It mixes two boolean
        /// switches, three identifiers, a state list, the shift times, three short options and
        /// three more identifiers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoes(bool internamento, bool fisioterapia, System.Guid PkUtente, System.Guid pkSala, System.Guid pkInternamento, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // The three short options, opcaoFiltroAnteriores, opcaoFiltroFuturas and
            // aplicacaoFiltros, are adjacent and share a type. Their relative order here is the
            // only thing tying each value to its element on the wire.
            object[] results = this.Invoke("DevolvePlanificacoes", new object[] {
                        internamento,
                        fisioterapia,
                        PkUtente,
                        pkSala,
                        pkInternamento,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        opcaoFiltroAnteriores,
                        opcaoFiltroFuturas,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao});
            // The typed planning dataset is returned directly. A null reply passes through as
            // null.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen arguments and a null userState.
        /// </summary>
        public void DevolvePlanificacoesAsync(bool internamento, bool fisioterapia, System.Guid PkUtente, System.Guid pkSala, System.Guid pkInternamento, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            this.DevolvePlanificacoesAsync(internamento, fisioterapia, PkUtente, pkSala, pkInternamento, listaEstados, horaInicioTurno, horaFimTurno, opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros, pkGrupoProfissional, pkProfissional, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Asynchronous version of DevolvePlanificacoes, using the same fourteen-value positional
        /// array and a lazily built callback.
        /// </summary>
        public void DevolvePlanificacoesAsync(bool internamento, bool fisioterapia, System.Guid PkUtente, System.Guid pkSala, System.Guid pkInternamento, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao, object userState) {
            if ((this.DevolvePlanificacoesOperationCompleted == null)) {
                this.DevolvePlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanificacoes", new object[] {
                        internamento,
                        fisioterapia,
                        PkUtente,
                        pkSala,
                        pkInternamento,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        opcaoFiltroAnteriores,
                        opcaoFiltroFuturas,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao}, this.DevolvePlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolvePlanificacoesCompleted with the wrapped result when a handler is present.
        /// </summary>
        private void OnDevolvePlanificacoesOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesCompleted(this, new DevolvePlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain string rather than a dataset, keyed by one Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNursingPrescriptionObservations", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNursingPrescriptionObservations(System.Guid nursingPrescriptionId) {
            // A single-element array: only the identifier is sent.
            object[] results = this.Invoke("GetNursingPrescriptionObservations", new object[] {
                        nursingPrescriptionId});
            // The cast to string accepts null, so an absent value reaches the caller as null
            // without an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the identifier with a null userState.
        /// </summary>
        public void GetNursingPrescriptionObservationsAsync(System.Guid nursingPrescriptionId) {
            this.GetNursingPrescriptionObservationsAsync(nursingPrescriptionId, null);
        }
        
        /// <summary>
        /// Starts the observations request asynchronously. The text arrives through the completion
        /// args, not as a return value.
        /// </summary>
        public void GetNursingPrescriptionObservationsAsync(System.Guid nursingPrescriptionId, object userState) {
            if ((this.GetNursingPrescriptionObservationsOperationCompleted == null)) {
                this.GetNursingPrescriptionObservationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionObservationsOperationCompleted);
            }
            this.InvokeAsync("GetNursingPrescriptionObservations", new object[] {
                        nursingPrescriptionId}, this.GetNursingPrescriptionObservationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in GetNursingPrescriptionObservationsCompletedEventArgs and raises the
        /// handler if attached.
        /// </summary>
        private void OnGetNursingPrescriptionObservationsOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionObservationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNursingPrescriptionObservationsCompleted(this, new GetNursingPrescriptionObservationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of IntervencoesFisioterapia for one episode identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePrescricaoPorPkEpisodio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IntervencoesFisioterapia[] DevolvePrescricaoPorPkEpisodio(System.Guid pkEpisodio) {
            object[] results = this.Invoke("DevolvePrescricaoPorPkEpisodio", new object[] {
                        pkEpisodio});
            // The array is returned as deserialized. The cast allows null, so callers should
            // handle both null and an empty array.
            return ((IntervencoesFisioterapia[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the episode key and a null userState.
        /// </summary>
        public void DevolvePrescricaoPorPkEpisodioAsync(System.Guid pkEpisodio) {
            this.DevolvePrescricaoPorPkEpisodioAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// Async form: caches its callback on first use and sends the single episode key.
        /// </summary>
        public void DevolvePrescricaoPorPkEpisodioAsync(System.Guid pkEpisodio, object userState) {
            if ((this.DevolvePrescricaoPorPkEpisodioOperationCompleted == null)) {
                this.DevolvePrescricaoPorPkEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePrescricaoPorPkEpisodioOperationCompleted);
            }
            this.InvokeAsync("DevolvePrescricaoPorPkEpisodio", new object[] {
                        pkEpisodio}, this.DevolvePrescricaoPorPkEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolvePrescricaoPorPkEpisodioCompleted with the wrapped result, or does nothing
        /// if unsubscribed.
        /// </summary>
        private void OnDevolvePrescricaoPorPkEpisodioOperationCompleted(object arg) {
            if ((this.DevolvePrescricaoPorPkEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePrescricaoPorPkEpisodioCompleted(this, new DevolvePrescricaoPorPkEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped System.Data.DataSet, unlike the typed planning queries. Patients or
        /// admissions are passed as one string, pksUtentesOuInternamentos, instead of a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesParaImpressao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolvePlanificacoesParaImpressao(bool internamento, bool fisioterapia, string pksUtentesOuInternamentos, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataInicio, System.DateTime dataFim, bool incluirSOS, short tipoOrdenacao, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, bool incluiDadosRealizacao) {
            // The three DateTime values after pkSala's state list come in the order
            // horaInicioTurno, horaFimTurno, dataInicio, dataFim. Keeping this order is what keeps
            // shift times apart from the date range on the wire.
            object[] results = this.Invoke("DevolvePlanificacoesParaImpressao", new object[] {
                        internamento,
                        fisioterapia,
                        pksUtentesOuInternamentos,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        dataInicio,
                        dataFim,
                        incluirSOS,
                        tipoOrdenacao,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        incluiDadosRealizacao});
            // Cast to the general DataSet type. Table layout is whatever the service sends, so
            // readers must look up tables and columns by name at run time.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards the fourteen print-query arguments and a null userState.
        /// </summary>
        public void DevolvePlanificacoesParaImpressaoAsync(bool internamento, bool fisioterapia, string pksUtentesOuInternamentos, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataInicio, System.DateTime dataFim, bool incluirSOS, short tipoOrdenacao, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, bool incluiDadosRealizacao) {
            this.DevolvePlanificacoesParaImpressaoAsync(internamento, fisioterapia, pksUtentesOuInternamentos, pkSala, listaEstados, horaInicioTurno, horaFimTurno, dataInicio, dataFim, incluirSOS, tipoOrdenacao, pkGrupoProfissional, pkOrganizacao, incluiDadosRealizacao, null);
        }
        
        /// <summary>
        /// Async print query: same positional array as the blocking call, with the result routed to
        /// OnDevolvePlanificacoesParaImpressaoOperationCompleted.
        /// </summary>
        public void DevolvePlanificacoesParaImpressaoAsync(bool internamento, bool fisioterapia, string pksUtentesOuInternamentos, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataInicio, System.DateTime dataFim, bool incluirSOS, short tipoOrdenacao, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, bool incluiDadosRealizacao, object userState) {
            if ((this.DevolvePlanificacoesParaImpressaoOperationCompleted == null)) {
                this.DevolvePlanificacoesParaImpressaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesParaImpressaoOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanificacoesParaImpressao", new object[] {
                        internamento,
                        fisioterapia,
                        pksUtentesOuInternamentos,
                        pkSala,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        dataInicio,
                        dataFim,
                        incluirSOS,
                        tipoOrdenacao,
                        pkGrupoProfissional,
                        pkOrganizacao,
                        incluiDadosRealizacao}, this.DevolvePlanificacoesParaImpressaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolvePlanificacoesParaImpressaoCompleted with the wrapped DataSet result if a
        /// handler exists.
        /// </summary>
        private void OnDevolvePlanificacoesParaImpressaoOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesParaImpressaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanificacoesParaImpressaoCompleted(this, new DevolvePlanificacoesParaImpressaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the typed DSAgendarPlanificacoes. The first three booleans are sent together, so
        /// their order decides which flag each value sets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSAgendarPlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAgendarPlanificacoes DevolveDSAgendarPlanificacoes(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, System.Guid pkOrganizacao) {
            // Nine values are sent. prescriptionDataType is serialized by its own type and goes
            // just before pkOrganizacao.
            object[] results = this.Invoke("DevolveDSAgendarPlanificacoes", new object[] {
                        carregaUtentes,
                        carregaPlanificacoes,
                        todas,
                        pkUtente,
                        pkSala,
                        dataInicio,
                        dataFim,
                        prescriptionDataType,
                        pkOrganizacao});
            // A null reply becomes a null dataset, and a wrong type throws on the cast.
            return ((DSAgendarPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards the nine arguments with a null userState.
        /// </summary>
        public void DevolveDSAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, System.Guid pkOrganizacao) {
            this.DevolveDSAgendarPlanificacoesAsync(carregaUtentes, carregaPlanificacoes, todas, pkUtente, pkSala, dataInicio, dataFim, prescriptionDataType, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Async version of DevolveDSAgendarPlanificacoes with its own cached completion delegate.
        /// </summary>
        public void DevolveDSAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, System.Guid pkOrganizacao, object userState) {
            if ((this.DevolveDSAgendarPlanificacoesOperationCompleted == null)) {
                this.DevolveDSAgendarPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSAgendarPlanificacoesOperationCompleted);
            }
            this.InvokeAsync("DevolveDSAgendarPlanificacoes", new object[] {
                        carregaUtentes,
                        carregaPlanificacoes,
                        todas,
                        pkUtente,
                        pkSala,
                        dataInicio,
                        dataFim,
                        prescriptionDataType,
                        pkOrganizacao}, this.DevolveDSAgendarPlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in DevolveDSAgendarPlanificacoesCompletedEventArgs and raises the
        /// handler when subscribed.
        /// </summary>
        private void OnDevolveDSAgendarPlanificacoesOperationCompleted(object arg) {
            if ((this.DevolveDSAgendarPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSAgendarPlanificacoesCompleted(this, new DevolveDSAgendarPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same parameters as DevolveDSAgendarPlanificacoes plus
        /// devolveNumeroIntervencoes, inserted just before pkOrganizacao. It returns an untyped
        /// DataSet instead of the typed one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDataSetAuxiliarDsAgendarPlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveDataSetAuxiliarDsAgendarPlanificacoes(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, bool devolveNumeroIntervencoes, System.Guid pkOrganizacao) {
            // Ten values are sent. Because devolveNumeroIntervencoes sits between
            // prescriptionDataType and pkOrganizacao, an argument list copied from
            // DevolveDSAgendarPlanificacoes must have that flag added in this position.
            object[] results = this.Invoke("DevolveDataSetAuxiliarDsAgendarPlanificacoes", new object[] {
                        carregaUtentes,
                        carregaPlanificacoes,
                        todas,
                        pkUtente,
                        pkSala,
                        dataInicio,
                        dataFim,
                        prescriptionDataType,
                        devolveNumeroIntervencoes,
                        pkOrganizacao});
            // The untyped DataSet is returned. Its schema is defined by the service, not by a
            // typed class.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards the ten arguments and a null userState.
        /// </summary>
        public void DevolveDataSetAuxiliarDsAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, bool devolveNumeroIntervencoes, System.Guid pkOrganizacao) {
            this.DevolveDataSetAuxiliarDsAgendarPlanificacoesAsync(carregaUtentes, carregaPlanificacoes, todas, pkUtente, pkSala, dataInicio, dataFim, prescriptionDataType, devolveNumeroIntervencoes, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Async form: lazily creates its callback, then sends the same ten positional values as
        /// the blocking call.
        /// </summary>
        public void DevolveDataSetAuxiliarDsAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, bool devolveNumeroIntervencoes, System.Guid pkOrganizacao, object userState) {
            if ((this.DevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted == null)) {
                this.DevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted);
            }
            this.InvokeAsync("DevolveDataSetAuxiliarDsAgendarPlanificacoes", new object[] {
                        carregaUtentes,
                        carregaPlanificacoes,
                        todas,
                        pkUtente,
                        pkSala,
                        dataInicio,
                        dataFim,
                        prescriptionDataType,
                        devolveNumeroIntervencoes,
                        pkOrganizacao}, this.DevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted with the wrapped result if
        /// a handler is attached.
        /// </summary>
        private void OnDevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted(object arg) {
            if ((this.DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted(this, new DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single Guid for a patient and person pair, rather than a dataset or array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveLocalAtualUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveLocalAtualUtente(System.Guid utente, System.Guid pessoa) {
            // Two Guids are sent in the order utente, pessoa. Both have the same type, so swapping
            // them would compile and send each value under the other's element.
            object[] results = this.Invoke("DevolveLocalAtualUtente", new object[] {
                        utente,
                        pessoa});
            // This is an unboxing cast to a value type: a null element would throw
            // NullReferenceException instead of returning null. An empty Guid is a valid return
            // value, distinct from a missing one.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the location lookup asynchronously without caller
        /// state.
        /// </summary>
        public void DevolveLocalAtualUtenteAsync(System.Guid utente, System.Guid pessoa) {
            // Passes a null userState to the overload that also accepts caller state.
            this.DevolveLocalAtualUtenteAsync(utente, pessoa, null);
        }
    }
}
