#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarProblemasSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente RefrescarProblemasSOAP(string sqlUsername, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] showInvalidRecordsDetails) {
            // Invoke looks up the SOAP metadata by this name string, so it must match the C#
            // method name. It then serializes the array as the wrapped request element, matching
            // values to parameters by position, so their order must follow the signature.
            // Transport errors and SOAP faults are thrown here as exceptions, not returned.
            object[] results = this.Invoke("RefrescarProblemasSOAP", new object[] {
                        sqlUsername,
                        pkUtente,
                        btgDetail,
                        showInvalidRecordsDetails});
            // Index 0 carries the return value, and this operation has no out parameters to read
            // after it. This is a reference cast, so a null response element comes back to the
            // caller as null rather than throwing.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void RefrescarProblemasSOAPAsync(string sqlUsername, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] showInvalidRecordsDetails) {
            // A null userState still starts the call. userState only comes back through the
            // completed event's UserState, so callers running several requests at once use the
            // other overload to tell the responses apart.
            this.RefrescarProblemasSOAPAsync(sqlUsername, pkUtente, btgDetail, showInvalidRecordsDetails, null);
        }
        
        /// <remarks/>
        public void RefrescarProblemasSOAPAsync(string sqlUsername, System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, ShowInvalidRecordsDetail[] showInvalidRecordsDetails, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls reuse the same SendOrPostCallback instead of allocating one per call.
            if ((this.RefrescarProblemasSOAPOperationCompleted == null)) {
                this.RefrescarProblemasSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarProblemasSOAPOperationCompleted);
            }
            // InvokeAsync returns at once, and the response or error arrives later through the
            // callback. It is posted through the synchronization context current when the call
            // starts, so in a UI application the handler runs back on that thread.
            this.InvokeAsync("RefrescarProblemasSOAP", new object[] {
                        sqlUsername,
                        pkUtente,
                        btgDetail,
                        showInvalidRecordsDetails}, this.RefrescarProblemasSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built by the base class. It holds the result array,
        /// any error, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnRefrescarProblemasSOAPOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, errors included. Callers who need the
            // result must attach to RefrescarProblemasSOAPCompleted before starting the call.
            if ((this.RefrescarProblemasSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, which the blocking method would unpack itself, goes to
                // the operation-specific event args along with Error, Cancelled and UserState.
                // Subscribers should check Error and Cancelled before reading the result.
                this.RefrescarProblemasSOAPCompleted(this, new RefrescarProblemasSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/RefrescarActovalraLiosSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLios RefrescarActovalraLiosSOAP(System.Guid pkPatient, System.Guid pkContacto, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // The four values are serialized in signature order as child elements named after the
            // parameters. Here sqlUsername is third, whereas RefrescarProblemasSOAP sends it
            // first, so the two arrays are not interchangeable.
            object[] results = this.Invoke("RefrescarActovalraLiosSOAP", new object[] {
                        pkPatient,
                        pkContacto,
                        sqlUsername,
                        btgDetail});
            // The return value is read from index 0 and cast to DSActovalraLios. A null element
            // passes through as null because this is a reference cast.
            return ((DSActovalraLios)(results[0]));
        }
        
        /// <remarks/>
        public void RefrescarActovalraLiosSOAPAsync(System.Guid pkPatient, System.Guid pkContacto, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState, so the completed event reports null in UserState for
            // calls started this way.
            this.RefrescarActovalraLiosSOAPAsync(pkPatient, pkContacto, sqlUsername, btgDetail, null);
        }
        
        /// <remarks/>
        public void RefrescarActovalraLiosSOAPAsync(System.Guid pkPatient, System.Guid pkContacto, string sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created on first use and cached for every later asynchronous call of
            // this operation.
            if ((this.RefrescarActovalraLiosSOAPOperationCompleted == null)) {
                this.RefrescarActovalraLiosSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefrescarActovalraLiosSOAPOperationCompleted);
            }
            // The argument array repeats the blocking call's order. Changing the parameter order
            // in one place but not the other would send values under the wrong element names.
            this.InvokeAsync("RefrescarActovalraLiosSOAP", new object[] {
                        pkPatient,
                        pkContacto,
                        sqlUsername,
                        btgDetail}, this.RefrescarActovalraLiosSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends and passes the outcome to
        /// RefrescarActovalraLiosSOAPCompleted.
        /// </summary>
        private void OnRefrescarActovalraLiosSOAPOperationCompleted(object arg) {
            if ((this.RefrescarActovalraLiosSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unpacking of the DSActovalraLios result is left to the event-args type, which
                // receives the whole Results array.
                this.RefrescarActovalraLiosSOAPCompleted(this, new RefrescarActovalraLiosSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstadoPresencaMarcacaoContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterEstadoPresencaMarcacaoContacto(System.Guid pkContacto, System.Guid pkUtilizador, out System.Guid pkMarcacao, out System.Guid pkSalaEspera) {
            // Only the two input keys are sent. The out parameters travel only in the response and
            // are filled from the result array below.
            object[] results = this.Invoke("ObterEstadoPresencaMarcacaoContacto", new object[] {
                        pkContacto,
                        pkUtilizador});
            // For operations with out parameters, Invoke puts the return value at index 0 and the
            // out values after it in declaration order. Here pkMarcacao is at 1 and pkSalaEspera
            // at 2, and each is unboxed to Guid.
            pkMarcacao = ((System.Guid)(results[1]));
            pkSalaEspera = ((System.Guid)(results[2]));
            // Both out parameters are assigned before this return, as C# requires every out
            // parameter to be set on a normal exit.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEstadoPresencaMarcacaoContactoAsync(System.Guid pkContacto, System.Guid pkUtilizador) {
            // Forwards with a null userState to the overload that starts the call.
            this.ObterEstadoPresencaMarcacaoContactoAsync(pkContacto, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterEstadoPresencaMarcacaoContactoAsync(System.Guid pkContacto, System.Guid pkUtilizador, object userState) {
            // The cached callback field is shared by all asynchronous calls of this operation on
            // this client instance.
            if ((this.ObterEstadoPresencaMarcacaoContactoOperationCompleted == null)) {
                this.ObterEstadoPresencaMarcacaoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstadoPresencaMarcacaoContactoOperationCompleted);
            }
            // The asynchronous form takes no out parameters. pkMarcacao and pkSalaEspera come back
            // only inside the completed event's Results.
            this.InvokeAsync("ObterEstadoPresencaMarcacaoContacto", new object[] {
                        pkContacto,
                        pkUtilizador}, this.ObterEstadoPresencaMarcacaoContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterEstadoPresencaMarcacaoContactoCompleted when the call ends, or does nothing
        /// if there is no subscriber.
        /// </summary>
        private void OnObterEstadoPresencaMarcacaoContactoOperationCompleted(object arg) {
            if ((this.ObterEstadoPresencaMarcacaoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array handed over still holds the long status at index 0 and the two
                // Guids at 1 and 2, as in the blocking method.
                this.ObterEstadoPresencaMarcacaoContactoCompleted(this, new ObterEstadoPresencaMarcacaoContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEstadoPresencaMarcacaoContactoB", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterEstadoPresencaMarcacaoContactoB(System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtenteGlobal, System.DateTime dataContacto, out System.Guid pkMarcacao, out System.Guid pkSalaEspera, out bool salaEsperaUtilizador, out System.DateTime horaMarcacao, out string nomeAgenda) {
            // Sends four inputs: the two keys of the shorter variant plus pkUtenteGlobal and
            // dataContacto. The five out parameters come back only in the response.
            object[] results = this.Invoke("ObterEstadoPresencaMarcacaoContactoB", new object[] {
                        pkContacto,
                        pkUtilizador,
                        pkUtenteGlobal,
                        dataContacto});
            // Result layout for this call: six elements, with index 0 the long status, then 1
            // pkMarcacao, 2 pkSalaEspera, 3 salaEsperaUtilizador, 4 horaMarcacao and 5 nomeAgenda.
            // This follows the declaration order of the out parameters.
            pkMarcacao = ((System.Guid)(results[1]));
            pkSalaEspera = ((System.Guid)(results[2]));
            // bool and DateTime are value types, so these casts are unboxing conversions and need
            // the slot to hold exactly that type.
            salaEsperaUtilizador = ((bool)(results[3]));
            horaMarcacao = ((System.DateTime)(results[4]));
            // nomeAgenda uses a reference cast, so a null in this slot reaches the caller as a
            // null string rather than an exception.
            nomeAgenda = ((string)(results[5]));
            // The long status is read from index 0 last, after all five out parameters have been
            // assigned.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEstadoPresencaMarcacaoContactoBAsync(System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtenteGlobal, System.DateTime dataContacto) {
            // Forwards with a null userState. As with the other overloads, the out values are not
            // returned here.
            this.ObterEstadoPresencaMarcacaoContactoBAsync(pkContacto, pkUtilizador, pkUtenteGlobal, dataContacto, null);
        }
        
        /// <remarks/>
        public void ObterEstadoPresencaMarcacaoContactoBAsync(System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtenteGlobal, System.DateTime dataContacto, object userState) {
            // The callback field is created on first use and reused afterwards.
            if ((this.ObterEstadoPresencaMarcacaoContactoBOperationCompleted == null)) {
                this.ObterEstadoPresencaMarcacaoContactoBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEstadoPresencaMarcacaoContactoBOperationCompleted);
            }
            // Only the four inputs are queued, in the same order as the blocking call. The out
            // values are recovered later from Results in the event args.
            this.InvokeAsync("ObterEstadoPresencaMarcacaoContactoB", new object[] {
                        pkContacto,
                        pkUtilizador,
                        pkUtenteGlobal,
                        dataContacto}, this.ObterEstadoPresencaMarcacaoContactoBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to ObterEstadoPresencaMarcacaoContactoBCompleted when a subscriber
        /// exists.
        /// </summary>
        private void OnObterEstadoPresencaMarcacaoContactoBOperationCompleted(object arg) {
            if ((this.ObterEstadoPresencaMarcacaoContactoBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The six-element Results array is handed over whole. Its index layout is the one
                // traced in the blocking method.
                this.ObterEstadoPresencaMarcacaoContactoBCompleted(this, new ObterEstadoPresencaMarcacaoContactoBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEstadoPresencaMarcacaoContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarEstadoPresencaMarcacaoContacto(System.Guid pkMarcacao, System.Guid pkSalaEspera, System.Guid pkUtente, System.Guid pkUtilizador, string sqlUsername) {
            // This operation returns nothing, so the result array from Invoke is discarded.
            // Success is signalled only by the absence of an exception.
            this.Invoke("ActualizarEstadoPresencaMarcacaoContacto", new object[] {
                        pkMarcacao,
                        pkSalaEspera,
                        pkUtente,
                        pkUtilizador,
                        sqlUsername});
        }
        
        /// <remarks/>
        public void ActualizarEstadoPresencaMarcacaoContactoAsync(System.Guid pkMarcacao, System.Guid pkSalaEspera, System.Guid pkUtente, System.Guid pkUtilizador, string sqlUsername) {
            // Forwards with a null userState to the full asynchronous overload.
            this.ActualizarEstadoPresencaMarcacaoContactoAsync(pkMarcacao, pkSalaEspera, pkUtente, pkUtilizador, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarEstadoPresencaMarcacaoContactoAsync(System.Guid pkMarcacao, System.Guid pkSalaEspera, System.Guid pkUtente, System.Guid pkUtilizador, string sqlUsername, object userState) {
            // The cached callback lets every asynchronous update share one SendOrPostCallback
            // instance.
            if ((this.ActualizarEstadoPresencaMarcacaoContactoOperationCompleted == null)) {
                this.ActualizarEstadoPresencaMarcacaoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEstadoPresencaMarcacaoContactoOperationCompleted);
            }
            // The five values are queued in signature order. sqlUsername goes last here, unlike in
            // RefrescarProblemasSOAP.
            this.InvokeAsync("ActualizarEstadoPresencaMarcacaoContacto", new object[] {
                        pkMarcacao,
                        pkSalaEspera,
                        pkUtente,
                        pkUtilizador,
                        sqlUsername}, this.ActualizarEstadoPresencaMarcacaoContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a void operation, so there is no result to unpack.
        /// </summary>
        private void OnActualizarEstadoPresencaMarcacaoContactoOperationCompleted(object arg) {
            if ((this.ActualizarEstadoPresencaMarcacaoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used and Results is not passed on.
                // Subscribers learn only about Error, Cancelled and UserState.
                this.ActualizarEstadoPresencaMarcacaoContactoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterListaAnalisesDePerfis", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterListaAnalisesDePerfis(System.Guid[] pkPerfis) {
            // The whole Guid array is sent as a single parameter and serialized as a wrapped list
            // of values. The client does not check its length or contents.
            object[] results = this.Invoke("ObterListaAnalisesDePerfis", new object[] {
                        pkPerfis});
            // The response is an untyped DataSet, so no compile-time schema constrains the tables
            // or columns that come back.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterListaAnalisesDePerfisAsync(System.Guid[] pkPerfis) {
            // Forwards the same array with a null userState.
            this.ObterListaAnalisesDePerfisAsync(pkPerfis, null);
        }
        
        /// <remarks/>
        public void ObterListaAnalisesDePerfisAsync(System.Guid[] pkPerfis, object userState) {
            // The callback is built once and cached for later asynchronous calls.
            if ((this.ObterListaAnalisesDePerfisOperationCompleted == null)) {
                this.ObterListaAnalisesDePerfisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnalisesDePerfisOperationCompleted);
            }
            // The array reference is queued as the only element of the parameter array, as in the
            // blocking call.
            this.InvokeAsync("ObterListaAnalisesDePerfis", new object[] {
                        pkPerfis}, this.ObterListaAnalisesDePerfisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterListaAnalisesDePerfisCompleted with the outcome when a subscriber exists.
        /// </summary>
        private void OnObterListaAnalisesDePerfisOperationCompleted(object arg) {
            if ((this.ObterListaAnalisesDePerfisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet stays inside the Results array handed to the event args.
                this.ObterListaAnalisesDePerfisCompleted(this, new ObterListaAnalisesDePerfisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterListaAnalisesRequisitadas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterListaAnalisesRequisitadas(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfo) {
            // inicio and fim are serialized as given, without any client-side check of their
            // order. The access detail travels in the fifth slot under the element name
            // accessPatientInfo.
            object[] results = this.Invoke("ObterListaAnalisesRequisitadas", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfo});
            // The untyped DataSet at index 0 is returned as is.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterListaAnalisesRequisitadasAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfo) {
            // Forwards all five values with a null userState.
            this.ObterListaAnalisesRequisitadasAsync(pkUtente, pkAcidente, inicio, fim, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void ObterListaAnalisesRequisitadasAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // The callback field is created on the first asynchronous call.
            if ((this.ObterListaAnalisesRequisitadasOperationCompleted == null)) {
                this.ObterListaAnalisesRequisitadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnalisesRequisitadasOperationCompleted);
            }
            // The queued array keeps the blocking call's order, so pkUtente and pkAcidente stay in
            // the first two slots.
            this.InvokeAsync("ObterListaAnalisesRequisitadas", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfo}, this.ObterListaAnalisesRequisitadasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to ObterListaAnalisesRequisitadasCompleted if anyone subscribed.
        /// </summary>
        private void OnObterListaAnalisesRequisitadasOperationCompleted(object arg) {
            if ((this.ObterListaAnalisesRequisitadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, error, cancellation flag and userState are forwarded
                // unchanged.
                this.ObterListaAnalisesRequisitadasCompleted(this, new ObterListaAnalisesRequisitadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterListaAnalisesCResultados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterListaAnalisesCResultados(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfoDetail) {
            // The signature matches ObterListaAnalisesRequisitadas, but the fifth parameter is
            // named accessPatientInfoDetail. In wrapped style parameter names become element
            // names, so renaming either one changes what is sent.
            object[] results = this.Invoke("ObterListaAnalisesCResultados", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfoDetail});
            // Returns the untyped DataSet from index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterListaAnalisesCResultadosAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfoDetail) {
            // Forwards with a null userState.
            this.ObterListaAnalisesCResultadosAsync(pkUtente, pkAcidente, inicio, fim, accessPatientInfoDetail, null);
        }
        
        /// <remarks/>
        public void ObterListaAnalisesCResultadosAsync(System.Guid pkUtente, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail accessPatientInfoDetail, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.ObterListaAnalisesCResultadosOperationCompleted == null)) {
                this.ObterListaAnalisesCResultadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnalisesCResultadosOperationCompleted);
            }
            // Five values are queued in signature order, ending with the access detail.
            this.InvokeAsync("ObterListaAnalisesCResultados", new object[] {
                        pkUtente,
                        pkAcidente,
                        inicio,
                        fim,
                        accessPatientInfoDetail}, this.ObterListaAnalisesCResultadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterListaAnalisesCResultadosCompleted when a subscriber exists.
        /// </summary>
        private void OnObterListaAnalisesCResultadosOperationCompleted(object arg) {
            if ((this.ObterListaAnalisesCResultadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet result stays inside the Results array given to the event args.
                this.ObterListaAnalisesCResultadosCompleted(this, new ObterListaAnalisesCResultadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActoClinico ObterDSDecomposicaoActoClinico(System.Guid pkActoClinico) {
            // A single Guid key is sent as the only child of the wrapped request.
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinico", new object[] {
                        pkActoClinico});
            // The reference cast to DSDecomposicaoActoClinico lets a null element through as null.
            return ((DSDecomposicaoActoClinico)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoAsync(System.Guid pkActoClinico) {
            // Forwards with a null userState.
            this.ObterDSDecomposicaoActoClinicoAsync(pkActoClinico, null);
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoAsync(System.Guid pkActoClinico, object userState) {
            // The callback field is created on first use.
            if ((this.ObterDSDecomposicaoActoClinicoOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoOperationCompleted);
            }
            // Queues the one key for asynchronous sending.
            this.InvokeAsync("ObterDSDecomposicaoActoClinico", new object[] {
                        pkActoClinico}, this.ObterDSDecomposicaoActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSDecomposicaoActoClinicoCompleted when a subscriber exists.
        /// </summary>
        private void OnObterDSDecomposicaoActoClinicoOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged.
                this.ObterDSDecomposicaoActoClinicoCompleted(this, new ObterDSDecomposicaoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinicoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActovalraLiosUtentes ObterDSDecomposicaoActoClinicoUtente(System.Guid pkActoClinico) {
            // This takes the same key as ObterDSDecomposicaoActoClinico but returns the
            // DSDecomposicaoActovalraLiosUtentes shape. ActualizarDecomposicaoActovalraLiosUtentes
            // accepts that same shape back.
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinicoUtente", new object[] {
                        pkActoClinico});
            // The cast must match the DSDecomposicaoActovalraLiosUtentes return type declared
            // above, not the DSDecomposicaoActoClinico type of the similarly named operation.
            return ((DSDecomposicaoActovalraLiosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoUtenteAsync(System.Guid pkActoClinico) {
            // Forwards with a null userState.
            this.ObterDSDecomposicaoActoClinicoUtenteAsync(pkActoClinico, null);
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoUtenteAsync(System.Guid pkActoClinico, object userState) {
            // The callback is built once and cached.
            if ((this.ObterDSDecomposicaoActoClinicoUtenteOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoUtenteOperationCompleted);
            }
            // Sends the same single key as the blocking call.
            this.InvokeAsync("ObterDSDecomposicaoActoClinicoUtente", new object[] {
                        pkActoClinico}, this.ObterDSDecomposicaoActoClinicoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSDecomposicaoActoClinicoUtenteCompleted if anyone subscribed.
        /// </summary>
        private void OnObterDSDecomposicaoActoClinicoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole Results array, with the dataset at index 0.
                this.ObterDSDecomposicaoActoClinicoUtenteCompleted(this, new ObterDSDecomposicaoActoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SPGetClinicalProceduresDecompositionsByInvoiceDetailPk", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActovalraLiosUtentes SPGetClinicalProceduresDecompositionsByInvoiceDetailPk(System.Guid[] pksInvoiceDetails) {
            // The array of invoice-detail keys is sent as one parameter. Its length and contents
            // are not checked before sending.
            object[] results = this.Invoke("SPGetClinicalProceduresDecompositionsByInvoiceDetailPk", new object[] {
                        pksInvoiceDetails});
            // Returns the same DSDecomposicaoActovalraLiosUtentes shape as
            // ObterDSDecomposicaoActoClinicoUtente, so ActualizarDecomposicaoActovalraLiosUtentes
            // can take either result.
            return ((DSDecomposicaoActovalraLiosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void SPGetClinicalProceduresDecompositionsByInvoiceDetailPkAsync(System.Guid[] pksInvoiceDetails) {
            // Forwards the array with a null userState.
            this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkAsync(pksInvoiceDetails, null);
        }
        
        /// <remarks/>
        public void SPGetClinicalProceduresDecompositionsByInvoiceDetailPkAsync(System.Guid[] pksInvoiceDetails, object userState) {
            // The callback field is created on the first asynchronous call.
            if ((this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted == null)) {
                this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted);
            }
            // Queues the array as the only parameter.
            this.InvokeAsync("SPGetClinicalProceduresDecompositionsByInvoiceDetailPk", new object[] {
                        pksInvoiceDetails}, this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompleted when a subscriber
        /// exists.
        /// </summary>
        private void OnSPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted(object arg) {
            if ((this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on with the error, cancellation flag and userState.
                this.SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompleted(this, new SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinicoUtentePorFactura", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActovalraLiosUtentes ObterDSDecomposicaoActoClinicoUtentePorFactura(System.Guid id, bool idIsToken) {
            // id and idIsToken are sent side by side, and the client does not interpret either
            // value.
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinicoUtentePorFactura", new object[] {
                        id,
                        idIsToken});
            // Returns the DSDecomposicaoActovalraLiosUtentes shape shared with the two lookups
            // above.
            return ((DSDecomposicaoActovalraLiosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoUtentePorFacturaAsync(System.Guid id, bool idIsToken) {
            // Forwards both values with a null userState.
            this.ObterDSDecomposicaoActoClinicoUtentePorFacturaAsync(id, idIsToken, null);
        }
        
        /// <remarks/>
        public void ObterDSDecomposicaoActoClinicoUtentePorFacturaAsync(System.Guid id, bool idIsToken, object userState) {
            // The callback is created once and reused.
            if ((this.ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted == null)) {
                this.ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted);
            }
            // Queues id and idIsToken in signature order.
            this.InvokeAsync("ObterDSDecomposicaoActoClinicoUtentePorFactura", new object[] {
                        id,
                        idIsToken}, this.ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSDecomposicaoActoClinicoUtentePorFacturaCompleted if anyone subscribed.
        /// </summary>
        private void OnObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted(object arg) {
            if ((this.ObterDSDecomposicaoActoClinicoUtentePorFacturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the full Results array to the event args.
                this.ObterDSDecomposicaoActoClinicoUtentePorFacturaCompleted(this, new ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDecomposicaoActovalraLiosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecomposicaoActovalraLiosUtentes(DSDecomposicaoActovalraLiosUtentes ds, bool novaFactura, string sqlUsername, int pkOrganizacao, int idPatient) {
            // The dataset is serialized into the request with the other four values. pkOrganizacao
            // and idPatient are int, while the keys in the other operations here are Guid.
            object[] results = this.Invoke("ActualizarDecomposicaoActovalraLiosUtentes", new object[] {
                        ds,
                        novaFactura,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient});
            // Index 0 is unboxed to bool, which is the outcome the service reports for the update.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDecomposicaoActovalraLiosUtentesAsync(DSDecomposicaoActovalraLiosUtentes ds, bool novaFactura, string sqlUsername, int pkOrganizacao, int idPatient) {
            // Forwards all five values with a null userState.
            this.ActualizarDecomposicaoActovalraLiosUtentesAsync(ds, novaFactura, sqlUsername, pkOrganizacao, idPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarDecomposicaoActovalraLiosUtentesAsync(DSDecomposicaoActovalraLiosUtentes ds, bool novaFactura, string sqlUsername, int pkOrganizacao, int idPatient, object userState) {
            // The callback field is created on first use.
            if ((this.ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted == null)) {
                this.ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecomposicaoActovalraLiosUtentesOperationCompleted);
            }
            // The dataset and the four values are queued in signature order.
            this.InvokeAsync("ActualizarDecomposicaoActovalraLiosUtentes", new object[] {
                        ds,
                        novaFactura,
                        sqlUsername,
                        pkOrganizacao,
                        idPatient}, this.ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDecomposicaoActovalraLiosUtentesCompleted when a subscriber exists.
        /// </summary>
        private void OnActualizarDecomposicaoActovalraLiosUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDecomposicaoActovalraLiosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void update above, this handler passes Results on, because the bool
                // outcome is at index 0.
                this.ActualizarDecomposicaoActovalraLiosUtentesCompleted(this, new ActualizarDecomposicaoActovalraLiosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDecomposicaoActoClinicoProfissional", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecomposicaoActoClinicoProfissional ObterDSDecomposicaoActoClinicoProfissional(System.Guid pkActoClinico)
        {
            // Same pattern as the other lookups keyed by pkActoClinico: one Guid sent under the
            // wrapped request element.
            object[] results = this.Invoke("ObterDSDecomposicaoActoClinicoProfissional", new object[] {
                        pkActoClinico});
            // The cast to DSDecomposicaoActoClinicoProfissional lets a null element through as
            // null.
            return ((DSDecomposicaoActoClinicoProfissional)(results[0]));
        }
    }
}

#pragma warning restore 1591
