#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction value for this call. Literal use with Wrapped style
        /// means the three parameters travel without SOAP encoding type annotations, as child
        /// elements of one wrapper element in the request namespace, and the return value is read
        /// from a wrapper in the response namespace. Every operation below uses these same
        /// namespace and binding settings; only the action and the operation name change.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/getAnalisesBiometria", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_Analises_Biometrias getAnalisesBiometria(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Invoke serializes the array in order, so element 0 is pkUtente, element 1 utilizador
            // and element 2 btgDetail. This order has to match the remote operation's parameter
            // order, because swapping two entries would put a Guid where the service reads a
            // string. The call blocks until the response arrives or the base protocol throws.
            object[] results = this.Invoke("getAnalisesBiometria", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Element 0 of the response array holds the deserialized return value. A null element
            // passes this cast and is returned as null; an element of any other type makes the
            // cast throw InvalidCastException.
            return ((DS_Analises_Biometrias)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Concurrent calls started through this overload therefore
        /// all reach the Completed handler with the same null state and cannot be told apart by it.
        /// </summary>
        public void getAnalisesBiometriaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.getAnalisesBiometriaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void getAnalisesBiometriaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on first use and then kept in the field, so later calls
            // reuse the same callback instead of allocating a new one each time.
            if ((this.getAnalisesBiometriaOperationCompleted == null)) {
                this.getAnalisesBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAnalisesBiometriaOperationCompleted);
            }
            // Returns without waiting for the reply. The result comes back later through the
            // cached callback, and userState is carried with the call so the Completed event can
            // hand it back to the caller.
            this.InvokeAsync("getAnalisesBiometria", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.getAnalisesBiometriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked with the outcome of a getAnalisesBiometriaAsync call. When no handler is
        /// attached to getAnalisesBiometriaCompleted, the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OngetAnalisesBiometriaOperationCompleted(object arg) {
            if ((this.getAnalisesBiometriaCompleted != null)) {
                // The cast assumes the base protocol posts an InvokeCompletedEventArgs. Any other
                // argument type would make it throw at this point.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A failed call
                // therefore reaches subscribers through Error in the event arguments, not as an
                // exception thrown here.
                this.getAnalisesBiometriaCompleted(this, new getAnalisesBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// Unlike the previous operation, the second parameter here is the Guid pkUtilizadorIns
        /// rather than a utilizador string. The wrapper element therefore carries two Guids
        /// followed by btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/getPrescricoesCronicas", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesCronicas getPrescricoesCronicas(System.Guid pkUtente, System.Guid pkUtilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Array order is pkUtente, pkUtilizadorIns, btgDetail. Both Guids share one type, so
            // passing them in the wrong order would still compile and serialize, but it would send
            // each value under the other's element.
            object[] results = this.Invoke("getPrescricoesCronicas", new object[] {
                        pkUtente,
                        pkUtilizadorIns,
                        btgDetail});
            // A null response element is returned as null. A response of another type throws
            // InvalidCastException.
            return ((DSPrescricoesCronicas)(results[0]));
        }
        
        public void getPrescricoesCronicasAsync(System.Guid pkUtente, System.Guid pkUtilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Sends a null userState. Callers that need to match several overlapping calls to
            // their results should use the four-argument overload.
            this.getPrescricoesCronicasAsync(pkUtente, pkUtilizadorIns, btgDetail, null);
        }
        
        public void getPrescricoesCronicasAsync(System.Guid pkUtente, System.Guid pkUtilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // This is the same lazy, cached callback as the other operations. The field holds one
            // delegate per client instance, and every getPrescricoesCronicas asynchronous call
            // shares it.
            if ((this.getPrescricoesCronicasOperationCompleted == null)) {
                this.getPrescricoesCronicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrescricoesCronicasOperationCompleted);
            }
            // The argument array here mirrors the synchronous method's array. If a parameter is
            // ever added or reordered, both arrays must change together.
            this.InvokeAsync("getPrescricoesCronicas", new object[] {
                        pkUtente,
                        pkUtilizadorIns,
                        btgDetail}, this.getPrescricoesCronicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// When getPrescricoesCronicasCompleted has no subscribers, nothing is raised and the
        /// outcome is lost.
        /// </summary>
        private void OngetPrescricoesCronicasOperationCompleted(object arg) {
            if ((this.getPrescricoesCronicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments wrap the raw Results array together with the error,
                // cancellation flag and caller state.
                this.getPrescricoesCronicasCompleted(this, new getPrescricoesCronicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes only two parameters, pkUtente and btgDetail, and has no user name
        /// or user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/getFichaBaseDiabetico", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFichaBaseDiabetico getFichaBaseDiabetico(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // This is a two-element array: index 0 holds pkUtente and index 1 holds btgDetail. It
            // must match the two-parameter signature of the remote operation.
            object[] results = this.Invoke("getFichaBaseDiabetico", new object[] {
                        pkUtente,
                        btgDetail});
            // A null element is returned unchanged, and an element of a different type throws
            // InvalidCastException.
            return ((DSFichaBaseDiabetico)(results[0]));
        }
        
        public void getFichaBaseDiabeticoAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.getFichaBaseDiabeticoAsync(pkUtente, btgDetail, null);
        }
        
        public void getFichaBaseDiabeticoAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is cached on first use so that repeated asynchronous calls on this
            // client reuse one delegate.
            if ((this.getFichaBaseDiabeticoOperationCompleted == null)) {
                this.getFichaBaseDiabeticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFichaBaseDiabeticoOperationCompleted);
            }
            // Completion is delivered through the cached callback, which receives userState along
            // with the results.
            this.InvokeAsync("getFichaBaseDiabetico", new object[] {
                        pkUtente,
                        btgDetail}, this.getFichaBaseDiabeticoOperationCompleted, userState);
        }
        
        private void OngetFichaBaseDiabeticoOperationCompleted(object arg) {
            // Without a subscriber, completion is silently ignored.
            if ((this.getFichaBaseDiabeticoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFichaBaseDiabeticoCompleted(this, new getFichaBaseDiabeticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update operation. It sends the changed data together with an int key and a DataSet, and
        /// it expects a bool back instead of a data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarAnalisesBiometria", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAnalisesBiometria(DS_Analises_Biometrias alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The order is alteracoes, M1SysClKeyPatient, dslog. The int serializes as a plain
            // value, while both data-set arguments are serialized as they stand at the moment of
            // the call.
            object[] results = this.Invoke("ActualizarAnalisesBiometria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // This is an unboxing cast. If element 0 is null it throws NullReferenceException, and
            // if it is some other type it throws InvalidCastException, so the method never returns
            // a default false in place of a missing answer.
            return ((bool)(results[0]));
        }

        public void ActualizarAnalisesBiometriaAsync(DS_Analises_Biometrias alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Passes a null userState on to the four-argument overload.
            this.ActualizarAnalisesBiometriaAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }

        public void ActualizarAnalisesBiometriaAsync(DS_Analises_Biometrias alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // The completion delegate is created on first use and then reused for later calls.
            if ((this.ActualizarAnalisesBiometriaOperationCompleted == null)) {
                this.ActualizarAnalisesBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAnalisesBiometriaOperationCompleted);
            }
            // The same three values, in the same order as the blocking call, are queued for
            // sending without waiting for the reply.
            this.InvokeAsync("ActualizarAnalisesBiometria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarAnalisesBiometriaOperationCompleted, userState);
        }

        private void OnActualizarAnalisesBiometriaOperationCompleted(object arg) {
            // If ActualizarAnalisesBiometriaCompleted has no handler, the bool outcome and any
            // error are discarded.
            if ((this.ActualizarAnalisesBiometriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAnalisesBiometriaCompleted(this, new ActualizarAnalisesBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This update takes only the changed data and the int key; unlike the previous update,
        /// there is no DataSet argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarFichaBaseDiabetico", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarFichaBaseDiabetico(DSFichaBaseDiabetico alteracoes, int M1SysClKeyPatient) {
            // This is a two-element array: index 0 holds alteracoes and index 1 holds
            // M1SysClKeyPatient.
            object[] results = this.Invoke("ActualizarFichaBaseDiabetico", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // The unboxing cast throws on a null or non-bool element instead of yielding false.
            return ((bool)(results[0]));
        }

        public void ActualizarFichaBaseDiabeticoAsync(DSFichaBaseDiabetico alteracoes, int M1SysClKeyPatient) {
            this.ActualizarFichaBaseDiabeticoAsync(alteracoes, M1SysClKeyPatient, null);
        }

        public void ActualizarFichaBaseDiabeticoAsync(DSFichaBaseDiabetico alteracoes, int M1SysClKeyPatient, object userState) {
            // The callback is created lazily and shared by every asynchronous call to this
            // operation on the instance.
            if ((this.ActualizarFichaBaseDiabeticoOperationCompleted == null)) {
                this.ActualizarFichaBaseDiabeticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFichaBaseDiabeticoOperationCompleted);
            }
            // Returns immediately; the bool result is delivered later through the
            // ActualizarFichaBaseDiabeticoCompleted event.
            this.InvokeAsync("ActualizarFichaBaseDiabetico", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarFichaBaseDiabeticoOperationCompleted, userState);
        }

        private void OnActualizarFichaBaseDiabeticoOperationCompleted(object arg) {
            // No subscriber means no notification at all, including for errors.
            if ((this.ActualizarFichaBaseDiabeticoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarFichaBaseDiabeticoCompleted(this, new ActualizarFichaBaseDiabeticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This read is keyed by pkOrganizacao and a date range rather than by pkUtente, and it
        /// takes no btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveDadosBiometriasUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosBiometriasUtente DevolveDadosBiometriasUtente(System.Guid pkOrganizacao, System.DateTime dataInicial, System.DateTime dataFinal) {
            // The two DateTime values are sent as given, with no check that dataInicial precedes
            // dataFinal. XmlSerializer writes each value according to its Kind, with an offset for
            // Local, Z for Utc and no offset for Unspecified, so callers should use the same Kind
            // for both values.
            object[] results = this.Invoke("DevolveDadosBiometriasUtente", new object[] {
                        pkOrganizacao,
                        dataInicial,
                        dataFinal});
            // A null element is returned as null; an element of another type throws
            // InvalidCastException.
            return ((DSDadosBiometriasUtente)(results[0]));
        }

        public void DevolveDadosBiometriasUtenteAsync(System.Guid pkOrganizacao, System.DateTime dataInicial, System.DateTime dataFinal) {
            // Uses a null userState, so overlapping range queries started this way cannot be told
            // apart in the Completed handler by their state.
            this.DevolveDadosBiometriasUtenteAsync(pkOrganizacao, dataInicial, dataFinal, null);
        }

        public void DevolveDadosBiometriasUtenteAsync(System.Guid pkOrganizacao, System.DateTime dataInicial, System.DateTime dataFinal, object userState) {
            // The completion delegate is created once and kept for reuse.
            if ((this.DevolveDadosBiometriasUtenteOperationCompleted == null)) {
                this.DevolveDadosBiometriasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosBiometriasUtenteOperationCompleted);
            }
            // The argument order is pkOrganizacao, dataInicial, dataFinal, matching the blocking
            // call above.
            this.InvokeAsync("DevolveDadosBiometriasUtente", new object[] {
                        pkOrganizacao,
                        dataInicial,
                        dataFinal}, this.DevolveDadosBiometriasUtenteOperationCompleted, userState);
        }

        private void OnDevolveDadosBiometriasUtenteOperationCompleted(object arg) {
            // Without a handler on DevolveDadosBiometriasUtenteCompleted, the result is dropped.
            if ((this.DevolveDadosBiometriasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDadosBiometriasUtenteCompleted(this, new DevolveDadosBiometriasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read operation with the same three-parameter shape as getAnalisesBiometria: pkUtente,
        /// utilizador, btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDecisaoTerapeutica DevolveDecisaoTerapeutica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The array order must stay pkUtente, utilizador, btgDetail to match the remote
            // operation.
            object[] results = this.Invoke("DevolveDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // The returned DSDecisaoTerapeutica is the type that ActualizarDecisaoTerapeutica and
            // ActualizarIntervenientesDecisaoTerapeutica accept as alteracoes.
            return ((DSDecisaoTerapeutica)(results[0]));
        }

        public void DevolveDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDecisaoTerapeuticaAsync(pkUtente, utilizador, btgDetail, null);
        }

        public void DevolveDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created on first use and reused by later calls on this instance.
            if ((this.DevolveDecisaoTerapeuticaOperationCompleted == null)) {
                this.DevolveDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDecisaoTerapeuticaOperationCompleted);
            }
            // The reply comes back through the cached callback, which raises
            // DevolveDecisaoTerapeuticaCompleted.
            this.InvokeAsync("DevolveDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.DevolveDecisaoTerapeuticaOperationCompleted, userState);
        }

        private void OnDevolveDecisaoTerapeuticaOperationCompleted(object arg) {
            // If no handler is attached, completion produces no notification.
            if ((this.DevolveDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDecisaoTerapeuticaCompleted(this, new DevolveDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSDecisaoTerapeutica together with a DataSet and expects a bool outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDecisaoTerapeutica(DSDecisaoTerapeutica alteracoes, System.Data.DataSet dslog) {
            // This is a two-element array: index 0 holds alteracoes and index 1 holds dslog.
            object[] results = this.Invoke("ActualizarDecisaoTerapeutica", new object[] {
                        alteracoes,
                        dslog});
            // The unboxing cast throws NullReferenceException on a null element and
            // InvalidCastException on a non-bool one.
            return ((bool)(results[0]));
        }

        public void ActualizarDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes, System.Data.DataSet dslog) {
            this.ActualizarDecisaoTerapeuticaAsync(alteracoes, dslog, null);
        }

        public void ActualizarDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes, System.Data.DataSet dslog, object userState) {
            // The completion delegate is created lazily and cached in the field.
            if ((this.ActualizarDecisaoTerapeuticaOperationCompleted == null)) {
                this.ActualizarDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDecisaoTerapeuticaOperationCompleted);
            }
            // Both data-set arguments are queued in the same order as the blocking call.
            this.InvokeAsync("ActualizarDecisaoTerapeutica", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarDecisaoTerapeuticaOperationCompleted, userState);
        }

        private void OnActualizarDecisaoTerapeuticaOperationCompleted(object arg) {
            // With no subscriber, the bool result and any error are lost.
            if ((this.ActualizarDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDecisaoTerapeuticaCompleted(this, new ActualizarDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes the same DSDecisaoTerapeutica type as ActualizarDecisaoTerapeutica
        /// but with no DataSet argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarIntervenientesDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervenientesDecisaoTerapeutica(DSDecisaoTerapeutica alteracoes) {
            // Even a single argument has to be wrapped in an object array, because Invoke always
            // takes the parameters as an array.
            object[] results = this.Invoke("ActualizarIntervenientesDecisaoTerapeutica", new object[] {
                        alteracoes});
            // The unboxing cast throws NullReferenceException on a null element and
            // InvalidCastException on a non-bool one.
            return ((bool)(results[0]));
        }

        public void ActualizarIntervenientesDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes) {
            // Supplies a null userState to the two-argument overload.
            this.ActualizarIntervenientesDecisaoTerapeuticaAsync(alteracoes, null);
        }

        public void ActualizarIntervenientesDecisaoTerapeuticaAsync(DSDecisaoTerapeutica alteracoes, object userState) {
            // The callback is created once and reused by every later call to this operation.
            if ((this.ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted == null)) {
                this.ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervenientesDecisaoTerapeuticaOperationCompleted);
            }
            // Here the array has a single element, alteracoes, matching the blocking call.
            this.InvokeAsync("ActualizarIntervenientesDecisaoTerapeutica", new object[] {
                        alteracoes}, this.ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted, userState);
        }

        private void OnActualizarIntervenientesDecisaoTerapeuticaOperationCompleted(object arg) {
            // No subscriber means the outcome is ignored.
            if ((this.ActualizarIntervenientesDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarIntervenientesDecisaoTerapeuticaCompleted(this, new ActualizarIntervenientesDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another pkUtente, utilizador, btgDetail read, returning a
        /// DSPatologiasUtenteDecisaoTerapeutica.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolvePatologiasUtenteDecisaoTerapeutica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtenteDecisaoTerapeutica DevolvePatologiasUtenteDecisaoTerapeutica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The array order must stay pkUtente, utilizador, btgDetail to match the remote
            // operation.
            object[] results = this.Invoke("DevolvePatologiasUtenteDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // A null element is returned as null; an element of another type throws
            // InvalidCastException.
            return ((DSPatologiasUtenteDecisaoTerapeutica)(results[0]));
        }

        public void DevolvePatologiasUtenteDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.DevolvePatologiasUtenteDecisaoTerapeuticaAsync(pkUtente, utilizador, btgDetail, null);
        }

        public void DevolvePatologiasUtenteDecisaoTerapeuticaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created lazily and shared by later asynchronous calls.
            if ((this.DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted == null)) {
                this.DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted);
            }
            // Queues the call and returns; the data set arrives through
            // DevolvePatologiasUtenteDecisaoTerapeuticaCompleted.
            this.InvokeAsync("DevolvePatologiasUtenteDecisaoTerapeutica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted, userState);
        }
        
        private void OnDevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted(object arg) {
            // Without a handler, the result is silently discarded.
            if ((this.DevolvePatologiasUtenteDecisaoTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePatologiasUtenteDecisaoTerapeuticaCompleted(this, new DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation whose DSLentesIntraoculares result is the type sent back by
        /// ActualizarLentesIntraocularesUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSLentesIntraoculares", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLentesIntraoculares ObterDSLentesIntraoculares(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The order is pkUtente, utilizador, btgDetail, matching the other reads of this
            // shape.
            object[] results = this.Invoke("ObterDSLentesIntraoculares", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // A null element is returned as null; an element of another type throws
            // InvalidCastException.
            return ((DSLentesIntraoculares)(results[0]));
        }

        public void ObterDSLentesIntraocularesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSLentesIntraocularesAsync(pkUtente, utilizador, btgDetail, null);
        }

        public void ObterDSLentesIntraocularesAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate is created on first use and then kept.
            if ((this.ObterDSLentesIntraocularesOperationCompleted == null)) {
                this.ObterDSLentesIntraocularesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSLentesIntraocularesOperationCompleted);
            }
            // Returns immediately; ObterDSLentesIntraocularesCompleted later reports the result or
            // the error.
            this.InvokeAsync("ObterDSLentesIntraoculares", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSLentesIntraocularesOperationCompleted, userState);
        }

        private void OnObterDSLentesIntraocularesOperationCompleted(object arg) {
            // If no subscriber is attached, completion is not reported.
            if ((this.ObterDSLentesIntraocularesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSLentesIntraocularesCompleted(this, new ObterDSLentesIntraocularesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Update that pairs the DSLentesIntraoculares changes with a DataSet and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarLentesIntraocularesUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLentesIntraocularesUtente(DSLentesIntraoculares alteracoes, System.Data.DataSet dslog) {
            // This is a two-element array: index 0 holds alteracoes and index 1 holds dslog.
            object[] results = this.Invoke("ActualizarLentesIntraocularesUtente", new object[] {
                        alteracoes,
                        dslog});
            // The unboxing cast throws on a null or non-bool element instead of returning false.
            return ((bool)(results[0]));
        }

        public void ActualizarLentesIntraocularesUtenteAsync(DSLentesIntraoculares alteracoes, System.Data.DataSet dslog) {
            this.ActualizarLentesIntraocularesUtenteAsync(alteracoes, dslog, null);
        }

        public void ActualizarLentesIntraocularesUtenteAsync(DSLentesIntraoculares alteracoes, System.Data.DataSet dslog, object userState) {
            // The callback is cached after its first creation.
            if ((this.ActualizarLentesIntraocularesUtenteOperationCompleted == null)) {
                this.ActualizarLentesIntraocularesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLentesIntraocularesUtenteOperationCompleted);
            }
            // The arguments go out in the same order as the blocking update.
            this.InvokeAsync("ActualizarLentesIntraocularesUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarLentesIntraocularesUtenteOperationCompleted, userState);
        }

        private void OnActualizarLentesIntraocularesUtenteOperationCompleted(object arg) {
            // With no handler attached, the update outcome and any error are dropped.
            if ((this.ActualizarLentesIntraocularesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarLentesIntraocularesUtenteCompleted(this, new ActualizarLentesIntraocularesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is named ds rather than alteracoes, but it is sent in the same first
        /// position, followed by dslog.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSObservacaoOftalmologica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSObservacaoOftalmologica(DSObservacaoOftalmologica ds, System.Data.DataSet dslog) {
            // This is a two-element array: index 0 holds ds and index 1 holds dslog.
            object[] results = this.Invoke("ActualizarDSObservacaoOftalmologica", new object[] {
                        ds,
                        dslog});
            // The unboxing cast throws on a null or non-bool element.
            return ((bool)(results[0]));
        }

        public void ActualizarDSObservacaoOftalmologicaAsync(DSObservacaoOftalmologica ds, System.Data.DataSet dslog) {
            this.ActualizarDSObservacaoOftalmologicaAsync(ds, dslog, null);
        }

        public void ActualizarDSObservacaoOftalmologicaAsync(DSObservacaoOftalmologica ds, System.Data.DataSet dslog, object userState) {
            // The delegate is created lazily and reused by later calls.
            if ((this.ActualizarDSObservacaoOftalmologicaOperationCompleted == null)) {
                this.ActualizarDSObservacaoOftalmologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSObservacaoOftalmologicaOperationCompleted);
            }
            // Queues ds and dslog and returns without waiting for the reply.
            this.InvokeAsync("ActualizarDSObservacaoOftalmologica", new object[] {
                        ds,
                        dslog}, this.ActualizarDSObservacaoOftalmologicaOperationCompleted, userState);
        }

        private void OnActualizarDSObservacaoOftalmologicaOperationCompleted(object arg) {
            // No subscriber means the outcome is silently ignored.
            if ((this.ActualizarDSObservacaoOftalmologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSObservacaoOftalmologicaCompleted(this, new ActualizarDSObservacaoOftalmologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read counterpart returning the DSObservacaoOftalmologica type that
        /// ActualizarDSObservacaoOftalmologica accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSObservacaoOftalmologica", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObservacaoOftalmologica ObterDSObservacaoOftalmologica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The order is pkUtente, utilizador, btgDetail.
            object[] results = this.Invoke("ObterDSObservacaoOftalmologica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // A null element is returned as null; an element of another type throws
            // InvalidCastException.
            return ((DSObservacaoOftalmologica)(results[0]));
        }

        public void ObterDSObservacaoOftalmologicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSObservacaoOftalmologicaAsync(pkUtente, utilizador, btgDetail, null);
        }

        public void ObterDSObservacaoOftalmologicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion callback is created once per instance and cached.
            if ((this.ObterDSObservacaoOftalmologicaOperationCompleted == null)) {
                this.ObterDSObservacaoOftalmologicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObservacaoOftalmologicaOperationCompleted);
            }
            // The data set is delivered later through ObterDSObservacaoOftalmologicaCompleted.
            this.InvokeAsync("ObterDSObservacaoOftalmologica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSObservacaoOftalmologicaOperationCompleted, userState);
        }

        private void OnObterDSObservacaoOftalmologicaOperationCompleted(object arg) {
            // Without a handler, the result is dropped.
            if ((this.ObterDSObservacaoOftalmologicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSObservacaoOftalmologicaCompleted(this, new ObterDSObservacaoOftalmologicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other pkUtente reads, this operation sends only pkUtente and utilizador, with
        /// no btgDetail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DevolveCirurgiasUtente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveCirurgiasUtente(System.Guid pkUtente, string utilizador) {
            // This is a two-element array: index 0 holds pkUtente and index 1 holds utilizador.
            object[] results = this.Invoke("DevolveCirurgiasUtente", new object[] {
                        pkUtente,
                        utilizador});
            // A null element is returned as null; an element of another type throws
            // InvalidCastException.
            return ((DSCirurgia)(results[0]));
        }

        public void DevolveCirurgiasUtenteAsync(System.Guid pkUtente, string utilizador) {
            // Forwards a null userState.
            this.DevolveCirurgiasUtenteAsync(pkUtente, utilizador, null);
        }

        public void DevolveCirurgiasUtenteAsync(System.Guid pkUtente, string utilizador, object userState) {
            // The callback field is filled on first use so that later calls reuse the same
            // delegate.
            if ((this.DevolveCirurgiasUtenteOperationCompleted == null)) {
                this.DevolveCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCirurgiasUtenteOperationCompleted);
            }
            // Returns at once; the reply is later handed to the cached callback together with
            // userState.
            this.InvokeAsync("DevolveCirurgiasUtente", new object[] {
                        pkUtente,
                        utilizador}, this.DevolveCirurgiasUtenteOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
