/*
 * Exposes the operations of a clinical-process SOAP web service as client proxy methods on a
 * thread-safe client protocol class. Each operation has a blocking method that packs its arguments
 * into an object array in declared order and passes it to Invoke. Most operations also have two
 * Async overloads that go through InvokeAsync and report back through a private completion
 * handler. The blocking method's SoapDocumentMethod attribute supplies the SOAP action, the
 * namespaces and the literal wrapped style, and the Async path reuses that metadata through the
 * same operation name string. Return values come back at index 0 of the results array, with out
 * parameters after them.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using GarvaTec.Network.Wse.Client;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using GarvaTec.LegacyServices;
    using System.Data;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Blocking call that waits for the whole reply. The attribute binds it to its SOAP action
        /// with literal use and wrapped parameters, so the request body is one wrapper element
        /// named after the operation, holding one child element per parameter and named after it.
        /// The reply is unwrapped the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSMapaInternamentos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaInternamentos ObterDSMapaInternamentos(System.Guid pkUnidadeOrganica, System.Guid pkArea, System.Guid pkSala, System.Guid pkCama, System.Guid pkOrganizacao, string pkUtilizador) {
            // Values are matched to the declared parameters by position. Swapping pkSala and
            // pkCama here would send each Guid under the other's element name with no compile
            // error, because all five Guids share a type; the same holds for every array built in
            // this class.
            object[] results = this.Invoke("ObterDSMapaInternamentos", new object[] {
                        pkUnidadeOrganica,
                        pkArea,
                        pkSala,
                        pkCama,
                        pkOrganizacao,
                        pkUtilizador});
            // Index 0 holds the deserialized return value of the operation, cast back to the typed
            // result the attribute describes.
            return ((DSMapaInternamentos)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload that passes a null userState. Completion handlers then get null in
        /// UserState and cannot tell apart several calls started this way.
        /// </summary>
        public void ObterDSMapaInternamentosAsync(System.Guid pkUnidadeOrganica, System.Guid pkArea, System.Guid pkSala, System.Guid pkCama, System.Guid pkOrganizacao, string pkUtilizador) {
            this.ObterDSMapaInternamentosAsync(pkUnidadeOrganica, pkArea, pkSala, pkCama, pkOrganizacao, pkUtilizador, null);
        }
        
        /// <summary>
        /// Starts the same remote call without blocking. The method returns once the request is
        /// handed off, and the outcome arrives later through ObterDSMapaInternamentosCompleted.
        /// userState is carried untouched into the event args so a caller can match each completion
        /// to the request that caused it.
        /// </summary>
        public void ObterDSMapaInternamentosAsync(System.Guid pkUnidadeOrganica, System.Guid pkArea, System.Guid pkSala, System.Guid pkCama, System.Guid pkOrganizacao, string pkUtilizador, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in a field,
            // so every later call to this operation reuses it and ends in the same handler.
            if ((this.ObterDSMapaInternamentosOperationCompleted == null)) {
                this.ObterDSMapaInternamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMapaInternamentosOperationCompleted);
            }
            // The name string must equal the blocking method's name. The System.Web.Services
            // client looks up that method by name to get its SOAP attribute and parameter layout,
            // so renaming one without the other fails at run time, not at compile time.
            this.InvokeAsync("ObterDSMapaInternamentos", new object[] {
                        pkUnidadeOrganica,
                        pkArea,
                        pkSala,
                        pkCama,
                        pkOrganizacao,
                        pkUtilizador}, this.ObterDSMapaInternamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback run once the asynchronous call finishes, whether it succeeded, failed or was
        /// cancelled. Because it is a SendOrPostCallback, its argument arrives as object.
        /// </summary>
        private void OnObterDSMapaInternamentosOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped with nothing raised.
            if ((this.ObterDSMapaInternamentosCompleted != null)) {
                // In this code the callback is only handed to InvokeAsync, which supplies
                // InvokeCompletedEventArgs, so the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's typed
                // args class, and this proxy is passed as the sender.
                this.ObterDSMapaInternamentosCompleted(this, new ObterDSMapaInternamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with two Guid parameters. Their names, underscores included, become the
        /// element names inside the request wrapper, because no XmlElement attribute renames them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSMedicacaoSOS", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicacaoSOS ObterDSMedicacaoSOS(System.Guid pk_utente, System.Guid pk_internamento) {
            // Two-slot array in declared order: pk_utente first, then pk_internamento. Both are
            // Guids, so a swap would compile and send the wrong values.
            object[] results = this.Invoke("ObterDSMedicacaoSOS", new object[] {
                        pk_utente,
                        pk_internamento});
            // The return value is read from index 0 and cast to DSMedicacaoSOS.
            return ((DSMedicacaoSOS)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void ObterDSMedicacaoSOSAsync(System.Guid pk_utente, System.Guid pk_internamento) {
            this.ObterDSMedicacaoSOSAsync(pk_utente, pk_internamento, null);
        }
        
        /// <summary>
        /// Non-blocking form; the DSMedicacaoSOS result reaches subscribers of
        /// ObterDSMedicacaoSOSCompleted inside the typed event args.
        /// </summary>
        public void ObterDSMedicacaoSOSAsync(System.Guid pk_utente, System.Guid pk_internamento, object userState) {
            // The delegate is created once, on first use, and shared by all later asynchronous
            // calls to this operation.
            if ((this.ObterDSMedicacaoSOSOperationCompleted == null)) {
                this.ObterDSMedicacaoSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMedicacaoSOSOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking method, so both
            // paths serialize the request the same way.
            this.InvokeAsync("ObterDSMedicacaoSOS", new object[] {
                        pk_utente,
                        pk_internamento}, this.ObterDSMedicacaoSOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler posted when the asynchronous ObterDSMedicacaoSOS call ends.
        /// </summary>
        private void OnObterDSMedicacaoSOSOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.ObterDSMedicacaoSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data, including a possible Error or Cancelled flag, in
                // ObterDSMedicacaoSOSCompletedEventArgs.
                this.ObterDSMedicacaoSOSCompleted(this, new ObterDSMedicacaoSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends fourteen inputs and receives a bool plus an out array of Guids. pkContacto is a
        /// nullable Guid marked IsNullable, so XmlSerializer writes a null value as an element
        /// flagged xsi:nil instead of leaving it out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarProdutosConsumidos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdicionarProdutosConsumidos(DSProdutosConsumidos ds, System.Guid pk_pessoa, int pk_local, System.Guid pk_cirurgia, System.Guid pk_organizacao, string utilizadorIns, System.DateTime dataIns, System.Guid pkLocalRealizacao, int pk_entidade, System.Guid pk_plano_saude_utente, bool utentePagaTudo, bool atualizarConsumosAtovalraLios, System.Guid PkUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkContacto, out System.Guid[] PksConsumos) {
            // Only the fourteen input values go into the array; the out parameter is not sent.
            // Several neighbours share a type (for example, pk_cirurgia and pk_organizacao are
            // both Guid, and utentePagaTudo and atualizarConsumosAtovalraLios are both bool), so
            // the order here must track the signature exactly.
            object[] results = this.Invoke("AdicionarProdutosConsumidos", new object[] {
                        ds,
                        pk_pessoa,
                        pk_local,
                        pk_cirurgia,
                        pk_organizacao,
                        utilizadorIns,
                        dataIns,
                        pkLocalRealizacao,
                        pk_entidade,
                        pk_plano_saude_utente,
                        utentePagaTudo,
                        atualizarConsumosAtovalraLios,
                        PkUtente,
                        pkContacto});
            // The out value follows the return value in the results, so results[1] holds
            // PksConsumos. C# requires an out parameter to be assigned before the method returns,
            // which is why this comes before the return.
            PksConsumos = ((System.Guid[])(results[1]));
            // Unboxes the bool at index 0. If that slot were null, the unbox would throw
            // NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload has no XmlElement attribute on pkContacto. Serialization still follows the
        /// blocking method's metadata, found through the operation name, so a null is sent the same
        /// way.
        /// </summary>
        public void AdicionarProdutosConsumidosAsync(DSProdutosConsumidos ds, System.Guid pk_pessoa, int pk_local, System.Guid pk_cirurgia, System.Guid pk_organizacao, string utilizadorIns, System.DateTime dataIns, System.Guid pkLocalRealizacao, int pk_entidade, System.Guid pk_plano_saude_utente, bool utentePagaTudo, bool atualizarConsumosAtovalraLios, System.Guid PkUtente, System.Nullable<System.Guid> pkContacto) {
            this.AdicionarProdutosConsumidosAsync(ds, pk_pessoa, pk_local, pk_cirurgia, pk_organizacao, utilizadorIns, dataIns, pkLocalRealizacao, pk_entidade, pk_plano_saude_utente, utentePagaTudo, atualizarConsumosAtovalraLios, PkUtente, pkContacto, null);
        }
        
        /// <summary>
        /// Asynchronous form; it returns nothing itself. Both the bool result and the PksConsumos
        /// array travel in the Results of the completion args instead of through an out parameter.
        /// </summary>
        public void AdicionarProdutosConsumidosAsync(DSProdutosConsumidos ds, System.Guid pk_pessoa, int pk_local, System.Guid pk_cirurgia, System.Guid pk_organizacao, string utilizadorIns, System.DateTime dataIns, System.Guid pkLocalRealizacao, int pk_entidade, System.Guid pk_plano_saude_utente, bool utentePagaTudo, bool atualizarConsumosAtovalraLios, System.Guid PkUtente, System.Nullable<System.Guid> pkContacto, object userState) {
            // The shared completion delegate is built lazily on the first call and then reused.
            if ((this.AdicionarProdutosConsumidosOperationCompleted == null)) {
                this.AdicionarProdutosConsumidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarProdutosConsumidosOperationCompleted);
            }
            // The argument list mirrors the blocking call's fourteen values in the same order; the
            // out parameter has no slot here either.
            this.InvokeAsync("AdicionarProdutosConsumidos", new object[] {
                        ds,
                        pk_pessoa,
                        pk_local,
                        pk_cirurgia,
                        pk_organizacao,
                        utilizadorIns,
                        dataIns,
                        pkLocalRealizacao,
                        pk_entidade,
                        pk_plano_saude_utente,
                        utentePagaTudo,
                        atualizarConsumosAtovalraLios,
                        PkUtente,
                        pkContacto}, this.AdicionarProdutosConsumidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for AdicionarProdutosConsumidos.
        /// </summary>
        private void OnAdicionarProdutosConsumidosOperationCompleted(object arg) {
            if ((this.AdicionarProdutosConsumidosCompleted != null)) {
                // Raw args from the async machinery; Results holds the returned values in order,
                // return value first.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array on, so the typed args can expose both the bool
                // and the Guid array.
                this.AdicionarProdutosConsumidosCompleted(this, new AdicionarProdutosConsumidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call taking an admission Guid, a DateTime, a username string and a
        /// BreakTheGlassAccessDetail object. The object is serialized as a nested XML element under
        /// the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPreviewConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreviewConsumos ObterPreviewConsumos(System.Guid pk_internamento, System.DateTime data, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // Four slots in signature order: pk_internamento, data, sqlUsername, btgDetail.
            object[] results = this.Invoke("ObterPreviewConsumos", new object[] {
                        pk_internamento,
                        data,
                        sqlUsername,
                        btgDetail});
            // The DSPreviewConsumos reply is taken from index 0.
            return ((DSPreviewConsumos)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand for the overload below.
        /// </summary>
        public void ObterPreviewConsumosAsync(System.Guid pk_internamento, System.DateTime data, string sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPreviewConsumosAsync(pk_internamento, data, sqlUsername, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the result is delivered through ObterPreviewConsumosCompleted.
        /// </summary>
        public void ObterPreviewConsumosAsync(System.Guid pk_internamento, System.DateTime data, string sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterPreviewConsumosOperationCompleted == null)) {
                this.ObterPreviewConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreviewConsumosOperationCompleted);
            }
            // Same operation name and argument order as the blocking method, so the request body
            // is identical.
            this.InvokeAsync("ObterPreviewConsumos", new object[] {
                        pk_internamento,
                        data,
                        sqlUsername,
                        btgDetail}, this.ObterPreviewConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterPreviewConsumos.
        /// </summary>
        private void OnObterPreviewConsumosOperationCompleted(object arg) {
            if ((this.ObterPreviewConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results, error, cancellation flag and userState in
                // ObterPreviewConsumosCompletedEventArgs.
                this.ObterPreviewConsumosCompleted(this, new ObterPreviewConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a DSPreviewConsumos, the same type ObterPreviewConsumos returns, so a caller can
        /// fetch the data, edit it and send it back through this call. The service replies with an
        /// int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPreviewConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPreviewConsumos(DSPreviewConsumos ds) {
            // One-slot array holding the dataset to send.
            object[] results = this.Invoke("ActualizarPreviewConsumos", new object[] {
                        ds});
            // Unboxes the int at index 0. A null slot would throw NullReferenceException instead
            // of giving 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the update asynchronously with no userState.
        /// </summary>
        public void ActualizarPreviewConsumosAsync(DSPreviewConsumos ds) {
            this.ActualizarPreviewConsumosAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous update; the int reply reaches handlers through
        /// ActualizarPreviewConsumosCompletedEventArgs.
        /// </summary>
        public void ActualizarPreviewConsumosAsync(DSPreviewConsumos ds, object userState) {
            // The completion delegate is created on the first asynchronous call and then reused.
            if ((this.ActualizarPreviewConsumosOperationCompleted == null)) {
                this.ActualizarPreviewConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPreviewConsumosOperationCompleted);
            }
            // Same operation name and single argument as the blocking method.
            this.InvokeAsync("ActualizarPreviewConsumos", new object[] {
                        ds}, this.ActualizarPreviewConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ActualizarPreviewConsumos.
        /// </summary>
        private void OnActualizarPreviewConsumosOperationCompleted(object arg) {
            if ((this.ActualizarPreviewConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data for subscribers.
                this.ActualizarPreviewConsumosCompleted(this, new ActualizarPreviewConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ObterPreviewConsumos, but without a username parameter: three values in total, and
        /// the result type is DSPreviewMedicacao.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPreviewMedicacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreviewMedicacao ObterPreviewMedicacao(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            // Array order: pk_internamento, data, btgDetail.
            object[] results = this.Invoke("ObterPreviewMedicacao", new object[] {
                        pk_internamento,
                        data,
                        btgDetail});
            // Casts the first result slot to DSPreviewMedicacao.
            return ((DSPreviewMedicacao)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void ObterPreviewMedicacaoAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPreviewMedicacaoAsync(pk_internamento, data, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through ObterPreviewMedicacaoCompleted.
        /// </summary>
        public void ObterPreviewMedicacaoAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created once on demand and shared by every later asynchronous call.
            if ((this.ObterPreviewMedicacaoOperationCompleted == null)) {
                this.ObterPreviewMedicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreviewMedicacaoOperationCompleted);
            }
            // Same name and three-argument order as the blocking call.
            this.InvokeAsync("ObterPreviewMedicacao", new object[] {
                        pk_internamento,
                        data,
                        btgDetail}, this.ObterPreviewMedicacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterPreviewMedicacao.
        /// </summary>
        private void OnObterPreviewMedicacaoOperationCompleted(object arg) {
            if ((this.ObterPreviewMedicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the results, error, cancellation flag and userState.
                this.ObterPreviewMedicacaoCompleted(this, new ObterPreviewMedicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends back a DSPreviewMedicacao, the type ObterPreviewMedicacao returns, and receives an
        /// int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPreviewMedicacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPreviewMedicacao(DSPreviewMedicacao ds) {
            // The single dataset argument.
            object[] results = this.Invoke("ActualizarPreviewMedicacao", new object[] {
                        ds});
            // The int comes from index 0; as with the other int replies, a null slot would make
            // this unbox throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void ActualizarPreviewMedicacaoAsync(DSPreviewMedicacao ds) {
            this.ActualizarPreviewMedicacaoAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous update; the int arrives in ActualizarPreviewMedicacaoCompletedEventArgs.
        /// </summary>
        public void ActualizarPreviewMedicacaoAsync(DSPreviewMedicacao ds, object userState) {
            // The delegate is built lazily and reused.
            if ((this.ActualizarPreviewMedicacaoOperationCompleted == null)) {
                this.ActualizarPreviewMedicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPreviewMedicacaoOperationCompleted);
            }
            // Same operation name and argument as the blocking method.
            this.InvokeAsync("ActualizarPreviewMedicacao", new object[] {
                        ds}, this.ActualizarPreviewMedicacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ActualizarPreviewMedicacao.
        /// </summary>
        private void OnActualizarPreviewMedicacaoOperationCompleted(object arg) {
            if ((this.ActualizarPreviewMedicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to subscribers in typed args.
                this.ActualizarPreviewMedicacaoCompleted(this, new ActualizarPreviewMedicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here btgDetail comes before the username, and the parameter is spelled SqlUsername with
        /// a capital S, unlike ObterPreviewConsumos. The element names and positions therefore
        /// differ between the two operations, and callers must not reuse argument lists across
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPreviewActosEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreviewActosEnfermagem ObterPreviewActosEnfermagem(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, string SqlUsername) {
            // Array order follows this signature: pk_internamento, data, btgDetail, SqlUsername.
            object[] results = this.Invoke("ObterPreviewActosEnfermagem", new object[] {
                        pk_internamento,
                        data,
                        btgDetail,
                        SqlUsername});
            // Casts index 0 to DSPreviewActosEnfermagem.
            return ((DSPreviewActosEnfermagem)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void ObterPreviewActosEnfermagemAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, string SqlUsername) {
            this.ObterPreviewActosEnfermagemAsync(pk_internamento, data, btgDetail, SqlUsername, null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through ObterPreviewActosEnfermagemCompleted.
        /// </summary>
        public void ObterPreviewActosEnfermagemAsync(System.Guid pk_internamento, System.DateTime data, BreakTheGlassAccessDetail btgDetail, string SqlUsername, object userState) {
            // The delegate is created on first use, then reused.
            if ((this.ObterPreviewActosEnfermagemOperationCompleted == null)) {
                this.ObterPreviewActosEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreviewActosEnfermagemOperationCompleted);
            }
            // Keeps the same btgDetail-before-SqlUsername order as the blocking method.
            this.InvokeAsync("ObterPreviewActosEnfermagem", new object[] {
                        pk_internamento,
                        data,
                        btgDetail,
                        SqlUsername}, this.ObterPreviewActosEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterPreviewActosEnfermagem.
        /// </summary>
        private void OnObterPreviewActosEnfermagemOperationCompleted(object arg) {
            if ((this.ObterPreviewActosEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancellation flag and userState for subscribers.
                this.ObterPreviewActosEnfermagemCompleted(this, new ObterPreviewActosEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a general System.Data.DataSet rather than a typed one, so callers reach tables
        /// and columns by name. CategoriasImprimir is a bool array, serialized as a sequence of
        /// boolean child elements inside its own element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDadosRelatorioInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterDadosRelatorioInternamento(System.Guid pk_internamento, System.Guid pk_utente, string utilizadorIns, System.DateTime dataInicio, System.DateTime dataFim, bool[] CategoriasImprimir, BreakTheGlassAccessDetail btgDetail) {
            // Seven slots. dataInicio and dataFim are both DateTime and pk_internamento and
            // pk_utente are both Guid, so swapped pairs would still compile.
            object[] results = this.Invoke("ObterDadosRelatorioInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        utilizadorIns,
                        dataInicio,
                        dataFim,
                        CategoriasImprimir,
                        btgDetail});
            // Casts the first result slot to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void ObterDadosRelatorioInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, string utilizadorIns, System.DateTime dataInicio, System.DateTime dataFim, bool[] CategoriasImprimir, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDadosRelatorioInternamentoAsync(pk_internamento, pk_utente, utilizadorIns, dataInicio, dataFim, CategoriasImprimir, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous report fetch; the DataSet arrives in
        /// ObterDadosRelatorioInternamentoCompletedEventArgs.
        /// </summary>
        public void ObterDadosRelatorioInternamentoAsync(System.Guid pk_internamento, System.Guid pk_utente, string utilizadorIns, System.DateTime dataInicio, System.DateTime dataFim, bool[] CategoriasImprimir, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate is created lazily and shared.
            if ((this.ObterDadosRelatorioInternamentoOperationCompleted == null)) {
                this.ObterDadosRelatorioInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRelatorioInternamentoOperationCompleted);
            }
            // Same operation name and seven-value order as the blocking call.
            this.InvokeAsync("ObterDadosRelatorioInternamento", new object[] {
                        pk_internamento,
                        pk_utente,
                        utilizadorIns,
                        dataInicio,
                        dataFim,
                        CategoriasImprimir,
                        btgDetail}, this.ObterDadosRelatorioInternamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterDadosRelatorioInternamento.
        /// </summary>
        private void OnObterDadosRelatorioInternamentoOperationCompleted(object arg) {
            if ((this.ObterDadosRelatorioInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome in typed args.
                this.ObterDadosRelatorioInternamentoCompleted(this, new ObterDadosRelatorioInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int organization key, unlike the Guid keys most other operations here use, and
        /// returns an array of ProdutoSolvente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetProdutoSolventes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProdutoSolvente[] GetProdutoSolventes(int pkOrganization) {
            // The single int argument.
            object[] results = this.Invoke("GetProdutoSolventes", new object[] {
                        pkOrganization});
            // The array reply is cast from index 0.
            return ((ProdutoSolvente[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GetProdutoSolventesAsync(int pkOrganization) {
            this.GetProdutoSolventesAsync(pkOrganization, null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through GetProdutoSolventesCompleted.
        /// </summary>
        public void GetProdutoSolventesAsync(int pkOrganization, object userState) {
            // The delegate is built once, on demand.
            if ((this.GetProdutoSolventesOperationCompleted == null)) {
                this.GetProdutoSolventesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProdutoSolventesOperationCompleted);
            }
            // Same name and argument as the blocking call.
            this.InvokeAsync("GetProdutoSolventes", new object[] {
                        pkOrganization}, this.GetProdutoSolventesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetProdutoSolventes.
        /// </summary>
        private void OnGetProdutoSolventesOperationCompleted(object arg) {
            if ((this.GetProdutoSolventesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the raw results and status.
                this.GetProdutoSolventesCompleted(this, new GetProdutoSolventesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a ProductUnit by product Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetProductUnit", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductUnit GetProductUnit(System.Guid pkProduto) {
            // The single Guid argument.
            object[] results = this.Invoke("GetProductUnit", new object[] {
                        pkProduto});
            // Casts index 0 to ProductUnit.
            return ((ProductUnit)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GetProductUnitAsync(System.Guid pkProduto) {
            this.GetProductUnitAsync(pkProduto, null);
        }
        
        /// <summary>
        /// Asynchronous lookup; the result arrives in GetProductUnitCompletedEventArgs.
        /// </summary>
        public void GetProductUnitAsync(System.Guid pkProduto, object userState) {
            // The delegate is created on the first asynchronous call.
            if ((this.GetProductUnitOperationCompleted == null)) {
                this.GetProductUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductUnitOperationCompleted);
            }
            // Same operation name and argument as the blocking method.
            this.InvokeAsync("GetProductUnit", new object[] {
                        pkProduto}, this.GetProductUnitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetProductUnit.
        /// </summary>
        private void OnGetProductUnitOperationCompleted(object arg) {
            if ((this.GetProductUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to subscribers.
                this.GetProductUnitCompleted(this, new GetProductUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same ProductUnit type as GetProductUnit, but keyed by a prescription Guid
        /// instead of a product Guid. Passing a product key here would still compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPrescriptionProductUnit", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductUnit GetPrescriptionProductUnit(System.Guid pkPrescription) {
            // The single prescription Guid.
            object[] results = this.Invoke("GetPrescriptionProductUnit", new object[] {
                        pkPrescription});
            // Casts index 0 to ProductUnit.
            return ((ProductUnit)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GetPrescriptionProductUnitAsync(System.Guid pkPrescription) {
            this.GetPrescriptionProductUnitAsync(pkPrescription, null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through GetPrescriptionProductUnitCompleted.
        /// </summary>
        public void GetPrescriptionProductUnitAsync(System.Guid pkPrescription, object userState) {
            // The delegate is created lazily and reused.
            if ((this.GetPrescriptionProductUnitOperationCompleted == null)) {
                this.GetPrescriptionProductUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionProductUnitOperationCompleted);
            }
            // Same name and argument as the blocking call.
            this.InvokeAsync("GetPrescriptionProductUnit", new object[] {
                        pkPrescription}, this.GetPrescriptionProductUnitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetPrescriptionProductUnit.
        /// </summary>
        private void OnGetPrescriptionProductUnitOperationCompleted(object arg) {
            if ((this.GetPrescriptionProductUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in typed args.
                this.GetPrescriptionProductUnitCompleted(this, new GetPrescriptionProductUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no return value; the blocking method ends once the call completes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSSinistro", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSSinistro(DSSinistros ds) {
            // The results array from Invoke is not read, because the operation defines no return
            // value and no out parameters.
            this.Invoke("GravarDSSinistro", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GravarDSSinistroAsync(DSSinistros ds) {
            this.GravarDSSinistroAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous save; completion reports only the error, cancellation and userState.
        /// </summary>
        public void GravarDSSinistroAsync(DSSinistros ds, object userState) {
            // The delegate is built on first use and shared by later calls.
            if ((this.GravarDSSinistroOperationCompleted == null)) {
                this.GravarDSSinistroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSSinistroOperationCompleted);
            }
            // Same name and dataset argument as the blocking call.
            this.InvokeAsync("GravarDSSinistro", new object[] {
                        ds}, this.GravarDSSinistroOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GravarDSSinistro.
        /// </summary>
        private void OnGravarDSSinistroOperationCompleted(object arg) {
            if ((this.GravarDSSinistroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the general AsyncCompletedEventArgs rather than a typed class, because
                // there is no result to carry; handlers should check Error to learn whether the
                // save failed.
                this.GravarDSSinistroCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same DSSinistros type as GravarDSSinistro but calls a separate SOAP action,
        /// and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSSinistrados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSSinistrados(DSSinistros ds) {
            // The reply is ignored, because nothing is returned.
            this.Invoke("GravarDSSinistrados", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GravarDSSinistradosAsync(DSSinistros ds) {
            this.GravarDSSinistradosAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous save reporting through GravarDSSinistradosCompleted.
        /// </summary>
        public void GravarDSSinistradosAsync(DSSinistros ds, object userState) {
            // The delegate is created once on demand.
            if ((this.GravarDSSinistradosOperationCompleted == null)) {
                this.GravarDSSinistradosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSSinistradosOperationCompleted);
            }
            // Same operation name and argument as the blocking method.
            this.InvokeAsync("GravarDSSinistrados", new object[] {
                        ds}, this.GravarDSSinistradosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GravarDSSinistrados.
        /// </summary>
        private void OnGravarDSSinistradosOperationCompleted(object arg) {
            if ((this.GravarDSSinistradosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Without a result, only the error, cancellation flag and userState are passed on.
                this.GravarDSSinistradosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A third save operation that also takes a DSSinistros and returns nothing. The action
        /// URI, not the argument type, decides which server operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSLesoesUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSLesoesUtentes(DSSinistros ds) {
            // No result is read from the reply.
            this.Invoke("GravarDSLesoesUtentes", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GravarDSLesoesUtentesAsync(DSSinistros ds) {
            this.GravarDSLesoesUtentesAsync(ds, null);
        }
        
        /// <summary>
        /// Asynchronous save reporting through GravarDSLesoesUtentesCompleted.
        /// </summary>
        public void GravarDSLesoesUtentesAsync(DSSinistros ds, object userState) {
            // The delegate is built lazily and reused.
            if ((this.GravarDSLesoesUtentesOperationCompleted == null)) {
                this.GravarDSLesoesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSLesoesUtentesOperationCompleted);
            }
            // Same name and dataset argument as the blocking call.
            this.InvokeAsync("GravarDSLesoesUtentes", new object[] {
                        ds}, this.GravarDSLesoesUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GravarDSLesoesUtentes.
        /// </summary>
        private void OnGravarDSLesoesUtentesOperationCompleted(object arg) {
            if ((this.GravarDSLesoesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the general args; Error is the only way to see a failure.
                this.GravarDSLesoesUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DSSinistros for a patient Guid. This is the same type the three save
        /// operations above take, so callers can load it, change it and send it back through any of
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSSinistros", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSinistros ObterDSSinistros(System.Guid pkUtente) {
            // The single patient Guid argument.
            object[] results = this.Invoke("ObterDSSinistros", new object[] {
                        pkUtente});
            // Casts index 0 to DSSinistros.
            return ((DSSinistros)(results[0]));
        }
    }
}
