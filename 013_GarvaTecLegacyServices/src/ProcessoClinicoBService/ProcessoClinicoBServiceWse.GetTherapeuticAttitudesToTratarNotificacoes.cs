/*
 * Calls SOAP operations on a remote clinical-process service, including therapeutic attitudes,
 * nursing prescription planning, current therapy, suspension, prescription extension and
 * notification handling. Most operations follow the same shape. A synchronous method carries
 * SoapDocumentMethodAttribute, passes its arguments to the inherited Invoke as a positional object
 * array and, when the operation returns a value, casts results[0]. An Async overload without
 * userState forwards null, and the Async overload with userState creates a SendOrPostCallback
 * field on first use and hands it to InvokeAsync. When the call ends, the private
 * On…OperationCompleted handler turns its argument into typed event args and raises the matching
 * Completed event, and those callback fields and events are the state the calls share.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Starts ObterIntervencoesByDiagnostics without a result return value. The three values go
        /// into the request array in the order TipoPessoa, filtro, PkTipoPessoa, and that order has
        /// to stay aligned with the operation's parameters because the array is read by position.
        /// </summary>
        public void ObterIntervencoesByDiagnosticsAsync(int TipoPessoa, string filtro, System.Guid PkTipoPessoa, object userState) {
            // The callback is built once and then kept in the field, so each later call on this
            // proxy instance reuses the same delegate that points at
            // OnObterIntervencoesByDiagnosticsOperationCompleted.
            if ((this.ObterIntervencoesByDiagnosticsOperationCompleted == null)) {
                this.ObterIntervencoesByDiagnosticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencoesByDiagnosticsOperationCompleted);
            }
            // userState is not part of the request; it travels with the pending call and comes
            // back as UserState on the completion event, which lets a caller that starts several
            // calls tell the replies apart.
            this.InvokeAsync("ObterIntervencoesByDiagnostics", new object[] {
                        TipoPessoa,
                        filtro,
                        PkTipoPessoa}, this.ObterIntervencoesByDiagnosticsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion as a plain object. The cast below requires it to be an
        /// InvokeCompletedEventArgs and throws InvalidCastException for anything else.
        /// </summary>
        private void OnObterIntervencoesByDiagnosticsOperationCompleted(object arg) {
            // With no subscriber, the results and any Error are dropped here without a trace, so a
            // caller that needs failures must attach to the Completed event before starting the
            // call.
            if ((this.ObterIntervencoesByDiagnosticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed event-args class together with
                // Error, Cancelled and UserState in that constructor order, and this proxy is
                // passed as the sender.
                this.ObterIntervencoesByDiagnosticsCompleted(this, new ObterIntervencoesByDiagnosticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAPAction sent with the request. Literal use with Wrapped
        /// parameters puts one element named after the operation, in the given namespace, into the
        /// body, holding one child element per parameter in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetTherapeuticAttitudes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TherapeuticAttitudesDTO[] GetTherapeuticAttitudes(int pkOrganizaton) {
            // The operation name string selects what the service runs, and pkOrganizaton is the
            // only value in the request array.
            object[] results = this.Invoke("GetTherapeuticAttitudes", new object[] {
                        pkOrganizaton});
            // results[0] holds the returned array. A reference cast lets null through unchanged,
            // so callers have to handle a null array as well as an empty one.
            return ((TherapeuticAttitudesDTO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards null as the user state. Overlapping calls started this way cannot be told apart
        /// by UserState in their completion events.
        /// </summary>
        public void GetTherapeuticAttitudesAsync(int pkOrganizaton) {
            this.GetTherapeuticAttitudesAsync(pkOrganizaton, null);
        }
        
        public void GetTherapeuticAttitudesAsync(int pkOrganizaton, object userState) {
            if ((this.GetTherapeuticAttitudesOperationCompleted == null)) {
                this.GetTherapeuticAttitudesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTherapeuticAttitudesOperationCompleted);
            }
            // Uses the same operation name and the same one-element array as the synchronous
            // method, so both paths send an identical request body.
            this.InvokeAsync("GetTherapeuticAttitudes", new object[] {
                        pkOrganizaton}, this.GetTherapeuticAttitudesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into GetTherapeuticAttitudesCompletedEventArgs. If nothing
        /// subscribes to GetTherapeuticAttitudesCompleted, the returned array and any error are
        /// discarded.
        /// </summary>
        private void OnGetTherapeuticAttitudesOperationCompleted(object arg) {
            if ((this.GetTherapeuticAttitudesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTherapeuticAttitudesCompleted(this, new GetTherapeuticAttitudesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkEmergencyRoomEpisode is a Nullable&lt;int&gt; marked IsNullable=true, so a null value
        /// is written as an element flagged xsi:nil instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPlanificacoesAtuais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacaoPrescricoesEnfermagemUtentes ObterPlanificacoesAtuais([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEmergencyRoomEpisode, System.Guid pkPatient, System.DateTime dataInicio, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, string utilizador_ins) {
            // Six positional arguments: episode, patient, the two DateTime bounds, btgDetail and
            // utilizador_ins. Swapping dataInicio and dataFim would still compile because both
            // have the same type, so the order here is the only guard.
            object[] results = this.Invoke("ObterPlanificacoesAtuais", new object[] {
                        pkEmergencyRoomEpisode,
                        pkPatient,
                        dataInicio,
                        dataFim,
                        btgDetail,
                        utilizador_ins});
            // The reply is cast straight to the dataset type; a null reply passes through as null.
            return ((DSPlanificacaoPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six values plus a null user state, so both asynchronous overloads build the
        /// same argument array.
        /// </summary>
        public void ObterPlanificacoesAtuaisAsync(System.Nullable<int> pkEmergencyRoomEpisode, System.Guid pkPatient, System.DateTime dataInicio, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, string utilizador_ins) {
            this.ObterPlanificacoesAtuaisAsync(pkEmergencyRoomEpisode, pkPatient, dataInicio, dataFim, btgDetail, utilizador_ins, null);
        }
        
        public void ObterPlanificacoesAtuaisAsync(System.Nullable<int> pkEmergencyRoomEpisode, System.Guid pkPatient, System.DateTime dataInicio, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, string utilizador_ins, object userState) {
            if ((this.ObterPlanificacoesAtuaisOperationCompleted == null)) {
                this.ObterPlanificacoesAtuaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacoesAtuaisOperationCompleted);
            }
            // The asynchronous request array must list the same six values in the same order as
            // the synchronous one, because both name the same operation.
            this.InvokeAsync("ObterPlanificacoesAtuais", new object[] {
                        pkEmergencyRoomEpisode,
                        pkPatient,
                        dataInicio,
                        dataFim,
                        btgDetail,
                        utilizador_ins}, this.ObterPlanificacoesAtuaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled and Error are carried through as received, so a subscriber should check them
        /// before reading the returned dataset from the event args.
        /// </summary>
        private void OnObterPlanificacoesAtuaisOperationCompleted(object arg) {
            if ((this.ObterPlanificacoesAtuaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPlanificacoesAtuaisCompleted(this, new ObterPlanificacoesAtuaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries one TerapeuticaAtualUtente object, which the XML serializer writes
        /// as a single child element of the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTerapeuticaActualInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterTerapeuticaActualInternamentoUtente(TerapeuticaAtualUtente terapeuticaAtual) {
            // This operation and the next two take the same TerapeuticaAtualUtente and return the
            // same dataset type. Only the operation name string and SOAPAction differ, so those
            // strings decide which service operation actually runs.
            object[] results = this.Invoke("ObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Passes null user state to the full overload below.
        /// </summary>
        public void ObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual) {
            this.ObterTerapeuticaActualInternamentoUtenteAsync(terapeuticaAtual, null);
        }
        
        public void ObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual, object userState) {
            // Has its own callback field, separate from the New and ComCircuitoMedicamento
            // variants, so each variant's completions reach only its own event.
            if ((this.ObterTerapeuticaActualInternamentoUtenteOperationCompleted == null)) {
                this.ObterTerapeuticaActualInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTerapeuticaActualInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual}, this.ObterTerapeuticaActualInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterTerapeuticaActualInternamentoUtenteCompleted with the dataset inside the
        /// typed event args, or drops the completion when nothing subscribes.
        /// </summary>
        private void OnObterTerapeuticaActualInternamentoUtenteOperationCompleted(object arg) {
            if ((this.ObterTerapeuticaActualInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTerapeuticaActualInternamentoUtenteCompleted(this, new ObterTerapeuticaActualInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ObterTerapeuticaActualInternamentoUtente but a distinct SOAPAction and
        /// operation name, so the service treats it as a separate call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/NewObterTerapeuticaActualInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes NewObterTerapeuticaActualInternamentoUtente(TerapeuticaAtualUtente terapeuticaAtual) {
            // The operation name string must match the one in the attribute's action path and the
            // asynchronous method below.
            object[] results = this.Invoke("NewObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void NewObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual) {
            this.NewObterTerapeuticaActualInternamentoUtenteAsync(terapeuticaAtual, null);
        }
        
        public void NewObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual, object userState) {
            // Its own callback field and Completed event mean completions of this operation never
            // reach subscribers of the variant without the New prefix.
            if ((this.NewObterTerapeuticaActualInternamentoUtenteOperationCompleted == null)) {
                this.NewObterTerapeuticaActualInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewObterTerapeuticaActualInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("NewObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual}, this.NewObterTerapeuticaActualInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds NewObterTerapeuticaActualInternamentoUtenteCompletedEventArgs from the raw
        /// results, error, cancellation flag and user state.
        /// </summary>
        private void OnNewObterTerapeuticaActualInternamentoUtenteOperationCompleted(object arg) {
            if ((this.NewObterTerapeuticaActualInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewObterTerapeuticaActualInternamentoUtenteCompleted(this, new NewObterTerapeuticaActualInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction is split across two string literals that the compiler joins with nothing
        /// between them, so the value sent is one unbroken action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTerapeuticaActualInternamentoUtenteComCirc" +
            "uitoMedicamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento(TerapeuticaAtualUtente terapeuticaAtual) {
            // The operation name is written whole here while the SOAPAction above is split, so
            // renaming the operation means editing both places in step.
            object[] results = this.Invoke("ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento", new object[] {
                        terapeuticaAtual});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoAsync(TerapeuticaAtualUtente terapeuticaAtual) {
            // Forwards null user state; the request body is the same as the synchronous call.
            this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoAsync(terapeuticaAtual, null);
        }
        
        public void ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoAsync(TerapeuticaAtualUtente terapeuticaAtual, object userState) {
            // Created on the first asynchronous call and reused afterwards for this operation
            // only.
            if ((this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted == null)) {
                this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted);
            }
            this.InvokeAsync("ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento", new object[] {
                        terapeuticaAtual}, this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the returned dataset and any error from this operation are
        /// discarded.
        /// </summary>
        private void OnObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted(object arg) {
            if ((this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted(this, new ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four parameters are Nullable with IsNullable=true (pkPrescricao, dataInicio, dataFim,
        /// pkEpisodioClinico), so a null value is sent as a nil element. pkUtente is a plain Guid
        /// and always carries a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SuspenderTerapeuticaInterna", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SuspenderTerapeuticaInterna([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPrescricao, System.Guid pkUtente, short tipoSuspensao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFim, string motivo, bool suspensaoTerapeuticaPreparadas, string sqlUsernameSuspensao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEpisodioClinico) {
            // Nine positional arguments. The two nullable dates sit between tipoSuspensao and
            // motivo, and swapping them still compiles, so the order must be kept by hand.
            object[] results = this.Invoke("SuspenderTerapeuticaInterna", new object[] {
                        pkPrescricao,
                        pkUtente,
                        tipoSuspensao,
                        dataInicio,
                        dataFim,
                        motivo,
                        suspensaoTerapeuticaPreparadas,
                        sqlUsernameSuspensao,
                        pkEpisodioClinico});
            // The reply's boolean is unboxed from results[0]. A null there would throw
            // NullReferenceException instead of producing false.
            return ((bool)(results[0]));
        }
        
        public void SuspenderTerapeuticaInternaAsync(System.Nullable<System.Guid> pkPrescricao, System.Guid pkUtente, short tipoSuspensao, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim, string motivo, bool suspensaoTerapeuticaPreparadas, string sqlUsernameSuspensao, System.Nullable<System.Guid> pkEpisodioClinico) {
            // Forwards all nine values and a null user state.
            this.SuspenderTerapeuticaInternaAsync(pkPrescricao, pkUtente, tipoSuspensao, dataInicio, dataFim, motivo, suspensaoTerapeuticaPreparadas, sqlUsernameSuspensao, pkEpisodioClinico, null);
        }
        
        public void SuspenderTerapeuticaInternaAsync(System.Nullable<System.Guid> pkPrescricao, System.Guid pkUtente, short tipoSuspensao, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim, string motivo, bool suspensaoTerapeuticaPreparadas, string sqlUsernameSuspensao, System.Nullable<System.Guid> pkEpisodioClinico, object userState) {
            if ((this.SuspenderTerapeuticaInternaOperationCompleted == null)) {
                this.SuspenderTerapeuticaInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspenderTerapeuticaInternaOperationCompleted);
            }
            // userState follows pkEpisodioClinico in the parameter list but is not placed in the
            // request array; only the nine service arguments are sent.
            this.InvokeAsync("SuspenderTerapeuticaInterna", new object[] {
                        pkPrescricao,
                        pkUtente,
                        tipoSuspensao,
                        dataInicio,
                        dataFim,
                        motivo,
                        suspensaoTerapeuticaPreparadas,
                        sqlUsernameSuspensao,
                        pkEpisodioClinico}, this.SuspenderTerapeuticaInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SuspenderTerapeuticaInternaCompleted, whose event args carry the boolean reply
        /// inside Results.
        /// </summary>
        private void OnSuspenderTerapeuticaInternaOperationCompleted(object arg) {
            if ((this.SuspenderTerapeuticaInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspenderTerapeuticaInternaCompleted(this, new SuspenderTerapeuticaInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another SOAPAction split over two literals that join without a separator into one action
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDadosMomentosHorasFixasPeriodosPrescricao" +
            "Interna", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna(System.Guid pkPrescricaoEnfermagem) {
            // A single non-nullable Guid makes up the request, so the element is always present in
            // the wrapper.
            object[] results = this.Invoke("ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna", new object[] {
                        pkPrescricaoEnfermagem});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaAsync(System.Guid pkPrescricaoEnfermagem) {
            // Forwards null user state to the overload that does the work.
            this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaAsync(pkPrescricaoEnfermagem, null);
        }
        
        public void ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaAsync(System.Guid pkPrescricaoEnfermagem, object userState) {
            // The callback is created once per proxy instance and then reused for every later
            // asynchronous call of this operation.
            if ((this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted == null)) {
                this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted);
            }
            this.InvokeAsync("ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna", new object[] {
                        pkPrescricaoEnfermagem}, this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw completion data to
        /// ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventArgs, or drops it
        /// when nothing subscribes.
        /// </summary>
        private void OnObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted(this, new ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the wrapper element in the request has no child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPrescriptionsToExtend", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescriptionToExtend[] GetPrescriptionsToExtend() {
            // An empty array, not null, is passed to match an operation with zero parameters;
            // results[0] is the returned array.
            object[] results = this.Invoke("GetPrescriptionsToExtend", new object[0]);
            return ((PrescriptionToExtend[])(results[0]));
        }
        
        public void GetPrescriptionsToExtendAsync() {
            // Forwards null user state; with no arguments there is nothing else to pass.
            this.GetPrescriptionsToExtendAsync(null);
        }
        
        public void GetPrescriptionsToExtendAsync(object userState) {
            if ((this.GetPrescriptionsToExtendOperationCompleted == null)) {
                this.GetPrescriptionsToExtendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionsToExtendOperationCompleted);
            }
            // Sends the same empty argument array as the synchronous path.
            this.InvokeAsync("GetPrescriptionsToExtend", new object[0], this.GetPrescriptionsToExtendOperationCompleted, userState);
        }
        
        private void OnGetPrescriptionsToExtendOperationCompleted(object arg) {
            if ((this.GetPrescriptionsToExtendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned PrescriptionToExtend array reaches subscribers only through Results
                // in the typed event args.
                this.GetPrescriptionsToExtendCompleted(this, new GetPrescriptionsToExtendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetEpisodesPrescriptionChanged", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodesPrescriptionChanged[] GetEpisodesPrescriptionChanged() {
            // Like GetPrescriptionsToExtend, this sends no arguments and reads the returned array
            // from results[0], which may be null.
            object[] results = this.Invoke("GetEpisodesPrescriptionChanged", new object[0]);
            return ((EpisodesPrescriptionChanged[])(results[0]));
        }
        
        public void GetEpisodesPrescriptionChangedAsync() {
            this.GetEpisodesPrescriptionChangedAsync(null);
        }
        
        public void GetEpisodesPrescriptionChangedAsync(object userState) {
            // Callback field for this operation, created on first use.
            if ((this.GetEpisodesPrescriptionChangedOperationCompleted == null)) {
                this.GetEpisodesPrescriptionChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodesPrescriptionChangedOperationCompleted);
            }
            this.InvokeAsync("GetEpisodesPrescriptionChanged", new object[0], this.GetEpisodesPrescriptionChangedOperationCompleted, userState);
        }
        
        private void OnGetEpisodesPrescriptionChangedOperationCompleted(object arg) {
            if ((this.GetEpisodesPrescriptionChangedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetEpisodesPrescriptionChangedCompleted, or discards the array and any
                // error when nothing subscribes.
                this.GetEpisodesPrescriptionChangedCompleted(this, new GetEpisodesPrescriptionChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataTable is the only parameter and is written as one child element of the wrapped
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/PlanificarPrescricoesContinuasPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PlanificarPrescricoesContinuasPlanoCuidados(System.Data.DataTable dtPrescricoes) {
            // The operation returns nothing, so the result array from Invoke is ignored. A failure
            // can still surface only as an exception thrown from Invoke.
            this.Invoke("PlanificarPrescricoesContinuasPlanoCuidados", new object[] {
                        dtPrescricoes});
        }
        
        public void PlanificarPrescricoesContinuasPlanoCuidadosAsync(System.Data.DataTable dtPrescricoes) {
            this.PlanificarPrescricoesContinuasPlanoCuidadosAsync(dtPrescricoes, null);
        }
        
        public void PlanificarPrescricoesContinuasPlanoCuidadosAsync(System.Data.DataTable dtPrescricoes, object userState) {
            // The callback field is set up on the first asynchronous call.
            if ((this.PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted == null)) {
                this.PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted);
            }
            this.InvokeAsync("PlanificarPrescricoesContinuasPlanoCuidados", new object[] {
                        dtPrescricoes}, this.PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted, userState);
        }
        
        private void OnPlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted(object arg) {
            if ((this.PlanificarPrescricoesContinuasPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there are no Results to carry, so plain
                // AsyncCompletedEventArgs holds only error, cancellation flag and user state.
                this.PlanificarPrescricoesContinuasPlanoCuidadosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sessions and days are short, which limits each to the range -32768 to 32767 on this
        /// call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ExtendCarePlanPrescriptionTreatments", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExtendCarePlanPrescriptionTreatments(System.Guid pkPrescriprion, string userID, short sessions, short days) {
            // Four positional arguments, and the result array is ignored because the operation
            // returns nothing. sessions and days share a type, so swapping them would compile
            // unnoticed.
            this.Invoke("ExtendCarePlanPrescriptionTreatments", new object[] {
                        pkPrescriprion,
                        userID,
                        sessions,
                        days});
        }
        
        public void ExtendCarePlanPrescriptionTreatmentsAsync(System.Guid pkPrescriprion, string userID, short sessions, short days) {
            // Forwards null user state with the four arguments unchanged.
            this.ExtendCarePlanPrescriptionTreatmentsAsync(pkPrescriprion, userID, sessions, days, null);
        }
        
        public void ExtendCarePlanPrescriptionTreatmentsAsync(System.Guid pkPrescriprion, string userID, short sessions, short days, object userState) {
            if ((this.ExtendCarePlanPrescriptionTreatmentsOperationCompleted == null)) {
                this.ExtendCarePlanPrescriptionTreatmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendCarePlanPrescriptionTreatmentsOperationCompleted);
            }
            // The request array mirrors the synchronous call: prescription id, user id, sessions,
            // days.
            this.InvokeAsync("ExtendCarePlanPrescriptionTreatments", new object[] {
                        pkPrescriprion,
                        userID,
                        sessions,
                        days}, this.ExtendCarePlanPrescriptionTreatmentsOperationCompleted, userState);
        }
        
        private void OnExtendCarePlanPrescriptionTreatmentsOperationCompleted(object arg) {
            if ((this.ExtendCarePlanPrescriptionTreatmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like PlanificarPrescricoesContinuasPlanoCuidados, completion raises a plain
                // AsyncCompletedEventArgs because there is no reply value.
                this.ExtendCarePlanPrescriptionTreatmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// None of the nine parameters is Nullable, so every Guid, the DateTime, the bool and the
        /// long auditEventID is always written as a value element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/TratarNotificacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TratarNotificacoes(string msg, System.DateTime data, System.Guid pkUtente, bool prescrever, System.Guid pkPrescritor, System.Guid pkUnidadeOrganica, string sqlUsername, System.Guid pkUtilizadorSessao, long auditEventID) {
            // Nine positional arguments. The four Guid values have the same type, so pkUtente,
            // pkPrescritor, pkUnidadeOrganica and pkUtilizadorSessao can be swapped without a
            // compile error, and their order must match the operation.
            object[] results = this.Invoke("TratarNotificacoes", new object[] {
                        msg,
                        data,
                        pkUtente,
                        prescrever,
                        pkPrescritor,
                        pkUnidadeOrganica,
                        sqlUsername,
                        pkUtilizadorSessao,
                        auditEventID});
            // Unboxes the boolean reply from results[0]; a null value there would throw rather
            // than read as false.
            return ((bool)(results[0]));
        }
        
        public void TratarNotificacoesAsync(string msg, System.DateTime data, System.Guid pkUtente, bool prescrever, System.Guid pkPrescritor, System.Guid pkUnidadeOrganica, string sqlUsername, System.Guid pkUtilizadorSessao, long auditEventID) {
            // Forwards all nine values and a null user state.
            this.TratarNotificacoesAsync(msg, data, pkUtente, prescrever, pkPrescritor, pkUnidadeOrganica, sqlUsername, pkUtilizadorSessao, auditEventID, null);
        }
        
        public void TratarNotificacoesAsync(string msg, System.DateTime data, System.Guid pkUtente, bool prescrever, System.Guid pkPrescritor, System.Guid pkUnidadeOrganica, string sqlUsername, System.Guid pkUtilizadorSessao, long auditEventID, object userState) {
            if ((this.TratarNotificacoesOperationCompleted == null)) {
                this.TratarNotificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTratarNotificacoesOperationCompleted);
            }
            // userState is kept out of the request array; only the nine service arguments are
            // sent, in the same order as the synchronous call.
            this.InvokeAsync("TratarNotificacoes", new object[] {
                        msg,
                        data,
                        pkUtente,
                        prescrever,
                        pkPrescritor,
                        pkUnidadeOrganica,
                        sqlUsername,
                        pkUtilizadorSessao,
                        auditEventID}, this.TratarNotificacoesOperationCompleted, userState);
        }
        
        private void OnTratarNotificacoesOperationCompleted(object arg) {
            if ((this.TratarNotificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises TratarNotificacoesCompleted with the boolean reply in Results, and the
                // error and cancellation state are passed through unchanged.
                this.TratarNotificacoesCompleted(this, new TratarNotificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
