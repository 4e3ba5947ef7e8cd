#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The action URI becomes the SOAPAction of the request; Literal with Wrapped means the
        /// body is one element named after the operation, in the request namespace, holding one
        /// child element per parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAreasInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAreasInternamento ObterAreasInternamento() {
            // The operation takes no arguments, hence the empty array; Invoke hands back an object
            // array whose element 0 is the return value, and the cast throws InvalidCastException
            // if the deserialized object is not a DSAreasInternamento.
            return ((DSAreasInternamento)(((this.Invoke("ObterAreasInternamento", new object[0])))[0]));
        }

        /// <summary>
        /// Shortcut overload that starts the same call with a null userState, so the handler gets
        /// no caller token to tell overlapping calls apart.
        /// </summary>
        public void ObterAreasInternamentoAsync() {
            // Delegates to the overload below; all the real work happens there.
            this.ObterAreasInternamentoAsync(null);
        }

        /// <summary>
        /// Starts the call without waiting; the result only reaches the caller through the
        /// ObterAreasInternamentoCompleted event.
        /// </summary>
        public void ObterAreasInternamentoAsync(object userState) {
            // The callback is built on the first async call and then reused, so repeated calls on
            // one client instance share a single delegate.
            if ((this.ObterAreasInternamentoOperationCompleted == null)) {
                // Binds the cached callback to this instance's private handler, which is the only
                // path from the finished call back to the event.
                this.ObterAreasInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAreasInternamentoOperationCompleted);
            }
            // The operation name string must match the attributed synchronous method, because that
            // method's SOAP metadata is what serializes the request and response.
            this.InvokeAsync("ObterAreasInternamento", new object[0], this.ObterAreasInternamentoOperationCompleted, userState);
        }

        /// <summary>
        /// Receives object because SendOrPostCallback has that signature; the value passed in is
        /// always the InvokeCompletedEventArgs built for this call.
        /// </summary>
        private void OnObterAreasInternamentoOperationCompleted(object arg) {
            // With no subscriber the completed call is ignored, including any Error, so a failure
            // in an async call goes unnoticed unless someone listens.
            if ((this.ObterAreasInternamentoCompleted != null)) {
                // The cast succeeds only for arguments produced by InvokeAsync; invoking this
                // handler with anything else would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Re-wraps the raw Results array together with Error, Cancelled and UserState, and
                // raises the event with this client as sender.
                this.ObterAreasInternamentoCompleted(this, new ObterAreasInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal binding as the other operations; the action URI and the synchronous
        /// method name both use the English spelling, and the InvokeAsync strings must keep that
        /// exact name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDSLastAvaliation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoEstadoUtente GetDSLastAvaliation(System.Guid pkPatient, System.Guid pkForm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInternment, BreakTheGlassAccessDetail btgDetail) {
            // The four values go out in parameter order; because pkInternment is marked
            // IsNullable, a null is sent as an element flagged xsi:nil rather than being left out.
            return ((DSAvaliacaoEstadoUtente)(((this.Invoke("GetDSLastAvaliation", new object[] {
                        pkPatient,
                        pkForm,
                        pkInternment,
                        btgDetail}))[0])));
        }

        /// <summary>
        /// Shortcut overload that forwards with a null userState.
        /// </summary>
        public void GetDSLastAvaliationAsync(System.Guid pkPatient, System.Guid pkForm, System.Nullable<System.Guid> pkInternment, BreakTheGlassAccessDetail btgDetail) {
            // Passes all four arguments through unchanged to the full overload.
            this.GetDSLastAvaliationAsync(pkPatient, pkForm, pkInternment, btgDetail, null);
        }

        /// <summary>
        /// This overload has no XmlElement attribute on pkInternment; the nil handling still
        /// applies because serialization follows the synchronous method's metadata, found by the
        /// name passed to InvokeAsync.
        /// </summary>
        public void GetDSLastAvaliationAsync(System.Guid pkPatient, System.Guid pkForm, System.Nullable<System.Guid> pkInternment, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazy creation of the cached callback, same rule as every other operation here.
            if ((this.GetDSLastAvaliationOperationCompleted == null)) {
                // Points the callback at OnGetDSLastAvaliationOperationCompleted, the handler that
                // raises GetDSLastAvaliationCompleted.
                this.GetDSLastAvaliationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDSLastAvaliationOperationCompleted);
            }
            // The array must list pkPatient, pkForm, pkInternment, btgDetail in that order,
            // matching the synchronous call; pkPatient and pkForm are both Guid, so swapping them
            // would compile and still send wrong data.
            this.InvokeAsync("GetDSLastAvaliation", new object[] {
                        pkPatient,
                        pkForm,
                        pkInternment,
                        btgDetail}, this.GetDSLastAvaliationOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetDSLastAvaliation; it runs once per finished async call.
        /// </summary>
        private void OnGetDSLastAvaliationOperationCompleted(object arg) {
            // A missing subscriber means the returned DSAvaliacaoEstadoUtente and any error are
            // silently discarded.
            if ((this.GetDSLastAvaliationCompleted != null)) {
                // The incoming object is the InvokeCompletedEventArgs that InvokeAsync produced
                // for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the full Results array, so the handler sees the same
                // element 0 the blocking call would have cast.
                this.GetDSLastAvaliationCompleted(this, new GetDSLastAvaliationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Second variant of the area lookup, narrowed by one organic-unit key; it has its own
        /// action URI, so the server tells the two apart by operation name, not by argument count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAreasInternamentoPorUnidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAreasInternamento ObterAreasInternamentoPorUnidade(System.Guid pkUnidadeOrganica) {
            // One Guid argument; element 0 of the result is cast to DSAreasInternamento, the same
            // type the unfiltered lookup returns.
            return ((DSAreasInternamento)(((this.Invoke("ObterAreasInternamentoPorUnidade", new object[] {
                        pkUnidadeOrganica}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterAreasInternamentoPorUnidadeAsync(System.Guid pkUnidadeOrganica) {
            // Forwards the unit key unchanged.
            this.ObterAreasInternamentoPorUnidadeAsync(pkUnidadeOrganica, null);
        }

        /// <summary>
        /// Starts the filtered lookup without blocking; the answer comes back through
        /// ObterAreasInternamentoPorUnidadeCompleted.
        /// </summary>
        public void ObterAreasInternamentoPorUnidadeAsync(System.Guid pkUnidadeOrganica, object userState) {
            // Builds the callback once per client instance and keeps it for later calls.
            if ((this.ObterAreasInternamentoPorUnidadeOperationCompleted == null)) {
                // Binds to the handler for this operation only; each operation keeps its own
                // callback field, so completions never cross between operations.
                this.ObterAreasInternamentoPorUnidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAreasInternamentoPorUnidadeOperationCompleted);
            }
            // Sends the single key under the synchronous method's name so the right SOAP metadata
            // is used.
            this.InvokeAsync("ObterAreasInternamentoPorUnidade", new object[] {
                        pkUnidadeOrganica}, this.ObterAreasInternamentoPorUnidadeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the filtered area lookup.
        /// </summary>
        private void OnObterAreasInternamentoPorUnidadeOperationCompleted(object arg) {
            // Without a subscriber the result is dropped.
            if ((this.ObterAreasInternamentoPorUnidadeCompleted != null)) {
                // Recovers the typed arguments from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObterAreasInternamentoPorUnidadeCompleted with Results, Error, Cancelled
                // and UserState copied across.
                this.ObterAreasInternamentoPorUnidadeCompleted(this, new ObterAreasInternamentoPorUnidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes seven Guid keys followed by a desde and ate DateTime pair; none of the keys is
        /// nullable, so every one of them is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterFarmacosParaConferencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConferenciaFarmacosCircuitoMedicamento ObterFarmacosParaConferencia(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            // Values are matched by position: index 0 is pkUnidadeOrganica and index 8 is ate.
            // Swapping pkTurno and pkMomento, both Guid, would still compile but send each value
            // under the other's element.
            return ((DSConferenciaFarmacosCircuitoMedicamento)(((this.Invoke("ObterFarmacosParaConferencia", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterFarmacosParaConferenciaAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            // Passes all nine arguments through in their declared order.
            this.ObterFarmacosParaConferenciaAsync(pkUnidadeOrganica, pkAreaInternamento, pkSalaInternamento, pkUtente, pkTurno, pkMomento, pkUtilizador, desde, ate, null);
        }

        /// <summary>
        /// Non-blocking form of the same query; the DSConferenciaFarmacosCircuitoMedicamento result
        /// is delivered through ObterFarmacosParaConferenciaCompleted.
        /// </summary>
        public void ObterFarmacosParaConferenciaAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate, object userState) {
            // First async use creates the callback; later uses reuse it.
            if ((this.ObterFarmacosParaConferenciaOperationCompleted == null)) {
                // Binds to OnObterFarmacosParaConferenciaOperationCompleted.
                this.ObterFarmacosParaConferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFarmacosParaConferenciaOperationCompleted);
            }
            // The argument order must stay identical to the blocking call above, since both go to
            // the same operation and are serialized by position.
            this.InvokeAsync("ObterFarmacosParaConferencia", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate}, this.ObterFarmacosParaConferenciaOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the conference query.
        /// </summary>
        private void OnObterFarmacosParaConferenciaOperationCompleted(object arg) {
            // With no subscriber the result and any fault are lost.
            if ((this.ObterFarmacosParaConferenciaCompleted != null)) {
                // Casts the callback argument back to the type InvokeAsync supplied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event, keeping the caller's userState.
                this.ObterFarmacosParaConferenciaCompleted(this, new ObterFarmacosParaConferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one dataset of changes and expects no return value in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarConferenciaFarmacos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarConferenciaFarmacos(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            // The result array from Invoke is ignored because the operation returns void; a
            // failure still reaches the caller as an exception from Invoke, such as a
            // SoapException for a SOAP fault.
            this.Invoke("ActualizarConferenciaFarmacos", new object[] {
                        dsAlteracoes});
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ActualizarConferenciaFarmacosAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            // Forwards the dataset unchanged.
            this.ActualizarConferenciaFarmacosAsync(dsAlteracoes, null);
        }

        /// <summary>
        /// Starts the update without blocking; success or failure is reported only through
        /// ActualizarConferenciaFarmacosCompleted.
        /// </summary>
        public void ActualizarConferenciaFarmacosAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes, object userState) {
            // Lazy, per-instance creation of the callback.
            if ((this.ActualizarConferenciaFarmacosOperationCompleted == null)) {
                // Binds to OnActualizarConferenciaFarmacosOperationCompleted.
                this.ActualizarConferenciaFarmacosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConferenciaFarmacosOperationCompleted);
            }
            // Sends the dataset under the synchronous method's name.
            this.InvokeAsync("ActualizarConferenciaFarmacos", new object[] {
                        dsAlteracoes}, this.ActualizarConferenciaFarmacosOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the conference update.
        /// </summary>
        private void OnActualizarConferenciaFarmacosOperationCompleted(object arg) {
            // No subscriber means an error from the update goes unnoticed.
            if ((this.ActualizarConferenciaFarmacosCompleted != null)) {
                // Recovers the InvokeCompletedEventArgs built for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so it uses the plain AsyncCompletedEventArgs, which carries only
                // Error, Cancelled and UserState and no Results.
                this.ActualizarConferenciaFarmacosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same nine parameters and the same return type as ObterFarmacosParaConferencia, but a
        /// different action URI; only the operation name decides which query runs on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterFarmacosParaNaoConformidades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConferenciaFarmacosCircuitoMedicamento ObterFarmacosParaNaoConformidades(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            // Positional serialization again: the nine values must stay in declared order, from
            // pkUnidadeOrganica at index 0 to ate at index 8.
            return ((DSConferenciaFarmacosCircuitoMedicamento)(((this.Invoke("ObterFarmacosParaNaoConformidades", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterFarmacosParaNaoConformidadesAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            // Forwards all nine arguments unchanged.
            this.ObterFarmacosParaNaoConformidadesAsync(pkUnidadeOrganica, pkAreaInternamento, pkSalaInternamento, pkUtente, pkTurno, pkMomento, pkUtilizador, desde, ate, null);
        }

        /// <summary>
        /// Non-blocking form; the result arrives through
        /// ObterFarmacosParaNaoConformidadesCompleted.
        /// </summary>
        public void ObterFarmacosParaNaoConformidadesAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate, object userState) {
            // The callback is created on first use and cached.
            if ((this.ObterFarmacosParaNaoConformidadesOperationCompleted == null)) {
                // Binds to the handler for this operation.
                this.ObterFarmacosParaNaoConformidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFarmacosParaNaoConformidadesOperationCompleted);
            }
            // Must use this exact operation name; the conference query's name would run the other
            // server method with identical arguments.
            this.InvokeAsync("ObterFarmacosParaNaoConformidades", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate}, this.ObterFarmacosParaNaoConformidadesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the non-conformity query.
        /// </summary>
        private void OnObterFarmacosParaNaoConformidadesOperationCompleted(object arg) {
            // With no subscriber the returned dataset is thrown away.
            if ((this.ObterFarmacosParaNaoConformidadesCompleted != null)) {
                // Casts the callback argument to the type InvokeAsync supplied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the full Results array.
                this.ObterFarmacosParaNaoConformidadesCompleted(this, new ObterFarmacosParaNaoConformidadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Write counterpart of the non-conformity query, taking the same dataset type as the
        /// conference update but with its own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarFarmacosNaoConformidades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarFarmacosNaoConformidades(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            // Void result; the Invoke return value is ignored and failures surface as exceptions.
            this.Invoke("ActualizarFarmacosNaoConformidades", new object[] {
                        dsAlteracoes});
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ActualizarFarmacosNaoConformidadesAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            // Forwards the dataset.
            this.ActualizarFarmacosNaoConformidadesAsync(dsAlteracoes, null);
        }

        /// <summary>
        /// Starts the update without blocking.
        /// </summary>
        public void ActualizarFarmacosNaoConformidadesAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes, object userState) {
            // Same lazy callback rule as the other operations.
            if ((this.ActualizarFarmacosNaoConformidadesOperationCompleted == null)) {
                // Binds to OnActualizarFarmacosNaoConformidadesOperationCompleted.
                this.ActualizarFarmacosNaoConformidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFarmacosNaoConformidadesOperationCompleted);
            }
            // Sends the dataset under the synchronous method's name.
            this.InvokeAsync("ActualizarFarmacosNaoConformidades", new object[] {
                        dsAlteracoes}, this.ActualizarFarmacosNaoConformidadesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the non-conformity update.
        /// </summary>
        private void OnActualizarFarmacosNaoConformidadesOperationCompleted(object arg) {
            // Errors are dropped when nobody subscribes.
            if ((this.ActualizarFarmacosNaoConformidadesCompleted != null)) {
                // Recovers the typed completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports the outcome with AsyncCompletedEventArgs, since there is no return
                // value.
                this.ActualizarFarmacosNaoConformidadesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Parameter names become the XML element names in the wrapped request, so renaming
        /// pk_organizacao or the other underscore names would change what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSintervencoesUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntervencoesUtente ObterDSintervencoesUtente(System.DateTime inicio, System.DateTime fim, System.Guid pk_organizacao, System.Guid pk_UnidadeOrganica, System.Guid pk_areaInternamento, System.Guid pk_salainternamento) {
            // inicio is sent before fim; passing them reversed would compile, as both are
            // DateTime, and send the range the wrong way round.
            return ((DsIntervencoesUtente)(((this.Invoke("ObterDSintervencoesUtente", new object[] {
                        inicio,
                        fim,
                        pk_organizacao,
                        pk_UnidadeOrganica,
                        pk_areaInternamento,
                        pk_salainternamento}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterDSintervencoesUtenteAsync(System.DateTime inicio, System.DateTime fim, System.Guid pk_organizacao, System.Guid pk_UnidadeOrganica, System.Guid pk_areaInternamento, System.Guid pk_salainternamento) {
            // Forwards all six arguments in order.
            this.ObterDSintervencoesUtenteAsync(inicio, fim, pk_organizacao, pk_UnidadeOrganica, pk_areaInternamento, pk_salainternamento, null);
        }

        /// <summary>
        /// Non-blocking form; the DsIntervencoesUtente result arrives through
        /// ObterDSintervencoesUtenteCompleted.
        /// </summary>
        public void ObterDSintervencoesUtenteAsync(System.DateTime inicio, System.DateTime fim, System.Guid pk_organizacao, System.Guid pk_UnidadeOrganica, System.Guid pk_areaInternamento, System.Guid pk_salainternamento, object userState) {
            // Callback created once per instance.
            if ((this.ObterDSintervencoesUtenteOperationCompleted == null)) {
                // Binds to OnObterDSintervencoesUtenteOperationCompleted.
                this.ObterDSintervencoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSintervencoesUtenteOperationCompleted);
            }
            // Same positional order as the blocking call.
            this.InvokeAsync("ObterDSintervencoesUtente", new object[] {
                        inicio,
                        fim,
                        pk_organizacao,
                        pk_UnidadeOrganica,
                        pk_areaInternamento,
                        pk_salainternamento}, this.ObterDSintervencoesUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the interventions query.
        /// </summary>
        private void OnObterDSintervencoesUtenteOperationCompleted(object arg) {
            // No subscriber means the result is dropped.
            if ((this.ObterDSintervencoesUtenteCompleted != null)) {
                // Casts the callback argument back.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with Results, Error, Cancelled and UserState.
                this.ObterDSintervencoesUtenteCompleted(this, new ObterDSintervencoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends changed interventions and gets a bool back from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarIntervencoesUtentesMapaCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervencoesUtentesMapaCuidados(DsIntervencoesUtente alteracoes) {
            // The bool is unboxed from element 0; if that element were null, the unboxing would
            // throw NullReferenceException rather than yield false.
            return ((bool)(((this.Invoke("ActualizarIntervencoesUtentesMapaCuidados", new object[] {
                        alteracoes}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ActualizarIntervencoesUtentesMapaCuidadosAsync(DsIntervencoesUtente alteracoes) {
            // Forwards the dataset.
            this.ActualizarIntervencoesUtentesMapaCuidadosAsync(alteracoes, null);
        }

        /// <summary>
        /// Non-blocking form; the bool reaches the caller through
        /// ActualizarIntervencoesUtentesMapaCuidadosCompleted.
        /// </summary>
        public void ActualizarIntervencoesUtentesMapaCuidadosAsync(DsIntervencoesUtente alteracoes, object userState) {
            // Lazy callback creation, as in the other operations.
            if ((this.ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted == null)) {
                // Binds to this operation's handler.
                this.ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervencoesUtentesMapaCuidadosOperationCompleted);
            }
            // Sends the dataset under the synchronous method's name.
            this.InvokeAsync("ActualizarIntervencoesUtentesMapaCuidados", new object[] {
                        alteracoes}, this.ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the interventions update.
        /// </summary>
        private void OnActualizarIntervencoesUtentesMapaCuidadosOperationCompleted(object arg) {
            // Without a subscriber both the bool and any error are lost.
            if ((this.ActualizarIntervencoesUtentesMapaCuidadosCompleted != null)) {
                // Recovers the InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void updates, this one passes Results, so the returned bool is still
                // available to the handler.
                this.ActualizarIntervencoesUtentesMapaCuidadosCompleted(this, new ActualizarIntervencoesUtentesMapaCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Loads notes for one inpatient area, scoped by organisation, organic unit and area keys,
        /// in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSNotasOcorrenciasByAreaInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotasOcorrencias ObterDSNotasOcorrenciasByAreaInternamento(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento) {
            // Three Guid arguments sent by position; element 0 is cast to dsNotasOcorrencias.
            return ((dsNotasOcorrencias)(((this.Invoke("ObterDSNotasOcorrenciasByAreaInternamento", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkAreaInternamento}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterDSNotasOcorrenciasByAreaInternamentoAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento) {
            // Forwards the three keys.
            this.ObterDSNotasOcorrenciasByAreaInternamentoAsync(pkOrganizacao, pkUnidadeOrganica, pkAreaInternamento, null);
        }

        /// <summary>
        /// Non-blocking form of the notes query.
        /// </summary>
        public void ObterDSNotasOcorrenciasByAreaInternamentoAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, object userState) {
            // Callback created on first use.
            if ((this.ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted == null)) {
                // Binds to OnObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted.
                this.ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted);
            }
            // Keeps the same key order as the blocking call.
            this.InvokeAsync("ObterDSNotasOcorrenciasByAreaInternamento", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkAreaInternamento}, this.ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the notes query.
        /// </summary>
        private void OnObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted(object arg) {
            // Result dropped when there is no subscriber.
            if ((this.ObterDSNotasOcorrenciasByAreaInternamentoCompleted != null)) {
                // Casts the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event.
                this.ObterDSNotasOcorrenciasByAreaInternamentoCompleted(this, new ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// utilizador is a string, unlike the Guid keys, so it can be null; without IsNullable, the
        /// XML serializer leaves a null string out of the request instead of sending it as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAltasInternamentosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAltasInternamentosUtentes ObterDSAltasInternamentosUtentes(System.Guid utente, string utilizador, System.Guid pkInternamento) {
            // Arguments go out as utente, utilizador, pkInternamento; element 0 is cast to
            // DSAltasInternamentosUtentes.
            return ((DSAltasInternamentosUtentes)(((this.Invoke("ObterDSAltasInternamentosUtentes", new object[] {
                        utente,
                        utilizador,
                        pkInternamento}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterDSAltasInternamentosUtentesAsync(System.Guid utente, string utilizador, System.Guid pkInternamento) {
            // Forwards all three arguments.
            this.ObterDSAltasInternamentosUtentesAsync(utente, utilizador, pkInternamento, null);
        }

        /// <summary>
        /// Non-blocking form of the discharge query.
        /// </summary>
        public void ObterDSAltasInternamentosUtentesAsync(System.Guid utente, string utilizador, System.Guid pkInternamento, object userState) {
            // Lazy per-instance callback.
            if ((this.ObterDSAltasInternamentosUtentesOperationCompleted == null)) {
                this.ObterDSAltasInternamentosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAltasInternamentosUtentesOperationCompleted);
            }
            // Same order as the blocking call.
            this.InvokeAsync("ObterDSAltasInternamentosUtentes", new object[] {
                        utente,
                        utilizador,
                        pkInternamento}, this.ObterDSAltasInternamentosUtentesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the discharge query.
        /// </summary>
        private void OnObterDSAltasInternamentosUtentesOperationCompleted(object arg) {
            // No subscriber, no delivery.
            if ((this.ObterDSAltasInternamentosUtentesCompleted != null)) {
                // Recovers the typed arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObterDSAltasInternamentosUtentesCompleted with the full Results.
                this.ObterDSAltasInternamentosUtentesCompleted(this, new ObterDSAltasInternamentosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an internment key, a user string, a lower and an upper date, an inserting flag and
        /// a btgDetail object, six values in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSBalancoHidrico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBalancoHidrico ObterDSBalancoHidrico(System.Guid pk_internamento, string utilizador, System.DateTime dataInferior, System.DateTime dataSuperior, bool inserting, BreakTheGlassAccessDetail btgDetail) {
            // Index 2 is dataInferior and index 3 is dataSuperior; since both are DateTime, mixing
            // them up compiles and sends a reversed range.
            return ((DSBalancoHidrico)(((this.Invoke("ObterDSBalancoHidrico", new object[] {
                        pk_internamento,
                        utilizador,
                        dataInferior,
                        dataSuperior,
                        inserting,
                        btgDetail}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ObterDSBalancoHidricoAsync(System.Guid pk_internamento, string utilizador, System.DateTime dataInferior, System.DateTime dataSuperior, bool inserting, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all six arguments.
            this.ObterDSBalancoHidricoAsync(pk_internamento, utilizador, dataInferior, dataSuperior, inserting, btgDetail, null);
        }

        /// <summary>
        /// Non-blocking form; the DSBalancoHidrico result arrives through
        /// ObterDSBalancoHidricoCompleted.
        /// </summary>
        public void ObterDSBalancoHidricoAsync(System.Guid pk_internamento, string utilizador, System.DateTime dataInferior, System.DateTime dataSuperior, bool inserting, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Callback created once and cached.
            if ((this.ObterDSBalancoHidricoOperationCompleted == null)) {
                // Binds to this operation's handler.
                this.ObterDSBalancoHidricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBalancoHidricoOperationCompleted);
            }
            // Order must match the blocking call exactly.
            this.InvokeAsync("ObterDSBalancoHidrico", new object[] {
                        pk_internamento,
                        utilizador,
                        dataInferior,
                        dataSuperior,
                        inserting,
                        btgDetail}, this.ObterDSBalancoHidricoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the fluid-balance query.
        /// </summary>
        private void OnObterDSBalancoHidricoOperationCompleted(object arg) {
            // Result dropped without a subscriber.
            if ((this.ObterDSBalancoHidricoCompleted != null)) {
                // Casts the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event.
                this.ObterDSBalancoHidricoCompleted(this, new ObterDSBalancoHidricoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two datasets: the typed DSBalancoHidrico changes and an untyped DataSet passed as
        /// dslog; both are serialized in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSBalancoHidrico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSBalancoHidrico(DSBalancoHidrico ds, System.Data.DataSet dslog) {
            // Void result; failures surface as exceptions from Invoke.
            this.Invoke("ActualizarDSBalancoHidrico", new object[] {
                        ds,
                        dslog});
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ActualizarDSBalancoHidricoAsync(DSBalancoHidrico ds, System.Data.DataSet dslog) {
            // Forwards both datasets.
            this.ActualizarDSBalancoHidricoAsync(ds, dslog, null);
        }

        /// <summary>
        /// Non-blocking form; completion is reported without a result value.
        /// </summary>
        public void ActualizarDSBalancoHidricoAsync(DSBalancoHidrico ds, System.Data.DataSet dslog, object userState) {
            // Lazy callback creation.
            if ((this.ActualizarDSBalancoHidricoOperationCompleted == null)) {
                // Binds to OnActualizarDSBalancoHidricoOperationCompleted.
                this.ActualizarDSBalancoHidricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSBalancoHidricoOperationCompleted);
            }
            // ds must come before dslog to match the blocking call.
            this.InvokeAsync("ActualizarDSBalancoHidrico", new object[] {
                        ds,
                        dslog}, this.ActualizarDSBalancoHidricoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the fluid-balance update.
        /// </summary>
        private void OnActualizarDSBalancoHidricoOperationCompleted(object arg) {
            // Errors are lost if nobody subscribes.
            if ((this.ActualizarDSBalancoHidricoCompleted != null)) {
                // Recovers the typed arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because the operation returns nothing.
                this.ActualizarDSBalancoHidricoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends changed notes and gets a bool back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSNotasOcorrencias", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSNotasOcorrencias(dsNotasOcorrencias alteracoes) {
            // Unboxes element 0 to bool; a null there would throw NullReferenceException.
            return ((bool)(((this.Invoke("ActualizarDSNotasOcorrencias", new object[] {
                        alteracoes}))[0])));
        }

        /// <summary>
        /// Shortcut overload with a null userState.
        /// </summary>
        public void ActualizarDSNotasOcorrenciasAsync(dsNotasOcorrencias alteracoes) {
            // Forwards the dataset.
            this.ActualizarDSNotasOcorrenciasAsync(alteracoes, null);
        }

        /// <summary>
        /// Non-blocking form of the notes update, following the same pattern as the other
        /// operations.
        /// </summary>
        public void ActualizarDSNotasOcorrenciasAsync(dsNotasOcorrencias alteracoes, object userState) {
            // The callback is created on first use and reused after that.
            if ((this.ActualizarDSNotasOcorrenciasOperationCompleted == null)) {
                // Binds the cached callback to OnActualizarDSNotasOcorrenciasOperationCompleted.
                this.ActualizarDSNotasOcorrenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSNotasOcorrenciasOperationCompleted);
            }
            // Starts the call under the synchronous method's name and returns without waiting.
            this.InvokeAsync("ActualizarDSNotasOcorrencias", new object[] {
                        alteracoes}, this.ActualizarDSNotasOcorrenciasOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
