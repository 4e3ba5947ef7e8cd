/*
 * Exposes remote clinical-record operations as SOAP calls on the client class. Each operation
 * comes in up to three forms: a blocking method, an Async overload without user state, and an
 * Async overload that takes one. Blocking methods pass the operation name and an argument array to
 * Invoke, then unbox the returned results array; index 0 is the return value and any later indexes
 * fill out parameters. Async methods create one SendOrPostCallback per operation on first use,
 * keep it in a field and hand it to InvokeAsync. When a call finishes, that callback's handler
 * wraps the InvokeCompletedEventArgs in an operation-specific args object and raises the matching
 * Completed event.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.Network.Wse.Client;

namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <remarks/>
        public void PropagaAntecedentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, System.Guid pkUtente, string utilizador_ins, object userState) {
            // The completion delegate is built only on the first async call on this instance.
            // Later calls reuse the delegate stored in the field, so every PropagaAntecedentes
            // request completes through OnPropagaAntecedentesOperationCompleted.
            if ((this.PropagaAntecedentesOperationCompleted == null)) {
                // The delegate is bound to this instance, so the completion event is raised on the
                // same client object that started the request.
                this.PropagaAntecedentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPropagaAntecedentesOperationCompleted);
            }
            // The six values are sent in parameter order under the operation name
            // PropagaAntecedentes. userState goes with the request and is handed back as UserState
            // in the completion args, which lets a caller tell overlapping requests apart.
            this.InvokeAsync("PropagaAntecedentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        pkUtente,
                        utilizador_ins}, this.PropagaAntecedentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the untyped completion notice for PropagaAntecedentes. arg is cast to
        /// InvokeCompletedEventArgs, so any other type would throw here rather than reach
        /// subscribers.
        /// </summary>
        private void OnPropagaAntecedentesOperationCompleted(object arg) {
            // If nothing is subscribed to PropagaAntecedentesCompleted, the outcome, including any
            // Error, is dropped without being observed.
            if ((this.PropagaAntecedentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array plus Error, Cancelled and
                // UserState. A failure or cancellation therefore reaches the subscriber as data on
                // this event, not as an exception thrown from this handler.
                this.PropagaAntecedentesCompleted(this, new PropagaAntecedentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaRegra", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApagaRegra(System.Guid pk_regra) {
            // Blocks until the service answers. The single Guid is the only argument, wrapped in a
            // one-element array.
            object[] results = this.Invoke("ApagaRegra", new object[] {
                        pk_regra});
            // Unboxing to int throws NullReferenceException when the reply carried no value and
            // InvalidCastException when it held another type. For example, a reply value of 1 is
            // returned as 1.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaRegraAsync(System.Guid pk_regra) {
            // Passes null as userState, so the completion args carry a null UserState and
            // concurrent ApagaRegra calls made this way cannot be told apart by state.
            this.ApagaRegraAsync(pk_regra, null);
        }
        
        /// <remarks/>
        public void ApagaRegraAsync(System.Guid pk_regra, object userState) {
            // The callback field is checked for null here instead of being set up in advance. Only
            // the first async ApagaRegra on an instance pays for creating it.
            if ((this.ApagaRegraOperationCompleted == null)) {
                this.ApagaRegraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaRegraOperationCompleted);
            }
            // Returns as soon as the request is started. The int result arrives later through
            // ApagaRegraCompleted, never from this method.
            this.InvokeAsync("ApagaRegra", new object[] {
                        pk_regra}, this.ApagaRegraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion notice into the ApagaRegraCompleted event.
        /// </summary>
        private void OnApagaRegraOperationCompleted(object arg) {
            // No handler attached means no event args are built and the result is discarded.
            if ((this.ApagaRegraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ApagaRegraCompletedEventArgs gets the whole Results array. The int at index 0 is
                // the value the blocking ApagaRegra would have returned.
                this.ApagaRegraCompleted(this, new ApagaRegraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaDependenciasRegras", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaDependenciasRegras(System.Guid pk_patologia, System.Guid pkUtente, string utilizador_ins) {
            // The array order pk_patologia, pkUtente, utilizador_ins must match the parameter
            // order. Swapping the two Guids here would send each under the other's name without
            // any compile-time error.
            object[] results = this.Invoke("ActualizaDependenciasRegras", new object[] {
                        pk_patologia,
                        pkUtente,
                        utilizador_ins});
            // The reply is unboxed straight to bool, so a missing value throws instead of becoming
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaDependenciasRegrasAsync(System.Guid pk_patologia, System.Guid pkUtente, string utilizador_ins) {
            // Same request as the four-argument overload, with a null userState.
            this.ActualizaDependenciasRegrasAsync(pk_patologia, pkUtente, utilizador_ins, null);
        }
        
        /// <remarks/>
        public void ActualizaDependenciasRegrasAsync(System.Guid pk_patologia, System.Guid pkUtente, string utilizador_ins, object userState) {
            // Lazily creates the shared completion delegate for ActualizaDependenciasRegras.
            if ((this.ActualizaDependenciasRegrasOperationCompleted == null)) {
                this.ActualizaDependenciasRegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDependenciasRegrasOperationCompleted);
            }
            // utilizador_ins is sent as given; a null string is passed through in the array like
            // any other value.
            this.InvokeAsync("ActualizaDependenciasRegras", new object[] {
                        pk_patologia,
                        pkUtente,
                        utilizador_ins}, this.ActualizaDependenciasRegrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished ActualizaDependenciasRegras request, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnActualizaDependenciasRegrasOperationCompleted(object arg) {
            // Without subscribers the bool result and any error are lost.
            if ((this.ActualizaDependenciasRegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool the service returned stays inside Results at index 0 of the typed args.
                this.ActualizaDependenciasRegrasCompleted(this, new ActualizaDependenciasRegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetDrugPrescriptionComplianceInfo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDrugPrescriptionCompliance GetDrugPrescriptionComplianceInfo(System.Guid PkUtente, long PkMedicamento) {
            // PkUtente is a Guid and PkMedicamento a long; both are boxed into the argument array
            // in that order.
            object[] results = this.Invoke("GetDrugPrescriptionComplianceInfo", new object[] {
                        PkUtente,
                        PkMedicamento});
            // The first element of the reply is cast to DSDrugPrescriptionCompliance; a value of
            // any other type makes the cast throw.
            return ((DSDrugPrescriptionCompliance)(results[0]));
        }
        
        /// <remarks/>
        public void GetDrugPrescriptionComplianceInfoAsync(System.Guid PkUtente, long PkMedicamento) {
            // Forwards to the userState overload with null.
            this.GetDrugPrescriptionComplianceInfoAsync(PkUtente, PkMedicamento, null);
        }
        
        /// <remarks/>
        public void GetDrugPrescriptionComplianceInfoAsync(System.Guid PkUtente, long PkMedicamento, object userState) {
            // First async call on this instance creates the callback; later ones reuse it.
            if ((this.GetDrugPrescriptionComplianceInfoOperationCompleted == null)) {
                this.GetDrugPrescriptionComplianceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrugPrescriptionComplianceInfoOperationCompleted);
            }
            // The request is queued with the stored callback, so completion always goes to
            // OnGetDrugPrescriptionComplianceInfoOperationCompleted.
            this.InvokeAsync("GetDrugPrescriptionComplianceInfo", new object[] {
                        PkUtente,
                        PkMedicamento}, this.GetDrugPrescriptionComplianceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion of GetDrugPrescriptionComplianceInfo to its typed event.
        /// </summary>
        private void OnGetDrugPrescriptionComplianceInfoOperationCompleted(object arg) {
            // Does nothing when no handler is attached.
            if ((this.GetDrugPrescriptionComplianceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as-is, so subscribers must inspect them to learn
                // whether Results holds a reply.
                this.GetDrugPrescriptionComplianceInfoCompleted(this, new GetDrugPrescriptionComplianceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetInfoTratamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDrugPrescriptionCompliance GetInfoTratamentos(System.Guid PkUtente, bool GetActivos, BreakTheGlassAccessDetail btgAccessDetail) {
            // btgAccessDetail goes third, after the Guid and the bool, and is serialized along
            // with them.
            object[] results = this.Invoke("GetInfoTratamentos", new object[] {
                        PkUtente,
                        GetActivos,
                        btgAccessDetail});
            // Returns the same type as GetDrugPrescriptionComplianceInfo, so callers can process
            // both replies with the same code.
            return ((DSDrugPrescriptionCompliance)(results[0]));
        }
        
        /// <remarks/>
        public void GetInfoTratamentosAsync(System.Guid PkUtente, bool GetActivos, BreakTheGlassAccessDetail btgAccessDetail) {
            // Null userState variant of the asynchronous GetInfoTratamentos.
            this.GetInfoTratamentosAsync(PkUtente, GetActivos, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void GetInfoTratamentosAsync(System.Guid PkUtente, bool GetActivos, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The delegate is stored so repeated GetInfoTratamentos requests share one callback
            // instance.
            if ((this.GetInfoTratamentosOperationCompleted == null)) {
                this.GetInfoTratamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoTratamentosOperationCompleted);
            }
            // The three arguments, including the btgAccessDetail object, are captured in the array
            // when the request is started.
            this.InvokeAsync("GetInfoTratamentos", new object[] {
                        PkUtente,
                        GetActivos,
                        btgAccessDetail}, this.GetInfoTratamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished GetInfoTratamentos request.
        /// </summary>
        private void OnGetInfoTratamentosOperationCompleted(object arg) {
            // Returns early when no subscriber exists.
            if ((this.GetInfoTratamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // GetInfoTratamentosCompletedEventArgs for the subscriber.
                this.GetInfoTratamentosCompleted(this, new GetInfoTratamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosRequisicoesElectronicasAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEnvioElectronicoMCDTsAnalises ObterDadosRequisicoesElectronicasAnalises(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            // dataInicio and dataFim are always sent, whether filtrarDatas is true or false. Being
            // DateTime values they cannot be null, so a caller must supply some date even when not
            // filtering.
            object[] results = this.Invoke("ObterDadosRequisicoesElectronicasAnalises", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim});
            // The first reply element is cast to DSEnvioElectronicoMCDTsAnalises; a value of
            // another type throws here.
            return ((DSEnvioElectronicoMCDTsAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasAnalisesAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            // Null userState variant; all five filter values are forwarded unchanged.
            this.ObterDadosRequisicoesElectronicasAnalisesAsync(pkOrganizacao, envioPendente, filtrarDatas, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasAnalisesAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            // Creates the completion delegate for this operation the first time it is needed.
            if ((this.ObterDadosRequisicoesElectronicasAnalisesOperationCompleted == null)) {
                this.ObterDadosRequisicoesElectronicasAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRequisicoesElectronicasAnalisesOperationCompleted);
            }
            // The five values go in the same order as in the blocking method.
            this.InvokeAsync("ObterDadosRequisicoesElectronicasAnalises", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim}, this.ObterDadosRequisicoesElectronicasAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of ObterDadosRequisicoesElectronicasAnalises into its typed
        /// event.
        /// </summary>
        private void OnObterDadosRequisicoesElectronicasAnalisesOperationCompleted(object arg) {
            // Skipped entirely when nobody listens.
            if ((this.ObterDadosRequisicoesElectronicasAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any service or transport error surfaces through Error on these args.
                this.ObterDadosRequisicoesElectronicasAnalisesCompleted(this, new ObterDadosRequisicoesElectronicasAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosRequisicoesElectronicasMCDTs", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEnvioElectronicoMCDTsAnalises ObterDadosRequisicoesElectronicasMCDTs(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            // Takes the same arguments and returns the same type as
            // ObterDadosRequisicoesElectronicasAnalises. Only the operation name string differs,
            // and that string is what selects which operation is called.
            object[] results = this.Invoke("ObterDadosRequisicoesElectronicasMCDTs", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim});
            // Cast to DSEnvioElectronicoMCDTsAnalises, as in the sibling method.
            return ((DSEnvioElectronicoMCDTsAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasMCDTsAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim) {
            // Null userState variant of the MCDTs query.
            this.ObterDadosRequisicoesElectronicasMCDTsAsync(pkOrganizacao, envioPendente, filtrarDatas, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void ObterDadosRequisicoesElectronicasMCDTsAsync(System.Guid pkOrganizacao, bool envioPendente, bool filtrarDatas, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            // Lazily sets up the MCDTs completion callback.
            if ((this.ObterDadosRequisicoesElectronicasMCDTsOperationCompleted == null)) {
                this.ObterDadosRequisicoesElectronicasMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRequisicoesElectronicasMCDTsOperationCompleted);
            }
            // As with the synchronous form, both dates are sent even when filtrarDatas is false.
            this.InvokeAsync("ObterDadosRequisicoesElectronicasMCDTs", new object[] {
                        pkOrganizacao,
                        envioPendente,
                        filtrarDatas,
                        dataInicio,
                        dataFim}, this.ObterDadosRequisicoesElectronicasMCDTsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the MCDTs query.
        /// </summary>
        private void OnObterDadosRequisicoesElectronicasMCDTsOperationCompleted(object arg) {
            // No subscriber, no event.
            if ((this.ObterDadosRequisicoesElectronicasMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the raw Results array, still containing the dataset at index 0, to
                // subscribers.
                this.ObterDadosRequisicoesElectronicasMCDTsCompleted(this, new ObterDadosRequisicoesElectronicasMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAutorizacaoPartilhaResultadosMCDTs", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ObterAutorizacaoPartilhaResultadosMCDTs(System.Guid pkUtente) {
            // Asks the service about a single patient key.
            object[] results = this.Invoke("ObterAutorizacaoPartilhaResultadosMCDTs", new object[] {
                        pkUtente});
            // Casting to bool? keeps a null reply as null, matching the nullable return element on
            // the method. Callers therefore get three outcomes: true, false or no value.
            return ((System.Nullable<bool>)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAutorizacaoPartilhaResultadosMCDTsAsync(System.Guid pkUtente) {
            // Forwards with a null userState.
            this.ObterAutorizacaoPartilhaResultadosMCDTsAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterAutorizacaoPartilhaResultadosMCDTsAsync(System.Guid pkUtente, object userState) {
            // Creates the callback once per instance.
            if ((this.ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted == null)) {
                this.ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted);
            }
            // The nullable result is not returned here; it arrives through
            // ObterAutorizacaoPartilhaResultadosMCDTsCompleted.
            this.InvokeAsync("ObterAutorizacaoPartilhaResultadosMCDTs", new object[] {
                        pkUtente}, this.ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the nullable-bool authorization query.
        /// </summary>
        private void OnObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted(object arg) {
            // Result and error are dropped if no handler is attached.
            if ((this.ObterAutorizacaoPartilhaResultadosMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A null reply stays null inside Results, so subscribers have the same three
                // outcomes as callers of the blocking form.
                this.ObterAutorizacaoPartilhaResultadosMCDTsCompleted(this, new ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDescricaoProduto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterDescricaoProduto(System.Guid pkProdutoStocks) {
            // Looks up a text value by one Guid key.
            object[] results = this.Invoke("ObterDescricaoProduto", new object[] {
                        pkProdutoStocks});
            // A string cast lets a null reply through as null, so callers should handle a missing
            // description as well as an empty one.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDescricaoProdutoAsync(System.Guid pkProdutoStocks) {
            // Null userState variant of ObterDescricaoProduto.
            this.ObterDescricaoProdutoAsync(pkProdutoStocks, null);
        }
        
        /// <remarks/>
        public void ObterDescricaoProdutoAsync(System.Guid pkProdutoStocks, object userState) {
            // Creates the completion delegate on first use.
            if ((this.ObterDescricaoProdutoOperationCompleted == null)) {
                this.ObterDescricaoProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDescricaoProdutoOperationCompleted);
            }
            // Starts the lookup; the string arrives through ObterDescricaoProdutoCompleted.
            this.InvokeAsync("ObterDescricaoProduto", new object[] {
                        pkProdutoStocks}, this.ObterDescricaoProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDescricaoProduto.
        /// </summary>
        private void OnObterDescricaoProdutoOperationCompleted(object arg) {
            // Nothing happens without subscribers.
            if ((this.ObterDescricaoProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The description string sits at index 0 of Results in the typed args.
                this.ObterDescricaoProdutoCompleted(this, new ObterDescricaoProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPkMedicamentoProdutoStocks", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObterPkMedicamentoProdutoStocks(System.Guid pkProdutoStocks, out long codigoNacional, out long chnm, out long pkEmbalagem) {
            // Only pkProdutoStocks is sent. The three out parameters are filled from the reply,
            // not passed to the service.
            object[] results = this.Invoke("ObterPkMedicamentoProdutoStocks", new object[] {
                        pkProdutoStocks});
            // The results array holds the return value first, then the out parameters in
            // declaration order. For a reply [r, c, h, e], r is returned and c, h and e go to
            // codigoNacional, chnm and pkEmbalagem.
            codigoNacional = ((long)(results[1]));
            // Each out value is unboxed to long, so a missing element value throws rather than
            // yielding 0.
            chnm = ((long)(results[2]));
            // A reply with fewer than four elements throws IndexOutOfRangeException at or before
            // this point.
            pkEmbalagem = ((long)(results[3]));
            // The return value is read last, after all three outs are assigned.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPkMedicamentoProdutoStocksAsync(System.Guid pkProdutoStocks) {
            // Null userState variant; the async forms take no out parameters.
            this.ObterPkMedicamentoProdutoStocksAsync(pkProdutoStocks, null);
        }
        
        /// <remarks/>
        public void ObterPkMedicamentoProdutoStocksAsync(System.Guid pkProdutoStocks, object userState) {
            // Lazily creates the callback for ObterPkMedicamentoProdutoStocks.
            if ((this.ObterPkMedicamentoProdutoStocksOperationCompleted == null)) {
                this.ObterPkMedicamentoProdutoStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPkMedicamentoProdutoStocksOperationCompleted);
            }
            // The async call cannot fill out parameters. All four longs come back later inside the
            // Results array of the completion args.
            this.InvokeAsync("ObterPkMedicamentoProdutoStocks", new object[] {
                        pkProdutoStocks}, this.ObterPkMedicamentoProdutoStocksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the product-to-medicine lookup.
        /// </summary>
        private void OnObterPkMedicamentoProdutoStocksOperationCompleted(object arg) {
            // Returns without effect when nothing is subscribed.
            if ((this.ObterPkMedicamentoProdutoStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same four-element layout the blocking method unpacks.
                this.ObterPkMedicamentoProdutoStocksCompleted(this, new ObterPkMedicamentoProdutoStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InserirTarefaPedidoRequisicaoMCDTs", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InserirTarefaPedidoRequisicaoMCDTs(System.Guid pkUtente, Tarefa tarefa, System.Guid pkContacto, bool criarContactoIndirecto, short duracaoContactoIndirecto) {
            // duracaoContactoIndirecto is a short, so it is limited to -32768 to 32767 before it
            // is sent. It travels with criarContactoIndirecto, pkContacto and the Tarefa object.
            object[] results = this.Invoke("InserirTarefaPedidoRequisicaoMCDTs", new object[] {
                        pkUtente,
                        tarefa,
                        pkContacto,
                        criarContactoIndirecto,
                        duracaoContactoIndirecto});
            // A null string reply passes through the cast as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InserirTarefaPedidoRequisicaoMCDTsAsync(System.Guid pkUtente, Tarefa tarefa, System.Guid pkContacto, bool criarContactoIndirecto, short duracaoContactoIndirecto) {
            // Null userState variant of InserirTarefaPedidoRequisicaoMCDTs.
            this.InserirTarefaPedidoRequisicaoMCDTsAsync(pkUtente, tarefa, pkContacto, criarContactoIndirecto, duracaoContactoIndirecto, null);
        }
        
        /// <remarks/>
        public void InserirTarefaPedidoRequisicaoMCDTsAsync(System.Guid pkUtente, Tarefa tarefa, System.Guid pkContacto, bool criarContactoIndirecto, short duracaoContactoIndirecto, object userState) {
            // Creates the callback the first time this operation is run asynchronously.
            if ((this.InserirTarefaPedidoRequisicaoMCDTsOperationCompleted == null)) {
                this.InserirTarefaPedidoRequisicaoMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirTarefaPedidoRequisicaoMCDTsOperationCompleted);
            }
            // The Tarefa reference goes into the argument array with the other four values.
            this.InvokeAsync("InserirTarefaPedidoRequisicaoMCDTs", new object[] {
                        pkUtente,
                        tarefa,
                        pkContacto,
                        criarContactoIndirecto,
                        duracaoContactoIndirecto}, this.InserirTarefaPedidoRequisicaoMCDTsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for InserirTarefaPedidoRequisicaoMCDTs.
        /// </summary>
        private void OnInserirTarefaPedidoRequisicaoMCDTsOperationCompleted(object arg) {
            // Result is discarded when no handler is attached.
            if ((this.InserirTarefaPedidoRequisicaoMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string is found at index 0 of Results in the typed args.
                this.InserirTarefaPedidoRequisicaoMCDTsCompleted(this, new InserirTarefaPedidoRequisicaoMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InserirContactoIndirectoTarefa", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid InserirContactoIndirectoTarefa(System.Guid pkUtente, Tarefa infoTarefa, System.Guid pkPessoaAgenda, System.Guid pkLocalUtilizadorDestino, short duracaoContactoIndirecto) {
            // The Tarefa argument is named infoTarefa here and is serialized with the request
            // during this blocking call.
            object[] results = this.Invoke("InserirContactoIndirectoTarefa", new object[] {
                        pkUtente,
                        infoTarefa,
                        pkPessoaAgenda,
                        pkLocalUtilizadorDestino,
                        duracaoContactoIndirecto});
            // Guid is a value type, so the unboxing cast throws if the reply held no value instead
            // of producing Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void InserirContactoIndirectoTarefaAsync(System.Guid pkUtente, Tarefa infoTarefa, System.Guid pkPessoaAgenda, System.Guid pkLocalUtilizadorDestino, short duracaoContactoIndirecto) {
            // Null userState variant of InserirContactoIndirectoTarefa.
            this.InserirContactoIndirectoTarefaAsync(pkUtente, infoTarefa, pkPessoaAgenda, pkLocalUtilizadorDestino, duracaoContactoIndirecto, null);
        }
        
        /// <remarks/>
        public void InserirContactoIndirectoTarefaAsync(System.Guid pkUtente, Tarefa infoTarefa, System.Guid pkPessoaAgenda, System.Guid pkLocalUtilizadorDestino, short duracaoContactoIndirecto, object userState) {
            // Builds the stored callback once per instance.
            if ((this.InserirContactoIndirectoTarefaOperationCompleted == null)) {
                this.InserirContactoIndirectoTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirContactoIndirectoTarefaOperationCompleted);
            }
            // Argument order matches the blocking method exactly.
            this.InvokeAsync("InserirContactoIndirectoTarefa", new object[] {
                        pkUtente,
                        infoTarefa,
                        pkPessoaAgenda,
                        pkLocalUtilizadorDestino,
                        duracaoContactoIndirecto}, this.InserirContactoIndirectoTarefaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for InserirContactoIndirectoTarefa.
        /// </summary>
        private void OnInserirContactoIndirectoTarefaOperationCompleted(object arg) {
            // No subscriber means the new Guid is not reported anywhere.
            if ((this.InserirContactoIndirectoTarefaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new Guid sits boxed at index 0 of Results.
                this.InserirContactoIndirectoTarefaCompleted(this, new InserirContactoIndirectoTarefaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestMeasurementUnitsWithOrganizationDefaults", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestMeasurementUnits GetBiometricTestMeasurementUnitsWithOrganizationDefaults(int idOrganization) {
            // idOrganization is an int, unlike the Guid keys passed to the other keyed operations
            // in this class.
            object[] results = this.Invoke("GetBiometricTestMeasurementUnitsWithOrganizationDefaults", new object[] {
                        idOrganization});
            // Reply is cast to DSBiometricTestMeasurementUnits.
            return ((DSBiometricTestMeasurementUnits)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsWithOrganizationDefaultsAsync(int idOrganization) {
            // Null userState variant.
            this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsAsync(idOrganization, null);
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsWithOrganizationDefaultsAsync(int idOrganization, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted == null)) {
                this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted);
            }
            // Starts the request with the single int argument.
            this.InvokeAsync("GetBiometricTestMeasurementUnitsWithOrganizationDefaults", new object[] {
                        idOrganization}, this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the organization-specific units query.
        /// </summary>
        private void OnGetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted(object arg) {
            // Skipped when nobody listens.
            if ((this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel to the subscriber together with Results.
                this.GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompleted(this, new GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestMeasurementUnits", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestMeasurementUnits GetBiometricTestMeasurementUnits() {
            // The operation has no parameters, so an empty argument array is sent.
            object[] results = this.Invoke("GetBiometricTestMeasurementUnits", new object[0]);
            // Returns the same type as GetBiometricTestMeasurementUnitsWithOrganizationDefaults,
            // but takes no organization input.
            return ((DSBiometricTestMeasurementUnits)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsAsync() {
            // Null userState variant of the parameterless call.
            this.GetBiometricTestMeasurementUnitsAsync(null);
        }
        
        /// <remarks/>
        public void GetBiometricTestMeasurementUnitsAsync(object userState) {
            // Creates the completion delegate on first use.
            if ((this.GetBiometricTestMeasurementUnitsOperationCompleted == null)) {
                this.GetBiometricTestMeasurementUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestMeasurementUnitsOperationCompleted);
            }
            // Even with no arguments, the stored callback and userState are still passed so
            // completion can be reported.
            this.InvokeAsync("GetBiometricTestMeasurementUnits", new object[0], this.GetBiometricTestMeasurementUnitsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetBiometricTestMeasurementUnits.
        /// </summary>
        private void OnGetBiometricTestMeasurementUnitsOperationCompleted(object arg) {
            // No subscriber means the dataset is discarded.
            if ((this.GetBiometricTestMeasurementUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset is at index 0 of Results in the typed args.
                this.GetBiometricTestMeasurementUnitsCompleted(this, new GetBiometricTestMeasurementUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricTestNormalValues", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometricTestNormalValues GetBiometricTestNormalValues() {
            // Parameterless request; an empty argument array is sent.
            object[] results = this.Invoke("GetBiometricTestNormalValues", new object[0]);
            // The reply is cast to DSBiometricTestNormalValues.
            return ((DSBiometricTestNormalValues)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometricTestNormalValuesAsync() {
            // Forwards to the userState overload with null.
            this.GetBiometricTestNormalValuesAsync(null);
        }
        
        /// <remarks/>
        public void GetBiometricTestNormalValuesAsync(object userState) {
            // Creates the completion callback the first time this runs on an instance.
            if ((this.GetBiometricTestNormalValuesOperationCompleted == null)) {
                // Binds the callback to OnGetBiometricTestNormalValuesOperationCompleted on this
                // instance.
                this.GetBiometricTestNormalValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricTestNormalValuesOperationCompleted);
            }
            // Starts the request and returns immediately; its result is delivered only through
            // that callback.
            this.InvokeAsync("GetBiometricTestNormalValues", new object[0], this.GetBiometricTestNormalValuesOperationCompleted, userState);
        }
    }
}
