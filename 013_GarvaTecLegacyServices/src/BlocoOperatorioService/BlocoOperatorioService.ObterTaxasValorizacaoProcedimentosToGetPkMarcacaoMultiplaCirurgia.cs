/*
 * Wraps the operating-theatre SOAP web service as typed client methods on the partial proxy class.
 * Each operation has a blocking form that passes its arguments to Invoke and casts element zero of
 * the returned object array to the declared result type. It also has Async overloads that create a
 * per-operation SendOrPostCallback on first use and start InvokeAsync. When the call finishes, an
 * On...Completed handler unpacks the InvokeCompletedEventArgs and raises that operation's
 * Completed event. Handlers must be attached to that event before the Async call starts, because a
 * completion with no subscriber is dropped, including its Error.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    public partial class BlocoOperatorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ObterResumoEpisodioCirurgicoAsync(System.Guid pkEpisodio, DefinitionContextInfo definitionContextInfo) {
            // Forwards with a null userState, so the Completed event for this call reports
            // UserState as null and cannot tell overlapping calls of this operation apart by state
            // alone.
            this.ObterResumoEpisodioCirurgicoAsync(pkEpisodio, definitionContextInfo, null);
        }

        /// <remarks/>
        public void ObterResumoEpisodioCirurgicoAsync(System.Guid pkEpisodio, DefinitionContextInfo definitionContextInfo, object userState) {
            // The callback delegate field is created only on the first async call of this
            // operation on this proxy instance and reused by every later call, so all completions
            // of the operation go through the same handler method.
            if ((this.ObterResumoEpisodioCirurgicoOperationCompleted == null)) {
                // The delegate wraps the private completion handler below; InvokeAsync posts it
                // through the synchronization context captured when the call started, so in a UI
                // application the Completed event is raised on the thread that called the Async
                // method.
                this.ObterResumoEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterResumoEpisodioCirurgicoOperationCompleted);
            }
            // The argument array must keep the same order as the method's parameters, because the
            // proxy pairs array slots with parameters by position when it builds the request. A
            // non-null userState is kept by the base class while the call is pending, and reusing
            // one still in flight makes InvokeAsync throw an ArgumentException.
            this.InvokeAsync("ObterResumoEpisodioCirurgico", new object[] {
                        pkEpisodio,
                        definitionContextInfo}, this.ObterResumoEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async call of this operation, whether it succeeded, failed or was
        /// cancelled; arg is always the InvokeCompletedEventArgs produced by the base class.
        /// </summary>
        private void OnObterResumoEpisodioCirurgicoOperationCompleted(object arg) {
            // With no subscriber the whole outcome is discarded, and a server fault is never
            // thrown to anyone, so attach the handler before starting the call.
            if ((this.ObterResumoEpisodioCirurgicoCompleted != null)) {
                // The cast is needed because SendOrPostCallback only passes an object; Results
                // holds the response values, Error any exception raised by the call, and Cancelled
                // whether CancelAsync stopped it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is handed to an operation-specific event args type, so
                // subscribers read a typed result instead of casting element zero themselves; the
                // original userState is passed through unchanged for correlation.
                this.ObterResumoEpisodioCirurgicoCompleted(this, new ObterResumoEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterTaxasValorizacaoProcedimentos" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxaValorizacaoProcedimento[] ObterTaxasValorizacaoProcedimentos() {
            // The operation takes no parameters, so an empty object array is sent; the call blocks
            // until the response arrives or the proxy Timeout expires, and a SOAP fault comes back
            // as a SoapException.
            object[] results = this.Invoke("ObterTaxasValorizacaoProcedimentos", new object[0]);
            // Element zero holds the deserialized return value. A null element casts to a null
            // array, so callers should handle null as well as an empty array.
            return ((TaxaValorizacaoProcedimento[])(results[0]));
        }

        /// <remarks/>
        public void ObterTaxasValorizacaoProcedimentosAsync() {
            // The parameterless form only adds a null userState; use the other overload when
            // several calls may be outstanding and their results must be told apart.
            this.ObterTaxasValorizacaoProcedimentosAsync(null);
        }

        /// <remarks/>
        public void ObterTaxasValorizacaoProcedimentosAsync(object userState) {
            // Same lazy creation as the other operations: the delegate is made once for this proxy
            // instance and then reused for every async call of this operation.
            if ((this.ObterTaxasValorizacaoProcedimentosOperationCompleted == null)) {
                this.ObterTaxasValorizacaoProcedimentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTaxasValorizacaoProcedimentosOperationCompleted);
            }
            // The empty argument array mirrors the blocking call; the method returns immediately
            // and the rates arrive only through the Completed event.
            this.InvokeAsync("ObterTaxasValorizacaoProcedimentos", new object[0], this.ObterTaxasValorizacaoProcedimentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the rates request finishes, including the failure and
        /// cancellation cases.
        /// </summary>
        private void OnObterTaxasValorizacaoProcedimentosOperationCompleted(object arg) {
            if ((this.ObterTaxasValorizacaoProcedimentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, so a
                // subscriber must check Error and Cancelled before reading the result.
                this.ObterTaxasValorizacaoProcedimentosCompleted(this, new ObterTaxasValorizacaoProcedimentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdatePropostaTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePropostaTeamMember(MembroEquipa teamMember) {
            // The operation returns nothing, so the object array from Invoke is ignored; success
            // is shown only by the absence of an exception, since any server fault is thrown back
            // to the caller.
            this.Invoke("UpdatePropostaTeamMember", new object[] {
                        teamMember});
        }

        /// <remarks/>
        public void UpdatePropostaTeamMemberAsync(MembroEquipa teamMember) {
            // Delegates to the state-taking overload with a null userState.
            this.UpdatePropostaTeamMemberAsync(teamMember, null);
        }

        /// <remarks/>
        public void UpdatePropostaTeamMemberAsync(MembroEquipa teamMember, object userState) {
            // Reuses one callback per proxy instance, built on the first async update of a
            // proposal team member.
            if ((this.UpdatePropostaTeamMemberOperationCompleted == null)) {
                this.UpdatePropostaTeamMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePropostaTeamMemberOperationCompleted);
            }
            // Only the single team-member object is packed; it is serialized when the request is
            // sent, so changes made to it after this point do not affect that request.
            this.InvokeAsync("UpdatePropostaTeamMember", new object[] {
                        teamMember}, this.UpdatePropostaTeamMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the team-member update; it has no result value to forward.
        /// </summary>
        private void OnUpdatePropostaTeamMemberOperationCompleted(object arg) {
            if ((this.UpdatePropostaTeamMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no return value, so
                // invokeArgs.Results is not passed on and subscribers only learn about errors,
                // cancellation and their userState.
                this.UpdatePropostaTeamMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryEpisodeStateLog", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryEpisodeStateLog[] UpdateSurgeryEpisodeStateLog(SurgeryEpisodeStateLog[] surgeryEpisodeStateLog) {
            // The log array is sent as one wrapped parameter, and the response carries an array of
            // the same element type back.
            object[] results = this.Invoke("UpdateSurgeryEpisodeStateLog", new object[] {
                        surgeryEpisodeStateLog});
            // The returned array is deserialized from the response, not the instance passed in, so
            // any values set by the server are visible only through the return value.
            return ((SurgeryEpisodeStateLog[])(results[0]));
        }

        /// <remarks/>
        public void UpdateSurgeryEpisodeStateLogAsync(SurgeryEpisodeStateLog[] surgeryEpisodeStateLog) {
            // Forwards with a null userState to the full async overload.
            this.UpdateSurgeryEpisodeStateLogAsync(surgeryEpisodeStateLog, null);
        }

        /// <remarks/>
        public void UpdateSurgeryEpisodeStateLogAsync(SurgeryEpisodeStateLog[] surgeryEpisodeStateLog, object userState) {
            // The callback for this operation is built once, the first time an async log update
            // runs, and shared by later calls.
            if ((this.UpdateSurgeryEpisodeStateLogOperationCompleted == null)) {
                this.UpdateSurgeryEpisodeStateLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryEpisodeStateLogOperationCompleted);
            }
            // The caller's array is placed in the single argument slot, matching the one parameter
            // of the blocking method.
            this.InvokeAsync("UpdateSurgeryEpisodeStateLog", new object[] {
                        surgeryEpisodeStateLog}, this.UpdateSurgeryEpisodeStateLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async log update and passes the updated array on inside the
        /// event args.
        /// </summary>
        private void OnUpdateSurgeryEpisodeStateLogOperationCompleted(object arg) {
            if ((this.UpdateSurgeryEpisodeStateLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the server's returned log array through the typed args; when
                // Error is set there is no usable result.
                this.UpdateSurgeryEpisodeStateLogCompleted(this, new UpdateSurgeryEpisodeStateLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSurgeryRequest(PropostaCirurgica propostaCirurgica) {
            // The proposal object is the only argument, and the response holds a single boolean.
            object[] results = this.Invoke("UpdateSurgeryRequest", new object[] {
                        propostaCirurgica});
            // Element zero is unboxed to bool; a null element would throw NullReferenceException,
            // so this method never returns a default false in place of a missing value.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void UpdateSurgeryRequestAsync(PropostaCirurgica propostaCirurgica) {
            // Starts an async proposal update with no user state.
            this.UpdateSurgeryRequestAsync(propostaCirurgica, null);
        }

        /// <remarks/>
        public void UpdateSurgeryRequestAsync(PropostaCirurgica propostaCirurgica, object userState) {
            // The delegate is created on the first async proposal update and reused afterwards for
            // this instance.
            if ((this.UpdateSurgeryRequestOperationCompleted == null)) {
                this.UpdateSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryRequestOperationCompleted);
            }
            // The proposal is packed the same way as in the blocking call, and the boolean outcome
            // arrives later through the Completed event.
            this.InvokeAsync("UpdateSurgeryRequest", new object[] {
                        propostaCirurgica}, this.UpdateSurgeryRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the proposal-update event with the boolean result wrapped in its typed args.
        /// </summary>
        private void OnUpdateSurgeryRequestOperationCompleted(object arg) {
            if ((this.UpdateSurgeryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSurgeryRequestCompleted(this, new UpdateSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSurgeryTeamMember(MembroEquipa teamMember, MembroEquipa originalTeamMember) {
            // The order matters here: the new member goes in slot zero and the original in slot
            // one. Swapping them would send each object under the other parameter's name without
            // any error.
            this.Invoke("UpdateSurgeryTeamMember", new object[] {
                        teamMember,
                        originalTeamMember});
        }

        /// <remarks/>
        public void UpdateSurgeryTeamMemberAsync(MembroEquipa teamMember, MembroEquipa originalTeamMember) {
            // Passes both members through unchanged with a null userState.
            this.UpdateSurgeryTeamMemberAsync(teamMember, originalTeamMember, null);
        }

        /// <remarks/>
        public void UpdateSurgeryTeamMemberAsync(MembroEquipa teamMember, MembroEquipa originalTeamMember, object userState) {
            // Lazily builds the one callback used for every async surgery team-member update on
            // this proxy.
            if ((this.UpdateSurgeryTeamMemberOperationCompleted == null)) {
                this.UpdateSurgeryTeamMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryTeamMemberOperationCompleted);
            }
            // Keeps the same new-then-original order as the blocking method so that both forms
            // send identical requests.
            this.InvokeAsync("UpdateSurgeryTeamMember", new object[] {
                        teamMember,
                        originalTeamMember}, this.UpdateSurgeryTeamMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the surgery team-member update; it has no result to forward.
        /// </summary>
        private void OnUpdateSurgeryTeamMemberOperationCompleted(object arg) {
            if ((this.UpdateSurgeryTeamMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, the cancelled flag and userState reach subscribers, because the
                // operation returns nothing.
                this.UpdateSurgeryTeamMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ApagarConsumosCirurgiaSemQuantidades" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagarConsumosCirurgiaSemQuantidades(System.Guid pkEpisodio, string utilizadorIns) {
            // Sends the episode key and the user name string as two parameters. A null string is
            // serialized as an absent element instead of causing a local exception.
            this.Invoke("ApagarConsumosCirurgiaSemQuantidades", new object[] {
                        pkEpisodio,
                        utilizadorIns});
        }

        /// <remarks/>
        public void ApagarConsumosCirurgiaSemQuantidadesAsync(System.Guid pkEpisodio, string utilizadorIns) {
            // Forwards with a null userState to the three-argument async overload.
            this.ApagarConsumosCirurgiaSemQuantidadesAsync(pkEpisodio, utilizadorIns, null);
        }

        /// <remarks/>
        public void ApagarConsumosCirurgiaSemQuantidadesAsync(System.Guid pkEpisodio, string utilizadorIns, object userState) {
            // The callback is created once per proxy instance on the first async call of this
            // operation.
            if ((this.ApagarConsumosCirurgiaSemQuantidadesOperationCompleted == null)) {
                this.ApagarConsumosCirurgiaSemQuantidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarConsumosCirurgiaSemQuantidadesOperationCompleted);
            }
            // The argument order follows the blocking method: episode key first, then the user
            // name.
            this.InvokeAsync("ApagarConsumosCirurgiaSemQuantidades", new object[] {
                        pkEpisodio,
                        utilizadorIns}, this.ApagarConsumosCirurgiaSemQuantidadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of the async delete call and reports only its outcome.
        /// </summary>
        private void OnApagarConsumosCirurgiaSemQuantidadesOperationCompleted(object arg) {
            if ((this.ApagarConsumosCirurgiaSemQuantidadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber must read Error to learn whether the server-side deletion failed,
                // because no result value exists for this operation.
                this.ApagarConsumosCirurgiaSemQuantidadesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ValidarCamposObrigatoriosCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarCamposObrigatoriosCirurgia(System.Guid pkEpisode, DefinitionContextInfo definitionContextInfo) {
            // The episode key and the definition context are sent together, and the reply is a
            // single boolean validation result.
            object[] results = this.Invoke("ValidarCamposObrigatoriosCirurgia", new object[] {
                        pkEpisode,
                        definitionContextInfo});
            // The boolean is unboxed from element zero in the same way as in the other
            // bool-returning operations.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ValidarCamposObrigatoriosCirurgiaAsync(System.Guid pkEpisode, DefinitionContextInfo definitionContextInfo) {
            // Starts the validation asynchronously with no user state.
            this.ValidarCamposObrigatoriosCirurgiaAsync(pkEpisode, definitionContextInfo, null);
        }

        /// <remarks/>
        public void ValidarCamposObrigatoriosCirurgiaAsync(System.Guid pkEpisode, DefinitionContextInfo definitionContextInfo, object userState) {
            // Reuses one callback per instance for async validations, created on the first one.
            if ((this.ValidarCamposObrigatoriosCirurgiaOperationCompleted == null)) {
                this.ValidarCamposObrigatoriosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarCamposObrigatoriosCirurgiaOperationCompleted);
            }
            // Arguments are packed in parameter order: episode key, then context.
            this.InvokeAsync("ValidarCamposObrigatoriosCirurgia", new object[] {
                        pkEpisode,
                        definitionContextInfo}, this.ValidarCamposObrigatoriosCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the async validation result to subscribers on the captured context.
        /// </summary>
        private void OnValidarCamposObrigatoriosCirurgiaOperationCompleted(object arg) {
            if ((this.ValidarCamposObrigatoriosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean stays inside Results until the typed args expose it, and it is only
                // meaningful when Error is null and Cancelled is false.
                this.ValidarCamposObrigatoriosCirurgiaCompleted(this, new ValidarCamposObrigatoriosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadPessoasAcessiveisByFuncao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PerfomerSpecialityData[] LoadPessoasAcessiveisByFuncao(System.Guid pkOrganizacao, System.Guid pkPessoa, int idFuncao, DefinitionContextInfo definitionContextInfo) {
            // Four arguments are sent in signature order: organization key, person key, function
            // id and context. The int function id is sent as given, with no range check in this
            // proxy.
            object[] results = this.Invoke("LoadPessoasAcessiveisByFuncao", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        idFuncao,
                        definitionContextInfo});
            // The result array may be null or empty; the cast does not check its contents.
            return ((PerfomerSpecialityData[])(results[0]));
        }

        /// <remarks/>
        public void LoadPessoasAcessiveisByFuncaoAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, int idFuncao, DefinitionContextInfo definitionContextInfo) {
            // Forwards all four values plus a null userState.
            this.LoadPessoasAcessiveisByFuncaoAsync(pkOrganizacao, pkPessoa, idFuncao, definitionContextInfo, null);
        }

        /// <remarks/>
        public void LoadPessoasAcessiveisByFuncaoAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, int idFuncao, DefinitionContextInfo definitionContextInfo, object userState) {
            // The callback for this lookup is created on first use and kept for later calls.
            if ((this.LoadPessoasAcessiveisByFuncaoOperationCompleted == null)) {
                this.LoadPessoasAcessiveisByFuncaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadPessoasAcessiveisByFuncaoOperationCompleted);
            }
            // Keeps the four-argument order of the blocking lookup so that both forms send
            // identical requests.
            this.InvokeAsync("LoadPessoasAcessiveisByFuncao", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        idFuncao,
                        definitionContextInfo}, this.LoadPessoasAcessiveisByFuncaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an async people lookup by function.
        /// </summary>
        private void OnLoadPessoasAcessiveisByFuncaoOperationCompleted(object arg) {
            if ((this.LoadPessoasAcessiveisByFuncaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The person and speciality array is passed on inside typed args together with the
                // caller's state.
                this.LoadPessoasAcessiveisByFuncaoCompleted(this, new LoadPessoasAcessiveisByFuncaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadPkEspecialidadesAcessiveisByFunca" +
            "o", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] LoadPkEspecialidadesAcessiveisByFuncao(int idFuncao) {
            // Only the function id is sent, and the reply is an array of GUID keys.
            object[] results = this.Invoke("LoadPkEspecialidadesAcessiveisByFuncao", new object[] {
                        idFuncao});
            // Casts element zero to a GUID array; a null element gives a null array, not an empty
            // one.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        public void LoadPkEspecialidadesAcessiveisByFuncaoAsync(int idFuncao) {
            // Starts the key lookup asynchronously with a null userState.
            this.LoadPkEspecialidadesAcessiveisByFuncaoAsync(idFuncao, null);
        }

        /// <remarks/>
        public void LoadPkEspecialidadesAcessiveisByFuncaoAsync(int idFuncao, object userState) {
            // Same lazy one-time callback creation as for the other operations on this proxy.
            if ((this.LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted == null)) {
                this.LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted);
            }
            // The single int argument is boxed into the object array for the request.
            this.InvokeAsync("LoadPkEspecialidadesAcessiveisByFuncao", new object[] {
                        idFuncao}, this.LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished key lookup to its Completed event.
        /// </summary>
        private void OnLoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted(object arg) {
            if ((this.LoadPkEspecialidadesAcessiveisByFuncaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the GUID array through the typed args once the call has
                // completed without error.
                this.LoadPkEspecialidadesAcessiveisByFuncaoCompleted(this, new LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadEspecialidadesByPessoa", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecialityData[] LoadEspecialidadesByPessoa(System.Guid pkPessoa) {
            // Requests the speciality list for one person key.
            object[] results = this.Invoke("LoadEspecialidadesByPessoa", new object[] {
                        pkPessoa});
            // Element zero is cast to the speciality array, and callers should allow for null.
            return ((SpecialityData[])(results[0]));
        }

        /// <remarks/>
        public void LoadEspecialidadesByPessoaAsync(System.Guid pkPessoa) {
            // Forwards with a null userState.
            this.LoadEspecialidadesByPessoaAsync(pkPessoa, null);
        }

        /// <remarks/>
        public void LoadEspecialidadesByPessoaAsync(System.Guid pkPessoa, object userState) {
            // Builds the shared callback on the first async speciality lookup.
            if ((this.LoadEspecialidadesByPessoaOperationCompleted == null)) {
                this.LoadEspecialidadesByPessoaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadEspecialidadesByPessoaOperationCompleted);
            }
            // The single person key is packed exactly as in the blocking call.
            this.InvokeAsync("LoadEspecialidadesByPessoa", new object[] {
                        pkPessoa}, this.LoadEspecialidadesByPessoaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async speciality lookup by person.
        /// </summary>
        private void OnLoadEspecialidadesByPessoaOperationCompleted(object arg) {
            if ((this.LoadEspecialidadesByPessoaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the returned speciality array and passes on the caller's state.
                this.LoadEspecialidadesByPessoaCompleted(this, new LoadEspecialidadesByPessoaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadEspecialidadesByPessoaFuncao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecialityData[] LoadEspecialidadesByPessoaFuncao(System.Guid pkPessoa, int idFuncao) {
            // Sends a person key and a function id, narrowing the lookup of the single-key form
            // above.
            object[] results = this.Invoke("LoadEspecialidadesByPessoaFuncao", new object[] {
                        pkPessoa,
                        idFuncao});
            // Same cast of element zero to a speciality array as the person-only lookup.
            return ((SpecialityData[])(results[0]));
        }

        /// <remarks/>
        public void LoadEspecialidadesByPessoaFuncaoAsync(System.Guid pkPessoa, int idFuncao) {
            // Starts the two-argument lookup asynchronously without user state.
            this.LoadEspecialidadesByPessoaFuncaoAsync(pkPessoa, idFuncao, null);
        }

        /// <remarks/>
        public void LoadEspecialidadesByPessoaFuncaoAsync(System.Guid pkPessoa, int idFuncao, object userState) {
            // Callback created once, then reused for every async call of this lookup.
            if ((this.LoadEspecialidadesByPessoaFuncaoOperationCompleted == null)) {
                this.LoadEspecialidadesByPessoaFuncaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadEspecialidadesByPessoaFuncaoOperationCompleted);
            }
            // Argument order is person key, then function id, matching the blocking method.
            this.InvokeAsync("LoadEspecialidadesByPessoaFuncao", new object[] {
                        pkPessoa,
                        idFuncao}, this.LoadEspecialidadesByPessoaFuncaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished person-and-function lookup on the captured context.
        /// </summary>
        private void OnLoadEspecialidadesByPessoaFuncaoOperationCompleted(object arg) {
            if ((this.LoadEspecialidadesByPessoaFuncaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the speciality result into the typed args for subscribers.
                this.LoadEspecialidadesByPessoaFuncaoCompleted(this, new LoadEspecialidadesByPessoaFuncaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LoadMembrosEquipaCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TeamSurgeryMember[] LoadMembrosEquipaCirurgica(System.Guid pkOrganizacao, System.Guid pkPessoa, System.Guid pkEquipa, System.DateTime dataCirurgia) {
            // The surgery date travels as an XML dateTime, and its Kind decides whether a
            // time-zone offset is written, so a Local or Utc value may reach the server
            // differently from an Unspecified one.
            object[] results = this.Invoke("LoadMembrosEquipaCirurgica", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        pkEquipa,
                        dataCirurgia});
            // Returns the team members deserialized from element zero.
            return ((TeamSurgeryMember[])(results[0]));
        }

        /// <remarks/>
        public void LoadMembrosEquipaCirurgicaAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, System.Guid pkEquipa, System.DateTime dataCirurgia) {
            // Forwards all four arguments with a null userState.
            this.LoadMembrosEquipaCirurgicaAsync(pkOrganizacao, pkPessoa, pkEquipa, dataCirurgia, null);
        }

        /// <remarks/>
        public void LoadMembrosEquipaCirurgicaAsync(System.Guid pkOrganizacao, System.Guid pkPessoa, System.Guid pkEquipa, System.DateTime dataCirurgia, object userState) {
            // Lazily creates the callback for async team-member loads.
            if ((this.LoadMembrosEquipaCirurgicaOperationCompleted == null)) {
                this.LoadMembrosEquipaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadMembrosEquipaCirurgicaOperationCompleted);
            }
            // Keeps the order organization, person, team, date, which is the order of the blocking
            // method's parameters.
            this.InvokeAsync("LoadMembrosEquipaCirurgica", new object[] {
                        pkOrganizacao,
                        pkPessoa,
                        pkEquipa,
                        dataCirurgia}, this.LoadMembrosEquipaCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the async team-member load.
        /// </summary>
        private void OnLoadMembrosEquipaCirurgicaOperationCompleted(object arg) {
            if ((this.LoadMembrosEquipaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the member array inside the typed args along with error and
                // cancellation status.
                this.LoadMembrosEquipaCirurgicaCompleted(this, new LoadMembrosEquipaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/EpisodioCirurgicoPorFaturar", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EpisodioCirurgicoPorFaturar(System.Guid PkEpisodioCirurgico) {
            // Sends the surgical episode key and expects a boolean in reply.
            object[] results = this.Invoke("EpisodioCirurgicoPorFaturar", new object[] {
                        PkEpisodioCirurgico});
            // The boolean is unboxed from element zero, so a missing value throws instead of
            // reading as false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void EpisodioCirurgicoPorFaturarAsync(System.Guid PkEpisodioCirurgico) {
            // Starts the check asynchronously with a null userState.
            this.EpisodioCirurgicoPorFaturarAsync(PkEpisodioCirurgico, null);
        }

        /// <remarks/>
        public void EpisodioCirurgicoPorFaturarAsync(System.Guid PkEpisodioCirurgico, object userState) {
            // Callback built on the first async call of this check and reused afterwards.
            if ((this.EpisodioCirurgicoPorFaturarOperationCompleted == null)) {
                this.EpisodioCirurgicoPorFaturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEpisodioCirurgicoPorFaturarOperationCompleted);
            }
            // The episode key is the only argument sent.
            this.InvokeAsync("EpisodioCirurgicoPorFaturar", new object[] {
                        PkEpisodioCirurgico}, this.EpisodioCirurgicoPorFaturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the asynchronous check result.
        /// </summary>
        private void OnEpisodioCirurgicoPorFaturarOperationCompleted(object arg) {
            if ((this.EpisodioCirurgicoPorFaturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reaches subscribers through the typed args and should only be read
                // when Error is null.
                this.EpisodioCirurgicoPorFaturarCompleted(this, new EpisodioCirurgicoPorFaturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryCustomForms", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryCustomForm[] GetSurgeryCustomForms(int pkSurgeryStep, System.Guid[] pkUserProfiles) {
            // Sends the step number and an array of profile keys. A null array is serialized as an
            // absent element, which may be treated differently on the server from an empty one.
            object[] results = this.Invoke("GetSurgeryCustomForms", new object[] {
                        pkSurgeryStep,
                        pkUserProfiles});
            // Returns the forms array from element zero, or null if the response held none.
            return ((SurgeryCustomForm[])(results[0]));
        }

        /// <remarks/>
        public void GetSurgeryCustomFormsAsync(int pkSurgeryStep, System.Guid[] pkUserProfiles) {
            // Forwards both arguments with a null userState.
            this.GetSurgeryCustomFormsAsync(pkSurgeryStep, pkUserProfiles, null);
        }

        /// <remarks/>
        public void GetSurgeryCustomFormsAsync(int pkSurgeryStep, System.Guid[] pkUserProfiles, object userState) {
            // Creates the shared callback the first time forms are requested asynchronously.
            if ((this.GetSurgeryCustomFormsOperationCompleted == null)) {
                this.GetSurgeryCustomFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryCustomFormsOperationCompleted);
            }
            // Arguments are packed as step number, then the profile key array, which is the
            // declared parameter order.
            this.InvokeAsync("GetSurgeryCustomForms", new object[] {
                        pkSurgeryStep,
                        pkUserProfiles}, this.GetSurgeryCustomFormsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of the async forms request.
        /// </summary>
        private void OnGetSurgeryCustomFormsOperationCompleted(object arg) {
            if ((this.GetSurgeryCustomFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the forms array and the caller's state in the typed args for subscribers.
                this.GetSurgeryCustomFormsCompleted(this, new GetSurgeryCustomFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetPkMarcacaoMultiplaCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkMarcacaoMultiplaCirurgia(System.Guid pkEpisodio) {
            // Looks up a GUID key for the given episode key.
            object[] results = this.Invoke("GetPkMarcacaoMultiplaCirurgia", new object[] {
                        pkEpisodio});
            // The GUID is a value type, so it is unboxed from element zero, and a null element
            // throws NullReferenceException instead of returning a default key.
            return ((System.Guid)(results[0]));
        }

        /// <remarks/>
        public void GetPkMarcacaoMultiplaCirurgiaAsync(System.Guid pkEpisodio) {
            // Forwards to the state-taking overload with a null userState; the result is reported
            // through this operation's Completed event, following the same pattern as the
            // operations above.
            this.GetPkMarcacaoMultiplaCirurgiaAsync(pkEpisodio, null);
        }
    }
}

#pragma warning restore 1591
