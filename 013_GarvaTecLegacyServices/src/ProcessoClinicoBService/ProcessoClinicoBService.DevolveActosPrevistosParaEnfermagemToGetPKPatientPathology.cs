/*
 * Exposes fifteen operations of a remote SOAP service as methods on this client proxy class, each
 * in a blocking form and an event-based asynchronous form. A blocking method packs its arguments,
 * in parameter order, into an object array and passes it to the inherited Invoke, which sends a
 * document-literal wrapped request, waits for the reply and returns the deserialized values;
 * element zero is then cast to the declared return type. An Async method creates a
 * SendOrPostCallback for its operation on first use, keeps it in a per-operation field, and hands
 * it with the caller's userState to InvokeAsync. When the call finishes, that callback copies
 * InvokeCompletedEventArgs into an operation-specific event-args object and raises the matching
 * Completed handler if one is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    using System.Data;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SOAP action and the two namespaces must match the service contract exactly. With
        /// Literal use and Wrapped style, the parameters travel inside one element named after the
        /// operation, and each child element is named after its C# parameter. Renaming
        /// PksTiposIntervencoesEnfermagem would therefore change the request on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveActosPrevistosParaEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CliActovalraLiosPrevistosIntervencoesEnfermagemDTO[] DevolveActosPrevistosParaEnfermagem(
                    long[] PksTiposIntervencoesEnfermagem) {
            // Invoke finds the operation's metadata by this string, so it must equal the name of
            // the method carrying the attribute above. It blocks the calling thread until the
            // response arrives, and a transport failure or SOAP fault is thrown rather than
            // returned.
            object[] results = this.Invoke("DevolveActosPrevistosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem});
            // Element zero holds the deserialized return value. Casting null to an array reference
            // type yields null, so callers should be ready for null as well as for an empty array.
            return ((CliActovalraLiosPrevistosIntervencoesEnfermagemDTO[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, so the completion handler sees a null UserState and
        /// cannot tell this call apart from other stateless calls.
        /// </summary>
        public void DevolveActosPrevistosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem) {
            this.DevolveActosPrevistosParaEnfermagemAsync(PksTiposIntervencoesEnfermagem, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the reply. The result is only delivered through
        /// DevolveActosPrevistosParaEnfermagemCompleted, so attach a handler before calling if the
        /// outcome matters.
        /// </summary>
        public void DevolveActosPrevistosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem, object userState) {
            // The delegate is built on the first asynchronous call and reused by every later call
            // on this instance. It is allocated once per operation, not once per request.
            if ((this.DevolveActosPrevistosParaEnfermagemOperationCompleted == null)) {
                this.DevolveActosPrevistosParaEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosPrevistosParaEnfermagemOperationCompleted);
            }
            // Sends the same argument array as the blocking form. userState travels with the call
            // and comes back unchanged in the event args, which is how overlapping requests are
            // matched to their replies.
            this.InvokeAsync("DevolveActosPrevistosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem}, this.DevolveActosPrevistosParaEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the asynchronous call ends, whether it succeeded, failed or
        /// was cancelled. arg is the InvokeCompletedEventArgs it supplies, which is why the cast
        /// below is needed.
        /// </summary>
        private void OnDevolveActosPrevistosParaEnfermagemOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any error, is dropped silently.
            if ((this.DevolveActosPrevistosParaEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on whole, so the typed wrapper can read element
                // zero just as the blocking method does. Error and Cancelled are forwarded so the
                // handler can tell a failed or cancelled call from a real result.
                this.DevolveActosPrevistosParaEnfermagemCompleted(this, new DevolveActosPrevistosParaEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action string is split across two literals joined with +. C# folds constant
        /// concatenation at compile time, so the attribute still receives one continuous action
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveConsumosPrevistosActosParaEnfermage" +
            "m", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO[] DevolveConsumosPrevistosActosParaEnfermagem(
                    long[] PksTiposIntervencoesEnfermagem, 
                    System.DateTime data) {
            // The values must sit in the same order as the method's parameters, because Invoke
            // pairs them with the parameter metadata by position, not by name. Swapping the two
            // entries would send the date under the array's element name.
            object[] results = this.Invoke("DevolveConsumosPrevistosActosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem,
                        data});
            // Same unwrapping as the other array-returning operations: element zero is cast, and a
            // null reply stays null.
            return ((ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null state, so both overloads share one
        /// code path.
        /// </summary>
        public void DevolveConsumosPrevistosActosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem, System.DateTime data) {
            this.DevolveConsumosPrevistosActosParaEnfermagemAsync(PksTiposIntervencoesEnfermagem, data, null);
        }
        
        /// <summary>
        /// Carries the date parameter through to the request exactly as the blocking form does. The
        /// call returns before any network work finishes.
        /// </summary>
        public void DevolveConsumosPrevistosActosParaEnfermagemAsync(long[] PksTiposIntervencoesEnfermagem, System.DateTime data, object userState) {
            // Lazily created and then reused; later calls skip this allocation because the field
            // is already set.
            if ((this.DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted == null)) {
                this.DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveConsumosPrevistosActosParaEnfermagemOperationCompleted);
            }
            // Argument order here must mirror the blocking method's parameter list, for the same
            // positional reason as in the synchronous call.
            this.InvokeAsync("DevolveConsumosPrevistosActosParaEnfermagem", new object[] {
                        PksTiposIntervencoesEnfermagem,
                        data}, this.DevolveConsumosPrevistosActosParaEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the completion path; it converts the base completion args into the
        /// operation-specific type before notifying listeners.
        /// </summary>
        private void OnDevolveConsumosPrevistosActosParaEnfermagemOperationCompleted(object arg) {
            // If nothing subscribed before the reply arrived, the result is discarded and no
            // exception escapes to the caller.
            if ((this.DevolveConsumosPrevistosActosParaEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, Error, Cancelled and UserState unchanged. A
                // handler should check Error and Cancelled before reading the result.
                this.DevolveConsumosPrevistosActosParaEnfermagemCompleted(this, new DevolveConsumosPrevistosActosParaEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single Guid parameter goes out as one child element of the wrapper. Being a value
        /// type, it cannot be null and is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolvePlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoEnfermagemDTO[] DevolvePlanificacoes(System.Guid PkPrescricao) {
            // Blocking round trip; the operation name string ties this call to the attribute
            // above.
            object[] results = this.Invoke("DevolvePlanificacoes", new object[] {
                        PkPrescricao});
            // PlanificacaoEnfermagemDTO[] is also the return type of two other operations in this
            // class, so handlers for each can share code that processes the array.
            return ((PlanificacaoEnfermagemDTO[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand for calling with a null user state.
        /// </summary>
        public void DevolvePlanificacoesAsync(System.Guid PkPrescricao) {
            this.DevolvePlanificacoesAsync(PkPrescricao, null);
        }
        
        /// <summary>
        /// Starts the request and returns; DevolvePlanificacoesCompleted reports the outcome.
        /// </summary>
        public void DevolvePlanificacoesAsync(System.Guid PkPrescricao, object userState) {
            // One delegate per operation, created on demand; the null check keeps later calls from
            // replacing it.
            if ((this.DevolvePlanificacoesOperationCompleted == null)) {
                this.DevolvePlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanificacoes", new object[] {
                        PkPrescricao}, this.DevolvePlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the planning lookup by prescription key. It mirrors the blocking
        /// method but reports through a handler.
        /// </summary>
        private void OnDevolvePlanificacoesOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args so listeners get a result typed for this operation instead
                // of a raw object array.
                this.DevolvePlanificacoesCompleted(this, new DevolvePlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from DevolvePlanificacoes only in the lookup key and the wire element name.
        /// PkMarcacao becomes the child element name, so the parameter name is part of the
        /// contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolvePlanificacoesPorMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoEnfermagemDTO[] DevolvePlanificacoesPorMarcacao(System.Guid PkMarcacao) {
            // Blocks until the reply arrives. Element zero of the results is the planning array.
            object[] results = this.Invoke("DevolvePlanificacoesPorMarcacao", new object[] {
                        PkMarcacao});
            // Returns the same DTO array type as DevolvePlanificacoes; null passes through the
            // cast unchanged.
            return ((PlanificacaoEnfermagemDTO[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload delegating to the full asynchronous form.
        /// </summary>
        public void DevolvePlanificacoesPorMarcacaoAsync(System.Guid PkMarcacao) {
            this.DevolvePlanificacoesPorMarcacaoAsync(PkMarcacao, null);
        }
        
        /// <summary>
        /// The reply is delivered later through DevolvePlanificacoesPorMarcacaoCompleted, not
        /// through a return value.
        /// </summary>
        public void DevolvePlanificacoesPorMarcacaoAsync(System.Guid PkMarcacao, object userState) {
            if ((this.DevolvePlanificacoesPorMarcacaoOperationCompleted == null)) {
                this.DevolvePlanificacoesPorMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesPorMarcacaoOperationCompleted);
            }
            // The key is wrapped in a one-element array, matching the single parameter of the
            // blocking method.
            this.InvokeAsync("DevolvePlanificacoesPorMarcacao", new object[] {
                        PkMarcacao}, this.DevolvePlanificacoesPorMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the call ends and does nothing when no handler is attached.
        /// </summary>
        private void OnDevolvePlanificacoesPorMarcacaoOperationCompleted(object arg) {
            if ((this.DevolvePlanificacoesPorMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome, with any error or cancellation flag, to subscribers.
                this.DevolvePlanificacoesPorMarcacaoCompleted(this, new DevolvePlanificacoesPorMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action literal is split and rejoined at compile time, as with the other long action
        /// names. The two parameters are serialized in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveIndicacaoPrimeirIntervencaoPrescrica" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DevolveIndicacaoPrimeirIntervencaoPrescricao(System.Guid pkPrescricao, System.DateTime dataPrescricao) {
            // The Guid and the DateTime are both value types, so both are always present in the
            // request.
            object[] results = this.Invoke("DevolveIndicacaoPrimeirIntervencaoPrescricao", new object[] {
                        pkPrescricao,
                        dataPrescricao});
            // Element zero is unboxed to int. Unboxing needs a boxed int there; a null would throw
            // NullReferenceException instead of producing a default.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null state so only one overload holds the callback setup.
        /// </summary>
        public void DevolveIndicacaoPrimeirIntervencaoPrescricaoAsync(System.Guid pkPrescricao, System.DateTime dataPrescricao) {
            this.DevolveIndicacaoPrimeirIntervencaoPrescricaoAsync(pkPrescricao, dataPrescricao, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart; the integer result reaches
        /// DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted through the event args.
        /// </summary>
        public void DevolveIndicacaoPrimeirIntervencaoPrescricaoAsync(System.Guid pkPrescricao, System.DateTime dataPrescricao, object userState) {
            if ((this.DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted == null)) {
                this.DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted);
            }
            // The array order, key then date, must stay aligned with the blocking method's
            // parameters.
            this.InvokeAsync("DevolveIndicacaoPrimeirIntervencaoPrescricao", new object[] {
                        pkPrescricao,
                        dataPrescricao}, this.DevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback; a missing subscriber means the integer result is never observed.
        /// </summary>
        private void OnDevolveIndicacaoPrimeirIntervencaoPrescricaoOperationCompleted(object arg) {
            if ((this.DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted(this, new DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes a flag first and a key second. The flag is a plain bool, so it is
        /// always serialized as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDifeDataHoraPrescricoesIguaisPorPr" +
            "escricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DevolveDifeDataHoraPrescricoesIguaisPorPrescricao(bool agrupada, System.Guid pkPrescricao) {
            // Invoke blocks here; the order in the array, flag then key, follows the parameter
            // list.
            object[] results = this.Invoke("DevolveDifeDataHoraPrescricoesIguaisPorPrescricao", new object[] {
                        agrupada,
                        pkPrescricao});
            // The return attribute allows a nil element, which deserializes to null. Casting a
            // null object to Nullable<double> gives an empty nullable rather than throwing, unlike
            // the int and Guid unboxing elsewhere in this class.
            return ((System.Nullable<double>)(results[0]));
        }
        
        /// <summary>
        /// Null-state shorthand, with the same argument order as the full overload.
        /// </summary>
        public void DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoAsync(bool agrupada, System.Guid pkPrescricao) {
            this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoAsync(agrupada, pkPrescricao, null);
        }
        
        /// <summary>
        /// The nullable result arrives through the Completed handler's args; a null value there can
        /// be a legitimate answer, not a failure.
        /// </summary>
        public void DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoAsync(bool agrupada, System.Guid pkPrescricao, object userState) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted == null)) {
                this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted);
            }
            // The same two values as the blocking call, in the same order.
            this.InvokeAsync("DevolveDifeDataHoraPrescricoesIguaisPorPrescricao", new object[] {
                        agrupada,
                        pkPrescricao}, this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion only when a handler is attached; otherwise the outcome, errors
        /// included, is lost.
        /// </summary>
        private void OnDevolveDifeDataHoraPrescricoesIguaisPorPrescricaoOperationCompleted(object arg) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompleted(this, new DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the previous operation, but the key is named pkAgrupador, so the wire
        /// element differs and the service distinguishes the two lookups by action and element
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDifeDataHoraPrescricoesIguaisPorAg" +
            "rupada", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DevolveDifeDataHoraPrescricoesIguaisPorAgrupada(bool agrupada, System.Guid pkAgrupador) {
            // Sends the flag and the grouping key, in that order, and blocks for the reply.
            object[] results = this.Invoke("DevolveDifeDataHoraPrescricoesIguaisPorAgrupada", new object[] {
                        agrupada,
                        pkAgrupador});
            // The nil-capable return element maps to a null double here without an exception.
            return ((System.Nullable<double>)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaAsync(bool agrupada, System.Guid pkAgrupador) {
            this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaAsync(agrupada, pkAgrupador, null);
        }
        
        /// <summary>
        /// Starts the grouped variant asynchronously; only the Completed handler sees its result.
        /// </summary>
        public void DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaAsync(bool agrupada, System.Guid pkAgrupador, object userState) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted == null)) {
                this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted);
            }
            // Argument order must match the blocking overload so the values line up with the
            // parameter metadata.
            this.InvokeAsync("DevolveDifeDataHoraPrescricoesIguaisPorAgrupada", new object[] {
                        agrupada,
                        pkAgrupador}, this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the grouped variant, built the same way as its per-prescription sibling.
        /// </summary>
        private void OnDevolveDifeDataHoraPrescricoesIguaisPorAgrupadaOperationCompleted(object arg) {
            if ((this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompleted(this, new DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one key and returns another Guid; neither side can be null because both are value
        /// types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkPrescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkPrescription(System.Guid pkPlanning) {
            // A blocking single-argument call routed by the operation name.
            object[] results = this.Invoke("GetPkPrescription", new object[] {
                        pkPlanning});
            // Unboxes element zero to Guid. A null there would throw rather than yield an empty
            // Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetPkPrescriptionAsync(System.Guid pkPlanning) {
            this.GetPkPrescriptionAsync(pkPlanning, null);
        }
        
        /// <summary>
        /// Asynchronous form; the Guid result reaches the handler through
        /// GetPkPrescriptionCompletedEventArgs.
        /// </summary>
        public void GetPkPrescriptionAsync(System.Guid pkPlanning, object userState) {
            if ((this.GetPkPrescriptionOperationCompleted == null)) {
                this.GetPkPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkPrescriptionOperationCompleted);
            }
            // Wraps the single key in the argument array expected by InvokeAsync.
            this.InvokeAsync("GetPkPrescription", new object[] {
                        pkPlanning}, this.GetPkPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per finished call; raises GetPkPrescriptionCompleted only when subscribed.
        /// </summary>
        private void OnGetPkPrescriptionOperationCompleted(object arg) {
            if ((this.GetPkPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkPrescriptionCompleted(this, new GetPkPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single string parameter is sent as is; this proxy neither splits nor validates its
        /// contents.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetCIPECatalog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCIPECatalog(string pks) {
            // Blocks while the service builds and returns a DataSet, which is deserialized with
            // its schema and rows.
            object[] results = this.Invoke("GetCIPECatalog", new object[] {
                        pks});
            // Element zero is cast to DataSet; a null reply stays null through the reference cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null state to the full overload.
        /// </summary>
        public void GetCIPECatalogAsync(string pks) {
            this.GetCIPECatalogAsync(pks, null);
        }
        
        /// <summary>
        /// Non-blocking form; the DataSet arrives in the Completed handler's args.
        /// </summary>
        public void GetCIPECatalogAsync(string pks, object userState) {
            if ((this.GetCIPECatalogOperationCompleted == null)) {
                this.GetCIPECatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCIPECatalogOperationCompleted);
            }
            // The string goes unchanged into the one-element argument array.
            this.InvokeAsync("GetCIPECatalog", new object[] {
                        pks}, this.GetCIPECatalogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that surfaces the DataSet to subscribers, or drops it when none are
        /// attached.
        /// </summary>
        private void OnGetCIPECatalogOperationCompleted(object arg) {
            if ((this.GetCIPECatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCIPECatalogCompleted(this, new GetCIPECatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two Guid keys of the same type; their order in the argument array decides which child
        /// element each one fills, so swapping them would not be caught by the compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPlanificacaoByPrescicaoMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanificacaoEnfermagemDTO[] GetPlanificacaoByPrescicaoMarcacao(System.Guid pkPrescricao, System.Guid pkMarcacao) {
            // Prescription key first, then scheduling key, as in the parameter list.
            object[] results = this.Invoke("GetPlanificacaoByPrescicaoMarcacao", new object[] {
                        pkPrescricao,
                        pkMarcacao});
            // Returns the shared planning DTO array type; null passes through unchanged.
            return ((PlanificacaoEnfermagemDTO[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetPlanificacaoByPrescicaoMarcacaoAsync(System.Guid pkPrescricao, System.Guid pkMarcacao) {
            this.GetPlanificacaoByPrescicaoMarcacaoAsync(pkPrescricao, pkMarcacao, null);
        }
        
        /// <summary>
        /// Asynchronous variant; because both arguments are Guids, keep the order identical to the
        /// blocking form.
        /// </summary>
        public void GetPlanificacaoByPrescicaoMarcacaoAsync(System.Guid pkPrescricao, System.Guid pkMarcacao, object userState) {
            if ((this.GetPlanificacaoByPrescicaoMarcacaoOperationCompleted == null)) {
                this.GetPlanificacaoByPrescicaoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanificacaoByPrescicaoMarcacaoOperationCompleted);
            }
            // Same positional pairing rule as the blocking call.
            this.InvokeAsync("GetPlanificacaoByPrescicaoMarcacao", new object[] {
                        pkPrescricao,
                        pkMarcacao}, this.GetPlanificacaoByPrescicaoMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for this lookup when a listener exists.
        /// </summary>
        private void OnGetPlanificacaoByPrescicaoMarcacaoOperationCompleted(object arg) {
            if ((this.GetPlanificacaoByPrescicaoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanificacaoByPrescicaoMarcacaoCompleted(this, new GetPlanificacaoByPrescicaoMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one DTO rather than an array; the reply is mapped onto DiagnosisPathologyDTO by
        /// the XML serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkDiagnosisPkPathologyFromPrescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiagnosisPathologyDTO GetPkDiagnosisPkPathologyFromPrescription(System.Guid pkPrescription) {
            // Blocking call keyed by a prescription Guid.
            object[] results = this.Invoke("GetPkDiagnosisPkPathologyFromPrescription", new object[] {
                        pkPrescription});
            // Reference cast of element zero; a missing object comes back as null.
            return ((DiagnosisPathologyDTO)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetPkDiagnosisPkPathologyFromPrescriptionAsync(System.Guid pkPrescription) {
            this.GetPkDiagnosisPkPathologyFromPrescriptionAsync(pkPrescription, null);
        }
        
        /// <summary>
        /// The single DTO is delivered later through the typed completion args.
        /// </summary>
        public void GetPkDiagnosisPkPathologyFromPrescriptionAsync(System.Guid pkPrescription, object userState) {
            if ((this.GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted == null)) {
                this.GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted);
            }
            // Packs the key alone, matching the single parameter of the blocking method.
            this.InvokeAsync("GetPkDiagnosisPkPathologyFromPrescription", new object[] {
                        pkPrescription}, this.GetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion details when a handler is subscribed.
        /// </summary>
        private void OnGetPkDiagnosisPkPathologyFromPrescriptionOperationCompleted(object arg) {
            if ((this.GetPkDiagnosisPkPathologyFromPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkDiagnosisPkPathologyFromPrescriptionCompleted(this, new GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same return type as the prescription-based lookup but keyed by a planning Guid. The
        /// distinct action and element name keep the two apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkDiagnosisPkPathologyFromPlanning", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiagnosisPathologyDTO GetPkDiagnosisPkPathologyFromPlanning(System.Guid pkPlanning) {
            // Blocks for the reply; the operation string selects this method's metadata.
            object[] results = this.Invoke("GetPkDiagnosisPkPathologyFromPlanning", new object[] {
                        pkPlanning});
            // Element zero is cast to the DTO, and a null result stays null.
            return ((DiagnosisPathologyDTO)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void GetPkDiagnosisPkPathologyFromPlanningAsync(System.Guid pkPlanning) {
            this.GetPkDiagnosisPkPathologyFromPlanningAsync(pkPlanning, null);
        }
        
        /// <summary>
        /// Asynchronous form reporting through GetPkDiagnosisPkPathologyFromPlanningCompleted.
        /// </summary>
        public void GetPkDiagnosisPkPathologyFromPlanningAsync(System.Guid pkPlanning, object userState) {
            if ((this.GetPkDiagnosisPkPathologyFromPlanningOperationCompleted == null)) {
                this.GetPkDiagnosisPkPathologyFromPlanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkDiagnosisPkPathologyFromPlanningOperationCompleted);
            }
            // A one-element argument array carries the planning key.
            this.InvokeAsync("GetPkDiagnosisPkPathologyFromPlanning", new object[] {
                        pkPlanning}, this.GetPkDiagnosisPkPathologyFromPlanningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook that converts and forwards the outcome.
        /// </summary>
        private void OnGetPkDiagnosisPkPathologyFromPlanningOperationCompleted(object arg) {
            if ((this.GetPkDiagnosisPkPathologyFromPlanningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkDiagnosisPkPathologyFromPlanningCompleted(this, new GetPkDiagnosisPkPathologyFromPlanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no parameters, so the wrapper element in the request has no
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadStdUnidadesTomaMedicamentos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadStdUnidadesTomaMedicamentos() {
            // An empty array is passed rather than null because Invoke still expects an argument
            // array.
            object[] results = this.Invoke("LoadStdUnidadesTomaMedicamentos", new object[0]);
            // The DataSet reply is cast from element zero.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The parameterless overload supplies only a null state.
        /// </summary>
        public void LoadStdUnidadesTomaMedicamentosAsync() {
            this.LoadStdUnidadesTomaMedicamentosAsync(null);
        }
        
        /// <summary>
        /// The only argument besides userState is nothing, so the call differs from the others only
        /// in its empty payload.
        /// </summary>
        public void LoadStdUnidadesTomaMedicamentosAsync(object userState) {
            if ((this.LoadStdUnidadesTomaMedicamentosOperationCompleted == null)) {
                this.LoadStdUnidadesTomaMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadStdUnidadesTomaMedicamentosOperationCompleted);
            }
            // The zero-length array mirrors the blocking call.
            this.InvokeAsync("LoadStdUnidadesTomaMedicamentos", new object[0], this.LoadStdUnidadesTomaMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the parameterless load; the DataSet is exposed through the typed args.
        /// </summary>
        private void OnLoadStdUnidadesTomaMedicamentosOperationCompleted(object arg) {
            if ((this.LoadStdUnidadesTomaMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadStdUnidadesTomaMedicamentosCompleted(this, new LoadStdUnidadesTomaMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The bool parameter is always serialized, since it cannot be null; its element name is
        /// intervencaoRegistoConsumos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTypesNursingInterventions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadTypesNursingInterventions(bool intervencaoRegistoConsumos) {
            // Blocks until the DataSet is returned for the given flag.
            object[] results = this.Invoke("LoadTypesNursingInterventions", new object[] {
                        intervencaoRegistoConsumos});
            // Reference cast; null passes through unchanged.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void LoadTypesNursingInterventionsAsync(bool intervencaoRegistoConsumos) {
            this.LoadTypesNursingInterventionsAsync(intervencaoRegistoConsumos, null);
        }
        
        /// <summary>
        /// The flag travels with the request; the DataSet comes back later through the handler.
        /// </summary>
        public void LoadTypesNursingInterventionsAsync(bool intervencaoRegistoConsumos, object userState) {
            if ((this.LoadTypesNursingInterventionsOperationCompleted == null)) {
                this.LoadTypesNursingInterventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTypesNursingInterventionsOperationCompleted);
            }
            // A single bool is boxed into the argument array.
            this.InvokeAsync("LoadTypesNursingInterventions", new object[] {
                        intervencaoRegistoConsumos}, this.LoadTypesNursingInterventionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoadTypesNursingInterventionsCompleted when subscribed and does nothing
        /// otherwise.
        /// </summary>
        private void OnLoadTypesNursingInterventionsOperationCompleted(object arg) {
            if ((this.LoadTypesNursingInterventionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTypesNursingInterventionsCompleted(this, new LoadTypesNursingInterventionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int key and returns a Guid. Both are value types, so the request always carries
        /// the int and the reply must carry a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPKPatientPathology", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPKPatientPathology(int pkDiagnosticoUtenteInt) {
            // The int is boxed into the argument array for serialization.
            object[] results = this.Invoke("GetPKPatientPathology", new object[] {
                        pkDiagnosticoUtenteInt});
            // Unboxing to Guid requires a value in element zero; a null there would raise
            // NullReferenceException.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetPKPatientPathologyAsync(int pkDiagnosticoUtenteInt) {
            this.GetPKPatientPathologyAsync(pkDiagnosticoUtenteInt, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart; the Guid reaches the handler through
        /// GetPKPatientPathologyCompletedEventArgs.
        /// </summary>
        public void GetPKPatientPathologyAsync(int pkDiagnosticoUtenteInt, object userState) {
            if ((this.GetPKPatientPathologyOperationCompleted == null)) {
                this.GetPKPatientPathologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPKPatientPathologyOperationCompleted);
            }
            // Same single-argument payload as the blocking call.
            this.InvokeAsync("GetPKPatientPathology", new object[] {
                        pkDiagnosticoUtenteInt}, this.GetPKPatientPathologyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion callback in the class, built on the same pattern as the others: cast the
        /// base args, then notify.
        /// </summary>
        private void OnGetPKPatientPathologyOperationCompleted(object arg) {
            if ((this.GetPKPatientPathologyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed along with Results, so a handler must
                // check Error and Cancelled before reading the Guid.
                this.GetPKPatientPathologyCompleted(this, new GetPKPatientPathologyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
