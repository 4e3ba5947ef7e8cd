/*
 * Client-side members that call a remote SOAP service, one block for each of fourteen operations.
 * In each block a synchronous method packs its arguments into an object array in signature order
 * and hands it, with the operation name, to the inherited Invoke. It then casts the first element
 * of the returned array, plus any later elements for out parameters, to the declared types. Two
 * Async overloads start the same call without blocking, and on first use they create a
 * SendOrPostCallback that is stored in a per-operation field and reused. When the call ends, the
 * matching private handler wraps the outcome in typed event args and raises that operation's
 * Completed event, only if a handler is attached.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The attribute binds this method to the remote operation. Its first argument is the
        /// SOAPAction sent with the request, and the request and response elements both use the
        /// given namespace. Literal means XmlSerializer writes the parameters without SOAP
        /// encoding. Wrapped means they travel as children of one element named after the
        /// operation, each child named after its C# parameter, so renaming a parameter changes the
        /// message. Every operation below repeats these settings with its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAccaoDesenvolvida", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAccaoDesenvolvida ObterAccaoDesenvolvida() {
            // Invoke looks the operation up by this string, so it must stay equal to the name of
            // the attributed method. new object[0] sends an empty wrapper element because there
            // are no arguments. The call blocks until the response is read, and a SOAP fault
            // surfaces here as an exception.
            object[] results = this.Invoke("ObterAccaoDesenvolvida", new object[0]);
            // Index 0 of the response array is the return value. A missing value comes back as
            // null and passes the cast, while an object of another type throws
            // InvalidCastException.
            return ((DSAccaoDesenvolvida)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so event handlers cannot tell overlapping calls apart by their
        /// state.
        /// </summary>
        public void ObterAccaoDesenvolvidaAsync() {
            this.ObterAccaoDesenvolvidaAsync(null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The result reaches the caller only through the
        /// ObterAccaoDesenvolvidaCompleted event, so attach a handler before calling. userState is
        /// carried through untouched and handed back in the event args.
        /// </summary>
        public void ObterAccaoDesenvolvidaAsync(object userState) {
            // The delegate is built on the first async call and kept in the field, so every later
            // call reuses the same instance.
            if ((this.ObterAccaoDesenvolvidaOperationCompleted == null)) {
                this.ObterAccaoDesenvolvidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAccaoDesenvolvidaOperationCompleted);
            }
            // InvokeAsync returns immediately and later calls the stored callback with an
            // InvokeCompletedEventArgs that holds the results, the error and the cancelled flag.
            this.InvokeAsync("ObterAccaoDesenvolvida", new object[0], this.ObterAccaoDesenvolvidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Target of the stored callback. The cast below relies on arg being the
        /// InvokeCompletedEventArgs that InvokeAsync supplies.
        /// </summary>
        private void OnObterAccaoDesenvolvidaOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped, including any error.
            if ((this.ObterAccaoDesenvolvidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, the Error, the Cancelled flag and the caller's
                // userState go into the typed args unchanged, so no cast of the result happens at
                // this point.
                this.ObterAccaoDesenvolvidaCompleted(this, new ObterAccaoDesenvolvidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single parameter is a Nullable&lt;short&gt; marked IsNullable=true, so XmlSerializer
        /// writes null as an element flagged xsi:nil instead of leaving it out. For example, null
        /// sends a nil element and 3 sends an element containing 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoSaude", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoSaude ObterEducacaoSaude([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> pkGroupHealthEducationType) {
            // When no value is given, slot 0 holds null and is still matched to the parameter by
            // its position.
            object[] results = this.Invoke("ObterEducacaoSaude", new object[] {
                        pkGroupHealthEducationType});
            // The cast yields null when the response carries no data set.
            return ((DSEducacaoSaude)(results[0]));
        }
        
        /// <summary>
        /// Forwards the nullable argument unchanged with a null userState.
        /// </summary>
        public void ObterEducacaoSaudeAsync(System.Nullable<short> pkGroupHealthEducationType) {
            this.ObterEducacaoSaudeAsync(pkGroupHealthEducationType, null);
        }
        
        /// <summary>
        /// The same lazy callback setup, kept in ObterEducacaoSaudeOperationCompleted.
        /// </summary>
        public void ObterEducacaoSaudeAsync(System.Nullable<short> pkGroupHealthEducationType, object userState) {
            if ((this.ObterEducacaoSaudeOperationCompleted == null)) {
                this.ObterEducacaoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoSaudeOperationCompleted);
            }
            // The one-element array must match the synchronous version so that both paths send the
            // same message.
            this.InvokeAsync("ObterEducacaoSaude", new object[] {
                        pkGroupHealthEducationType}, this.ObterEducacaoSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterEducacaoSaudeCompleted only when a handler is attached.
        /// </summary>
        private void OnObterEducacaoSaudeOperationCompleted(object arg) {
            if ((this.ObterEducacaoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results are forwarded, so the nullable argument's effect is visible only
                // in what the service returned.
                this.ObterEducacaoSaudeCompleted(this, new ObterEducacaoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six inputs. The Guid, DateTime and long parameters are value types and are always sent
        /// with a value, and only btgDetail, a reference type, can be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoEnsinoByIntervencao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsino ObterEducacaoEnsinoByIntervencao(System.Guid pk_intervencao, System.Guid pkAgrupador, System.Guid pkPrescricao, System.DateTime dataPlanificacao, long pkTipoIntervencaoEnfermagem, BreakTheGlassAccessDetail btgDetail) {
            // Invoke pairs each element with the parameter at the same position when it writes the
            // wrapper element, so this order must match the signature exactly.
            object[] results = this.Invoke("ObterEducacaoEnsinoByIntervencao", new object[] {
                        pk_intervencao,
                        pkAgrupador,
                        pkPrescricao,
                        dataPlanificacao,
                        pkTipoIntervencaoEnfermagem,
                        btgDetail});
            // Returns the same DSEducacaoEnsino type as ObterEducacaoEnsino, though the inputs
            // differ.
            return ((DSEducacaoEnsino)(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState and forwards all six arguments in order.
        /// </summary>
        public void ObterEducacaoEnsinoByIntervencaoAsync(System.Guid pk_intervencao, System.Guid pkAgrupador, System.Guid pkPrescricao, System.DateTime dataPlanificacao, long pkTipoIntervencaoEnfermagem, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEducacaoEnsinoByIntervencaoAsync(pk_intervencao, pkAgrupador, pkPrescricao, dataPlanificacao, pkTipoIntervencaoEnfermagem, btgDetail, null);
        }
        
        /// <summary>
        /// Changing the parameter list means changing this overload, the one above and the
        /// synchronous method together.
        /// </summary>
        public void ObterEducacaoEnsinoByIntervencaoAsync(System.Guid pk_intervencao, System.Guid pkAgrupador, System.Guid pkPrescricao, System.DateTime dataPlanificacao, long pkTipoIntervencaoEnfermagem, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEducacaoEnsinoByIntervencaoOperationCompleted == null)) {
                this.ObterEducacaoEnsinoByIntervencaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoEnsinoByIntervencaoOperationCompleted);
            }
            // This array must list the same six values in the same order as the synchronous call.
            this.InvokeAsync("ObterEducacaoEnsinoByIntervencao", new object[] {
                        pk_intervencao,
                        pkAgrupador,
                        pkPrescricao,
                        dataPlanificacao,
                        pkTipoIntervencaoEnfermagem,
                        btgDetail}, this.ObterEducacaoEnsinoByIntervencaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterEducacaoEnsinoByIntervencao.
        /// </summary>
        private void OnObterEducacaoEnsinoByIntervencaoOperationCompleted(object arg) {
            if ((this.ObterEducacaoEnsinoByIntervencaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] is still the untyped response object at this point.
                this.ObterEducacaoEnsinoByIntervencaoCompleted(this, new ObterEducacaoEnsinoByIntervencaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Covers the range data_inicio to data_fim for one pkUtente. XmlSerializer writes each
        /// DateTime as xs:dateTime, and the value's Kind decides whether an offset is added: Utc
        /// adds Z, Local adds the local offset, Unspecified adds none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoEnsino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsino ObterEducacaoEnsino(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, BreakTheGlassAccessDetail btgDetail) {
            // Five slots in this order: pkUtente, pkUtilizador, data_inicio, data_fim, btgDetail.
            // pkUtilizador is a string and may be null.
            object[] results = this.Invoke("ObterEducacaoEnsino", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        btgDetail});
            // The cast yields null when no data set is returned.
            return ((DSEducacaoEnsino)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five inputs and a null userState.
        /// </summary>
        public void ObterEducacaoEnsinoAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEducacaoEnsinoAsync(pkUtente, pkUtilizador, data_inicio, data_fim, btgDetail, null);
        }
        
        /// <summary>
        /// Lazily creates ObterEducacaoEnsinoOperationCompleted on first use.
        /// </summary>
        public void ObterEducacaoEnsinoAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEducacaoEnsinoOperationCompleted == null)) {
                this.ObterEducacaoEnsinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoEnsinoOperationCompleted);
            }
            // Must mirror the five-slot order of the synchronous call.
            this.InvokeAsync("ObterEducacaoEnsino", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        btgDetail}, this.ObterEducacaoEnsinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterEducacaoEnsino.
        /// </summary>
        private void OnObterEducacaoEnsinoOperationCompleted(object arg) {
            if ((this.ObterEducacaoEnsinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along so handlers can check them before reading
                // the result.
                this.ObterEducacaoEnsinoCompleted(this, new ObterEducacaoEnsinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes pkUtente, pkUtilizador and btgDetail, but no dates, unlike ObterEducacaoEnsino,
        /// and returns its own DSEducacaoEnsinoPorRealizar type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEducacaoEnsinoPorRealizar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoEnsinoPorRealizar ObterEducacaoEnsinoPorRealizar(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three slots in signature order.
            object[] results = this.Invoke("ObterEducacaoEnsinoPorRealizar", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            // A null result passes the cast unchanged.
            return ((DSEducacaoEnsinoPorRealizar)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three inputs with a null userState.
        /// </summary>
        public void ObterEducacaoEnsinoPorRealizarAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEducacaoEnsinoPorRealizarAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Lazily creates ObterEducacaoEnsinoPorRealizarOperationCompleted.
        /// </summary>
        public void ObterEducacaoEnsinoPorRealizarAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEducacaoEnsinoPorRealizarOperationCompleted == null)) {
                this.ObterEducacaoEnsinoPorRealizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEducacaoEnsinoPorRealizarOperationCompleted);
            }
            // Keep this order in step with the synchronous version.
            this.InvokeAsync("ObterEducacaoEnsinoPorRealizar", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterEducacaoEnsinoPorRealizarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterEducacaoEnsinoPorRealizar.
        /// </summary>
        private void OnObterEducacaoEnsinoPorRealizarOperationCompleted(object arg) {
            if ((this.ObterEducacaoEnsinoPorRealizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEducacaoEnsinoPorRealizarCompleted(this, new ObterEducacaoEnsinoPorRealizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Along with ActualizarActosEnfermagem, this is one of the two operations in this class
        /// that send DataSets to the service. alteracoes and dslog are serialized whole into the
        /// request, so the message grows with the size of both data sets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarEducacaoEnsino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEducacaoEnsino(DSEducacaoEnsino alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Slots are alteracoes, PkUtente and dslog. The capital P in PkUtente, unlike pkUtente
            // elsewhere, is the element name actually sent in the wrapped request.
            object[] results = this.Invoke("ActualizarEducacaoEnsino", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // results[0] is a boxed bool and the cast unboxes it. A null in that slot throws
            // NullReferenceException instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards both DataSets and the key with a null userState.
        /// </summary>
        public void ActualizarEducacaoEnsinoAsync(DSEducacaoEnsino alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            this.ActualizarEducacaoEnsinoAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <summary>
        /// Lazily creates ActualizarEducacaoEnsinoOperationCompleted.
        /// </summary>
        public void ActualizarEducacaoEnsinoAsync(DSEducacaoEnsino alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarEducacaoEnsinoOperationCompleted == null)) {
                this.ActualizarEducacaoEnsinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEducacaoEnsinoOperationCompleted);
            }
            // The DataSets are serialized when the request is written, so changes made to them
            // after this call returns may or may not be sent.
            this.InvokeAsync("ActualizarEducacaoEnsino", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarEducacaoEnsinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarEducacaoEnsino.
        /// </summary>
        private void OnActualizarEducacaoEnsinoOperationCompleted(object arg) {
            if ((this.ActualizarEducacaoEnsinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool outcome stays boxed inside Results here.
                this.ActualizarEducacaoEnsinoCompleted(this, new ActualizarEducacaoEnsinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two Guids and receives a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaCamposEducacaoEnsino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CalculaCamposEducacaoEnsino(System.Guid pkAccaoEducacao, System.Guid pkTema) {
            // Two slots, pkAccaoEducacao then pkTema.
            object[] results = this.Invoke("CalculaCamposEducacaoEnsino", new object[] {
                        pkAccaoEducacao,
                        pkTema});
            // A null results[0] passes the cast and reaches the caller as null, which is distinct
            // from an empty array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both Guids with a null userState.
        /// </summary>
        public void CalculaCamposEducacaoEnsinoAsync(System.Guid pkAccaoEducacao, System.Guid pkTema) {
            this.CalculaCamposEducacaoEnsinoAsync(pkAccaoEducacao, pkTema, null);
        }
        
        /// <summary>
        /// Lazily creates CalculaCamposEducacaoEnsinoOperationCompleted.
        /// </summary>
        public void CalculaCamposEducacaoEnsinoAsync(System.Guid pkAccaoEducacao, System.Guid pkTema, object userState) {
            if ((this.CalculaCamposEducacaoEnsinoOperationCompleted == null)) {
                this.CalculaCamposEducacaoEnsinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaCamposEducacaoEnsinoOperationCompleted);
            }
            // Same two-slot order as the synchronous call.
            this.InvokeAsync("CalculaCamposEducacaoEnsino", new object[] {
                        pkAccaoEducacao,
                        pkTema}, this.CalculaCamposEducacaoEnsinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CalculaCamposEducacaoEnsino.
        /// </summary>
        private void OnCalculaCamposEducacaoEnsinoOperationCompleted(object arg) {
            if ((this.CalculaCamposEducacaoEnsinoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array remains the first element of Results.
                this.CalculaCamposEducacaoEnsinoCompleted(this, new CalculaCamposEducacaoEnsinoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest operation here, with thirteen inputs and two out DataSets. pkPersonType is a
        /// nullable Guid marked IsNullable=true, so null is sent as an xsi:nil element, while the
        /// three bools are always sent as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEnfermagem ObterActosEnfermagem(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, System.Guid pkPlaneamento, System.Guid pkAgrupador, System.DateTime dataPlanificacao, System.Guid pkContacto, BreakTheGlassAccessDetail btgDetail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPersonType, bool onlyPhysiotherapyRecords, bool onlyNursingRecords, bool mostraDetalhesPlanificacao, out System.Data.DataSet dsActos, out System.Data.DataSet dsConsumos) {
            // Out parameters are not part of the request, so only the thirteen inputs go into the
            // array, in signature order.
            object[] results = this.Invoke("ObterActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        pkPlaneamento,
                        pkAgrupador,
                        dataPlanificacao,
                        pkContacto,
                        btgDetail,
                        pkPersonType,
                        onlyPhysiotherapyRecords,
                        onlyNursingRecords,
                        mostraDetalhesPlanificacao});
            // Invoke places the return value first and the out values after it in declaration
            // order. For this call the array is therefore [DSActosEnfermagem, dsActos,
            // dsConsumos], so dsActos is read from index 1.
            dsActos = ((System.Data.DataSet)(results[1]));
            // dsConsumos is the second out value, at index 2.
            dsConsumos = ((System.Data.DataSet)(results[2]));
            // The typed result is read last, after both out parameters have been assigned.
            return ((DSActosEnfermagem)(results[0]));
        }
        
        /// <summary>
        /// The async overloads have no out parameters. Both DataSets come back only inside the
        /// Results array given to ObterActosEnfermagemCompletedEventArgs, at indexes 1 and 2.
        /// </summary>
        public void ObterActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, System.Guid pkPlaneamento, System.Guid pkAgrupador, System.DateTime dataPlanificacao, System.Guid pkContacto, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.Guid> pkPersonType, bool onlyPhysiotherapyRecords, bool onlyNursingRecords, bool mostraDetalhesPlanificacao) {
            this.ObterActosEnfermagemAsync(pkUtente, pkUtilizador, data_inicio, data_fim, pkPlaneamento, pkAgrupador, dataPlanificacao, pkContacto, btgDetail, pkPersonType, onlyPhysiotherapyRecords, onlyNursingRecords, mostraDetalhesPlanificacao, null);
        }
        
        /// <summary>
        /// Full overload: the thirteen inputs plus userState.
        /// </summary>
        public void ObterActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, System.DateTime data_inicio, System.DateTime data_fim, System.Guid pkPlaneamento, System.Guid pkAgrupador, System.DateTime dataPlanificacao, System.Guid pkContacto, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.Guid> pkPersonType, bool onlyPhysiotherapyRecords, bool onlyNursingRecords, bool mostraDetalhesPlanificacao, object userState) {
            // Lazily creates ObterActosEnfermagemOperationCompleted.
            if ((this.ObterActosEnfermagemOperationCompleted == null)) {
                this.ObterActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosEnfermagemOperationCompleted);
            }
            // The order must match the synchronous array, including pkPersonType in slot 9 before
            // the three bools.
            this.InvokeAsync("ObterActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        data_inicio,
                        data_fim,
                        pkPlaneamento,
                        pkAgrupador,
                        dataPlanificacao,
                        pkContacto,
                        btgDetail,
                        pkPersonType,
                        onlyPhysiotherapyRecords,
                        onlyNursingRecords,
                        mostraDetalhesPlanificacao}, this.ObterActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterActosEnfermagem.
        /// </summary>
        private void OnObterActosEnfermagemOperationCompleted(object arg) {
            if ((this.ObterActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries all three values here: the typed data set and both out DataSets.
                this.ObterActosEnfermagemCompleted(this, new ObterActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three inputs as ObterEducacaoEnsinoPorRealizar and returns
        /// DSDatasActosEnfermagem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDatasActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDatasActosEnfermagem ObterDatasActosEnfermagem(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three slots in signature order.
            object[] results = this.Invoke("ObterDatasActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail});
            return ((DSDatasActosEnfermagem)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three inputs with a null userState.
        /// </summary>
        public void ObterDatasActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDatasActosEnfermagemAsync(pkUtente, pkUtilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Lazily creates ObterDatasActosEnfermagemOperationCompleted.
        /// </summary>
        public void ObterDatasActosEnfermagemAsync(System.Guid pkUtente, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDatasActosEnfermagemOperationCompleted == null)) {
                this.ObterDatasActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDatasActosEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterDatasActosEnfermagem", new object[] {
                        pkUtente,
                        pkUtilizador,
                        btgDetail}, this.ObterDatasActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDatasActosEnfermagem.
        /// </summary>
        private void OnObterDatasActosEnfermagemOperationCompleted(object arg) {
            if ((this.ObterDatasActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDatasActosEnfermagemCompleted(this, new ObterDatasActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only two inputs. Unlike the neighbouring reads, this one sends no pkUtilizador.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterActosEnfermagemPorRealizar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEnfermagemPorRealizar ObterActosEnfermagemPorRealizar(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Two slots, pkUtente then btgDetail.
            object[] results = this.Invoke("ObterActosEnfermagemPorRealizar", new object[] {
                        pkUtente,
                        btgDetail});
            return ((DSActosEnfermagemPorRealizar)(results[0]));
        }
        
        /// <summary>
        /// Forwards both inputs with a null userState.
        /// </summary>
        public void ObterActosEnfermagemPorRealizarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterActosEnfermagemPorRealizarAsync(pkUtente, btgDetail, null);
        }
        
        /// <summary>
        /// Lazily creates ObterActosEnfermagemPorRealizarOperationCompleted.
        /// </summary>
        public void ObterActosEnfermagemPorRealizarAsync(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterActosEnfermagemPorRealizarOperationCompleted == null)) {
                this.ObterActosEnfermagemPorRealizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosEnfermagemPorRealizarOperationCompleted);
            }
            this.InvokeAsync("ObterActosEnfermagemPorRealizar", new object[] {
                        pkUtente,
                        btgDetail}, this.ObterActosEnfermagemPorRealizarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterActosEnfermagemPorRealizar.
        /// </summary>
        private void OnObterActosEnfermagemPorRealizarOperationCompleted(object arg) {
            if ((this.ObterActosEnfermagemPorRealizarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterActosEnfermagemPorRealizarCompleted(this, new ObterActosEnfermagemPorRealizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike ActualizarEducacaoEnsino, this sends no patient key, only the change set and the
        /// log DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActosEnfermagem(DSActosEnfermagem alteracoes, System.Data.DataSet dslog) {
            // Two slots, alteracoes then dslog.
            object[] results = this.Invoke("ActualizarActosEnfermagem", new object[] {
                        alteracoes,
                        dslog});
            // Unboxing the bool means a null in results[0] throws here instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards both DataSets with a null userState.
        /// </summary>
        public void ActualizarActosEnfermagemAsync(DSActosEnfermagem alteracoes, System.Data.DataSet dslog) {
            this.ActualizarActosEnfermagemAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Lazily creates ActualizarActosEnfermagemOperationCompleted.
        /// </summary>
        public void ActualizarActosEnfermagemAsync(DSActosEnfermagem alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarActosEnfermagemOperationCompleted == null)) {
                this.ActualizarActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActosEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ActualizarActosEnfermagem", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarActosEnfermagem.
        /// </summary>
        private void OnActualizarActosEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActosEnfermagemCompleted(this, new ActualizarActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, like ObterAccaoDesenvolvida. The whole DSCatalogosCIPE arrives in
        /// one response, and nothing here caches it, so each call fetches it again.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterCatalogoCIPE", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCatalogosCIPE ObterCatalogoCIPE() {
            // The empty array sends an empty wrapper element.
            object[] results = this.Invoke("ObterCatalogoCIPE", new object[0]);
            return ((DSCatalogosCIPE)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ObterCatalogoCIPEAsync() {
            this.ObterCatalogoCIPEAsync(null);
        }
        
        /// <summary>
        /// Lazily creates ObterCatalogoCIPEOperationCompleted.
        /// </summary>
        public void ObterCatalogoCIPEAsync(object userState) {
            if ((this.ObterCatalogoCIPEOperationCompleted == null)) {
                this.ObterCatalogoCIPEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCatalogoCIPEOperationCompleted);
            }
            this.InvokeAsync("ObterCatalogoCIPE", new object[0], this.ObterCatalogoCIPEOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterCatalogoCIPE.
        /// </summary>
        private void OnObterCatalogoCIPEOperationCompleted(object arg) {
            if ((this.ObterCatalogoCIPECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCatalogoCIPECompleted(this, new ObterCatalogoCIPECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two int inputs, written as xs:int, and the result is an array of CIPEAcceptedTerm
        /// objects read from repeated response elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CIPEAcceptedTerm[] ObterAcceptedTerm(int axisCode, int pkNursingDiagnosisCatalog) {
            // Two slots, axisCode then pkNursingDiagnosisCatalog.
            object[] results = this.Invoke("ObterAcceptedTerm", new object[] {
                        axisCode,
                        pkNursingDiagnosisCatalog});
            // A null result passes this array cast unchanged.
            return ((CIPEAcceptedTerm[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both ints with a null userState.
        /// </summary>
        public void ObterAcceptedTermAsync(int axisCode, int pkNursingDiagnosisCatalog) {
            this.ObterAcceptedTermAsync(axisCode, pkNursingDiagnosisCatalog, null);
        }
        
        /// <summary>
        /// Lazily creates ObterAcceptedTermOperationCompleted.
        /// </summary>
        public void ObterAcceptedTermAsync(int axisCode, int pkNursingDiagnosisCatalog, object userState) {
            if ((this.ObterAcceptedTermOperationCompleted == null)) {
                this.ObterAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAcceptedTermOperationCompleted);
            }
            this.InvokeAsync("ObterAcceptedTerm", new object[] {
                        axisCode,
                        pkNursingDiagnosisCatalog}, this.ObterAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterAcceptedTerm.
        /// </summary>
        private void OnObterAcceptedTermOperationCompleted(object arg) {
            if ((this.ObterAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAcceptedTermCompleted(this, new ObterAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same result type as ObterAcceptedTerm, but with no filter arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterTodosAcceptedTerm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CIPEAcceptedTerm[] ObterTodosAcceptedTerm() {
            // No arguments, so an empty array is sent.
            object[] results = this.Invoke("ObterTodosAcceptedTerm", new object[0]);
            // As in ObterAcceptedTerm, the result is cast straight to CIPEAcceptedTerm[].
            return ((CIPEAcceptedTerm[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ObterTodosAcceptedTermAsync() {
            this.ObterTodosAcceptedTermAsync(null);
        }
        
        /// <summary>
        /// Lazily creates ObterTodosAcceptedTermOperationCompleted, the last of the per-operation
        /// callback fields used in this class.
        /// </summary>
        public void ObterTodosAcceptedTermAsync(object userState) {
            if ((this.ObterTodosAcceptedTermOperationCompleted == null)) {
                this.ObterTodosAcceptedTermOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTodosAcceptedTermOperationCompleted);
            }
            this.InvokeAsync("ObterTodosAcceptedTerm", new object[0], this.ObterTodosAcceptedTermOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterTodosAcceptedTerm, following the same subscriber check as
        /// every other handler.
        /// </summary>
        private void OnObterTodosAcceptedTermOperationCompleted(object arg) {
            if ((this.ObterTodosAcceptedTermCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancellation flag and userState.
                this.ObterTodosAcceptedTermCompleted(this, new ObterTodosAcceptedTermCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
