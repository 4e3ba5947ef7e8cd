/*
 * Client-side proxy operations that call a remote SOAP service for planning lists, scheduling
 * data, a patient's current location, pathology records, exclusion flags, linked episodes and
 * teleconsultation checks. Every operation here has a blocking method that packs its arguments
 * into an object array in declared order, passes it with the operation name to Invoke, and casts
 * element 0 of the reply to the return type. Two async overloads sit beside it: the shorter
 * forwards with a null userState, the longer lazily creates and caches a SendOrPostCallback and
 * calls InvokeAsync. When a call ends, the matching private handler unpacks
 * InvokeCompletedEventArgs and raises the typed Completed event if anyone subscribed. All
 * operations share document/literal, wrapped SOAP settings with one request and response
 * namespace.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Data;
    using Microsoft.Web.Services3;
    using System.Security.Cryptography.X509Certificates;
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesParaImpressao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolvePlanificacoesParaImpressao(bool internamento, bool fisioterapia, string pksUtentesOuInternamentos, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataInicio, System.DateTime dataFim, bool incluirSOS, short tipoOrdenacao, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, bool incluiDadosRealizacao) {
            // The array order must match this method's parameter order: with wrapped parameter
            // style the arguments are written as child elements, named after the parameters, under
            // one element named after the operation. Reordering entries here sends values under
            // the wrong names or types, and renaming a parameter changes the element name on the
            // wire. Element 0 of the returned array is the operation's return value; a reply of
            // another type makes the DataSet cast throw InvalidCastException, while a null reply
            // passes through as null.
            return ((System.Data.DataSet)(this.Invoke("DevolvePlanificacoesParaImpressao", new object[] {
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
                        incluiDadosRealizacao}))[0]);
        }

        /// <summary>
        /// Forwards all fourteen arguments unchanged and supplies null as userState, so the
        /// Completed event args carry a null UserState and concurrent calls cannot be told apart by
        /// it.
        /// </summary>
        public void DevolvePlanificacoesParaImpressaoAsync(bool internamento, bool fisioterapia, string pksUtentesOuInternamentos, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataInicio, System.DateTime dataFim, bool incluirSOS, short tipoOrdenacao, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, bool incluiDadosRealizacao) {
            this.DevolvePlanificacoesParaImpressaoAsync(internamento, fisioterapia, pksUtentesOuInternamentos, pkSala, listaEstados, horaInicioTurno, horaFimTurno, dataInicio, dataFim, incluirSOS, tipoOrdenacao, pkGrupoProfissional, pkOrganizacao, incluiDadosRealizacao, null);
        }
        
        /// <summary>
        /// Starts the same operation without blocking; the DataSet arrives later through the
        /// DevolvePlanificacoesParaImpressaoCompleted event instead of as a return value, so
        /// callers must subscribe before calling.
        /// </summary>
        public void DevolvePlanificacoesParaImpressaoAsync(bool internamento, bool fisioterapia, string pksUtentesOuInternamentos, System.Guid pkSala, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.DateTime dataInicio, System.DateTime dataFim, bool incluirSOS, short tipoOrdenacao, System.Guid pkGrupoProfissional, System.Guid pkOrganizacao, bool incluiDadosRealizacao, object userState) {
            // The completion callback is created on the first async call of this operation and
            // then reused, so every later call routes to the same private handler.
            if ((this.DevolvePlanificacoesParaImpressaoOperationCompleted == null)) {
                this.DevolvePlanificacoesParaImpressaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesParaImpressaoOperationCompleted);
            }
            // Same fourteen-entry array in the same order as the blocking version; InvokeAsync
            // receives the cached callback and the caller's userState, and invokes the callback
            // when the call completes, fails or is cancelled.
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
        /// Runs when the async call ends; arg must be an InvokeCompletedEventArgs, otherwise the
        /// cast below throws.
        /// </summary>
        private void OnDevolvePlanificacoesParaImpressaoOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.DevolvePlanificacoesParaImpressaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as the raw object array, together with the error, the
                // cancellation flag and the caller's state, so subscribers should check Error and
                // Cancelled before reading a result.
                this.DevolvePlanificacoesParaImpressaoCompleted(this, new DevolvePlanificacoesParaImpressaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSAgendarPlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAgendarPlanificacoes DevolveDSAgendarPlanificacoes(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, System.Guid pkOrganizacao) {
            // Nine arguments, packed in declared order; the enum prescriptionDataType is
            // serialized by its XML name like any other element. A null element 0 yields null,
            // since DSAgendarPlanificacoes is a reference type; any other type makes the cast
            // throw.
            return ((DSAgendarPlanificacoes)(this.Invoke("DevolveDSAgendarPlanificacoes", new object[] {
                        carregaUtentes,
                        carregaPlanificacoes,
                        todas,
                        pkUtente,
                        pkSala,
                        dataInicio,
                        dataFim,
                        prescriptionDataType,
                        pkOrganizacao}))[0]);
        }

        /// <summary>
        /// Forwards with a null userState; otherwise identical to the longer overload.
        /// </summary>
        public void DevolveDSAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, System.Guid pkOrganizacao) {
            // The arguments are passed positionally, so the longer overload's parameter order must
            // stay in step with this one.
            this.DevolveDSAgendarPlanificacoesAsync(carregaUtentes, carregaPlanificacoes, todas, pkUtente, pkSala, dataInicio, dataFim, prescriptionDataType, pkOrganizacao, null);
        }

        /// <summary>
        /// Non-blocking form; the typed data set arrives through
        /// DevolveDSAgendarPlanificacoesCompleted.
        /// </summary>
        public void DevolveDSAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, System.Guid pkOrganizacao, object userState) {
            // Lazily builds the callback once; later calls reuse it.
            if ((this.DevolveDSAgendarPlanificacoesOperationCompleted == null)) {
                this.DevolveDSAgendarPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSAgendarPlanificacoesOperationCompleted);
            }
            // The array repeats the blocking method's order exactly, because both paths use the
            // same operation name and therefore the same message layout.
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
        /// Completion handler for the scheduling data set; arg is cast to InvokeCompletedEventArgs.
        /// </summary>
        private void OnDevolveDSAgendarPlanificacoesOperationCompleted(object arg) {
            // Skipped entirely when nobody subscribed, so errors from this call are then never
            // surfaced.
            if ((this.DevolveDSAgendarPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw result array and the call's error,
                // cancellation state and user state.
                this.DevolveDSAgendarPlanificacoesCompleted(this, new DevolveDSAgendarPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDataSetAuxiliarDsAgendarPlani" +
            "ficacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveDataSetAuxiliarDsAgendarPlanificacoes(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, bool devolveNumeroIntervencoes, System.Guid pkOrganizacao) {
            // Ten arguments: the same first eight as DevolveDSAgendarPlanificacoes, then
            // devolveNumeroIntervencoes before pkOrganizacao. Keeping that slot order matters
            // because the two operations differ only by this extra boolean; shifting it would send
            // organization and boolean values in each other's place. Element 0 is cast to a plain
            // DataSet.
            return ((System.Data.DataSet)(this.Invoke("DevolveDataSetAuxiliarDsAgendarPlanificacoes", new object[] {
                        carregaUtentes,
                        carregaPlanificacoes,
                        todas,
                        pkUtente,
                        pkSala,
                        dataInicio,
                        dataFim,
                        prescriptionDataType,
                        devolveNumeroIntervencoes,
                        pkOrganizacao}))[0]);
        }

        /// <summary>
        /// Forwards to the longer overload with null userState.
        /// </summary>
        public void DevolveDataSetAuxiliarDsAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, bool devolveNumeroIntervencoes, System.Guid pkOrganizacao) {
            // The extra boolean sits ninth here too; a positional mismatch with the longer
            // overload would swap it with pkOrganizacao only if the types allowed it, which they
            // do not, so the compiler guards this call.
            this.DevolveDataSetAuxiliarDsAgendarPlanificacoesAsync(carregaUtentes, carregaPlanificacoes, todas, pkUtente, pkSala, dataInicio, dataFim, prescriptionDataType, devolveNumeroIntervencoes, pkOrganizacao, null);
        }

        /// <summary>
        /// Non-blocking form; the result arrives through
        /// DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted.
        /// </summary>
        public void DevolveDataSetAuxiliarDsAgendarPlanificacoesAsync(bool carregaUtentes, bool carregaPlanificacoes, bool todas, System.Guid pkUtente, System.Guid pkSala, System.DateTime dataInicio, System.DateTime dataFim, PrescriptionDataType prescriptionDataType, bool devolveNumeroIntervencoes, System.Guid pkOrganizacao, object userState) {
            // Callback created once on first use and cached for later calls.
            if ((this.DevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted == null)) {
                this.DevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted);
            }
            // Ten entries in the same order as the blocking method.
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
        /// Completion handler; arg must be an InvokeCompletedEventArgs.
        /// </summary>
        private void OnDevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted(object arg) {
            // Without subscribers the result and any error are discarded.
            if ((this.DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results, error, cancellation flag and user state to the typed
                // event args.
                this.DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted(this, new DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveLocalAtualUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveLocalAtualUtente(System.Guid utente, System.Guid pessoa) {
            // The result is unboxed to System.Guid, a value type, so a null element 0 throws
            // NullReferenceException instead of returning Guid.Empty; a reply of another type
            // throws InvalidCastException. Both Guid arguments are always sent, since a Guid
            // cannot be null; Guid.Empty travels as an ordinary value.
            return ((System.Guid)(this.Invoke("DevolveLocalAtualUtente", new object[] {
                        utente,
                        pessoa}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void DevolveLocalAtualUtenteAsync(System.Guid utente, System.Guid pessoa) {
            this.DevolveLocalAtualUtenteAsync(utente, pessoa, null);
        }
        
        /// <summary>
        /// Non-blocking form; the Guid arrives through DevolveLocalAtualUtenteCompleted.
        /// </summary>
        public void DevolveLocalAtualUtenteAsync(System.Guid utente, System.Guid pessoa, object userState) {
            // The callback is built on the first async call only.
            if ((this.DevolveLocalAtualUtenteOperationCompleted == null)) {
                this.DevolveLocalAtualUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveLocalAtualUtenteOperationCompleted);
            }
            // Two entries, utente then pessoa, matching the blocking method's order; swapping them
            // would still compile because both are Guids, so the order here must be kept by hand.
            this.InvokeAsync("DevolveLocalAtualUtente", new object[] {
                        utente,
                        pessoa}, this.DevolveLocalAtualUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; arg is cast to InvokeCompletedEventArgs.
        /// </summary>
        private void OnDevolveLocalAtualUtenteOperationCompleted(object arg) {
            // No subscriber means the outcome is silently dropped.
            if ((this.DevolveLocalAtualUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results and call status in the typed args.
                this.DevolveLocalAtualUtenteCompleted(this, new DevolveLocalAtualUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSPatoligiasSimple", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtenteSimple ObterDSPatoligiasSimple(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Three arguments: a Guid, a string and a BreakTheGlassAccessDetail object. A null
            // utilizador or btgAccessDetail is still sent in its slot, since XmlSerializer handles
            // null references; whether the remote operation accepts that is decided on the far
            // side. Element 0 is cast to DSPatologiasUtenteSimple, so a null reply yields null.
            return ((DSPatologiasUtenteSimple)(this.Invoke("ObterDSPatoligiasSimple", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void ObterDSPatoligiasSimpleAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSPatoligiasSimpleAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the typed data set arrives through ObterDSPatoligiasSimpleCompleted.
        /// </summary>
        public void ObterDSPatoligiasSimpleAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Creates the callback once and caches it.
            if ((this.ObterDSPatoligiasSimpleOperationCompleted == null)) {
                this.ObterDSPatoligiasSimpleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatoligiasSimpleOperationCompleted);
            }
            // Same three entries and order as the blocking method.
            this.InvokeAsync("ObterDSPatoligiasSimple", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.ObterDSPatoligiasSimpleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the pathology data set.
        /// </summary>
        private void OnObterDSPatoligiasSimpleOperationCompleted(object arg) {
            // Silent when nobody listens; any error is then lost.
            if ((this.ObterDSPatoligiasSimpleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw result array plus error, cancellation and user state go into the typed args.
                this.ObterDSPatoligiasSimpleCompleted(this, new ObterDSPatoligiasSimpleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExclusaoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExclusaoUtente(System.Guid utente, System.Guid area, BreakTheGlassAccessDetail btgAccessDetail) {
            // The reply is unboxed to bool, so a null element 0 throws NullReferenceException
            // rather than yielding false. Arguments go in the order utente, area, btgAccessDetail.
            return ((bool)(this.Invoke("VerificaExclusaoUtente", new object[] {
                        utente,
                        area,
                        btgAccessDetail}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void VerificaExclusaoUtenteAsync(System.Guid utente, System.Guid area, BreakTheGlassAccessDetail btgAccessDetail) {
            this.VerificaExclusaoUtenteAsync(utente, area, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the bool arrives through VerificaExclusaoUtenteCompleted.
        /// </summary>
        public void VerificaExclusaoUtenteAsync(System.Guid utente, System.Guid area, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.VerificaExclusaoUtenteOperationCompleted == null)) {
                this.VerificaExclusaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExclusaoUtenteOperationCompleted);
            }
            // utente and area are both Guids, so a swap here would compile and send each value
            // under the other's name; the order must match the blocking method.
            this.InvokeAsync("VerificaExclusaoUtente", new object[] {
                        utente,
                        area,
                        btgAccessDetail}, this.VerificaExclusaoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the exclusion check.
        /// </summary>
        private void OnVerificaExclusaoUtenteOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.VerificaExclusaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array and call status to the typed args.
                this.VerificaExclusaoUtenteCompleted(this, new VerificaExclusaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InativarExclusaoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InativarExclusaoUtente(System.Guid utente, System.Guid area) {
            // Two Guids, utente then area, and a bool result unboxed from element 0; a null reply
            // throws NullReferenceException.
            return ((bool)(this.Invoke("InativarExclusaoUtente", new object[] {
                        utente,
                        area}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void InativarExclusaoUtenteAsync(System.Guid utente, System.Guid area) {
            this.InativarExclusaoUtenteAsync(utente, area, null);
        }
        
        /// <summary>
        /// Non-blocking form; the bool arrives through InativarExclusaoUtenteCompleted.
        /// </summary>
        public void InativarExclusaoUtenteAsync(System.Guid utente, System.Guid area, object userState) {
            // Lazily creates the callback once.
            if ((this.InativarExclusaoUtenteOperationCompleted == null)) {
                this.InativarExclusaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativarExclusaoUtenteOperationCompleted);
            }
            // Same two Guids in the same order; a swap would compile unnoticed.
            this.InvokeAsync("InativarExclusaoUtente", new object[] {
                        utente,
                        area}, this.InativarExclusaoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; arg is cast to InvokeCompletedEventArgs.
        /// </summary>
        private void OnInativarExclusaoUtenteOperationCompleted(object arg) {
            // Outcome and any error are dropped when nobody subscribed.
            if ((this.InativarExclusaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and user state are wrapped for subscribers.
                this.InativarExclusaoUtenteCompleted(this, new InativarExclusaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtivarExclusaoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtivarExclusaoUtente(System.Guid utente, System.Guid area, string utilizadorIns) {
            // Same Guid pair as InativarExclusaoUtente plus utilizadorIns as a third, string slot;
            // the bool result is unboxed, so a null reply throws NullReferenceException.
            return ((bool)(this.Invoke("AtivarExclusaoUtente", new object[] {
                        utente,
                        area,
                        utilizadorIns}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AtivarExclusaoUtenteAsync(System.Guid utente, System.Guid area, string utilizadorIns) {
            this.AtivarExclusaoUtenteAsync(utente, area, utilizadorIns, null);
        }
        
        /// <summary>
        /// Non-blocking form; the bool arrives through AtivarExclusaoUtenteCompleted.
        /// </summary>
        public void AtivarExclusaoUtenteAsync(System.Guid utente, System.Guid area, string utilizadorIns, object userState) {
            // The callback is built on the first async call and cached.
            if ((this.AtivarExclusaoUtenteOperationCompleted == null)) {
                this.AtivarExclusaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtivarExclusaoUtenteOperationCompleted);
            }
            // Three entries in the blocking method's order.
            this.InvokeAsync("AtivarExclusaoUtente", new object[] {
                        utente,
                        area,
                        utilizadorIns}, this.AtivarExclusaoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AtivarExclusaoUtente.
        /// </summary>
        private void OnAtivarExclusaoUtenteOperationCompleted(object arg) {
            // Without subscribers the call's outcome is discarded.
            if ((this.AtivarExclusaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results and call status.
                this.AtivarExclusaoUtenteCompleted(this, new AtivarExclusaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaEpisodioAssociado", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid VerificaEpisodioAssociado(System.Guid utente, System.Guid patologiaUtente, BreakTheGlassAccessDetail btgAccessDetail) {
            // The Guid result is unboxed, so a null element 0 throws NullReferenceException.
            // utente and patologiaUtente are both Guids, which makes their order easy to break
            // without a compile error.
            return ((System.Guid)(this.Invoke("VerificaEpisodioAssociado", new object[] {
                        utente,
                        patologiaUtente,
                        btgAccessDetail}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void VerificaEpisodioAssociadoAsync(System.Guid utente, System.Guid patologiaUtente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.VerificaEpisodioAssociadoAsync(utente, patologiaUtente, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the Guid arrives through VerificaEpisodioAssociadoCompleted.
        /// </summary>
        public void VerificaEpisodioAssociadoAsync(System.Guid utente, System.Guid patologiaUtente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Callback created once, then reused.
            if ((this.VerificaEpisodioAssociadoOperationCompleted == null)) {
                this.VerificaEpisodioAssociadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaEpisodioAssociadoOperationCompleted);
            }
            // Keeps utente before patologiaUtente, as the blocking method does.
            this.InvokeAsync("VerificaEpisodioAssociado", new object[] {
                        utente,
                        patologiaUtente,
                        btgAccessDetail}, this.VerificaEpisodioAssociadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the episode lookup.
        /// </summary>
        private void OnVerificaEpisodioAssociadoOperationCompleted(object arg) {
            // Dropped silently when nobody subscribed.
            if ((this.VerificaEpisodioAssociadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw result array and call status in the typed args.
                this.VerificaEpisodioAssociadoCompleted(this, new VerificaEpisodioAssociadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSParticipacaoDoencaProfissiona" +
            "l", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSParticipacaoDoencaProfissional ObterDSParticipacaoDoencaProfissional(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            // Two arguments; element 0 is cast to DSParticipacaoDoencaProfissional, a reference
            // type, so a null reply passes through as null while another type throws
            // InvalidCastException.
            return ((DSParticipacaoDoencaProfissional)(this.Invoke("ObterDSParticipacaoDoencaProfissional", new object[] {
                        utente,
                        btgAccessDetail}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void ObterDSParticipacaoDoencaProfissionalAsync(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSParticipacaoDoencaProfissionalAsync(utente, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the data set arrives through
        /// ObterDSParticipacaoDoencaProfissionalCompleted.
        /// </summary>
        public void ObterDSParticipacaoDoencaProfissionalAsync(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The callback is created on first use only.
            if ((this.ObterDSParticipacaoDoencaProfissionalOperationCompleted == null)) {
                this.ObterDSParticipacaoDoencaProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSParticipacaoDoencaProfissionalOperationCompleted);
            }
            // Same two entries as the blocking method.
            this.InvokeAsync("ObterDSParticipacaoDoencaProfissional", new object[] {
                        utente,
                        btgAccessDetail}, this.ObterDSParticipacaoDoencaProfissionalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; arg must be an InvokeCompletedEventArgs.
        /// </summary>
        private void OnObterDSParticipacaoDoencaProfissionalOperationCompleted(object arg) {
            // No subscriber, no notification and no error surfaced.
            if ((this.ObterDSParticipacaoDoencaProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and call status are handed to the typed args.
                this.ObterDSParticipacaoDoencaProfissionalCompleted(this, new ObterDSParticipacaoDoencaProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AlterarRelevanciaPatologiaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AlterarRelevanciaPatologiaUtente(System.Guid pkPatologiaUtente, bool relevante) {
            // Sends the pathology key and the new relevante flag; the bool reply is unboxed, so a
            // null element 0 throws NullReferenceException.
            return ((bool)(this.Invoke("AlterarRelevanciaPatologiaUtente", new object[] {
                        pkPatologiaUtente,
                        relevante}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AlterarRelevanciaPatologiaUtenteAsync(System.Guid pkPatologiaUtente, bool relevante) {
            this.AlterarRelevanciaPatologiaUtenteAsync(pkPatologiaUtente, relevante, null);
        }
        
        /// <summary>
        /// Non-blocking form; the bool arrives through AlterarRelevanciaPatologiaUtenteCompleted.
        /// </summary>
        public void AlterarRelevanciaPatologiaUtenteAsync(System.Guid pkPatologiaUtente, bool relevante, object userState) {
            // Lazily creates and caches the callback.
            if ((this.AlterarRelevanciaPatologiaUtenteOperationCompleted == null)) {
                this.AlterarRelevanciaPatologiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarRelevanciaPatologiaUtenteOperationCompleted);
            }
            // Two entries, key then flag, as in the blocking method.
            this.InvokeAsync("AlterarRelevanciaPatologiaUtente", new object[] {
                        pkPatologiaUtente,
                        relevante}, this.AlterarRelevanciaPatologiaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the relevance change.
        /// </summary>
        private void OnAlterarRelevanciaPatologiaUtenteOperationCompleted(object arg) {
            // Skipped when nobody subscribed, so a failed change then goes unreported.
            if ((this.AlterarRelevanciaPatologiaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw results and call status go into the typed args.
                this.AlterarRelevanciaPatologiaUtenteCompleted(this, new AlterarRelevanciaPatologiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExistenciaTeleconsultaOutroU" +
            "tilizadorContactoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente(System.Guid pkUtente, System.Guid pkContacto, System.Guid pkUtilizador) {
            // Three Guids, pkUtente, pkContacto, pkUtilizador, all of one type, so any reordering
            // compiles and sends values under the wrong element names. The bool reply is unboxed;
            // a null element 0 throws NullReferenceException.
            return ((bool)(this.Invoke("VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente", new object[] {
                        pkUtente,
                        pkContacto,
                        pkUtilizador}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteAsync(System.Guid pkUtente, System.Guid pkContacto, System.Guid pkUtilizador) {
            this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteAsync(pkUtente, pkContacto, pkUtilizador, null);
        }
        
        /// <summary>
        /// Non-blocking form; the bool arrives through
        /// VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted.
        /// </summary>
        public void VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteAsync(System.Guid pkUtente, System.Guid pkContacto, System.Guid pkUtilizador, object userState) {
            // The callback is built on the first async call and reused.
            if ((this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted == null)) {
                this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted);
            }
            // Same three Guids in the same order as the blocking method.
            this.InvokeAsync("VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente", new object[] {
                        pkUtente,
                        pkContacto,
                        pkUtilizador}, this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the teleconsultation check.
        /// </summary>
        private void OnVerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted(object arg) {
            // Without subscribers the outcome is discarded.
            if ((this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps raw results, error, cancellation and user state in the typed args.
                this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted(this, new VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExistenciaPatologiaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaPatologiaUtente(System.Guid utente, System.Guid patologia, bool ativa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> parteCorpoHumano, BreakTheGlassAccessDetail btgAccessDetail) {
            // parteCorpoHumano is a nullable short marked IsNullable=true, so null is written as
            // an element marked xsi:nil instead of being left out; a value such as 3 is written as
            // an ordinary element. The bool result is unboxed from element 0, so a null reply
            // throws NullReferenceException.
            return ((bool)(this.Invoke("VerificaExistenciaPatologiaUtente", new object[] {
                        utente,
                        patologia,
                        ativa,
                        parteCorpoHumano,
                        btgAccessDetail}))[0]);
        }
        
        /// <summary>
        /// Forwards with null userState; parteCorpoHumano keeps its null or value unchanged.
        /// </summary>
        public void VerificaExistenciaPatologiaUtenteAsync(System.Guid utente, System.Guid patologia, bool ativa, System.Nullable<short> parteCorpoHumano, BreakTheGlassAccessDetail btgAccessDetail) {
            this.VerificaExistenciaPatologiaUtenteAsync(utente, patologia, ativa, parteCorpoHumano, btgAccessDetail, null);
        }
        
        /// <summary>
        /// The async overloads carry no XmlElement attribute of their own; they pass the same
        /// operation name, so the message layout, including the nillable body-part element, is the
        /// one declared on the blocking method.
        /// </summary>
        public void VerificaExistenciaPatologiaUtenteAsync(System.Guid utente, System.Guid patologia, bool ativa, System.Nullable<short> parteCorpoHumano, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Creates the completion callback on first use and caches it for later calls.
            if ((this.VerificaExistenciaPatologiaUtenteOperationCompleted == null)) {
                this.VerificaExistenciaPatologiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaPatologiaUtenteOperationCompleted);
            }
            // Five entries in the blocking method's order; the cached callback and userState go
            // with them to InvokeAsync.
            this.InvokeAsync("VerificaExistenciaPatologiaUtente", new object[] {
                        utente,
                        patologia,
                        ativa,
                        parteCorpoHumano,
                        btgAccessDetail}, this.VerificaExistenciaPatologiaUtenteOperationCompleted, userState);
        }
    }
    
}
