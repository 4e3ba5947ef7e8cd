#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Diagnostics;
    using GarvaTec.Network.Wse.Client;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// This partial class part proxies the operations of this SOAP endpoint. Each operation
        /// comes as a blocking call, two event-based async overloads and a completion relay. All
        /// operations share one request and response namespace with literal, wrapped encoding. The
        /// parameter list becomes child elements of a wrapper element named after the operation, so
        /// renaming a parameter changes the XML element name the server sees. The action URI must
        /// also keep matching the server's, or the call is dispatched to nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDescricaoPosologiaExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDescricaoPosologiaExtenso(int duracaoTratamentoTipo, int duracaoTratamentoNumeroDias, int duracaoTratamentoNumeroIntervencoes, int tipoPlanoTerapeutico, int numMaximoTomasSOS, double planoTerapeuticoIntervaloHoras, double planoTerapeuticoIntervaloDias, bool planoTerapeuticoHoraFixaDomingo, bool planoTerapeuticoHoraFixaSegunda, bool planoTerapeuticoHoraFixaTerca, bool planoTerapeuticoHoraFixaQuarta, bool planoTerapeuticoHoraFixaQuinta, bool planoTerapeuticoHoraFixaSexta, bool planoTerapeuticoHoraFixaSabado, System.DateTime planoTerapeuticoHoraFixa, string planoTerapeuticoTurnosFixos, string planoTerapeuticoHorasFixas, bool SOS) {
            // Invoke serializes this array by position against the parameters of the calling
            // method. The eighteen values therefore have to stay in exactly the signature order,
            // including the seven weekday flags from Sunday to Saturday. Swapping two values of
            // the same type, such as the two doubles or the two strings, still compiles and still
            // sends, but the server reads the wrong field. Element zero of the returned array
            // holds the operation's return value, here the text the server builds.
            return ((string)(this.Invoke("DevolveDescricaoPosologiaExtenso", new object[] {
                        duracaoTratamentoTipo,
                        duracaoTratamentoNumeroDias,
                        duracaoTratamentoNumeroIntervencoes,
                        tipoPlanoTerapeutico,
                        numMaximoTomasSOS,
                        planoTerapeuticoIntervaloHoras,
                        planoTerapeuticoIntervaloDias,
                        planoTerapeuticoHoraFixaDomingo,
                        planoTerapeuticoHoraFixaSegunda,
                        planoTerapeuticoHoraFixaTerca,
                        planoTerapeuticoHoraFixaQuarta,
                        planoTerapeuticoHoraFixaQuinta,
                        planoTerapeuticoHoraFixaSexta,
                        planoTerapeuticoHoraFixaSabado,
                        planoTerapeuticoHoraFixa,
                        planoTerapeuticoTurnosFixos,
                        planoTerapeuticoHorasFixas,
                        SOS}))[0]);
        }
        
        public void DevolveDescricaoPosologiaExtensoAsync(int duracaoTratamentoTipo, int duracaoTratamentoNumeroDias, int duracaoTratamentoNumeroIntervencoes, int tipoPlanoTerapeutico, int numMaximoTomasSOS, double planoTerapeuticoIntervaloHoras, double planoTerapeuticoIntervaloDias, bool planoTerapeuticoHoraFixaDomingo, bool planoTerapeuticoHoraFixaSegunda, bool planoTerapeuticoHoraFixaTerca, bool planoTerapeuticoHoraFixaQuarta, bool planoTerapeuticoHoraFixaQuinta, bool planoTerapeuticoHoraFixaSexta, bool planoTerapeuticoHoraFixaSabado, System.DateTime planoTerapeuticoHoraFixa, string planoTerapeuticoTurnosFixos, string planoTerapeuticoHorasFixas, bool SOS) {
            // This overload forwards a null userState, so every call made through it carries the
            // same state.
            this.DevolveDescricaoPosologiaExtensoAsync(duracaoTratamentoTipo, duracaoTratamentoNumeroDias, duracaoTratamentoNumeroIntervencoes, tipoPlanoTerapeutico, numMaximoTomasSOS, planoTerapeuticoIntervaloHoras, planoTerapeuticoIntervaloDias, planoTerapeuticoHoraFixaDomingo, planoTerapeuticoHoraFixaSegunda, planoTerapeuticoHoraFixaTerca, planoTerapeuticoHoraFixaQuarta, planoTerapeuticoHoraFixaQuinta, planoTerapeuticoHoraFixaSexta, planoTerapeuticoHoraFixaSabado, planoTerapeuticoHoraFixa, planoTerapeuticoTurnosFixos, planoTerapeuticoHorasFixas, SOS, null);
        }
        
        public void DevolveDescricaoPosologiaExtensoAsync(int duracaoTratamentoTipo, int duracaoTratamentoNumeroDias, int duracaoTratamentoNumeroIntervencoes, int tipoPlanoTerapeutico, int numMaximoTomasSOS, double planoTerapeuticoIntervaloHoras, double planoTerapeuticoIntervaloDias, bool planoTerapeuticoHoraFixaDomingo, bool planoTerapeuticoHoraFixaSegunda, bool planoTerapeuticoHoraFixaTerca, bool planoTerapeuticoHoraFixaQuarta, bool planoTerapeuticoHoraFixaQuinta, bool planoTerapeuticoHoraFixaSexta, bool planoTerapeuticoHoraFixaSabado, System.DateTime planoTerapeuticoHoraFixa, string planoTerapeuticoTurnosFixos, string planoTerapeuticoHorasFixas, bool SOS, object userState) {
            // The callback delegate is built on the first async call and then reused for every
            // later call of this operation. Each pending call is told apart only by its userState,
            // not by the delegate.
            if ((this.DevolveDescricaoPosologiaExtensoOperationCompleted == null)) {
                this.DevolveDescricaoPosologiaExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDescricaoPosologiaExtensoOperationCompleted);
            }
            // This array must list the same eighteen values in the same order as the blocking
            // call, because both serialize against the same operation. The lazily created callback
            // is what the completion is posted back through.
            this.InvokeAsync("DevolveDescricaoPosologiaExtenso", new object[] {
                        duracaoTratamentoTipo,
                        duracaoTratamentoNumeroDias,
                        duracaoTratamentoNumeroIntervencoes,
                        tipoPlanoTerapeutico,
                        numMaximoTomasSOS,
                        planoTerapeuticoIntervaloHoras,
                        planoTerapeuticoIntervaloDias,
                        planoTerapeuticoHoraFixaDomingo,
                        planoTerapeuticoHoraFixaSegunda,
                        planoTerapeuticoHoraFixaTerca,
                        planoTerapeuticoHoraFixaQuarta,
                        planoTerapeuticoHoraFixaQuinta,
                        planoTerapeuticoHoraFixaSexta,
                        planoTerapeuticoHoraFixaSabado,
                        planoTerapeuticoHoraFixa,
                        planoTerapeuticoTurnosFixos,
                        planoTerapeuticoHorasFixas,
                        SOS}, this.DevolveDescricaoPosologiaExtensoOperationCompleted, userState);
        }

        /// <summary>
        /// This runs when the async call finishes, with arg being the completion arguments produced
        /// by InvokeAsync. With the event-based pattern it is posted through the context captured
        /// at the start, so in a UI application subscribers run on the thread that began the call.
        /// When nobody is subscribed, the result and any error are discarded without notice.
        /// </summary>
        private void OnDevolveDescricaoPosologiaExtensoOperationCompleted(object arg) {
            if ((this.DevolveDescricaoPosologiaExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, the error, the cancellation flag and the caller's
                // userState are passed through unchanged. The typed event args read the return
                // value out of the results array.
                this.DevolveDescricaoPosologiaExtensoCompleted(this, new DevolveDescricaoPosologiaExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDescricaoPlanoTerapeuticoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDescricaoPlanoTerapeuticoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // The single CaracteristicaPlanoTerapeutico argument is serialized as one complex
            // element inside the wrapper. The four text operations that take it differ only in
            // their action name and completion event.
            return ((string)(this.Invoke("DevolveDescricaoPlanoTerapeuticoExtenso", new object[] {
                        caracteristica}))[0]);
        }
        
        public void DevolveDescricaoPlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolveDescricaoPlanoTerapeuticoExtensoAsync(caracteristica, null);
        }
        
        /// <summary>
        /// The callback is created once, then the call is started with the caller's state, which is
        /// handed back unchanged in the completion event.
        /// </summary>
        public void DevolveDescricaoPlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            if ((this.DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted == null)) {
                this.DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted);
            }
            this.InvokeAsync("DevolveDescricaoPlanoTerapeuticoExtenso", new object[] {
                        caracteristica}, this.DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// When no handler is attached to the completed event, the outcome of the call is
        /// discarded.
        /// </summary>
        private void OnDevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted(object arg) {
            if ((this.DevolveDescricaoPlanoTerapeuticoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDescricaoPlanoTerapeuticoExtensoCompleted(this, new DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDuracaoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDuracaoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // This uses the same single-argument shape as the plan description call. Only the
            // action URI and the operation name select what the server returns.
            return ((string)(this.Invoke("DevolveDuracaoExtenso", new object[] {
                        caracteristica}))[0]);
        }
        
        public void DevolveDuracaoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolveDuracaoExtensoAsync(caracteristica, null);
        }
        
        public void DevolveDuracaoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            if ((this.DevolveDuracaoExtensoOperationCompleted == null)) {
                this.DevolveDuracaoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDuracaoExtensoOperationCompleted);
            }
            this.InvokeAsync("DevolveDuracaoExtenso", new object[] {
                        caracteristica}, this.DevolveDuracaoExtensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnDevolveDuracaoExtensoOperationCompleted(object arg) {
            if ((this.DevolveDuracaoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDuracaoExtensoCompleted(this, new DevolveDuracaoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolvePlanoTerapeuticoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolvePlanoTerapeuticoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // The argument shape is again one CaracteristicaPlanoTerapeutico, and the string reply
            // is taken from element zero.
            return ((string)(this.Invoke("DevolvePlanoTerapeuticoExtenso", new object[] {
                        caracteristica}))[0]);
        }
        
        public void DevolvePlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolvePlanoTerapeuticoExtensoAsync(caracteristica, null);
        }
        
        public void DevolvePlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            if ((this.DevolvePlanoTerapeuticoExtensoOperationCompleted == null)) {
                this.DevolvePlanoTerapeuticoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanoTerapeuticoExtensoOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanoTerapeuticoExtenso", new object[] {
                        caracteristica}, this.DevolvePlanoTerapeuticoExtensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnDevolvePlanoTerapeuticoExtensoOperationCompleted(object arg) {
            if ((this.DevolvePlanoTerapeuticoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanoTerapeuticoExtensoCompleted(this, new DevolvePlanoTerapeuticoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveInicioTratamentoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveInicioTratamentoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // The argument shape is once more one CaracteristicaPlanoTerapeutico, and the string
            // reply is taken from element zero.
            return ((string)(this.Invoke("DevolveInicioTratamentoExtenso", new object[] {
                        caracteristica}))[0]);
        }
        
        public void DevolveInicioTratamentoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolveInicioTratamentoExtensoAsync(caracteristica, null);
        }
        
        public void DevolveInicioTratamentoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            if ((this.DevolveInicioTratamentoExtensoOperationCompleted == null)) {
                this.DevolveInicioTratamentoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInicioTratamentoExtensoOperationCompleted);
            }
            this.InvokeAsync("DevolveInicioTratamentoExtenso", new object[] {
                        caracteristica}, this.DevolveInicioTratamentoExtensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnDevolveInicioTratamentoExtensoOperationCompleted(object arg) {
            if ((this.DevolveInicioTratamentoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveInicioTratamentoExtensoCompleted(this, new DevolveInicioTratamentoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterRequisicoesPrescricoesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes.DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable ObterRequisicoesPrescricoesEnfermagem(System.Guid pkUtente) {
            // The return value is deserialized as the typed DataTable from
            // DSPrescricoesEnfermagemUtentes. The server's schema for the result has to line up
            // with that table's columns for the cast to hold.
            return ((DSPrescricoesEnfermagemUtentes.DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable)(this.Invoke("ObterRequisicoesPrescricoesEnfermagem", new object[] {
                        pkUtente}))[0]);
        }
        
        public void ObterRequisicoesPrescricoesEnfermagemAsync(System.Guid pkUtente) {
            this.ObterRequisicoesPrescricoesEnfermagemAsync(pkUtente, null);
        }
        
        public void ObterRequisicoesPrescricoesEnfermagemAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterRequisicoesPrescricoesEnfermagemOperationCompleted == null)) {
                this.ObterRequisicoesPrescricoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRequisicoesPrescricoesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterRequisicoesPrescricoesEnfermagem", new object[] {
                        pkUtente}, this.ObterRequisicoesPrescricoesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule. The typed table arrives through the completion args
        /// only if someone is listening.
        /// </summary>
        private void OnObterRequisicoesPrescricoesEnfermagemOperationCompleted(object arg) {
            if ((this.ObterRequisicoesPrescricoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRequisicoesPrescricoesEnfermagemCompleted(this, new ObterRequisicoesPrescricoesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two string pieces join into one SOAPAction URI. The split is only line wrapping. The
        /// joined value must still equal the action the server expects, so an edit to either half
        /// changes which operation the request is routed to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentosRequisicoesPrescricoesEnferm" +
            "agem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes.DT_TratamentosImpressaoRequisicaoEnfermagemDataTable ObterTratamentosRequisicoesPrescricoesEnfermagem(System.Guid pkRequisicao) {
            // As with the requisitions lookup, the result is cast to a typed DataTable. Its shape
            // must agree with DT_TratamentosImpressaoRequisicaoEnfermagem in the generated
            // dataset.
            return ((DSPrescricoesEnfermagemUtentes.DT_TratamentosImpressaoRequisicaoEnfermagemDataTable)(this.Invoke("ObterTratamentosRequisicoesPrescricoesEnfermagem", new object[] {
                        pkRequisicao}))[0]);
        }
        
        public void ObterTratamentosRequisicoesPrescricoesEnfermagemAsync(System.Guid pkRequisicao) {
            this.ObterTratamentosRequisicoesPrescricoesEnfermagemAsync(pkRequisicao, null);
        }
        
        public void ObterTratamentosRequisicoesPrescricoesEnfermagemAsync(System.Guid pkRequisicao, object userState) {
            if ((this.ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted == null)) {
                this.ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterTratamentosRequisicoesPrescricoesEnfermagem", new object[] {
                        pkRequisicao}, this.ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted(object arg) {
            if ((this.ObterTratamentosRequisicoesPrescricoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTratamentosRequisicoesPrescricoesEnfermagemCompleted(this, new ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/IsProdutoCHNM", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsProdutoCHNM(System.Guid pkProduto) {
            // A bool return is unboxed straight from element zero, so the response must always
            // carry a value for it.
            return ((bool)(this.Invoke("IsProdutoCHNM", new object[] {
                        pkProduto}))[0]);
        }
        
        public void IsProdutoCHNMAsync(System.Guid pkProduto) {
            this.IsProdutoCHNMAsync(pkProduto, null);
        }
        
        public void IsProdutoCHNMAsync(System.Guid pkProduto, object userState) {
            if ((this.IsProdutoCHNMOperationCompleted == null)) {
                this.IsProdutoCHNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsProdutoCHNMOperationCompleted);
            }
            this.InvokeAsync("IsProdutoCHNM", new object[] {
                        pkProduto}, this.IsProdutoCHNMOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnIsProdutoCHNMOperationCompleted(object arg) {
            if ((this.IsProdutoCHNMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsProdutoCHNMCompleted(this, new IsProdutoCHNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterViasAdministracaoMedicamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterViasAdministracaoMedicamento(long pkMedicamento) {
            // This operation is keyed by a long, not a Guid like the other lookups here, so the
            // request carries a numeric key element. The reply is an untyped DataSet whose tables
            // are defined by the server.
            return ((System.Data.DataSet)(this.Invoke("ObterViasAdministracaoMedicamento", new object[] {
                        pkMedicamento}))[0]);
        }
        
        public void ObterViasAdministracaoMedicamentoAsync(long pkMedicamento) {
            this.ObterViasAdministracaoMedicamentoAsync(pkMedicamento, null);
        }
        
        public void ObterViasAdministracaoMedicamentoAsync(long pkMedicamento, object userState) {
            if ((this.ObterViasAdministracaoMedicamentoOperationCompleted == null)) {
                this.ObterViasAdministracaoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterViasAdministracaoMedicamentoOperationCompleted);
            }
            this.InvokeAsync("ObterViasAdministracaoMedicamento", new object[] {
                        pkMedicamento}, this.ObterViasAdministracaoMedicamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnObterViasAdministracaoMedicamentoOperationCompleted(object arg) {
            if ((this.ObterViasAdministracaoMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterViasAdministracaoMedicamentoCompleted(this, new ObterViasAdministracaoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterUnidadesTomaMedicamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterUnidadesTomaMedicamento(long pkMedicamento) {
            // This is keyed by the same long medication key as the administration-route lookup and
            // also returns an untyped DataSet.
            return ((System.Data.DataSet)(this.Invoke("ObterUnidadesTomaMedicamento", new object[] {
                        pkMedicamento}))[0]);
        }
        
        public void ObterUnidadesTomaMedicamentoAsync(long pkMedicamento) {
            this.ObterUnidadesTomaMedicamentoAsync(pkMedicamento, null);
        }
        
        public void ObterUnidadesTomaMedicamentoAsync(long pkMedicamento, object userState) {
            if ((this.ObterUnidadesTomaMedicamentoOperationCompleted == null)) {
                this.ObterUnidadesTomaMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUnidadesTomaMedicamentoOperationCompleted);
            }
            this.InvokeAsync("ObterUnidadesTomaMedicamento", new object[] {
                        pkMedicamento}, this.ObterUnidadesTomaMedicamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnObterUnidadesTomaMedicamentoOperationCompleted(object arg) {
            if ((this.ObterUnidadesTomaMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterUnidadesTomaMedicamentoCompleted(this, new ObterUnidadesTomaMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LogPatientInformationAccessDetail", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogPatientInformationAccessDetail(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            // This operation returns nothing, so the results array from Invoke is ignored. A
            // failure in the call still surfaces as an exception from Invoke.
            this.Invoke("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail});
        }
        
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.LogPatientInformationAccessDetailAsync(ds, btgDetail, null);
        }
        
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.LogPatientInformationAccessDetailOperationCompleted == null)) {
                this.LogPatientInformationAccessDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogPatientInformationAccessDetailOperationCompleted);
            }
            // The dataset and the access detail are sent in signature order, and the completion
            // carries no result.
            this.InvokeAsync("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail}, this.LogPatientInformationAccessDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value there is nothing to unpack. The plain AsyncCompletedEventArgs
        /// carries only the error, the cancellation flag and the userState.
        /// </summary>
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is deliberately not passed on, because this operation's completion has
                // no typed result.
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientInterventionsBySchedule", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientSchedulePOCO[] GetPatientInterventionsBySchedule(System.Guid pkSchedule) {
            // The reply is an array of PatientSchedulePOCO, the same element type that
            // SetPatientInterventions sends back to the server.
            return ((PatientSchedulePOCO[])(this.Invoke("GetPatientInterventionsBySchedule", new object[] {
                        pkSchedule}))[0]);
        }
        
        public void GetPatientInterventionsByScheduleAsync(System.Guid pkSchedule) {
            this.GetPatientInterventionsByScheduleAsync(pkSchedule, null);
        }
        
        public void GetPatientInterventionsByScheduleAsync(System.Guid pkSchedule, object userState) {
            if ((this.GetPatientInterventionsByScheduleOperationCompleted == null)) {
                this.GetPatientInterventionsByScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientInterventionsByScheduleOperationCompleted);
            }
            // This starts the schedule lookup. Its array result reaches the caller only through
            // GetPatientInterventionsByScheduleCompleted.
            this.InvokeAsync("GetPatientInterventionsBySchedule", new object[] {
                        pkSchedule}, this.GetPatientInterventionsByScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnGetPatientInterventionsByScheduleOperationCompleted(object arg) {
            if ((this.GetPatientInterventionsByScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientInterventionsByScheduleCompleted(this, new GetPatientInterventionsByScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CanDeleteNursingIntervention", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanDeleteNursingIntervention(System.Guid pkNursingIntervention) {
            // As with IsProdutoCHNM, the bool result is unboxed directly from the first element of
            // the results array.
            return ((bool)(this.Invoke("CanDeleteNursingIntervention", new object[] {
                        pkNursingIntervention}))[0]);
        }
        
        public void CanDeleteNursingInterventionAsync(System.Guid pkNursingIntervention) {
            this.CanDeleteNursingInterventionAsync(pkNursingIntervention, null);
        }
        
        public void CanDeleteNursingInterventionAsync(System.Guid pkNursingIntervention, object userState) {
            if ((this.CanDeleteNursingInterventionOperationCompleted == null)) {
                this.CanDeleteNursingInterventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanDeleteNursingInterventionOperationCompleted);
            }
            // This starts the deletion check. Its bool reaches the caller only through the
            // completed event.
            this.InvokeAsync("CanDeleteNursingIntervention", new object[] {
                        pkNursingIntervention}, this.CanDeleteNursingInterventionOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same relay rule: the callback does nothing when no handler is attached.
        /// </summary>
        private void OnCanDeleteNursingInterventionOperationCompleted(object arg) {
            if ((this.CanDeleteNursingInterventionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanDeleteNursingInterventionCompleted(this, new CanDeleteNursingInterventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SetPatientInterventions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EditPatientInterventionsResult SetPatientInterventions(PatientSchedulePOCO[] listInterventions, System.Data.DataTable dtPrescriberNotes, string utilizadorIns, bool testChangesOnly) {
            // The four values go out in signature order: the intervention list, the notes table,
            // the user name and the testChangesOnly flag. The reply is deserialized into an
            // EditPatientInterventionsResult and cast directly, so the server's response element
            // must map to that type.
            return ((EditPatientInterventionsResult)(this.Invoke("SetPatientInterventions", new object[] {
                        listInterventions,
                        dtPrescriberNotes,
                        utilizadorIns,
                        testChangesOnly}))[0]);
        }
        
        public void SetPatientInterventionsAsync(PatientSchedulePOCO[] listInterventions, System.Data.DataTable dtPrescriberNotes, string utilizadorIns, bool testChangesOnly) {
            // The overload without userState forwards null as the state. A caller that needs to
            // match this completion to its request must use the overload that takes a state
            // object.
            this.SetPatientInterventionsAsync(listInterventions, dtPrescriberNotes, utilizadorIns, testChangesOnly, null);
        }
    }
}

#pragma warning restore 1591
