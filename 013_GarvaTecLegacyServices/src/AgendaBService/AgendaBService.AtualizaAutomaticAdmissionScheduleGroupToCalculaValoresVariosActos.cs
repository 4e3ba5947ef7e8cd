/*
 * Calls a remote SOAP service in the agenda namespace. It covers admission-schedule updates and
 * lookups, a referral cancellation, a computer lookup and several price calculations for clinical
 * acts and products. Each operation follows one pattern: a blocking method packs its arguments
 * into an object array in parameter order, passes it to the inherited Invoke, and unpacks the
 * returned array. In that array slot 0 is the return value and later slots are the out parameters
 * in declaration order. Most operations also have two Async overloads that start the same request
 * through InvokeAsync, and a private callback that turns the library's InvokeCompletedEventArgs
 * into the operation's own completed event. The callback delegate for each operation is created on
 * first asynchronous use and then reused by later calls on the same instance.
 */
namespace GarvaTec.LegacyServices.AgendaBService {
    public partial class AgendaBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private void OnAtualizaAutomaticAdmissionScheduleOperationCompleted(object arg) {
            // The protocol calls this through a SendOrPostCallback when an asynchronous
            // AtualizaAutomaticAdmissionSchedule request finishes, posting it to the
            // synchronization context that was current when the request started. If nobody has
            // subscribed to the completed event, the outcome is dropped, and that includes any
            // Error it carries.
            if ((this.AtualizaAutomaticAdmissionScheduleCompleted != null)) {
                // The cast relies on the protocol handing InvokeCompletedEventArgs to every
                // operation callback. Its four members are copied one to one into the typed event
                // arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded, not thrown. A failed request therefore
                // reaches subscribers as an event with Error set, never as an exception on the
                // thread that started it.
                this.AtualizaAutomaticAdmissionScheduleCompleted(this, new AtualizaAutomaticAdmissionScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AtualizaAutomaticAdmissionScheduleGroup", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAdmissaoMultipla AtualizaAutomaticAdmissionScheduleGroup(DSAdmissaoMultipla ds) {
            // Invoke finds this proxy method by name through the class's metadata, so the string
            // must stay equal to the C# method name. The SOAP action and the wrapped request and
            // response element namespaces come from the attribute above. The ds argument is
            // serialized into the request, and the value returned is a new object deserialized
            // from the response, not the caller's ds updated in place.
            object[] results = this.Invoke("AtualizaAutomaticAdmissionScheduleGroup", new object[] {
                        ds});
            // Slot 0 holds the wrapped response's return element. A reference-type cast lets a
            // null result pass through unchanged, so callers should be ready for null.
            return ((DSAdmissaoMultipla)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaAutomaticAdmissionScheduleGroupAsync(DSAdmissaoMultipla ds) {
            // This overload sends null as userState. With overlapping calls, subscribers then
            // cannot tell from UserState which request an event belongs to, so callers running
            // several at once should use the overload that takes a distinct userState.
            this.AtualizaAutomaticAdmissionScheduleGroupAsync(ds, null);
        }

        /// <remarks/>
        public void AtualizaAutomaticAdmissionScheduleGroupAsync(DSAdmissaoMultipla ds, object userState) {
            // The callback delegate is built on first use and then kept in the field, so later
            // calls reuse it. The check is not locked; two threads racing here may each build a
            // delegate, but both point at the same handler method.
            if ((this.AtualizaAutomaticAdmissionScheduleGroupOperationCompleted == null)) {
                this.AtualizaAutomaticAdmissionScheduleGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaAutomaticAdmissionScheduleGroupOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. A SOAP fault or
            // transport error for this request reaches the caller through the completed event's
            // Error, not as an exception from this method. The argument array must match the
            // parameter order of the blocking method with the same name.
            this.InvokeAsync("AtualizaAutomaticAdmissionScheduleGroup", new object[] {
                        ds}, this.AtualizaAutomaticAdmissionScheduleGroupOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnAtualizaAutomaticAdmissionScheduleGroupOperationCompleted(object arg) {
            // Mirrors the blocking AtualizaAutomaticAdmissionScheduleGroup. The returned data set
            // reaches subscribers only through the typed event arguments, which are built from the
            // raw Results array.
            if ((this.AtualizaAutomaticAdmissionScheduleGroupCompleted != null)) {
                // The cast assumes the argument is InvokeCompletedEventArgs, as InvokeAsync
                // supplies to each callback here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed on. Which slot holds the data set is decided
                // by the typed event-arguments class, not here.
                this.AtualizaAutomaticAdmissionScheduleGroupCompleted(this, new AtualizaAutomaticAdmissionScheduleGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DoAutomaticAdmissionSchedule", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DoAutomaticAdmissionSchedule(int estadoMarcacao, decimal tempoMaximo, System.Guid PkUtente, int PkOrganizacao, System.Guid pkMarcacao, System.Guid PkUtilizador, System.Guid PkAgenda) {
            // The operation returns nothing, so the result array is ignored. The call still blocks
            // until the response arrives, and a fault is thrown here. Four of the seven arguments
            // are Guids, so an argument placed in the wrong position still compiles and is sent
            // under the wrong element name. Both this array and the method signature must keep the
            // same order.
            this.Invoke("DoAutomaticAdmissionSchedule", new object[] {
                        estadoMarcacao,
                        tempoMaximo,
                        PkUtente,
                        PkOrganizacao,
                        pkMarcacao,
                        PkUtilizador,
                        PkAgenda});
        }
        
        /// <remarks/>
        public void DoAutomaticAdmissionScheduleAsync(int estadoMarcacao, decimal tempoMaximo, System.Guid PkUtente, int PkOrganizacao, System.Guid pkMarcacao, System.Guid PkUtilizador, System.Guid PkAgenda) {
            // Same seven values in the same order, with a null userState.
            this.DoAutomaticAdmissionScheduleAsync(estadoMarcacao, tempoMaximo, PkUtente, PkOrganizacao, pkMarcacao, PkUtilizador, PkAgenda, null);
        }

        /// <remarks/>
        public void DoAutomaticAdmissionScheduleAsync(int estadoMarcacao, decimal tempoMaximo, System.Guid PkUtente, int PkOrganizacao, System.Guid pkMarcacao, System.Guid PkUtilizador, System.Guid PkAgenda, object userState) {
            // Created once per instance and reused for every later DoAutomaticAdmissionSchedule
            // call started asynchronously.
            if ((this.DoAutomaticAdmissionScheduleOperationCompleted == null)) {
                this.DoAutomaticAdmissionScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoAutomaticAdmissionScheduleOperationCompleted);
            }
            // The argument order here must match the blocking DoAutomaticAdmissionSchedule
            // signature, because Invoke and InvokeAsync map array items to parameters by position.
            this.InvokeAsync("DoAutomaticAdmissionSchedule", new object[] {
                        estadoMarcacao,
                        tempoMaximo,
                        PkUtente,
                        PkOrganizacao,
                        pkMarcacao,
                        PkUtilizador,
                        PkAgenda}, this.DoAutomaticAdmissionScheduleOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnDoAutomaticAdmissionScheduleOperationCompleted(object arg) {
            // Only reached through InvokeAsync. A synchronous call to DoAutomaticAdmissionSchedule
            // never raises this event.
            if ((this.DoAutomaticAdmissionScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are used because a void operation has no result to
                // expose. Subscribers get only Error, Cancelled and UserState.
                this.DoAutomaticAdmissionScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetAutomaticAdmissionScheduleGroupByOrganization", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAdmissaoMultipla GetAutomaticAdmissionScheduleGroupByOrganization(int PkOrganization) {
            // The organization key is an int here and in DoAutomaticAdmissionSchedule, but a Guid
            // in the calculation operations below, so the two kinds of key cannot be passed to
            // each other's methods.
            object[] results = this.Invoke("GetAutomaticAdmissionScheduleGroupByOrganization", new object[] {
                        PkOrganization});
            // A nil or missing response gives null, which the reference-type cast passes through.
            return ((DSAdmissaoMultipla)(results[0]));
        }
        
        /// <remarks/>
        public void GetAutomaticAdmissionScheduleGroupByOrganizationAsync(int PkOrganization) {
            // Forwards with a null userState, so concurrent calls cannot be told apart by
            // UserState.
            this.GetAutomaticAdmissionScheduleGroupByOrganizationAsync(PkOrganization, null);
        }

        /// <remarks/>
        public void GetAutomaticAdmissionScheduleGroupByOrganizationAsync(int PkOrganization, object userState) {
            // The callback delegate is kept in the field after the first asynchronous call, so it
            // is allocated only once.
            if ((this.GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted == null)) {
                this.GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted);
            }
            // The single int argument is boxed into the object array.
            this.InvokeAsync("GetAutomaticAdmissionScheduleGroupByOrganization", new object[] {
                        PkOrganization}, this.GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnGetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted(object arg) {
            if ((this.GetAutomaticAdmissionScheduleGroupByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned data set is read from the Results array by the typed event
                // arguments, not by this callback.
                this.GetAutomaticAdmissionScheduleGroupByOrganizationCompleted(this, new GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetComputadorPkTipoLocal", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetComputadorPkTipoLocal(string nomeComputador) {
            // The computer name is the only input. The result says whether the service found a
            // value for it, as the next lines show.
            object[] results = this.Invoke("GetComputadorPkTipoLocal", new object[] {
                        nomeComputador});
            // The return element is nillable, so a nil response deserializes to null and the cast
            // to int? yields null instead of throwing. Callers must check HasValue before reading
            // Value.
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <remarks/>
        public void GetComputadorPkTipoLocalAsync(string nomeComputador) {
            // Starts the lookup with a null userState.
            this.GetComputadorPkTipoLocalAsync(nomeComputador, null);
        }

        /// <remarks/>
        public void GetComputadorPkTipoLocalAsync(string nomeComputador, object userState) {
            if ((this.GetComputadorPkTipoLocalOperationCompleted == null)) {
                // The delegate points at OnGetComputadorPkTipoLocalOperationCompleted, which
                // raises GetComputadorPkTipoLocalCompleted.
                this.GetComputadorPkTipoLocalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputadorPkTipoLocalOperationCompleted);
            }
            // A nil result travels in Results just as it does in the blocking call, so subscribers
            // also get a nullable value.
            this.InvokeAsync("GetComputadorPkTipoLocal", new object[] {
                        nomeComputador}, this.GetComputadorPkTipoLocalOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnGetComputadorPkTipoLocalOperationCompleted(object arg) {
            if ((this.GetComputadorPkTipoLocalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The nullable result is carried inside Results, so a null is passed along to the
                // event rather than turned into an error.
                this.GetComputadorPkTipoLocalCompleted(this, new GetComputadorPkTipoLocalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetSenhaUtenteByPkMarcacaoAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SenhaUtenteByPkMarcacaoAgenda GetSenhaUtenteByPkMarcacaoAgenda(System.Guid pkMarcacaoAgenda) {
            // Sends one Guid key and gets back a single complex object in slot 0.
            object[] results = this.Invoke("GetSenhaUtenteByPkMarcacaoAgenda", new object[] {
                        pkMarcacaoAgenda});
            // Slot 0 is cast to SenhaUtenteByPkMarcacaoAgenda. A null result passes through this
            // reference cast.
            return ((SenhaUtenteByPkMarcacaoAgenda)(results[0]));
        }
        
        /// <remarks/>
        public void GetSenhaUtenteByPkMarcacaoAgendaAsync(System.Guid pkMarcacaoAgenda) {
            this.GetSenhaUtenteByPkMarcacaoAgendaAsync(pkMarcacaoAgenda, null);
        }

        /// <remarks/>
        public void GetSenhaUtenteByPkMarcacaoAgendaAsync(System.Guid pkMarcacaoAgenda, object userState) {
            // Lazily creates the shared callback for this operation, as the other Async overloads
            // do.
            if ((this.GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted == null)) {
                this.GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSenhaUtenteByPkMarcacaoAgendaOperationCompleted);
            }
            // Only the marking key is sent. The outcome reaches subscribers through
            // GetSenhaUtenteByPkMarcacaoAgendaCompleted.
            this.InvokeAsync("GetSenhaUtenteByPkMarcacaoAgenda", new object[] {
                        pkMarcacaoAgenda}, this.GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnGetSenhaUtenteByPkMarcacaoAgendaOperationCompleted(object arg) {
            if ((this.GetSenhaUtenteByPkMarcacaoAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array, with slot 0 holding the
                // returned object.
                this.GetSenhaUtenteByPkMarcacaoAgendaCompleted(this, new GetSenhaUtenteByPkMarcacaoAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CancelReferral", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelReferral(string observations, System.Guid pk) {
            // The two values are sent in signature order, observations first, then the Guid pk.
            object[] results = this.Invoke("CancelReferral", new object[] {
                        observations,
                        pk});
            // Unboxing with (bool) needs slot 0 to hold a boxed bool. If slot 0 were null, this
            // line would throw NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelReferralAsync(string observations, System.Guid pk) {
            // Forwards both arguments with a null userState.
            this.CancelReferralAsync(observations, pk, null);
        }

        /// <remarks/>
        public void CancelReferralAsync(string observations, System.Guid pk, object userState) {
            if ((this.CancelReferralOperationCompleted == null)) {
                this.CancelReferralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReferralOperationCompleted);
            }
            // Same two values in the same order as the blocking call.
            this.InvokeAsync("CancelReferral", new object[] {
                        observations,
                        pk}, this.CancelReferralOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCancelReferralOperationCompleted(object arg) {
            if ((this.CancelReferralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome stays inside Results for the typed event arguments to
                // expose.
                this.CancelReferralCompleted(this, new CancelReferralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLios", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLios(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude) {
            // Six inputs produce four outputs. The return attribute renames the return element to
            // valorUtente, and the response carries it first, followed by the out parameters, so
            // results is {valorUtente, valorEntidade, valorFinalIncluiIva, usouPlanoSaude}. For
            // example, a response of {12.50, 37.50, true, false} returns 12.50 with valorEntidade
            // 37.50, valorFinalIncluiIva true and usouPlanoSaude false.
            object[] results = this.Invoke("CalculaValoresActovalraLios", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK});
            // Every out parameter must be assigned before the method returns, so each is read from
            // its fixed slot first. Slot 1 is the first out parameter, valorEntidade.
            valorEntidade = ((decimal)(results[1]));
            // Slot 2 is a boxed bool. Reading it as decimal would throw InvalidCastException, so
            // the type of each slot must match the out parameter's type.
            valorFinalIncluiIva = ((bool)(results[2]));
            // Slot 3 is the last out parameter for this operation. The result array has no slot 4
            // here.
            usouPlanoSaude = ((bool)(results[3]));
            // The return value comes last in code but from slot 0 of the array.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK) {
            // Forwards all six calculation inputs with a null userState.
            this.CalculaValoresActovalraLiosAsync(pkOrganizacao, pkActoClinico, pkEntidade, pkPlanoSaudeUtente, isIsentoTaxaModeradora, factorK, null);
        }

        /// <remarks/>
        public void CalculaValoresActovalraLiosAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, object userState) {
            if ((this.CalculaValoresActovalraLiosOperationCompleted == null)) {
                // The delegate is built once; later asynchronous calculations reuse it.
                this.CalculaValoresActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosOperationCompleted);
            }
            // The asynchronous form cannot fill out parameters. The four outputs arrive together
            // in the completed event's Results, in the same slot order as the blocking method.
            this.InvokeAsync("CalculaValoresActovalraLios", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK}, this.CalculaValoresActovalraLiosOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCalculaValoresActovalraLiosOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments get the whole four-slot Results array, so the same
                // index map as the blocking method applies there.
                this.CalculaValoresActovalraLiosCompleted(this, new CalculaValoresActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLiosPercentagemIva", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLiosPercentagemIva(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude, out decimal valorIva) {
            // Adds a date to the six inputs of CalculaValoresActovalraLios. The date element is
            // marked nillable, so a null data is sent as an explicit nil element rather than left
            // out. The response has one more slot than the plain variant.
            object[] results = this.Invoke("CalculaValoresActovalraLiosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK,
                        data});
            // Slots 1 to 3 line up with CalculaValoresActovalraLios. The extra output is appended
            // after them.
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            // valorIva is in slot 4. For a response of {10.00, 30.00, true, true, 2.30},
            // valorUtente is 10.00, usouPlanoSaude is true and valorIva is 2.30.
            valorIva = ((decimal)(results[4]));
            // As in every calculation here, the return element valorUtente is slot 0.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, System.Nullable<System.DateTime> data) {
            // Forwards the seven inputs, including a possibly null date, with a null userState.
            this.CalculaValoresActovalraLiosPercentagemIvaAsync(pkOrganizacao, pkActoClinico, pkEntidade, pkPlanoSaudeUtente, isIsentoTaxaModeradora, factorK, data, null);
        }

        /// <remarks/>
        public void CalculaValoresActovalraLiosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, System.Nullable<System.DateTime> data, object userState) {
            if ((this.CalculaValoresActovalraLiosPercentagemIvaOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosPercentagemIvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosPercentagemIvaOperationCompleted);
            }
            // The nullable date travels in the same array position as in the blocking call, last
            // among the inputs.
            this.InvokeAsync("CalculaValoresActovalraLiosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK,
                        data}, this.CalculaValoresActovalraLiosPercentagemIvaOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCalculaValoresActovalraLiosPercentagemIvaOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosPercentagemIvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event receives all five result slots. valorIva is at index 4, just as in the
                // blocking method.
                this.CalculaValoresActovalraLiosPercentagemIvaCompleted(this, new CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLiosPlanoSaude", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLiosPlanoSaude(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, out decimal valorEntidade, out bool valorFinalIncluiIva) {
            // Takes only the organization, the act and a health-plan key. There is no entity key
            // or exemption flag, and the response has no usouPlanoSaude slot, so it holds just
            // three values.
            object[] results = this.Invoke("CalculaValoresActovalraLiosPlanoSaude", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude});
            // Slot 1 is valorEntidade, as in the other act calculations.
            valorEntidade = ((decimal)(results[1]));
            // Slot 2 is the last output here. The result array ends at index 2.
            valorFinalIncluiIva = ((bool)(results[2]));
            // Slot 0 is the valorUtente return element.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudeAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude) {
            // Forwards the three keys with a null userState.
            this.CalculaValoresActovalraLiosPlanoSaudeAsync(pkOrganizacao, pkActoClinico, pkPlanoSaude, null);
        }

        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudeAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, object userState) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudeOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosPlanoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosPlanoSaudeOperationCompleted);
            }
            // Three Guids in a row: a swapped pair compiles but sends each key under the wrong
            // element name.
            this.InvokeAsync("CalculaValoresActovalraLiosPlanoSaude", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude}, this.CalculaValoresActovalraLiosPlanoSaudeOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCalculaValoresActovalraLiosPlanoSaudeOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments get the three-slot Results array.
                this.CalculaValoresActovalraLiosPlanoSaudeCompleted(this, new CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLiosPlanoSaudePercentagemIva", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLiosPlanoSaudePercentagemIva(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, out decimal valorEntidade, out bool valorFinalIncluiIva, out decimal valorIva) {
            // Sends the same three inputs as CalculaValoresActovalraLiosPlanoSaude. The response
            // adds valorIva after valorFinalIncluiIva.
            object[] results = this.Invoke("CalculaValoresActovalraLiosPlanoSaudePercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude});
            // This signature has no usouPlanoSaude, so valorIva sits at index 3, not at 4 as in
            // CalculaValoresActovalraLiosPercentagemIva. Copying the sibling's indices would unbox
            // a bool as decimal and throw InvalidCastException.
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            valorIva = ((decimal)(results[3]));
            // The return value is still taken from slot 0.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudePercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude) {
            // Forwards the three keys with a null userState.
            this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaAsync(pkOrganizacao, pkActoClinico, pkPlanoSaude, null);
        }

        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudePercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, object userState) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted);
            }
            // The asynchronous path carries the same four-slot response in the event's Results.
            this.InvokeAsync("CalculaValoresActovalraLiosPlanoSaudePercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude}, this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive four slots, with valorIva at index 3, as in the blocking
                // method.
                this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompleted(this, new CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresProdutos", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresProdutos(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude, out bool facturar) {
            // Product counterpart of CalculaValoresActovalraLios: it has no exemption flag or
            // factorK, but adds a facturar output. Results is {valorUtente, valorEntidade,
            // valorFinalIncluiIva, usouPlanoSaude, facturar}.
            object[] results = this.Invoke("CalculaValoresProdutos", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente});
            // Slots 1 to 3 match the act calculation's layout.
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            // facturar is in slot 4, after usouPlanoSaude. A response of {5.00, 15.00, true, true,
            // false} gives facturar false.
            facturar = ((bool)(results[4]));
            // The return value valorUtente is in slot 0.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresProdutosAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente) {
            // Forwards the four inputs with a null userState.
            this.CalculaValoresProdutosAsync(pkOrganizacao, pkProduto, pkEntidade, pkPlanoSaudeUtente, null);
        }

        /// <remarks/>
        public void CalculaValoresProdutosAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, object userState) {
            if ((this.CalculaValoresProdutosOperationCompleted == null)) {
                this.CalculaValoresProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresProdutosOperationCompleted);
            }
            // The entity key is the only int among the inputs. The Guids stay in the same order as
            // the signature.
            this.InvokeAsync("CalculaValoresProdutos", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente}, this.CalculaValoresProdutosOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCalculaValoresProdutosOperationCompleted(object arg) {
            if ((this.CalculaValoresProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All five slots, facturar included, reach subscribers through Results.
                this.CalculaValoresProdutosCompleted(this, new CalculaValoresProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresProdutosPercentagemIva", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresProdutosPercentagemIva(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude, out bool facturar, out decimal valorIva) {
            // Adds a nillable date to the inputs of CalculaValoresProdutos and a valorIva output,
            // giving six result slots in total.
            object[] results = this.Invoke("CalculaValoresProdutosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        data});
            // Slots 1 to 4 keep the CalculaValoresProdutos layout.
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            facturar = ((bool)(results[4]));
            // valorIva is in slot 5. For {5.00, 15.00, true, true, false, 3.45}, facturar is false
            // and valorIva is 3.45.
            valorIva = ((decimal)(results[5]));
            // Slot 0 is returned as valorUtente.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresProdutosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, System.Nullable<System.DateTime> data) {
            // Forwards the inputs, including a possibly null date, with a null userState.
            this.CalculaValoresProdutosPercentagemIvaAsync(pkOrganizacao, pkProduto, pkEntidade, pkPlanoSaudeUtente, data, null);
        }

        /// <remarks/>
        public void CalculaValoresProdutosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, System.Nullable<System.DateTime> data, object userState) {
            if ((this.CalculaValoresProdutosPercentagemIvaOperationCompleted == null)) {
                this.CalculaValoresProdutosPercentagemIvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresProdutosPercentagemIvaOperationCompleted);
            }
            // The date goes last among the inputs, matching the blocking method.
            this.InvokeAsync("CalculaValoresProdutosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        data}, this.CalculaValoresProdutosPercentagemIvaOperationCompleted, userState);
        }

        /// <remarks/>
        private void OnCalculaValoresProdutosPercentagemIvaOperationCompleted(object arg) {
            if ((this.CalculaValoresProdutosPercentagemIvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive all six result slots.
                this.CalculaValoresProdutosPercentagemIvaCompleted(this, new CalculaValoresProdutosPercentagemIvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresVariosActos", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresVariosActos(System.Guid[] pksActovalraLios, System.Guid pkUtente, int pkEntidade, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid pkMarcacao, System.Guid pkContacto, System.DateTime data, out decimal valorEntidade) {
            // Prices several acts in one request: the array of keys is serialized as one
            // parameter, in the first position. Here data is a non-nullable DateTime, so a date is
            // always sent, unlike the PercentagemIva variants. The response holds only two values.
            object[] results = this.Invoke("CalculaValoresVariosActos", new object[] {
                        pksActovalraLios,
                        pkUtente,
                        pkEntidade,
                        pkOrganizacao,
                        pkPlanoSaudeUtente,
                        pkMarcacao,
                        pkContacto,
                        data});
            // Slot 1 is the single out parameter, valorEntidade.
            valorEntidade = ((decimal)(results[1]));
            // Slot 0 is valorUtente, the amount returned for the whole set of acts.
            return ((decimal)(results[0]));
        }
    }
}
